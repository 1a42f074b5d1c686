namespace CYVANO.Heartland.DB
{
    /// <summary>
    /// Admin action numbers DatabaseAdminRms.GetActionScript switches on; the same numbers as
    /// DatabaseAdminAction.ACTION_INSTALL, ACTION_REMOVE and ACTION_UPGRADE.
    /// </summary>
    public enum EnumDatabaseAdminActionsRms
    {
        INSTALL = DRADETO.Welvodor.DB.DatabaseAdminAction.ACTION_INSTALL,
        UNINSTALL = DRADETO.Welvodor.DB.DatabaseAdminAction.ACTION_REMOVE,
        UPGRADE = DRADETO.Welvodor.DB.DatabaseAdminAction.ACTION_UPGRADE
    }
}
