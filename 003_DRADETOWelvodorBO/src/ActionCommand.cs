/*
 * Command codes sent as the param argument of Post calls, with null as the default.
 */
namespace DRADETO.Welvodor.BO
{
    public static class ActionCommand
    {
        public const string DEFAULT = null;
        public const string DELETE = "D";
        public const string UPDATE = "U";
    }
}
