namespace CYVANO.RMS.Heartland.Forms
{
    partial class frmConfiguration
    {
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton9 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton10 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton11 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton12 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton13 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton14 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton15 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            this.ultraTabPageControl15.Controls.Add(this.txtFSN);
            this.ultraTabPageControl15.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl15.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl15.Enabled = false;
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(670, 182);
            appearance67.BackColor = System.Drawing.Color.Transparent;
            this.txtCBTender.Appearance = appearance67;
            this.txtCBTender.BackColor = System.Drawing.Color.Transparent;
            this.txtCBTender.ButtonsRight.Add(editorButton3);
            this.txtCBTender.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CBTenderCode", true));
            this.txtCBTender.Location = new System.Drawing.Point(176, 101);
            this.txtCBTender.Name = "txtCBTender";
            this.txtCBTender.ReadOnly = true;
            this.txtCBTender.Size = new System.Drawing.Size(195, 21);
            this.txtCBTender.TabIndex = 23;
            this.txtCBTender.Tag = "  ";
            this.txtCBTender.Visible = false;
            this.txtCBTender.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCBTender_EditorButtonClick);
            // 
            // ultraLabel19
            // 
            appearance68.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance68;
            this.ultraLabel19.Location = new System.Drawing.Point(12, 101);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(158, 21);
            this.ultraLabel19.TabIndex = cSessVarCount;
            this.ultraLabel19.Text = "Cash Benefit tender type :";
            this.ultraLabel19.Visible = false;
            // 
            // txtFSTender
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            this.txtFSTender.Appearance = appearance69;
            this.txtFSTender.BackColor = System.Drawing.Color.Transparent;
            appearance70.Image = "Delete.BMP";
            editorButton4.Appearance = appearance70;
            editorButton4.Key = "Del";
            appearance71.Image = "DrillDown.ico";
            editorButton5.Appearance = appearance71;
            editorButton5.Key = "Sel";
            this.txtFSTender.ButtonsRight.Add(editorButton4);
            this.txtFSTender.ButtonsRight.Add(editorButton5);
            this.txtFSTender.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FSTenderCode", true));
            this.txtFSTender.ImageList = this.imageList1;
            this.txtFSTender.Location = new System.Drawing.Point(158, 12);
            this.txtFSTender.Name = "txtFSTender";
            this.txtFSTender.ReadOnly = true;
            this.txtFSTender.Size = new System.Drawing.Size(195, 21);
            this.txtFSTender.TabIndex = 3;
            this.txtFSTender.Tag = "  ";
            this.txtFSTender.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFSTender_EditorButtonClick);
            // 
            // txtFSN
            // 
            this.txtFSN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FSNNumber", true));
            this.txtFSN.Location = new System.Drawing.Point(176, 128);
            this.txtFSN.Name = "txtFSN";
            this.txtFSN.Size = new System.Drawing.Size(195, 21);
            this.txtFSN.TabIndex = 24;
            this.txtFSN.Tag = "  ";
            this.txtFSN.Visible = false;
            // 
            // ultraLabel20
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance72;
            this.ultraLabel20.Location = new System.Drawing.Point(12, 132);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(158, 21);
            this.ultraLabel20.TabIndex = cSessVarCount;
            this.ultraLabel20.Text = "FSN Number :";
            this.ultraLabel20.Visible = false;
            // 
            // ultraLabel18
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance73;
            this.ultraLabel18.Location = new System.Drawing.Point(cSessVarCount, 15);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(135, 21);
            this.ultraLabel18.TabIndex = cSessVarCount;
            this.ultraLabel18.Text = "Food Stamp tender type :";
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl16.Controls.Add(this.txtOffCustomer);
            this.ultraTabPageControl16.Controls.Add(this.txtOfflinelimit);
            this.ultraTabPageControl16.Controls.Add(this.ultraLabel30);
            this.ultraTabPageControl16.Controls.Add(this.ultraLabel27);
            this.ultraTabPageControl16.Controls.Add(this.chkEnableOffline);
            this.ultraTabPageControl16.Enabled = false;
            this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraGroupBox6
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox6.Appearance = appearance74;
            this.ultraGroupBox6.Controls.Add(this.dtpPTime);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox6.Controls.Add(this.OptPSch);
            this.ultraGroupBox6.Controls.Add(this.optPNone);
            this.ultraGroupBox6.Location = new System.Drawing.Point(18, 96);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(491, 86);
            this.ultraGroupBox6.TabIndex = 52;
            this.ultraGroupBox6.Text = "Process Schedule";
            // 
            // dtpPTime
            // 
            this.dtpPTime.CustomFormat = "HH:mm";
            this.dtpPTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ProcessSchTime", true));
            this.dtpPTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPTime.Location = new System.Drawing.Point(232, 53);
            this.dtpPTime.Name = "dtpPTime";
            this.dtpPTime.ShowUpDown = true;
            this.dtpPTime.Size = new System.Drawing.Size(60, 20);
            this.dtpPTime.TabIndex = 55;
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Location = new System.Drawing.Point(139, 56);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel31.TabIndex = 1;
            this.ultraLabel31.Text = "Every day at:";
            // 
            // OptPSch
            // 
            this.OptPSch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "ProcessSchedule", true));
            this.OptPSch.Location = new System.Drawing.Point(17, 51);
            this.OptPSch.Name = "OptPSch";
            this.OptPSch.Size = new System.Drawing.Size(120, 19);
            this.OptPSch.TabIndex = 54;
            this.OptPSch.TabStop = true;
            this.OptPSch.Text = "Schedule";
            this.OptPSch.UseVisualStyleBackColor = true;
            // 
            // optPNone
            // 
            this.optPNone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "ProcessScheduleNone", true));
            this.optPNone.Location = new System.Drawing.Point(17, 26);
            this.optPNone.Name = "optPNone";
            this.optPNone.Size = new System.Drawing.Size(188, 19);
            this.optPNone.TabIndex = 53;
            this.optPNone.TabStop = true;
            this.optPNone.Text = "None";
            this.optPNone.UseVisualStyleBackColor = true;
            // 
            // txtOffCustomer
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            this.txtOffCustomer.Appearance = appearance75;
            this.txtOffCustomer.BackColor = System.Drawing.Color.Transparent;
            appearance76.Image = "Delete.BMP";
            editorButton6.Appearance = appearance76;
            editorButton6.Key = "Del";
            appearance77.Image = "DrillDown.ico";
            editorButton7.Appearance = appearance77;
            editorButton7.Key = "Sel";
            this.txtOffCustomer.ButtonsRight.Add(editorButton6);
            this.txtOffCustomer.ButtonsRight.Add(editorButton7);
            this.txtOffCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CustomerName", true));
            this.txtOffCustomer.ImageList = this.imageList1;
            this.txtOffCustomer.Location = new System.Drawing.Point(210, 44);
            this.txtOffCustomer.Name = "txtOffCustomer";
            this.txtOffCustomer.ReadOnly = true;
            this.txtOffCustomer.Size = new System.Drawing.Size(300, 21);
            this.txtOffCustomer.TabIndex = 50;
            this.txtOffCustomer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtOffCustomer_EditorButtonClick);
            // 
            // txtOfflinelimit
            // 
            this.txtOfflinelimit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "OfflinePurchaseLimit", true));
            this.txtOfflinelimit.Location = new System.Drawing.Point(210, 71);
            this.txtOfflinelimit.Name = "txtOfflinelimit";
            this.txtOfflinelimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtOfflinelimit.PromptChar = ' ';
            this.txtOfflinelimit.Size = new System.Drawing.Size(153, 21);
            this.txtOfflinelimit.TabIndex = 51;
            // 
            // ultraLabel30
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel30.Appearance = appearance78;
            this.ultraLabel30.Location = new System.Drawing.Point(19, 47);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(160, 18);
            this.ultraLabel30.TabIndex = 1;
            this.ultraLabel30.Text = "Select customer";
            // 
            // ultraLabel27
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel27.Appearance = appearance79;
            this.ultraLabel27.Location = new System.Drawing.Point(19, 72);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(160, 18);
            this.ultraLabel27.TabIndex = 1;
            this.ultraLabel27.Text = "Maximum purchase limit";
            // 
            // chkEnableOffline
            // 
            this.chkEnableOffline.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableOffline.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkEnableOffline.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableOffline.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableOfflineTransaction", true));
            this.chkEnableOffline.Location = new System.Drawing.Point(19, 17);
            this.chkEnableOffline.Name = "chkEnableOffline";
            this.chkEnableOffline.Size = new System.Drawing.Size(344, 25);
            this.chkEnableOffline.TabIndex = 49;
            this.chkEnableOffline.Text = "Enable credit card transaction in offline mode";
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.Controls.Add(this.txtChkMID);
            this.ultraTabPageControl17.Controls.Add(this.ultraLabel38);
            this.ultraTabPageControl17.Enabled = false;
            this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Size = new System.Drawing.Size(670, 182);
            // 
            // txtChkMID
            // 
            this.txtChkMID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CheckMerchantID", true));
            this.txtChkMID.Location = new System.Drawing.Point(157, 11);
            this.txtChkMID.Name = "txtChkMID";
            this.txtChkMID.Size = new System.Drawing.Size(230, 21);
            this.txtChkMID.TabIndex = 3;
            // 
            // ultraLabel38
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel38.Appearance = appearance80;
            this.ultraLabel38.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel38.TabIndex = 9;
            this.ultraLabel38.Text = "Merchant ID:";
            // 
            // ultraTabPageControl18
            // 
            this.ultraTabPageControl18.Controls.Add(this.ultraLabel39);
            this.ultraTabPageControl18.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl18.Controls.Add(this.chktipamt);
            this.ultraTabPageControl18.Controls.Add(this.ultraCheckEditor3);
            this.ultraTabPageControl18.Controls.Add(this.txtTipItem);
            this.ultraTabPageControl18.Controls.Add(this.ultraLabel40);
            this.ultraTabPageControl18.Controls.Add(this.ultraGroupBox9);
            this.ultraTabPageControl18.Enabled = false;
            this.ultraTabPageControl18.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl18.Name = "ultraTabPageControl18";
            this.ultraTabPageControl18.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraLabel39
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel39.Appearance = appearance81;
            this.ultraLabel39.Location = new System.Drawing.Point(8, 42);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(325, 30);
            this.ultraLabel39.TabIndex = 69;
            this.ultraLabel39.Text = "Work orders will be created for tip transactions";
            // 
            // ultraGroupBox7
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox7.Appearance = appearance82;
            this.ultraGroupBox7.Controls.Add(this.radioButton1);
            this.ultraGroupBox7.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox7.Controls.Add(this.radioButton2);
            this.ultraGroupBox7.Location = new System.Drawing.Point(7, 71);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(325, 80);
            this.ultraGroupBox7.TabIndex = 35;
            this.ultraGroupBox7.Text = "Printing Option";
            // 
            // radioButton1
            // 
            this.radioButton1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "TipDoNotPrint", true));
            this.radioButton1.Location = new System.Drawing.Point(11, 35);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(308, 19);
            this.radioButton1.TabIndex = 37;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Do not print receipt";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.optNoPrint_CheckedChanged);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "ShowPreview", true));
            this.ultraCheckEditor1.Location = new System.Drawing.Point(12, 14);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(272, 20);
            this.ultraCheckEditor1.TabIndex = 36;
            this.ultraCheckEditor1.Text = "Display preview";
            // 
            // radioButton2
            // 
            this.radioButton2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "AutoPrint", true));
            this.radioButton2.Location = new System.Drawing.Point(11, 55);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(308, 20);
            this.radioButton2.TabIndex = 38;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Print receipt automatically after each transaction";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.optPrint_CheckedChanged);
            // 
            // chktipamt
            // 
            this.chktipamt.BackColor = System.Drawing.Color.Transparent;
            this.chktipamt.BackColorInternal = System.Drawing.Color.Transparent;
            this.chktipamt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chktipamt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "PromptTipAtAuthorization", true));
            this.chktipamt.Location = new System.Drawing.Point(6, 160);
            this.chktipamt.Name = "chktipamt";
            this.chktipamt.Size = new System.Drawing.Size(326, 25);
            this.chktipamt.TabIndex = 39;
            this.chktipamt.Text = "Prompt for tip at authorization";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor3.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableTipTransaction", true));
            this.ultraCheckEditor3.Location = new System.Drawing.Point(8, 8);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(325, 25);
            this.ultraCheckEditor3.TabIndex = 34;
            this.ultraCheckEditor3.Text = "Enable credit card  tip transactions";
            // 
            // txtTipItem
            // 
            appearance83.BackColor = System.Drawing.Color.Transparent;
            this.txtTipItem.Appearance = appearance83;
            this.txtTipItem.BackColor = System.Drawing.Color.Transparent;
            appearance84.Image = "Delete.BMP";
            editorButton8.Appearance = appearance84;
            editorButton8.Key = "Del";
            appearance85.Image = "DrillDown.ico";
            editorButton9.Appearance = appearance85;
            editorButton9.Key = "Sel";
            this.txtTipItem.ButtonsRight.Add(editorButton8);
            this.txtTipItem.ButtonsRight.Add(editorButton9);
            this.txtTipItem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "TipItemCode", true));
            this.txtTipItem.ImageList = this.imageList1;
            this.txtTipItem.Location = new System.Drawing.Point(152, 194);
            this.txtTipItem.Name = "txtTipItem";
            this.txtTipItem.ReadOnly = true;
            this.txtTipItem.Size = new System.Drawing.Size(180, 21);
            this.txtTipItem.TabIndex = 40;
            this.txtTipItem.Tag = " ";
            this.txtTipItem.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtTipItem_EditorButtonClick);
            // 
            // ultraLabel40
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel40.Appearance = appearance86;
            this.ultraLabel40.Location = new System.Drawing.Point(cSessVarCount, 198);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(132, 17);
            this.ultraLabel40.TabIndex = 39;
            this.ultraLabel40.Text = "Tip Item :";
            // 
            // ultraGroupBox9
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox9.Appearance = appearance87;
            this.ultraGroupBox9.Controls.Add(this.optHold);
            this.ultraGroupBox9.Controls.Add(this.optWO);
            this.ultraGroupBox9.Location = new System.Drawing.Point(361, 85);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(114, 53);
            this.ultraGroupBox9.TabIndex = 61;
            this.ultraGroupBox9.Text = "Tip Processing with";
            this.ultraGroupBox9.Visible = false;
            // 
            // optHold
            // 
            this.optHold.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "TipWithHoldTransaction", true));
            this.optHold.Location = new System.Drawing.Point(145, 19);
            this.optHold.Name = "optHold";
            this.optHold.Size = new System.Drawing.Size(143, 19);
            this.optHold.TabIndex = 63;
            this.optHold.TabStop = true;
            this.optHold.Text = "Hold transaction";
            this.optHold.UseVisualStyleBackColor = true;
            // 
            // optWO
            // 
            this.optWO.Checked = true;
            this.optWO.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "TipWithWorkOrder", true));
            this.optWO.Location = new System.Drawing.Point(8, 19);
            this.optWO.Name = "optWO";
            this.optWO.Size = new System.Drawing.Size(131, 19);
            this.optWO.TabIndex = 62;
            this.optWO.TabStop = true;
            this.optWO.Text = "Work Order";
            this.optWO.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl19
            // 
            this.ultraTabPageControl19.Controls.Add(this.ultraTabControl4);
            this.ultraTabPageControl19.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl19.Name = "ultraTabPageControl19";
            this.ultraTabPageControl19.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraTabControl4
            // 
            this.ultraTabControl4.Controls.Add(this.ultraTabSharedControlsPage4);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl20);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl21);
            this.ultraTabControl4.Location = new System.Drawing.Point(3, 3);
            this.ultraTabControl4.Name = "ultraTabControl4";
            this.ultraTabControl4.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.ultraTabControl4.Size = new System.Drawing.Size(579, 235);
            this.ultraTabControl4.TabIndex = 3;
            ultraTab1.TabPage = this.ultraTabPageControl20;
            ultraTab1.Text = "Variables";
            ultraTab2.TabPage = this.ultraTabPageControl21;
            ultraTab2.Text = "Fields on Receipt";
            this.ultraTabControl4.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(575, 209);
            // 
            // ultraTabPageControl22
            // 
            this.ultraTabPageControl22.Controls.Add(this.ultraGroupBox11);
            this.ultraTabPageControl22.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraTabPageControl22.Controls.Add(this.ultraCheckEditor19);
            this.ultraTabPageControl22.Controls.Add(this.ultraLabel42);
            this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl22.Name = "ultraTabPageControl22";
            this.ultraTabPageControl22.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraGroupBox11
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox11.Appearance = appearance88;
            this.ultraGroupBox11.Controls.Add(this.ultraButton3);
            this.ultraGroupBox11.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel41);
            this.ultraGroupBox11.Location = new System.Drawing.Point(3, 38);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(374, 112);
            this.ultraGroupBox11.TabIndex = 4;
            this.ultraGroupBox11.Text = "Export Log";
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(238, 73);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(118, 28);
            this.ultraButton3.TabIndex = 6;
            this.ultraButton3.Text = "Export";
            this.ultraButton3.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ultraTextEditor1
            // 
            appearance89.BackColor = System.Drawing.Color.Transparent;
            this.ultraTextEditor1.Appearance = appearance89;
            this.ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            editorButton10.Key = "Del";
            editorButton11.Key = "Sel";
            this.ultraTextEditor1.ButtonsRight.Add(editorButton10);
            this.ultraTextEditor1.ButtonsRight.Add(editorButton11);
            this.ultraTextEditor1.Location = new System.Drawing.Point(13, 41);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(344, 21);
            this.ultraTextEditor1.TabIndex = 5;
            this.ultraTextEditor1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLogPath_EditorButtonClick);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(13, 19);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(172, 16);
            this.ultraLabel41.TabIndex = 0;
            this.ultraLabel41.Text = "Select path to save log";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "RecordLogUpTo", true));
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(288, 11);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(92, 21);
            this.ultraDateTimeEditor1.TabIndex = 11;
            this.ultraDateTimeEditor1.Value = null;
            this.ultraDateTimeEditor1.Visible = false;
            // 
            // ultraCheckEditor19
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor19.Appearance = appearance90;
            this.ultraCheckEditor19.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor19.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor19.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor19.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.recSource, "RecordLog", true));
            this.ultraCheckEditor19.Location = new System.Drawing.Point(14, 12);
            this.ultraCheckEditor19.Name = "ultraCheckEditor19";
            this.ultraCheckEditor19.Size = new System.Drawing.Size(101, 20);
            this.ultraCheckEditor19.TabIndex = 3;
            this.ultraCheckEditor19.Text = "Enable Logging ";
            // 
            // ultraLabel42
            // 
            appearance91.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel42.Appearance = appearance91;
            this.ultraLabel42.Location = new System.Drawing.Point(228, 15);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(54, 15);
            this.ultraLabel42.TabIndex = 9;
            this.ultraLabel42.Text = "Up to:";
            this.ultraLabel42.Visible = false;
            // 
            // ultraTabPageControl23
            // 
            this.ultraTabPageControl23.Enabled = false;
            this.ultraTabPageControl23.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl23.Name = "ultraTabPageControl23";
            this.ultraTabPageControl23.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraTabPageControl24
            // 
            this.ultraTabPageControl24.Controls.Add(this.ultraLabel43);
            this.ultraTabPageControl24.Controls.Add(this.ultraLabel44);
            this.ultraTabPageControl24.Controls.Add(this.ultraLabel45);
            this.ultraTabPageControl24.Controls.Add(this.txtTokenHost);
            this.ultraTabPageControl24.Controls.Add(this.ultraLabel46);
            this.ultraTabPageControl24.Enabled = false;
            this.ultraTabPageControl24.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl24.Name = "ultraTabPageControl24";
            this.ultraTabPageControl24.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraLabel43
            // 
            appearance92.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel43.Appearance = appearance92;
            this.ultraLabel43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel43.Location = new System.Drawing.Point(12, 94);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel43.TabIndex = 61;
            this.ultraLabel43.Text = "Note : ";
            // 
            // ultraLabel44
            // 
            appearance93.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel44.Appearance = appearance93;
            this.ultraLabel44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel44.Location = new System.Drawing.Point(50, 133);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(576, 21);
            this.ultraLabel44.TabIndex = 60;
            this.ultraLabel44.Text = "CreditDebit tender will work as credit in case of EMV Device.";
            // 
            // ultraLabel45
            // 
            appearance94.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel45.Appearance = appearance94;
            this.ultraLabel45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel45.Location = new System.Drawing.Point(50, 94);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(576, 21);
            this.ultraLabel45.TabIndex = 59;
            this.ultraLabel45.Text = "Asterisk(*) marked configuration fields are not applied for EMV Device.";
            // 
            // txtTokenHost
            // 
            this.txtTokenHost.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "TokenHost", true));
            this.txtTokenHost.Location = new System.Drawing.Point(157, 16);
            this.txtTokenHost.Name = "txtTokenHost";
            this.txtTokenHost.Size = new System.Drawing.Size(285, 21);
            this.txtTokenHost.TabIndex = 27;
            // 
            // ultraLabel46
            // 
            appearance95.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel46.Appearance = appearance95;
            this.ultraLabel46.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel46.TabIndex = 26;
            this.ultraLabel46.Text = "Token Host:";
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl12);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl15);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl16);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl17);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl18);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl19);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl22);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl23);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl24);
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl2.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage5
            // 
            this.ultraTabSharedControlsPage5.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage5.Name = "ultraTabSharedControlsPage5";
            this.ultraTabSharedControlsPage5.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraTabPageControl25
            // 
            this.ultraTabPageControl25.Controls.Add(this.ultraTextEditor2);
            this.ultraTabPageControl25.Controls.Add(this.ultraLabel47);
            this.ultraTabPageControl25.Controls.Add(this.comboBox1);
            this.ultraTabPageControl25.Controls.Add(this.ultraLabel48);
            this.ultraTabPageControl25.Controls.Add(this.ultraTextEditor3);
            this.ultraTabPageControl25.Controls.Add(this.ultraLabel49);
            this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl25.Name = "ultraTabPageControl25";
            this.ultraTabPageControl25.Size = new System.Drawing.Size(480, 199);
            // 
            // ultraTextEditor2
            // 
            editorButton12.Key = "Del";
            appearance96.Image = "DrillDown.ico";
            editorButton13.Appearance = appearance96;
            editorButton13.Key = "Sel";
            this.ultraTextEditor2.ButtonsRight.Add(editorButton12);
            this.ultraTextEditor2.ButtonsRight.Add(editorButton13);
            this.ultraTextEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "TenderTypeCode", true));
            this.ultraTextEditor2.Location = new System.Drawing.Point(175, 70);
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(239, 21);
            this.ultraTextEditor2.TabIndex = 45;
            this.ultraTextEditor2.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtTender_EditorButtonClick);
            // 
            // ultraLabel47
            // 
            appearance97.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel47.Appearance = appearance97;
            this.ultraLabel47.Location = new System.Drawing.Point(40, 70);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(103, 21);
            this.ultraLabel47.TabIndex = 44;
            this.ultraLabel47.Text = "Card Tender :";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(175, 31);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 43;
            // 
            // ultraLabel48
            // 
            appearance98.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ultraLabel48.Appearance = appearance98;
            this.ultraLabel48.Location = new System.Drawing.Point(40, 34);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel48.TabIndex = 42;
            this.ultraLabel48.Text = "COM Port:";
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.Location = new System.Drawing.Point(149, 158);
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.Size = new System.Drawing.Size(308, 21);
            this.ultraTextEditor3.TabIndex = 1;
            this.ultraTextEditor3.Visible = false;
            // 
            // ultraLabel49
            // 
            appearance99.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ultraLabel49.Appearance = appearance99;
            this.ultraLabel49.Location = new System.Drawing.Point(40, 162);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel49.TabIndex = 38;
            this.ultraLabel49.Text = "Merchant ID :";
            this.ultraLabel49.Visible = false;
            // 
            // ultraTabPageControl26
            // 
            this.ultraTabPageControl26.Controls.Add(this.rrAdvGrid1);
            this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl26.Name = "ultraTabPageControl26";
            this.ultraTabPageControl26.Size = new System.Drawing.Size(480, 199);
            // 
            // rrAdvGrid1
            // 
            this.rrAdvGrid1.DataMember = "";
            this.rrAdvGrid1.DataSource = this.lstRegister;
            this.rrAdvGrid1.Location = new System.Drawing.Point(5, 13);
            this.rrAdvGrid1.Name = "rrAdvGrid1";
            this.rrAdvGrid1.Size = new System.Drawing.Size(473, 153);
            this.rrAdvGrid1.TabIndex = 0;
            this.rrAdvGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRegister_InitializeLayout);
            // 
            // ultraTabPageControl27
            // 
            this.ultraTabPageControl27.Controls.Add(this.ultraGroupBox12);
            this.ultraTabPageControl27.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraTabPageControl27.Controls.Add(this.ultraCheckEditor20);
            this.ultraTabPageControl27.Controls.Add(this.ultraLabel51);
            this.ultraTabPageControl27.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl27.Name = "ultraTabPageControl27";
            this.ultraTabPageControl27.Size = new System.Drawing.Size(480, 199);
            // 
            // ultraGroupBox12
            // 
            appearance100.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox12.Appearance = appearance100;
            this.ultraGroupBox12.Controls.Add(this.ultraButton4);
            this.ultraGroupBox12.Controls.Add(this.ultraTextEditor4);
            this.ultraGroupBox12.Controls.Add(this.ultraLabel50);
            this.ultraGroupBox12.Location = new System.Drawing.Point(5, 38);
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Size = new System.Drawing.Size(374, 112);
            this.ultraGroupBox12.TabIndex = 13;
            this.ultraGroupBox12.Text = "Export Log";
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(238, 73);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(118, 28);
            this.ultraButton4.TabIndex = 6;
            this.ultraButton4.Text = "Export";
            this.ultraButton4.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ultraTextEditor4
            // 
            appearance101.BackColor = System.Drawing.Color.Transparent;
            this.ultraTextEditor4.Appearance = appearance101;
            this.ultraTextEditor4.BackColor = System.Drawing.Color.Transparent;
            editorButton14.Key = "Del";
            editorButton15.Key = "Sel";
            this.ultraTextEditor4.ButtonsRight.Add(editorButton14);
            this.ultraTextEditor4.ButtonsRight.Add(editorButton15);
            this.ultraTextEditor4.Location = new System.Drawing.Point(13, 41);
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.ReadOnly = true;
            this.ultraTextEditor4.Size = new System.Drawing.Size(344, 21);
            this.ultraTextEditor4.TabIndex = 5;
            this.ultraTextEditor4.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLogPath_EditorButtonClick);
            // 
            // ultraLabel50
            // 
            this.ultraLabel50.Location = new System.Drawing.Point(13, 19);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(172, 16);
            this.ultraLabel50.TabIndex = 0;
            this.ultraLabel50.Text = "Select path to save log";
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "RecordLogUpTo", true));
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(288, 9);
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
        }
    }
}
