/*
 * A two-tab dialog that connects to a SQL Server database and then changes the password of a login
 * on it. LoadForm fills the read-only server and database boxes and resets the form to its
 * disconnected state. cmdNav_Click builds a connection string from those boxes and the chosen
 * authentication mode, checks it, and keeps a SqlDatabase in _database. That field is the shared
 * state: EnableTabs reads it to pick the enabled and selected tab, to enable Run and to label the
 * navigation button. Run then passes _database, the login name and the new password to
 * DatabaseSecurity.ChangePassword.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Admin
{
    public class frmSecurity : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.Button cmdCancel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAction;
        private System.Windows.Forms.Label lblAction;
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
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabCn;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabDb;
        private System.Windows.Forms.RadioButton optSqlAuth;
        private System.Windows.Forms.RadioButton optWinAuth;
        private System.Windows.Forms.Label lblUserNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLoginName;
        private System.Windows.Forms.Label lblTestPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestPassword;
        private System.Windows.Forms.Label lblNewPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewPassword;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Null means disconnected. Only cmdNav_Click sets it, and only after the connection check
        /// passes; Back and LoadForm set it to null.
        /// </summary>
        private SqlDatabase _database;

        public frmSecurity()
        {
            InitializeComponent();

            // Initialize form.
            cmbAction.Items.Clear();
            cmbAction.Clear();
            // The list holds a single item whose value is 0. cmdRun_Click runs the password change
            // only when the selected value converts to 0.
            cmbAction.Items.Add(0, "Change Login Password");
            cmbAction.SelectedIndex = 0;

            this.Text = ResAppAdmin.Text("FRM_SECURITY");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                if(components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab _ultraTab_CN;
			Infragistics.Win.UltraWinTabControl.UltraTab _ultraTab_DB;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecurity));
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
			this.lblTestPassword = new System.Windows.Forms.Label();
			this.txtTestPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblNewPassword = new System.Windows.Forms.Label();
			this.txtNewPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblUserNumber = new System.Windows.Forms.Label();
			this.txtLoginName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmbAction = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblAction = new System.Windows.Forms.Label();
			this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.cmdRun = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdNav = new System.Windows.Forms.Button();
			this.ultraTabCn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDatabase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDbServer)).BeginInit();
			this.ultraTabDb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTestPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNewPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoginName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAction)).BeginInit();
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
			this.ultraTabCn.Location = new System.Drawing.Point(1, 23);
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
			this.cmdTest.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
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
			this.ultraTabDb.Controls.Add(this.lblTestPassword);
			this.ultraTabDb.Controls.Add(this.txtTestPassword);
			this.ultraTabDb.Controls.Add(this.lblNewPassword);
			this.ultraTabDb.Controls.Add(this.txtNewPassword);
			this.ultraTabDb.Controls.Add(this.lblUserNumber);
			this.ultraTabDb.Controls.Add(this.txtLoginName);
			this.ultraTabDb.Controls.Add(this.cmbAction);
			this.ultraTabDb.Controls.Add(this.lblAction);
			this.ultraTabDb.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabDb.Name = "ultraTabDb";
			this.ultraTabDb.Size = new System.Drawing.Size(276, 210);
			// 
			// lblTestPassword
			// 
			this.lblTestPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblTestPassword.Location = new System.Drawing.Point(8, 99);
			this.lblTestPassword.Name = "lblTestPassword";
			this.lblTestPassword.Size = new System.Drawing.Size(98, 20);
			this.lblTestPassword.TabIndex = 22;
			this.lblTestPassword.Text = "Confirm Password:";
			this.lblTestPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTestPassword
			// 
			this.txtTestPassword.Location = new System.Drawing.Point(112, 99);
			this.txtTestPassword.Name = "txtTestPassword";
			this.txtTestPassword.PasswordChar = '*';
			this.txtTestPassword.Size = new System.Drawing.Size(156, 21);
			this.txtTestPassword.TabIndex = 23;
			// 
			// lblNewPassword
			// 
			this.lblNewPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblNewPassword.Location = new System.Drawing.Point(8, 72);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Size = new System.Drawing.Size(98, 20);
			this.lblNewPassword.TabIndex = 20;
			this.lblNewPassword.Text = "Password:";
			this.lblNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Location = new System.Drawing.Point(112, 72);
			this.txtNewPassword.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.PasswordChar = '*';
			this.txtNewPassword.Size = new System.Drawing.Size(156, 21);
			this.txtNewPassword.TabIndex = 21;
			// 
			// lblUserNumber
			// 
			this.lblUserNumber.BackColor = System.Drawing.Color.Transparent;
			this.lblUserNumber.Location = new System.Drawing.Point(8, 40);
			this.lblUserNumber.Name = "lblUserNumber";
			this.lblUserNumber.Size = new System.Drawing.Size(98, 20);
			this.lblUserNumber.TabIndex = 10;
			this.lblUserNumber.Text = "Login Name:";
			this.lblUserNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLoginName
			// 
			this.txtLoginName.Location = new System.Drawing.Point(112, 40);
			this.txtLoginName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtLoginName.Name = "txtLoginName";
			this.txtLoginName.Size = new System.Drawing.Size(156, 21);
			this.txtLoginName.TabIndex = 11;
			// 
			// cmbAction
			// 
			this.cmbAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbAction.Location = new System.Drawing.Point(112, 8);
			this.cmbAction.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.cmbAction.Name = "cmbAction";
			this.cmbAction.ReadOnly = true;
			this.cmbAction.Size = new System.Drawing.Size(156, 21);
			this.cmbAction.TabIndex = 1;
			// 
			// lblAction
			// 
			this.lblAction.BackColor = System.Drawing.Color.Transparent;
			this.lblAction.Location = new System.Drawing.Point(8, 12);
			this.lblAction.Name = "lblAction";
			this.lblAction.Size = new System.Drawing.Size(98, 16);
			this.lblAction.TabIndex = 0;
			this.lblAction.Text = "Action:";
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
			_ultraTab_CN = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			_ultraTab_CN.Key = "CN";
			_ultraTab_CN.TabPage = this.ultraTabCn;
			_ultraTab_CN.Text = "Connection";
			_ultraTab_DB = new Infragistics.Win.UltraWinTabControl.UltraTab();
			_ultraTab_DB.Key = "DB";
			_ultraTab_DB.TabPage = this.ultraTabDb;
			_ultraTab_DB.Text = "Security";
			this.ultraTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _ultraTab_CN,
            _ultraTab_DB});
			this.ultraTab.TabIndex = 3;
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
			// frmSecurity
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
			this.Name = "frmSecurity";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Database Security";
			this.ultraTabCn.ResumeLayout(false);
			this.ultraTabCn.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDatabase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDbServer)).EndInit();
			this.ultraTabDb.ResumeLayout(false);
			this.ultraTabDb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTestPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNewPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoginName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).EndInit();
			this.ultraTab.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        /// <summary>
        /// Each call drops any earlier connection, so a reused form always starts again on the
        /// Connection tab.
        /// </summary>
        public void LoadForm(string server, string database)
        {
            _database = null;    
            txtDbServer.Text = server;  
            txtDatabase.Text = database;

            // When this changes the checked state, optAuthMode_CheckedChanged runs and disables
            // the SQL user and password boxes.
            this.optWinAuth.Checked = true;
            EnableTabs();
        }

        #region Event handlers

        private void cmdNav_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The one button toggles. While disconnected it acts as Connect; while connected
                // it acts as Back, discarding the SqlDatabase and returning to the Connection tab.
                if (_database == null)
                {
                    // Check database connection.
                    string connectString = GetConnectionString();
                    // The string is null when the server, database or SQL user name is blank (see
                    // GetConnectionString).
                    if (!Helper.CheckConnection(connectString))
                    {
                        throw new MessageException(ResAppText.Text("ERR_DATA_ACCESS"));
                    }
                    _database = new SqlDatabase(connectString);
                }
                else
                {
                    _database = null;
                }

                // Navigate to tab with eligible rights.
                EnableTabs();
            }
            catch (Exception ex)
            {
                // A failed connect leaves _database unchanged, so the tabs stay as they were.
                Dialog.HandleError(ex.Message);
            }
        }

        private void cmdRun_Click(object sender, System.EventArgs e)
        {
            try
            {
                int resultNumber = Convert.ToInt32(cmbAction.Value);
                if (resultNumber == 0)
                {
                    ChangeLoginPassword();
                }
            }        
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
        }

        private void ChangeLoginPassword()
        {
            // The two passwords are compared as exact, case-sensitive strings. Two empty password
            // boxes therefore match and pass this check.
            if (string.IsNullOrEmpty(txtLoginName.Text))
            {
                throw new ValidationException(
                    ResAppText.ValueNotBlank("Login Name"));
            }
            if (txtNewPassword.Text != txtTestPassword.Text)
            {
                throw new ValidationException(ResAppText.Text("ERR_INVALID_PASSWORD"));
            }

            // The entries are cleared only if this call returns without throwing. On failure they
            // stay in place so the user can correct them.
            DatabaseSecurity.ChangePassword(_database, txtLoginName.Text, txtNewPassword.Text);

            // Clear information.
            ClearEntry();
            MessageBox.Show(ResAppText.Text("MSG_PASSWORD_CHANGE"),
                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The tab indexes follow the AddRange order in InitializeComponent: 0 is Connection and 1
        /// is Security. Exactly one tab is enabled at a time.
        /// </summary>
        private void EnableTabs()
        {
            if (_database == null)
            {
                // Connection.
                this.ultraTab.Tabs[0].Enabled = true;
                this.ultraTab.Tabs[0].Selected = true;
                this.ultraTab.Tabs[1].Enabled = false;

                this.cmdRun.Enabled = false;
                this.cmdNav.Text = "Connect";
            }
            else
            {
                // Security.
                this.ultraTab.Tabs[1].Enabled = true;
                this.ultraTab.Tabs[1].Selected = true;
                this.ultraTab.Tabs[0].Enabled = false;

                this.cmdRun.Enabled = true;
                this.cmdNav.Text = "Back";
            }
        }

        private void ClearEntry()
        {
            txtLoginName.Text = string.Empty;
            txtNewPassword.Text = string.Empty;
            txtTestPassword.Text = string.Empty;
        }

        /// <summary>
        /// This uses the same connection string as Connect but keeps no connection. The success
        /// message appears only if TestConnection returns without throwing.
        /// </summary>
        private void cmdTest_Click(object sender, System.EventArgs e)
        {
            try
            {
                Helper.TestConnection(GetConnectionString());
                MessageBox.Show(ResAppAdmin.Text("MSG_DATA_ACCESS"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Example: with server "SRV1", database "Sales" and Windows authentication, the result
        /// carries Data Source=SRV1, Initial Catalog=Sales and Integrated Security=True. With SQL
        /// authentication and a blank user name, the result is null. A blank password is allowed.
        /// </summary>
        private string GetConnectionString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = txtDbServer.Text;
            builder.InitialCatalog = txtDatabase.Text;
            bool isFilled = (!string.IsNullOrEmpty(builder.DataSource)
                && !string.IsNullOrEmpty(builder.InitialCatalog));

            builder.IntegratedSecurity = this.optWinAuth.Checked;
            if (!builder.IntegratedSecurity)
            {
                builder.UserID = txtUser.Text;
                builder.Password = txtPassword.Text;
                if (string.IsNullOrEmpty(builder.UserID))
                {
                    isFilled = false;
                }
            }
            if (!isFilled)
            {
                return null;
            }
            return builder.ConnectionString;
        }

        #endregion

        /// <summary>
        /// Both radio buttons share this handler. Switching modes fires it once for each button,
        /// and each call sets the same state from optWinAuth alone.
        /// </summary>
        private void optAuthMode_CheckedChanged(object sender, System.EventArgs e)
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
    }
}
