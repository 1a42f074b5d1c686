using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The message boxes of the admin screens, as DRADETO.Welvodor.Forms.Dialog shows them (Forms
    /// builds on this library, so it cannot be referenced from here).
    /// </summary>
    internal static class Dialog
    {
        public static void HandleError(string msg)
        {
            MessageBox.Show(msg, ResAppText.Text("DLG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        public static bool HandleErrorCancel(string msg)
        {
            return (MessageBox.Show(msg, ResAppText.Text("DLG_ERROR"), MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK);
        }

        public static void Message(string msg)
        {
            MessageBox.Show(msg, ResAppText.Text("DLG_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
}
