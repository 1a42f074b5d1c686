namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Kind of an application menu item. Only folders hold children; Group and GROUP are the names
    /// the modules use for folders, FORM the name for Form.
    /// </summary>
    public enum dradeToItemType
    {
        Folder = 0,
        Form = 1,
        List = 2,
        Dialog = 3,
        Job = 4,
        Report = 5,
        Worksheet = 6,
        Group = Folder,
        GROUP = Folder,
        FORM = Form
    }
}
