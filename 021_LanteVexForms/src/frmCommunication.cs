/*
 * A modal WinForms dialog for editing SMTP server settings held by a boCommunication business
 * object. The constructor gets that object from ObjectFactory, wraps recSource for change events
 * and fills the authentication combo. Open must be called next: it loads the object and attaches
 * it to recSource, so the bound editors read and write its properties. Changing the authentication
 * method re-evaluates which credential fields are editable, and OK saves and closes the dialog.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;
using DRADETO.Welvodor.Common;

namespace LanteVex.Forms
{
	public class frmCommunication : frmBase
	{
		public const int FORM_ID = 901003095;
		public static string FORM_NAME => ResRmsText.Text("FRM_COMMUNICATION");
		private readonly ModuleContext CTX;
		private readonly boCommunication BO;
		/// <summary>
		/// Wraps recSource so that edits raise FieldChanged, which keeps the credential fields'
		/// lock in step.
		/// </summary>
		private readonly BindingSrcExt BE;
	
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTC;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTCP0;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTCP1;
		private Infragistics.Win.Misc.UltraButton cmdOK;
		private Infragistics.Win.Misc.UltraButton cmdCancel;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPortNumber;
		private System.Windows.Forms.Label lblServer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtServer;
		private System.Windows.Forms.Label lblPortNumber;
		private System.Windows.Forms.Label lblAuth;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAuth;
		private System.Windows.Forms.Label lblDomain;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDomain;
		private System.Windows.Forms.Label lblPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
		private System.Windows.Forms.Label lblUser;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser;
		private System.Windows.Forms.BindingSource recSource;
		private System.Windows.Forms.Label lblEMail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEMail;
	
	
		/// <summary>
		/// Builds only the controls, so CTX, BO and BE stay null on this path.
		/// </summary>
		public frmCommunication()
		{
			InitializeComponent();
		}
	
		public frmCommunication(ModuleContext context) : base(context)
		{
			FormID = FORM_ID;
			CTX = context;
			BO = (boCommunication) ObjectFactory.GetObject(typeof(boCommunication),context.Context);
	
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			BE = new BindingSrcExt(recSource);
			BE.ChangeNotification = true;
					  
			BE.FieldChanged += FieldChanged;
			KeyUp += frmConfiguration_KeyUp;
	
			// Controls			
			FormOptionText.StringToValueListCollection(typeof(SmtpAuthenticationMethod), cmbAuth.Items, rhCommunication.Option.Text.SmtpAuthentication(false));
				
			// Security
			cmdOK.Enabled = BO.AccessOK(AccessTokenType.Update);

			// Common
			Text = FORM_NAME;
		}

		/// <summary>
		/// Returns true on every path, including after a load error that has already been shown to
		/// the user.
		/// </summary>
		public bool Open()
		{
			try
			{
				BO.Load();
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
			recSource.DataSource = BO;
			// Runs after binding so the ReadOnly state matches the loaded authentication method.
			SmtpAuthenticationChanged();
			return true;
		
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTCP1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblEMail = new System.Windows.Forms.Label();
			this.txtEMail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.recSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblDomain = new System.Windows.Forms.Label();
			this.txtDomain = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblUser = new System.Windows.Forms.Label();
			this.txtUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAuth = new System.Windows.Forms.Label();
			this.cmbAuth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.numPortNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblServer = new System.Windows.Forms.Label();
			this.txtServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPortNumber = new System.Windows.Forms.Label();
			this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTCP0 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.cmdOK = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraTCP1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEMail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDomain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAuth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPortNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTC)).BeginInit();
			this.ultraTC.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTCP1
			// 
			this.ultraTCP1.Controls.Add(this.lblEMail);
			this.ultraTCP1.Controls.Add(this.txtEMail);
			this.ultraTCP1.Controls.Add(this.lblDomain);
			this.ultraTCP1.Controls.Add(this.txtDomain);
			this.ultraTCP1.Controls.Add(this.lblPassword);
			this.ultraTCP1.Controls.Add(this.txtPassword);
			this.ultraTCP1.Controls.Add(this.lblUser);
			this.ultraTCP1.Controls.Add(this.txtUser);
			this.ultraTCP1.Controls.Add(this.lblAuth);
			this.ultraTCP1.Controls.Add(this.cmbAuth);
			this.ultraTCP1.Controls.Add(this.numPortNumber);
			this.ultraTCP1.Controls.Add(this.lblServer);
			this.ultraTCP1.Controls.Add(this.txtServer);
			this.ultraTCP1.Controls.Add(this.lblPortNumber);
			this.ultraTCP1.Location = new System.Drawing.Point(1, 23);
			this.ultraTCP1.Name = "ultraTCP1";
			this.ultraTCP1.Size = new System.Drawing.Size(387, 224);
			// 
			// lblEMail
			// 
			this.lblEMail.BackColor = System.Drawing.Color.Transparent;
			this.lblEMail.Location = new System.Drawing.Point(5, 182);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(96, 20);
			this.lblEMail.TabIndex = 20;
			this.lblEMail.Text = "System E-Mail";
			// 
			// txtEMail
			// 
			this.txtEMail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "SmtpEMail", true));
			this.txtEMail.Location = new System.Drawing.Point(112, 178);
			this.txtEMail.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.Size = new System.Drawing.Size(268, 21);
			this.txtEMail.TabIndex = 21;
			this.txtEMail.Text = "1";
			// 
			// recSource
			// 
			this.recSource.DataSource = typeof(LanteVex.BO.boCommunication);
			// 
			// lblDomain
			// 
			this.lblDomain.BackColor = System.Drawing.Color.Transparent;
			this.lblDomain.Location = new System.Drawing.Point(25, 150);
			this.lblDomain.Name = "lblDomain";
			this.lblDomain.Size = new System.Drawing.Size(84, 20);
			this.lblDomain.TabIndex = 16;
			this.lblDomain.Text = "Domain";
			// 
			// txtDomain
			// 
			this.txtDomain.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "SmtpDomain", true));
			this.txtDomain.Location = new System.Drawing.Point(112, 146);
			this.txtDomain.Name = "txtDomain";
			this.txtDomain.Size = new System.Drawing.Size(156, 21);
			this.txtDomain.TabIndex = 17;
			this.txtDomain.Text = "1";
			// 
			// lblPassword
			// 
			this.lblPassword.BackColor = System.Drawing.Color.Transparent;
			this.lblPassword.Location = new System.Drawing.Point(25, 123);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(84, 20);
			this.lblPassword.TabIndex = 14;
			this.lblPassword.Text = "Password";
			// 
			// txtPassword
			// 
			this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "SmtpPassword", true));
			this.txtPassword.Location = new System.Drawing.Point(112, 119);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(156, 21);
			this.txtPassword.TabIndex = 15;
			this.txtPassword.Text = "1";
			// 
			// lblUser
			// 
			this.lblUser.BackColor = System.Drawing.Color.Transparent;
			this.lblUser.Location = new System.Drawing.Point(25, 96);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(84, 20);
			this.lblUser.TabIndex = 12;
			this.lblUser.Text = "User name";
			// 
			// txtUser
			// 
			this.txtUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "SmtpUser", true));
			this.txtUser.Location = new System.Drawing.Point(112, 92);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(156, 21);
			this.txtUser.TabIndex = 13;
			this.txtUser.Text = "1";
			// 
			// lblAuth
			// 
			this.lblAuth.AutoSize = true;
			this.lblAuth.BackColor = System.Drawing.Color.Transparent;
			this.lblAuth.Location = new System.Drawing.Point(5, 69);
			this.lblAuth.MaximumSize = new System.Drawing.Size(100, 0);
			this.lblAuth.MinimumSize = new System.Drawing.Size(100, 0);
			this.lblAuth.Name = "lblAuth";
			this.lblAuth.Size = new System.Drawing.Size(100, 13);
			this.lblAuth.TabIndex = 10;
			this.lblAuth.Text = "Authentication";
			// 
			// cmbAuth
			// 
			this.cmbAuth.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "SmtpAuthentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbAuth.Location = new System.Drawing.Point(112, 65);
			this.cmbAuth.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.cmbAuth.Name = "cmbAuth";
			this.cmbAuth.Size = new System.Drawing.Size(156, 21);
			this.cmbAuth.TabIndex = 11;
			this.cmbAuth.Text = "1";
			// 
			// numPortNumber
			// 
			this.numPortNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.recSource, "SmtpPort", true));
			this.numPortNumber.Location = new System.Drawing.Point(112, 33);
			this.numPortNumber.MinValue = 0;
			this.numPortNumber.Name = "numPortNumber";
			this.numPortNumber.PromptChar = ' ';
			this.numPortNumber.Size = new System.Drawing.Size(100, 21);
			this.numPortNumber.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numPortNumber.TabIndex = 3;
			// 
			// lblServer
			// 
			this.lblServer.BackColor = System.Drawing.Color.Transparent;
			this.lblServer.Location = new System.Drawing.Point(5, 10);
			this.lblServer.Name = "lblServer";
			this.lblServer.Size = new System.Drawing.Size(96, 20);
			this.lblServer.TabIndex = 0;
			this.lblServer.Text = "Server Address";
			// 
			// txtServer
			// 
			this.txtServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.recSource, "SmtpServer", true));
			this.txtServer.Location = new System.Drawing.Point(112, 6);
			this.txtServer.Name = "txtServer";
			this.txtServer.Size = new System.Drawing.Size(268, 21);
			this.txtServer.TabIndex = 1;
			this.txtServer.Text = "1";
			// 
			// lblPortNumber
			// 
			this.lblPortNumber.BackColor = System.Drawing.Color.Transparent;
			this.lblPortNumber.Location = new System.Drawing.Point(5, 37);
			this.lblPortNumber.Name = "lblPortNumber";
			this.lblPortNumber.Size = new System.Drawing.Size(96, 20);
			this.lblPortNumber.TabIndex = 2;
			this.lblPortNumber.Text = "Port Number";
			// 
			// ultraTC
			// 
			this.ultraTC.Controls.Add(this.ultraTCP0);
			this.ultraTC.Controls.Add(this.ultraTCP1);
			this.ultraTC.Location = new System.Drawing.Point(3, 3);
			this.ultraTC.Name = "ultraTC";
			this.ultraTC.SharedControlsPage = this.ultraTCP0;
			this.ultraTC.Size = new System.Drawing.Size(391, 250);
			this.ultraTC.TabIndex = 2;
			ultraTab1.Key = "S";
			ultraTab1.TabPage = this.ultraTCP1;
			ultraTab1.Text = "SMTP Server";
			this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			    ultraTab1});
			// 
			// ultraTCP0
			// 
			this.ultraTCP0.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTCP0.Name = "ultraTCP0";
			this.ultraTCP0.Size = new System.Drawing.Size(387, 224);
			// 
			// cmdOK
			// 
			this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.cmdOK.Location = new System.Drawing.Point(238, 256);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(319, 256);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(72, 23);
			this.cmdCancel.TabIndex = 0;
			this.cmdCancel.Text = "Cancel";
			// 
			// frmCommunication
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(396, 283);
			this.Controls.Add(this.ultraTC);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCommunication";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Communication";
			this.Load += new System.EventHandler(this.frmCommunication_Load);
			this.ultraTCP1.ResumeLayout(false);
			this.ultraTCP1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEMail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDomain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAuth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPortNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTC)).EndInit();
			this.ultraTC.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			try
			{
				BO.Save();
				// Set only after Save succeeds; on an exception the dialog stays open with the
				// user's edits.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		private void SmtpAuthenticationChanged()
		{
			// Credentials are editable only for Plain; any other method makes all three fields
			// read-only.
			bool OnOff = !(BO.SmtpAuthentication == SmtpAuthenticationMethod.Plain);
			
			txtUser.ReadOnly = OnOff;
			txtPassword.ReadOnly = OnOff;
			txtDomain.ReadOnly = OnOff;
		}

		private void FieldChanged(object sender, FieldChangedEventArgs e)
		{
			try
			{
			// A null field name counts as a whole-record change, so it also re-checks the lock.
			if (e.FieldName == null || e.FieldName == "SmtpAuthentication")
			{
				SmtpAuthenticationChanged();
			}
			}
			catch (Exception ex)
			{
				Dialog.HandleError(this, ex);
			}
		}

		private void frmConfiguration_KeyUp(object sender, KeyEventArgs e)
		{
			FormHelper.HandleEscapeKey(this, e);	
		}

		private void frmCommunication_Load(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
