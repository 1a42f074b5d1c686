namespace DRADETO.Welvodor.Forms
{
	partial class frmContactName
	{
		private System.ComponentModel.IContainer components = null;

		private Infragistics.Win.Misc.UltraGroupBox ugbMain;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblMiddle;
		private System.Windows.Forms.Label lblFirst;
		private System.Windows.Forms.Label lblLast;
		private System.Windows.Forms.Label lblSuffix;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTitle;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSuffix;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFirst;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLast;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMiddle;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOK;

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
			this.txtLast = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtMiddle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtFirst = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmbSuffix = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbTitle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblSuffix = new System.Windows.Forms.Label();
			this.lblLast = new System.Windows.Forms.Label();
			this.lblMiddle = new System.Windows.Forms.Label();
			this.lblFirst = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ugbMain)).BeginInit();
			this.ugbMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiddle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSuffix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTitle)).BeginInit();
			this.SuspendLayout();
			// 
			// ugbMain
			// 
			this.ugbMain.Controls.Add(this.txtLast);
			this.ugbMain.Controls.Add(this.txtMiddle);
			this.ugbMain.Controls.Add(this.txtFirst);
			this.ugbMain.Controls.Add(this.cmbSuffix);
			this.ugbMain.Controls.Add(this.cmbTitle);
			this.ugbMain.Controls.Add(this.lblSuffix);
			this.ugbMain.Controls.Add(this.lblLast);
			this.ugbMain.Controls.Add(this.lblMiddle);
			this.ugbMain.Controls.Add(this.lblFirst);
			this.ugbMain.Controls.Add(this.lblTitle);
			this.ugbMain.Location = new System.Drawing.Point(8, 4);
			this.ugbMain.Name = "ugbMain";
			this.ugbMain.Size = new System.Drawing.Size(279, 159);
			this.ugbMain.TabIndex = 0;
			this.ugbMain.Text = "Name details";
			// 
			// txtLast
			// 
			this.txtLast.Location = new System.Drawing.Point(58, 100);
			this.txtLast.MaxLength = 50;
			this.txtLast.Name = "txtLast";
			this.txtLast.Size = new System.Drawing.Size(213, 21);
			this.txtLast.TabIndex = 7;
			// 
			// txtMiddle
			// 
			this.txtMiddle.Location = new System.Drawing.Point(58, 74);
			this.txtMiddle.MaxLength = 30;
			this.txtMiddle.Name = "txtMiddle";
			this.txtMiddle.Size = new System.Drawing.Size(213, 21);
			this.txtMiddle.TabIndex = 5;
			// 
			// txtFirst
			// 
			this.txtFirst.Location = new System.Drawing.Point(58, 48);
			this.txtFirst.MaxLength = 30;
			this.txtFirst.Name = "txtFirst";
			this.txtFirst.Size = new System.Drawing.Size(213, 21);
			this.txtFirst.TabIndex = 3;
			// 
			// cmbSuffix
			// 
			this.cmbSuffix.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cmbSuffix.Location = new System.Drawing.Point(58, 127);
			this.cmbSuffix.MaxLength = 20;
			this.cmbSuffix.Name = "cmbSuffix";
			this.cmbSuffix.Size = new System.Drawing.Size(111, 21);
			this.cmbSuffix.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cmbSuffix.TabIndex = 9;
			// 
			// cmbTitle
			// 
			this.cmbTitle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cmbTitle.Location = new System.Drawing.Point(58, 22);
			this.cmbTitle.MaxLength = 20;
			this.cmbTitle.Name = "cmbTitle";
			this.cmbTitle.Size = new System.Drawing.Size(111, 21);
			this.cmbTitle.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.cmbTitle.TabIndex = 1;
			// 
			// lblSuffix
			// 
			this.lblSuffix.AutoSize = true;
			this.lblSuffix.Location = new System.Drawing.Point(6, 130);
			this.lblSuffix.Name = "lblSuffix";
			this.lblSuffix.Size = new System.Drawing.Size(36, 13);
			this.lblSuffix.TabIndex = 8;
			this.lblSuffix.Text = "Suffix:";
			// 
			// lblLast
			// 
			this.lblLast.AutoSize = true;
			this.lblLast.Location = new System.Drawing.Point(6, 104);
			this.lblLast.Name = "lblLast";
			this.lblLast.Size = new System.Drawing.Size(30, 13);
			this.lblLast.TabIndex = 6;
			this.lblLast.Text = "Last:";
			// 
			// lblMiddle
			// 
			this.lblMiddle.AutoSize = true;
			this.lblMiddle.Location = new System.Drawing.Point(6, 78);
			this.lblMiddle.Name = "lblMiddle";
			this.lblMiddle.Size = new System.Drawing.Size(41, 13);
			this.lblMiddle.TabIndex = 4;
			this.lblMiddle.Text = "Middle:";
			// 
			// lblFirst
			// 
			this.lblFirst.AutoSize = true;
			this.lblFirst.Location = new System.Drawing.Point(6, 52);
			this.lblFirst.Name = "lblFirst";
			this.lblFirst.Size = new System.Drawing.Size(29, 13);
			this.lblFirst.TabIndex = 2;
			this.lblFirst.Text = "First:";
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(6, 25);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(30, 13);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Title:";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(293, 41);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(293, 12);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmContactName
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(376, 170);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.ugbMain);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmContactName";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check Full Name";
			((System.ComponentModel.ISupportInitialize)(this.ugbMain)).EndInit();
			this.ugbMain.ResumeLayout(false);
			this.ugbMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiddle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSuffix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTitle)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
