using System;

namespace CYVANO.RMS.Heartland.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win;
    public partial class frmConfiguration
    {
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();






            appearance102.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableToken.Appearance = appearance102;
            this.chkEnableToken.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableToken.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkEnableToken.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableToken.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableToken", true));
            this.chkEnableToken.Location = new System.Drawing.Point(12, 23);
            this.chkEnableToken.Name = "chkEnableToken";
            this.chkEnableToken.Size = new System.Drawing.Size(237, 50);
            this.chkEnableToken.TabIndex = 10;
            this.chkEnableToken.Text = "Allow Customer Tokens to be reused. Tokens are stored on-demand using “Get Custome" +
                "r Detail” Custom POS button ";
            this.chkEnableToken.CheckedChanged += new System.EventHandler(this.chkEnableToken_CheckedChanged);
            appearance103.BackColor = System.Drawing.Color.Transparent;
            this.chkAVS.Appearance = appearance103;
            this.chkAVS.BackColor = System.Drawing.Color.Transparent;
            this.chkAVS.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAVS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAVS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "AskToCancelIfAVSNotMatch", true));
            this.chkAVS.Location = new System.Drawing.Point(17, 157);
            this.chkAVS.Name = "chkAVS";
            this.chkAVS.Size = new System.Drawing.Size(237, 30);
            this.chkAVS.TabIndex = 8;
            this.chkAVS.Text = "Ask to cancel transaction if AVS or CVV not does match";
            appearance104.BackColor = System.Drawing.Color.Transparent;
            this.chkCardApp.Appearance = appearance104;
            this.chkCardApp.BackColor = System.Drawing.Color.Transparent;
            this.chkCardApp.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkCardApp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCardApp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "CloseAfterCardApproved", true));
            this.chkCardApp.Location = new System.Drawing.Point(17, 73);
            this.chkCardApp.Name = "chkCardApp";
            this.chkCardApp.Size = new System.Drawing.Size(238, 20);
            this.chkCardApp.TabIndex = 5;
            this.chkCardApp.Text = "Close card approval screen automatically";
            appearance105.BackColor = System.Drawing.Color.Transparent;
            this.chkLive.Appearance = appearance105;
            this.chkLive.BackColor = System.Drawing.Color.Transparent;
            this.chkLive.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkLive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "WorkOnLive", true));
            this.chkLive.Location = new System.Drawing.Point(17, 48);
            this.chkLive.Name = "chkLive";
            this.chkLive.Size = new System.Drawing.Size(238, 15);
            this.chkLive.TabIndex = 4;
            this.chkLive.Text = "Work on Live settings";

            this.txtConnTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "ConnectionTimeOut", true));
            this.txtConnTimeout.Location = new System.Drawing.Point(182, 21);
            this.txtConnTimeout.MaxValue = 999;
            this.txtConnTimeout.MinValue = 0;
            this.txtConnTimeout.Name = "txtConnTimeout";
            this.txtConnTimeout.Nullable = true;
            this.txtConnTimeout.NullText = "0";
            this.txtConnTimeout.PromptChar = ' ';
            this.txtConnTimeout.Size = new System.Drawing.Size(52, 21);
            this.txtConnTimeout.TabIndex = 3;
            this.txtConnTimeout.Value = null;
            this.txtConnTimeout.AfterExitEditMode += new System.EventHandler(this.txtConnTimeout_AfterExitEditMode);
            // 
            // ultraLabel32
            // 
            appearance106.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel32.Appearance = appearance106;
            this.ultraLabel32.Location = new System.Drawing.Point(17, 138);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(187, 21);
            this.ultraLabel32.TabIndex = 0;
            this.ultraLabel32.Text = "CVV:";
            // 
            // ultraLabel29
            // 
            appearance107.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel29.Appearance = appearance107;
            this.ultraLabel29.Location = new System.Drawing.Point(17, 111);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(187, 21);
            this.ultraLabel29.TabIndex = 0;
            this.ultraLabel29.Text = "Address Verification Service (AVS):";
            // 
            // ultraLabel1
            // 
            appearance108.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance108;
            this.ultraLabel1.Location = new System.Drawing.Point(17, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(153, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Banctek Connection Timeout:";
            this.ultraTabPageControl7.Controls.Add(this.txtTestGiftDNS2);
            this.ultraTabPageControl7.Controls.Add(this.txtTestDNS2);
            this.ultraTabPageControl7.Controls.Add(this.txtTestGiftDNS1);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl7.Controls.Add(this.txtTestDNS1);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl7.Controls.Add(this.txtTestMID);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl7.Enabled = false;
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(670, 182);
            // 
            // txtTestGiftDNS2
            // 
            this.txtTestGiftDNS2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "GiftDNS2", true));
            this.txtTestGiftDNS2.Location = new System.Drawing.Point(154, 141);
            this.txtTestGiftDNS2.Name = "txtTestGiftDNS2";
            this.txtTestGiftDNS2.Size = new System.Drawing.Size(230, 21);
            this.txtTestGiftDNS2.TabIndex = 7;
            // 
            // txtTestDNS2
            // 
            this.txtTestDNS2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "DNS2", true));
            this.txtTestDNS2.Location = new System.Drawing.Point(154, 82);
            this.txtTestDNS2.Name = "txtTestDNS2";
            this.txtTestDNS2.Size = new System.Drawing.Size(230, 21);
            this.txtTestDNS2.TabIndex = 5;
            // 
            // txtTestGiftDNS1
            // 
            this.txtTestGiftDNS1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "GiftDNS1", true));
            this.txtTestGiftDNS1.Location = new System.Drawing.Point(154, 112);
            this.txtTestGiftDNS1.Name = "txtTestGiftDNS1";
            this.txtTestGiftDNS1.Size = new System.Drawing.Size(230, 21);
            this.txtTestGiftDNS1.TabIndex = 6;
            // 
            // ultraLabel22
            // 
            appearance109.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel22.Appearance = appearance109;
            this.ultraLabel22.Location = new System.Drawing.Point(9, 145);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(114, 15);
            this.ultraLabel22.TabIndex = 0;
            this.ultraLabel22.Text = "Banctek Gift DNS 2:";
            // 
            // txtTestDNS1
            // 
            this.txtTestDNS1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "DNS1", true));
            this.txtTestDNS1.Location = new System.Drawing.Point(154, 53);
            this.txtTestDNS1.Name = "txtTestDNS1";
            this.txtTestDNS1.Size = new System.Drawing.Size(230, 21);
            this.txtTestDNS1.TabIndex = 4;
            // 
            // ultraLabel9
            // 
            appearance110.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance110;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 86);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(95, 15);
            this.ultraLabel9.TabIndex = 0;
            this.ultraLabel9.Text = "Banctek DNS 2:";
            // 
            // ultraLabel21
            // 
            appearance111.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance111;
            this.ultraLabel21.Location = new System.Drawing.Point(9, 116);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(114, 17);
            this.ultraLabel21.TabIndex = 0;
            this.ultraLabel21.Text = "Banctek Gift DNS 1:";
            // 
            // txtTestMID
            // 
            this.txtTestMID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "MerchantID", true));
            this.txtTestMID.Location = new System.Drawing.Point(154, 23);
            this.txtTestMID.Name = "txtTestMID";
            this.txtTestMID.Size = new System.Drawing.Size(230, 21);
            this.txtTestMID.TabIndex = 3;
            // 
            // ultraLabel6
            // 
            appearance112.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance112;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 57);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(95, 15);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Banctek DNS 1:";
            // 
            // ultraLabel5
            // 
            appearance113.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance113;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 26);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Merchant ID:";
            this.ultraTabPageControl8.Controls.Add(this.chkEnableNETePayLive);
            this.ultraTabPageControl8.Controls.Add(this.ultraNumericEditor1);
            this.ultraTabPageControl8.Controls.Add(this.txtLiveGiftDNS2);
            this.ultraTabPageControl8.Controls.Add(this.txtLiveGiftDNS1);
            this.ultraTabPageControl8.Controls.Add(this.txtLiveDNS2);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl8.Controls.Add(this.txtLiveDNS1);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl8.Controls.Add(this.txtLiveMID);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl8.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl8.Enabled = false;
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(670, 182);
            // 
            // chkEnableNETePayLive
            // 
            appearance114.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableNETePayLive.Appearance = appearance114;
            this.chkEnableNETePayLive.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableNETePayLive.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkEnableNETePayLive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableNETePayLive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableNETePayOnLive", true));
            this.chkEnableNETePayLive.Location = new System.Drawing.Point(9, 201);
            this.chkEnableNETePayLive.Name = "chkEnableNETePayLive";
            this.chkEnableNETePayLive.Size = new System.Drawing.Size(238, 15);
            this.chkEnableNETePayLive.TabIndex = 9;
            this.chkEnableNETePayLive.Text = "Enable NETePay ";
            this.chkEnableNETePayLive.Visible = false;
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "PurchaseLimit", true));
            this.ultraNumericEditor1.FormatString = "c";
            this.ultraNumericEditor1.Location = new System.Drawing.Point(278, 172);
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Nullable = true;
            this.ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditor1.PromptChar = ' ';
            this.ultraNumericEditor1.Size = new System.Drawing.Size(106, 21);
            this.ultraNumericEditor1.TabIndex = 8;
            // 
            // txtLiveGiftDNS2
            // 
            this.txtLiveGiftDNS2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "LiveGiftDNS2", true));
            this.txtLiveGiftDNS2.Location = new System.Drawing.Point(154, 141);
            this.txtLiveGiftDNS2.Name = "txtLiveGiftDNS2";
            this.txtLiveGiftDNS2.Size = new System.Drawing.Size(230, 21);
            this.txtLiveGiftDNS2.TabIndex = 7;
            // 
            // txtLiveGiftDNS1
            // 
            this.txtLiveGiftDNS1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "LiveGiftDNS1", true));
            this.txtLiveGiftDNS1.Location = new System.Drawing.Point(154, 112);
            this.txtLiveGiftDNS1.Name = "txtLiveGiftDNS1";
            this.txtLiveGiftDNS1.Size = new System.Drawing.Size(230, 21);
            this.txtLiveGiftDNS1.TabIndex = 6;
            // 
            // txtLiveDNS2
            // 
            this.txtLiveDNS2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "LiveDNS2", true));
            this.txtLiveDNS2.Location = new System.Drawing.Point(154, 82);
            this.txtLiveDNS2.Name = "txtLiveDNS2";
            this.txtLiveDNS2.Size = new System.Drawing.Size(230, 21);
            this.txtLiveDNS2.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            appearance115.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance115;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 173);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(162, 21);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Maximum Purchase Limit";
            // 
            // ultraLabel24
            // 
            appearance116.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance116;
            this.ultraLabel24.Location = new System.Drawing.Point(9, 145);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(115, 17);
            this.ultraLabel24.TabIndex = 2;
            this.ultraLabel24.Text = "Banctek Gift DNS 2:";
            // 
            // txtLiveDNS1
            // 
            this.txtLiveDNS1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "LiveDNS1", true));
            this.txtLiveDNS1.Location = new System.Drawing.Point(154, 53);
            this.txtLiveDNS1.Name = "txtLiveDNS1";
            this.txtLiveDNS1.Size = new System.Drawing.Size(230, 21);
            this.txtLiveDNS1.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            appearance117.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance117;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 15);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Banctek DNS 2:";
            // 
            // ultraLabel23
            // 
            appearance118.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel23.Appearance = appearance118;
            this.ultraLabel23.Location = new System.Drawing.Point(9, 116);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(115, 17);
            this.ultraLabel23.TabIndex = 2;
            this.ultraLabel23.Text = "Banctek Gift DNS 1:";
            // 
            // txtLiveMID
            // 
            this.txtLiveMID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "LiveMerchantID", true));
            this.txtLiveMID.Location = new System.Drawing.Point(154, 23);
            this.txtLiveMID.Name = "txtLiveMID";
            this.txtLiveMID.Size = new System.Drawing.Size(230, 21);
            this.txtLiveMID.TabIndex = 3;
            // 
            // ultraLabel7
            // 
            appearance119.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance119;
            this.ultraLabel7.Location = new System.Drawing.Point(9, 57);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(95, 15);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "Banctek DNS 1:";
            // 
            // ultraLabel8
            // 
            appearance120.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance120;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 26);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel8.TabIndex = 3;
            this.ultraLabel8.Text = "Merchant ID:";
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel37);
            this.ultraTabPageControl9.Controls.Add(this.ChkEnableCVV);
            this.ultraTabPageControl9.Controls.Add(this.ultraGroupBox10);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl9.Controls.Add(this.txtLastTran);
            this.ultraTabPageControl9.Controls.Add(this.chkAskSign);
            this.ultraTabPageControl9.Controls.Add(this.chkredoSign);
            this.ultraTabPageControl9.Controls.Add(this.chkExpMsg);
            this.ultraTabPageControl9.Controls.Add(this.cmbBeep);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl9.Enabled = false;
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(670, 182);
            appearance121.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel37.Appearance = appearance121;
            this.ultraLabel37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel37.Location = new System.Drawing.Point(2, 213);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(576, 21);
            this.ultraLabel37.TabIndex = 58;
            this.ultraLabel37.Text = "Note : Pinpad settings are applied for Magtek IPAD and IDTECH Sign&&Pay only.";
            appearance122.BackColor = System.Drawing.Color.Transparent;
            this.ChkEnableCVV.Appearance = appearance122;
            this.ChkEnableCVV.BackColor = System.Drawing.Color.Transparent;
            this.ChkEnableCVV.BackColorInternal = System.Drawing.Color.Transparent;
            this.ChkEnableCVV.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChkEnableCVV.Checked = true;
            this.ChkEnableCVV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkEnableCVV.Location = new System.Drawing.Point(6, 121);
            this.ChkEnableCVV.Name = "ChkEnableCVV";
            this.ChkEnableCVV.Size = new System.Drawing.Size(309, 25);
            this.ChkEnableCVV.TabIndex = 34;
            this.ChkEnableCVV.Text = "*Disable CVV for manual card entry on IPAD";
            this.ChkEnableCVV.Visible = false;

            appearance123.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox10.Appearance = appearance123;
            this.ultraGroupBox10.Controls.Add(this.optPromptAll);
            this.ultraGroupBox10.Controls.Add(this.optPromptSplit);
            this.ultraGroupBox10.Controls.Add(this.optDonotPromptAmt);
            this.ultraGroupBox10.Location = new System.Drawing.Point(6, 22);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(345, 86);
            this.ultraGroupBox10.TabIndex = 29;
            this.ultraGroupBox10.Text = "Tender Amount Confirmation";
            // 
            // optPromptAll
            // 
            this.optPromptAll.Location = new System.Drawing.Point(8, 60);
            this.optPromptAll.Name = "optPromptAll";
            this.optPromptAll.Size = new System.Drawing.Size(308, 19);
            this.optPromptAll.TabIndex = 32;
            this.optPromptAll.TabStop = true;
            this.optPromptAll.Text = "*Confirm amounts for all tenders";
            this.optPromptAll.UseVisualStyleBackColor = true;
            this.optPromptAll.CheckedChanged += new System.EventHandler(this.optPromptAll_CheckedChanged);

            // 
            // optPromptSplit
            // 
            this.optPromptSplit.Location = new System.Drawing.Point(8, 38);
            this.optPromptSplit.Name = "optPromptSplit";
            this.optPromptSplit.Size = new System.Drawing.Size(308, 19);
            this.optPromptSplit.TabIndex = 31;
            this.optPromptSplit.TabStop = true;
            this.optPromptSplit.Text = "*Confirm amounts only for split tenders";
            this.optPromptSplit.UseVisualStyleBackColor = true;
            this.optPromptSplit.CheckedChanged += new System.EventHandler(this.optPromptSplit_CheckedChanged);
            // 
            // optDonotPromptAmt
            // 
            this.optDonotPromptAmt.Location = new System.Drawing.Point(8, 18);
            this.optDonotPromptAmt.Name = "optDonotPromptAmt";
            this.optDonotPromptAmt.Size = new System.Drawing.Size(308, 19);
            this.optDonotPromptAmt.TabIndex = 30;
            this.optDonotPromptAmt.TabStop = true;
            this.optDonotPromptAmt.Text = "*Do not confirm amount";
            this.optDonotPromptAmt.UseVisualStyleBackColor = true;
            this.optDonotPromptAmt.CheckedChanged += new System.EventHandler(this.optDonotPromptAmt_CheckedChanged);
            // 
            // ultraLabel14
            // 
            appearance124.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance124;
            this.ultraLabel14.Location = new System.Drawing.Point(299, 195);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(133, 12);
            this.ultraLabel14.TabIndex = 7;
            this.ultraLabel14.Text = "*From last transaction(s) :";
            this.ultraLabel14.Visible = false;
            // 
            // txtLastTran
            // 
            this.txtLastTran.FormatString = "";
            this.txtLastTran.Location = new System.Drawing.Point(438, 195);
            this.txtLastTran.Name = "txtLastTran";
            this.txtLastTran.PromptChar = ' ';
            this.txtLastTran.Size = new System.Drawing.Size(113, 21);
            this.txtLastTran.TabIndex = 55;
            this.txtLastTran.Value = 100;
            this.txtLastTran.Visible = false;
            // 
            // chkAskSign
            // 
            appearance125.BackColor = System.Drawing.Color.Transparent;
            this.chkAskSign.Appearance = appearance125;
            this.chkAskSign.BackColor = System.Drawing.Color.Transparent;
            this.chkAskSign.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAskSign.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAskSign.Checked = true;
            this.chkAskSign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAskSign.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "AskSignForStoreAc", true));
            this.chkAskSign.Location = new System.Drawing.Point(7, 144);
            this.chkAskSign.Name = "chkAskSign";
            this.chkAskSign.Size = new System.Drawing.Size(309, 25);
            this.chkAskSign.TabIndex = 33;
            this.chkAskSign.Text = "*Ask signature for store account transactions";
            this.chkAskSign.Visible = false;
            // 
            // chkredoSign
            // 
            appearance126.BackColor = System.Drawing.Color.Transparent;
            this.chkredoSign.Appearance = appearance126;
            this.chkredoSign.BackColor = System.Drawing.Color.Transparent;
            this.chkredoSign.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkredoSign.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkredoSign.Checked = true;
            this.chkredoSign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkredoSign.Location = new System.Drawing.Point(6, 96);
            this.chkredoSign.Name = "chkredoSign";
            this.chkredoSign.Size = new System.Drawing.Size(309, 25);
            this.chkredoSign.TabIndex = 33;
            this.chkredoSign.Text = "*Prompt cashier to redo signature when signature is blank";
            // 
            // chkExpMsg
            // 
            appearance127.BackColor = System.Drawing.Color.Transparent;
            this.chkExpMsg.Appearance = appearance127;
            this.chkExpMsg.BackColor = System.Drawing.Color.Transparent;
            this.chkExpMsg.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkExpMsg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExpMsg.Checked = true;
            this.chkExpMsg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpMsg.Location = new System.Drawing.Point(2, 195);
            this.chkExpMsg.Name = "chkExpMsg";
            this.chkExpMsg.Size = new System.Drawing.Size(225, 16);
            this.chkExpMsg.TabIndex = 54;
            this.chkExpMsg.Text = "*Display pinpad expiry message";
            this.chkExpMsg.Visible = false;
            // 
            // cmbBeep
            // 
            this.cmbBeep.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbBeep.Location = new System.Drawing.Point(117, 171);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Size = new System.Drawing.Size(110, 21);
            this.cmbBeep.TabIndex = 57;
            this.cmbBeep.Visible = false;
            // 
            // ultraLabel4
            // 
            appearance128.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance128;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 171);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(109, 21);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "*Beep:";
            this.ultraLabel4.Visible = false;
            this.ultraTabPageControl10.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl10.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraGroupBox1
            // 
            appearance129.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance129;
            this.ultraGroupBox1.Controls.Add(this.chkMerchantCopy);
            this.ultraGroupBox1.Controls.Add(this.chkCustomerCopy);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 107);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(556, 44);
            this.ultraGroupBox1.TabIndex = 46;
            this.ultraGroupBox1.Text = "Receipt Option";
            // 
            // chkMerchantCopy
            // 
            this.chkMerchantCopy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "PrintMerchantCopy", true));
            this.chkMerchantCopy.Location = new System.Drawing.Point(298, 17);
            this.chkMerchantCopy.Name = "chkMerchantCopy";
            this.chkMerchantCopy.Size = new System.Drawing.Size(252, 21);
            this.chkMerchantCopy.TabIndex = 48;
            this.chkMerchantCopy.Text = "Print merchant copy";
            // 
            // chkCustomerCopy
            // 
            this.chkCustomerCopy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "PrintCustomerCopy", true));
            this.chkCustomerCopy.Location = new System.Drawing.Point(13, 17);
            this.chkCustomerCopy.Name = "chkCustomerCopy";
            this.chkCustomerCopy.Size = new System.Drawing.Size(279, 21);
            this.chkCustomerCopy.TabIndex = 47;
            this.chkCustomerCopy.Text = "Print customer copy";
            // 
            // ultraGroupBox5
            // 
            appearance130.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox5.Appearance = appearance130;
            this.ultraGroupBox5.Controls.Add(this.rbDoNot);
            this.ultraGroupBox5.Controls.Add(this.chkPriview);
            this.ultraGroupBox5.Controls.Add(this.rbAuto);
            this.ultraGroupBox5.Controls.Add(this.rbAsk);
            this.ultraGroupBox5.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(556, 99);
            this.ultraGroupBox5.TabIndex = 41;
            this.ultraGroupBox5.Text = "Printing Option";
            // 
            // rbDoNot
            // 
            this.rbDoNot.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "DoNotPrint", true));
            this.rbDoNot.Location = new System.Drawing.Point(11, 36);
            this.rbDoNot.Name = "rbDoNot";
            this.rbDoNot.Size = new System.Drawing.Size(319, 16);
            this.rbDoNot.TabIndex = 43;
            this.rbDoNot.TabStop = true;
            this.rbDoNot.Text = "Do not print receipt";
            this.rbDoNot.UseVisualStyleBackColor = true;
            this.rbDoNot.CheckedChanged += new System.EventHandler(this.rbDoNot_CheckedChanged);
            // 
            // chkPriview
            // 
            this.chkPriview.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "DisplayPreview", true));
            this.chkPriview.Location = new System.Drawing.Point(12, 14);
            this.chkPriview.Name = "chkPriview";
            this.chkPriview.Size = new System.Drawing.Size(272, 20);
            this.chkPriview.TabIndex = 42;
            this.chkPriview.Text = "Display preview";
            // 
            // rbAuto
            // 
            this.rbAuto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "AutomaticallyPrint", true));
            this.rbAuto.Location = new System.Drawing.Point(11, 73);
            this.rbAuto.Name = "rbAuto";
            this.rbAuto.Size = new System.Drawing.Size(319, 26);
            this.rbAuto.TabIndex = 45;
            this.rbAuto.TabStop = true;
            this.rbAuto.Text = "Print receipt automatically after each transaction";
            this.rbAuto.UseVisualStyleBackColor = true;
            this.rbAuto.CheckedChanged += new System.EventHandler(this.rbAuto_CheckedChanged);
            // 
            // rbAsk
            // 
            this.rbAsk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "AfterAskingPrint", true));
            this.rbAsk.Location = new System.Drawing.Point(11, 51);
            this.rbAsk.Name = "rbAsk";
            this.rbAsk.Size = new System.Drawing.Size(319, 26);
            this.rbAsk.TabIndex = 44;
            this.rbAsk.TabStop = true;
            this.rbAsk.Text = "Print receipt only after asking the cashier";
            this.rbAsk.UseVisualStyleBackColor = true;
            this.rbAsk.CheckedChanged += new System.EventHandler(this.rbAsk_CheckedChanged);
            this.ultraTabPageControl11.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl11.Enabled = false;
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(670, 182);
            // 
            // ultraGroupBox3
            // 
            appearance131.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearance131;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox3.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox3.Controls.Add(this.rdMerchant);
            this.ultraGroupBox3.Controls.Add(this.rdDefault);
            this.ultraGroupBox3.Location = new System.Drawing.Point(8, 9);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(495, 159);
            this.ultraGroupBox3.TabIndex = 1;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox4.Controls.Add(this.chkOutOfScope);
            this.ultraGroupBox4.Controls.Add(this.dtpSch);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox4.Controls.Add(this.rdSch);
            this.ultraGroupBox4.Controls.Add(this.rdManually);
            this.ultraGroupBox4.Location = new System.Drawing.Point(33, 66);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(429, 80);
            this.ultraGroupBox4.TabIndex = 1;
            // 
            // chkOutOfScope
            // 
            this.chkOutOfScope.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EMV", true));
            this.chkOutOfScope.Location = new System.Drawing.Point(126, 8);
            this.chkOutOfScope.Name = "chkOutOfScope";
            this.chkOutOfScope.Size = new System.Drawing.Size(252, 21);
            this.chkOutOfScope.TabIndex = 49;
            this.chkOutOfScope.Text = "Settle Batch By EMV";
            this.chkOutOfScope.Visible = false;
            // 
            // dtpSch
            // 
            this.dtpSch.CustomFormat = "HH:mm";
            this.dtpSch.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "SchTime", true));
            this.dtpSch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSch.Location = new System.Drawing.Point(224, 37);
            this.dtpSch.Name = "dtpSch";
            this.dtpSch.ShowUpDown = true;
            this.dtpSch.Size = new System.Drawing.Size(60, 20);
            this.dtpSch.TabIndex = 7;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(126, 38);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(92, 18);
            this.ultraLabel15.TabIndex = 3;
            this.ultraLabel15.Text = "Every Day at :";
            // 
            // rdSch
            // 
            this.rdSch.AutoSize = true;
            this.rdSch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "BanctekSchedule", true));
            this.rdSch.Location = new System.Drawing.Point(18, 39);
            this.rdSch.Name = "rdSch";
            this.rdSch.Size = new System.Drawing.Size(76, 17);
            this.rdSch.TabIndex = 6;
            this.rdSch.TabStop = true;
            this.rdSch.Text = "Scheduled";
            this.rdSch.UseVisualStyleBackColor = true;
            this.rdSch.CheckedChanged += new System.EventHandler(this.rdSch_CheckedChanged);
            // 
            // rdManually
            // 
            this.rdManually.AutoSize = true;
            this.rdManually.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "BanctekManual", true));
            this.rdManually.Location = new System.Drawing.Point(18, 17);
            this.rdManually.Name = "rdManually";
            this.rdManually.Size = new System.Drawing.Size(67, 17);
            this.rdManually.TabIndex = 5;
            this.rdManually.TabStop = true;
            this.rdManually.Text = "Manually";
            this.rdManually.UseVisualStyleBackColor = true;
            this.rdManually.CheckedChanged += new System.EventHandler(this.rdManually_CheckedChanged);
            // 
            // rdMerchant
            // 
            this.rdMerchant.AutoSize = true;
            this.rdMerchant.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "BanctekMerchantInitiated", true));
            this.rdMerchant.Location = new System.Drawing.Point(19, 49);
            this.rdMerchant.Name = "rdMerchant";
            this.rdMerchant.Size = new System.Drawing.Size(110, 17);
            this.rdMerchant.TabIndex = 4;
            this.rdMerchant.TabStop = true;
            this.rdMerchant.Text = "Merchant Initiated";
            this.rdMerchant.UseVisualStyleBackColor = true;
            this.rdMerchant.CheckedChanged += new System.EventHandler(this.rdMerchant_CheckedChanged);
            // 
            // rdDefault
            // 
            this.rdDefault.AutoSize = true;
            this.rdDefault.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "BanctekDefault", true));
            this.rdDefault.Location = new System.Drawing.Point(19, 12);
            this.rdDefault.Name = "rdDefault";
            this.rdDefault.Size = new System.Drawing.Size(102, 17);
            this.rdDefault.TabIndex = 3;
            this.rdDefault.TabStop = true;
            this.rdDefault.Text = "Banctek Default";
            this.rdDefault.UseVisualStyleBackColor = true;
            this.rdDefault.CheckedChanged += new System.EventHandler(this.rdDefault_CheckedChanged);
            this.ultraTabPageControl12.Controls.Add(this.txtGiftTenderType);
            this.ultraTabPageControl12.Controls.Add(this.txtTenderType);
            this.ultraTabPageControl12.Controls.Add(this.txtGiftItem);
            this.ultraTabPageControl12.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl12.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl12.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(1, 83);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(670, 182);
            // 
            // txtGiftTenderType
            // 
            appearance132.BackColor = System.Drawing.Color.Transparent;
            this.txtGiftTenderType.Appearance = appearance132;
            this.txtGiftTenderType.BackColor = System.Drawing.Color.Transparent;
            this.txtGiftTenderType.ButtonsRight.Add(editorButton1);
            this.txtGiftTenderType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "GiftTenderCode", true));
            this.txtGiftTenderType.Location = new System.Drawing.Point(158, 115);
            this.txtGiftTenderType.Name = "txtGiftTenderType";
            this.txtGiftTenderType.ReadOnly = true;
            this.txtGiftTenderType.Size = new System.Drawing.Size(195, 21);
            this.txtGiftTenderType.TabIndex = 20;
            this.txtGiftTenderType.Tag = "";
            this.txtGiftTenderType.Visible = false;
            this.txtGiftTenderType.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtGiftTenderType_EditorButtonClick);
            // 
            // txtTenderType
            // 
            appearance133.BackColor = System.Drawing.Color.Transparent;
            this.txtTenderType.Appearance = appearance133;
            this.txtTenderType.BackColor = System.Drawing.Color.Transparent;
            this.txtTenderType.ButtonsRight.Add(editorButton2);
            this.txtTenderType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "TenderTypeCode", true));
            this.txtTenderType.Location = new System.Drawing.Point(158, 87);
            this.txtTenderType.Name = "txtTenderType";
            this.txtTenderType.ReadOnly = true;
            this.txtTenderType.Size = new System.Drawing.Size(195, 21);
            this.txtTenderType.TabIndex = 18;
            this.txtTenderType.Tag = "";
            this.txtTenderType.Visible = false;
            this.txtTenderType.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtTenderType_EditorButtonClick);
            // 
            // txtGiftItem
            // 
            appearance134.BackColor = System.Drawing.Color.Transparent;
            this.txtGiftItem.Appearance = appearance134;
            this.txtGiftItem.BackColor = System.Drawing.Color.Transparent;
            appearance135.Image = "Delete.BMP";
            editorButton3.Appearance = appearance135;
            editorButton3.Key = "Del";
            appearance136.Image = "DrillDown.ico";
            editorButton4.Appearance = appearance136;
            editorButton4.Key = "Sel";
            this.txtGiftItem.ButtonsRight.Add(editorButton3);
            this.txtGiftItem.ButtonsRight.Add(editorButton4);
            this.txtGiftItem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "GiftItemCode", true));
            this.txtGiftItem.ImageList = this.imageList1;
            this.txtGiftItem.Location = new System.Drawing.Point(120, 30);
            this.txtGiftItem.Name = "txtGiftItem";
            this.txtGiftItem.ReadOnly = true;
            this.txtGiftItem.Size = new System.Drawing.Size(535, 21);
            this.txtGiftItem.TabIndex = 3;
            this.txtGiftItem.Tag = " ";
            // 
            // ultraLabel26
            // 
            appearance137.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel26.Appearance = appearance137;
            this.ultraLabel26.Location = new System.Drawing.Point(11, 118);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(108, 18);
            this.ultraLabel26.TabIndex = 8;
            this.ultraLabel26.Text = "Gift Tender type :";
            this.ultraLabel26.Visible = false;
            // 
            // ultraLabel25
            // 
            appearance138.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel25.Appearance = appearance138;
            this.ultraLabel25.Location = new System.Drawing.Point(11, 15);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(135, 21);
            this.ultraLabel25.TabIndex = 8;
            this.ultraLabel25.Text = "Gift Issue/Reload Item:";
            // 
            // ultraLabel17
            // 
            appearance139.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance139;
            this.ultraLabel17.Location = new System.Drawing.Point(11, 91);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(108, 21);
            this.ultraLabel17.TabIndex = 8;
            this.ultraLabel17.Text = "Banctek Tender type :";
            this.ultraLabel17.Visible = false;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.txtCBTender);
            this.ultraTabPageControl15.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl15.Controls.Add(this.txtFSTender);
        }
    }
}
