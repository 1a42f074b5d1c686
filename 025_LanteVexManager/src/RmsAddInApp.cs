/*
 * The static constructor sets process-wide ApplicationData and ExceptionHandler values before
 * first use. This way Build finds ApplicationData.Path set to the application base, and exceptions
 * stay in mode None until a configuration is read.
 */
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;

namespace LanteVex.Manager
{
    public class RmsAddInApp : RmsAddIn
    {
        static RmsAddInApp()
        {

            // set application data
            ApplicationData.Name = AppTitle;
            ApplicationData.Path = AppPath;
            ApplicationData.Version = AppVersion;
            ExceptionHandler.Mode = ExceptionModeEnum.None;
            ExceptionHandler.AppName = APP_BASE_NAME;
            ExceptionHandler.LogFile = APP_EXE_NAME;
            ExceptionHandler.LogPath = ApplicationData.LocalDataPath;

        }

        public RmsAddInApp()
        {
        }
    }
}
