namespace CYVANO.RMS.Heartland.Forms
{
    partial class frmConfiguration
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Del");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Sel");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grdSession = new DRADETO.Welvodor.Forms.RrAdvGrid();
            this.chkSessionVar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.recSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDown = new Infragistics.Win.Misc.UltraButton();
            this.btnUp = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraCheckEditor32 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor31 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkSaveToken1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEnableToken1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox13 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.txtGiftItem1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.lblComPort = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox14 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugRegister = new DRADETO.Welvodor.Forms.RrAdvGrid();
            this.lstRegister = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl31 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCardType = new DRADETO.Welvodor.Forms.RrAdvGrid();
            this.lstCardType = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpExportLog = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.txtLogPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpLog = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkReclog = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl32 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtCBTender1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFSTender1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtFSN1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl29 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.rrAdvGrid2 = new DRADETO.Welvodor.Forms.RrAdvGrid();
            this.ultraCheckEditor21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl30 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraCheckEditor22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtTender = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ChkRetrunLimit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCvv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAvs = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkSaveToken = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbToken = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.chkEnableToken = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAVS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCardApp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkLive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtConnTimeout = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtTestGiftDNS2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTestDNS2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTestGiftDNS1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestDNS1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestMID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkEnableNETePayLive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtLiveGiftDNS2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLiveGiftDNS1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLiveDNS2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLiveDNS1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLiveMID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.ChkEnableCVV = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optPromptAll = new System.Windows.Forms.RadioButton();
            this.optPromptSplit = new System.Windows.Forms.RadioButton();
            this.optDonotPromptAmt = new System.Windows.Forms.RadioButton();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLastTran = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkAskSign = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkredoSign = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExpMsg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbBeep = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkMerchantCopy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCustomerCopy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbDoNot = new System.Windows.Forms.RadioButton();
            this.chkPriview = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbAuto = new System.Windows.Forms.RadioButton();
            this.rbAsk = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkOutOfScope = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpSch = new System.Windows.Forms.DateTimePicker();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.rdSch = new System.Windows.Forms.RadioButton();
            this.rdManually = new System.Windows.Forms.RadioButton();
            this.rdMerchant = new System.Windows.Forms.RadioButton();
            this.rdDefault = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtGiftTenderType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTenderType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtGiftItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtCBTender = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFSTender = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFSN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpPTime = new System.Windows.Forms.DateTimePicker();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.OptPSch = new System.Windows.Forms.RadioButton();
            this.optPNone = new System.Windows.Forms.RadioButton();
            this.txtOffCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOfflinelimit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.chkEnableOffline = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtChkMID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.chktipamt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtTipItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optHold = new System.Windows.Forms.RadioButton();
            this.optWO = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraCheckEditor19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl23 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl24 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTokenHost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.rrAdvGrid1 = new DRADETO.Welvodor.Forms.RrAdvGrid();
            this.ultraTabPageControl27 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox12 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraCheckEditor20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl28 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabPageControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSessionVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
            this.ultraTabPageControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveToken1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableToken1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox13)).BeginInit();
            this.ultraGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiftItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox14)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstRegister)).BeginInit();
            this.ultraTabPageControl31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstCardType)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExportLog)).BeginInit();
            this.grpExportLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReclog)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            this.ultraTabControl3.SuspendLayout();
            this.ultraTabPageControl32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBTender1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFSTender1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFSN1)).BeginInit();
            this.ultraTabPageControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            this.ultraTabPageControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).BeginInit();
            this.ultraTabPageControl29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor21)).BeginInit();
            this.ultraTabPageControl30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRetrunLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCvv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAvs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAVS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCardApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnTimeout)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestGiftDNS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestDNS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestGiftDNS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestDNS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestMID)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableNETePayLive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveGiftDNS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveGiftDNS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveDNS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveDNS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveMID)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnableCVV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkredoSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeep)).BeginInit();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMerchantCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriview)).BeginInit();
            this.ultraTabPageControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutOfScope)).BeginInit();
            this.ultraTabPageControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiftTenderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiftItem)).BeginInit();
            this.ultraTabPageControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBTender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFSTender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFSN)).BeginInit();
            this.ultraTabPageControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflinelimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOffline)).BeginInit();
            this.ultraTabPageControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChkMID)).BeginInit();
            this.ultraTabPageControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chktipamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            this.ultraTabPageControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).BeginInit();
            this.ultraTabControl4.SuspendLayout();
            this.ultraTabPageControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor19)).BeginInit();
            this.ultraTabPageControl24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.ultraTabPageControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            this.ultraTabPageControl26.SuspendLayout();
            this.ultraTabPageControl27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).BeginInit();
            this.ultraGroupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor20)).BeginInit();
            this.ultraTabPageControl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl6)).BeginInit();
            this.ultraTabControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl5)).BeginInit();
            this.ultraTabControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.grdSession);
            this.ultraTabPageControl13.Controls.Add(this.chkSessionVar);
            this.ultraTabPageControl13.Controls.Add(this.btnDown);
            this.ultraTabPageControl13.Controls.Add(this.btnUp);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(481, 144);
            // 
            // grdSession
            // 
            this.grdSession.DataMember = "";
            this.grdSession.DataSource = null;
            this.grdSession.Location = new System.Drawing.Point(5, 28);
            this.grdSession.Name = "grdSession";
            this.grdSession.Size = new System.Drawing.Size(410, 103);
            this.grdSession.TabIndex = 8;
            // 
            // chkSessionVar
            // 
            this.chkSessionVar.BackColor = System.Drawing.Color.Transparent;
            this.chkSessionVar.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSessionVar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSessionVar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableSessionVariable", true));
            this.chkSessionVar.Location = new System.Drawing.Point(2, 3);
            this.chkSessionVar.Name = "chkSessionVar";
            this.chkSessionVar.Size = new System.Drawing.Size(317, 19);
            this.chkSessionVar.TabIndex = 4;
            this.chkSessionVar.Text = "Enable session variables to print on RMS Receipt";
            // 
            // btnDown
            // 
            appearance9.Image = resources.GetObject("appearance1.Image");
            this.btnDown.Appearance = appearance9;
            this.btnDown.Location = new System.Drawing.Point(418, 100);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(27, 31);
            this.btnDown.TabIndex = 7;
            // 
            // btnUp
            // 
            appearance10.Image = resources.GetObject("appearance2.Image");
            this.btnUp.Appearance = appearance10;
            this.btnUp.Location = new System.Drawing.Point(418, 28);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(27, 31);
            this.btnUp.TabIndex = 6;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor32);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor30);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor31);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor29);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor28);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor2);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor11);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor12);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor13);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor14);
            this.ultraTabPageControl14.Controls.Add(this.ultraCheckEditor15);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(481, 144);
            // 
            // ultraCheckEditor32
            // 
            this.ultraCheckEditor32.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor32.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor32.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor32.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFApprovalCode", true));
            this.ultraCheckEditor32.Location = new System.Drawing.Point(6, 115);
            this.ultraCheckEditor32.Name = "ultraCheckEditor32";
            this.ultraCheckEditor32.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor32.TabIndex = 22;
            this.ultraCheckEditor32.Text = "Approval Code :";
            // 
            // ultraCheckEditor30
            // 
            this.ultraCheckEditor30.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor30.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor30.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor30.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFEntryMethod", true));
            this.ultraCheckEditor30.Location = new System.Drawing.Point(160, 95);
            this.ultraCheckEditor30.Name = "ultraCheckEditor30";
            this.ultraCheckEditor30.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor30.TabIndex = 21;
            this.ultraCheckEditor30.Text = "Entry Method :";
            // 
            // ultraCheckEditor31
            // 
            this.ultraCheckEditor31.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor31.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor31.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor31.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFCardNumber", true));
            this.ultraCheckEditor31.Location = new System.Drawing.Point(160, 73);
            this.ultraCheckEditor31.Name = "ultraCheckEditor31";
            this.ultraCheckEditor31.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor31.TabIndex = 20;
            this.ultraCheckEditor31.Text = "Card Number :";
            // 
            // ultraCheckEditor29
            // 
            this.ultraCheckEditor29.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor29.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor29.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor29.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFCashBack", true));
            this.ultraCheckEditor29.Location = new System.Drawing.Point(160, 51);
            this.ultraCheckEditor29.Name = "ultraCheckEditor29";
            this.ultraCheckEditor29.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor29.TabIndex = 19;
            this.ultraCheckEditor29.Text = "CashBack :";
            // 
            // ultraCheckEditor28
            // 
            this.ultraCheckEditor28.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor28.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor28.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor28.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFCardBalance", true));
            this.ultraCheckEditor28.Location = new System.Drawing.Point(160, 29);
            this.ultraCheckEditor28.Name = "ultraCheckEditor28";
            this.ultraCheckEditor28.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor28.TabIndex = 18;
            this.ultraCheckEditor28.Text = "Card Balance :";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFEMV", true));
            this.ultraCheckEditor2.Location = new System.Drawing.Point(160, 8);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor2.TabIndex = 17;
            this.ultraCheckEditor2.Text = "EMV :";
            // 
            // ultraCheckEditor11
            // 
            this.ultraCheckEditor11.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor11.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFAuthCode", true));
            this.ultraCheckEditor11.Location = new System.Drawing.Point(6, 93);
            this.ultraCheckEditor11.Name = "ultraCheckEditor11";
            this.ultraCheckEditor11.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor11.TabIndex = 13;
            this.ultraCheckEditor11.Text = "Auth Code :";
            // 
            // ultraCheckEditor12
            // 
            this.ultraCheckEditor12.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor12.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFAmtOfPurchase", true));
            this.ultraCheckEditor12.Location = new System.Drawing.Point(6, 73);
            this.ultraCheckEditor12.Name = "ultraCheckEditor12";
            this.ultraCheckEditor12.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor12.TabIndex = 12;
            this.ultraCheckEditor12.Text = "Amount of purchase:";
            // 
            // ultraCheckEditor13
            // 
            this.ultraCheckEditor13.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor13.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFFormOfPay", true));
            this.ultraCheckEditor13.Location = new System.Drawing.Point(6, 51);
            this.ultraCheckEditor13.Name = "ultraCheckEditor13";
            this.ultraCheckEditor13.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor13.TabIndex = 11;
            this.ultraCheckEditor13.Text = "Form of payment :";
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor14.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFTranDate", true));
            this.ultraCheckEditor14.Location = new System.Drawing.Point(6, 29);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor14.TabIndex = 9;
            this.ultraCheckEditor14.Text = "Transaction date:";
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor15.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor15.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "RFDBAAddress", true));
            this.ultraCheckEditor15.Location = new System.Drawing.Point(6, 8);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(131, 19);
            this.ultraCheckEditor15.TabIndex = 8;
            this.ultraCheckEditor15.Text = "Store address :";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.chkSaveToken1);
            this.ultraTabPageControl1.Controls.Add(this.chkEnableToken1);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox13);
            this.ultraTabPageControl1.Controls.Add(this.txtPort);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel52);
            this.ultraTabPageControl1.Controls.Add(this.cmbPortName);
            this.ultraTabPageControl1.Controls.Add(this.lblComPort);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox14);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(490, 221);
            // 
            // chkSaveToken1
            // 
            this.chkSaveToken1.BackColor = System.Drawing.Color.Transparent;
            this.chkSaveToken1.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSaveToken1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSaveToken1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableSaveToken", true));
            this.chkSaveToken1.Enabled = false;
            this.chkSaveToken1.Location = new System.Drawing.Point(21, 100);
            this.chkSaveToken1.Name = "chkSaveToken1";
            this.chkSaveToken1.Size = new System.Drawing.Size(408, 38);
            this.chkSaveToken1.TabIndex = 52;
            this.chkSaveToken1.Text = "Enable Customer tokens to be automatically stored for all credit card transaction" +
    "s where a customer is set.";
            // 
            // chkEnableToken1
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableToken1.Appearance = appearance21;
            this.chkEnableToken1.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableToken1.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkEnableToken1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableToken1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recSource, "EnableToken", true));
            this.chkEnableToken1.Location = new System.Drawing.Point(19, 61);
            this.chkEnableToken1.Name = "chkEnableToken1";
            this.chkEnableToken1.Size = new System.Drawing.Size(410, 42);
            this.chkEnableToken1.TabIndex = 51;
            this.chkEnableToken1.Text = "Allow Customer Tokens to be reused. Tokens are stored on-demand using “Get Custome" +
    "r Detail” Custom POS button ";
            this.chkEnableToken1.CheckedChanged += new System.EventHandler(this.chkEnableToken1_CheckedChanged);
            // 
            // ultraGroupBox13
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox13.Appearance = appearance31;
            this.ultraGroupBox13.Controls.Add(this.ultraLabel54);
            this.ultraGroupBox13.Controls.Add(this.txtGiftItem1);
            this.ultraGroupBox13.Location = new System.Drawing.Point(11, 150);
            this.ultraGroupBox13.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBox13.Name = "ultraGroupBox13";
            this.ultraGroupBox13.Size = new System.Drawing.Size(432, 66);
            this.ultraGroupBox13.TabIndex = 50;
            this.ultraGroupBox13.Text = "Gift Settings";
            // 
            // ultraLabel54
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel54.Appearance = appearance32;
            this.ultraLabel54.Location = new System.Drawing.Point(5, 25);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(135, 21);
            this.ultraLabel54.TabIndex = 3;
            this.ultraLabel54.Text = "Gift Issue/Reload Item : ";
            // 
            // txtGiftItem1
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.txtGiftItem1.Appearance = appearance33;
            this.txtGiftItem1.BackColor = System.Drawing.Color.Transparent;
            appearance34.Image = resources.GetObject("appearance7.Image");
            editorButton1.Appearance = appearance34;
            editorButton1.Key = "Del";
            appearance35.Image = "DrillDown.ico";
            editorButton2.Appearance = appearance35;
            editorButton2.Key = "Sel";
            this.txtGiftItem1.ButtonsRight.Add(editorButton1);
            this.txtGiftItem1.ButtonsRight.Add(editorButton2);
            this.txtGiftItem1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "GiftItemCode", true));
            this.txtGiftItem1.Location = new System.Drawing.Point(146, 25);
            this.txtGiftItem1.Name = "txtGiftItem1";
            this.txtGiftItem1.ReadOnly = true;
            this.txtGiftItem1.Size = new System.Drawing.Size(271, 21);
            this.txtGiftItem1.TabIndex = 48;
            this.txtGiftItem1.Tag = " ";
            this.txtGiftItem1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtGiftItem1_EditorButtonClick);
            // 
            // txtPort
            // 
            this.txtPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "Port", true));
            this.txtPort.Location = new System.Drawing.Point(120, 15);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(308, 21);
            this.txtPort.TabIndex = 46;
            // 
            // ultraLabel52
            // 
            appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ultraLabel52.Appearance = appearance36;
            this.ultraLabel52.Location = new System.Drawing.Point(11, 19);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(89, 23);
            this.ultraLabel52.TabIndex = 47;
            this.ultraLabel52.Text = "Port :";
            // 
            // cmbPortName
            // 
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(156, 217);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(121, 21);
            this.cmbPortName.TabIndex = 43;
            this.cmbPortName.Visible = false;
            // 
            // lblComPort
            // 
            appearance37.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblComPort.Appearance = appearance37;
            this.lblComPort.Location = new System.Drawing.Point(21, 220);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(85, 23);
            this.lblComPort.TabIndex = 42;
            this.lblComPort.Text = "COM Port:";
            this.lblComPort.Visible = false;
            // 
            // ultraGroupBox14
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox14.Appearance = appearance38;
            this.ultraGroupBox14.Location = new System.Drawing.Point(11, 42);
            this.ultraGroupBox14.Name = "ultraGroupBox14";
            this.ultraGroupBox14.Size = new System.Drawing.Size(432, 101);
            this.ultraGroupBox14.TabIndex = 53;
            this.ultraGroupBox14.Text = "Token Settings";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugRegister);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(490, 221);
            // 
            // ugRegister
            // 
            this.ugRegister.DataMember = "";
            this.ugRegister.DataSource = this.lstRegister;
            this.ugRegister.Location = new System.Drawing.Point(5, 13);
            this.ugRegister.Name = "ugRegister";
            this.ugRegister.Size = new System.Drawing.Size(481, 205);
            this.ugRegister.TabIndex = 0;
            this.ugRegister.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRegister_InitializeLayout);
            this.ugRegister.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugRegister_BeforeCellUpdate);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
