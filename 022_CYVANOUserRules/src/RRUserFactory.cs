/*
 * Returns a new RRUserManager as an IRRUserManager on every call.
 */
namespace CYVANO.User.Rules
{
    public static class RRUserFactory
    {
        public static IRRUserManager GetManager()
        {
            return new RRUserManager();
        }
    }
}
