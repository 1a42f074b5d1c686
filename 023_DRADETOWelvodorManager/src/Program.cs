using System;
using System.Windows.Forms;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;

namespace DRADETO.Welvodor.Manager
{
    /// <summary>
    /// The desktop manager's start: sets the application data and error log and runs the main
    /// window, which creates the context, modules and menus on its first Shown.
    /// </summary>
    static class Program
    {
        private const string APP_BASE_NAME = "DRADETOHeartlandManager";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // set application data
            ApplicationData.Name = Application.ProductName;
            ApplicationData.Path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            ApplicationData.Version = Application.ProductVersion;
            // Exception mode starts at None until the core module reads it from the configuration.
            ExceptionHandler.Mode = ExceptionModeEnum.None;
            ExceptionHandler.AppName = APP_BASE_NAME;
            ExceptionHandler.LogFile = APP_BASE_NAME;
            ExceptionHandler.LogPath = ApplicationData.LocalDataPath;

            Application.Run(new frmMaster());
        }

        /// <summary>
        /// Called once when the main window's start-up is over. Main takes nothing before the
        /// window runs, so there is nothing to release.
        /// </summary>
        internal static void ReleaseInstance()
        {
        }
    }
}
