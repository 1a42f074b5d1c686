namespace LanteVex.Forms
{
    partial class frmPOSButtonManager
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSButtonManager));
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.chkManager = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.recSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbButton1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton1 = new System.Windows.Forms.Label();
            this.lblButton2 = new System.Windows.Forms.Label();
            this.cmbButton2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton3 = new System.Windows.Forms.Label();
            this.cmbButton3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton4 = new System.Windows.Forms.Label();
            this.cmbButton4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton5 = new System.Windows.Forms.Label();
            this.cmbButton5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton6 = new System.Windows.Forms.Label();
            this.cmbButton6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton7 = new System.Windows.Forms.Label();
            this.cmbButton7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton8 = new System.Windows.Forms.Label();
            this.cmbButton8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblButton9 = new System.Windows.Forms.Label();
            this.cmbButton9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton9)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(215, 275);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(296, 275);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Cancel";
            // 
            // chkManager
            // 
            this.chkManager.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "ButtonManager", true));
            this.chkManager.Location = new System.Drawing.Point(7, 7);
            this.chkManager.Name = "chkManager";
            this.chkManager.Size = new System.Drawing.Size(176, 20);
            this.chkManager.TabIndex = 2;
            this.chkManager.Text = "Application Manager";
            this.chkManager.Visible = false;
            // 
            // recSource
            // 
            this.recSource.DataSource = typeof(LanteVex.BO.boCustomButton);
            // 
            // cmbButton1
            // 
            this.cmbButton1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber1", true));
            this.cmbButton1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton1.Location = new System.Drawing.Point(112, 33);
            this.cmbButton1.Name = "cmbButton1";
            this.cmbButton1.Size = new System.Drawing.Size(259, 21);
            this.cmbButton1.TabIndex = 4;
            // 
            // lblButton1
            // 
            this.lblButton1.AutoSize = true;
            this.lblButton1.BackColor = System.Drawing.Color.Transparent;
            this.lblButton1.Location = new System.Drawing.Point(4, 37);
            this.lblButton1.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton1.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.Size = new System.Drawing.Size(100, 13);
            this.lblButton1.TabIndex = 3;
            this.lblButton1.Text = "Button 1";
            // 
            // lblButton2
            // 
            this.lblButton2.AutoSize = true;
            this.lblButton2.BackColor = System.Drawing.Color.Transparent;
            this.lblButton2.Location = new System.Drawing.Point(4, 64);
            this.lblButton2.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton2.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.Size = new System.Drawing.Size(100, 13);
            this.lblButton2.TabIndex = 5;
            this.lblButton2.Text = "Button 2";
            // 
            // cmbButton2
            // 
            this.cmbButton2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber2", true));
            this.cmbButton2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton2.Location = new System.Drawing.Point(112, 60);
            this.cmbButton2.Name = "cmbButton2";
            this.cmbButton2.Size = new System.Drawing.Size(259, 21);
            this.cmbButton2.TabIndex = 6;
            // 
            // lblButton3
            // 
            this.lblButton3.AutoSize = true;
            this.lblButton3.BackColor = System.Drawing.Color.Transparent;
            this.lblButton3.Location = new System.Drawing.Point(4, 91);
            this.lblButton3.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton3.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.Size = new System.Drawing.Size(100, 13);
            this.lblButton3.TabIndex = 7;
            this.lblButton3.Text = "Button 3";
            // 
            // cmbButton3
            // 
            this.cmbButton3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber3", true));
            this.cmbButton3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton3.Location = new System.Drawing.Point(112, 87);
            this.cmbButton3.Name = "cmbButton3";
            this.cmbButton3.Size = new System.Drawing.Size(259, 21);
            this.cmbButton3.TabIndex = 8;
            // 
            // lblButton4
            // 
            this.lblButton4.AutoSize = true;
            this.lblButton4.BackColor = System.Drawing.Color.Transparent;
            this.lblButton4.Location = new System.Drawing.Point(4, 118);
            this.lblButton4.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton4.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton4.Name = "lblButton4";
            this.lblButton4.Size = new System.Drawing.Size(100, 13);
            this.lblButton4.TabIndex = 9;
            this.lblButton4.Text = "Button 4";
            // 
            // cmbButton4
            // 
            this.cmbButton4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber4", true));
            this.cmbButton4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton4.Location = new System.Drawing.Point(112, 114);
            this.cmbButton4.Name = "cmbButton4";
            this.cmbButton4.Size = new System.Drawing.Size(259, 21);
            this.cmbButton4.TabIndex = 10;
            // 
            // lblButton5
            // 
            this.lblButton5.AutoSize = true;
            this.lblButton5.BackColor = System.Drawing.Color.Transparent;
            this.lblButton5.Location = new System.Drawing.Point(4, 145);
            this.lblButton5.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton5.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton5.Name = "lblButton5";
            this.lblButton5.Size = new System.Drawing.Size(100, 13);
            this.lblButton5.TabIndex = 11;
            this.lblButton5.Text = "Button 5";
            // 
            // cmbButton5
            // 
            this.cmbButton5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber5", true));
            this.cmbButton5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton5.Location = new System.Drawing.Point(112, 141);
            this.cmbButton5.Name = "cmbButton5";
            this.cmbButton5.Size = new System.Drawing.Size(259, 21);
            this.cmbButton5.TabIndex = 12;
            // 
            // lblButton6
            // 
            this.lblButton6.AutoSize = true;
            this.lblButton6.BackColor = System.Drawing.Color.Transparent;
            this.lblButton6.Location = new System.Drawing.Point(4, 172);
            this.lblButton6.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton6.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton6.Name = "lblButton6";
            this.lblButton6.Size = new System.Drawing.Size(100, 13);
            this.lblButton6.TabIndex = 13;
            this.lblButton6.Text = "Button 6";
            // 
            // cmbButton6
            // 
            this.cmbButton6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber6", true));
            this.cmbButton6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton6.Location = new System.Drawing.Point(112, 168);
            this.cmbButton6.Name = "cmbButton6";
            this.cmbButton6.Size = new System.Drawing.Size(259, 21);
            this.cmbButton6.TabIndex = 14;
            // 
            // lblButton7
            // 
            this.lblButton7.AutoSize = true;
            this.lblButton7.BackColor = System.Drawing.Color.Transparent;
            this.lblButton7.Location = new System.Drawing.Point(4, 199);
            this.lblButton7.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton7.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton7.Name = "lblButton7";
            this.lblButton7.Size = new System.Drawing.Size(100, 13);
            this.lblButton7.TabIndex = 15;
            this.lblButton7.Text = "Button 7";
            // 
            // cmbButton7
            // 
            this.cmbButton7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber7", true));
            this.cmbButton7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton7.Location = new System.Drawing.Point(112, 195);
            this.cmbButton7.Name = "cmbButton7";
            this.cmbButton7.Size = new System.Drawing.Size(259, 21);
            this.cmbButton7.TabIndex = 16;
            // 
            // lblButton8
            // 
            this.lblButton8.AutoSize = true;
            this.lblButton8.BackColor = System.Drawing.Color.Transparent;
            this.lblButton8.Location = new System.Drawing.Point(4, 226);
            this.lblButton8.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton8.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton8.Name = "lblButton8";
            this.lblButton8.Size = new System.Drawing.Size(100, 13);
            this.lblButton8.TabIndex = 17;
            this.lblButton8.Text = "Button 8";
            // 
            // cmbButton8
            // 
            this.cmbButton8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber8", true));
            this.cmbButton8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton8.Location = new System.Drawing.Point(112, 222);
            this.cmbButton8.Name = "cmbButton8";
            this.cmbButton8.Size = new System.Drawing.Size(259, 21);
            this.cmbButton8.TabIndex = 18;
            // 
            // lblButton9
            // 
            this.lblButton9.AutoSize = true;
            this.lblButton9.BackColor = System.Drawing.Color.Transparent;
            this.lblButton9.Location = new System.Drawing.Point(4, 253);
            this.lblButton9.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblButton9.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblButton9.Name = "lblButton9";
            this.lblButton9.Size = new System.Drawing.Size(100, 13);
            this.lblButton9.TabIndex = 19;
            this.lblButton9.Text = "Button 9";
            // 
            // cmbButton9
            // 
            this.cmbButton9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ButtonNumber9", true));
            this.cmbButton9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbButton9.Location = new System.Drawing.Point(112, 249);
            this.cmbButton9.Name = "cmbButton9";
            this.cmbButton9.Size = new System.Drawing.Size(259, 21);
            this.cmbButton9.TabIndex = 20;
            // 
            // frmPOSButtonManager
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(374, 302);
            this.Controls.Add(this.lblButton9);
            this.Controls.Add(this.cmbButton9);
            this.Controls.Add(this.lblButton8);
            this.Controls.Add(this.cmbButton8);
            this.Controls.Add(this.lblButton7);
            this.Controls.Add(this.cmbButton7);
            this.Controls.Add(this.lblButton6);
            this.Controls.Add(this.cmbButton6);
            this.Controls.Add(this.lblButton5);
            this.Controls.Add(this.cmbButton5);
            this.Controls.Add(this.lblButton4);
            this.Controls.Add(this.cmbButton4);
            this.Controls.Add(this.lblButton3);
            this.Controls.Add(this.cmbButton3);
            this.Controls.Add(this.lblButton2);
            this.Controls.Add(this.cmbButton2);
            this.Controls.Add(this.lblButton1);
            this.Controls.Add(this.cmbButton1);
            this.Controls.Add(this.chkManager);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOSButtonManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POS Buttons";
            ((System.ComponentModel.ISupportInitialize)(this.chkManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbButton9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton cmdOK;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkManager;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton1;
        private System.Windows.Forms.Label lblButton1;
        private System.Windows.Forms.Label lblButton2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton2;
        private System.Windows.Forms.Label lblButton3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton3;
        private System.Windows.Forms.Label lblButton4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton4;
        private System.Windows.Forms.Label lblButton5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton5;
        private System.Windows.Forms.Label lblButton6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton6;
        private System.Windows.Forms.Label lblButton7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton7;
        private System.Windows.Forms.Label lblButton8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton8;
        private System.Windows.Forms.Label lblButton9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbButton9;
        private System.Windows.Forms.BindingSource recSource;
    }
}
