namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Editing mode of an editable list; only EditRights adds the fixed add-row.
    /// </summary>
    public enum ListEditFormMode
    {
        Default = 0,
        EditRights = 1,
        Excel = 2,
        Modal = 3,
        ReadOnly = 4
    }
}
