/*
 * Displays an exception: LoadError copies its message and full text into controls built by the
 * constructor, and OK or Enter closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYVANO.User.Rules
{
    /// <summary>
    /// Error dialog: the message of the exception on top, its full text (type, inner exceptions,
    /// stack) below. LoadError fills it before each showing.
    /// </summary>
    public class frmError : Form
    {
        private Label lblMessage;
        private TextBox txtDetails;
        private Button cmdOK;

        public frmError()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.txtDetails = new TextBox();
            this.cmdOK = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Size = new Size(468, 40);
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new Point(12, 56);
            this.txtDetails.Multiline = true;
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = ScrollBars.Both;
            this.txtDetails.Size = new Size(468, 160);
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Location = new Point(405, 224);
            this.cmdOK.Size = new Size(75, 23);
            this.cmdOK.Text = "OK";
            // 
            // frmError
            // 
            this.AcceptButton = this.cmdOK;
            this.ClientSize = new Size(492, 256);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ProgReference.ProgramName;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Passing null throws a NullReferenceException on the first line.
        /// </summary>
        public void LoadError(Exception e)
        {
            this.lblMessage.Text = e.Message;
            this.txtDetails.Text = e.ToString();
        }
    }
}
