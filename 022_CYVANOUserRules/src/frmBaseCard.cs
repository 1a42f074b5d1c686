/*
 * Base WinForms dialog for viewing or editing one record, with an Infragistics toolbar whose
 * original tools are SAVE1, SAVE2, HELP and CLOSE in that order. A caller runs OpenRecord, which
 * calls InitForm and then InitRecord, and derived forms supply the data through the virtual hooks.
 * A toolbar click goes through ultraTB_ToolClick to ToolbarClicked. That validates the form, calls
 * SaveRecordBase, which calls the virtual SaveRecord, and then either notifies the owner form or
 * resets the controls. The _action field, set by InitRecord, drives ReadOnly and is passed to
 * SaveRecord. Flag properties are read once in the Load handler and reshape the toolbar by
 * removing and re-adding tools at fixed positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;

namespace CYVANO.User.Rules
{
	/// <summary>
	/// Every toolbar reshaping method below counts and indexes the tools of Toolbars[0], so it
	/// relies on the designer order SAVE1, SAVE2, HELP, CLOSE.
	/// </summary>
	public class frmBaseCard : frmBase, CYVANO.User.Rules.IChildForm
	{
		/// <summary>
		/// Owns the toolbar manager, error provider and image list, and Dispose releases all three
		/// through it.
		/// </summary>
		private IContainer components;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraTB;
		private System.Windows.Forms.ErrorProvider errPRV;

		/// <summary>
		/// The owner form is told to resync after each successful save and on RefreshRecord; it may
		/// be null, and then no notification is sent.
		/// </summary>
		protected IParentForm _lowner;
		/// <summary>
		/// Set by InitRecord and SaveRecord; when it equals CardFormAction.View, ReadOnly is true
		/// and the closing handler skips validation.
		/// </summary>
		private CardFormAction _action;
		/// <summary>
		/// Stays DateTime.MinValue until InitStamp or the LastStamp setter assigns it.
		/// </summary>
		protected DateTime _lastStamp = DateTime.MinValue;
		/// <summary>
		/// InitForm and InitRecord both reset this to false; derived forms set it once their data
		/// is loaded.
		/// </summary>
		protected bool _objLoaded;
		/// <summary>
		/// When true, CLOSE cancels the dialog only after Validate succeeds.
		/// </summary>
		protected bool _noCommit;

		/// <summary>
		/// This and the following flags are read only in frmBaseCard_Load, so they must be set
		/// before the form loads to have any effect.
		/// </summary>
		private bool _ShowCharge;
		private bool _AddCountry;
		/// <summary>
		/// Key names are set in InitializeComponent; the button adders use indexes 2
		/// (country_4a.ico), 5 (new.ico), 6 (Properties.ico) and 7 (Delete.ico).
		/// </summary>
		private ImageList imageList1;
		private bool _AddDelete;
		private bool _ScanWtMenu;
		private bool _ShowImprtExl;
		private bool _RemoveImportExl;
		/// <summary>
		/// Defaults to true, so the Save and New button stays visible unless a caller clears this
		/// before Load.
		/// </summary>
		private bool _ShowSaveNew = true;



		public frmBaseCard()
		{
			//
			// Windows 폼 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSetAllUp = new Infragistics.Win.UltraWinToolbars.OptionSet("STATE");
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool SAVE1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SAVE1");
            Infragistics.Win.UltraWinToolbars.ButtonTool SAVE2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SAVE2");
            Infragistics.Win.UltraWinToolbars.ButtonTool HELP = new Infragistics.Win.UltraWinToolbars.ButtonTool("HELP");
            Infragistics.Win.UltraWinToolbars.ButtonTool CLOSE = new Infragistics.Win.UltraWinToolbars.ButtonTool("CLOSE");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SAVE1");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SAVE2");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HELP");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CLOSE");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseCard));
            this.ultraTB = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errPRV = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errPRV)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTB
            // 
            this.ultraTB.DesignerFlags = 1;
            this.ultraTB.DockWithinContainer = this;
            this.ultraTB.DockWithinContainerBaseType = typeof(CYVANO.User.Rules.frmBase);
            this.ultraTB.LockToolbars = true;
            optionSetAllUp.AllowAllUp = false;
            this.ultraTB.OptionSets.Add(optionSetAllUp);
            this.ultraTB.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraTB.ShowFullMenusDelay = 500;
            this.ultraTB.ShowShortcutsInToolTips = true;
            this.ultraTB.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            MainToolbar.DockedColumn = 0;
            MainToolbar.DockedRow = 0;
            MainToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SAVE1,
            SAVE2,
            HELP,
            CLOSE});
            MainToolbar.Text = "MainToolbar";
            this.ultraTB.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainToolbar});
            this.ultraTB.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            ButtonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance13.Image = ((object)(resources.GetObject("appearance2.Image")));
            ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            ButtonTool1.SharedPropsInternal.Caption = "Save and Close";
            ButtonTool1.SharedPropsInternal.Category = "Edit";
            ButtonTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            appearance17.Image = ((object)(resources.GetObject("appearance3.Image")));
            ButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = ((object)(resources.GetObject("appearance4.Image")));
            ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            ButtonTool2.SharedPropsInternal.Caption = "Save and New";
            ButtonTool2.SharedPropsInternal.Category = "Edit";
            ButtonTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            appearance23.Image = ((object)(resources.GetObject("appearance5.Image")));
            ButtonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            appearance24.Image = ((object)(resources.GetObject("appearance6.Image")));
            ButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            ButtonTool3.SharedPropsInternal.Caption = "&Help";
            ButtonTool3.SharedPropsInternal.Category = "All";
            ButtonTool3.SharedPropsInternal.CustomizerCaption = "&Help";
            appearance25.Image = ((object)(resources.GetObject("appearance7.Image")));
            ButtonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = ((object)(resources.GetObject("appearance8.Image")));
            ButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            ButtonTool4.SharedPropsInternal.Caption = "&Close";
            ButtonTool4.SharedPropsInternal.Category = "All";
            ButtonTool4.SharedPropsInternal.CustomizerCaption = "&Close";
            this.ultraTB.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ButtonTool4});
            this.ultraTB.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraTB_ToolClick);
            // 
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraTB;
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 92);
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraTB;
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(396, 26);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 92);
            // 
            // _frmBase_Toolbars_Dock_Area_Top
            // 
            this._frmBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraTB;
            this._frmBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBase_Toolbars_Dock_Area_Top.Name = "_frmBase_Toolbars_Dock_Area_Top";
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(396, 26);
            // 
            // _frmBase_Toolbars_Dock_Area_Bottom
            // 
            this._frmBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraTB;
            this._frmBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 118);
            this._frmBase_Toolbars_Dock_Area_Bottom.Name = "_frmBase_Toolbars_Dock_Area_Bottom";
            this._frmBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(396, 0);
            // 
            // errPRV
            // 
            this.errPRV.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "save and close.ico");
            this.imageList1.Images.SetKeyName(1, "save and new.ico");
            this.imageList1.Images.SetKeyName(2, "country_4a.ico");
            this.imageList1.Images.SetKeyName(3, "Help.ico");
            this.imageList1.Images.SetKeyName(4, "Exit.ico");
            this.imageList1.Images.SetKeyName(5, "new.ico");
            this.imageList1.Images.SetKeyName(6, "Properties.ico");
            this.imageList1.Images.SetKeyName(7, "Delete.ico");
            // 
            // frmBaseCard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(396, 118);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(358, 150);
            this.Name = "frmBaseCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Card";
            this.Load += new System.EventHandler(this.frmBaseCard_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmBaseCard_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errPRV)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		//---------------------------------------------------------
		protected virtual bool AddRow()
		{
			// These row hooks and the two methods after them do nothing in the base class; the row
			// hooks report false until a derived form overrides them.
			return false;
		}

		//---------------------------------------------------------
		protected virtual bool EditRow(DataRow dr)
		{
			return false;
		}

		//---------------------------------------------------------
		protected virtual bool DelRow(DataRow dr)
		{
			return false;
		}

		//---------------------------------------------------------
		protected virtual bool CopyRow(DataRow dr)
		{
			return false;
		}

		//---------------------------------------------------------
		protected virtual void FillList()
		{
		}

		//---------------------------------------------------------
		protected virtual void FormatGrid()
		{
		}

		//---------------------------------------------------------
		protected virtual void HelpClick()
		{
		}

		//---------------------------------------------------------
		private void frmBaseCard_Closing(object sender, CancelEventArgs e)
		{
			try
			{
				// A card opened for viewing closes without any validation.
				if(ReadOnly) 
				{
					return;
				}

				//강제로 모든 Validation을 호출함.
				if(! this.Validate())
				{
					// Cancelling keeps the dialog open when any control fails validation.
					e.Cancel=true;
					return;
				}

				if(! HasChanges) 
				{
					return;
				}
			}
			catch(Exception ee)
			{
				// The error is reported, and since Cancel stays false the form still closes.
				GlobalRMS.HandleError(this, ee);
			}
		}

		//---------------------------------------------------------
		//---------------------------------------------------------

		public virtual bool Initialize()
		{
			// The default reports success; derived forms override this for their own setup.
			return true;
		}

		//---------------------------------------------------------
		private void ultraTB_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
				ToolbarClicked(e);
			}
			catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
				// Any exception from a toolbar action closes a modal dialog with Abort, after the
				// error is reported.
				this.DialogResult = DialogResult.Abort;
			}
		}

		//------------------------------------------------------------
		//	Create object from Current DataRecord
		//------------------------------------------------------------
		public bool OpenRecord(CardFormAction action, int ID)
		{
			// Returns false when InitForm refuses, when InitRecord fails, or when either throws.
			bool ret = false;
			try
			{
				// Initialize Form in proper Read / Edit state (For derived classes to handle)
				if(InitForm(action==CardFormAction.View))
				{
					// The record is loaded only after the form is set up; a View action makes
					// InitForm hide the save buttons.
					ret = InitRecord(action, ID);
				}
			}
			catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
			}

			return ret;
		}

		//------------------------------------------------------------
		//	Process Tool bar Click events
		//------------------------------------------------------------
		protected virtual void ToolbarClicked(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Each key matches the key given to a ButtonTool; keys with no case, such as the added
			// charge or country buttons, are left to derived overrides.
			switch(e.Tool.Key)
			{
				case "SAVE1":
					// Because of &&, a failed Validate skips the save. A successful save sets OK,
					// which closes a modal dialog.
					if(this.Validate() && SaveRecordBase(1)) 
					{
						DialogResult = DialogResult.OK;
					}

					break;
				case "SAVE2":
				{
					// After saving, the form reloads as an empty Add record with ID 0 so the user
					// can enter another; if that reload fails, the dialog aborts.
					if(this.Validate() && SaveRecordBase(5)) 
					{
						//새로 버튼을 누를 수 없으면 (SAVE1을 option으로 누름..)
						if (! InitRecord(CardFormAction.Add, 0)) 
							DialogResult = DialogResult.Abort;
					}

					break;
				}
				case "SAVE3":
				{
					// Saves and then reloads the same record in Edit mode, using RecordID read
					// after the save.
					if(this.Validate() && SaveRecordBase(0)) 
					{
						if (! InitRecord(CardFormAction.Edit, this.RecordID) ) 
							DialogResult = DialogResult.Abort;
					}

					break;
				}
				case "REFRESH":
					break;
				case "CLOSE":
					// With _noCommit, invalid input keeps the dialog open; otherwise CLOSE cancels
					// without validating.
					if(_noCommit)
					{
						if(this.Validate())
						{
							this.DialogResult = DialogResult.Cancel;
						}
					}
					else
					{
						this.DialogResult = DialogResult.Cancel;
					}
					break;

			}
		}

		//------------------------------------------------------------
		#region Save Record Methods
		protected bool SaveRecordBase(int action)
		{
			// Only SqlException is caught here; other exceptions reach the caller, which for
			// toolbar clicks means ultraTB_ToolClick aborts the dialog.
			bool ret = false;
			try
			{
				// SaveRecord is handed the stored _action, so a View, Add or Edit state set by
				// InitRecord decides how the derived form saves.
				if(! SaveRecord(_action))
				{
					// A false return from SaveRecord exits here, so neither the owner notification
					// nor InitRecordControl runs; only a SqlException reaches the reset below.
					return false;
				}

				ret = true;
			}
			catch(SqlException e)
			{
				GlobalRMS.HandleError(e.Message);
			}

			if(ret)
			{
				// The owner receives ParentRecordID, which equals RecordID unless a derived form
				// overrides it.
				if(_lowner != null) {_lowner.SynchRecord(this.ParentRecordID, 0);}
			}
			else
			{
				// if DB error, reset disaplyed data
				InitRecordControl();
			}

			return ret;
		}


		#endregion
		//------------------------------------------------------------
		public bool RefreshRecord()
		{
			// Asks the owner to resync with zero IDs; the result is true even when there is no
			// owner.
			if(_lowner != null) {_lowner.SynchRecord(0, 0);}
			return true;
		}

		//------------------------------------------------------------
		// Save any changes and re-Initialize for another edit
		//------------------------------------------------------------
		protected bool CheckChanges(bool init)
		{
			// Checks run in order: read-only returns true, failed validation returns false, no
			// changes returns true without saving, and otherwise the record is saved.
			if(this.ReadOnly) 
			{
				return true;
			}

			if(! this.Validate()) 
			{
				return false;
			}

			if(! HasChanges) 
			{
				return true;
			}

			// With the base HasChanges, which is always false, this save is reached only when a
			// derived form reports changes.
			if(! SaveRecordBase(0)) 
			{
				return false;
			}

			// When init is set, the saved record reloads in Edit mode; a failed reload aborts the
			// dialog and returns false.
			if(init && ! InitRecord(CardFormAction.Edit, this.RecordID) )
			{
				this.DialogResult = DialogResult.Abort;
				return false;
			}

			return true;
		}

		//------------------------------------------------------------
		#region Properties
		protected UltraToolbarsManager _toolBar
		{
			// Gives derived forms and InitForm access to the toolbar manager, where tools are
			// addressed by key.
			get{return ultraTB;}
		}

		//------------------------------------------------------------
		protected ErrorProvider _errPRV
		{
			get{return errPRV;}
		}

		//-----------------------------------------------------------
		public IParentForm RecordOwner
		{
			get {return _lowner;}
			set {_lowner = value;}
		}

		//-----------------------------------------------------------
		public System.DateTime LastStamp
		{
			get{ return _lastStamp;}
			set{ _lastStamp = value;}
		}

		//-----------------------------------------------------------
		public void InitStamp()
		{
			// Stamps the current local time, replacing any value given through LastStamp.
			_lastStamp = System.DateTime.Now;
		}

		//------------------------------------------------------------
		public bool ShowCharge
		{
			get{return _ShowCharge;}
			set{_ShowCharge = value;}
		}

		//------------------------------------------------------------
		public bool AddCountry
		{
			get{return _AddCountry;}
			set{_AddCountry = value;}
		}

		//------------------------------------------------------------
		public bool AddDelete
		{
			get{return _AddDelete;}
			set{_AddDelete = value;}
		}

		//------------------------------------------------------------
		public bool ShowSaveNew
		{
			get{return _ShowSaveNew;}
			set{_ShowSaveNew = value;}
		}

		//------------------------------------------------------------
		public bool ScanWtMenu
		{
			get{return _ScanWtMenu;}
			set{_ScanWtMenu = value;}
		}

		//------------------------------------------------------------
		public bool ShowImprtExl
		{
			get{return _ShowImprtExl;}
			set{_ShowImprtExl = value;}
		}

		//------------------------------------------------------------
		public bool RemoveImportExl
		{
			get{return _RemoveImportExl;}
			set{_RemoveImportExl = value;}
		}

		//------------------------------------------------------------
		public virtual int RecordID
		{
			// Defaults to 0; derived forms return the loaded record's ID, which SAVE3 and
			// CheckChanges reload by.
			get{return 0;}
		}

		//------------------------------------------------------------
		public virtual int ParentRecordID
		{
			get{return this.RecordID;}
		}

		//------------------------------------------------------------
		protected virtual bool HasChanges
		{
			// With the default false, CheckChanges never saves; derived forms must override this
			// to report edits.
			get{return false;}
		}

		//------------------------------------------------------------
		public bool ReadOnly
		{
			// Derived from the stored action, so it changes whenever InitRecord or SaveRecord
			// assigns _action.
			get{return (_action == CardFormAction.View);}
		}

		//------------------------------------------------------------
		public CardFormAction Action
		{
			get{return _action;}
		}
		#endregion

		#region Initialize Form and Record
		//--------------------------------------------------------------
		// Clear and disable Data in form
		//--------------------------------------------------------------
		protected virtual bool InitForm(bool readOnly)
		{
			// Enable / Disable Edit Buttons
			_toolBar.Tools["SAVE1"].SharedProps.Enabled =!readOnly;
			// Setting the shared props on the manager's tools hides and disables both save buttons
			// wherever they appear on a read-only card.
			_toolBar.Tools["SAVE1"].SharedProps.Visible =!readOnly;

			_toolBar.Tools["SAVE2"].SharedProps.Enabled =!readOnly;
			_toolBar.Tools["SAVE2"].SharedProps.Visible =!readOnly;

			// Returning false from an override makes OpenRecord skip InitRecord and return false.
			_objLoaded = false;
			return true;
		}

		//--------------------------------------------------------------
		// Load data from record into form
		//--------------------------------------------------------------
		protected virtual bool InitRecord(CardFormAction action, int ID)
		{
			// An override that skips the base call leaves _action, and so ReadOnly and the action
			// passed to SaveRecord, unchanged.
			_action = action;
			_objLoaded = false;
			return true;
		}

		//-------------------------------------------------------------
		protected virtual void InitRecordControl()
		{

		}

		//--------------------------------------------------------------
		// Save Data to DB, with derived class performing any
		// necessary actions
		// 
		//--------------------------------------------------------------
		protected virtual bool SaveRecord(CardFormAction action)
		{
			// The base stores the action and reports failure, so SaveRecordBase returns false
			// unless a derived form overrides this.
			_action = action;
			return false;
		}
		#endregion

		/// <summary>
		/// Most reshaping methods act only when the toolbar still has exactly four tools, so the
		/// first flag that applies wins. For example, ShowCharge turns 4 tools into 7, so a later
		/// AddCountry does nothing. RemoveImportExl needs exactly 5 tools, which happens after
		/// ShowImprtExl or AddDelete has run.
		/// </summary>
		private void frmBaseCard_Load(object sender, System.EventArgs e)
		{
		
			// Add Save->New text buton
			_toolBar.Toolbars[0].Tools["SAVE2"].SharedProps.Visible = this.ShowSaveNew;


			// Show Update All for Global Charges
			if(ShowCharge)
			{
				this.AddShowChargeButton();
			}


			if(AddCountry)
			{
				this.AddCountryButton();
			}

			if(AddDelete)
			{
				this.AddDeleteButton();
			}


			//  if scanWtRate form, don't show 'New' Button
			if(ScanWtMenu)
			{
				// Drops the Save and New tool, as ArrangeScanWtMenu removes index 1.
				this.ArrangeScanWtMenu();
			}


			// Add WorkSheet Name
			if(ShowImprtExl)
			{
				this.AddImportWkSheetButton();
			} 
			
			// Remove WorkSheet button
			if(RemoveImportExl)
			{
				// Runs last, so it can undo the five-tool layout made by the worksheet or delete
				// adders above.
				this.RemoveImportWkSheetButton();
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			
		}


		//------------------------------------------------------------
		// SHOW/NO SHOW - Add Charge Button
		//------------------------------------------------------------
		protected virtual bool AddShowChargeButton( )  
		{
			// Indexes 3 and 2 are removed from the highest down, so each index still refers to
			// CLOSE and then HELP when it is removed.
			if(_toolBar.Toolbars[0].Tools.Count == 4 )
			{
				_toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[3]) ;
				_toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[2]) ;

				// New tools must be registered with the manager's Tools before they can be placed
				// on a toolbar; HELP and CLOSE are rebuilt by key so they end up after the charge
				// buttons.
				Infragistics.Win.UltraWinToolbars.ButtonTool AddCharge = new ButtonTool("AddCharge");
				Infragistics.Win.UltraWinToolbars.ButtonTool EditCharge = new ButtonTool("EditCharge");
				Infragistics.Win.UltraWinToolbars.ButtonTool DeleteCharge = new ButtonTool("DeleteCharge");

				Infragistics.Win.UltraWinToolbars.ButtonTool HELP = new ButtonTool("HELP");
				Infragistics.Win.UltraWinToolbars.ButtonTool CLOSE = new ButtonTool("CLOSE");

				try
				{
					// The empty catch lets the buttons still be placed on the toolbar even when
					// registration or styling throws.
					_toolBar.Tools.AddRange(new ToolBase[]{AddCharge, EditCharge, DeleteCharge});

                    AddCharge.SharedPropsInternal.Caption="Add Charge";
					AddCharge.SharedProps.CustomizerCaption="Add Charge";
					AddCharge.SharedProps.Visible = true;
					AddCharge.SharedProps.Enabled=true;

                    EditCharge.SharedPropsInternal.Caption="Edit Charge";
					EditCharge.SharedProps.CustomizerCaption="Edit Charge";
					EditCharge.SharedProps.Visible = true;
					EditCharge.SharedProps.Enabled=true;

                    DeleteCharge.SharedPropsInternal.Caption="Delete Charge";
					DeleteCharge.SharedProps.CustomizerCaption="Delete Charge";
					DeleteCharge.SharedProps.Visible = true;
					DeleteCharge.SharedProps.Enabled=true;

					Infragistics.Win.Appearance appAddCharge = new Infragistics.Win.Appearance();
					// Indexes 5, 6 and 7 give the add, edit and delete charge buttons the new,
					// properties and delete icons.
					appAddCharge.Image = this.imageList1.Images[5];
                    AddCharge.SharedPropsInternal.AppearancesSmall.Appearance = appAddCharge;

					Infragistics.Win.Appearance appEditCharge = new Infragistics.Win.Appearance();
					appEditCharge.Image = this.imageList1.Images[6];
                    EditCharge.SharedPropsInternal.AppearancesSmall.Appearance = appEditCharge;

					Infragistics.Win.Appearance appDeleteCharge = new Infragistics.Win.Appearance();
					appDeleteCharge.Image = this.imageList1.Images[7];
                    DeleteCharge.SharedPropsInternal.AppearancesSmall.Appearance = appDeleteCharge;
				}
				catch
				{

				}
         
				// The final order is SAVE1, SAVE2, AddCharge, EditCharge, DeleteCharge, HELP,
				// CLOSE, which is seven tools.
				_toolBar.Toolbars[0].Tools.Add(AddCharge);
				_toolBar.Toolbars[0].Tools.Add(EditCharge);
				_toolBar.Toolbars[0].Tools.Add(DeleteCharge);
				_toolBar.Toolbars[0].Tools.Add(HELP);
				_toolBar.Toolbars[0].Tools.Add(CLOSE);
			}

			return true;
		}


		//------------------------------------------------------------
		protected virtual bool AddCountryButton( )  
		{
			// The same four-tool guard applies; the result is SAVE1, SAVE2, AddCountry, Delete,
			// HELP, CLOSE.
			if(_toolBar.Toolbars[0].Tools.Count == 4 )
			{
				_toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[3]) ;
				_toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[2]) ;

				Infragistics.Win.UltraWinToolbars.ButtonTool ButtonCountry = new ButtonTool("AddCountry");
				Infragistics.Win.UltraWinToolbars.ButtonTool ButtonCountryDelete = new ButtonTool("Delete");
				Infragistics.Win.UltraWinToolbars.ButtonTool HELP = new ButtonTool("HELP");
				Infragistics.Win.UltraWinToolbars.ButtonTool CLOSE = new ButtonTool("CLOSE");

				//* 국가 추가 버튼
				try
				{
					_toolBar.Tools.AddRange(new ToolBase[]{ButtonCountry, ButtonCountryDelete});

                    ButtonCountry.SharedPropsInternal.Caption="Add Country";
					ButtonCountry.SharedProps.CustomizerCaption="Add Country";
					ButtonCountry.SharedProps.Visible = true;
					ButtonCountry.SharedProps.Enabled=true;
					

					//* Image load
					Infragistics.Win.Appearance app = new Infragistics.Win.Appearance();
					// Index 2 is the country icon; the delete button below uses index 7.
					app.Image = this.imageList1.Images[2];

                    ButtonCountry.SharedPropsInternal.AppearancesSmall.Appearance = app;

					//* 항목 하나 선택시, 국가 삭제가 또한 가능함
					//---------------------------------------------------------
					ButtonCountryDelete.SharedPropsInternal.Caption="Delete";
					ButtonCountryDelete.SharedProps.CustomizerCaption="Delete";
					ButtonCountryDelete.SharedProps.Visible = true;
					ButtonCountryDelete.SharedProps.Enabled=true;

					//* Image load
					Infragistics.Win.Appearance app1 = new Infragistics.Win.Appearance();
					app1.Image = this.imageList1.Images[7];
					ButtonCountryDelete.SharedPropsInternal.AppearancesSmall.Appearance = app1;
				}
				catch{}

				//--------------------------------------------------------------
				
				_toolBar.Toolbars[0].Tools.Add(ButtonCountry);
				_toolBar.Toolbars[0].Tools.Add(ButtonCountryDelete);
				_toolBar.Toolbars[0].Tools.Add(HELP);
				_toolBar.Toolbars[0].Tools.Add(CLOSE);
			}
	
		
			return true;
		}


		//------------------------------------------------------------
		private bool AddDeleteButton( )  
		{
			// Removes indexes 3, 2 and 1, leaving only SAVE1. Re-adding SAVE2, Delete, HELP and
			// CLOSE gives five tools.
			if(_toolBar.Toolbars[0].Tools.Count == 4 )
			{
				_toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[3]) ;
				_toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[2]) ;
				_toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[1]) ;

				// SAVE2 is keyed like the designer tool, so its clicks still reach the Save and
				// New case; only the Delete tool is newly registered below.
				Infragistics.Win.UltraWinToolbars.ButtonTool ButtonAdd = new ButtonTool("SAVE2");
				Infragistics.Win.UltraWinToolbars.ButtonTool ButtonDelete = new ButtonTool("Delete");
				Infragistics.Win.UltraWinToolbars.ButtonTool HELP = new ButtonTool("HELP");
				Infragistics.Win.UltraWinToolbars.ButtonTool CLOSE = new ButtonTool("CLOSE");

				try
				{
					_toolBar.Tools.AddRange(new ToolBase[]{ButtonDelete});

                    ButtonDelete.SharedPropsInternal.Caption="Delete";
					ButtonDelete.SharedProps.CustomizerCaption="Delete";
					ButtonDelete.SharedProps.Visible = true;
					ButtonDelete.SharedProps.Enabled=true;
					

					//* Image load
					Infragistics.Win.Appearance app1 = new Infragistics.Win.Appearance();
					app1.Image = this.imageList1.Images[7];

                    ButtonDelete.SharedPropsInternal.AppearancesSmall.Appearance = app1;
				}
				catch{}

				//--------------------------------------------------------------
				
				_toolBar.Toolbars[0].Tools.Add(ButtonAdd);
				_toolBar.Toolbars[0].Tools.Add(ButtonDelete);
				_toolBar.Toolbars[0].Tools.Add(HELP);
				_toolBar.Toolbars[0].Tools.Add(CLOSE);
			}

			return true;
		}

		//------------------------------------------
		protected virtual bool AddImportWkSheetButton()
		{
            // The buttons are created before the count check, so on any other layout they are
            // simply discarded.
            Infragistics.Win.UltraWinToolbars.ToolBase[] tools = new ToolBase[0];
            Infragistics.Win.Appearance appimage;
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonWSheet;
            Infragistics.Win.UltraWinToolbars.ButtonTool HELP;
            Infragistics.Win.UltraWinToolbars.ButtonTool CLOSE;

            HELP =  new ButtonTool ("HELP");
            CLOSE = new ButtonTool("CLOSE");
      
            ButtonWSheet = new ButtonTool("AddWKSHEET");

            // With four tools the result is SAVE1, SAVE2, AddWKSHEET, HELP, CLOSE; the icon is set
            // outside the try, so a failure there is not swallowed.
            if(_toolBar.Toolbars[0].Tools.Count == 4 )
            {
                _toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[3]) ;
                _toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[2]) ;
                //* WorkSheet 이름 추가
                //---------------------------------------------------------
                try
                {
                    tools = new ToolBase[1]{ButtonWSheet};
                    _toolBar.Tools.AddRange(tools);
                    ButtonWSheet.SharedPropsInternal.Caption="Add WorkSheet";
                    ButtonWSheet.SharedProps.CustomizerCaption="Add WorkSheet";
                    ButtonWSheet.SharedProps.Visible = true;
                    ButtonWSheet.SharedProps.Enabled=true;
                }
                catch{}

                //* Image load
                appimage = new Infragistics.Win.Appearance();
                appimage.Image = this.imageList1.Images[2];
                ButtonWSheet.SharedPropsInternal.AppearancesSmall.Appearance = appimage;
                //--------------------------------------------------------------
                //* Tool 추가
                //--------------------------------------------------------------
                _toolBar.Toolbars[0].Tools.Add(ButtonWSheet);
                _toolBar.Toolbars[0].Tools.Add(HELP);
                _toolBar.Toolbars[0].Tools.Add(CLOSE);
                // ---------------------------------------------------------
            }
            return true;			
		}
		//-------------------------------------------
        protected virtual bool RemoveImportWkSheetButton()
        {
            Infragistics.Win.UltraWinToolbars.ButtonTool HELP;
            Infragistics.Win.UltraWinToolbars.ButtonTool CLOSE;

            HELP =  new ButtonTool ("HELP");
            CLOSE = new ButtonTool("CLOSE");

            // On a five-tool layout, the first two tools are kept, and HELP and CLOSE are rebuilt
            // at the end. The result is four tools, with the third tool dropped.
            if(_toolBar.Toolbars[0].Tools.Count == 5 )
            {
                _toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[4]) ;
                _toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[3]) ;
                _toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[2]) ;
                
                _toolBar.Toolbars[0].Tools.Add(HELP);
                _toolBar.Toolbars[0].Tools.Add(CLOSE);
                // ---------------------------------------------------------
            }
            return true;
        }

		//-------------------------------------------
        protected virtual bool ArrangeScanWtMenu()
        {
            if(_toolBar.Toolbars[0].Tools.Count == 4 )
            {
                // Index 1 is SAVE2 in the original layout, leaving SAVE1, HELP and CLOSE.
                _toolBar.Toolbars[0].Tools.Remove (_toolBar.Toolbars[0].Tools[1]) ;
            }

            return true;
        }

        #region Open a list selection
        //------------------------------------------------------------
        // Called from a Toolbar in Data Cards
        //------------------------------------------------------------
        protected bool ShowList()
        {
            // Delegates to the virtual ShowListForm and always reports true.
            ShowListForm();
            return true;
        }

        //------------------------------------------------------------
        // Delete data and close (DataCards)
        //------------------------------------------------------------
        protected bool Delete()
        {
            // Delegates to the virtual DeleteRow and always reports true, whatever the override
            // does.
            DeleteRow();
            return true;
        }

        //-------------------------------------------------------------
        protected virtual void ShowListForm()
        {

        }
          
        //-------------------------
        // Defualt Delete of Reocord
        //-------------------------
        protected virtual void DeleteRow()
        {

        }
        //********************************************************
        #endregion Open A pick list
        //********************************************************

	}
}
