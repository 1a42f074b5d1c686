/*
 * Edits one role: its name and a set of rights shown as checkboxes, stored together as one integer
 * bit mask. The rights list is built once in the constructor by splitting the session's privilege
 * string on semicolons and skipping the first entry, so the entry at position n gets privilege
 * number n and bit 2^n. InitRecord and SaveRecord, overrides of the base card form, load or clear
 * a role and save it. intUpdateID carries the record ID between them and is 0 for new roles.
 * Loading ticks boxes from the stored mask, and saving sums the ticked bits.
 */
#region using System

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

#endregion

#region using Extensions

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolbars;

#endregion
namespace CYVANO.User.Rules
{
	/// <summary>
	/// Summary description for frmRoleDetails.
	/// </summary>
	public class frmRoleDetails: frmBaseCard 
	{
		// Private Class Level Variables
		private Session				_Session;
		private Roles				_Roles;
		/// <summary>
		/// This is written into _Roles.ID on save: 0 when adding, the loaded ID when editing.
		/// </summary>
		private int                 intUpdateID;
		private System.Collections.Hashtable    
									_PrivilagesApp;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdRights;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRoleName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		/// <summary>
		/// InitializeComponent must create the grid before the rights table is bound to it.
		/// FormatGrid then needs the bound Allowed, UserRights and Privileges columns.
		/// </summary>
		public frmRoleDetails()
		{
			_Session		= Session.Create();
			_Roles			= new Roles();

			InitializeComponent();	
			FillUserRightsApp();
			FormatGrid();			
		}
	
		public override bool Initialize()
		{   
			ShowSaveNew = true;			
			return true;
		}
		
		protected override bool InitRecord(CardFormAction action, int ID)
		{
			if(action == CardFormAction.Add)
			{
				this.ActiveControl = this.txtRoleName;
			}


			bool result = false; 

			if (action == CardFormAction.Add)
			{
				if (ID == 0)
				{
					result = this.ClearText();
				}
				else
				{
					// Adding with a nonzero ID loads that role as a template and zeroes its ID.
					// intUpdateID is also set to 0 below, so the copy is saved with ID 0.
					result = LoadData(ID);
					_Roles.ID  = 0;
				}
				intUpdateID = 0;
			}
			else
			{
				result				= LoadData(ID);
				intUpdateID			= ID;
			}

			if (! result)
				return false;
			
			base.InitRecord (action, ID);					
			InitRecordControl();
	
			this.Text = String.Format("{0} - {1} ",_Session.Translate.TranslateString("Roles"), _Roles.RoleName);
			
			return true;
		}
		
		private bool ClearText()
		{	
			_Roles	= new Roles();
			AssignData();
			return true;
		}

		public bool LoadData(int intID)
		{
			_Roles.Load(intID);
			AssignData();
			return true;
		}
		
		/// <summary>
		/// Builds the role from the form and saves it. It then replaces _Roles with an empty one so
		/// the next record starts fresh, and returns the save result either way.
		/// </summary>
		protected override bool SaveRecord(CardFormAction action)
		{
			bool result = false; 
			
			AssignProperties();
			
			result	= _Roles.Save();
			
			_Roles			= new Roles();
			return(result);
		}
		
		private void AssignProperties()
		{
			_Roles.ID			= Convert.ToInt32(intUpdateID);
			_Roles.RoleName		= Convert.ToString(txtRoleName.Text);
			_Roles.Privileges	= ReadDetails();
		}
		
		private void AssignData()
		{
			txtRoleName.Text		= _Roles.RoleName;
			SetDetails();
		}
		
		/// <summary>
		/// Returns false without deleting when the user declines the confirmation.
		/// </summary>
		public bool DeleteUsers(int intID)
		{
			bool result = false; 

			_Roles.ID = intID;
			
			if(_Session.Message.Confirm(this._Session.Translate.TranslateString("Delete"),false))
			{
				result = _Roles.Delete(intID);
			}
			return result;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoleDetails));
            this.grdRights = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtRoleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleName)).BeginInit();
            this.SuspendLayout();
            // 
            // grdRights
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdRights.DisplayLayout.Appearance = appearance1;
            this.grdRights.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.grdRights.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdRights.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdRights.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdRights.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grdRights.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdRights.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdRights.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grdRights.DisplayLayout.MaxColScrollRegions = 1;
            this.grdRights.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdRights.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdRights.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grdRights.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdRights.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grdRights.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdRights.DisplayLayout.Override.CellAppearance = appearance8;
            this.grdRights.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdRights.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grdRights.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.grdRights.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grdRights.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdRights.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.grdRights.DisplayLayout.Override.RowAppearance = appearance11;
            this.grdRights.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdRights.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.grdRights.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdRights.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdRights.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdRights.Location = new System.Drawing.Point(4, 57);
            this.grdRights.Name = "grdRights";
            this.grdRights.Size = new System.Drawing.Size(597, 349);
            this.grdRights.TabIndex = 17;
            this.grdRights.Text = "ultraGrid1";
            // 
            // txtRoleName
            // 
            this.txtRoleName.Location = new System.Drawing.Point(68, 31);
            this.txtRoleName.MaxLength = 20;
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Size = new System.Drawing.Size(533, 21);
            this.txtRoleName.TabIndex = 16;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(4, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 22);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "Role Name";
            // 
            // frmRoleDetails
            // 
            this.ClientSize = new System.Drawing.Size(605, 409);
            this.Controls.Add(this.grdRights);
            this.Controls.Add(this.txtRoleName);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmRoleDetails";
            this.Text = "Role Details";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRoleDetails_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRoleDetails_KeyPress);
            this.Resize += new System.EventHandler(this.frmRoleDetails_Resize);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.txtRoleName, 0);
            this.Controls.SetChildIndex(this.grdRights, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		
		protected override void ToolbarClicked( ToolClickEventArgs e ) 
		{
			switch( e.Tool.Key ) 
			{
				case	"HELP"	:	HelpClick ();
									break;
				default			:	base.ToolbarClicked (e);
									break;
			}
		}		
		
		protected override void HelpClick()
		{
			_Session.ShowHelp(this, "301");
		}
		
		/// <summary>
		/// For a privilege string "X;Read;Write", the grid gets unticked rows Read with privilege 1
		/// and Write with privilege 2. The entry before the first semicolon is never shown.
		/// </summary>
		private void FillUserRightsApp()
		{
			int i, intAllowed, intPrivileges;
			String[] strRights;
			String strBuffer;
			 
			String s = _Session.FrmRolePrivileges;
			strRights = s.Split(';');
			strRights.GetEnumerator();

			DataTable dtableRights	=  new DataTable();

			DataColumn dcolAllowed	= new DataColumn ("Allowed");
			dtableRights.Columns.Add(dcolAllowed);

			DataColumn dcolRights	= new DataColumn ("UserRights");  
			dtableRights.Columns.Add(dcolRights);

			DataColumn dcolPrivilege	= new DataColumn ("Privileges");  
			dtableRights.Columns.Add(dcolPrivilege);
      
			this.grdRights.DataSource	= dtableRights;

			//loop to fill the dataset
			for (i = 1; i < strRights.Length; i++)
			{
				
				intAllowed	= 0;

				strBuffer	= strRights[i].ToString();
     
				intPrivileges = i;
				
				DataRow row = dtableRights.NewRow(); 
				row["Allowed"] = intAllowed;
				row["UserRights"] = strBuffer;
				row["Privileges"] = intPrivileges;
				dtableRights.Rows.Add (row);
			}
			grdRights.DataSource	= dtableRights;			
		}
		
		private void FormatGrid()
		{
			grdRights.DisplayLayout.Bands[0].Columns["Allowed"].Style = ColumnStyle.CheckBox;
			grdRights.DisplayLayout.Bands[0].Columns["Privileges"].Hidden = true;
			grdRights.DisplayLayout.Bands[0].Columns["Allowed"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			grdRights.DisplayLayout.Bands[0].Columns["UserRights"].CellActivation = Activation.NoEdit;
			grdRights.DisplayLayout.Bands[0].Columns["UserRights"].Header.Caption = "User Rights";
		}
		
		/// <summary>
		/// Sets each row's checkbox from the loaded role's mask, passing the row's bit 2^Privileges
		/// and the mask to _Roles.SetPrivilege.
		/// </summary>
		private void SetDetails() 
		{
			int intPrivilege = 0;
			
			//if there are items added to the datagrid fill the session variables
			if (this.grdRights.Rows.Count > 0)
			{
				UltraGridBand band = this.grdRights.DisplayLayout.Bands[0];
            
				foreach (UltraGridRow row in band.Layout.Rows)
				{
					intPrivilege = (int)Math.Pow(2,Convert.ToDouble(row.Cells["Privileges"].Value));
					row.Cells["Allowed"].Value = _Roles.SetPrivilege(intPrivilege,Convert.ToInt32(_Roles.Privileges));
				}
			}                
		}

		/// <summary>
		/// Adds 2^Privileges for each ticked row, the inverse of SetDetails. With Read (1) and
		/// Write (2) ticked the mask is 2 + 4 = 6, and with nothing ticked it is 0.
		/// </summary>
		private int ReadDetails() 
		{
			int intrights		= 0;
			int intPrivilege	= 0;
			double dblBase			= 2;

			// Commits the row being edited first, so a checkbox that was just clicked is counted.
			this.grdRights.PerformAction(UltraGridAction.CommitRow);

			//if there are items added to the datagrid fill the session variables
			if (this.grdRights.Rows.Count > 0)
			{
				UltraGridBand band = this.grdRights.DisplayLayout.Bands[0];
            
				foreach (UltraGridRow row in band.Layout.Rows)
				{
					if ( Convert.ToBoolean(row.Cells["Allowed"].Value) )
					{
						intPrivilege = (int)Math.Pow(dblBase,Convert.ToDouble(row.Cells["Privileges"].Value));
						intrights += intPrivilege;
					}
				}
			}	
			return intrights;
		}

		private void frmRoleDetails_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Resets the session's Copy flag whenever this card closes.
			_Session.Copy = false;
		}

		private void frmRoleDetails_Resize(object sender, System.EventArgs e)
		{
			// Keeps the grid and name box following the form's size, minus fixed margins.
			this.grdRights.Width	= this.Width - 16;
			this.grdRights.Height	= this.Height - 95;			
			this.txtRoleName.Width	= this.Width - 80;
		}

		private void Form_Load(object sender, System.EventArgs e)
		{
			// Translates the form's captions through the session once it has loaded.
			this._Session.Translate.TranslateForm(this);
		}

		private void frmRoleDetails_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPreview lets Escape close the card even when the grid or text box has focus.
			if (e.KeyChar == (char)Keys.Escape)
			{
				this.Close();
				base.Dispose();
			}
		}
	}
}
