/*
 * Exposes the general, tender and EBT settings groups as read-only properties.
 */
namespace CYVANO.Heartland.Common
{
    public interface IHeartlandConfiguration
    {
        HeartlandGeneral HeartlandGeneral { get; }
        HeartlandTender HeartlandTender { get; }
        HeartlandEBT HeartlandEBT { get; }
    }
}
