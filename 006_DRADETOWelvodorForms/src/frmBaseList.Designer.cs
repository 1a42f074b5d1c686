namespace DRADETO.Welvodor.Forms
{
    partial class frmBaseList
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraTB;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinGrid.UltraGrid listGrid;
        private System.Windows.Forms.BindingSource listSource;
        private System.Windows.Forms.Timer tmrSearch;
        private System.Windows.Forms.Panel pnlSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearch;
        private System.Windows.Forms.Label lblSearch;
        protected System.Windows.Forms.Panel pnlList0;
        protected System.Windows.Forms.Panel pnlList1;
        protected System.Windows.Forms.Panel pnlList2;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraSB;
        public Infragistics.Win.Misc.UltraButton cmdOK;
        public Infragistics.Win.Misc.UltraButton cmdCancel;
        public System.Windows.Forms.Panel pnlCommand;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListFind");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FltAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FltDel");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FltSys");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecUndo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRINT");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXPORT");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageFirst");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PagePrev");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageNext");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageLast");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Signature");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetDefault");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewHistory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteToken");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FltAdd");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FltDel");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecAdd");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecEdit");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecDel");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecCopy");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRINT");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecSave");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecUndo");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListFind");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXPORT");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageFirst");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PagePrev");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageNext");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageLast");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FltSys");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Signature");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetDefault");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewHistory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteToken");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("PS");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseList));
            this.pnlList1 = new System.Windows.Forms.Panel();
            this.listGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.listSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraSB = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTB = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlList2 = new System.Windows.Forms.Panel();
            this.pnlList0 = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tmrSearch = new System.Windows.Forms.Timer(this.components);
            this.pnlList1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList1
            // 
            this.pnlList1.Controls.Add(this.listGrid);
            this.pnlList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Name = "pnlList1";
            this.pnlList1.Size = new System.Drawing.Size(392, 178);
            this.pnlList1.TabIndex = 2;
            // 
            // listGrid
            // 
            this.listGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listGrid.DataSource = this.listSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.listGrid.DisplayLayout.Appearance = appearance1;
            this.listGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.listGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.listGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.listGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.listGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.listGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.listGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.listGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.listGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.listGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.listGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.listGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.listGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.listGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.listGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.listGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.listGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.listGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.listGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.listGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.listGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.listGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.listGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.listGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.listGrid.Location = new System.Drawing.Point(3, 3);
            this.listGrid.Name = "listGrid";
            this.listGrid.Size = new System.Drawing.Size(386, 172);
            this.listGrid.TabIndex = 0;
            this.listGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.listGrid_InitializeLayout);
            this.listGrid.AfterRowActivate += new System.EventHandler(this.listGrid_AfterRowActivate);
            this.listGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.listGrid_DoubleClickRow);
            this.listGrid.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.listGrid_BeforeSortChange);
            this.listGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.listGrid_AfterSortChange);
            this.listGrid.BeforeRowFilterDropDownPopulate += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownPopulateEventHandler(this.listGrid_BeforeRowFilterDropDownPopulate);
            // 
            // listSource
            // 
            this.listSource.PositionChanged += new System.EventHandler(this.listSource_PositionChanged);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 286);
            this.ultraSB.Name = "ultraSB";
            ultraStatusPanel1.Key = "RW";
            ultraStatusPanel1.Text = "Entries: ";
            ultraStatusPanel1.Width = 120;
            ultraStatusPanel2.Key = "PG";
            ultraStatusPanel2.Width = 90;
            ultraStatusPanel3.Key = "FL";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            this.ultraSB.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.ultraSB.Size = new System.Drawing.Size(392, 20);
            this.ultraSB.TabIndex = 5;
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.cmdOK);
            this.pnlCommand.Controls.Add(this.cmdCancel);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 254);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(392, 32);
            this.pnlCommand.TabIndex = 4;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdOK.Location = new System.Drawing.Point(232, 4);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(316, 4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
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
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "MainMenu";
            ultraToolbar1.Visible = false;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            popupMenuTool1,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            ultraToolbar2.Text = "MainToolbar";
            this.ultraTB.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            this.ultraTB.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance13.Image = resources.GetObject("appearance13.Image");
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool21.SharedPropsInternal.Caption = "Refresh";
            buttonTool21.SharedPropsInternal.Category = "General";
            buttonTool21.SharedPropsInternal.MergeOrder = 1;
            appearance14.Image = resources.GetObject("appearance14.Image");
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool22.SharedPropsInternal.Caption = "Edit Filter";
            buttonTool22.SharedPropsInternal.Category = "Filter";
            buttonTool22.SharedPropsInternal.MergeOrder = 3;
            buttonTool22.SharedPropsInternal.Visible = false;
            appearance15.Image = resources.GetObject("appearance15.Image");
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool23.SharedPropsInternal.Caption = "Remove Filter";
            buttonTool23.SharedPropsInternal.Category = "Filter";
            buttonTool23.SharedPropsInternal.MergeOrder = 3;
            buttonTool23.SharedPropsInternal.Visible = false;
            appearance16.Image = resources.GetObject("appearance16.Image");
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool24.SharedPropsInternal.Caption = "Add";
            buttonTool24.SharedPropsInternal.Category = "Record";
            buttonTool24.SharedPropsInternal.MergeOrder = 5;
            buttonTool24.SharedPropsInternal.Visible = false;
            appearance17.Image = resources.GetObject("appearance17.Image");
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool25.SharedPropsInternal.Caption = "Properties";
            buttonTool25.SharedPropsInternal.Category = "Record";
            buttonTool25.SharedPropsInternal.MergeOrder = 5;
            buttonTool25.SharedPropsInternal.Visible = false;
            appearance18.Image = resources.GetObject("appearance18.Image");
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool26.SharedPropsInternal.Caption = "Delete";
            buttonTool26.SharedPropsInternal.Category = "Record";
            buttonTool26.SharedPropsInternal.MergeOrder = 5;
            buttonTool26.SharedPropsInternal.Visible = false;
            appearance19.Image = resources.GetObject("appearance19.Image");
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool27.SharedPropsInternal.Caption = "Copy";
            buttonTool27.SharedPropsInternal.Category = "Record";
            buttonTool27.SharedPropsInternal.MergeOrder = 5;
            buttonTool27.SharedPropsInternal.Visible = false;
            appearance20.Image = resources.GetObject("appearance20.Image");
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool28.SharedPropsInternal.Caption = "Print";
            buttonTool28.SharedPropsInternal.Category = "Other";
            buttonTool28.SharedPropsInternal.MergeOrder = 15;
            buttonTool28.SharedPropsInternal.Visible = false;
            appearance21.Image = resources.GetObject("appearance21.Image");
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool29.SharedPropsInternal.Caption = "Save";
            buttonTool29.SharedPropsInternal.Category = "Record";
            buttonTool29.SharedPropsInternal.MergeOrder = 7;
            buttonTool29.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            buttonTool29.SharedPropsInternal.Visible = false;
            appearance22.Image = resources.GetObject("appearance22.Image");
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool30.SharedPropsInternal.Caption = "Undo";
            buttonTool30.SharedPropsInternal.Category = "Record";
            buttonTool30.SharedPropsInternal.MergeOrder = 7;
            buttonTool30.SharedPropsInternal.Visible = false;
            appearance23.Image = resources.GetObject("appearance23.Image");
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool31.SharedPropsInternal.Caption = "Find";
            buttonTool31.SharedPropsInternal.Category = "General";
            buttonTool31.SharedPropsInternal.MergeOrder = 1;
            buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance24.Image = resources.GetObject("appearance24.Image");
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            buttonTool32.SharedPropsInternal.Caption = "Export";
            buttonTool32.SharedPropsInternal.Category = "Other";
            buttonTool32.SharedPropsInternal.MergeOrder = 15;
            buttonTool32.SharedPropsInternal.Visible = false;
            appearance25.Image = resources.GetObject("appearance25.Image");
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool33.SharedPropsInternal.Caption = "First Page";
            buttonTool33.SharedPropsInternal.Category = "Page";
            buttonTool33.SharedPropsInternal.MergeOrder = 9;
            buttonTool33.SharedPropsInternal.Visible = false;
            appearance26.Image = resources.GetObject("appearance26.Image");
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            buttonTool34.SharedPropsInternal.Caption = "Previous Page";
            buttonTool34.SharedPropsInternal.Category = "Page";
            buttonTool34.SharedPropsInternal.MergeOrder = 9;
            buttonTool34.SharedPropsInternal.Visible = false;
            appearance27.Image = resources.GetObject("appearance27.Image");
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool35.SharedPropsInternal.Caption = "Next Page";
            buttonTool35.SharedPropsInternal.Category = "Page";
            buttonTool35.SharedPropsInternal.MergeOrder = 9;
            buttonTool35.SharedPropsInternal.Visible = false;
            appearance28.Image = resources.GetObject("appearance28.Image");
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            buttonTool36.SharedPropsInternal.Caption = "Last Page";
            buttonTool36.SharedPropsInternal.Category = "Page";
            buttonTool36.SharedPropsInternal.MergeOrder = 9;
            buttonTool36.SharedPropsInternal.Visible = false;
            appearance29.Image = resources.GetObject("appearance29.Image");
            popupMenuTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            popupMenuTool2.SharedPropsInternal.Caption = "Quick Filter";
            popupMenuTool2.SharedPropsInternal.Category = "Filter";
            popupMenuTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool2.SharedPropsInternal.MergeOrder = 3;
            popupMenuTool2.SharedPropsInternal.Visible = false;
            buttonTool37.SharedPropsInternal.Caption = "Signature";
            buttonTool37.SharedPropsInternal.Category = "General";
            buttonTool37.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool37.SharedPropsInternal.Visible = false;
            buttonTool38.SharedPropsInternal.Caption = "Set Default";
            buttonTool38.SharedPropsInternal.Category = "General";
            buttonTool38.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool38.SharedPropsInternal.Visible = false;
            buttonTool39.SharedPropsInternal.Caption = "View History";
            buttonTool39.SharedPropsInternal.Category = "General";
            buttonTool39.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool39.SharedPropsInternal.Visible = false;
            buttonTool40.SharedPropsInternal.Caption = "Delete Token";
            buttonTool40.SharedPropsInternal.Category = "General";
            buttonTool40.SharedPropsInternal.CustomizerCaption = "DeleteToken";
            buttonTool40.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool40.SharedPropsInternal.Visible = false;
            this.ultraTB.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            popupMenuTool2,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40});
            this.ultraTB.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraTB_BeforeToolDropdown);
            this.ultraTB.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraTB_ToolClick);
            this.ultraTB.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraTB_ToolValueChanged);
            // 
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 258);
            this._frmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(392, 28);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 258);
            this._frmBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Top
            // 
            this._frmBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBase_Toolbars_Dock_Area_Top.Name = "_frmBase_Toolbars_Dock_Area_Top";
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(392, 28);
            this._frmBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Bottom
            // 
            this._frmBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 286);
            this._frmBase_Toolbars_Dock_Area_Bottom.Name = "_frmBase_Toolbars_Dock_Area_Bottom";
            this._frmBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(392, 0);
            this._frmBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraTB;
            // 
            // pnlList2
            // 
            this.pnlList2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlList2.Location = new System.Drawing.Point(0, 242);
            this.pnlList2.Name = "pnlList2";
            this.pnlList2.Size = new System.Drawing.Size(392, 12);
            this.pnlList2.TabIndex = 3;
            this.pnlList2.Visible = false;
            // 
            // pnlList0
            // 
            this.pnlList0.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlList0.Location = new System.Drawing.Point(0, 28);
            this.pnlList0.Name = "pnlList0";
            this.pnlList0.Size = new System.Drawing.Size(392, 12);
            this.pnlList0.TabIndex = 0;
            this.pnlList0.Visible = false;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 40);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(392, 24);
            this.pnlSearch.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(4, 7);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(162, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "&Find:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            editorButton1.Key = "PS";
            editorButton1.Visible = false;
            this.txtSearch.ButtonsRight.Add(editorButton1);
            this.txtSearch.Location = new System.Drawing.Point(172, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(216, 21);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.ValueChanged += new System.EventHandler(this.txtSearch_ValueChanged);
            this.txtSearch.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtSearch_EditorButtonClick);
            // 
            // tmrSearch
            // 
            this.tmrSearch.Interval = 500;
            this.tmrSearch.Tick += new System.EventHandler(this.tmrSearch_Tick);
            // 
            // frmBaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.Controls.Add(this.pnlList1);
            this.Controls.Add(this.pnlList2);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlList0);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraSB);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Top);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(399, 339);
            this.Name = "frmBaseList";
            this.ShowInTaskbar = false;
            this.Text = "List";
            this.pnlList1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
