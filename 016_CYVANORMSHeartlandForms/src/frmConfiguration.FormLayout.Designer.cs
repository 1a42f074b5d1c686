namespace CYVANO.RMS.Heartland.Forms {
    public partial class frmConfiguration : DRADETO.Welvodor.Forms.frmBase {

#region Windows Form Designer generated code

/// <summary>
/// This method is required for Windows Forms designer support.
/// Do not change the method contents inside the source code editor. The Forms designer might
/// not be able to load this method if it was changed manually.
/// </summary>
private void InitializeComponentPart5()
{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
			Infragistics.Win.Appearance appearance332 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance381 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraDateTimeEditor2.Size = new System.Drawing.Size(92, 21);
			this.ultraDateTimeEditor2.TabIndex = 15;
			this.ultraDateTimeEditor2.Value = null;
			this.ultraDateTimeEditor2.Visible = false;
			this.ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpLog_KeyDown);
			appearance332.BackColor = System.Drawing.Color.Transparent;
			this.ultraCheckEditor20.Appearance = appearance332;
			this.ultraCheckEditor20.BackColor = System.Drawing.Color.Transparent;
			this.ultraCheckEditor20.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraCheckEditor20.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ultraCheckEditor20.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.recSource, "RecordLog", true));
			this.ultraCheckEditor20.Location = new System.Drawing.Point(5, 9);
			this.ultraCheckEditor20.Name = "ultraCheckEditor20";
			this.ultraCheckEditor20.Size = new System.Drawing.Size(101, 20);
			this.ultraCheckEditor20.TabIndex = 12;
			this.ultraCheckEditor20.Text = "Enable Log";
			this.ultraCheckEditor20.CheckedChanged += new System.EventHandler(this.chkReclog_CheckedChanged);
			appearance381.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel51.Appearance = appearance381;
			this.ultraLabel51.Location = new System.Drawing.Point(228, 9);
			this.ultraLabel51.Name = "ultraLabel51";
			this.ultraLabel51.Size = new System.Drawing.Size(54, 15);
			this.ultraLabel51.TabIndex = 14;
			this.ultraLabel51.Text = "Up to:";
			this.ultraLabel51.Visible = false;
			// 
			// ultraTabPageControl28
			// 
			this.ultraTabPageControl28.Controls.Add(this.ultraTabControl6);
			this.ultraTabPageControl28.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl28.Name = "ultraTabPageControl28";
			this.ultraTabPageControl28.Size = new System.Drawing.Size(480, 199);
			// 
			// ultraTabControl6
			// 
			this.ultraTabControl6.Controls.Add(this.ultraTabSharedControlsPage6);
			this.ultraTabControl6.Controls.Add(this.ultraTabPageControl29);
			this.ultraTabControl6.Controls.Add(this.ultraTabPageControl30);
			this.ultraTabControl6.Location = new System.Drawing.Point(2, 3);
			this.ultraTabControl6.Name = "ultraTabControl6";
			this.ultraTabControl6.SharedControlsPage = this.ultraTabSharedControlsPage6;
			this.ultraTabControl6.Size = new System.Drawing.Size(475, 170);
			this.ultraTabControl6.TabIndex = 5;
			ultraTab5.TabPage = this.ultraTabPageControl29;
			ultraTab5.Text = "Variables";
			ultraTab6.TabPage = this.ultraTabPageControl30;
			ultraTab6.Text = "Fields on Receipt";
			this.ultraTabControl6.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6});
			// 
			// ultraTabSharedControlsPage6
			// 
			this.ultraTabSharedControlsPage6.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage6.Name = "ultraTabSharedControlsPage6";
			this.ultraTabSharedControlsPage6.Size = new System.Drawing.Size(471, 144);
			// 
			// ultraTabControl5
			// 
			this.ultraTabControl5.Controls.Add(this.ultraTabPageControl25);
			this.ultraTabControl5.Controls.Add(this.ultraTabPageControl26);
			this.ultraTabControl5.Controls.Add(this.ultraTabPageControl27);
			this.ultraTabControl5.Controls.Add(this.ultraTabPageControl28);
			this.ultraTabControl5.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl5.Name = "ultraTabControl5";
			this.ultraTabControl5.SharedControlsPage = this.ultraTabSharedControlsPage5;
			this.ultraTabControl5.Size = new System.Drawing.Size(200, 100);
			this.ultraTabControl5.TabIndex = 0;
			// 
			// frmConfiguration
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(504, 302);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.ultraLabel13);
			this.Controls.Add(this.txtTender);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfiguration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmConfiguration";
			this.Load += new System.EventHandler(this.frmConfiguration_Load);
			this.ultraTabPageControl13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSessionVar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
			this.ultraTabPageControl14.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSaveToken1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEnableToken1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox13)).EndInit();
			this.ultraGroupBox13.ResumeLayout(false);
			this.ultraGroupBox13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtGiftItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox14)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lstRegister)).EndInit();
			this.ultraTabPageControl31.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lstCardType)).EndInit();
			this.ultraTabPageControl5.ResumeLayout(false);
			this.ultraTabPageControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpExportLog)).EndInit();
			this.grpExportLog.ResumeLayout(false);
			this.grpExportLog.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLogPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReclog)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).EndInit();
			this.ultraTabControl3.ResumeLayout(false);
			this.ultraTabPageControl32.ResumeLayout(false);
			this.ultraTabPageControl32.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCBTender1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFSTender1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFSN1)).EndInit();
			this.ultraTabPageControl20.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
			this.ultraTabPageControl21.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).EndInit();
			this.ultraTabPageControl29.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor21)).EndInit();
			this.ultraTabPageControl30.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ultraTabPageControl6.ResumeLayout(false);
			this.ultraTabPageControl6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkRetrunLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCvv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAvs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSaveToken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbToken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEnableToken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAVS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCardApp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConnTimeout)).EndInit();
			this.ultraTabPageControl7.ResumeLayout(false);
			this.ultraTabPageControl7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTestGiftDNS2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestDNS2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestGiftDNS1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestDNS1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTestMID)).EndInit();
			this.ultraTabPageControl8.ResumeLayout(false);
			this.ultraTabPageControl8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEnableNETePayLive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLiveGiftDNS2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLiveGiftDNS1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLiveDNS2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLiveDNS1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLiveMID)).EndInit();
			this.ultraTabPageControl9.ResumeLayout(false);
			this.ultraTabPageControl9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkEnableCVV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
			this.ultraGroupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLastTran)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAskSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkredoSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExpMsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbBeep)).EndInit();
			this.ultraTabPageControl10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkMerchantCopy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomerCopy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPriview)).EndInit();
			this.ultraTabPageControl11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.ultraGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkOutOfScope)).EndInit();
			this.ultraTabPageControl12.ResumeLayout(false);
			this.ultraTabPageControl12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtGiftTenderType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTenderType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGiftItem)).EndInit();
			this.ultraTabPageControl15.ResumeLayout(false);
			this.ultraTabPageControl15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCBTender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFSTender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFSN)).EndInit();
			this.ultraTabPageControl16.ResumeLayout(false);
			this.ultraTabPageControl16.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
			this.ultraGroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtOffCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfflinelimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEnableOffline)).EndInit();
			this.ultraTabPageControl17.ResumeLayout(false);
			this.ultraTabPageControl17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtChkMID)).EndInit();
			this.ultraTabPageControl18.ResumeLayout(false);
			this.ultraTabPageControl18.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chktipamt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTipItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
			this.ultraGroupBox9.ResumeLayout(false);
			this.ultraTabPageControl19.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).EndInit();
			this.ultraTabControl4.ResumeLayout(false);
			this.ultraTabPageControl22.ResumeLayout(false);
			this.ultraTabPageControl22.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
			this.ultraGroupBox11.ResumeLayout(false);
			this.ultraGroupBox11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor19)).EndInit();
			this.ultraTabPageControl24.ResumeLayout(false);
			this.ultraTabPageControl24.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTokenHost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
			this.ultraTabControl2.ResumeLayout(false);
			this.ultraTabPageControl25.ResumeLayout(false);
			this.ultraTabPageControl25.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
			this.ultraTabPageControl26.ResumeLayout(false);
			this.ultraTabPageControl27.ResumeLayout(false);
			this.ultraTabPageControl27.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).EndInit();
			this.ultraGroupBox12.ResumeLayout(false);
			this.ultraGroupBox12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor20)).EndInit();
			this.ultraTabPageControl28.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl6)).EndInit();
			this.ultraTabControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl5)).EndInit();
			this.ultraTabControl5.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
}

#endregion

    }
}
