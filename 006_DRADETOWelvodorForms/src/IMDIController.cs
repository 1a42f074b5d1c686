using System.Windows.Forms;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// The MDI main window as the modules see it.
    /// </summary>
    public interface IMDIController
    {
        Form Form { get; }

        SettingsFile Settings { get; }

        void ChildStatusChanged(object sender, StatusChangeEventArgs e);

        void SendFormMessage(object sender, FormMessageEventArgs e);
    }
}
