/*
 * Shows a single-table DataSet in an Infragistics grid, with a search box above it, a toolbar, a
 * status bar, and an OK/Cancel panel used in lookup mode. Private grid, toolbar and
 * currency-manager handlers catch exceptions and forward to protected virtual hooks that
 * subclasses override, such as LayOutGrid, RowDoubleClicked, ToolbarClicked, PositionChanged,
 * FillDataset and the row handlers. InitDataset must run before BindDataset or RefreshData,
 * because it creates _listData and _listMng. RefreshData clears the table, refills it through
 * FillDataset, re-sorts and then calls DatasetChanged. The _searchMode flag lets a search move the
 * current row without the position handler wiping the search text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

#endregion

namespace CYVANO.User.Rules
{
    /// <summary>
    /// Base list form; subclasses set the table and column names, fill rows in FillDataset and act
    /// on rows in AddRow, EditRow, DelRow and CopyRow.
    /// </summary>
    public class frmBaseListAR:frmBase , IMDIChild, IParentForm
    {

        /// <summary>
        /// When this event has subscribers, NotifyStatus raises it and leaves the status bar
        /// untouched.
        /// </summary>
        public event StatusChangeEventHandler StatusChanged;
        /// <summary>
        /// Holds one table, built by InitDataset, which RefreshData clears and refills.
        /// </summary>
        protected DataSet _listData;
        protected DataSet _listCopy;
        /// <summary>
        /// Currency manager over _listData's table; it stays null until InitDataset runs, and
        /// SynchData, GetRow, UpdateEditStatus and NotifyStatus check for that.
        /// </summary>
        protected CurrencyManager _listMng;
        private bool _dataloaded = false;
        /// <summary>
        /// Set to the current time by every RefreshData call.
        /// </summary>
        protected DateTime _lastFetch = DateTime.MinValue;
        /// <summary>
        /// InvalidateData resets this to MinValue.
        /// </summary>
        protected DateTime _lastStamp = DateTime.MinValue;
        /// <summary>
        /// True only while txtSearch_ValueChanged runs, so UpdateSearchText does not clear the box
        /// when the search itself moves the current row.
        /// </summary>
        private bool _searchMode = false;
        protected System.Windows.Forms.Panel pnlGrid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearch;
        private UltraGrid ultraGrid;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraSB;
        protected Panel pnlCommand;
        /// <summary>
        /// Subclasses must set these three names before InitDataset: the int primary-key column,
        /// the default sort column used by SetDefaultSort, and the table name that is also the
        /// binding member.
        /// </summary>
        protected string _ColNamePrimaryKey = "";
        protected string _ColNameSort = "";
        protected string _TableName = "";
        /// <summary>
        /// Set by LayoutForm and read by RowDoubleClicked to choose between selecting and editing.
        /// </summary>
        protected bool _lookupMode = false;
        protected bool _keepFilter = false;
        /// <summary>
        /// Read only by LayoutForm when it decides whether the Import tool is visible.
        /// </summary>
        private bool _ShowImport = false;
        protected System.Windows.Forms.Panel pnlEditCard;
        private Infragistics.Win.Misc.UltraButton cmdOK;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private UltraToolbarsManager ultraTB;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;
        private IContainer components;

       
        /// <summary>
        /// Replaces the designer's SortSingle with ExternalSortSingle, so the grid does not sort
        /// rows itself after a header click; AfterSortChange then calls ApplySort.
        /// </summary>
        public frmBaseListAR()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            _listGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.ExternalSortSingle;

        }


        /// <summary>
        /// The components container owns the toolbars manager, so disposing it releases the
        /// toolbars before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Tool keys created here (Add, Edit, Delete, Copy, Import, Help, Exit, KeySave) are the
        /// ones LayoutForm and UpdateEditStatus look up by string, and the status panels keyed RW
        /// and FL are the ones NotifyStatus writes. MainToolbar itself holds only Add, KeySave and
        /// Exit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            UltraToolbar ultraToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("KeySave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("KeySave");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseListAR));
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
            this.pnlGrid.Location = new System.Drawing.Point(0, 53);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(568, 156);
            this.pnlGrid.TabIndex = 0;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance.BackColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.CellPadding = 3;
            this.ultraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance3.TextHAlignAsString = "Left";
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance4.BorderColor = System.Drawing.Color.LightGray;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance5;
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
            this.ultraGrid.Size = new System.Drawing.Size(560, 124);
            this.ultraGrid.TabIndex = 1;
            this.ultraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_ClickCellButton);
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
            ultraStatusPanel.Key = "RW";
            ultraStatusPanel.Text = "Entries: ";
            ultraStatusPanel.Width = 120;
            ultraStatusPanel2.Key = "FL";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            this.ultraSB.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel,
            ultraStatusPanel2});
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
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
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
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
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
            this.ultraTB.DockWithinContainerBaseType = typeof(CYVANO.User.Rules.frmBase);
            this.ultraTB.LockToolbars = true;
            this.ultraTB.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraTB.ShowFullMenusDelay = 500;
            this.ultraTB.ShowShortcutsInToolTips = true;
            this.ultraTB.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar.DockedColumn = 0;
            ultraToolbar.DockedRow = 0;
            ultraToolbar.Text = "MainMenu";
            ultraToolbar.Visible = false;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool,
            buttonTool2,
            buttonTool3});
            ultraToolbar2.Text = "MainToolbar";
            this.ultraTB.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar,
            ultraToolbar2});
            this.ultraTB.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool4.SharedProps.Caption = "Add";
            buttonTool4.SharedProps.CustomizerCaption = "Add";
            buttonTool4.SharedProps.Visible = false;
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance7;
            buttonTool5.SharedProps.Caption = "Edit";
            buttonTool5.SharedProps.CustomizerCaption = "Edit";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool6.SharedProps.Caption = "Delete";
            buttonTool6.SharedProps.CustomizerCaption = "Delete";
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance9;
            buttonTool7.SharedProps.Caption = "&Copy";
            buttonTool7.SharedProps.CustomizerCaption = "Copy";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool8.SharedProps.Caption = "&Import";
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            buttonTool9.SharedProps.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance12;
            buttonTool9.SharedProps.Caption = "&Help";
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonTool10.SharedProps.Caption = "&Exit";
            appearance14.Image = global::CYVANO.User.Rules.Properties.Resources.Save;
            buttonTool11.SharedProps.AppearancesLarge.Appearance = appearance14;
            appearance15.Image = global::CYVANO.User.Rules.Properties.Resources.Save;
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool11.SharedProps.Caption = "Save";
            this.ultraTB.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11});
            this.ultraTB.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraTB_ToolClick);
            // 
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 53);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 200);
            this._frmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(568, 53);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 200);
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
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(568, 53);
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
            // frmBaseListAR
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
            this.Name = "frmBaseListAR";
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

        /// <summary>
        /// Focuses the search box when it is enabled and the grid lacks focus, and otherwise
        /// focuses the grid. Every exception, including any from a FormActivated override, is
        /// swallowed.
        /// </summary>
        private void frmList_Activated(object sender, System.EventArgs e)
        {
            try
            {
                if (txtSearch.Enabled && !ultraGrid.Focused)
                {
                    txtSearch.Select();
                }
                else
                {
                    ultraGrid.Focus();
                }
                FormActivated();
            }
            catch { }
        }

        /// <summary>
        /// Runs after a header click changes the sort column and hands the sort to ApplySort.
        /// </summary>
        private void ultraGrid_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
			try
			{
				ApplySort();
			}
            catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
			}
		}

		/// <summary>
		/// Raised when the grid binds to data; subclasses shape the columns in LayOutGrid.
		/// </summary>
		private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				LayOutGrid(e);
			}
            catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
			}		
		}

		/// <summary>
		/// Hit-tests the mouse position so that double clicks on headers, scrollbars or empty space
		/// are ignored; only a click inside a row reaches RowDoubleClicked.
		/// </summary>
		private void ultraGrid_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// ElementFromPoint needs grid client coordinates, while MousePosition is in screen
				// coordinates.
				Point pt = ultraGrid.PointToClient(Control.MousePosition);
				Infragistics.Win.UIElement el = ultraGrid.DisplayLayout.UIElement.ElementFromPoint(pt);
				if (el != null)
				{
					UltraGridRow row = (UltraGridRow)el.GetContext(typeof(UltraGridRow));
					if (row != null)
					{
						RowDoubleClicked();
					}
				}
			}
            catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
			}		
		}

		/// <summary>
		/// Resize errors are swallowed rather than reported.
		/// </summary>
		private void ultraGrid_SizeChanged(object sender, System.EventArgs e)
		{
			try
			{
				ResizeGrid();
			}
			catch{}	
		}

		private void ultraTB_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
				ToolbarClicked(e);
			}
            catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
			}		
		}


		/// <summary>
		/// Wired to _listMng.PositionChanged in InitDataset. It clears stale search text first,
		/// unless the move came from the search.
		/// </summary>
		protected void cm_PositionChanged(object sender, System.EventArgs e)
		{
			try
			{
				UpdateSearchText();
				PositionChanged();				
			}
            catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
			}		
		}

		/// <summary>
		/// By default RecordSelected sets DialogResult to OK, which closes the form when it is
		/// shown modally.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				RecordSelected();					
			}
            catch(Exception ex)
			{
				GlobalRMS.HandleError(this,ex);
			}		
		}

		public virtual bool Initialize()
		{
			return true;
		}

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
	
		/// <summary>
		/// Only resets _lastStamp; nothing else is reloaded here.
		/// </summary>
		public void InvalidateData()
		{
			_lastStamp = DateTime.MinValue;
		}

		/// <summary>
		/// Reloads the data and applies the default sort rather than the current one; it does
		/// nothing before InitDataset has created _listMng.
		/// </summary>
		public void SynchData()
		{
			try
			{
				if (_listMng != null) RefreshData(false);
			}
			catch (Exception ex)
			{
				GlobalRMS.HandleError(this, ex);
			}
		}
		
		/// <summary>
		/// Copies the current row into lookup through RowToObject. It returns false when there is
		/// no manager, when the position is out of range (for example -1 on an empty list), or when
		/// any exception is swallowed.
		/// </summary>
		public bool GetRow(ILookupable lookup)
		{
			bool success = false;

			try
			{
				CurrencyManager cm = _listMng;

				if (cm != null) 
				{
					// Binding to a DataSet table yields a DataView as the manager's list, which
					// the cast relies on.
					DataView data = (DataView) cm.List;

					if (cm.Position >= 0 && cm.Position < data.Count) 
					{
						RowToObject(lookup, data[cm.Position]);
						success = true;
					}
				}
			}
			catch{}

			return success;
		}

		public bool FindByID(int ID)
		{
			return true;
		}

		public void FindByKey(string Code)
		{		
		}

		/// <summary>
		/// Moves the grid into the search box's place and adds the box's height plus 8 to its own
		/// height. With the designer sizes (box at 4,4 with height 21, grid height 124), the grid
		/// ends at 4,4 with height 153.
		/// </summary>
		public void DisableSearch()
		{
			try 
			{
				txtSearch.Enabled = false;
				ultraGrid.Location = new Point(txtSearch.Location.X, txtSearch.Location.Y);
				ultraGrid.Size = new Size(ultraGrid.Size.Width, ultraGrid.Size.Height + txtSearch.Size.Height + 8);
			}
			catch {}
		}

		/// <summary>
		/// Order matters: record the fetch time, empty the table, refill it through the FillDataset
		/// hook, sort, then tell subclasses through DatasetChanged.
		/// </summary>
		private void RefreshData(bool keepSort)
		{
			_lastFetch = DateTime.Now;

			// Requires InitDataset to have created _listData first.
			_listData.Clear();
			FillDataset();

			if (keepSort)
				ApplySort();
			else
				SetDefaultSort();

			DatasetChanged();
		}

		/// <summary>
		/// After sorting, clears the search text unless a search is in progress.
		/// </summary>
		private void ApplySort()
		{
			GridHelper.ApplySort(ultraGrid, _listMng);
			UpdateSearchText();
		}

		protected void SetDefaultSort ()
		{
			GridHelper.InitSort(_listGrid, _ColNameSort);
		}

        protected void GridAutoResize(Infragistics.Win.UltraWinGrid.UltraGridLayout l)
        {
            GridHelper.AutoResizeUltraGrid(l);
        }

		/// <summary>
		/// Enables tools from the DataView's permissions; Edit and Delete also need at least one
		/// row, and every tool is disabled when no manager exists.
		/// </summary>
		private void UpdateEditStatus()
		{
			CurrencyManager cm = _listMng;

			if (cm != null) 
			{
				DataView dv = ((DataView) cm.List);

				_toolBar.Tools["Add"].SharedProps.Enabled =  dv.AllowNew;
				_toolBar.Tools["Edit"].SharedProps.Enabled = dv.AllowEdit && _listMng.Count > 0;
				_toolBar.Tools["Delete"].SharedProps.Enabled = dv.AllowDelete && _listMng.Count > 0;
				_toolBar.Tools["Copy"].SharedProps.Enabled = dv.AllowNew;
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
			if (!_searchMode && txtSearch.Text != String.Empty)
				txtSearch.Text = String.Empty;
		}

        #region Prop
        
        protected UltraGrid _listGrid
        {
            get { return ultraGrid; }
        }

        protected System.Data.DataSet _datasource
        {
            set  { ultraGrid.DataSource = value; }
            // Returns null when the grid's data source is not a DataSet.
            get  { return ultraGrid.DataSource as System.Data.DataSet; }

        }
		
        protected UltraToolbarsManager _toolBar
        {
            get {return ultraTB;}
        }

		public bool ShowImport
		{
			get
			{
				return _ShowImport;
			}
			set
			{
				_ShowImport = value;
			}
		}

        #endregion

        #region Override Sub

        protected virtual void FormActivated()
        {
        }

        protected virtual void InitForm()
        {
        }

        /// <summary>
        /// Hides the status bar after base loading, so NotifyStatus later writes to hidden panels.
        /// </summary>
        protected override void FormLoaded()
        {
            base.FormLoaded();
            ultraSB.Visible = false;		
        }

        public virtual void SyncChildRecord(System.Object objChild)
        {
        }

        protected override void FormUnloaded() 
        {
            base.FormUnloaded();
        }

        /// <summary>
        /// Lookup mode shows the OK/Cancel panel and hides the whole toolbar, while browse mode
        /// shows the toolbar with Help and Exit. The Add, Edit, Delete and Copy tools take the
        /// lookup flag's value, and Import is visible only when both ShowImport and lookup are
        /// true.
        /// </summary>
        protected virtual void LayoutForm(bool lookup)
        {	
            pnlCommand.Visible = lookup;
            _lookupMode = lookup;

            _toolBar.Tools["Add"].SharedProps.Visible = lookup;
            _toolBar.Tools["Edit"].SharedProps.Visible = lookup;
            _toolBar.Tools["Delete"].SharedProps.Visible = lookup;
            _toolBar.Tools["Copy"].SharedProps.Visible = lookup;
            _toolBar.Visible = !lookup;
			

			//Display the import button only when the permission to import is granted
			if(_ShowImport == true)
			{
				_toolBar.Tools["Import"].SharedProps.Visible = lookup;
			}
			else 
			{
				_toolBar.Tools["Import"].SharedProps.Visible = false ;
			}

            _toolBar.Tools["Help"].SharedProps.Visible = ! lookup;
            _toolBar.Tools["Exit"].SharedProps.Visible = ! lookup;
        }

        protected virtual void InitDataset()
        {
            // create a dataset with 1 table only

            _listData = new DataSet();
            // Creates one table named _TableName.
            _listData.Tables.Add(new DataTable(_TableName));

            // set the dataset to have a column which is primary key - _ColNamePrimaryKey;

            _listData.Tables[0].Columns.Add(new DataColumn(_ColNamePrimaryKey, typeof(int)));
            // Column 0 is the int key column; subclasses add their other columns after this call.
            _listData.Tables[0].PrimaryKey = new DataColumn[] {_listData.Tables[0].Columns[0]};

            // Gets the form's manager for this dataset and table. Calling this method again builds
            // a new dataset and a new manager with its own handler.
            _listMng = this.BindingContext[_listData, _TableName] as System.Windows.Forms.CurrencyManager;
            _listMng.PositionChanged += new EventHandler(cm_PositionChanged);
        }


        /// <summary>
        /// After binding, Edit, Delete and Copy are enabled only when rows exist; Add is left as it
        /// was.
        /// </summary>
        protected virtual void BindDataset()
        {
            // mng the binding of the dataset

            _listGrid.SetDataBinding(_listData, _listData.Tables[0].TableName);

            if (_listGrid.Rows.Count > 0 ) {
                EnableDisableToolBar( true);
            } else {
                EnableDisableToolBar( false);
            } 
        }


        private void EnableDisableToolBar ( bool blnEnable) {
            _toolBar.Tools["Edit"].SharedProps.Enabled = blnEnable;
            _toolBar.Tools["Delete"].SharedProps.Enabled = blnEnable;
            _toolBar.Tools["Copy"].SharedProps.Enabled = blnEnable;
        }
       

        protected virtual bool OpenDataset()
        {
            return true;
        }
       
        protected virtual void FillDataset()
        {
        }

        protected virtual void FillRecUpdate(int ID)
        {

        }

        protected virtual void DatasetChanged()
        {
        }

        protected virtual void RecordSelected()
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected virtual void PositionChanged()
        {
        }

        protected virtual void RowToObject(ILookupable lookup, DataRowView drv)
        {
        }

        protected virtual void LayOutGrid(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        protected virtual void ResizeGrid()

        {
        }

        /// <summary>
        /// In lookup mode a double click selects the record. Otherwise it edits the active row only
        /// while the Edit tool is visible, and after LayoutForm(false) that tool is hidden.
        /// </summary>
        protected virtual void RowDoubleClicked()
        {		
            if (_lookupMode)
                RecordSelected();
            else
            {
                if (_toolBar.Tools["Edit"].SharedProps.Visible ==true)
                    EditRowBase();
            }
        }

        /// <summary>
        /// Each row hook returns false by default; for DelRow that means no row is deleted.
        /// </summary>
        protected virtual bool AddRow()
        {
            return false;
        }

        protected virtual bool EditRow(System.Data.DataRow dr)
        {
            return false;
        }

        protected virtual bool DelRow(System.Data.DataRow dr)
        {
            return false;
        }

        protected virtual bool CopyRow(System.Data.DataRow dr)
        {
            return false;
        }
		
		protected virtual bool ImportCnt()
		{
			return false;
		}
		
        protected virtual void HelpClick()
        {
        }
 
        public virtual void SynchRecord(int ID, int mode)
        {
        }
 
        protected virtual void FillList()
        {
        }

        protected virtual void FormatGrid()
        {
        }
      
        public virtual void ActivateChild()
        {
        }

        #endregion

        /// <summary>
        /// Does nothing before InitDataset. With subscribers, Blank and Change are forwarded as
        /// events. Without subscribers, Change writes the count into the RW panel (12 rows gives
        /// "12 entries"). Filter does nothing on either path.
        /// </summary>
        protected virtual void NotifyStatus(StatusChangeReason reason)
        {
            if (_listMng == null) return;

            if (StatusChanged != null) {
                switch (reason) {
                    case StatusChangeReason.Blank:
                        StatusChanged(this, new StatusChangeEventArgs(StatusChangeReason.Blank));
                        break;

                    case StatusChangeReason.Change:
                        StatusChanged(this, new StatusChangeEventArgs(StatusChangeReason.Change, _listMng.Count));
                        break;

                    case StatusChangeReason.Filter:
                        break;
                }

                return;
            }

            switch (reason) 
            {
                case StatusChangeReason.Blank:
                    ultraSB.Panels["RW"].Text = String.Empty;
                    ultraSB.Panels["FL"].Text = String.Empty;
                    break;

                case StatusChangeReason.Change:
                    ultraSB.Panels["RW"].Text = String.Format("{0} entries", _listMng.Count);
                    break;

                case StatusChangeReason.Filter:
                    break;
            }
        }

        private void frmBaseList_Load(object sender, System.EventArgs e)
        {
			
        }

        /// <summary>
        /// Handles only the Refresh, FltAdd, FltDel, Add, Edit and Delete keys; any other key falls
        /// through with no action unless a subclass overrides this method.
        /// </summary>
        protected virtual void ToolbarClicked(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case ("Refresh"):
                    SynchData();
                    break;

                case ("FltAdd"):
                    SetFilter();
                    break;

                case ("FltDel"):
                    DelFilter();
                    break;

                case ("Add"):
                    AddRowBase();
                    break;

                case ("Edit"):
                    EditRowBase();
                    break;

                case ("Delete"):
                    DelRowBase();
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

        /// <summary>
        /// Acts on the active row, not on the selection, and skips rows whose list object is not a
        /// DataRowView.
        /// </summary>
        private void EditRowBase()
        {
            if (ultraGrid.ActiveRow == null)
                return;

            DataRowView drv = ultraGrid.ActiveRow.ListObject as DataRowView;

            if (drv != null) {
                EditRow(drv.Row);
            }
        }

        /// <summary>
        /// Selects the active row first so that it is included even when nothing else is selected.
        /// </summary>
        private void DelRowBase()
        {
            if (ultraGrid.ActiveRow != null)
                ultraGrid.ActiveRow.Selected = true;

            // this clunky work around is caused by DataRowViews getting garbage collected
            // before they can proxy the datarow back) in list obj, so we need to 
            // transfer the data rows to a local collection

            if (ultraGrid.Selected.Rows.Count == 0) {
                return;
            }

            System.Collections.ArrayList dataRows = new System.Collections.ArrayList();
            DataRowView drv;

            foreach (UltraGridRow ugRow in ultraGrid.Selected.Rows) {

                drv = ugRow.ListObject as DataRowView;
                if (drv != null) {
                    dataRows.Add(drv.Row);
                }
            }

            // now we can use the local collection

            foreach (DataRow dRow in dataRows) {     
                if (dRow == null) continue;

                // A row is marked deleted only when the DelRow hook approves it.
                if (DelRow(dRow)) 
                    dRow.Delete();
            }

            // Tool states are recomputed only when the grid has become empty.
            if (ultraGrid.Rows.Count == 0) 
                UpdateEditStatus();

            NotifyStatus(StatusChangeReason.Change);
        }

        private void ultraGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                CellButtonClicked(e);
            }
            catch(Exception ex)
            {
                GlobalRMS.HandleError(this,ex);
            }		
        }

        protected virtual void CellButtonClicked(Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }

        /// <summary>
        /// Each text change searches the grid and activates the first row found; empty text
        /// searches nothing. The finally block resets _searchMode even if the search throws.
        /// </summary>
        private void txtSearch_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                _searchMode = true;
                if (txtSearch.Text != String.Empty) {
                    int row = GridHelper.FindText(ultraGrid, _listMng, txtSearch.Text);
                    if (row >= 0)
						{
							GridHelper.ActivateGridRow(ultraGrid, row, true);
						}
                }
            }
            catch {}
            finally {
                _searchMode = false;
            }
        }

    }
}
