namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// How a list form is used. Complete is the list mode under the name the editable lists test
    /// (frmBaseListEdit), so a list opened with List can also be edited.
    /// </summary>
    public enum ListFormAction
    {
        List = 0,
        Lookup = 1,
        Complete = List
    }
}
