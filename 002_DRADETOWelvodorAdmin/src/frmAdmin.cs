/*
 * Runs a modal dialog for database administration across a set of application modules. LoadForm
 * must be called first: it fills _dblist, _database and the connection fields, then opens the
 * Database tab. Connect and Back toggle _connected through EnableTabs and switch between the
 * Connection and Database tabs. Connecting replaces _database with a new SqlDatabase built from
 * the entered credentials. On the Database tab, the chosen module index drives UpdateApplication,
 * which fills the action combo. Run then executes either a chosen .sql file or the module scripts
 * for the selected action, and sets Executed on success.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Admin
{
	/// <summary>
	/// Summary description for frmAdmin.
	/// </summary>
	public class frmAdmin : System.Windows.Forms.Form
	{
        /// <summary>
        /// Its two tabs use the keys "CN" and "DB", which EnableTabs looks up by name, so renaming
        /// a key breaks tab switching.
        /// </summary>
        Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTab;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.Button cmdCancel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbApp;
        private System.Windows.Forms.Label lblApp;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAction;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Label lblAppVesion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAppVesion;
        private System.Windows.Forms.Label lblDbVesion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDbVesion;
		private System.Windows.Forms.Button cmdRun;
		private System.Windows.Forms.Button cmdNav;
        private Infragistics.Win.Misc.UltraButton cmdTest;
        private System.Windows.Forms.Label llblDatabase;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDatabase;
        private System.Windows.Forms.Label lblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private System.Windows.Forms.Label lblUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser;
        private System.Windows.Forms.Label lblDbServer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDbServer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtScript;
        private System.Windows.Forms.Label lblScript;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabCn;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabDb;
        private RadioButton optSqlAuth;
        private RadioButton optWinAuth;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// The list of database administrator modules
        /// </summary>
        private DatabaseAdminList _dblist;

        /// <summary>
        /// The database access object to use for SQL operations
        /// </summary>
        private SqlDatabase _database;

        /// <summary>
        /// Whether the connection was established
        /// </summary>
        private bool _connected;

        /// <summary>
        /// Selects the script file to run
        /// </summary>
        private System.Windows.Forms.OpenFileDialog selectFile;

        /// <summary>
        /// Whether the script was executed
        /// </summary>
        private bool _executed;
		
        /// <summary>
        /// Gets a value indicating whether the script was executed
        /// </summary>
        public bool Executed
		{
			// Set to true only after a script or admin task completes without an exception, and
			// never set back to false, so a caller can check it after the dialog closes.
			get { return _executed; }
		}

		/// <summary>
		/// Initializes a new instance of the form
		/// </summary>
		public frmAdmin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Overrides the designer caption with localized text; the caption is also used as the
            // title of every message box shown by the form.
            Text = ResAppAdmin.Text("FRM_ADMIN");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when called from Dispose(); the base call runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton txtScript_ButtonsRight0 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab_Tab0 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab_Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdmin));
            this.ultraTabCn = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.optSqlAuth = new System.Windows.Forms.RadioButton();
            this.optWinAuth = new System.Windows.Forms.RadioButton();
            this.cmdTest = new Infragistics.Win.Misc.UltraButton();
            this.llblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDbServer = new System.Windows.Forms.Label();
            this.txtDbServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabDb = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblScript = new System.Windows.Forms.Label();
            this.txtScript = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAppVesion = new System.Windows.Forms.Label();
            this.txtAppVesion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDbVesion = new System.Windows.Forms.Label();
            this.txtDbVesion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAction = new System.Windows.Forms.Label();
            this.cmbApp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblApp = new System.Windows.Forms.Label();
            this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmdRun = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdNav = new System.Windows.Forms.Button();
            this.selectFile = new System.Windows.Forms.OpenFileDialog();
            this.ultraTabCn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbServer)).BeginInit();
            this.ultraTabDb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScript)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppVesion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbVesion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTab)).BeginInit();
            this.ultraTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabCn
            // 
            this.ultraTabCn.Controls.Add(this.optSqlAuth);
            this.ultraTabCn.Controls.Add(this.optWinAuth);
            this.ultraTabCn.Controls.Add(this.cmdTest);
            this.ultraTabCn.Controls.Add(this.llblDatabase);
            this.ultraTabCn.Controls.Add(this.txtDatabase);
            this.ultraTabCn.Controls.Add(this.lblPassword);
            this.ultraTabCn.Controls.Add(this.txtPassword);
            this.ultraTabCn.Controls.Add(this.lblUser);
            this.ultraTabCn.Controls.Add(this.txtUser);
            this.ultraTabCn.Controls.Add(this.lblDbServer);
            this.ultraTabCn.Controls.Add(this.txtDbServer);
            this.ultraTabCn.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabCn.Name = "ultraTabCn";
            this.ultraTabCn.Size = new System.Drawing.Size(276, 210);
            // 
            // optSqlAuth
            // 
            this.optSqlAuth.AutoSize = true;
            this.optSqlAuth.BackColor = System.Drawing.Color.Transparent;
            this.optSqlAuth.Location = new System.Drawing.Point(11, 92);
            this.optSqlAuth.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.optSqlAuth.Name = "optSqlAuth";
            this.optSqlAuth.Size = new System.Drawing.Size(173, 17);
            this.optSqlAuth.TabIndex = 8;
            this.optSqlAuth.TabStop = true;
            this.optSqlAuth.Text = "Use SQL Server Authentication";
            this.optSqlAuth.UseVisualStyleBackColor = false;
            this.optSqlAuth.CheckedChanged += new System.EventHandler(this.optAuthMode_CheckedChanged);
            // 
            // optWinAuth
            // 
            this.optWinAuth.AutoSize = true;
            this.optWinAuth.BackColor = System.Drawing.Color.Transparent;
            this.optWinAuth.Location = new System.Drawing.Point(11, 69);
            this.optWinAuth.Name = "optWinAuth";
            this.optWinAuth.Size = new System.Drawing.Size(162, 17);
            this.optWinAuth.TabIndex = 7;
            this.optWinAuth.TabStop = true;
            this.optWinAuth.Text = "Use Windows Authentication";
            this.optWinAuth.UseVisualStyleBackColor = false;
            this.optWinAuth.CheckedChanged += new System.EventHandler(this.optAuthMode_CheckedChanged);
            // 
            // cmdTest
            // 
            this.cmdTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTest.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013;
            this.cmdTest.Location = new System.Drawing.Point(194, 182);
            this.cmdTest.Name = "cmdTest";
            this.cmdTest.Size = new System.Drawing.Size(75, 23);
            this.cmdTest.TabIndex = 5;
            this.cmdTest.Text = "&Test";
            this.cmdTest.Click += new System.EventHandler(this.cmdTest_Click);
            // 
            // llblDatabase
            // 
            this.llblDatabase.BackColor = System.Drawing.Color.Transparent;
            this.llblDatabase.Location = new System.Drawing.Point(8, 35);
            this.llblDatabase.Name = "llblDatabase";
            this.llblDatabase.Size = new System.Drawing.Size(96, 20);
            this.llblDatabase.TabIndex = 5;
            this.llblDatabase.Text = "Database:";
            this.llblDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(112, 35);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.ReadOnly = true;
            this.txtDatabase.Size = new System.Drawing.Size(156, 21);
            this.txtDatabase.TabIndex = 6;
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Location = new System.Drawing.Point(26, 146);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.TabIndex = 12;
            this.lblPassword.Text = "Password:";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(112, 145);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(156, 21);
            this.txtPassword.TabIndex = 13;
            // 
            // lblUser
            // 
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Location = new System.Drawing.Point(26, 118);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(75, 20);
            this.lblUser.TabIndex = 10;
            this.lblUser.Text = "User name:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(112, 118);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(156, 21);
            this.txtUser.TabIndex = 11;
            // 
            // lblDbServer
            // 
            this.lblDbServer.BackColor = System.Drawing.Color.Transparent;
            this.lblDbServer.Location = new System.Drawing.Point(8, 8);
            this.lblDbServer.Name = "lblDbServer";
            this.lblDbServer.Size = new System.Drawing.Size(96, 20);
            this.lblDbServer.TabIndex = 3;
            this.lblDbServer.Text = "Server name:";
            this.lblDbServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDbServer
            // 
            this.txtDbServer.Location = new System.Drawing.Point(112, 8);
            this.txtDbServer.Name = "txtDbServer";
            this.txtDbServer.ReadOnly = true;
            this.txtDbServer.Size = new System.Drawing.Size(156, 21);
            this.txtDbServer.TabIndex = 4;
            // 
            // ultraTabDb
            // 
            this.ultraTabDb.Controls.Add(this.lblScript);
            this.ultraTabDb.Controls.Add(this.txtScript);
            this.ultraTabDb.Controls.Add(this.lblAppVesion);
            this.ultraTabDb.Controls.Add(this.txtAppVesion);
            this.ultraTabDb.Controls.Add(this.lblDbVesion);
            this.ultraTabDb.Controls.Add(this.txtDbVesion);
            this.ultraTabDb.Controls.Add(this.cmbAction);
            this.ultraTabDb.Controls.Add(this.lblAction);
            this.ultraTabDb.Controls.Add(this.cmbApp);
            this.ultraTabDb.Controls.Add(this.lblApp);
            this.ultraTabDb.Location = new System.Drawing.Point(1, 23);
            this.ultraTabDb.Name = "ultraTabDb";
            this.ultraTabDb.Size = new System.Drawing.Size(276, 210);
            // 
            // lblScript
            // 
            this.lblScript.BackColor = System.Drawing.Color.Transparent;
            this.lblScript.Location = new System.Drawing.Point(8, 91);
            this.lblScript.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblScript.Name = "lblScript";
            this.lblScript.Size = new System.Drawing.Size(124, 16);
            this.lblScript.TabIndex = 4;
            this.lblScript.Text = "Script:";
            // 
            // txtScript
            // 
            this.txtScript.AcceptsReturn = true;
            this.txtScript.ButtonsRight.Add(txtScript_ButtonsRight0);
            this.txtScript.Location = new System.Drawing.Point(11, 110);
            this.txtScript.Name = "txtScript";
            this.txtScript.Size = new System.Drawing.Size(257, 21);
            this.txtScript.TabIndex = 5;
            this.txtScript.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtScript_EditorButtonClick);
            // 
            // lblAppVesion
            // 
            this.lblAppVesion.BackColor = System.Drawing.Color.Transparent;
            this.lblAppVesion.Location = new System.Drawing.Point(8, 185);
            this.lblAppVesion.Name = "lblAppVesion";
            this.lblAppVesion.Size = new System.Drawing.Size(124, 16);
            this.lblAppVesion.TabIndex = 8;
            this.lblAppVesion.Text = "Required Version:";
            // 
            // txtAppVesion
            // 
            this.txtAppVesion.Location = new System.Drawing.Point(140, 181);
            this.txtAppVesion.Name = "txtAppVesion";
            this.txtAppVesion.ReadOnly = true;
            this.txtAppVesion.Size = new System.Drawing.Size(128, 21);
            this.txtAppVesion.TabIndex = 9;
            // 
            // lblDbVesion
            // 
            this.lblDbVesion.BackColor = System.Drawing.Color.Transparent;
            this.lblDbVesion.Location = new System.Drawing.Point(8, 158);
            this.lblDbVesion.Name = "lblDbVesion";
            this.lblDbVesion.Size = new System.Drawing.Size(124, 16);
            this.lblDbVesion.TabIndex = 6;
            this.lblDbVesion.Text = "Current Version:";
            // 
            // txtDbVesion
            // 
            this.txtDbVesion.Location = new System.Drawing.Point(140, 154);
            this.txtDbVesion.Name = "txtDbVesion";
            this.txtDbVesion.ReadOnly = true;
            this.txtDbVesion.Size = new System.Drawing.Size(128, 21);
            this.txtDbVesion.TabIndex = 7;
            // 
            // cmbAction
            // 
            this.cmbAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAction.Location = new System.Drawing.Point(140, 63);
            this.cmbAction.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(128, 21);
            this.cmbAction.TabIndex = 3;
            this.cmbAction.SelectionChanged += new System.EventHandler(this.cmbAction_SelectionChanged);
            // 
            // lblAction
            // 
            this.lblAction.BackColor = System.Drawing.Color.Transparent;
            this.lblAction.Location = new System.Drawing.Point(8, 67);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(124, 16);
            this.lblAction.TabIndex = 2;
            this.lblAction.Text = "Action:";
            // 
            // cmbApp
            // 
            this.cmbApp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbApp.Location = new System.Drawing.Point(11, 31);
            this.cmbApp.Name = "cmbApp";
            this.cmbApp.Size = new System.Drawing.Size(257, 21);
            this.cmbApp.TabIndex = 1;
            this.cmbApp.SelectionChanged += new System.EventHandler(this.cmbApp_SelectionChanged);
            this.cmbApp.ValueChanged += new System.EventHandler(this.cmbApp_ValueChanged);
            // 
            // lblApp
            // 
            this.lblApp.BackColor = System.Drawing.Color.Transparent;
            this.lblApp.Location = new System.Drawing.Point(8, 12);
            this.lblApp.Name = "lblApp";
            this.lblApp.Size = new System.Drawing.Size(124, 16);
            this.lblApp.TabIndex = 0;
            this.lblApp.Text = "Application:";
            // 
            // ultraTab
            // 
            this.ultraTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTab.Controls.Add(this.ultraTabCn);
            this.ultraTab.Controls.Add(this.ultraTabDb);
            this.ultraTab.Location = new System.Drawing.Point(8, 8);
            this.ultraTab.Name = "ultraTab";
            this.ultraTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTab.Size = new System.Drawing.Size(280, 236);
            this.ultraTab.TabIndex = 3;
            ultraTab_Tab0.Key = "CN";
            ultraTab_Tab0.TabPage = this.ultraTabCn;
            ultraTab_Tab0.Text = "Connection";
            ultraTab_Tab1.Key = "DB";
            ultraTab_Tab1.TabPage = this.ultraTabDb;
            ultraTab_Tab1.Text = "Database";
            this.ultraTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab_Tab0,
            ultraTab_Tab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(276, 210);
            // 
            // cmdRun
            // 
            this.cmdRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRun.Location = new System.Drawing.Point(132, 250);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(75, 23);
            this.cmdRun.TabIndex = 1;
            this.cmdRun.Text = "Run";
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(213, 250);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Close";
            // 
            // cmdNav
            // 
            this.cmdNav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNav.Location = new System.Drawing.Point(51, 250);
            this.cmdNav.Name = "cmdNav";
            this.cmdNav.Size = new System.Drawing.Size(75, 23);
            this.cmdNav.TabIndex = 2;
            this.cmdNav.Text = "Connect";
            this.cmdNav.Click += new System.EventHandler(this.cmdNav_Click);
            // 
            // frmAdmin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(294, 278);
            this.Controls.Add(this.cmdNav);
            this.Controls.Add(this.ultraTab);
            this.Controls.Add(this.cmdRun);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdmin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Administrator";
            this.ultraTabCn.ResumeLayout(false);
            this.ultraTabCn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbServer)).EndInit();
            this.ultraTabDb.ResumeLayout(false);
            this.ultraTabDb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScript)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppVesion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbVesion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTab)).EndInit();
            this.ultraTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

        #region Public methods

        /// <summary>
        /// Initializes the form
        /// </summary>
        /// <param name="context">Current database context</param>
        /// <param name="list">List of database administrator modules</param>
        /// <param name="core">Index of the core module</param>
        /// <returns>True if the list contains at least one database administrator module</returns>
        public bool LoadForm(IDatabaseContext context, DatabaseAdminBase[] list, int core)
        {
            // Stays false unless every step below succeeds; any exception is reported and false is
            // returned.
            bool result = false;
            
            // An empty or null module list returns before the context is touched, leaving _dblist
            // and _database unset, so the form must not be used in that case.
            if (list == null || list.Length == 0)
                return result;

            try
            {
                // The combo values added below are positions in this list, and UpdateApplication
                // and RunAdminTask use them as indexes into it.
                _dblist = new DatabaseAdminList(list, core);
                // Kept so that cmdNav_Click can reuse its Name and Features when it builds a
                // database object for new credentials.
                _database = context.Database;

                // Get data source and catalog name from current session
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(_database.ConnectionString);

                // Init database parameters
                txtDbServer.Text = builder.DataSource;
                // Server and database boxes are read-only, so the user can change only the
                // authentication mode and credentials, not the target database.
                txtDatabase.Text = builder.InitialCatalog;

                // Secure or non-secured connection
                if(builder.IntegratedSecurity)
                {
                    // Setting Checked raises optAuthMode_CheckedChanged, which disables the user
                    // and password boxes for Windows authentication.
                    optWinAuth.Checked = true;
                }
                else
                {
                    optSqlAuth.Checked = true;
                    txtUser.Text = builder.UserID;
                    // Prefills the credentials from the session, so Test and Connect work without
                    // retyping.
                    txtPassword.Text = builder.Password;
                }

                // Show the database tab
                EnableTabs(true);

                // Fill the combo box with application names
                cmbApp.Items.Clear();
                // Items.Clear removes the entries and Clear resets the editor's current value, so
                // no stale selection survives a reload.
                cmbApp.Clear();
                // With several modules, a blank entry with value -1 is put first to mean all
                // modules together; for example, three modules give the values -1, 0, 1 and 2,
                // while one module gives only 0.
                if (list.Length > 1)
                {
                    cmbApp.Items.Add(-1, " ");
                }
                for (int i = 0; i < list.Length; i++)
                {
                    // The value is the module's index in _dblist, not a database identifier.
                    cmbApp.Items.Add(i, list[i].Module.Title);
                }
                // With a single entry the choice is fixed, so the combo is disabled; three modules
                // give four entries and an enabled combo.
                cmbApp.Enabled = cmbApp.Items.Count > 1;

                // Selecting the first entry lets cmbApp_SelectionChanged load the matching action
                // list, which is the combined list when the blank entry exists.
                cmbApp.SelectedIndex = 0;

                // All done
                result = true;
            }
            catch (Exception ex)
            {
                // Failures are reported to the user here instead of being thrown to the caller.
                Dialog.HandleError(ex.Message);
            }

            return result;
        }

        #endregion

        #region UI event handling

        /// <summary>
        /// Tests the connection to the selected SQL Server instance
        /// </summary>
        private void cmdTest_Click(object sender, EventArgs e)
        {
            // GetConnectionString returns null when the server, the database or the SQL user name
            // is empty; the success message appears only if TestConnection returns without
            // throwing.
            try
            {
                // Create the connection string
                string connectionstring = GetConnectionString();

                // Test the connection
                Helper.TestConnection(connectionstring);
                MessageBox.Show(ResAppAdmin.Text("MSG_DATA_ACCESS"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                Dialog.HandleError(ex.Message); 
            }
        }

        /// <summary>
        /// Manages the data connection and allows switching between tabs
        /// </summary>
        private void cmdNav_Click(object sender, System.EventArgs e)
        {
            // The same button is used for Connect and Back: the branch below runs only when
            // leaving the Connection tab.
            try
            {
                // Checks the credentials before anything changes, so a failed check leaves both
                // the tabs and _database as they were.
                if (!_connected)
                {
                    // Create a connection string
                    string connectionstring = GetConnectionString();

                    // Open the connection
                    if (!Helper.CheckConnection(connectionstring))
                    {
                        // Thrown so the catch below shows the localized message; EnableTabs is
                        // skipped, so the Connection tab stays active.
                        throw new MessageException(ResAppText.Text("ERR_DATA_ACCESS"));
                    }

                    // Keeps the Name and Features of the database from LoadForm and changes only
                    // the connection string, so later scripts run under the entered credentials.
                    _database = new SqlDatabase(connectionstring, _database.Name, _database.Features);
                }

                // Show the other tab
                EnableTabs(!_connected);

                // If connected update
                if (_connected)
                {
                    // Runs only after a switch to the Database tab; going Back does not refresh
                    // anything. The action list is rebuilt because it depends on the database now
                    // in use.
                    UpdateApplication(Convert.ToInt32(cmbApp.Value));
                }
            }
            catch(Exception ex)
            {
                Dialog.HandleError(ex.Message); 
            }
        }

        /// <summary>
        /// Executes the selected action
        /// </summary>
        private void cmdRun_Click(object sender, System.EventArgs e)
        {
            // The combo may hold the placeholder zero action; an action of None means there is
            // nothing to run.
            DatabaseAdminAction action = cmbAction.Value as DatabaseAdminAction;

            if (action != null && action.Action != DatabaseAdminActionEnum.None)
            {
                if (action.Action == DatabaseAdminActionEnum.RunScript)
                {
                    RunSqlScript();
                }
                else
                {
                    RunAdminTask(action);
                }
            }
        }

        /// <summary>
        /// If a file is specified in the form selection edit box, the script file is executed
        /// </summary>
        private void RunSqlScript()
        {
            // Without a chosen path the Run click returns without any message.
            if (String.IsNullOrEmpty(txtScript.Text))
                return;

            try
            {
                // Check the file
                if (!File.Exists(txtScript.Text))
                {
                    // Routed to the catch below, so a missing file is shown as an error and
                    // Executed stays unchanged.
                    throw new Exception(ResAppText.ErrorFileNotFound(txtScript.Text));
                }

                // Execute script file
                DatabaseAction.Execute(txtScript.Text, _database);

                // Script executed
                _executed = true;
                // Moves focus to Close and clears the path so the same script is not run again by
                // a second click.
                cmdCancel.Focus();
                txtScript.Text = String.Empty;
                MessageBox.Show(ResAppText.Text("MSG_OPERATION_OK"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloads the combined action list for all modules (index -1), whatever module is
                // selected, and clears both version boxes.
                UpdateApplication(-1);
            }
            catch(Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
        }

        /// <summary>
        /// Runs administration task
        /// </summary>
        private void RunAdminTask(DatabaseAdminAction action)
        {
            // The database's default scope is passed to every module lookup below, so actions and
            // scripts match the current connection.
            SqlDatabaseScope scope = _database.DefaultScope;
            List<DatabaseAdminScriptBase> list = new List<DatabaseAdminScriptBase>();

            try
            {
                // Get the scripts
                int index = Convert.ToInt32(cmbApp.Value);
                // A negative index comes from the blank entry: the scripts for this action type
                // are gathered from every module. Otherwise a single module is asked for the
                // script that matches the action's Number.
                if (index < 0)
                {
                    _dblist.GetActionScripts(list, scope, action.Action);
                }
                else
                {
                    DatabaseAdminScriptBase script = _dblist[index].GetActionScript(scope, action.Number);
                    // A null script means the selected module has nothing for this action, and the
                    // empty list then skips running.
                    if (script != null)
                        list.Add(script);
                }

                // Run only if there are scripts
                if (list.Count > 0)
                {
                    // Confirmation
                    bool confirm = true;
                    // Only IsModuleConfigured runs without asking; every other action needs a Yes,
                    // with No as the default button.
                    if (action.Action != DatabaseAdminActionEnum.IsModuleConfigured)
                        confirm = MessageBox.Show("Are you sure you wish to run this operation?  The operation cannot be reversed", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                    // Run
                    if (confirm)
                    {
                        // The whole gathered list is passed in a single call, so with the
                        // all-modules entry every module's script runs in one operation.
                        DatabaseAction.Execute(list, _database);

                        _executed = true;
                        cmdCancel.Focus();
                        MessageBox.Show("The operation is successful", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Refreshes the actions and versions even when no script ran or the user declined,
                // keeping the combo in line with the database state.
                UpdateApplication(index);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
        }

        /// <summary>
        /// Selects the application
        /// </summary>
        private void cmbApp_SelectionChanged(object sender, System.EventArgs e)
        {
            UpdateApplication(Convert.ToInt32(cmbApp.Value));
        }

        /// <summary>
        /// Updates the combo box with the actions available for the application
        /// </summary>
        private void UpdateApplication(int index)
        {
            SqlDatabaseScope scope = _database.DefaultScope;
            DatabaseAdminBase dba = null;
            List<DatabaseAdminAction> items = null;
            
            // If the lookup throws, items stays null and the finally block still rebuilds the
            // combo, which then holds only the zero action.
            try
            {
                // Get the list of actions
                if (index < 0)
                {
                    // For the combined list, dba stays null, so UpdateVersions clears both version
                    // boxes.
                    items = _dblist.GetActionList(scope);
                }
                else
                {
                    dba = _dblist[index];
                    items = dba.GetActionList(scope);
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
            finally
            {
                // Fill the combo box with actions
                cmbAction.Items.Clear();
                // Clears both the entries and the current value before repopulating, as LoadForm
                // does for the application combo.
                cmbAction.Clear();
                if (items != null)
                    foreach (DatabaseAdminAction action in items)
                    {
                        cmbAction.Items.Add(action);
                    }
                // The placeholder keeps the combo from being empty, so SelectedIndex = 0 below is
                // always valid.
                if (cmbAction.Items.Count == 0)
                {
                    cmbAction.Items.Add(DatabaseAdminAction.GetZeroAction());
                }
                // Enabled only when there is a choice to make: one real action, or only the
                // placeholder, leaves the combo disabled but still selected.
                cmbAction.Enabled = cmbAction.Items.Count > 1;
                // Selecting the first action lets cmbAction_SelectionChanged set the state of the
                // Run button and the script box.
                cmbAction.SelectedIndex = 0;

                // Update version controls
                UpdateVersions(dba);
            }
        }

        /// <summary>
        /// Updates version information for the currently selected application module
        /// </summary>
        private void UpdateVersions(DatabaseAdminBase dba)
        {
            // With no single module selected, there is no version to show.
            if (dba == null)
            {
                txtDbVesion.Text = String.Empty;
                txtAppVesion.Text = String.Empty;
            }
            else
            {
                // A null version is shown as an empty box; otherwise two components of the version
                // are displayed.
                txtDbVesion.Text = (dba.CurrentVersion == null) ? String.Empty : dba.CurrentVersion.ToString(2);
                txtAppVesion.Text = (dba.RequiredVersion == null) ? String.Empty : dba.RequiredVersion.ToString(2);
            }
        }

        /// <summary>
        /// Changes the current action
        /// </summary>
        private void cmbAction_SelectionChanged(object sender, System.EventArgs e)
        {
            DatabaseAdminAction action = cmbAction.Value as DatabaseAdminAction;

            // File script selection is available only on script action
            cmdRun.Enabled = action != null && action.Action != DatabaseAdminActionEnum.None;
            // The path box is usable only for RunScript and is cleared on every change, so a path
            // picked for one action is never run by another.
            txtScript.Enabled = action != null && action.Action == DatabaseAdminActionEnum.RunScript;
            txtScript.Text = String.Empty;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Enables active tab and disables the opposite one
        /// </summary>
        private void EnableTabs(bool connected)
        {
            // This is where _connected changes, so the tab state, the Run button and the
            // navigation caption always agree with it.
            _connected = connected;
            if (_connected)
            {
                // The target tab is enabled before it is selected and the other tab is disabled
                // after, so the selected tab is never a disabled one.
                ultraTab.Tabs["DB"].Enabled = true;
                ultraTab.SelectedTab = ultraTab.Tabs["DB"];
                ultraTab.Tabs["CN"].Enabled = false;
                cmdRun.Enabled = true;
                cmdNav.Text = "Back";
            }
            else
            {
                ultraTab.Tabs["CN"].Enabled = true;
                ultraTab.SelectedTab = ultraTab.Tabs["CN"];
                ultraTab.Tabs["DB"].Enabled = false;
                cmdRun.Enabled = false;
                cmdNav.Text = "Connect";
            }
        }

        /// <summary>
        /// Returns a valid connection string for the database specified on the connection tab page
        /// </summary>
        private string GetConnectionString()
        {
            // Create the connection string
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // Server and database come from the read-only boxes that LoadForm filled; either one
            // empty makes the whole result null.
            builder.DataSource = txtDbServer.Text;
            builder.InitialCatalog = txtDatabase.Text;
            // For example, an empty server name sets ok to false, and null is returned even when
            // the credentials are valid.
            bool ok = !String.IsNullOrEmpty(builder.DataSource) && !String.IsNullOrEmpty(builder.InitialCatalog);

            // Windows authentication is used only when its option is checked; any other state
            // takes the SQL authentication path.
            builder.IntegratedSecurity = optWinAuth.Checked;
            if (!builder.IntegratedSecurity)
            {
                builder.UserID = txtUser.Text;
                builder.Password = txtPassword.Text;
                // SQL authentication needs a user name, while an empty password is accepted.
                if (String.IsNullOrEmpty(builder.UserID))
                    ok = false;
            }

            // Return the connection string if valid
            return ok ? builder.ConnectionString : null;
        }
        #endregion

        /// <summary>
        /// Both authentication options share this handler, so it runs for both the check and the
        /// uncheck; it depends only on optWinAuth.
        /// </summary>
        private void optAuthMode_CheckedChanged(object sender, EventArgs e)
        {
            if (optWinAuth.Checked)
            {
                txtUser.Enabled = false;
                txtPassword.Enabled = false;
            }
            else
            {
                txtUser.Enabled = true;
                txtPassword.Enabled = true;
            }
        }

        private void txtScript_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // Initialize the select file dialog
                this.selectFile.InitialDirectory = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                this.selectFile.Filter = "SQL Server files (*.sql)|*.sql|All files (*.*)|*.*";
                this.selectFile.FilterIndex = 1;
                // RestoreDirectory puts the process current directory back after the dialog
                // closes, so browsing does not change relative paths.
                this.selectFile.RestoreDirectory = true;

                // Check if the user selected a file
                if (this.selectFile.ShowDialog() == DialogResult.OK)
                {
                    // Set the script
                    txtScript.Text = this.selectFile.FileName;
                }
            }
            catch (Exception ex)
            {
                // Dialog failures are reported and leave the current path unchanged; the path is
                // set only when the user confirms with OK.
                Dialog.HandleError(ex.Message);
            }
        }

        private void cmbApp_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
