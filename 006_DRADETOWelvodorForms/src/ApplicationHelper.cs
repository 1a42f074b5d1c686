/*
 * Builds both dialogs in code. About is a single message box. Logon asks the context whether it
 * takes a logon and, if so, shows a fixed-size form whose OK button calls the context's Logon and
 * closes the form only when that call returns without throwing.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// The host programs' About box and logon dialog.
    /// </summary>
    public static class ApplicationHelper
    {
        /// <summary>
        /// Shows the program's name and version.
        /// </summary>
        public static void About(string name, string version)
        {
            MessageBox.Show(String.Format("{0}\n{1}\n{2}", name, version, ApplicationData.Company), name,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Logs the user on to the context: OK once the context accepts the user and password,
        /// Retry when the user asks to change the configuration, Cancel otherwise. A context that
        /// takes no logon gives OK at once.
        /// </summary>
        public static DialogResult Logon(IBusinessContext context, string name, string version)
        {
            if (context == null) throw new ArgumentNullException("context");

            IContextLogon logon = context as IContextLogon;
            if (logon == null || !logon.LogonEnabled) return DialogResult.OK;

            using (Form dlg = new Form())
            {
                TextBox txtUser = AddField(dlg, "txtUser", "User", 12, false);
                TextBox txtPassword = AddField(dlg, "txtPassword", "Password", 40, true);
                // OK carries DialogResult.None, so a click does not close the form by itself; the
                // Click handler sets OK only after a successful logon.
                Button cmdOK = AddButton(dlg, "cmdOK", ResAppText.Text("CMD_OK"), 12, DialogResult.None);
                // Configuration closes at once with Retry, without trying the credentials.
                AddButton(dlg, "cmdConfig", "Configuration", 98, DialogResult.Retry);
                Button cmdCancel = AddButton(dlg, "cmdCancel", ResAppText.Text("CMD_CANCEL"), 184, DialogResult.Cancel);
                cmdOK.Click += delegate
                {
                    try
                    {
                        // Any exception from Logon counts as a refused logon.
                        logon.Logon(new NetworkCredential(txtUser.Text, txtPassword.Text));
                        dlg.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // A refused logon stays in the dialog for another try.
                        Dialog.HandleError(dlg, ex);
                        txtPassword.Text = String.Empty;
                        txtPassword.Focus();
                    }
                };
                // Enter runs the same Click handler as the OK button, and Escape closes with
                // Cancel. Closing the window from its title bar also returns Cancel.
                dlg.AcceptButton = cmdOK;
                dlg.CancelButton = cmdCancel;
                dlg.ClientSize = new Size(276, 108);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.MaximizeBox = false;
                dlg.MinimizeBox = false;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.Name = "frmLogon";
                dlg.Text = String.Format("{0} {1}", name, version);
                // ShowDialog does not dispose the form when it closes, so the using block does.
                return dlg.ShowDialog();
            }
        }

        private static TextBox AddField(Form dlg, string name, string text, int top, bool password)
        {
            Label lbl = new Label();
            lbl.Text = text;
            // Labels sit 3 pixels below their box's top so they line up with its text. Fields go
            // at tops 12 and 40, which fits the form's height of 108 with the buttons at 72.
            lbl.Location = new Point(12, top + 3);
            lbl.Size = new Size(80, 20);
            dlg.Controls.Add(lbl);
            TextBox txt = new TextBox();
            txt.Name = name;
            txt.Location = new Point(96, top);
            txt.Size = new Size(168, 20);
            txt.UseSystemPasswordChar = password;
            dlg.Controls.Add(txt);
            return txt;
        }

        private static Button AddButton(Form dlg, string name, string text, int left, DialogResult result)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            // Buttons share row 72 and are 80 wide at lefts 12, 98 and 184. That leaves 6-pixel
            // gaps and a 12-pixel right margin in the 276-wide form.
            b.Location = new Point(left, 72);
            b.Size = new Size(80, 24);
            b.DialogResult = result;
            dlg.Controls.Add(b);
            return b;
        }
    }
}
