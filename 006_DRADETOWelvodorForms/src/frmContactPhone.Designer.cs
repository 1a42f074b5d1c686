namespace DRADETO.Welvodor.Forms
{
	partial class frmContactPhone
	{
		private System.ComponentModel.IContainer components = null;

		private Infragistics.Win.Misc.UltraGroupBox ugbMain;
		private System.Windows.Forms.Label lblExt;
		private System.Windows.Forms.Label lblLocalNo;
		private System.Windows.Forms.Label lblAreaCode;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Label lblPhoneNumber;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCountry;
		private Infragistics.Win.Misc.UltraLabel txtPhoneNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExt;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocalNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAreaCode;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.Misc.UltraButton btnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.ugbMain = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtExt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtLocalNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAreaCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPhoneNumber = new Infragistics.Win.Misc.UltraLabel();
			this.cmbCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblExt = new System.Windows.Forms.Label();
			this.lblLocalNo = new System.Windows.Forms.Label();
			this.lblAreaCode = new System.Windows.Forms.Label();
			this.lblPhoneNumber = new System.Windows.Forms.Label();
			this.lblCountry = new System.Windows.Forms.Label();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ugbMain)).BeginInit();
			this.ugbMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtExt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocalNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAreaCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCountry)).BeginInit();
			this.SuspendLayout();
			// 
			// ugbMain
			// 
			this.ugbMain.Controls.Add(this.txtExt);
			this.ugbMain.Controls.Add(this.txtLocalNo);
			this.ugbMain.Controls.Add(this.txtAreaCode);
			this.ugbMain.Controls.Add(this.txtPhoneNumber);
			this.ugbMain.Controls.Add(this.cmbCountry);
			this.ugbMain.Controls.Add(this.lblExt);
			this.ugbMain.Controls.Add(this.lblLocalNo);
			this.ugbMain.Controls.Add(this.lblAreaCode);
			this.ugbMain.Controls.Add(this.lblPhoneNumber);
			this.ugbMain.Controls.Add(this.lblCountry);
			this.ugbMain.Location = new System.Drawing.Point(8, 4);
			this.ugbMain.Name = "ugbMain";
			this.ugbMain.Size = new System.Drawing.Size(364, 158);
			this.ugbMain.TabIndex = 0;
			this.ugbMain.Text = "Phone details";
			// 
			// txtExt
			// 
			this.txtExt.Location = new System.Drawing.Point(103, 127);
			this.txtExt.Name = "txtExt";
			this.txtExt.Size = new System.Drawing.Size(251, 21);
			this.txtExt.TabIndex = 10;
			this.txtExt.TextChanged += new System.EventHandler(this.PhoneData_Changed);
			// 
			// txtLocalNo
			// 
			this.txtLocalNo.Location = new System.Drawing.Point(103, 101);
			this.txtLocalNo.Name = "txtLocalNo";
			this.txtLocalNo.Size = new System.Drawing.Size(251, 21);
			this.txtLocalNo.TabIndex = 8;
			this.txtLocalNo.TextChanged += new System.EventHandler(this.PhoneData_Changed);
			// 
			// txtAreaCode
			// 
			this.txtAreaCode.Location = new System.Drawing.Point(103, 74);
			this.txtAreaCode.Name = "txtAreaCode";
			this.txtAreaCode.Size = new System.Drawing.Size(251, 21);
			this.txtAreaCode.TabIndex = 6;
			this.txtAreaCode.TextChanged += new System.EventHandler(this.PhoneData_Changed);
			// 
			// txtPhoneNumber
			// 
			this.txtPhoneNumber.Location = new System.Drawing.Point(103, 24);
			this.txtPhoneNumber.Name = "txtPhoneNumber";
			this.txtPhoneNumber.Size = new System.Drawing.Size(248, 18);
			this.txtPhoneNumber.TabIndex = 2;
			this.txtPhoneNumber.Text = "1";
			// 
			// cmbCountry
			// 
			this.cmbCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCountry.Location = new System.Drawing.Point(103, 47);
			this.cmbCountry.Name = "cmbCountry";
			this.cmbCountry.Size = new System.Drawing.Size(251, 21);
			this.cmbCountry.TabIndex = 4;
			this.cmbCountry.ValueChanged += new System.EventHandler(this.PhoneData_Changed);
			// 
			// lblExt
			// 
			this.lblExt.AutoSize = true;
			this.lblExt.Location = new System.Drawing.Point(6, 131);
			this.lblExt.Name = "lblExt";
			this.lblExt.Size = new System.Drawing.Size(56, 13);
			this.lblExt.TabIndex = 9;
			this.lblExt.Text = "Extension:";
			this.lblExt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLocalNo
			// 
			this.lblLocalNo.AutoSize = true;
			this.lblLocalNo.Location = new System.Drawing.Point(6, 105);
			this.lblLocalNo.Name = "lblLocalNo";
			this.lblLocalNo.Size = new System.Drawing.Size(74, 13);
			this.lblLocalNo.TabIndex = 7;
			this.lblLocalNo.Text = "Local number:";
			this.lblLocalNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAreaCode
			// 
			this.lblAreaCode.AutoSize = true;
			this.lblAreaCode.Location = new System.Drawing.Point(6, 78);
			this.lblAreaCode.Name = "lblAreaCode";
			this.lblAreaCode.Size = new System.Drawing.Size(81, 13);
			this.lblAreaCode.TabIndex = 5;
			this.lblAreaCode.Text = "City/Area code:";
			this.lblAreaCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPhoneNumber
			// 
			this.lblPhoneNumber.AutoSize = true;
			this.lblPhoneNumber.Location = new System.Drawing.Point(6, 24);
			this.lblPhoneNumber.Name = "lblPhoneNumber";
			this.lblPhoneNumber.Size = new System.Drawing.Size(47, 13);
			this.lblPhoneNumber.TabIndex = 1;
			this.lblPhoneNumber.Text = "Number:";
			this.lblPhoneNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCountry
			// 
			this.lblCountry.AutoSize = true;
			this.lblCountry.Location = new System.Drawing.Point(6, 51);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(85, 13);
			this.lblCountry.TabIndex = 3;
			this.lblCountry.Text = "Country/Region:";
			this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(378, 12);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(378, 41);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancel";
			// 
			// frmContactPhone
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(459, 168);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.ugbMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmContactPhone";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check Phone Number";
			((System.ComponentModel.ISupportInitialize)(this.ugbMain)).EndInit();
			this.ugbMain.ResumeLayout(false);
			this.ugbMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtExt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocalNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAreaCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCountry)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
