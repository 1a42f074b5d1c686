// Stand-in for WorldPay's ATS SecurePost configuration dialog (a Windows COM component): a plain
// dialog that shows the options it was opened with.
using System.Windows.Forms;

namespace ATSSecurePostUILib
{
    public class ATSSecurePostUI
    {
        public void ShowConfigDialog(string commandLine)
        {
            MessageBox.Show("ATS SecurePost settings\r\n" + commandLine.Replace("/", "\r\n/"), "ATS SecurePost");
        }
    }
}
