#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanteVex.Forms;
using LanteVex.Common;

using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

#endregion

namespace CYVANO.RMS.Heartland.Forms
{
    /// <summary>
    /// To Manage Configurations
    /// </summary>
    public partial class frmConfiguration : DRADETO.Welvodor.Forms.frmBase
    {
		private void InitializeComponentPart2()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton9 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            //
            //ultraTabPageControl31
            //
            this.ultraTabPageControl31.Controls.Add(this.ugCardType);
            this.ultraTabPageControl31.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl31.Name = "ultraTabPageControl31";
            this.ultraTabPageControl31.Size = new System.Drawing.Size(490, 221);

            //
            //ugCardType
            //
            this.ugCardType.DataMember = "";
            this.ugCardType.DataSource = this.lstCardType;
            this.ugCardType.Location = new System.Drawing.Point(2, 4);
            this.ugCardType.Name = "ugCardType";
            this.ugCardType.Size = new System.Drawing.Size(485, 168);
            this.ugCardType.TabIndex = 0;
            this.ugCardType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCardType_InitializeLayout);
            this.ugCardType.Load += new System.EventHandler(this.ugCardType_Load);
            //
            //ultraTabPageControl5
            //
            this.ultraTabPageControl5.Controls.Add(this.grpExportLog);
            this.ultraTabPageControl5.Controls.Add(this.dtpLog);
            this.ultraTabPageControl5.Controls.Add(this.chkReclog);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel34);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(490, 221);
            //
            //grpExportLog
            //
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.grpExportLog.Appearance = appearance3;
            this.grpExportLog.Controls.Add(this.btnExport);
            this.grpExportLog.Controls.Add(this.txtLogPath);
            this.grpExportLog.Controls.Add(this.ultraLabel35);
            this.grpExportLog.Location = new System.Drawing.Point(5, 38);
            this.grpExportLog.Name = "grpExportLog";
            this.grpExportLog.Size = new System.Drawing.Size(374, 112);
            this.grpExportLog.TabIndex = 13;
            this.grpExportLog.Text = "Export Log";
            //
            //btnExport
            //
            this.btnExport.Location = new System.Drawing.Point(238, 73);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(118, 28);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            //
            //txtLogPath
            //
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.txtLogPath.Appearance = appearance4;
            this.txtLogPath.BackColor = System.Drawing.Color.Transparent;
            editorButton3.Appearance = appearance5;
            editorButton3.Appearance.Image = resources.GetObject("appearance14.Image");
            editorButton3.Key = "Del";
            editorButton4.Appearance = appearance6;
            editorButton4.Appearance.Image = resources.GetObject("appearance15.Image");
            editorButton4.Key = "Sel";
            this.txtLogPath.ButtonsRight.Add(editorButton3);
            this.txtLogPath.ButtonsRight.Add(editorButton4);
            this.txtLogPath.Location = new System.Drawing.Point(13, 41);
            this.txtLogPath.Name = "txtLogPath";
            this.txtLogPath.ReadOnly = true;
            this.txtLogPath.Size = new System.Drawing.Size(344, 21);
            this.txtLogPath.TabIndex = 5;
            this.txtLogPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLogPath_EditorButtonClick);
            //
            //ultraLabel35
            //
            this.ultraLabel35.Location = new System.Drawing.Point(13, 19);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(172, 16);
            this.ultraLabel35.TabIndex = 0;
            this.ultraLabel35.Text = "Select path to save log";
            //
            //dtpLog
            //
            this.dtpLog.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "RecordLogUpTo", true));
            this.dtpLog.Location = new System.Drawing.Point(288, 9);
            this.dtpLog.Name = "dtpLog";
            this.dtpLog.Size = new System.Drawing.Size(92, 21);
            this.dtpLog.TabIndex = 15;
            this.dtpLog.Value = null;
            this.dtpLog.Visible = false;
            this.dtpLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpLog_KeyDown);
            //
            //chkReclog
            //
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.chkReclog.Appearance = appearance7;
            this.chkReclog.BackColor = System.Drawing.Color.Transparent;
            this.chkReclog.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkReclog.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReclog.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.recSource, "RecordLog", true));
            this.chkReclog.Location = new System.Drawing.Point(5, 9);
            this.chkReclog.Name = "chkReclog";
            this.chkReclog.Size = new System.Drawing.Size(101, 20);
            this.chkReclog.TabIndex = 12;
            this.chkReclog.Text = "Enable Log";
            this.chkReclog.CheckedChanged += new System.EventHandler(this.chkReclog_CheckedChanged);
            //
            //ultraLabel34
            //
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel34.Appearance = appearance8;
            this.ultraLabel34.Location = new System.Drawing.Point(228, 9);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(54, 15);
            this.ultraLabel34.TabIndex = 14;
            this.ultraLabel34.Text = "Up to:";
            this.ultraLabel34.Visible = false;
            //
            //ultraTabPageControl3
            //
            this.ultraTabPageControl3.Controls.Add(this.ultraTabControl3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(490, 221);
            //
            //ultraTabControl3
            //
            this.ultraTabControl3.Controls.Add(this.ultraTabSharedControlsPage3);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl13);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl14);
            this.ultraTabControl3.Location = new System.Drawing.Point(3, 3);
            this.ultraTabControl3.Name = "ultraTabControl3";
            this.ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl3.Size = new System.Drawing.Size(485, 170);
            this.ultraTabControl3.TabIndex = 5;
            ultraTab1.TabPage = this.ultraTabPageControl13;
            ultraTab1.Text = "Variables";
            ultraTab2.TabPage = this.ultraTabPageControl14;
            ultraTab2.Text = "Fields on Receipt";
            this.ultraTabControl3.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            //
            //ultraTabSharedControlsPage3
            //
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(481, 144);
            //
            //ultraTabPageControl32
            //
            this.ultraTabPageControl32.Controls.Add(this.txtCBTender1);
            this.ultraTabPageControl32.Controls.Add(this.ultraLabel53);
            this.ultraTabPageControl32.Controls.Add(this.txtFSTender1);
            this.ultraTabPageControl32.Controls.Add(this.txtFSN1);
            this.ultraTabPageControl32.Controls.Add(this.ultraLabel55);
            this.ultraTabPageControl32.Controls.Add(this.ultraLabel56);
            this.ultraTabPageControl32.Location = new System.Drawing.Point(1, 43);
            this.ultraTabPageControl32.Name = "ultraTabPageControl32";
            this.ultraTabPageControl32.Size = new System.Drawing.Size(490, 221);
            //
            //txtCBTender1
            //
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.txtCBTender1.Appearance = appearance9;
            this.txtCBTender1.BackColor = System.Drawing.Color.Transparent;
            this.txtCBTender1.ButtonsRight.Add(editorButton5);
            this.txtCBTender1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "CBTenderCode", true));
            this.txtCBTender1.Location = new System.Drawing.Point(172, 99);
            this.txtCBTender1.Name = "txtCBTender1";
            this.txtCBTender1.ReadOnly = true;
            this.txtCBTender1.Size = new System.Drawing.Size(195, 21);
            this.txtCBTender1.TabIndex = 29;
            this.txtCBTender1.Tag = "  ";
            this.txtCBTender1.Visible = false;
            this.txtCBTender1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCBTender1_EditorButtonClick);
            this.txtCBTender1.EditorSpinButtonClick += new Infragistics.Win.UltraWinEditors.SpinButtonClickEventHandler(this.txtCBTender1_EditorSpinButtonClick);
            //
            //ultraLabel53
            //
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel53.Appearance = appearance10;
            this.ultraLabel53.Location = new System.Drawing.Point(8, 99);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(158, 21);
            this.ultraLabel53.TabIndex = 26;
            this.ultraLabel53.Text = "Cash Benefit tender type :";
            this.ultraLabel53.Visible = false;
            //
            //txtFSTender1
            //
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.txtFSTender1.Appearance = appearance11;
            this.txtFSTender1.BackColor = System.Drawing.Color.Transparent;
            appearance12.Image = "Delete.BMP";
            editorButton6.Appearance = appearance12;
            editorButton6.Key = "Del";
            appearance13.Image = "DrillDown.ico";
            editorButton7.Appearance = appearance13;
            editorButton7.Key = "Sel";
            this.txtFSTender1.ButtonsRight.Add(editorButton6);
            this.txtFSTender1.ButtonsRight.Add(editorButton7);
            this.txtFSTender1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FSTenderCode", true));
            this.txtFSTender1.ImageList = this.imageList1;
            this.txtFSTender1.Location = new System.Drawing.Point(154, 7);
            this.txtFSTender1.Name = "txtFSTender1";
            this.txtFSTender1.ReadOnly = true;
            this.txtFSTender1.Size = new System.Drawing.Size(195, 21);
            this.txtFSTender1.TabIndex = 25;
            this.txtFSTender1.Tag = "  ";
            this.txtFSTender1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFSTender1_EditorButtonClick);
            //
            //imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "DrillDown.ico");
            this.imageList1.Images.SetKeyName(1, "Delete.BMP");
            //
            //txtFSN1
            //
            this.txtFSN1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "FSNNumber", true));
            this.txtFSN1.Location = new System.Drawing.Point(172, 126);
            this.txtFSN1.Name = "txtFSN1";
            this.txtFSN1.Size = new System.Drawing.Size(195, 21);
            this.txtFSN1.TabIndex = 30;
            this.txtFSN1.Tag = "  ";
            this.txtFSN1.Visible = false;
            //
            //ultraLabel55
            //
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel55.Appearance = appearance14;
            this.ultraLabel55.Location = new System.Drawing.Point(8, 130);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(158, 21);
            this.ultraLabel55.TabIndex = 27;
            this.ultraLabel55.Text = "FSN Number :";
            this.ultraLabel55.Visible = false;
            //
            //ultraLabel56
            //
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel56.Appearance = appearance15;
            this.ultraLabel56.Location = new System.Drawing.Point(6, 13);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(135, 21);
            this.ultraLabel56.TabIndex = 28;
            this.ultraLabel56.Text = "Food Stamp tender type :";
            //
            //ultraTabPageControl20
            //
            this.ultraTabPageControl20.Controls.Add(this.ultraCheckEditor4);
            this.ultraTabPageControl20.Controls.Add(this.ultraButton1);
            this.ultraTabPageControl20.Controls.Add(this.ultraButton2);
            this.ultraTabPageControl20.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            this.ultraTabPageControl20.Size = new System.Drawing.Size(575, 209);
            //
            //ultraCheckEditor4
            //
            this.ultraCheckEditor4.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableSessionVariable", true));
            this.ultraCheckEditor4.Location = new System.Drawing.Point(2, 3);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(317, 19);
            this.ultraCheckEditor4.TabIndex = 4;
            this.ultraCheckEditor4.Text = "Enable session variables to print on RMS Receipt";
            //
            //ultraButton1
            //
            appearance16.Image = resources.GetObject("appearance25.Image");
            this.ultraButton1.Appearance = appearance16;
            this.ultraButton1.Location = new System.Drawing.Point(545, 173);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(27, 31);
            this.ultraButton1.TabIndex = 7;
            this.ultraButton1.Click += new System.EventHandler(this.btnDown_Click);
            //
            //ultraButton2
            //
            appearance17.Image = resources.GetObject("appearance26.Image");
            this.ultraButton2.Appearance = appearance17;
            this.ultraButton2.Location = new System.Drawing.Point(545, 28);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(27, 31);
            this.ultraButton2.TabIndex = 6;
            this.ultraButton2.Click += new System.EventHandler(this.btnUp_Click);
            //
            //ultraTabPageControl21
            //
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor5);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor6);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor9);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor8);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor7);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor10);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor16);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor17);
            this.ultraTabPageControl21.Controls.Add(this.ultraCheckEditor18);
            this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl21.Name = "ultraTabPageControl21";
            this.ultraTabPageControl21.Size = new System.Drawing.Size(575, 209);
            //
            //ultraCheckEditor5
            //
            this.ultraCheckEditor5.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor5.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFEMV", true));
            this.ultraCheckEditor5.Location = new System.Drawing.Point(200, 8);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor5.TabIndex = 16;
            this.ultraCheckEditor5.Text = "EMV :";
            //
            //ultraCheckEditor6
            //
            this.ultraCheckEditor6.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor6.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFCashBack", true));
            this.ultraCheckEditor6.Location = new System.Drawing.Point(6, 152);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor6.TabIndex = 15;
            this.ultraCheckEditor6.Text = "Cash Back :";
            this.ultraCheckEditor6.Visible = false;
            //
            //ultraCheckEditor9
            //
            this.ultraCheckEditor9.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor9.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFGiftCardBalance", true));
            this.ultraCheckEditor9.Location = new System.Drawing.Point(6, 132);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor9.TabIndex = 15;
            this.ultraCheckEditor9.Text = "Card Balance :";
            //
            //ultraCheckEditor8
            //
            this.ultraCheckEditor8.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor8.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFCardNo", true));
            this.ultraCheckEditor8.Location = new System.Drawing.Point(6, 112);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor8.TabIndex = 14;
            this.ultraCheckEditor8.Text = "Card Number :";
            //
            //ultraCheckEditor7
            //
            this.ultraCheckEditor7.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor7.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFAuthCode", true));
            this.ultraCheckEditor7.Location = new System.Drawing.Point(6, 93);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor7.TabIndex = 13;
            this.ultraCheckEditor7.Text = "Auth Code :";
            //
            //ultraCheckEditor10
            //
            this.ultraCheckEditor10.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor10.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFAmtOfPurchase", true));
            this.ultraCheckEditor10.Location = new System.Drawing.Point(6, 73);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor10.TabIndex = 12;
            this.ultraCheckEditor10.Text = "Amount of purchase:";
            //
            //ultraCheckEditor16
            //
            this.ultraCheckEditor16.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor16.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor16.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFFormOfPay", true));
            this.ultraCheckEditor16.Location = new System.Drawing.Point(6, 51);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor16.TabIndex = 11;
            this.ultraCheckEditor16.Text = "Form of payment :";
            //
            //ultraCheckEditor17
            //
            this.ultraCheckEditor17.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor17.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor17.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor17.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFTranDate", true));
            this.ultraCheckEditor17.Location = new System.Drawing.Point(6, 29);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor17.TabIndex = 9;
            this.ultraCheckEditor17.Text = "Transaction date:";
            //
            //ultraCheckEditor18
            //
            this.ultraCheckEditor18.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor18.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor18.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor18.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFDBAAddress", true));
            this.ultraCheckEditor18.Location = new System.Drawing.Point(6, 8);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor18.TabIndex = 8;
            this.ultraCheckEditor18.Text = "Store address :";
            //
            //ultraTabPageControl29
            //
            this.ultraTabPageControl29.Controls.Add(this.rrAdvGrid2);
            this.ultraTabPageControl29.Controls.Add(this.ultraCheckEditor21);
            this.ultraTabPageControl29.Controls.Add(this.ultraButton5);
            this.ultraTabPageControl29.Controls.Add(this.ultraButton6);
            this.ultraTabPageControl29.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl29.Name = "ultraTabPageControl29";
            this.ultraTabPageControl29.Size = new System.Drawing.Size(471, 144);
            //
            //rrAdvGrid2
            //
            this.rrAdvGrid2.DataMember = "";
            this.rrAdvGrid2.DataSource = null;
            this.rrAdvGrid2.Location = new System.Drawing.Point(5, 28);
            this.rrAdvGrid2.Name = "rrAdvGrid2";
            this.rrAdvGrid2.Size = new System.Drawing.Size(410, 103);
            this.rrAdvGrid2.TabIndex = 8;

            //
            //ultraCheckEditor21
            //
            this.ultraCheckEditor21.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor21.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor21.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor21.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableSessionVariable", true));
            this.ultraCheckEditor21.Location = new System.Drawing.Point(2, 3);
            this.ultraCheckEditor21.Name = "ultraCheckEditor21";
            this.ultraCheckEditor21.Size = new System.Drawing.Size(317, 19);
            this.ultraCheckEditor21.TabIndex = 4;
            this.ultraCheckEditor21.Text = "Enable session variables to print on RMS Receipt";
            //
            //ultraButton5
            //
            appearance18.Image = resources.GetObject("appearance27.Image");
            this.ultraButton5.Appearance = appearance18;
            this.ultraButton5.Location = new System.Drawing.Point(418, 100);
            this.ultraButton5.Name = "ultraButton5";
            this.ultraButton5.Size = new System.Drawing.Size(27, 31);
            this.ultraButton5.TabIndex = 7;

            //
            //ultraButton6
            //
            appearance19.Image = resources.GetObject("appearance28.Image");
            this.ultraButton6.Appearance = appearance19;
            this.ultraButton6.Location = new System.Drawing.Point(418, 28);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.Size = new System.Drawing.Size(27, 31);
            this.ultraButton6.TabIndex = 6;
            //
            //ultraTabPageControl30
            //
            this.ultraTabPageControl30.Controls.Add(this.ultraCheckEditor22);
            this.ultraTabPageControl30.Controls.Add(this.ultraCheckEditor23);
            this.ultraTabPageControl30.Controls.Add(this.ultraCheckEditor24);
            this.ultraTabPageControl30.Controls.Add(this.ultraCheckEditor25);
            this.ultraTabPageControl30.Controls.Add(this.ultraCheckEditor26);
            this.ultraTabPageControl30.Controls.Add(this.ultraCheckEditor27);
            this.ultraTabPageControl30.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl30.Name = "ultraTabPageControl30";
            this.ultraTabPageControl30.Size = new System.Drawing.Size(471, 144);
            //
            //ultraCheckEditor22
            //
            this.ultraCheckEditor22.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor22.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor22.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor22.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFEMV", true));
            this.ultraCheckEditor22.Location = new System.Drawing.Point(160, 8);
            this.ultraCheckEditor22.Name = "ultraCheckEditor22";
            this.ultraCheckEditor22.Size = new System.Drawing.Size(98, 19);
            this.ultraCheckEditor22.TabIndex = 17;
            this.ultraCheckEditor22.Text = "EMV :";
            //
            //ultraCheckEditor23
            //
            this.ultraCheckEditor23.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor23.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor23.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor23.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFAuthCode", true));
            this.ultraCheckEditor23.Location = new System.Drawing.Point(6, 93);
            this.ultraCheckEditor23.Name = "ultraCheckEditor23";
            this.ultraCheckEditor23.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor23.TabIndex = 13;
            this.ultraCheckEditor23.Text = "Auth Code :";
            //
            //ultraCheckEditor24
            //
            this.ultraCheckEditor24.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor24.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor24.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor24.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFAmtOfPurchase", true));
            this.ultraCheckEditor24.Location = new System.Drawing.Point(6, 73);
            this.ultraCheckEditor24.Name = "ultraCheckEditor24";
            this.ultraCheckEditor24.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor24.TabIndex = 12;
            this.ultraCheckEditor24.Text = "Amount of purchase:";
            //
            //ultraCheckEditor25
            //
            this.ultraCheckEditor25.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor25.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor25.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor25.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFFormOfPay", true));
            this.ultraCheckEditor25.Location = new System.Drawing.Point(6, 51);
            this.ultraCheckEditor25.Name = "ultraCheckEditor25";
            this.ultraCheckEditor25.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor25.TabIndex = 11;
            this.ultraCheckEditor25.Text = "Form of payment :";
            //
            //ultraCheckEditor26
            //
            this.ultraCheckEditor26.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor26.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor26.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor26.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFTranDate", true));
            this.ultraCheckEditor26.Location = new System.Drawing.Point(6, 29);
            this.ultraCheckEditor26.Name = "ultraCheckEditor26";
            this.ultraCheckEditor26.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor26.TabIndex = 9;
            this.ultraCheckEditor26.Text = "Transaction date:";
            //
            //ultraCheckEditor27
            //
            this.ultraCheckEditor27.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor27.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor27.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor27.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFDBAAddress", true));
            this.ultraCheckEditor27.Location = new System.Drawing.Point(6, 8);
            this.ultraCheckEditor27.Name = "ultraCheckEditor27";
            this.ultraCheckEditor27.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor27.TabIndex = 8;
            this.ultraCheckEditor27.Text = "Store address :";
            //
            //txtTender
            //
            editorButton8.Appearance = appearance20;
            editorButton8.Appearance.Image = resources.GetObject("appearance29.Image");
            editorButton8.Key = "Del";
            editorButton9.Appearance = appearance21;
            editorButton9.Appearance.Image = "DrillDown.ico";
            editorButton9.Key = "Sel";
            this.txtTender.ButtonsRight.Add(editorButton8);
            this.txtTender.ButtonsRight.Add(editorButton9);
            this.txtTender.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "TenderTypeCode", true));
            this.txtTender.Location = new System.Drawing.Point(95, 275);
            this.txtTender.Name = "txtTender";
            this.txtTender.Size = new System.Drawing.Size(239, 21);
            this.txtTender.TabIndex = 45;
            this.txtTender.Visible = false;
            this.txtTender.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtTender_EditorButtonClick);
            //
            //ultraLabel13
            //
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance22;
            this.ultraLabel13.Location = new System.Drawing.Point(-14, 280);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(103, 21);
            this.ultraLabel13.TabIndex = 44;
            this.ultraLabel13.Text = "Card Tender :";
            this.ultraLabel13.Visible = false;
            //
            //cmdOK
            //
            this.cmdOK.Location = new System.Drawing.Point(342, 272);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(79, 24);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            //
            //cmdCancel
            //
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(427, 272);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 24);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // ultraTextEditor6
            // 
            this.ultraTextEditor6.Location = new System.Drawing.Point(110, 74);
            this.ultraTextEditor6.Name = "ultraTextEditor6";
            this.ultraTextEditor6.Size = new System.Drawing.Size(198, 21);
            this.ultraTextEditor6.TabIndex = 1;
            // 
            // ultraTextEditor7
            // 
            this.ultraTextEditor7.Location = new System.Drawing.Point(110, 45);
            this.ultraTextEditor7.Name = "ultraTextEditor7";
            this.ultraTextEditor7.Size = new System.Drawing.Size(198, 21);
            this.ultraTextEditor7.TabIndex = 1;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(9, 78);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(95, 15);
            this.ultraLabel10.TabIndex = 0;
            this.ultraLabel10.Text = "Heartland DNS 2:";
            // 
            // ultraTextEditor8
            // 
            this.ultraTextEditor8.Location = new System.Drawing.Point(110, 15);
            this.ultraTextEditor8.Name = "ultraTextEditor8";
            this.ultraTextEditor8.Size = new System.Drawing.Size(198, 21);
            this.ultraTextEditor8.TabIndex = 1;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(9, 49);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(95, 15);
            this.ultraLabel11.TabIndex = 0;
            this.ultraLabel11.Text = "Heartland DNS 1:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(9, 18);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel12.TabIndex = 0;
            this.ultraLabel12.Text = "Merchant ID:";
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(490, 221);
            // 
            // ultraTabControl1
            // 
            
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl31);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl32);
            this.ultraTabControl1.Location = new System.Drawing.Point(5, 2);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.ScrollButtons = Infragistics.Win.UltraWinTabs.TabScrollButtons.None;
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(494, 267);
            this.ultraTabControl1.TabIndex = 0;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            ultraTab3.Key = "General";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "General";
            ultraTab4.Key = "RS";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Register Settings";
            ultraTab4.Visible = false;
            ultraTab5.Key = "[CT]";
            ultraTab5.TabPage = this.ultraTabPageControl31;
            ultraTab5.Text = "Card Type";
            ultraTab5.Visible = false;
            ultraTab6.Key = "LD";
            ultraTab6.TabPage = this.ultraTabPageControl5;
            ultraTab6.Text = "Event Log";
            ultraTab7.Key = "SV";
            ultraTab7.TabPage = this.ultraTabPageControl3;
            ultraTab7.Text = "Session Variables";
            ultraTab8.TabPage = this.ultraTabPageControl32;
            ultraTab8.Text = "EBT Settings";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            this.ultraTabControl1.TabsPerRow = 4;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ChkRetrunLimit);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel33);
            this.ultraTabPageControl6.Controls.Add(this.cmbCvv);
            this.ultraTabPageControl6.Controls.Add(this.cmbAvs);
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl6.Controls.Add(this.chkAVS);
            this.ultraTabPageControl6.Controls.Add(this.chkCardApp);
            this.ultraTabPageControl6.Controls.Add(this.chkLive);
            this.ultraTabPageControl6.Controls.Add(this.txtConnTimeout);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel32);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel29);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl6.Enabled = false;
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(670, 182);
            // 
            // ChkRetrunLimit
            // 
            
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ChkRetrunLimit.Appearance = appearance23;
            this.ChkRetrunLimit.BackColor = System.Drawing.Color.Transparent;
            this.ChkRetrunLimit.BackColorInternal = System.Drawing.Color.Transparent;
            this.ChkRetrunLimit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChkRetrunLimit.Location = new System.Drawing.Point(17, 196);
            this.ChkRetrunLimit.Name = "ChkRetrunLimit";
            this.ChkRetrunLimit.Size = new System.Drawing.Size(237, 26);
            this.ChkRetrunLimit.TabIndex = 38;
            this.ChkRetrunLimit.Text = "Cancel transaction if cashier return limit is exceeded";
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(234, 25);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(28, 21);
            this.ultraLabel33.TabIndex = 37;
            this.ultraLabel33.Text = "Sec";
            // 
            // cmbCvv
            // 
            this.cmbCvv.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "CVV", true));
            this.cmbCvv.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCvv.Location = new System.Drawing.Point(214, 133);
            this.cmbCvv.Name = "cmbCvv";
            this.cmbCvv.Size = new System.Drawing.Size(100, 21);
            this.cmbCvv.TabIndex = 7;
            this.cmbCvv.SelectionChanged += new System.EventHandler(this.cmbCvv_SelectionChanged);
            // 
            // cmbAvs
            // 
            this.cmbAvs.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "AVS", true));
            this.cmbAvs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAvs.Location = new System.Drawing.Point(214, 106);
            this.cmbAvs.Name = "cmbAvs";
            this.cmbAvs.Size = new System.Drawing.Size(100, 21);
            this.cmbAvs.TabIndex = 6;
            this.cmbAvs.SelectionChanged += new System.EventHandler(this.cmbAvs_SelectionChanged);
            // 
            // ultraGroupBox2
            // 
            
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance24;
            this.ultraGroupBox2.Controls.Add(this.chkSaveToken);
            this.ultraGroupBox2.Controls.Add(this.cmbToken);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox2.Controls.Add(this.chkEnableToken);
            this.ultraGroupBox2.Location = new System.Drawing.Point(323, 12);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(257, 196);
            this.ultraGroupBox2.TabIndex = 9;
            this.ultraGroupBox2.Text = "Token Settings";
            // 
            // chkSaveToken
            // 
            this.chkSaveToken.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaveToken.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableSaveToken", true));
            this.chkSaveToken.Location = new System.Drawing.Point(11, 90);
            this.chkSaveToken.Name = "chkSaveToken";
            this.chkSaveToken.Size = new System.Drawing.Size(235, 38);
            this.chkSaveToken.TabIndex = 11;
            this.chkSaveToken.Text = "Enable Customer tokens to be automatically stored for all credit card transactions where a customer is set.";
            this.chkSaveToken.CheckedChanged += new System.EventHandler(this.chkSaveToken_CheckedChanged);

            // 
            // cmbToken
            // 
            this.cmbToken.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "TokenType", true));
            this.cmbToken.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbToken.Location = new System.Drawing.Point(150, 147);
            this.cmbToken.Name = "cmbToken";
            this.cmbToken.Size = new System.Drawing.Size(100, 21);
            this.cmbToken.TabIndex = 12;
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Location = new System.Drawing.Point(7, 148);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(127, 21);
            this.ultraLabel28.TabIndex = 33;
            this.ultraLabel28.Text = "Token Type:";

        }
	}
}
