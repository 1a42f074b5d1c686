namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Callback of the grid view manager (reload, settings or layout changed).
    /// </summary>
    public delegate void GridViewHandler();
}
