using System.Windows.Forms;

namespace CYVANO.Eft.Shift4
{
    /// <summary>
    /// Waits for a card: the Shift4 4Go reader types the card's token data ("%T...^type...")
    /// into the box as keystrokes, ending with Enter; Token holds what it typed.
    /// </summary>
    internal class frm4Go : Form
    {
        private readonly TextBox txtCardData = new TextBox { Left = 12, Top = 34, Width = 300, UseSystemPasswordChar = true };

        public frm4Go()
        {
            Text = "Swipe Card";
            ClientSize = new System.Drawing.Size(324, 104);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            var btnOk = new Button { Text = "OK", Left = 156, Top = 68, DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", Left = 238, Top = 68, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Swipe the card on the reader.", Left = 12, Top = 12, Width = 300 }, txtCardData, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public string Token
        {
            get { return txtCardData.Text; }
        }
    }
}
