/*
 * Shows a small dialog where the user picks a customer action for one transaction, and reports
 * that choice through the ProcessCustomerInfo event along with the stored module context and
 * transaction. Each button raises the event only if a handler is attached, then closes and
 * disposes the form, so subscribers must attach before it is shown. On load the form is
 * translated, and the Heartland settings decide whether the token button is usable. Escape closes
 * the form without raising the event.
 */
using System;
using System.Windows.Forms;
using CYVANO.Heartland.AddIn;
using CYVANO.Heartland.Common;
using Infragistics.Win.Misc;
using CYVANO.RMS.Heartland.BO;

namespace CYVANO.RMS.Heartland.Forms
{
    public class frmCustomerInfo : Form
    {
        public event ProcessCustomerInfoHandler ProcessCustomerInfo;
        public delegate void ProcessCustomerInfoHandler(ModuleContext ctx,CustomerOption custOption,Transaction tran);

        private readonly ModuleContext CTX;

        /// <summary>
        /// Passed unchanged to every event call so the handler knows which transaction the choice
        /// belongs to.
        /// </summary>
        private Transaction _tran;

        public frmCustomerInfo(ModuleContext context, Transaction tToken)
        {
            CTX = context;
            _tran = tToken;
            InitializeComponent();
        }

        private void btnToken_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click only closes the form and the choice is lost.
            if (ProcessCustomerInfo != null)
            {
                ProcessCustomerInfo(CTX, CustomerOption.Token, _tran);
            }

            this.Close();
            // Once disposed, this instance cannot be shown again, so a new form is needed per use.
            this.Dispose();
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (ProcessCustomerInfo != null)
            {
                ProcessCustomerInfo(CTX, CustomerOption.Signature, _tran);
            }

            this.Close();
            this.Dispose();
        }

        private void frmCustomerInfo_Load(object sender, EventArgs e)
        {
            this.CTX.Translate.TranslateForm(this);
            ContexHelper helper = new ContexHelper(CTX.Context);
            // For example, if EnableToken is false, only Escape or the window close remain as
            // active choices, because the signature button is also disabled below.
            if (helper.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.EnableToken)
            {
                btnToken.Enabled = true;
            }
            else
            {
                btnToken.Enabled = false;
            }
            btnSign.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerInfo));
            this.btnToken = new Infragistics.Win.Misc.UltraButton();
            this.btnSign = new Infragistics.Win.Misc.UltraButton();
            this.btnDelToken = new UltraButton();
            this.SuspendLayout();
            // 
            // btnToken
            // 
            this.btnToken.Location = new System.Drawing.Point(9, 6);
            this.btnToken.Name = "btnToken";
            this.btnToken.Size = new System.Drawing.Size(271, 37);
            this.btnToken.TabIndex = 0;
            this.btnToken.Text = "Get Customer Token";
            this.btnToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnSign
            // 
            this.btnSign.Location = new System.Drawing.Point(9, 49);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(271, 37);
            this.btnSign.TabIndex = 1;
            this.btnSign.Text = "Get Customer Signature";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnDelToken
            // 
            this.btnDelToken.Location = new System.Drawing.Point(9, 92);
            this.btnDelToken.Name = "btnDelToken";
            this.btnDelToken.Size = new System.Drawing.Size(271, 37);
            this.btnDelToken.TabIndex = 2;
            this.btnDelToken.Text = "Delete Token";
            this.btnDelToken.Visible = false;
            this.btnDelToken.Click += new System.EventHandler(this.btnDelToken_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 93);
            this.Controls.Add(this.btnDelToken);
            this.Controls.Add(this.btnSign);
            this.Controls.Add(this.btnToken);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Get Customer Detail";
            this.Load += new System.EventHandler(this.frmCustomerInfo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCustomerInfo_KeyPress);
            this.ResumeLayout(false);

        }


        private void btnDelToken_Click(object sender, EventArgs e)
        {
            if (ProcessCustomerInfo != null)
            {
                ProcessCustomerInfo(CTX,CustomerOption.DeleteToken,_tran);
            }

            this.Close();
            this.Dispose();
        }

        private void frmCustomerInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is ASCII Escape; KeyPreview lets the form see it even when a button has
            // focus.
            if (e.KeyChar == (char)27)
            {
                this.Close();
                this.Dispose();
            }
        }


        #endregion

        private System.ComponentModel.IContainer components;
        private UltraButton btnToken;
        private UltraButton btnSign;
       private UltraButton btnDelToken;

    }
}
