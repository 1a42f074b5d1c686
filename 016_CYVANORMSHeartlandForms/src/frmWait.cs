/*
 * Blocks on a single Heartland request for a transaction while showing a wait message. The
 * constructor only stores the context and the transaction. Load builds the database scope, device
 * settings, context helper and request object. Shown then raises FinishClick, whose handler checks
 * the Port, looks up the register's server address and sends the request. It then copies the
 * serialized request and response into public fields and closes the form. Load must run before
 * Shown because the handler uses what Load creates.
 */
namespace CYVANO.RMS.Heartland.Forms
{
    using CYVANO.Heartland.AddIn;
    using CYVANO.Heartland.Common;
    using CYVANO.Heartland.DB;
    using CYVANO.RMS.Heartland.BO;
    using LanteVex.BO;
    using clsEncrypt = CYVANO.User.Rules.clsEncrypt;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmWait : Form
    {
        private readonly ModuleContext CTX;
        private ContexHelper CH;
        private Transaction bortran;
        private event FinishClickHandler FinishClick;
        private IContainer components;
        private bool blnCancel;
        private Label lblDevState;
        /// <summary>
        /// Static, so all frmWait instances share it, and each constructor replaces it.
        /// </summary>
        private static clsEncrypt clsEncpt;
        private HeartlandRequest HeartlandReq;
        private doDeviceSettings reg;
        private DRADETO.Welvodor.DB.SqlDatabaseScope dbs;
        private string[] _allowedAPIs = new string[5];
        /// <summary>
        /// Empty until a request completes; filled from HeartlandReq just before the form closes
        /// with DialogResult.OK.
        /// </summary>
        public string strReqSerializeObject = "";
        public string strRespoSerializeObject = "";
        private static string EncryptKey = "ENCRYPTION_KEY_PLACEHOLDER";

        public frmWait(ModuleContext context, Transaction tranReq, bool isCancel)
        {
            clsEncpt = new clsEncrypt();
            this.CTX = context;
            this.bortran = tranReq;
            this.blnCancel = isCancel;
            this.InitializeComponent();
        }

        /// <summary>
        /// A missing Port or server address closes the form with that message as the transaction's
        /// error.
        /// </summary>
        private void frmWait_FinishClick()
        {
            try
            {
                if (ValidConfiguration() == false)
                {
                    bortran.POS2Info.Errormessage = this.lblDevState.Text;
                    this.Close();
                    return;
                }

                // The address is looked up for the transaction's RegisterID in the default scope
                // set in Load.
                string strIP = reg.GetServerAddress(dbs, bortran.POS2Info.RegisterID);
                if (string.IsNullOrEmpty(strIP))
                {
                    this.lblDevState.Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
                    this.lblDevState.Text = "Please check Server address information.";
                    
                    // DoEvents lets the new message paint before the form closes.
                    Application.DoEvents();
                    bortran.POS2Info.Errormessage = this.lblDevState.Text;
                    this.Close();
                    return;
                }
                bool enableToken = false;
                // Tokenisation requests take the EnableToken setting; every other transaction type
                // takes EnableSaveToken.
                if (bortran.TranType == TransactionTypes.TokenisationRequest)
                {
                    enableToken = CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.EnableToken;
                }
                else
                {
                    enableToken = CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.EnableSaveToken;
                }
                // Runs on the form's thread, so the form keeps showing the processing text and
                // handles no input until this call returns.
                HeartlandReq.SendHeartlandRequest(bortran, CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.Port, strIP, enableToken,dbs);
                strReqSerializeObject = HeartlandReq.strReqSerializeObject;
                strRespoSerializeObject = HeartlandReq.strRespoSerializeObject; ;

                // In this handler only this path sets DialogResult.OK. The early returns above
                // just call Close, which ends a modal dialog with DialogResult.Cancel, and they
                // leave the reason in POS2Info.Errormessage.
                base.DialogResult = DialogResult.OK;
                this.Cursor = Cursors.Default;
                this.Close();
                GC.Collect();
            }
            catch (Exception ex)
            {
                // Any failure, including in SendHeartlandRequest, shows a message and closes the
                // form with DialogResult.Cancel.
                MessageBox.Show(ex.Message, "CYVANO RMS Heartland Payment Processing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                base.DialogResult = DialogResult.Cancel;
                this.Cursor = Cursors.Default;
                this.Close();
            }
        }

        /// <summary>
        /// Ends the dialog with OK like the success path, but also disposes the form at once.
        /// </summary>
        private void CloseForm()
        {
            base.DialogResult = DialogResult.OK;
            this.Cursor = Cursors.Default;
            this.Close();
            base.Dispose();
            GC.Collect();
        }

        private void frmWait_Load(object sender, EventArgs e)
        {
            DesktopContext context = this.CTX.Context as DesktopContext;
            dbs = context.Database.DefaultScope;
            reg = new doDeviceSettings();
            this.CH = new ContexHelper(CTX.Context);
            this.HeartlandReq = new HeartlandRequest();
            this.lblDevState.Text = ResCardData.Text("ST_PRC");
            base.Activate();
        }

        private void frmWait_Shown(object sender, EventArgs e)
        {
            this.lblDevState.Text = ResCardData.Text("ST_PRC");
            // DoEvents lets the label paint before the blocking request starts in the handler
            // raised below.
            Application.DoEvents();
            this.FinishClick += new FinishClickHandler(this.frmWait_FinishClick);
            this.FinishClick();
        }

        private bool ValidConfiguration()
        {
            // Only the Port is checked here; a missing server address is caught later in
            // frmWait_FinishClick.
            if (string.IsNullOrEmpty(this.CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.Port))
            {
                this.lblDevState.Text = "Please check Port information.";
                Application.DoEvents();
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDevState = new Label();
            base.SuspendLayout();
            this.lblDevState.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDevState.Location = new Point(1, 9);
            this.lblDevState.Name = "lblDevState";
            this.lblDevState.Size = new Size(0x149, 0x25);
            this.lblDevState.TabIndex = 0;
            this.lblDevState.Text = "Processing ..... . . .";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x1bc, 0x60);
            base.ControlBox = false;
            base.Controls.Add(this.lblDevState);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmWait";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CYVANO RMS Heartland Payment Processing - Please Wait";
            base.Load += new EventHandler(this.frmWait_Load);
            base.Shown += new EventHandler(this.frmWait_Shown);
            base.ResumeLayout(false);
        }

        private delegate void FinishClickHandler();
    }
}
