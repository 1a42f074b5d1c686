namespace MisaRen
{
    partial class WebRegister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.txtCreditKey = new System.Windows.Forms.TextBox();
            this.BtnSync = new System.Windows.Forms.Button();
            this.BtnReg = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.lblMachinCode = new System.Windows.Forms.Label();
            this.txtMachineCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtCreditKey
            // 
            this.txtCreditKey.Location = new System.Drawing.Point(102, 42);
            this.txtCreditKey.MaxLength = 20;
            this.txtCreditKey.Name = "txtCreditKey";
            this.txtCreditKey.Size = new System.Drawing.Size(182, 20);
            this.txtCreditKey.TabIndex = 0;
            // 
            // BtnSync
            // 
            this.BtnSync.Location = new System.Drawing.Point(50, 72);
            this.BtnSync.Name = "BtnSync";
            this.BtnSync.Size = new System.Drawing.Size(73, 21);
            this.BtnSync.TabIndex = 1;
            this.BtnSync.Text = "Sync";
            this.BtnSync.UseVisualStyleBackColor = true;
            this.BtnSync.Click += new System.EventHandler(this.BtnSync_Click);
            // 
            // BtnReg
            // 
            this.BtnReg.Location = new System.Drawing.Point(130, 72);
            this.BtnReg.Name = "BtnReg";
            this.BtnReg.Size = new System.Drawing.Size(73, 21);
            this.BtnReg.TabIndex = 2;
            this.BtnReg.Text = "Register";
            this.BtnReg.UseVisualStyleBackColor = true;
            this.BtnReg.Click += new System.EventHandler(this.BtnReg_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(12, 42);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(55, 13);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "Credit Key";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(209, 72);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(73, 21);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // lblMachinCode
            // 
            this.lblMachinCode.AutoSize = true;
            this.lblMachinCode.Location = new System.Drawing.Point(8, 15);
            this.lblMachinCode.Name = "lblMachinCode";
            this.lblMachinCode.Size = new System.Drawing.Size(76, 13);
            this.lblMachinCode.TabIndex = 3;
            this.lblMachinCode.Text = "Machine Code";
            this.lblMachinCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMachineCode
            // 
            this.txtMachineCode.Location = new System.Drawing.Point(102, 12);
            this.txtMachineCode.MaxLength = 25;
            this.txtMachineCode.Name = "txtMachineCode";
            this.txtMachineCode.Size = new System.Drawing.Size(182, 20);
            this.txtMachineCode.TabIndex = 0;
            // 
            // WebRegister
            // 
            this.AcceptButton = this.BtnReg;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(293, 98);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.lblMachinCode);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.BtnReg);
            this.Controls.Add(this.BtnSync);
            this.Controls.Add(this.txtMachineCode);
            this.Controls.Add(this.txtCreditKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WebRegister";
            this.Load += new System.EventHandler(this.WebRegister_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BtnSync;
        private System.Windows.Forms.Button BtnReg;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.TextBox txtCreditKey;
        private System.Windows.Forms.Label lblMachinCode;
        private System.Windows.Forms.TextBox txtMachineCode;
    }
}
