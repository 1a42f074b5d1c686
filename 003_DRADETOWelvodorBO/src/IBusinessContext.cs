/*
 * Business context base, extended with a ContextAccessManager for access checks.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IBusinessContext : IBusinessContextBase
    {
        ContextAccessManager Access { get; }
    }
}
