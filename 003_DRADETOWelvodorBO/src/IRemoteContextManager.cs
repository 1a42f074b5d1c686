/*
 * Context manager that can be closed as well as cleared.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IRemoteContextManager : IContextManager
    {
        void Close();
    }
}
