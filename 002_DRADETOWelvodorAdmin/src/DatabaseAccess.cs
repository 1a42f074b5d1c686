namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// Security modes passed to DatabaseManager.Check: above 1 may administer, 1 may accept or
    /// cancel a failing module.
    /// </summary>
    public static class DatabaseAccess
    {
        public const int ReadWrite = 1;
        public const int Admin = 2;
    }
}
