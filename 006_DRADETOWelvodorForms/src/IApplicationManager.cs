namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// The applications of the loaded modules and their menus.
    /// </summary>
    public interface IApplicationManager
    {
        ModuleAppMainBase Get(int key);

        ModuleAppMainBase[] GetApplications();

        rrMainMenuItem[] BuildMainMenu();

        dradeToMenuItem[] BuildApplication(int key);
    }
}
