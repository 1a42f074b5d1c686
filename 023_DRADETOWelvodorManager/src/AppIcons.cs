namespace DRADETO.Welvodor.Manager
{
    /// <summary>
    /// Image indexes of the explorer tree's image list (frmMaster imgExplorer).
    /// </summary>
    public enum AppIcons
    {
        iNone = 0,
        iForm = 1,
        iDialog = 2,
        iWorksheet = 3,
        iJob = 4,
        iReport = 5
    }
}
