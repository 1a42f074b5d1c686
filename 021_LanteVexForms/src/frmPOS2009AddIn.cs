/*
 * Lets the user view and change the user and password the POS add-in logs on with. The form needs
 * a ModuleContext, which supplies the boPOS2009AddIn that holds the values. Open must succeed
 * before the form is shown so the boxes hold the stored values. OK writes only changed fields back
 * through the business object and saves them, and Cancel closes without saving.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;

namespace LanteVex.Forms
{
    /// <summary>
    /// POS add-in credential (POS version 3 and above): the user and password the POS add-in
    /// logs on with, kept encoded in application data 901000010.
    /// </summary>
    public class frmPOS2009AddIn : frmBase
    {
        public const int FORM_ID = 901003094;

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_POS_ADDIN"); }
        }

        public static string FORM_MENU
        {
            get { return ResRmsText.Text("MNU_POS_ADDIN"); }
        }

        private readonly ModuleContext CTX;
        private readonly boPOS2009AddIn BO;

        private System.ComponentModel.IContainer components = null;
        private Label lblUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser;
        private Label lblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.Misc.UltraButton cmdOK;
        private Infragistics.Win.Misc.UltraButton cmdCancel;

        /// <summary>
        /// Only lays out the controls. CTX and BO stay null, so a form built this way has no
        /// credential to load or save.
        /// </summary>
        public frmPOS2009AddIn()
        {
            InitializeComponent();
        }

        public frmPOS2009AddIn(ModuleContext context) : base(context)
        {
            FormID = FORM_ID;
            CTX = context;
            BO = (boPOS2009AddIn) ObjectFactory.GetObject(typeof(boPOS2009AddIn), context.Context);
            InitializeComponent();
            // KeyPreview, set in the layout, lets this handler see keys before the focused box
            // does.
            KeyUp += frmPOS2009AddIn_KeyUp;

            Text = FORM_NAME;
        }

        /// <summary>
        /// Loads the stored credential; false (and no dialog) when it cannot be read.
        /// </summary>
        public bool Open()
        {
            try
            {
                BO.Load();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
                return false;
            }
            // The boxes are filled only after Load succeeds; on failure they stay empty.
            txtUser.Text = BO.CredentialUser;
            txtPassword.Text = BO.CredentialPassword;
            return true;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a changed value registers a change, so an unchanged dialog writes nothing.
                if (txtUser.Text != (BO.CredentialUser ?? string.Empty)) BO.CredentialUser = txtUser.Text;
                // The null-to-empty compare treats a stored null and an empty box as equal, so a
                // null password with an empty box leaves CredentialPassword null.
                if (txtPassword.Text != (BO.CredentialPassword ?? string.Empty)) BO.CredentialPassword = txtPassword.Text;
                // Save runs even when nothing changed. DialogResult is set only if Save did not
                // throw, so a failed save keeps the dialog open for another try.
                BO.Save();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void frmPOS2009AddIn_KeyUp(object sender, KeyEventArgs e)
        {
            FormHelper.HandleEscapeKey(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(8, 12);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(84, 20);
            this.lblUser.Text = "User name";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(96, 9);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(180, 21);
            this.txtUser.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(8, 39);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(84, 20);
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(96, 36);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(120, 68);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(201, 68);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmPOS2009AddIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(284, 98);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOS2009AddIn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POS Add-In";
            this.ResumeLayout(false);
        }
    }
}
