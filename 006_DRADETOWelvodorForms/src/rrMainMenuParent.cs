namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Main menu a module's menu item hangs under.
    /// </summary>
    public enum rrMainMenuParent
    {
        None = 0,
        Application = 1,
        File = 2,
        View = 3,
        Help = 4
    }
}
