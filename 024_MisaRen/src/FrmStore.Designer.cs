namespace MisaRen
{
    partial class FrmStore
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStore));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.Btn_CreateStore = new Infragistics.Win.Misc.UltraButton();
            this.Btn_Cancel = new Infragistics.Win.Misc.UltraButton();
            this.GrpParentBox = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txt_notes1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnContactPicture = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Btn_AddrCntxt = new Infragistics.Win.Misc.UltraButton();
            this.Chk_PAddr = new System.Windows.Forms.CheckBox();
            this.Btn_Addr = new System.Windows.Forms.Button();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.txt_address = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Btn_Email = new System.Windows.Forms.Label();
            this.Btn_EmailCntxt = new Infragistics.Win.Misc.UltraButton();
            this.Chk_PEmail = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_IMAddr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_WebAddr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Email = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Btn_Phone4Cntxt = new Infragistics.Win.Misc.UltraButton();
            this.Btn_Phone3Cntxt = new Infragistics.Win.Misc.UltraButton();
            this.Btn_Phone2Cntxt = new Infragistics.Win.Misc.UltraButton();
            this.Btn_Phone1Cntxt = new Infragistics.Win.Misc.UltraButton();
            this.txt_Phone4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Phone3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Phone2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Btn_Phone4 = new System.Windows.Forms.Button();
            this.Btn_Phone3 = new System.Windows.Forms.Button();
            this.Btn_Phone2 = new System.Windows.Forms.Button();
            this.Btn_Phone1 = new System.Windows.Forms.Button();
            this.txt_Phone1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_Company = new System.Windows.Forms.Label();
            this.txt_VatId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_RegId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_JobTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_StoreNm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_ContactNm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Btn_Name = new System.Windows.Forms.Button();
            this.FileDialog = new System.Windows.Forms.OpenFileDialog();
            this.GrpParentBox.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_notes1)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IMAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WebAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VatId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RegId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JobTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoreNm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContactNm)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_CreateStore
            // 
            this.Btn_CreateStore.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.Btn_CreateStore.Location = new System.Drawing.Point(576, 436);
            this.Btn_CreateStore.Name = "Btn_CreateStore";
            this.Btn_CreateStore.Size = new System.Drawing.Size(99, 37);
            this.Btn_CreateStore.TabIndex = 30;
            this.Btn_CreateStore.Text = "Create Store";
            this.Btn_CreateStore.Click += new System.EventHandler(this.Btn_CreateStore_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(681, 436);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(99, 37);
            this.Btn_Cancel.TabIndex = 31;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // GrpParentBox
            // 
            this.GrpParentBox.BackColor = System.Drawing.Color.Lavender;
            this.GrpParentBox.Controls.Add(this.Btn_Cancel);
            this.GrpParentBox.Controls.Add(this.groupBox6);
            this.GrpParentBox.Controls.Add(this.Btn_CreateStore);
            this.GrpParentBox.Controls.Add(this.groupBox8);
            this.GrpParentBox.Controls.Add(this.groupBox5);
            this.GrpParentBox.Controls.Add(this.groupBox3);
            this.GrpParentBox.Controls.Add(this.groupBox4);
            this.GrpParentBox.Controls.Add(this.groupBox2);
            this.GrpParentBox.Location = new System.Drawing.Point(3, -1);
            this.GrpParentBox.Name = "GrpParentBox";
            this.GrpParentBox.Size = new System.Drawing.Size(788, 483);
            this.GrpParentBox.TabIndex = 7;
            this.GrpParentBox.TabStop = false;
            this.GrpParentBox.Text = "Store Registration";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txt_notes1);
            this.groupBox6.Location = new System.Drawing.Point(398, 296);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(386, 134);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Notes";
            // 
            // txt_notes1
            // 
            this.txt_notes1.AcceptsReturn = true;
            this.txt_notes1.Location = new System.Drawing.Point(51, 17);
            this.txt_notes1.MaxLength = 100;
            this.txt_notes1.Multiline = true;
            this.txt_notes1.Name = "txt_notes1";
            this.txt_notes1.Size = new System.Drawing.Size(324, 108);
            this.txt_notes1.TabIndex = 29;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnContactPicture);
            this.groupBox8.Location = new System.Drawing.Point(398, 145);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(386, 146);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Photo";
            // 
            // btnContactPicture
            // 
            this.btnContactPicture.BackgroundImage = global::MisaRen.Properties.Resources.afyas_logo;
            this.btnContactPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnContactPicture.Location = new System.Drawing.Point(175, 8);
            this.btnContactPicture.Name = "btnContactPicture";
            this.btnContactPicture.Size = new System.Drawing.Size(200, 130);
            this.btnContactPicture.TabIndex = 28;
            this.btnContactPicture.UseVisualStyleBackColor = true;
            this.btnContactPicture.Click += new System.EventHandler(this.btnContactPicture_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.Btn_AddrCntxt);
            this.groupBox5.Controls.Add(this.Chk_PAddr);
            this.groupBox5.Controls.Add(this.Btn_Addr);
            this.groupBox5.Controls.Add(this.ultraButton6);
            this.groupBox5.Controls.Add(this.txt_address);
            this.groupBox5.Location = new System.Drawing.Point(398, 18);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(386, 127);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Address";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(375, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "*";
            // 
            // Btn_AddrCntxt
            // 
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.Btn_AddrCntxt.Appearance = appearance3;
            this.Btn_AddrCntxt.AutoSize = true;
            this.Btn_AddrCntxt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.Btn_AddrCntxt.Location = new System.Drawing.Point(117, 19);
            this.Btn_AddrCntxt.Name = "Btn_AddrCntxt";
            this.Btn_AddrCntxt.Size = new System.Drawing.Size(26, 26);
            this.Btn_AddrCntxt.TabIndex = 25;
            this.Btn_AddrCntxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnContextMenuAddr_MouseDown);
            // 
            // Chk_PAddr
            // 
            this.Chk_PAddr.AutoSize = true;
            this.Chk_PAddr.Location = new System.Drawing.Point(11, 44);
            this.Chk_PAddr.Name = "Chk_PAddr";
            this.Chk_PAddr.Size = new System.Drawing.Size(100, 17);
            this.Chk_PAddr.TabIndex = 26;
            this.Chk_PAddr.Text = "Primary address";
            this.Chk_PAddr.UseVisualStyleBackColor = true;
            this.Chk_PAddr.CheckedChanged += new System.EventHandler(this.Chk_PAddr_CheckedChanged);
            // 
            // Btn_Addr
            // 
            this.Btn_Addr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Addr.Location = new System.Drawing.Point(6, 19);
            this.Btn_Addr.Name = "Btn_Addr";
            this.Btn_Addr.Size = new System.Drawing.Size(112, 23);
            this.Btn_Addr.TabIndex = 24;
            this.Btn_Addr.Text = "Business...";
            this.Btn_Addr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Addr.UseVisualStyleBackColor = true;
            this.Btn_Addr.Click += new System.EventHandler(this.Btn_Addr_Click);
            // 
            // ultraButton6
            // 
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraButton6.Appearance = appearance7;
            this.ultraButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ultraButton6.Location = new System.Drawing.Point(86, 19);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.Size = new System.Drawing.Size(28, 23);
            this.ultraButton6.TabIndex = 4;
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(158, 13);
            this.txt_address.MaxLength = 100;
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(217, 108);
            this.txt_address.TabIndex = 27;
            this.txt_address.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.Btn_Email);
            this.groupBox3.Controls.Add(this.Btn_EmailCntxt);
            this.groupBox3.Controls.Add(this.Chk_PEmail);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txt_IMAddr);
            this.groupBox3.Controls.Add(this.txt_WebAddr);
            this.groupBox3.Controls.Add(this.txt_Email);
            this.groupBox3.Location = new System.Drawing.Point(6, 178);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(386, 113);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Internet";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(374, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "*";
            // 
            // Btn_Email
            // 
            this.Btn_Email.AutoSize = true;
            this.Btn_Email.Location = new System.Drawing.Point(7, 21);
            this.Btn_Email.Name = "Btn_Email";
            this.Btn_Email.Size = new System.Drawing.Size(41, 13);
            this.Btn_Email.TabIndex = 7;
            this.Btn_Email.Text = "Email...";
            // 
            // Btn_EmailCntxt
            // 
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.Btn_EmailCntxt.Appearance = appearance5;
            this.Btn_EmailCntxt.AutoSize = true;
            this.Btn_EmailCntxt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.Btn_EmailCntxt.Location = new System.Drawing.Point(121, 11);
            this.Btn_EmailCntxt.Name = "Btn_EmailCntxt";
            this.Btn_EmailCntxt.Size = new System.Drawing.Size(26, 26);
            this.Btn_EmailCntxt.TabIndex = 6;
            this.Btn_EmailCntxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnContextEmailMenu_MouseDown);
            // 
            // Chk_PEmail
            // 
            this.Chk_PEmail.AutoSize = true;
            this.Chk_PEmail.Location = new System.Drawing.Point(159, 36);
            this.Chk_PEmail.Name = "Chk_PEmail";
            this.Chk_PEmail.Size = new System.Drawing.Size(88, 17);
            this.Chk_PEmail.TabIndex = 8;
            this.Chk_PEmail.Text = "Primary Email";
            this.Chk_PEmail.UseVisualStyleBackColor = true;
            this.Chk_PEmail.CheckedChanged += new System.EventHandler(this.Chk_PEmail_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(7, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "IM Address :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "Web Page Address :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_IMAddr
            // 
            this.txt_IMAddr.Location = new System.Drawing.Point(157, 81);
            this.txt_IMAddr.MaxLength = 40;
            this.txt_IMAddr.Name = "txt_IMAddr";
            this.txt_IMAddr.Size = new System.Drawing.Size(216, 21);
            this.txt_IMAddr.TabIndex = 11;
            // 
            // txt_WebAddr
            // 
            this.txt_WebAddr.Location = new System.Drawing.Point(157, 54);
            this.txt_WebAddr.MaxLength = 50;
            this.txt_WebAddr.Name = "txt_WebAddr";
            this.txt_WebAddr.Size = new System.Drawing.Size(216, 21);
            this.txt_WebAddr.TabIndex = 10;
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(157, 13);
            this.txt_Email.MaxLength = 50;
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(217, 21);
            this.txt_Email.TabIndex = 7;
            this.txt_Email.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.Btn_Phone4Cntxt);
            this.groupBox4.Controls.Add(this.Btn_Phone3Cntxt);
            this.groupBox4.Controls.Add(this.Btn_Phone2Cntxt);
            this.groupBox4.Controls.Add(this.Btn_Phone1Cntxt);
            this.groupBox4.Controls.Add(this.txt_Phone4);
            this.groupBox4.Controls.Add(this.txt_Phone3);
            this.groupBox4.Controls.Add(this.txt_Phone2);
            this.groupBox4.Controls.Add(this.Btn_Phone4);
            this.groupBox4.Controls.Add(this.Btn_Phone3);
            this.groupBox4.Controls.Add(this.Btn_Phone2);
            this.groupBox4.Controls.Add(this.Btn_Phone1);
            this.groupBox4.Controls.Add(this.txt_Phone1);
            this.groupBox4.Location = new System.Drawing.Point(6, 294);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(386, 135);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Phone Numbers";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(374, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "*";
            // 
            // Btn_Phone4Cntxt
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.Btn_Phone4Cntxt.Appearance = appearance12;
            this.Btn_Phone4Cntxt.AutoSize = true;
            this.Btn_Phone4Cntxt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.Btn_Phone4Cntxt.Location = new System.Drawing.Point(119, 103);
            this.Btn_Phone4Cntxt.Name = "Btn_Phone4Cntxt";
            this.Btn_Phone4Cntxt.Size = new System.Drawing.Size(26, 26);
            this.Btn_Phone4Cntxt.TabIndex = 22;
            this.Btn_Phone4Cntxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnContextMenuPhone4_MouseDown);
            // 
            // Btn_Phone3Cntxt
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.Btn_Phone3Cntxt.Appearance = appearance1;
            this.Btn_Phone3Cntxt.AutoSize = true;
            this.Btn_Phone3Cntxt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.Btn_Phone3Cntxt.Location = new System.Drawing.Point(119, 74);
            this.Btn_Phone3Cntxt.Name = "Btn_Phone3Cntxt";
            this.Btn_Phone3Cntxt.Size = new System.Drawing.Size(26, 26);
            this.Btn_Phone3Cntxt.TabIndex = 19;
            this.Btn_Phone3Cntxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnContextMenuPhone3_MouseDown);
            // 
            // Btn_Phone2Cntxt
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.Btn_Phone2Cntxt.Appearance = appearance2;
            this.Btn_Phone2Cntxt.AutoSize = true;
            this.Btn_Phone2Cntxt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.Btn_Phone2Cntxt.Location = new System.Drawing.Point(119, 46);
            this.Btn_Phone2Cntxt.Name = "Btn_Phone2Cntxt";
            this.Btn_Phone2Cntxt.Size = new System.Drawing.Size(26, 26);
            this.Btn_Phone2Cntxt.TabIndex = 16;
            this.Btn_Phone2Cntxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnContextMenuPhone2_MouseDown);
            // 
            // Btn_Phone1Cntxt
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.Btn_Phone1Cntxt.Appearance = appearance4;
            this.Btn_Phone1Cntxt.AutoSize = true;
            this.Btn_Phone1Cntxt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.Btn_Phone1Cntxt.Location = new System.Drawing.Point(119, 19);
            this.Btn_Phone1Cntxt.Name = "Btn_Phone1Cntxt";
            this.Btn_Phone1Cntxt.Size = new System.Drawing.Size(26, 26);
            this.Btn_Phone1Cntxt.TabIndex = 13;
            this.Btn_Phone1Cntxt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnContextMenuPhone1_MouseDown);
            // 
            // txt_Phone4
            // 
            this.txt_Phone4.Location = new System.Drawing.Point(157, 106);
            this.txt_Phone4.MaxLength = 50;
            this.txt_Phone4.Name = "txt_Phone4";
            this.txt_Phone4.ReadOnly = true;
            this.txt_Phone4.Size = new System.Drawing.Size(216, 21);
            this.txt_Phone4.TabIndex = 23;
            this.txt_Phone4.TabStop = false;
            // 
            // txt_Phone3
            // 
            this.txt_Phone3.Location = new System.Drawing.Point(157, 76);
            this.txt_Phone3.MaxLength = 50;
            this.txt_Phone3.Name = "txt_Phone3";
            this.txt_Phone3.ReadOnly = true;
            this.txt_Phone3.Size = new System.Drawing.Size(216, 21);
            this.txt_Phone3.TabIndex = 20;
            this.txt_Phone3.TabStop = false;
            // 
            // txt_Phone2
            // 
            this.txt_Phone2.Location = new System.Drawing.Point(157, 48);
            this.txt_Phone2.MaxLength = 50;
            this.txt_Phone2.Name = "txt_Phone2";
            this.txt_Phone2.ReadOnly = true;
            this.txt_Phone2.Size = new System.Drawing.Size(216, 21);
            this.txt_Phone2.TabIndex = 17;
            this.txt_Phone2.TabStop = false;
            // 
            // Btn_Phone4
            // 
            this.Btn_Phone4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Phone4.Location = new System.Drawing.Point(6, 103);
            this.Btn_Phone4.Name = "Btn_Phone4";
            this.Btn_Phone4.Size = new System.Drawing.Size(112, 23);
            this.Btn_Phone4.TabIndex = 21;
            this.Btn_Phone4.Text = "Mobile...";
            this.Btn_Phone4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Phone4.UseVisualStyleBackColor = true;
            this.Btn_Phone4.Click += new System.EventHandler(this.Btn_Phone_Click);
            this.Btn_Phone4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPhone_MouseDown);
            // 
            // Btn_Phone3
            // 
            this.Btn_Phone3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Phone3.Location = new System.Drawing.Point(6, 74);
            this.Btn_Phone3.Name = "Btn_Phone3";
            this.Btn_Phone3.Size = new System.Drawing.Size(112, 23);
            this.Btn_Phone3.TabIndex = 18;
            this.Btn_Phone3.Text = "Business Fax...";
            this.Btn_Phone3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Phone3.UseVisualStyleBackColor = true;
            this.Btn_Phone3.Click += new System.EventHandler(this.Btn_Phone_Click);
            this.Btn_Phone3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPhone_MouseDown);
            // 
            // Btn_Phone2
            // 
            this.Btn_Phone2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Phone2.Location = new System.Drawing.Point(6, 46);
            this.Btn_Phone2.Name = "Btn_Phone2";
            this.Btn_Phone2.Size = new System.Drawing.Size(112, 23);
            this.Btn_Phone2.TabIndex = 15;
            this.Btn_Phone2.Text = "Home...";
            this.Btn_Phone2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Phone2.UseVisualStyleBackColor = true;
            this.Btn_Phone2.Click += new System.EventHandler(this.Btn_Phone_Click);
            this.Btn_Phone2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPhone_MouseDown);
            // 
            // Btn_Phone1
            // 
            this.Btn_Phone1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Phone1.Location = new System.Drawing.Point(6, 19);
            this.Btn_Phone1.Name = "Btn_Phone1";
            this.Btn_Phone1.Size = new System.Drawing.Size(112, 23);
            this.Btn_Phone1.TabIndex = 12;
            this.Btn_Phone1.Text = "Business...";
            this.Btn_Phone1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Phone1.UseVisualStyleBackColor = true;
            this.Btn_Phone1.Click += new System.EventHandler(this.Btn_Phone_Click);
            this.Btn_Phone1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPhone_MouseDown);
            // 
            // txt_Phone1
            // 
            this.txt_Phone1.Location = new System.Drawing.Point(156, 20);
            this.txt_Phone1.MaxLength = 50;
            this.txt_Phone1.Name = "txt_Phone1";
            this.txt_Phone1.ReadOnly = true;
            this.txt_Phone1.Size = new System.Drawing.Size(217, 21);
            this.txt_Phone1.TabIndex = 14;
            this.txt_Phone1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.lbl_Company);
            this.groupBox2.Controls.Add(this.txt_VatId);
            this.groupBox2.Controls.Add(this.txt_RegId);
            this.groupBox2.Controls.Add(this.txt_JobTitle);
            this.groupBox2.Controls.Add(this.txt_StoreNm);
            this.groupBox2.Controls.Add(this.txt_ContactNm);
            this.groupBox2.Controls.Add(this.Btn_Name);
            this.groupBox2.Location = new System.Drawing.Point(8, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(386, 161);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contact Person and Company Details";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(372, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(372, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(372, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(372, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "VAT Id :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Registration Id :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(9, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Job title :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Company
            // 
            this.lbl_Company.AutoSize = true;
            this.lbl_Company.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Company.Location = new System.Drawing.Point(9, 79);
            this.lbl_Company.Name = "lbl_Company";
            this.lbl_Company.Size = new System.Drawing.Size(79, 15);
            this.lbl_Company.TabIndex = 3;
            this.lbl_Company.Text = "Store Name :";
            this.lbl_Company.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_VatId
            // 
            this.txt_VatId.Location = new System.Drawing.Point(156, 137);
            this.txt_VatId.MaxLength = 30;
            this.txt_VatId.Name = "txt_VatId";
            this.txt_VatId.Size = new System.Drawing.Size(216, 21);
            this.txt_VatId.TabIndex = 5;
            // 
            // txt_RegId
            // 
            this.txt_RegId.Location = new System.Drawing.Point(156, 108);
            this.txt_RegId.MaxLength = 30;
            this.txt_RegId.Name = "txt_RegId";
            this.txt_RegId.Size = new System.Drawing.Size(216, 21);
            this.txt_RegId.TabIndex = 4;
            // 
            // txt_JobTitle
            // 
            this.txt_JobTitle.Location = new System.Drawing.Point(155, 50);
            this.txt_JobTitle.MaxLength = 40;
            this.txt_JobTitle.Name = "txt_JobTitle";
            this.txt_JobTitle.Size = new System.Drawing.Size(217, 21);
            this.txt_JobTitle.TabIndex = 2;
            // 
            // txt_StoreNm
            // 
            this.txt_StoreNm.Location = new System.Drawing.Point(155, 79);
            this.txt_StoreNm.MaxLength = 30;
            this.txt_StoreNm.Name = "txt_StoreNm";
            this.txt_StoreNm.Nullable = false;
            this.txt_StoreNm.Size = new System.Drawing.Size(216, 21);
            this.txt_StoreNm.TabIndex = 3;
            // 
            // txt_ContactNm
            // 
            this.txt_ContactNm.Location = new System.Drawing.Point(155, 21);
            this.txt_ContactNm.MaxLength = 80;
            this.txt_ContactNm.Name = "txt_ContactNm";
            this.txt_ContactNm.ReadOnly = true;
            this.txt_ContactNm.Size = new System.Drawing.Size(217, 21);
            this.txt_ContactNm.TabIndex = 1;
            this.txt_ContactNm.TabStop = false;
            // 
            // Btn_Name
            // 
            this.Btn_Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Name.Location = new System.Drawing.Point(8, 19);
            this.Btn_Name.Name = "Btn_Name";
            this.Btn_Name.Size = new System.Drawing.Size(112, 23);
            this.Btn_Name.TabIndex = 0;
            this.Btn_Name.Text = "Name...";
            this.Btn_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Name.UseVisualStyleBackColor = true;
            this.Btn_Name.Click += new System.EventHandler(this.Btn_Name_Click);
            // 
            // FrmStore
            // 
            this.AcceptButton = this.Btn_CreateStore;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(791, 475);
            this.Controls.Add(this.GrpParentBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Initialize Your Store - One Time Process";
            this.Load += new System.EventHandler(this.FrmStore_Load);
            this.GrpParentBox.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_notes1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IMAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WebAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_VatId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RegId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JobTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoreNm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContactNm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton Btn_CreateStore;
        private Infragistics.Win.Misc.UltraButton Btn_Cancel;
        private System.Windows.Forms.GroupBox GrpParentBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox5;
        private Infragistics.Win.Misc.UltraButton Btn_AddrCntxt;
        private System.Windows.Forms.CheckBox Chk_PAddr;
        private System.Windows.Forms.Button Btn_Addr;
        private Infragistics.Win.Misc.UltraButton ultraButton6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_address;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraButton Btn_EmailCntxt;
        private System.Windows.Forms.CheckBox Chk_PEmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_IMAddr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_WebAddr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Email;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraButton Btn_Phone4Cntxt;
        private Infragistics.Win.Misc.UltraButton Btn_Phone3Cntxt;
        private Infragistics.Win.Misc.UltraButton Btn_Phone2Cntxt;
        private Infragistics.Win.Misc.UltraButton Btn_Phone1Cntxt;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Phone4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Phone3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Phone2;
        private System.Windows.Forms.Button Btn_Phone4;
        private System.Windows.Forms.Button Btn_Phone3;
        private System.Windows.Forms.Button Btn_Phone2;
        private System.Windows.Forms.Button Btn_Phone1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Phone1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_Company;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_VatId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RegId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_JobTitle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_StoreNm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_ContactNm;
        private System.Windows.Forms.Button Btn_Name;
        private System.Windows.Forms.Button btnContactPicture;
        private System.Windows.Forms.OpenFileDialog FileDialog;
        private System.Windows.Forms.Label Btn_Email;
        private System.Windows.Forms.GroupBox groupBox6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_notes1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
    }
}
