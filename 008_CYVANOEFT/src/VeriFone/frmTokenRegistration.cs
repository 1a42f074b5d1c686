/*
 * Shows a small fixed-size dialog where the clerk keys a card number and an MMYY expiry. On
 * Register, the form builds a token-registration record from those fields and the service's
 * merchant id. It sends the record over a new TCP connection to the service's host and port,
 * stores the ASCII reply in EftResponse and closes with OK. Any exception leaves the dialog open
 * with the message shown, so callers should read EftResponse only after an OK result.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// Registers a card for a token with the EFT++ service: the clerk keys the card, the form sends
    /// a register-only record to the service and keeps its reply in EftResponse.
    /// </summary>
    internal class frmTokenRegistration : Form
    {
        /// <summary>
        /// Read on every Register call for the merchant id, host address and port.
        /// </summary>
        private readonly EftService _service;
        private readonly TextBox txtCardNumber = new TextBox { Left = 110, Top = 12, Width = 180 };
        private readonly TextBox txtExpiry = new TextBox { Left = 110, Top = 42, Width = 60 };
        private readonly Label lblStatus = new Label { Left = 12, Top = 72, Width = 280 };

        public frmTokenRegistration(EftService service)
        {
            _service = service;
            Text = "Token Registration";
            ClientSize = new System.Drawing.Size(304, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            var btnOk = new Button { Text = "Register", Left = 134, Top = 100 };
            // Because this button has DialogResult set, it closes the modal dialog without running
            // Register.
            var btnCancel = new Button { Text = "Cancel", Left = 216, Top = 100, DialogResult = DialogResult.Cancel };
            // Register also runs when the clerk presses Enter, because the constructor makes this
            // button the AcceptButton.
            btnOk.Click += (s, e) => Register();
            Controls.AddRange(new Control[] {
                new Label { Text = "Card number", Left = 12, Top = 15, Width = 95 }, txtCardNumber,
                new Label { Text = "Expiry (MMYY)", Left = 12, Top = 45, Width = 95 }, txtExpiry,
                lblStatus, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The service's reply to the registration record.
        /// </summary>
        public string EftResponse { get; private set; }

        private void Register()
        {
            var record = new MdbStandardTransaction();
            record.RegisterForToken();
            record.AccountID = _service.MerchantId;
            // Only surrounding spaces are removed; no length or digit check is made before
            // sending.
            record.PanTrack2 = txtCardNumber.Text.Trim();
            record.ExpiryDate = txtExpiry.Text.Trim();
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(_service.HostIpAddress, _service.HostPort);
                    var stream = client.GetStream();
                    // Encoding.ASCII turns any non-ASCII character from Pack into '?'.
                    var data = Encoding.ASCII.GetBytes(record.Pack());
                    stream.Write(data, 0, data.Length);
                    var buffer = new byte[4000];
                    // EftResponse holds only the bytes this one Read returns, at most 4000; zero
                    // bytes gives an empty string.
                    int bytes = stream.Read(buffer, 0, buffer.Length);
                    EftResponse = Encoding.ASCII.GetString(buffer, 0, bytes);
                }
                // Reached only if connect, write and read all succeed; setting DialogResult closes
                // the modal dialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset, so the dialog stays open for another try and
                // EftResponse keeps its earlier value.
                lblStatus.Text = ex.Message;
            }
        }
    }
}
