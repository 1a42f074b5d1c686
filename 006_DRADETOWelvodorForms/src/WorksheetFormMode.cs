namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Mode of a worksheet form.
    /// </summary>
    public enum WorksheetFormMode
    {
        Default = 0
    }
}
