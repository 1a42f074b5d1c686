namespace LanteVex.Manager
{
    partial class frmAddInMaster
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainMenu_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool MainMenu_Toolbar_Tools_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool MainMenu_Toolbar_Tools_PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AppMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool MainMenu_Toolbar_Tools_PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool MainMenu_Toolbar_Tools_PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainToolbar_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool MainToolbar_Toolbar_Tools_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileConfig = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileConfig");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PosMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PosMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool FileExit2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool AppMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AppMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AppClear = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppClear");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool HelpAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool HelpModule = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpModule");
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutMenu = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool WinButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpModule");
            Infragistics.Win.UltraWinToolbars.ButtonTool ClearCmd = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppClear");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PosMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PosMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool PosHook = new Infragistics.Win.UltraWinToolbars.ButtonTool("PosHook");
            Infragistics.Win.UltraWinToolbars.ButtonTool PosButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("PosButton");
            Infragistics.Win.UltraWinToolbars.ButtonTool PosDll = new Infragistics.Win.UltraWinToolbars.ButtonTool("PosDll");
            Infragistics.Win.UltraWinToolbars.ButtonTool PosHook2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PosHook");
            Infragistics.Win.UltraWinToolbars.ButtonTool PosButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PosButton");
            Infragistics.Win.UltraWinToolbars.ButtonTool PosDll2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PosDll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ConfigCmd = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileConfig");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusLoc = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddInMaster));
            this.ultraTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraSB = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraEB = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraMdi = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.Splitter = new System.Windows.Forms.Splitter();
            this.imgExplorer = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraEB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMdi)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTM
            // 
            this.ultraTM.DesignerFlags = 1;
            this.ultraTM.DockWithinContainer = this;
            this.ultraTM.DockWithinContainerBaseType = typeof(DRADETO.Welvodor.Forms.frmBaseMDI);
            this.ultraTM.LockToolbars = true;
            this.ultraTM.ShowFullMenusDelay = 500;
            this.ultraTM.ShowQuickCustomizeButton = false;
            this.ultraTM.ShowShortcutsInToolTips = true;
            this.ultraTM.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            MainMenu_Toolbar.DockedColumn = 0;
            MainMenu_Toolbar.DockedRow = 0;
            MainMenu_Toolbar.IsMainMenuBar = true;
            MainMenu_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            MainMenu_Toolbar_Tools_PopupMenuTool,
            MainMenu_Toolbar_Tools_PopupMenuTool1,
            MainMenu_Toolbar_Tools_PopupMenuTool2,
            MainMenu_Toolbar_Tools_PopupMenuTool3});
            MainMenu_Toolbar.Text = "MainMenu";
            MainToolbar_Toolbar.DockedColumn = 0;
            MainToolbar_Toolbar.DockedRow = 1;
            MainToolbar_Toolbar_Tools_ButtonTool.InstanceProps.IsFirstInGroup = true;
            MainToolbar_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            MainToolbar_Toolbar_Tools_ButtonTool});
            MainToolbar_Toolbar.Text = "MainToolbar";
            this.ultraTM.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainMenu_Toolbar,
            MainToolbar_Toolbar});
            this.ultraTM.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            FileMenu.SharedPropsInternal.Caption = "&File";
            FileMenu.SharedPropsInternal.Category = "File";
            FileConfig.InstanceProps.IsFirstInGroup = true;
            FileExit.InstanceProps.IsFirstInGroup = true;
            FileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileConfig,
            PosMenu,
            FileExit});
            appearance49.Image = ((object)(resources.GetObject("appearance1.Image")));
            FileExit2.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            FileExit2.SharedPropsInternal.Caption = "E&xit";
            FileExit2.SharedPropsInternal.Category = "File";
            FileExit2.SharedPropsInternal.MergeOrder = 99;
            FileExit2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            AppMenu.SharedPropsInternal.Caption = "&Application";
            AppMenu.SharedPropsInternal.Category = "Application";
            AppClear.InstanceProps.IsFirstInGroup = true;
            AppMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AppClear});
            HelpMenu.SharedPropsInternal.Caption = "&Help";
            HelpMenu.SharedPropsInternal.Category = "Help";
            HelpMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            HelpAbout,
            HelpModule});
            AboutMenu.SharedPropsInternal.Caption = "&About";
            AboutMenu.SharedPropsInternal.Category = "Help";
            WinButton.SharedPropsInternal.Caption = "&Modules";
            WinButton.SharedPropsInternal.Category = "Help";
            ClearCmd.SharedPropsInternal.Caption = "&Clear Cache";
            ClearCmd.SharedPropsInternal.Category = "Application";
            ToolMenu.SharedPropsInternal.Caption = "&Tools";
            ToolMenu.SharedPropsInternal.Category = "Tools";
            ToolMenu.SharedPropsInternal.Visible = false;
            PosMenu2.SharedPropsInternal.Caption = "POS";
            PosMenu2.SharedPropsInternal.Category = "File";
            PosMenu2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PosHook,
            PosButton,
            PosDll});
            PosHook2.SharedPropsInternal.Caption = "Hooks";
            PosHook2.SharedPropsInternal.Category = "File";
            PosButton2.SharedPropsInternal.Caption = "Buttons";
            PosButton2.SharedPropsInternal.Category = "File";
            PosDll2.SharedPropsInternal.Caption = "Interface";
            PosDll2.SharedPropsInternal.Category = "File";
            appearance50.Image = ((object)(resources.GetObject("appearance2.Image")));
            ConfigCmd.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            ConfigCmd.SharedPropsInternal.Caption = "Configuration";
            ConfigCmd.SharedPropsInternal.Category = "File";
            this.ultraTM.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            FileExit2,
            AppMenu,
            HelpMenu,
            AboutMenu,
            WinButton,
            ClearCmd,
            ToolMenu,
            PosMenu2,
            PosHook2,
            PosButton2,
            PosDll2,
            ConfigCmd});
            this.ultraTM.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraTM_ToolClick);
            // 
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 79);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 264);
            this._frmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraTM;
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 79);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 264);
            this._frmBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraTM;
            // 
            // _frmBase_Toolbars_Dock_Area_Top
            // 
            this._frmBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBase_Toolbars_Dock_Area_Top.Name = "_frmBase_Toolbars_Dock_Area_Top";
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 79);
            this._frmBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraTM;
            // 
            // _frmBase_Toolbars_Dock_Area_Bottom
            // 
            this._frmBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 343);
            this._frmBase_Toolbars_Dock_Area_Bottom.Name = "_frmBase_Toolbars_Dock_Area_Bottom";
            this._frmBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 0);
            this._frmBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraTM;
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 343);
            this.ultraSB.Name = "ultraSB";
            UltraStatusPanel.Key = "RW";
            UltraStatusPanel.Width = 120;
            UltraStatusPanel1.Key = "PG";
            UltraStatusPanel2.Key = "FL";
            UltraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            StatusLoc.Key = "DT";
            StatusLoc.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            StatusLoc.Width = 80;
            this.ultraSB.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            UltraStatusPanel,
            UltraStatusPanel1,
            UltraStatusPanel2,
            StatusLoc});
            this.ultraSB.Size = new System.Drawing.Size(632, 23);
            this.ultraSB.TabIndex = 1;
            // 
            // ultraEB
            // 
            this.ultraEB.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraEB.Location = new System.Drawing.Point(0, 79);
            this.ultraEB.Name = "ultraEB";
            this.ultraEB.NavigationPaneExpansionMode = Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpansionMode.OnButtonClick;
            this.ultraEB.Size = new System.Drawing.Size(175, 264);
            this.ultraEB.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ultraEB.TabIndex = 0;
            this.ultraEB.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            // 
            // ultraMdi
            // 
            this.ultraMdi.AllowHorizontalTabGroups = false;
            this.ultraMdi.AllowVerticalTabGroups = false;
            this.ultraMdi.MdiParent = this;
            // 
            // Splitter
            // 
            this.Splitter.Location = new System.Drawing.Point(175, 79);
            this.Splitter.Name = "Splitter";
            this.Splitter.Size = new System.Drawing.Size(3, 264);
            this.Splitter.TabIndex = 24;
            this.Splitter.TabStop = false;
            // 
            // imgExplorer
            // 
            this.imgExplorer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgExplorer.ImageStream")));
            this.imgExplorer.TransparentColor = System.Drawing.Color.Transparent;
            this.imgExplorer.Images.SetKeyName(0, "");
            this.imgExplorer.Images.SetKeyName(1, "form .ico");
            this.imgExplorer.Images.SetKeyName(2, "dialog.ico");
            this.imgExplorer.Images.SetKeyName(3, "worksheet.ico");
            this.imgExplorer.Images.SetKeyName(4, "job.ico");
            this.imgExplorer.Images.SetKeyName(5, "reports.ico");
            // 
            // frmAddInMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 366);
            this.Controls.Add(this.Splitter);
            this.Controls.Add(this.ultraEB);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraSB);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "frmAddInMaster";
            this.Text = "CYVANO POS Application Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMaster_FormClosed);
            this.MdiChildActivate += new System.EventHandler(this.frmMaster_MdiChildActivate);
            this.Controls.SetChildIndex(this._frmBase_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.ultraSB, 0);
            this.Controls.SetChildIndex(this._frmBase_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frmBase_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frmBase_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.ultraEB, 0);
            this.Controls.SetChildIndex(this.Splitter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraEB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMdi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraTM;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraSB;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraMdi;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraEB;
        private System.Windows.Forms.Splitter Splitter;
        private System.Windows.Forms.ImageList imgExplorer;
    }
}
