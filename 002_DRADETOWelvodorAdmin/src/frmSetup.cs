/*
 * Provides a modal setup dialog that edits a configuration object through tabbed pages. LoadForm
 * fills the controls from the configuration, shows or hides tabs by which sections are enabled,
 * and remembers the loaded exception mode in exmOld. ReadForm copies the controls back into the
 * same kind of object. GetConnectionString and GetOfflineConnectionString rebuild SQL connection
 * strings from the main and offline database pages, and both the Test buttons and ReadForm use
 * them. cmdOK_Click checks that the main and offline servers differ and verifies a changed
 * exception mode before it sets DialogResult.OK, using the exmOld value that LoadForm stored.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.SqlClient;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Admin
{
	/// <summary>
	/// The dialog holds no configuration of its own: the values live in its controls between
	/// LoadForm and ReadForm, plus the loaded exception mode in exmOld.
	/// </summary>
	internal class frmSetup : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDbServer;
		private System.Windows.Forms.Label lblDbServer;
		private System.Windows.Forms.Label lblUser;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser;
		private System.Windows.Forms.Label lblPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
		private System.Windows.Forms.Label llblDatabase;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDatabase;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbExcep;
		private System.Windows.Forms.Label lblExcep;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLang;
		private System.Windows.Forms.Label lblLang;
		private Infragistics.Win.Misc.UltraButton cmdTest1;
		private Infragistics.Win.Misc.UltraButton cmdOK;
		private Infragistics.Win.Misc.UltraButton cmdCancel;
		private Infragistics.Win.Misc.UltraButton cmdTest2;
		private System.Windows.Forms.Label lblCnServer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCnServer;
		private System.Windows.Forms.Label lblPortNumber;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPortNumber;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTransport;
		private System.Windows.Forms.Label lblTransport;
		private System.Windows.Forms.Label lblSPN;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSPN;
		private System.Windows.Forms.Label lblIPServer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIPServer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTcp;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPortTcp;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLocal;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPortLocal;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPortSys;
		private System.Windows.Forms.Label lblPortSys;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSession;
		private System.Windows.Forms.Label lblSession;
		private System.Windows.Forms.RadioButton optSqlAuth;
		private System.Windows.Forms.RadioButton optWinAuth;
		/// <summary>
		/// Holds designer-created components; Dispose releases them when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraButton cmdSecurrity;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private System.Windows.Forms.Label lblFPReports;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFPReports;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		private Infragistics.Win.Misc.UltraLabel lblPrinterName;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.RadioButton optWin;
		private System.Windows.Forms.RadioButton optOPOS;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPrinter;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTimeout;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtOfflineTimeout;
		private System.Windows.Forms.RadioButton rbOffSql;
		private System.Windows.Forms.RadioButton rbOffwin;
		private Infragistics.Win.Misc.UltraButton btnOfflineTest;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOfflineDB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOfflinePwd;
		private System.Windows.Forms.Label label5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOfflineUName;
		private System.Windows.Forms.Label label6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOfflineServer;
		/// <summary>
		/// Set by LoadForm and compared in cmdOK_Click, so ExceptionHandler.Verify runs only when
		/// the user picks a different mode than the one loaded.
		/// </summary>
		private ExceptionModeEnum exmOld;
		private Infragistics.Win.Misc.UltraButton btnOffSecurity;

		public frmSetup()
		{
			// Controls must exist before the combo items below are added.
			this.InitializeComponent();

			//Add language
			cmbLang.Items.Add (LangEnum.Eng, "English");
			// Items are keyed by enum values, so a combo's Value returns the enum itself, which
			// ReadForm and cmdOK_Click cast back directly.
			cmbLang.SelectedIndex = 0;

			//Add exception mode
			this.cmbExcep.Items.Add (ExceptionModeEnum.None, "None");
			this.cmbExcep.Items.Add (ExceptionModeEnum.File, "File");
			this.cmbExcep.Items.Add (ExceptionModeEnum.EventLog, "Event Log");
			// Index 0 (None) is only a default until LoadForm sets Value to the loaded mode.
			this.cmbExcep.SelectedIndex = 0;

			//Add Transport
			this.cmbTransport.Items.Add (EndpointTransportEnum.Local, "Local");
			this.cmbTransport.Items.Add (EndpointTransportEnum.Tcp, "Tcp");
			// ReadForm casts this Value to EndpointTransportEnum, so every item added here must
			// use an enum key.
			this.cmbTransport.SelectedIndex = 0;

			//Set title
			this.Text = ResAppAdmin.Text("FRM_SETUP");
		}

		/// <summary>
		/// Standard form disposal: managed components are released only on an explicit dispose,
		/// then the base form cleans up its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Designer layout. The seven tabs are keyed DB, Offline, CN, SV, FP, EX and PS, and
        /// LoadForm looks them up by these keys, so renaming a key breaks it. Each pair of
        /// authentication radio buttons shares a single CheckedChanged handler. The Offline and PS
        /// tabs start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtTimeout = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdSecurrity = new Infragistics.Win.Misc.UltraButton();
            this.optSqlAuth = new System.Windows.Forms.RadioButton();
            this.optWinAuth = new System.Windows.Forms.RadioButton();
            this.cmdTest1 = new Infragistics.Win.Misc.UltraButton();
            this.llblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDbServer = new System.Windows.Forms.Label();
            this.txtDbServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnOffSecurity = new Infragistics.Win.Misc.UltraButton();
            this.txtOfflineTimeout = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.rbOffSql = new System.Windows.Forms.RadioButton();
            this.rbOffwin = new System.Windows.Forms.RadioButton();
            this.btnOfflineTest = new Infragistics.Win.Misc.UltraButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOfflineDB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOfflinePwd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOfflineUName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOfflineServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblSPN = new System.Windows.Forms.Label();
            this.txtSPN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbTransport = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTransport = new System.Windows.Forms.Label();
            this.numPortNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblCnServer = new System.Windows.Forms.Label();
            this.txtCnServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPortNumber = new System.Windows.Forms.Label();
            this.cmdTest2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.numSession = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblSession = new System.Windows.Forms.Label();
            this.numPortSys = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPortSys = new System.Windows.Forms.Label();
            this.chkTcp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numPortTcp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkLocal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numPortLocal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblIPServer = new System.Windows.Forms.Label();
            this.txtIPServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblFPReports = new System.Windows.Forms.Label();
            this.txtFPReports = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbLang = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLang = new System.Windows.Forms.Label();
            this.cmbExcep = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblExcep = new System.Windows.Forms.Label();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbPrinter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPrinterName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optWin = new System.Windows.Forms.RadioButton();
            this.optOPOS = new System.Windows.Forms.RadioButton();
            this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbServer)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflinePwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineUName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineServer)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnServer)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortSys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortTcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPServer)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFPReports)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExcep)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTab)).BeginInit();
            this.ultraTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtTimeout);
            this.ultraTabPageControl1.Controls.Add(this.cmdSecurrity);
            this.ultraTabPageControl1.Controls.Add(this.optSqlAuth);
            this.ultraTabPageControl1.Controls.Add(this.optWinAuth);
            this.ultraTabPageControl1.Controls.Add(this.cmdTest1);
            this.ultraTabPageControl1.Controls.Add(this.llblDatabase);
            this.ultraTabPageControl1.Controls.Add(this.txtDatabase);
            this.ultraTabPageControl1.Controls.Add(this.label1);
            this.ultraTabPageControl1.Controls.Add(this.lblPassword);
            this.ultraTabPageControl1.Controls.Add(this.txtPassword);
            this.ultraTabPageControl1.Controls.Add(this.lblUser);
            this.ultraTabPageControl1.Controls.Add(this.txtUser);
            this.ultraTabPageControl1.Controls.Add(this.lblDbServer);
            this.ultraTabPageControl1.Controls.Add(this.txtDbServer);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(276, 237);
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(112, 173);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Nullable = true;
            this.txtTimeout.NullText = "0";
            this.txtTimeout.PromptChar = ' ';
            this.txtTimeout.Size = new System.Drawing.Size(156, 21);
            this.txtTimeout.TabIndex = 12;
            // 
            // cmdSecurrity
            // 
            this.cmdSecurrity.AcceptsFocus = false;
            this.cmdSecurrity.Location = new System.Drawing.Point(11, 204);
            this.cmdSecurrity.Name = "cmdSecurrity";
            this.cmdSecurrity.Size = new System.Drawing.Size(75, 23);
            this.cmdSecurrity.TabIndex = 10;
            this.cmdSecurrity.Text = "Security";
            this.cmdSecurrity.Click += new System.EventHandler(this.cmdSecurrity_Click);
            // 
            // optSqlAuth
            // 
            this.optSqlAuth.AutoSize = true;
            this.optSqlAuth.BackColor = System.Drawing.Color.Transparent;
            this.optSqlAuth.Location = new System.Drawing.Point(11, 91);
            this.optSqlAuth.Name = "optSqlAuth";
            this.optSqlAuth.Size = new System.Drawing.Size(173, 17);
            this.optSqlAuth.TabIndex = 5;
            this.optSqlAuth.TabStop = true;
            this.optSqlAuth.Text = "Use SQL Server Authentication";
            this.optSqlAuth.UseVisualStyleBackColor = false;
            this.optSqlAuth.CheckedChanged += new System.EventHandler(this.optAuthMode_CheckedChanged);
            // 
            // optWinAuth
            // 
            this.optWinAuth.AutoSize = true;
            this.optWinAuth.BackColor = System.Drawing.Color.Transparent;
            this.optWinAuth.Location = new System.Drawing.Point(11, 68);
            this.optWinAuth.Name = "optWinAuth";
            this.optWinAuth.Size = new System.Drawing.Size(162, 17);
            this.optWinAuth.TabIndex = 4;
            this.optWinAuth.TabStop = true;
            this.optWinAuth.Text = "Use Windows Authentication";
            this.optWinAuth.UseVisualStyleBackColor = false;
            this.optWinAuth.CheckedChanged += new System.EventHandler(this.optAuthMode_CheckedChanged);
            // 
            // cmdTest1
            // 
            this.cmdTest1.AcceptsFocus = false;
            this.cmdTest1.Location = new System.Drawing.Point(194, 204);
            this.cmdTest1.Name = "cmdTest1";
            this.cmdTest1.Size = new System.Drawing.Size(75, 23);
            this.cmdTest1.TabIndex = 11;
            this.cmdTest1.Text = "&Test";
            this.cmdTest1.Click += new System.EventHandler(this.cmdTest_Click);
            // 
            // llblDatabase
            // 
            this.llblDatabase.BackColor = System.Drawing.Color.Transparent;
            this.llblDatabase.Location = new System.Drawing.Point(8, 35);
            this.llblDatabase.Name = "llblDatabase";
            this.llblDatabase.Size = new System.Drawing.Size(96, 20);
            this.llblDatabase.TabIndex = 2;
            this.llblDatabase.Text = "Database:";
            this.llblDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(112, 35);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(156, 21);
            this.txtDatabase.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(25, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Timeout:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(26, 146);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Password:";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(112, 145);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(156, 21);
            this.txtPassword.TabIndex = 9;
            // 
            // lblUser
            // 
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Location = new System.Drawing.Point(26, 118);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(75, 20);
            this.lblUser.TabIndex = 6;
            this.lblUser.Text = "User name:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(112, 118);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(156, 21);
            this.txtUser.TabIndex = 7;
            // 
            // lblDbServer
            // 
            this.lblDbServer.BackColor = System.Drawing.Color.Transparent;
            this.lblDbServer.Location = new System.Drawing.Point(8, 8);
            this.lblDbServer.Name = "lblDbServer";
            this.lblDbServer.Size = new System.Drawing.Size(96, 20);
            this.lblDbServer.TabIndex = 0;
            this.lblDbServer.Text = "Server Name:";
            this.lblDbServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDbServer
            // 
            this.txtDbServer.Location = new System.Drawing.Point(112, 8);
            this.txtDbServer.Name = "txtDbServer";
            this.txtDbServer.Size = new System.Drawing.Size(156, 21);
            this.txtDbServer.TabIndex = 1;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.btnOffSecurity);
            this.ultraTabPageControl7.Controls.Add(this.txtOfflineTimeout);
            this.ultraTabPageControl7.Controls.Add(this.rbOffSql);
            this.ultraTabPageControl7.Controls.Add(this.rbOffwin);
            this.ultraTabPageControl7.Controls.Add(this.btnOfflineTest);
            this.ultraTabPageControl7.Controls.Add(this.label2);
            this.ultraTabPageControl7.Controls.Add(this.txtOfflineDB);
            this.ultraTabPageControl7.Controls.Add(this.label3);
            this.ultraTabPageControl7.Controls.Add(this.label4);
            this.ultraTabPageControl7.Controls.Add(this.txtOfflinePwd);
            this.ultraTabPageControl7.Controls.Add(this.label5);
            this.ultraTabPageControl7.Controls.Add(this.txtOfflineUName);
            this.ultraTabPageControl7.Controls.Add(this.label6);
            this.ultraTabPageControl7.Controls.Add(this.txtOfflineServer);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(276, 237);
            // 
            // btnOffSecurity
            // 
            this.btnOffSecurity.AcceptsFocus = false;
            this.btnOffSecurity.Location = new System.Drawing.Point(11, 204);
            this.btnOffSecurity.Name = "btnOffSecurity";
            this.btnOffSecurity.Size = new System.Drawing.Size(75, 23);
            this.btnOffSecurity.TabIndex = 26;
            this.btnOffSecurity.Text = "Security";
            this.btnOffSecurity.Click += new System.EventHandler(this.btnOffSecurity_Click);
            // 
            // txtOfflineTimeout
            // 
            this.txtOfflineTimeout.Location = new System.Drawing.Point(112, 173);
            this.txtOfflineTimeout.Name = "txtOfflineTimeout";
            this.txtOfflineTimeout.Nullable = true;
            this.txtOfflineTimeout.NullText = "0";
            this.txtOfflineTimeout.PromptChar = ' ';
            this.txtOfflineTimeout.Size = new System.Drawing.Size(156, 21);
            this.txtOfflineTimeout.TabIndex = 25;
            // 
            // rbOffSql
            // 
            this.rbOffSql.AutoSize = true;
            this.rbOffSql.BackColor = System.Drawing.Color.Transparent;
            this.rbOffSql.Location = new System.Drawing.Point(11, 91);
            this.rbOffSql.Name = "rbOffSql";
            this.rbOffSql.Size = new System.Drawing.Size(173, 17);
            this.rbOffSql.TabIndex = 18;
            this.rbOffSql.TabStop = true;
            this.rbOffSql.Text = "Use SQL Server Authentication";
            this.rbOffSql.UseVisualStyleBackColor = false;
            this.rbOffSql.CheckedChanged += new System.EventHandler(this.optOfflineAuthMode_CheckedChanged);
            // 
            // rbOffwin
            // 
            this.rbOffwin.AutoSize = true;
            this.rbOffwin.BackColor = System.Drawing.Color.Transparent;
            this.rbOffwin.Location = new System.Drawing.Point(11, 68);
            this.rbOffwin.Name = "rbOffwin";
            this.rbOffwin.Size = new System.Drawing.Size(162, 17);
            this.rbOffwin.TabIndex = 17;
            this.rbOffwin.TabStop = true;
            this.rbOffwin.Text = "Use Windows Authentication";
            this.rbOffwin.UseVisualStyleBackColor = false;
            this.rbOffwin.CheckedChanged += new System.EventHandler(this.optOfflineAuthMode_CheckedChanged);
            // 
            // btnOfflineTest
            // 
            this.btnOfflineTest.AcceptsFocus = false;
            this.btnOfflineTest.Location = new System.Drawing.Point(194, 204);
            this.btnOfflineTest.Name = "btnOfflineTest";
            this.btnOfflineTest.Size = new System.Drawing.Size(75, 23);
            this.btnOfflineTest.TabIndex = 24;
            this.btnOfflineTest.Text = "&Test";
            this.btnOfflineTest.Click += new System.EventHandler(this.btnOfflineTest_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 20);
            this.label2.TabIndex = 15;
            this.label2.Text = "Database:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOfflineDB
            // 
            this.txtOfflineDB.Location = new System.Drawing.Point(112, 35);
            this.txtOfflineDB.Name = "txtOfflineDB";
            this.txtOfflineDB.Size = new System.Drawing.Size(156, 21);
            this.txtOfflineDB.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(25, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.TabIndex = 22;
            this.label3.Text = "Timeout:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(26, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 21;
            this.label4.Text = "Password:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOfflinePwd
            // 
            this.txtOfflinePwd.Location = new System.Drawing.Point(112, 145);
            this.txtOfflinePwd.Name = "txtOfflinePwd";
            this.txtOfflinePwd.PasswordChar = '*';
            this.txtOfflinePwd.Size = new System.Drawing.Size(156, 21);
            this.txtOfflinePwd.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(26, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.TabIndex = 19;
            this.label5.Text = "User name:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOfflineUName
            // 
            this.txtOfflineUName.Location = new System.Drawing.Point(112, 118);
            this.txtOfflineUName.Name = "txtOfflineUName";
            this.txtOfflineUName.Size = new System.Drawing.Size(156, 21);
            this.txtOfflineUName.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 20);
            this.label6.TabIndex = 13;
            this.label6.Text = "Server Name:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOfflineServer
            // 
            this.txtOfflineServer.Location = new System.Drawing.Point(112, 8);
            this.txtOfflineServer.Name = "txtOfflineServer";
            this.txtOfflineServer.Size = new System.Drawing.Size(156, 21);
            this.txtOfflineServer.TabIndex = 14;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lblSPN);
            this.ultraTabPageControl2.Controls.Add(this.txtSPN);
            this.ultraTabPageControl2.Controls.Add(this.cmbTransport);
            this.ultraTabPageControl2.Controls.Add(this.lblTransport);
            this.ultraTabPageControl2.Controls.Add(this.numPortNumber);
            this.ultraTabPageControl2.Controls.Add(this.lblCnServer);
            this.ultraTabPageControl2.Controls.Add(this.txtCnServer);
            this.ultraTabPageControl2.Controls.Add(this.lblPortNumber);
            this.ultraTabPageControl2.Controls.Add(this.cmdTest2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(276, 237);
            // 
            // lblSPN
            // 
            this.lblSPN.BackColor = System.Drawing.Color.Transparent;
            this.lblSPN.Location = new System.Drawing.Point(8, 90);
            this.lblSPN.Name = "lblSPN";
            this.lblSPN.Size = new System.Drawing.Size(96, 20);
            this.lblSPN.TabIndex = 6;
            this.lblSPN.Text = "SPN:";
            this.lblSPN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSPN
            // 
            this.txtSPN.Location = new System.Drawing.Point(112, 89);
            this.txtSPN.Name = "txtSPN";
            this.txtSPN.Size = new System.Drawing.Size(156, 21);
            this.txtSPN.TabIndex = 7;
            // 
            // cmbTransport
            // 
            this.cmbTransport.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTransport.Location = new System.Drawing.Point(112, 62);
            this.cmbTransport.Name = "cmbTransport";
            this.cmbTransport.Size = new System.Drawing.Size(100, 21);
            this.cmbTransport.TabIndex = 5;
            // 
            // lblTransport
            // 
            this.lblTransport.BackColor = System.Drawing.Color.Transparent;
            this.lblTransport.Location = new System.Drawing.Point(8, 62);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new System.Drawing.Size(98, 21);
            this.lblTransport.TabIndex = 4;
            this.lblTransport.Text = "Transport:";
            this.lblTransport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPortNumber
            // 
            this.numPortNumber.Location = new System.Drawing.Point(112, 35);
            this.numPortNumber.MinValue = 0;
            this.numPortNumber.Name = "numPortNumber";
            this.numPortNumber.PromptChar = ' ';
            this.numPortNumber.Size = new System.Drawing.Size(100, 21);
            this.numPortNumber.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numPortNumber.TabIndex = 3;
            // 
            // lblCnServer
            // 
            this.lblCnServer.BackColor = System.Drawing.Color.Transparent;
            this.lblCnServer.Location = new System.Drawing.Point(8, 8);
            this.lblCnServer.Name = "lblCnServer";
            this.lblCnServer.Size = new System.Drawing.Size(96, 20);
            this.lblCnServer.TabIndex = 0;
            this.lblCnServer.Text = "Server Address:";
            this.lblCnServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCnServer
            // 
            this.txtCnServer.Location = new System.Drawing.Point(112, 8);
            this.txtCnServer.Name = "txtCnServer";
            this.txtCnServer.Size = new System.Drawing.Size(156, 21);
            this.txtCnServer.TabIndex = 1;
            // 
            // lblPortNumber
            // 
            this.lblPortNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblPortNumber.Location = new System.Drawing.Point(8, 35);
            this.lblPortNumber.Name = "lblPortNumber";
            this.lblPortNumber.Size = new System.Drawing.Size(96, 20);
            this.lblPortNumber.TabIndex = 2;
            this.lblPortNumber.Text = "Port Number:";
            this.lblPortNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdTest2
            // 
            this.cmdTest2.AcceptsFocus = false;
            this.cmdTest2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdTest2.Location = new System.Drawing.Point(191, 182);
            this.cmdTest2.Name = "cmdTest2";
            this.cmdTest2.Size = new System.Drawing.Size(75, 23);
            this.cmdTest2.TabIndex = 11;
            this.cmdTest2.Text = "&Test";
            this.cmdTest2.Click += new System.EventHandler(this.cmdTest2_Click);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.numSession);
            this.ultraTabPageControl4.Controls.Add(this.lblSession);
            this.ultraTabPageControl4.Controls.Add(this.numPortSys);
            this.ultraTabPageControl4.Controls.Add(this.lblPortSys);
            this.ultraTabPageControl4.Controls.Add(this.chkTcp);
            this.ultraTabPageControl4.Controls.Add(this.numPortTcp);
            this.ultraTabPageControl4.Controls.Add(this.chkLocal);
            this.ultraTabPageControl4.Controls.Add(this.numPortLocal);
            this.ultraTabPageControl4.Controls.Add(this.lblIPServer);
            this.ultraTabPageControl4.Controls.Add(this.txtIPServer);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(276, 237);
            // 
            // numSession
            // 
            this.numSession.Location = new System.Drawing.Point(112, 35);
            this.numSession.MinValue = 0;
            this.numSession.Name = "numSession";
            this.numSession.PromptChar = ' ';
            this.numSession.Size = new System.Drawing.Size(100, 21);
            this.numSession.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numSession.TabIndex = 3;
            // 
            // lblSession
            // 
            this.lblSession.BackColor = System.Drawing.Color.Transparent;
            this.lblSession.Location = new System.Drawing.Point(8, 35);
            this.lblSession.Name = "lblSession";
            this.lblSession.Size = new System.Drawing.Size(96, 20);
            this.lblSession.TabIndex = 2;
            this.lblSession.Text = "Max Sessions:";
            this.lblSession.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPortSys
            // 
            this.numPortSys.Location = new System.Drawing.Point(166, 124);
            this.numPortSys.MinValue = 0;
            this.numPortSys.Name = "numPortSys";
            this.numPortSys.PromptChar = ' ';
            this.numPortSys.Size = new System.Drawing.Size(102, 21);
            this.numPortSys.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numPortSys.TabIndex = 9;
            // 
            // lblPortSys
            // 
            this.lblPortSys.BackColor = System.Drawing.Color.Transparent;
            this.lblPortSys.Location = new System.Drawing.Point(8, 124);
            this.lblPortSys.Name = "lblPortSys";
            this.lblPortSys.Size = new System.Drawing.Size(152, 20);
            this.lblPortSys.TabIndex = 8;
            this.lblPortSys.Text = "System Port Number:";
            this.lblPortSys.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTcp
            // 
            this.chkTcp.BackColor = System.Drawing.Color.Transparent;
            this.chkTcp.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkTcp.Location = new System.Drawing.Point(11, 97);
            this.chkTcp.Name = "chkTcp";
            this.chkTcp.Size = new System.Drawing.Size(149, 20);
            this.chkTcp.TabIndex = 6;
            this.chkTcp.Text = "TCP Port Number:";
            // 
            // numPortTcp
            // 
            this.numPortTcp.Location = new System.Drawing.Point(168, 97);
            this.numPortTcp.MinValue = 0;
            this.numPortTcp.Name = "numPortTcp";
            this.numPortTcp.PromptChar = ' ';
            this.numPortTcp.Size = new System.Drawing.Size(100, 21);
            this.numPortTcp.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numPortTcp.TabIndex = 7;
            // 
            // chkLocal
            // 
            this.chkLocal.BackColor = System.Drawing.Color.Transparent;
            this.chkLocal.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkLocal.Location = new System.Drawing.Point(11, 71);
            this.chkLocal.Name = "chkLocal";
            this.chkLocal.Size = new System.Drawing.Size(149, 20);
            this.chkLocal.TabIndex = 4;
            this.chkLocal.Text = "Local Port Number:";
            // 
            // numPortLocal
            // 
            this.numPortLocal.Location = new System.Drawing.Point(166, 70);
            this.numPortLocal.MinValue = 0;
            this.numPortLocal.Name = "numPortLocal";
            this.numPortLocal.PromptChar = ' ';
            this.numPortLocal.Size = new System.Drawing.Size(102, 21);
            this.numPortLocal.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numPortLocal.TabIndex = 5;
            // 
            // lblIPServer
            // 
            this.lblIPServer.BackColor = System.Drawing.Color.Transparent;
            this.lblIPServer.Location = new System.Drawing.Point(8, 8);
            this.lblIPServer.Name = "lblIPServer";
            this.lblIPServer.Size = new System.Drawing.Size(96, 20);
            this.lblIPServer.TabIndex = 0;
            this.lblIPServer.Text = "Server Address:";
            this.lblIPServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIPServer
            // 
            this.txtIPServer.Location = new System.Drawing.Point(112, 8);
            this.txtIPServer.Name = "txtIPServer";
            this.txtIPServer.Size = new System.Drawing.Size(156, 21);
            this.txtIPServer.TabIndex = 1;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.lblFPReports);
            this.ultraTabPageControl5.Controls.Add(this.txtFPReports);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(276, 237);
            // 
            // lblFPReports
            // 
            this.lblFPReports.BackColor = System.Drawing.Color.Transparent;
            this.lblFPReports.Location = new System.Drawing.Point(8, 8);
            this.lblFPReports.Name = "lblFPReports";
            this.lblFPReports.Size = new System.Drawing.Size(96, 20);
            this.lblFPReports.TabIndex = 0;
            this.lblFPReports.Text = "Reports:";
            this.lblFPReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFPReports
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            editorButton1.Appearance = appearance1;
            this.txtFPReports.ButtonsRight.Add(editorButton1);
            this.txtFPReports.Location = new System.Drawing.Point(11, 31);
            this.txtFPReports.Name = "txtFPReports";
            this.txtFPReports.Size = new System.Drawing.Size(258, 21);
            this.txtFPReports.TabIndex = 1;
            this.txtFPReports.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFPReports_EditorButtonClick);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cmbLang);
            this.ultraTabPageControl3.Controls.Add(this.lblLang);
            this.ultraTabPageControl3.Controls.Add(this.cmbExcep);
            this.ultraTabPageControl3.Controls.Add(this.lblExcep);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(276, 237);
            // 
            // cmbLang
            // 
            this.cmbLang.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLang.Location = new System.Drawing.Point(140, 43);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.ReadOnly = true;
            this.cmbLang.Size = new System.Drawing.Size(128, 21);
            this.cmbLang.TabIndex = 3;
            this.cmbLang.Visible = false;
            // 
            // lblLang
            // 
            this.lblLang.BackColor = System.Drawing.Color.Transparent;
            this.lblLang.Location = new System.Drawing.Point(8, 43);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(124, 20);
            this.lblLang.TabIndex = 2;
            this.lblLang.Text = "Language:";
            this.lblLang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLang.Visible = false;
            // 
            // cmbExcep
            // 
            this.cmbExcep.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbExcep.Location = new System.Drawing.Point(140, 8);
            this.cmbExcep.Name = "cmbExcep";
            this.cmbExcep.Size = new System.Drawing.Size(128, 21);
            this.cmbExcep.TabIndex = 1;
            // 
            // lblExcep
            // 
            this.lblExcep.BackColor = System.Drawing.Color.Transparent;
            this.lblExcep.Location = new System.Drawing.Point(8, 8);
            this.lblExcep.Name = "lblExcep";
            this.lblExcep.Size = new System.Drawing.Size(124, 21);
            this.lblExcep.TabIndex = 0;
            this.lblExcep.Text = "Log Exception to:";
            this.lblExcep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.cmbPrinter);
            this.ultraTabPageControl6.Controls.Add(this.lblPrinterName);
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(276, 237);
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.WhenFocused;
            this.cmbPrinter.Location = new System.Drawing.Point(15, 113);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(246, 21);
            this.cmbPrinter.TabIndex = 3;
            // 
            // lblPrinterName
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinterName.Appearance = appearance2;
            this.lblPrinterName.Location = new System.Drawing.Point(12, 96);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(244, 16);
            this.lblPrinterName.TabIndex = 1;
            this.lblPrinterName.Text = "OPOS device name:";
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.optWin);
            this.ultraGroupBox1.Controls.Add(this.optOPOS);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(250, 75);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Printer Type";
            // 
            // optWin
            // 
            this.optWin.Location = new System.Drawing.Point(14, 50);
            this.optWin.Name = "optWin";
            this.optWin.Size = new System.Drawing.Size(175, 17);
            this.optWin.TabIndex = 0;
            this.optWin.Text = "Windows";
            this.optWin.UseVisualStyleBackColor = true;
            this.optWin.CheckedChanged += new System.EventHandler(this.optWin_CheckedChanged);
            // 
            // optOPOS
            // 
            this.optOPOS.Checked = true;
            this.optOPOS.Location = new System.Drawing.Point(14, 27);
            this.optOPOS.Name = "optOPOS";
            this.optOPOS.Size = new System.Drawing.Size(175, 17);
            this.optOPOS.TabIndex = 0;
            this.optOPOS.TabStop = true;
            this.optOPOS.Text = "OPOS";
            this.optOPOS.UseVisualStyleBackColor = true;
            this.optOPOS.CheckedChanged += new System.EventHandler(this.optOPOS_CheckedChanged);
            // 
            // ultraTab
            // 
            this.ultraTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTab.Controls.Add(this.ultraTabPageControl1);
            this.ultraTab.Controls.Add(this.ultraTabPageControl2);
            this.ultraTab.Controls.Add(this.ultraTabPageControl3);
            this.ultraTab.Controls.Add(this.ultraTabPageControl4);
            this.ultraTab.Controls.Add(this.ultraTabPageControl5);
            this.ultraTab.Controls.Add(this.ultraTabPageControl6);
            this.ultraTab.Controls.Add(this.ultraTabPageControl7);
            this.ultraTab.Location = new System.Drawing.Point(5, 12);
            this.ultraTab.Name = "ultraTab";
            this.ultraTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTab.Size = new System.Drawing.Size(280, 263);
            this.ultraTab.TabIndex = 2;
            ultraTab1.Key = "DB";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Database";
            ultraTab2.Key = "Offline";
            ultraTab2.TabPage = this.ultraTabPageControl7;
            ultraTab2.Text = "POS Offline";
            ultraTab2.Visible = false;
            ultraTab3.Key = "CN";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Connection";
            ultraTab4.Key = "SV";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Server";
            ultraTab5.Key = "FP";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Path";
            ultraTab6.Key = "EX";
            ultraTab6.TabPage = this.ultraTabPageControl3;
            ultraTab6.Text = "Other";
            ultraTab7.Key = "PS";
            ultraTab7.TabPage = this.ultraTabPageControl6;
            ultraTab7.Text = "Printer Settings";
            ultraTab7.Visible = false;
            this.ultraTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.ultraTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(276, 237);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(132, 277);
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
            this.cmdCancel.Location = new System.Drawing.Point(213, 277);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 23);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Cancel";
            // 
            // folderBrowser
            // 
            this.folderBrowser.RootFolder = System.Environment.SpecialFolder.CommonApplicationData;
            // 
            // frmSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(294, 305);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.ultraTab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Setup";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbServer)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflinePwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineUName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfflineServer)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnServer)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortSys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortTcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPortLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPServer)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFPReports)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExcep)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTab)).EndInit();
            this.ultraTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		
        #region App Events
        private void cmdOK_Click(object sender, System.EventArgs e)
		{
			try
			{
                // The comparison trims and ignores case: " Srv1 " and "srv1" both become "SRV1",
                // so OK is refused and the dialog stays open. If either field is blank, the check
                // is skipped.
                if (!string.IsNullOrEmpty(this.txtDbServer.Text.Trim()) && !string.IsNullOrEmpty(this.txtOfflineServer.Text.Trim()) && this.txtDbServer.Text.Trim().ToUpper() == this.txtOfflineServer.Text.Trim().ToUpper())
                {
                    Dialog.Message("Offline and Main server can not be same.");
                    return;
                }

				// The cast relies on every cmbExcep item being keyed by an ExceptionModeEnum
				// value.
				ExceptionModeEnum exmNew = (ExceptionModeEnum) this.cmbExcep.Value;
				// If Verify throws, the catch shows the message and DialogResult is never set, so
				// the dialog stays open for another try.
				if (exmNew != exmOld) ExceptionHandler.Verify(exmNew);

				// Setting DialogResult on a modal form closes it and returns OK to the caller of
				// ShowDialog.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex) 
			{
				Dialog.HandleError(ex.Message);
			}
		}
		#endregion App Events

		public void LoadForm(dradetoConfiguration rrappconf)
		{
			// All loading steps run in order inside one try, so an exception leaves the controls
			// partly filled and only shows a message; it does not propagate to the caller.
			try
			{
				//Tabs visible
				this.ultraTab.Tabs["DB"].Visible = rrappconf.Enabled(dradetoConfigurationType.Database);
				this.ultraTab.Tabs["CN"].Visible = rrappconf.Enabled(dradetoConfigurationType.Client);
				this.ultraTab.Tabs["SV"].Visible = rrappconf.Enabled(dradetoConfigurationType.Server);
				this.ultraTab.Tabs["PS"].Visible = rrappconf.Enabled(dradetoConfigurationType.PrinterSettings);
                // The Offline tab is hidden here, yet its fields are still filled below and
                // ReadForm still writes them back.
                this.ultraTab.Tabs["Offline"].Visible = false;

				//Hide Path an Exception tags
				this.ultraTab.Tabs["FP"].Visible = false;
				this.ultraTab.Tabs["EX"].Visible = false;

                //Add Printers
                foreach (string strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    // Each call appends to the list, so calling LoadForm twice on the same dialog
                    // would list every printer twice.
                    cmbPrinter.Items.Add(strPrinter.ToString());
                }
				
				//Reports path
				this.txtFPReports.Text = rrappconf.Path.Reports;

				//Exception Mode
				this.exmOld = rrappconf.General.ExceptionMode;
				// The value matches an item because the items are keyed by the same enum.
				this.cmbExcep.Value = this.exmOld;

                //Printers
                this.optOPOS.Checked = rrappconf.PrinterSettings.IsOPOS;
                // Setting both radio buttons fires their CheckedChanged handlers, which update the
                // printer label and the drop-down style to match.
                this.optWin.Checked = !rrappconf.PrinterSettings.IsOPOS;
                // Text is set after the items are added, so a saved name that is not installed
                // still appears as free text.
                this.cmbPrinter.Text = rrappconf.PrinterSettings.PrinterName;
				
				//Database 
				if (rrappconf.Enabled(dradetoConfigurationType.Database))
				{
					// The authentication choice is editable only when the WindowsAuth parameter is
					// defined. The SQL option mirrors that state, but either button can still be
					// checked from code below.
					this.optWinAuth.Enabled = rrappconf.Defined(dradetoConfigurationParam.WindowsAuth);
					this.optSqlAuth.Enabled = this.optWinAuth.Enabled;
					if (rrappconf.Database.IsDefined)
					{
						// The stored string is parsed back into fields. For example, "Data
						// Source=S1;Initial Catalog=Shop;Connect Timeout=15;Integrated
						// Security=True" gives server S1, database Shop, timeout 15, and, if the
						// options are enabled, Windows authentication.
						SqlConnectionStringBuilder sbd = new SqlConnectionStringBuilder(rrappconf.Database.ConnectionString);
						this.txtDbServer.Text = sbd.DataSource;
						this.txtDatabase.Text = sbd.InitialCatalog;
						this.txtTimeout.Value = Convert.ToInt32(sbd.ConnectTimeout);
						// When Windows authentication is not allowed, even an integrated-security
						// string falls into the SQL branch, and its user and password come through
						// as whatever the builder holds.
						if (optWinAuth.Enabled && sbd.IntegratedSecurity) 
						{
							this.optWinAuth.Checked = true;
						}
						else
						{
							this.optSqlAuth.Checked = true;                            
							this.txtUser.Text = sbd.UserID;
							this.txtPassword.Text = sbd.Password;
						}
					}
					else if (optWinAuth.Enabled)
					{
						this.optWinAuth.Checked = true;
					}
					else
					{
						this.optSqlAuth.Checked = true;
					}
				}


                //Offline
                this.rbOffwin.Enabled = rrappconf.Defined(dradetoConfigurationParam.WindowsAuth);
                // The offline section is filled whether or not the Database section is enabled,
                // using the same rules as the main database.
                this.rbOffSql.Enabled = this.rbOffwin.Enabled;
                if (rrappconf.OfflineDatabase.IsDefined)
                {
                    SqlConnectionStringBuilder sbd = new SqlConnectionStringBuilder(rrappconf.OfflineDatabase.ConnectionString);
                    this.txtOfflineServer.Text = sbd.DataSource;
                    this.txtOfflineDB.Text = sbd.InitialCatalog;
                    this.txtOfflineTimeout.Value = Convert.ToInt32(sbd.ConnectTimeout);
                    if (rbOffwin.Enabled && sbd.IntegratedSecurity)
                    {
                        this.rbOffwin.Checked = true;
                    }
                    else
                    {
                        this.rbOffSql.Checked = true;
                        this.txtOfflineUName.Text = sbd.UserID;
                        this.txtOfflinePwd.Text = sbd.Password;
                    }
                }
                else if (rbOffwin.Enabled)
                {
                    this.rbOffwin.Checked = true;
                }
                else
                {
                    this.rbOffSql.Checked = true;
                }


				//Client
				if (rrappconf.Enabled(dradetoConfigurationType.Client))
				{
					// Host, port, transport and SPN are loaded only when the Client section is
					// enabled, matching the condition ReadForm uses to write them back.
					this.txtCnServer.Text = rrappconf.Connection.Host;
					this.numPortNumber.Value = rrappconf.Connection.Port;
					this.cmbTransport.Value = rrappconf.Connection.Transport;
					this.txtSPN.Text = rrappconf.Connection.SPN;
				}

				//Servidor
				if (rrappconf.Enabled(dradetoConfigurationType.Server))
				{
					// The Server fields are loaded under the same Enabled check that ReadForm
					// uses, so a disabled section's values are never touched.
					this.txtIPServer.Text = rrappconf.Server.Host;
					this.numSession.Value = rrappconf.Server.MaxSessions;
					this.chkLocal.Checked = rrappconf.Server.LocalEnabled;
					this.numPortLocal.Value = rrappconf.Server.LocalPort;
					this.chkTcp.Checked = rrappconf.Server.TcpEnabled;
					this.numPortTcp.Value = rrappconf.Server.TcpPort;
					this.numPortSys.Value = rrappconf.Server.SysPort;       
				}
			}
			catch(Exception ex)
			{
				Dialog.HandleError(ex.Message);
			}            
		}
		
		/// <summary>
		/// This method has no try/catch, so conversion or cast failures reach the caller instead of
		/// a dialog message.
		/// </summary>
		public void ReadForm(dradetoConfiguration rrappconf)
		{
			//Reports path
			rrappconf.Path.Reports = this.txtFPReports.Text;

			//Exception mode
			rrappconf.General.ExceptionMode = (ExceptionModeEnum) this.cmbExcep.Value;

			//Database
			if (rrappconf.Enabled(dradetoConfigurationType.Database))
			{
				rrappconf.Database.Server = this.txtDbServer.Text;
				rrappconf.Database.Name = this.txtDatabase.Text;
				// A cleared timeout editor yields DBNull, which is stored as "0". Otherwise the
				// number is stored as text.
				rrappconf.Database.ConnectTimeout = Convert.ToString(this.txtTimeout.Value == DBNull.Value ? 0 : this.txtTimeout.Value);
				// This may store null when the server, database or SQL user name is blank (see
				// GetConnectionString).
				rrappconf.Database.ConnectionString = GetConnectionString();
			}

			//Client
			if (rrappconf.Enabled(dradetoConfigurationType.Client))
			{
				rrappconf.Connection.Host = this.txtCnServer.Text;
				// The numeric editors hold boxed numbers, and Convert.ToInt32 turns them into the
				// int ports and counts used here and below.
				rrappconf.Connection.Port = Convert.ToInt32(this.numPortNumber.Value);
				rrappconf.Connection.Transport = (EndpointTransportEnum) this.cmbTransport.Value;
				rrappconf.Connection.SPN = this.txtSPN.Text;
			}

			//SERVER
			if (rrappconf.Enabled(dradetoConfigurationType.Server))
			{
				rrappconf.Server.Host = this.txtIPServer.Text;
				rrappconf.Server.MaxSessions = Convert.ToInt32(this.numSession.Value);
				rrappconf.Server.LocalEnabled = this.chkLocal.Checked;
				rrappconf.Server.LocalPort = Convert.ToInt32(this.numPortLocal.Value);
				rrappconf.Server.TcpEnabled = this.chkTcp.Checked;
				rrappconf.Server.TcpPort = Convert.ToInt32(this.numPortTcp.Value);
				rrappconf.Server.SysPort = Convert.ToInt32(this.numPortSys.Value);
			}

            //Offline database 
             rrappconf.OfflineDatabase.Server = this.txtOfflineServer.Text;
             rrappconf.OfflineDatabase.Name = this.txtOfflineDB.Text;
             rrappconf.OfflineDatabase.ConnectTimeout = Convert.ToString(this.txtOfflineTimeout.Value == DBNull.Value ? 0 : this.txtOfflineTimeout.Value);
             rrappconf.OfflineDatabase.ConnectionString = GetOfflineConnectionString();

            //Printers
            rrappconf.PrinterSettings.IsOPOS = this.optOPOS.Checked;
            // Only the printer name is trimmed; the reports path and server texts are stored as
            // typed.
            rrappconf.PrinterSettings.PrinterName = this.cmbPrinter.Text.Trim();
		}

		/// <summary>
		/// Builds the main connection string from the Database tab, or returns null when it is
		/// incomplete. For example, server "S1" with a blank database gives OK false and a null
		/// result.
		/// </summary>
		private string GetConnectionString()
		{
			SqlConnectionStringBuilder sbD = new SqlConnectionStringBuilder();
			sbD.DataSource = txtDbServer.Text;
			sbD.InitialCatalog = txtDatabase.Text;
			sbD.ConnectTimeout = Convert.ToInt32((this.txtTimeout.Value == DBNull.Value ? 0 : this.txtTimeout.Value));
			// Completeness is recorded first, before the authentication step can clear OK as well.
			bool OK = !(string.IsNullOrEmpty(sbD.DataSource) || string.IsNullOrEmpty(sbD.InitialCatalog));
			
            // With Windows authentication, the user and password fields are left out of the string
            // even if they contain text.
            sbD.IntegratedSecurity = optWinAuth.Checked;
            if (!sbD.IntegratedSecurity)
            {
                sbD.UserID = txtUser.Text;
                sbD.Password = txtPassword.Text;
                // SQL authentication with an empty user name also makes the result null. An empty
                // password is accepted.
                if (string.IsNullOrEmpty(sbD.UserID)) OK = false;
            }

			return OK ? sbD.ConnectionString : null;
		}

        // changes start for offline connection
        private string GetOfflineConnectionString()
        {
            // Follows the same rules as GetConnectionString but reads the offline controls and
            // rbOffwin.
            SqlConnectionStringBuilder sbD = new SqlConnectionStringBuilder();
            sbD.DataSource = txtOfflineServer.Text;
            sbD.InitialCatalog = txtOfflineDB.Text;
            sbD.ConnectTimeout = Convert.ToInt32((this.txtOfflineTimeout.Value == DBNull.Value ? 0 : this.txtOfflineTimeout.Value));
            bool OK = !(string.IsNullOrEmpty(sbD.DataSource) || string.IsNullOrEmpty(sbD.InitialCatalog));

            sbD.IntegratedSecurity = rbOffwin.Checked;
            if (!sbD.IntegratedSecurity)
            {
                sbD.UserID = txtOfflineUName.Text;
                sbD.Password = txtOfflinePwd.Text;
                if (string.IsNullOrEmpty(sbD.UserID)) OK = false;
            }

            return OK ? sbD.ConnectionString : null;
        }
        // changes end for offline connection

        private void optAuthMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radio buttons raise this handler, so it runs twice on each switch. It reads
			// only optWinAuth, so both runs give the same result.
			if (optWinAuth.Checked)
			{
				this.txtUser.Enabled = false;
				this.txtPassword.Enabled = false;
			}
			else
			{
				this.txtUser.Enabled = true;
				this.txtPassword.Enabled = true;
			}
		}

        // changes start for offline connection
        private void optOfflineAuthMode_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables the offline credential fields only when SQL authentication is chosen, in the
            // same way as the main database tab.
            if (rbOffwin.Checked)
            {
                this.txtOfflineUName.Enabled = false;
                this.txtOfflinePwd.Enabled = false;
            }
            else
            {
                this.txtOfflineUName.Enabled = true;
                this.txtOfflinePwd.Enabled = true;
            }
        }
        // changes end for offline connection

		private void cmdTest_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Tests the unsaved values now on screen. An incomplete form hands null to
				// Helper.TestConnection, and any exception it raises is shown by the catch.
				Helper.TestConnection(GetConnectionString());
				MessageBox.Show(ResAppAdmin.Text("MSG_DATA_ACCESS"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch(Exception ex) 
			{
				Dialog.HandleError(ex.Message);
			}
		}

		private void cmdTest2_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The TcpClient constructor connects at once, so the success message appears only
				// after a real connection. The using block then closes the socket. A failed
				// lookup, refused connection or out-of-range port throws into the catch.
				using (TcpClient tcpClient = new TcpClient(this.txtCnServer.Text, Convert.ToInt32(this.numPortNumber.Value))) 
				{
					MessageBox.Show(ResAppAdmin.Text("MSG_PORT_ACCESS"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				}
			}
			catch(Exception ex) 
			{
				Dialog.HandleError(ex.Message);
			}
		}

		private void cmdSecurrity_Click(object sender, System.EventArgs e)
		{
			try 
			{
                // The security dialog receives the server and database currently typed, not the
                // saved configuration values.
                using (frmSecurity f = new frmSecurity())
                {
                    f.LoadForm(this.txtDbServer.Text, this.txtDatabase.Text);
                    f.ShowDialog();
                }
			}
			catch(Exception ex) 
			{
				Dialog.HandleError(ex.Message);
			}
		}

		private void txtFPReports_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			try 
			{
				folderBrowser.Description = this.lblFPReports.Text;
				folderBrowser.SelectedPath = this.txtFPReports.Text;
				// The text changes only on OK; cancelling keeps the previous path.
				if (folderBrowser.ShowDialog()==DialogResult.OK) 
				{
					this.txtFPReports.Text = folderBrowser.SelectedPath;
				}
			}
			catch(Exception ex) 
			{
				Dialog.HandleError(ex.Message);
			}
		}

        private void optOPOS_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and optWin_CheckedChanged set the same two properties for the same
            // choice, so whichever fires last leaves the state consistent.
            if (optOPOS.Checked)
            {
                this.lblPrinterName.Text = "OPOS device name";
                cmbPrinter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.WhenFocused;
            }
            else
            {
                this.lblPrinterName.Text = "Windows device name";
                cmbPrinter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            }
        }

        private void optWin_CheckedChanged(object sender, EventArgs e)
        {
            if (optWin.Checked)
            {
                this.lblPrinterName.Text = "Windows device name";
                cmbPrinter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            }
            else
            {
                this.lblPrinterName.Text = "OPOS device name";
                cmbPrinter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.WhenFocused;
            }
        }

        private void ultraTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

        // changes start for offline connection
        private void btnOfflineTest_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Tests the offline connection with the unsaved offline fields, following the same
                // pattern as cmdTest_Click.
                Helper.TestConnection(GetOfflineConnectionString());
                MessageBox.Show(ResAppAdmin.Text("MSG_DATA_ACCESS"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
        }
        private void btnOffSecurity_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (frmSecurity f = new frmSecurity())
                {
                    // Opens the same security dialog as cmdSecurrity_Click, but for the offline
                    // server and database.
                    f.LoadForm(this.txtOfflineServer.Text, this.txtOfflineDB.Text);
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
        }
        // changes end for offline connection
	}
}
