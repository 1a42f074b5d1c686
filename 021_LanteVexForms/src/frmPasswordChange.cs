/*
 * Collects the old password, a new one and its confirmation, and hands the change to a
 * ContextAccessManager. The form checks only that the two new entries match; every other rule is
 * left to ChangePassword. The dialog closes with OK only when that call returns without an
 * exception.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using LanteVex.Common;

namespace LanteVex.Forms
{
    /// <summary>
    /// Change password of the logged-on user: the old password, the new one and its
    /// confirmation; the access manager checks the old password and stores the new one.
    /// </summary>
    public class frmPasswordChange : frmBase
    {
        public const int FORM_ID = 901003019;

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_PASSWORD"); }
        }

        private readonly ContextAccessManager ACCESS;

        private System.ComponentModel.IContainer components = null;
        private Label lblOld;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOld;
        private Label lblNew;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNew;
        private Label lblConfirm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtConfirm;
        private Infragistics.Win.Misc.UltraButton cmdOK;
        private Infragistics.Win.Misc.UltraButton cmdCancel;

        public frmPasswordChange()
        {
            InitializeComponent();
        }

        public frmPasswordChange(ContextAccessManager access)
        {
            // Rejects a null manager before any controls are built, so a form made by this
            // constructor always has one.
            if (access == null)
            {
                throw new ArgumentNullException("access");
            }
            FormID = FORM_ID;
            ACCESS = access;
            InitializeComponent();
            KeyUp += frmPasswordChange_KeyUp;

            Text = FORM_NAME;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Ordinal, case-sensitive comparison: "Abc" against "abc" fails, while two empty
                // entries pass and go on to ChangePassword.
                if (txtNew.Text != txtConfirm.Text)
                {
                    throw new ValidationException(ResRmsText.Text("VAL_PASSWORD_CONFIRM"));
                }
                ACCESS.ChangePassword(txtOld.Text, txtNew.Text);
                // Reached only when ChangePassword returned normally; any failure skips this line,
                // and the form stays open for another try.
                DialogResult = DialogResult.OK;
            }
            catch (ValidationException vex)
            {
                // The mismatch above, and any ValidationException from ChangePassword, show as a
                // validation message; any other exception goes to the error dialog.
                Dialog.HandleValidation(vex.Message);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void frmPasswordChange_KeyUp(object sender, KeyEventArgs e)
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
            this.lblOld = new System.Windows.Forms.Label();
            this.txtOld = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNew = new System.Windows.Forms.Label();
            this.txtNew = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.txtConfirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // lblOld
            // 
            this.lblOld.Location = new System.Drawing.Point(8, 12);
            this.lblOld.Name = "lblOld";
            this.lblOld.Size = new System.Drawing.Size(100, 20);
            this.lblOld.Text = "Old password";
            // 
            // txtOld
            // 
            this.txtOld.Location = new System.Drawing.Point(112, 9);
            this.txtOld.Name = "txtOld";
            this.txtOld.PasswordChar = '*';
            this.txtOld.Size = new System.Drawing.Size(164, 21);
            this.txtOld.TabIndex = 0;
            // 
            // lblNew
            // 
            this.lblNew.Location = new System.Drawing.Point(8, 39);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(100, 20);
            this.lblNew.Text = "New password";
            // 
            // txtNew
            // 
            this.txtNew.Location = new System.Drawing.Point(112, 36);
            this.txtNew.Name = "txtNew";
            this.txtNew.PasswordChar = '*';
            this.txtNew.Size = new System.Drawing.Size(164, 21);
            this.txtNew.TabIndex = 1;
            // 
            // lblConfirm
            // 
            this.lblConfirm.Location = new System.Drawing.Point(8, 66);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(100, 20);
            this.lblConfirm.Text = "Confirm password";
            // 
            // txtConfirm
            // 
            this.txtConfirm.Location = new System.Drawing.Point(112, 63);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.PasswordChar = '*';
            this.txtConfirm.Size = new System.Drawing.Size(164, 21);
            this.txtConfirm.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(120, 95);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(201, 95);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmPasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(284, 125);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.txtOld);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPasswordChange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Password";
            this.ResumeLayout(false);
        }
    }
}
