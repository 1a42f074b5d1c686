/*
 * Provides a base list form that shows one data table in a grid with a search box, a toolbar and
 * an OK/Cancel panel, and leaves data loading and row editing to subclasses through virtual hooks.
 * A subclass sets the table, key and sort column names, then calls InitDataset to build the
 * DataSet and currency manager, fills it, and calls BindDataset to attach the grid. Grid, toolbar
 * and currency-manager events go through wrappers that pass exceptions to GlobalRMS.HandleError or
 * discard them, then call the matching virtual method. LayoutForm switches between lookup mode,
 * where a row is picked and returned through DialogResult, and edit mode, where toolbar buttons
 * route to AddRow, EditRow and DelRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace CYVANO.User.Rules
{
    public class frmBaseList : frmBase, IMDIChild, IParentForm
    {
        #region Delegation & Events

        /// <summary>
        /// Raised by NotifyStatus with row counts; when no handler is attached, the counts go to
        /// the form's own status bar instead.
        /// </summary>
        public event StatusChangeEventHandler StatusChanged;

        #endregion

        #region Private Declarations

        protected Panel pnlGrid;
        #region Copy Fixinator - VisualInheritance
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearch;
		#endregion
		#region Copy Fixinator - VisualInheritance
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		#endregion
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraSB;
        private IContainer components;
        protected Panel pnlCommand;
        protected Panel pnlEditCard;
        #region Copy Fixinator - VisualInheritance
		private Infragistics.Win.Misc.UltraButton cmdOK;
		#endregion
		#region Copy Fixinator - VisualInheritance
		private Infragistics.Win.Misc.UltraButton cmdCancel;
		#endregion
        #region Copy Fixinator - VisualInheritance
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraTB;
		#endregion
		#region Copy Fixinator - VisualInheritance
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
		#endregion
		#region Copy Fixinator - VisualInheritance
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
		#endregion
		#region Copy Fixinator - VisualInheritance
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
		#endregion
		#region Copy Fixinator - VisualInheritance
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;
		#endregion
        /// <summary>
        /// The table built by InitDataset; RefreshData clears and refills it in place so existing
        /// bindings stay attached.
        /// </summary>
        protected DataSet _listData;
        protected DataSet _listCopy;
		#region Copy Fixinator - VisualInheritance
		/// <summary>
		/// Bound to _listData by InitDataset; stays null until then, and SynchData, GetRow,
		/// UpdateEditStatus and NotifyStatus check it for null before use.
		/// </summary>
		protected System.Windows.Forms.CurrencyManager _listMng;
		#endregion
        /// <summary>
        /// Stamped with DateTime.Now on every RefreshData call.
        /// </summary>
        protected DateTime _lastFetch = DateTime.MinValue;
        protected DateTime _lastStamp = DateTime.MinValue;

        private bool _dataloaded = false;
        /// <summary>
        /// True only while txtSearch_ValueChanged runs, so that a position change caused by the
        /// search does not clear the search text.
        /// </summary>
        private bool _searchMode = false;
        /// <summary>
        /// Set by LayoutForm; decides whether a double-click returns the row or opens it for
        /// editing.
        /// </summary>
        protected bool _lookupMode = false;
        protected bool _keepFilter = false;
        private bool _ShowImport = false;

        #endregion

        #region Cached Variables

        /// <summary>
        /// Read by InitDataset, so a subclass must set it before calling that method.
        /// </summary>
        protected string _ColNamePrimaryKey = "";
        /// <summary>
        /// Column that SetDefaultSort passes to GridHelper.InitSort.
        /// </summary>
        protected string _ColNameSort = "";
        /// <summary>
        /// Used as both the DataTable name and the binding member, so InitDataset needs it set
        /// first.
        /// </summary>
        protected string _TableName = "";

        #endregion

        #region Constructors

        public frmBaseList()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Overrides the designer's SortSingle setting; a header click then raises
            // AfterSortChange, whose handler calls ApplySort to order the rows.
            this._listGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.ExternalSortSingle;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components container owns the toolbar manager, so disposing it
            // releases that too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool RecAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool RecEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool RecDel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool RecCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool Help = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
            Infragistics.Win.UltraWinToolbars.ButtonTool RecRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool Exit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseList));
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraSB = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTB = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlEditCard = new System.Windows.Forms.Panel();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.ultraGrid);
            this.pnlGrid.Controls.Add(this.txtSearch);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 51);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(568, 158);
            this.pnlGrid.TabIndex = 0;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.BackColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance6;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance1;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
            this.ultraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance2.TextHAlignAsString = "Left";
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance3.BorderColor = System.Drawing.Color.LightGray;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance4.BorderColor = System.Drawing.Color.Black;
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(4, 28);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(560, 126);
            this.ultraGrid.TabIndex = 1;
            this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
            this.ultraGrid.SizeChanged += new System.EventHandler(this.ultraGrid_SizeChanged);
            this.ultraGrid.DoubleClick += new System.EventHandler(this.ultraGrid_DoubleClick);
            this.ultraGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid_AfterSortChange);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(4, 4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(560, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.ValueChanged += new System.EventHandler(this.txtSearch_ValueChanged);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 253);
            this.ultraSB.Name = "ultraSB";
            ultraStatusPanel1.Key = "RW";
            ultraStatusPanel1.Text = "Entries: ";
            ultraStatusPanel1.Width = 120;
            UltraStatusPanel1.Key = "FL";
            UltraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            this.ultraSB.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            UltraStatusPanel1});
            this.ultraSB.Size = new System.Drawing.Size(568, 20);
            this.ultraSB.TabIndex = 7;
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.cmdOK);
            this.pnlCommand.Controls.Add(this.cmdCancel);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 221);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(568, 32);
            this.pnlCommand.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdOK.Location = new System.Drawing.Point(408, 4);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(492, 4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            // 
            // ultraTB
            // 
            this.ultraTB.DesignerFlags = 1;
            this.ultraTB.DockWithinContainer = this;
            this.ultraTB.DockWithinContainerBaseType = typeof(frmBase);
            this.ultraTB.LockToolbars = true;
            this.ultraTB.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraTB.ShowFullMenusDelay = 500;
            this.ultraTB.ShowShortcutsInToolTips = true;
            this.ultraTB.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.Text = "MainMenu";
            UltraToolbar1.Visible = false;
            MainToolbar.DockedColumn = 0;
            MainToolbar.DockedRow = 0;
            MainToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            RecAdd,
            RecEdit,
            RecDel,
            RecCopy,
            Help,
            RecRefresh,
            Exit});
            MainToolbar.Text = "MainToolbar";
            this.ultraTB.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1,
            MainToolbar});
            this.ultraTB.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance27.Image = ((object)(resources.GetObject("appearance6.Image")));
            ButtonTool1.SharedProps.AppearancesSmall.Appearance = appearance27;
            ButtonTool1.SharedProps.Caption = "Add";
            ButtonTool1.SharedProps.CustomizerCaption = "Add";
            ButtonTool1.SharedProps.Visible = false;
            appearance29.Image = ((object)(resources.GetObject("appearance7.Image")));
            ButtonTool2.SharedProps.AppearancesSmall.Appearance = appearance29;
            ButtonTool2.SharedProps.Caption = "Edit";
            ButtonTool2.SharedProps.CustomizerCaption = "Edit";
            appearance31.Image = ((object)(resources.GetObject("appearance8.Image")));
            ButtonTool3.SharedProps.AppearancesSmall.Appearance = appearance31;
            ButtonTool3.SharedProps.Caption = "Delete";
            ButtonTool3.SharedProps.CustomizerCaption = "Delete";
            appearance46.Image = ((object)(resources.GetObject("appearance9.Image")));
            ButtonTool4.SharedProps.AppearancesSmall.Appearance = appearance46;
            ButtonTool4.SharedProps.Caption = "&Copy";
            ButtonTool4.SharedProps.CustomizerCaption = "Copy";
            appearance45.Image = ((object)(resources.GetObject("appearance10.Image")));
            ButtonTool7.SharedProps.AppearancesSmall.Appearance = appearance45;
            ButtonTool7.SharedProps.Caption = "&Import";
            appearance42.Image = ((object)(resources.GetObject("appearance11.Image")));
            ButtonTool5.SharedProps.AppearancesLarge.Appearance = appearance42;
            appearance37.Image = ((object)(resources.GetObject("appearance12.Image")));
            ButtonTool5.SharedProps.AppearancesSmall.Appearance = appearance37;
            ButtonTool5.SharedProps.Caption = "&Help";
            appearance38.Image = ((object)(resources.GetObject("appearance13.Image")));
            ButtonTool6.SharedProps.AppearancesSmall.Appearance = appearance38;
            ButtonTool6.SharedProps.Caption = "&Exit";
            this.ultraTB.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ButtonTool4,
            ButtonTool7,
            ButtonTool5,
            ButtonTool6});
            this.ultraTB.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraTB_ToolClick);
            // 
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 51);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 202);
            this._frmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(568, 51);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 202);
            this._frmBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Top
            // 
            this._frmBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBase_Toolbars_Dock_Area_Top.Name = "_frmBase_Toolbars_Dock_Area_Top";
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(568, 51);
            this._frmBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Bottom
            // 
            this._frmBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 253);
            this._frmBase_Toolbars_Dock_Area_Bottom.Name = "_frmBase_Toolbars_Dock_Area_Bottom";
            this._frmBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(568, 0);
            this._frmBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraTB;
            // 
            // pnlEditCard
            // 
            this.pnlEditCard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditCard.Location = new System.Drawing.Point(0, 209);
            this.pnlEditCard.Name = "pnlEditCard";
            this.pnlEditCard.Size = new System.Drawing.Size(568, 12);
            this.pnlEditCard.TabIndex = 1;
            this.pnlEditCard.Visible = false;
            // 
            // frmBaseList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(568, 273);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlEditCard);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraSB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBaseList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List";
            this.Load += new System.EventHandler(this.frmBaseList_Load);
            this.Activated += new System.EventHandler(this.frmList_Activated);
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Event Handlers

        private void frmList_Activated(object sender, System.EventArgs e)
        {
            try
            {
                // Focuses the search box unless it is disabled (see DisableSearch) or the grid
                // already has focus; any exception here is discarded.
                if (txtSearch.Enabled && ultraGrid.Focused == false)
                    txtSearch.Select();
                else
                    ultraGrid.Focus();

                FormActivated();
            }
            catch { }
        }

        private void txtSearch_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Set before the search so that, if activating the found row moves the currency
                // manager, cm_PositionChanged leaves the typed text alone; the finally block
                // always clears it again.
                _searchMode = true;
                // An empty box skips the search, so clearing the text leaves the current row where
                // it is.
                if (txtSearch.Text != string.Empty)
                {
                    int Pos = GridHelper.FindText(ultraGrid, _listMng, txtSearch.Text);
                    // A negative position means no match, and the current row is left unchanged.
                    if (Pos >= 0)
                        GridHelper.ActivateGridRow(ultraGrid, Pos, true);
                }
            }
            catch { }
            finally
            { _searchMode = false; }
        }

        private void ultraGrid_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            try
            {
                ApplySort();
            }
            catch (Exception ex)
            {
                GlobalRMS.HandleError(this, ex);
            }
        }
        private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                LayOutGrid(e);
            }
            catch (Exception ex)
            {
                GlobalRMS.HandleError(this, ex);
            }
        }
        private void ultraGrid_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                Point cp = ultraGrid.PointToClient(Cursor.Position);
                // Hit-tests the cursor position so that double-clicks on headers, scrollbars or
                // empty grid space are ignored; only a point inside a row gives a non-null
                // UltraGridRow context.
                Infragistics.Win.UIElement el = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(cp);
                if (el != null)
                {
                    UltraGridRow row = (UltraGridRow)el.GetContext(typeof(UltraGridRow));
                    if (row != null)
                        RowDoubleClicked();
                }
            }
            catch (Exception ex)
            {
                GlobalRMS.HandleError(this, ex);
            }
        }

        private void ultraGrid_SizeChanged(object sender, System.EventArgs e)
        {
            try
            {
                ResizeGrid();
            }
            catch { }
        }

        private void ultraTB_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                ToolbarClicked(e);
            }
            catch (Exception ex)
            {
                GlobalRMS.HandleError(this, ex);
            }
        }

        protected void cm_PositionChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Any navigation not driven by the search box clears that box first, then the
                // subclass hook runs.
                UpdateSearchText();
                PositionChanged();
            }
            catch (Exception ex)
            {
                GlobalRMS.HandleError(this, ex);
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // RecordSelected in the base sets DialogResult to OK, which closes the form when
                // it is shown modally.
                RecordSelected();
            }
            catch (Exception ex)
            {
                GlobalRMS.HandleError(this, ex);
            }
        }

        #endregion

        #region Public Methods

        public virtual bool Initialize()
        { return true; }

        public bool Open(DateTime timestamp)
        {
            return true;
        }

        public bool Open()
        {
            return true;
        }

        private bool FillData()
        {

            return true;
        }

        private void ResetData()
        {
        }

        public void InvalidateData()
        {
            // Resets the stamp to its initial MinValue.
            _lastStamp = DateTime.MinValue;
        }

        public void SynchData()
        {
            try
            {
                // Does nothing until InitDataset has created the currency manager; the reload then
                // goes back to the default sort, not the user's current one.
                if (_listMng != null)
                    RefreshData(false);
            }
            catch (Exception ex)
            {
                GlobalRMS.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Copies the current row into the lookup object and returns true; it returns false with no
        /// manager, with a position outside the view (for example -1 on an empty list), or on any
        /// exception.
        /// </summary>
        public bool GetRow(ILookupable lookup)
        {
            bool result = false;
            try
            {
                CurrencyManager cm = _listMng;
                if (cm != null)
                {
                    // The currency manager over a DataTable exposes a DataView, so indexing it
                    // gives the row in sorted, displayed order.
                    DataView dv = (DataView)cm.List;
                    if ((cm.Position >= 0) && (cm.Position < dv.Count))
                    {
                        RowToObject(lookup, dv[cm.Position]);
                        result = true;
                    }
                }
            }
            catch { }
            return result;
        }

        public bool FindByID(int ID)
        {
            return true;
        }

        public void FindByKey(string Code)
        {
        }

        public void DisableSearch()
        {
            try
            {
                txtSearch.Enabled = false;
                // Moves the grid up into the search box's place and grows it to cover the freed
                // space: with the designer layout the grid goes from (4,28) to (4,4) and its
                // height from 126 to 126 + 21 + 8 = 155.
                ultraGrid.Location = new Point(txtSearch.Location.X, txtSearch.Location.Y);
                ultraGrid.Size = new Size(ultraGrid.Size.Width, ultraGrid.Size.Height + txtSearch.Size.Height + 8);
            }
            catch { }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs in a fixed order: clear, let the subclass refill, sort, then notify through
        /// DatasetChanged. With keepSort true the grid's current sort is reapplied; otherwise the
        /// sort resets to _ColNameSort.
        /// </summary>
        private void RefreshData(bool keepSort)
        {
            _lastFetch = DateTime.Now;
            _listData.Clear();
            FillDataset();
            
            if (keepSort)
                ApplySort();
            else
                SetDefaultSort();

            DatasetChanged();
        }

        private void ApplySort()
        {
            GridHelper.ApplySort(ultraGrid, _listMng);
            // Re-sorting can move the current row, so the search text is cleared to keep it from
            // pointing at a different row.
            UpdateSearchText();
        }

        protected void SetDefaultSort()
        {
            GridHelper.InitSort(_listGrid,_ColNameSort );
        }

        protected void GridAutoResize(Infragistics.Win.UltraWinGrid.UltraGridLayout l)
        {
            GridHelper.AutoResizeUltraGrid(l);
        }

        private void UpdateEditStatus()
        {
            CurrencyManager cm = _listMng;
            // Add and Copy follow the view's AllowNew; without a manager, all four editing buttons
            // are disabled.
            if (cm != null)
            {
                DataView dv = (DataView)cm.List;
                _toolBar.Tools["Add"].SharedProps.Enabled = (dv.AllowNew);
                _toolBar.Tools["Edit"].SharedProps.Enabled = ((dv.AllowDelete) && (_listMng.Count > 0));
                _toolBar.Tools["Delete"].SharedProps.Enabled = ((dv.AllowEdit) && (_listMng.Count > 0));
                _toolBar.Tools["Copy"].SharedProps.Enabled = (dv.AllowNew);
            }
            else
            {
                _toolBar.Tools["Add"].SharedProps.Enabled = false;
                _toolBar.Tools["Edit"].SharedProps.Enabled = false;
                _toolBar.Tools["Delete"].SharedProps.Enabled = false;
                _toolBar.Tools["Copy"].SharedProps.Enabled = false;
            }
        }

        private void UpdateSearchText()
        {
            // Only clears when the change did not come from the search box itself, so typed text
            // survives its own row jump.
            if ((_searchMode == false) && (txtSearch.Text != string.Empty))
                txtSearch.Text = string.Empty;
        }
        #endregion

        #region Utility Methods

        /// <summary>
        /// Gives subclasses access to the private designer-created grid.
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraGrid _listGrid
        {
            get { return ultraGrid; }
        }

        /// <summary>
        /// Gives subclasses access to the private designer-created toolbar manager.
        /// </summary>
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _toolBar
        {
            get { return ultraTB; }
        }

        /// <summary>
        /// Read by LayoutForm, so it must be set before LayoutForm is called to take effect on the
        /// Import button.
        /// </summary>
        public bool ShowImport
        {
            get { return _ShowImport; }
            set { _ShowImport = value; }
        }

        #endregion

        #region Virtual Methods

        protected virtual void FormActivated()
        {
        }

        protected virtual void InitForm()
        {
        }

        protected override void FormLoaded()
        {
            base.FormLoaded();
            // Hides the status bar on load; NotifyStatus still writes to its panels when no
            // StatusChanged handler is attached.
            ultraSB.Visible = false;
        }

        public virtual void SyncChildRecord(object objChild) { }
        protected override void FormUnloaded()
        {
            base.FormUnloaded();
        }

        protected virtual void LayoutForm(bool lookup)
        {
            // Lookup mode shows the OK/Cancel panel and hides the toolbar and every tool; edit
            // mode does the reverse.
            this.pnlCommand.Visible = lookup;
            this._lookupMode = lookup;
            this._toolBar.Tools["Add"].SharedProps.Visible = !lookup;
            this._toolBar.Tools["Edit"].SharedProps.Visible = !lookup;
            this._toolBar.Tools["Delete"].SharedProps.Visible = !lookup;
            this._toolBar.Tools["Copy"].SharedProps.Visible = !lookup;
            this._toolBar.Visible = !lookup;
            // Import shows only when ShowImport is true and the form is not in lookup mode; in
            // every other case it is hidden.
            if (ShowImport)
                this._toolBar.Tools["Import"].SharedProps.Visible = !lookup;
            else
                this._toolBar.Tools["Import"].SharedProps.Visible = false;
            this._toolBar.Tools["Help"].SharedProps.Visible = !lookup;
            this._toolBar.Tools["Exit"].SharedProps.Visible = !lookup;
        }

        protected virtual void InitDataset()
        {
            // Builds a new DataSet each time, so a second call replaces the table and binds a new
            // currency manager to it.
            _listData = new DataSet();
            _listData.Tables.Add(new DataTable(_TableName));

            _listData.Tables[0].Columns.Add(
                new DataColumn(_ColNamePrimaryKey, typeof(Int32))); // 0, it has to be within the dataset.
            // The first column is the primary key, so rows with a duplicate key value are rejected
            // by the table.
            _listData.Tables[0].PrimaryKey = new DataColumn[1] { _listData.Tables[0].Columns[0] };

            // The form's BindingContext returns one currency manager per data source and member,
            // and its PositionChanged drives search clearing and the PositionChanged hook.
            _listMng = (CurrencyManager)this.BindingContext[_listData, _TableName];
            _listMng.PositionChanged += new EventHandler(cm_PositionChanged);
        }
        /// <summary>
        /// Must follow InitDataset, since it binds the grid to _listData's first table.
        /// </summary>
        protected virtual void BindDataset()
        {
            _listGrid.SetDataBinding(_listData, _listData.Tables[0].TableName);

            // Edit, Delete and Copy are enabled only when the bound table has rows at bind time;
            // Add is left as is.
            if (_listGrid.Rows.Count == 0)
            {
                EnableDisableToolBar(false);
            }
            else
            {
              
                EnableDisableToolBar(true);
            }



        }

        private void EnableDisableToolBar(bool blnEnable)
        {
            _toolBar.Tools["Edit"].SharedProps.Enabled = blnEnable;
            _toolBar.Tools["Delete"].SharedProps.Enabled=blnEnable;
            _toolBar.Tools["Copy"].SharedProps.Enabled=blnEnable;
        
        }

        protected virtual bool OpenDataset()
        {
            return true;
        }

        protected virtual void FillDataset()
        { }
        protected virtual void FillRecUpdate(int ID)
        { }

        protected virtual void DatasetChanged()
        { }

        /// <summary>
        /// Lookup forms return their choice through DialogResult; callers then read the row with
        /// GetRow.
        /// </summary>
        protected virtual void RecordSelected()
        {
            DialogResult = DialogResult.OK;
        }

        protected virtual void PositionChanged()
        {
        }

        protected virtual void RowToObject(ILookupable lookup, DataRowView drv)
        {
        }

        protected virtual void LayOutGrid(InitializeLayoutEventArgs e)
        {
        }

        protected virtual void ResizeGrid()
        {
        }

        protected virtual void RowDoubleClicked()
        {
            // In lookup mode a double-click picks the row; otherwise it opens the row for editing
            // only while the Edit button is visible.
            if (_lookupMode == true)
                RecordSelected();
            else if (this._toolBar.Tools["Edit"].SharedProps.Visible == true)
                EditRowBase();
        }

        protected virtual bool AddRow()
        {
            return false;
        }

        protected virtual bool EditRow(DataRow dr)
        {
            return false;
        }

        /// <summary>
        /// Returning true tells DelRowBase to delete the row from the table; the base version
        /// returns false.
        /// </summary>
        protected virtual bool DelRow(DataRow dr)
        {
            return false;
        }

        protected virtual bool CopyRow(DataRow dr)
        {
            return false;
        }

        protected virtual bool ImportCnt()
        {
            return false;
        }

      

        protected virtual void  HelpClick()
        { 
        }

        public virtual void SynchRecord(int ID, int mode)
        { 
        }

        protected virtual void FillList()
        { }

        protected virtual void FormatGrid()
        { }

        public virtual void ActivateChild()
        {
        }

        protected virtual void NotifyStatus(StatusChangeReason reason)
        {
            // Does nothing until InitDataset has run; the Filter reason currently has no effect on
            // either path.
            CurrencyManager cm = _listMng;
            if (cm == null) 
                return;

            // An attached handler takes the place of the status bar, so the panel text is only
            // written when nobody listens.
            if (StatusChanged != null)
            {
                switch (reason)
                {
                    case StatusChangeReason.Blank:
                        StatusChanged(this, new StatusChangeEventArgs(StatusChangeReason.Blank));
                        break;
                    case StatusChangeReason.Change:
                        StatusChanged(this, new StatusChangeEventArgs(StatusChangeReason.Change, cm.Count));
                        break;
                    case StatusChangeReason.Filter:
                        break;
                }
            }
            else
            {

                switch (reason)
                {
                    case StatusChangeReason.Blank:
                        ultraSB.Panels["RW"].Text = string.Empty;
                        ultraSB.Panels["FL"].Text = string.Empty;
                        break;
                    case StatusChangeReason.Change:
                        // For example, 12 rows give the text "12 entries" in the RW panel.
                        ultraSB.Panels["RW"].Text = string.Format("{0} entries", _listMng.Count);
                        break;
                    case StatusChangeReason.Filter:
                        break;
                }
            }
        }

        protected virtual void ToolbarClicked(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Dispatches on the tool key; any key not listed here falls through with no action.
            switch (e.Tool.Key)
            {
                case "Refresh":
                    SynchData();
                    break;
                case "FltAdd":
                    SetFilter();
                    break;
                case "FltDel":
                    DelFilter();
                    break;
                case "Add":
                    AddRowBase();
                    break;
                case "Edit":
                    EditRowBase();
                    break;
                case "Delete":
                    DelRowBase();
                    break;
                case "Help":
                    HelpClick();
                    break;
            }
        }

        /// <summary>
        /// Reloads the data with the default sort.
        /// </summary>
        private void DelFilter()
        {
            RefreshData(false);
        }

        public void SetFilter()
        {
            // Reloads keeping the current grid sort only when ShowFilter returns true.
            if (ShowFilter())
                RefreshData(true);
        }

        private bool ShowFilter()
        {
            return false;
        }

        private void AddRowBase()
        {
            AddRow();
        }

        private void EditRowBase()
        {
            // With no active row nothing is edited; EditRow receives the underlying DataRow, not
            // the view row.
            if (_listGrid.ActiveRow == null)
                return;
            DataRowView drv = _listGrid.ActiveRow.ListObject as DataRowView;
            if (drv != null)
                EditRow(drv.Row);
        }

        private void DelRowBase()
        {
            if (_listGrid.ActiveRow != null)
            {
                // Adds the active row to the selection, so a row that is only active and not
                // highlighted is deleted too.
                _listGrid.ActiveRow.Selected = true;
            }

            if (_listGrid.Selected.Rows.Count == 0)
            {
                return;
            }
            // Rows are collected first so that deleting them does not change the selected-rows
            // collection while it is being enumerated.
            ArrayList arr = new ArrayList();
            foreach (UltraGridRow row in _listGrid.Selected.Rows)
            {
                DataRowView drv = row.ListObject as DataRowView;
                if (drv != null)
                    arr.Add(drv.Row);
            }
            foreach (DataRow row in arr)
            {
                // Each row is removed from the table only when DelRow accepts it; rows it refuses
                // stay in place.
                if (row != null)
                    if (DelRow(row))
                        row.Delete();
            }
            // Once the grid is empty, the edit buttons are recomputed from the view, and the row
            // count is then always reported.
            if (_listGrid.Rows.Count == 0)
                UpdateEditStatus();
            
            NotifyStatus(StatusChangeReason.Change);

        }
        #endregion

        private void frmBaseList_Load(object sender, EventArgs e)
        {

        }
    }
}
