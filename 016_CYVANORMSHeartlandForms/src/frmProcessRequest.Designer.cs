namespace CYVANO.RMS.Heartland.Forms
{
    partial class frmProcessRequest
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lbl_devstate1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAuthOrdId = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.txtCashBack = new System.Windows.Forms.Label();
            this.lblCashbackAmt = new System.Windows.Forms.Label();
            this.lblApprovalCode = new System.Windows.Forms.Label();
            this.txtApprovalCode = new System.Windows.Forms.Label();
            this.lblCardType = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.Label();
            this.lblResulttext = new System.Windows.Forms.Label();
            this.lblAmt = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.txtAmt = new System.Windows.Forms.Label();
            this.AvailBalVal = new System.Windows.Forms.Label();
            this.lblAvailBaltxt = new System.Windows.Forms.Label();
            this.GrpAVSCVV = new Infragistics.Win.Misc.UltraGroupBox();
            this.CvvResVal = new System.Windows.Forms.Label();
            this.CvvResLabel = new System.Windows.Forms.Label();
            this.AvsResVal = new System.Windows.Forms.Label();
            this.AvsResLabel = new System.Windows.Forms.Label();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.picSign = new System.Windows.Forms.PictureBox();
            this.grpCVVAVS = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblNoteMsg = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblappcode = new Infragistics.Win.Misc.UltraLabel();
            this.lblNote = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblZipM = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddressM = new Infragistics.Win.Misc.UltraLabel();
            this.lblCVVM = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnVoid = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFinish = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAVSCVV)).BeginInit();
            this.GrpAVSCVV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCVVAVS)).BeginInit();
            this.grpCVVAVS.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_devstate1
            // 
            this.lbl_devstate1.AutoSize = true;
            this.lbl_devstate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_devstate1.Location = new System.Drawing.Point(12, 9);
            this.lbl_devstate1.Name = "lbl_devstate1";
            this.lbl_devstate1.Size = new System.Drawing.Size(233, 13);
            this.lbl_devstate1.TabIndex = 0;
            this.lbl_devstate1.Text = "CYVANO RMS Heartland Payment Processing";
            this.lbl_devstate1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAuthOrdId);
            this.groupBox1.Controls.Add(this.lblError);
            this.groupBox1.Controls.Add(this.txtCashBack);
            this.groupBox1.Controls.Add(this.lblCashbackAmt);
            this.groupBox1.Controls.Add(this.lblApprovalCode);
            this.groupBox1.Controls.Add(this.txtApprovalCode);
            this.groupBox1.Controls.Add(this.lblCardType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCardNo);
            this.groupBox1.Controls.Add(this.lblResulttext);
            this.groupBox1.Controls.Add(this.lblAmt);
            this.groupBox1.Controls.Add(this.lblResult);
            this.groupBox1.Controls.Add(this.txtAmt);
            this.groupBox1.Location = new System.Drawing.Point(4, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 202);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // txtAuthOrdId
            // 
            this.txtAuthOrdId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuthOrdId.Location = new System.Drawing.Point(90, 169);
            this.txtAuthOrdId.Name = "txtAuthOrdId";
            this.txtAuthOrdId.Size = new System.Drawing.Size(104, 20);
            this.txtAuthOrdId.TabIndex = 22;
            // 
            // lblError
            // 
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.Location = new System.Drawing.Point(12, 120);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(427, 35);
            this.lblError.TabIndex = 21;
            // 
            // txtCashBack
            // 
            this.txtCashBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashBack.Location = new System.Drawing.Point(316, 20);
            this.txtCashBack.Name = "txtCashBack";
            this.txtCashBack.Size = new System.Drawing.Size(123, 20);
            this.txtCashBack.TabIndex = 20;
            // 
            // lblCashbackAmt
            // 
            this.lblCashbackAmt.AutoSize = true;
            this.lblCashbackAmt.Location = new System.Drawing.Point(212, 20);
            this.lblCashbackAmt.Name = "lblCashbackAmt";
            this.lblCashbackAmt.Size = new System.Drawing.Size(100, 13);
            this.lblCashbackAmt.TabIndex = 19;
            this.lblCashbackAmt.Text = "Cashback Amount :";
            // 
            // lblApprovalCode
            // 
            this.lblApprovalCode.AutoSize = true;
            this.lblApprovalCode.Location = new System.Drawing.Point(7, 52);
            this.lblApprovalCode.Name = "lblApprovalCode";
            this.lblApprovalCode.Size = new System.Drawing.Size(83, 13);
            this.lblApprovalCode.TabIndex = 18;
            this.lblApprovalCode.Text = "Approval Code :";
            // 
            // txtApprovalCode
            // 
            this.txtApprovalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApprovalCode.Location = new System.Drawing.Point(90, 52);
            this.txtApprovalCode.Name = "txtApprovalCode";
            this.txtApprovalCode.Size = new System.Drawing.Size(104, 20);
            this.txtApprovalCode.TabIndex = 17;
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(212, 52);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(75, 13);
            this.lblCardType.TabIndex = 16;
            this.lblCardType.Text = "Card Number :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "AuthOrdId :";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNo.Location = new System.Drawing.Point(293, 52);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(134, 20);
            this.txtCardNo.TabIndex = 15;
            // 
            // lblResulttext
            // 
            this.lblResulttext.AutoSize = true;
            this.lblResulttext.Location = new System.Drawing.Point(7, 86);
            this.lblResulttext.Name = "lblResulttext";
            this.lblResulttext.Size = new System.Drawing.Size(43, 13);
            this.lblResulttext.TabIndex = 11;
            this.lblResulttext.Text = "Result :";
            // 
            // lblAmt
            // 
            this.lblAmt.AutoSize = true;
            this.lblAmt.Location = new System.Drawing.Point(7, 20);
            this.lblAmt.Name = "lblAmt";
            this.lblAmt.Size = new System.Drawing.Size(49, 13);
            this.lblAmt.TabIndex = 10;
            this.lblAmt.Text = "Amount :";
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(90, 86);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(349, 20);
            this.lblResult.TabIndex = 8;
            // 
            // txtAmt
            // 
            this.txtAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmt.Location = new System.Drawing.Point(90, 20);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(104, 20);
            this.txtAmt.TabIndex = 7;
            // 
            // AvailBalVal
            // 
            this.AvailBalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvailBalVal.Location = new System.Drawing.Point(113, 203);
            this.AvailBalVal.Name = "AvailBalVal";
            this.AvailBalVal.Size = new System.Drawing.Size(175, 20);
            this.AvailBalVal.TabIndex = 20;
            // 
            // lblAvailBaltxt
            // 
            this.lblAvailBaltxt.AutoSize = true;
            this.lblAvailBaltxt.Location = new System.Drawing.Point(12, 203);
            this.lblAvailBaltxt.Name = "lblAvailBaltxt";
            this.lblAvailBaltxt.Size = new System.Drawing.Size(98, 13);
            this.lblAvailBaltxt.TabIndex = 19;
            this.lblAvailBaltxt.Text = "Available Balance :";
            // 
            // GrpAVSCVV
            // 
            this.GrpAVSCVV.Controls.Add(this.CvvResVal);
            this.GrpAVSCVV.Controls.Add(this.CvvResLabel);
            this.GrpAVSCVV.Controls.Add(this.AvsResVal);
            this.GrpAVSCVV.Controls.Add(this.AvsResLabel);
            this.GrpAVSCVV.Location = new System.Drawing.Point(5, 416);
            this.GrpAVSCVV.Name = "GrpAVSCVV";
            this.GrpAVSCVV.Size = new System.Drawing.Size(444, 44);
            this.GrpAVSCVV.TabIndex = 13;
            this.GrpAVSCVV.Visible = false;
            // 
            // CvvResVal
            // 
            this.CvvResVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CvvResVal.Location = new System.Drawing.Point(257, 14);
            this.CvvResVal.Name = "CvvResVal";
            this.CvvResVal.Size = new System.Drawing.Size(136, 23);
            this.CvvResVal.TabIndex = 22;
            // 
            // CvvResLabel
            // 
            this.CvvResLabel.AutoSize = true;
            this.CvvResLabel.Location = new System.Drawing.Point(221, 14);
            this.CvvResLabel.Name = "CvvResLabel";
            this.CvvResLabel.Size = new System.Drawing.Size(37, 13);
            this.CvvResLabel.TabIndex = 23;
            this.CvvResLabel.Text = "CVV  :";
            // 
            // AvsResVal
            // 
            this.AvsResVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvsResVal.Location = new System.Drawing.Point(46, 14);
            this.AvsResVal.Name = "AvsResVal";
            this.AvsResVal.Size = new System.Drawing.Size(141, 23);
            this.AvsResVal.TabIndex = 21;
            // 
            // AvsResLabel
            // 
            this.AvsResLabel.AutoSize = true;
            this.AvsResLabel.Location = new System.Drawing.Point(6, 14);
            this.AvsResLabel.Name = "AvsResLabel";
            this.AvsResLabel.Size = new System.Drawing.Size(34, 13);
            this.AvsResLabel.TabIndex = 21;
            this.AvsResLabel.Text = "AVS :";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraLabel3.Location = new System.Drawing.Point(5, 229);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(650, 1);
            this.ultraLabel3.TabIndex = 21;
            // 
            // picSign
            // 
            this.picSign.BackColor = System.Drawing.Color.White;
            this.picSign.Location = new System.Drawing.Point(454, 4);
            this.picSign.Name = "picSign";
            this.picSign.Size = new System.Drawing.Size(201, 128);
            this.picSign.TabIndex = 22;
            this.picSign.TabStop = false;
            // 
            // grpCVVAVS
            // 
            this.grpCVVAVS.Controls.Add(this.lblNoteMsg);
            this.grpCVVAVS.Controls.Add(this.ultraLabel1);
            this.grpCVVAVS.Controls.Add(this.lblappcode);
            this.grpCVVAVS.Controls.Add(this.lblNote);
            this.grpCVVAVS.Controls.Add(this.ultraLabel15);
            this.grpCVVAVS.Controls.Add(this.lblZipM);
            this.grpCVVAVS.Controls.Add(this.ultraLabel13);
            this.grpCVVAVS.Controls.Add(this.lblAddressM);
            this.grpCVVAVS.Controls.Add(this.lblCVVM);
            this.grpCVVAVS.Controls.Add(this.ultraLabel11);
            this.grpCVVAVS.Controls.Add(this.lbl1);
            this.grpCVVAVS.Location = new System.Drawing.Point(4, 235);
            this.grpCVVAVS.Name = "grpCVVAVS";
            this.grpCVVAVS.Size = new System.Drawing.Size(440, 173);
            this.grpCVVAVS.TabIndex = 27;
            this.grpCVVAVS.Visible = false;
            // 
            // lblNoteMsg
            // 
            this.lblNoteMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteMsg.Location = new System.Drawing.Point(48, 134);
            this.lblNoteMsg.Name = "lblNoteMsg";
            this.lblNoteMsg.Size = new System.Drawing.Size(332, 31);
            this.lblNoteMsg.TabIndex = 12;
            this.lblNoteMsg.Text = "CVV OR AVS MISMATCH MAY RESULT IN CHARGE BACK HOW WOULD YOU LIKE TO PROCEED?";
            this.lblNoteMsg.Visible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(202, 34);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(126, 19);
            this.ultraLabel1.TabIndex = 11;
            // 
            // lblappcode
            // 
            this.lblappcode.Location = new System.Drawing.Point(109, 34);
            this.lblappcode.Name = "lblappcode";
            this.lblappcode.Size = new System.Drawing.Size(86, 19);
            this.lblappcode.TabIndex = 10;
            this.lblappcode.Text = "Approval Code:";
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(11, 134);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(35, 27);
            this.lblNote.TabIndex = 9;
            this.lblNote.Text = "Note: ";
            this.lblNote.Visible = false;
            // 
            // ultraLabel15
            // 
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel15.Appearance = appearance1;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(9, 6);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(425, 27);
            this.ultraLabel15.TabIndex = 8;
            this.ultraLabel15.Text = "Credit Card Authorization Status";
            // 
            // lblZipM
            // 
            this.lblZipM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZipM.Location = new System.Drawing.Point(115, 108);
            this.lblZipM.Name = "lblZipM";
            this.lblZipM.Size = new System.Drawing.Size(267, 19);
            this.lblZipM.TabIndex = 7;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(7, 108);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel13.TabIndex = 6;
            this.ultraLabel13.Text = "Zip Matched:";
            // 
            // lblAddressM
            // 
            this.lblAddressM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddressM.Location = new System.Drawing.Point(115, 83);
            this.lblAddressM.Name = "lblAddressM";
            this.lblAddressM.Size = new System.Drawing.Size(267, 19);
            this.lblAddressM.TabIndex = 4;
            // 
            // lblCVVM
            // 
            this.lblCVVM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCVVM.Location = new System.Drawing.Point(115, 58);
            this.lblCVVM.Name = "lblCVVM";
            this.lblCVVM.Size = new System.Drawing.Size(126, 19);
            this.lblCVVM.TabIndex = 5;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(7, 83);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(97, 19);
            this.ultraLabel11.TabIndex = 2;
            this.ultraLabel11.Text = "Address Matched:";
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(7, 58);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(77, 19);
            this.lbl1.TabIndex = 3;
            this.lbl1.Text = "CVV Matched:";
            // 
            // btnVoid
            // 
            this.btnVoid.Location = new System.Drawing.Point(338, 412);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(106, 38);
            this.btnVoid.TabIndex = 28;
            this.btnVoid.Text = "Void Transaction";
            this.btnVoid.Visible = false;
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(573, 299);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 21);
            this.ultraLabel4.TabIndex = 26;
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(549, 236);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(106, 38);
            this.btnFinish.TabIndex = 29;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // frmProcessRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(661, 465);
            this.ControlBox = false;
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.grpCVVAVS);
            this.Controls.Add(this.btnVoid);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.picSign);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.GrpAVSCVV);
            this.Controls.Add(this.AvailBalVal);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblAvailBaltxt);
            this.Controls.Add(this.lbl_devstate1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessRequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmProcessRequest";
            this.Load += new System.EventHandler(this.frmProcessRequest_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAVSCVV)).EndInit();
            this.GrpAVSCVV.ResumeLayout(false);
            this.GrpAVSCVV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCVVAVS)).EndInit();
            this.grpCVVAVS.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_devstate1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblResulttext;
        private System.Windows.Forms.Label lblAmt;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label txtAmt;
        private System.Windows.Forms.Label lblCardType;
        private System.Windows.Forms.Label txtCardNo;
        private System.Windows.Forms.Label lblApprovalCode;
        private System.Windows.Forms.Label txtApprovalCode;
        private System.Windows.Forms.Label txtCashBack;
        private System.Windows.Forms.Label lblCashbackAmt;
        private System.Windows.Forms.Label lblAvailBaltxt;
        private System.Windows.Forms.Label AvailBalVal;
        private Infragistics.Win.Misc.UltraGroupBox GrpAVSCVV;
        private System.Windows.Forms.Label CvvResVal;
        private System.Windows.Forms.Label CvvResLabel;
        private System.Windows.Forms.Label AvsResVal;
        private System.Windows.Forms.Label AvsResLabel;
        private System.Windows.Forms.Label lblError;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Label txtAuthOrdId;
        private System.Windows.Forms.PictureBox picSign;
        private Infragistics.Win.Misc.UltraGroupBox grpCVVAVS;
        private Infragistics.Win.Misc.UltraLabel lblNoteMsg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblappcode;
        private Infragistics.Win.Misc.UltraLabel lblNote;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel lblZipM;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel lblAddressM;
        private Infragistics.Win.Misc.UltraLabel lblCVVM;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private Infragistics.Win.Misc.UltraButton btnVoid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnFinish;
    }
}
