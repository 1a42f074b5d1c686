/*
 * Declares private delegate types and an encryption key string for frmConfiguration, which span
 * async authentication, field updates, message boxes and clearing the user-name box.
 */
using CYVANO.RMS.Heartland.BO;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;

namespace CYVANO.RMS.Heartland.Forms
{
    public partial class frmConfiguration : DRADETO.Welvodor.Forms.frmBase
    {
        private delegate void UpdateFieldsDelegate(string HeartlandAccessToken);

        private delegate void AuthenticateAsyncDelegate(string username, string password);

        private delegate void ShowMessageBoxDelegate(string message, MessageBoxButton button, MessageBoxImage image);

        private delegate void ClearTexttxtUserNameDelegate();

        private static string EncryptKey = "ENCRYPTION_KEY_PLACEHOLDER";
    }
}
