/*
 * Contract that answers with a bool whether a string token is allowed.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IAccessManager
    {
        bool AccessOK(string token);
    }
}
