/*
 * Main MDI window that starts the application on first show, builds its menus, and routes menu
 * commands. The Shown handler runs Init, which calls LoadApp to read the configuration, create the
 * core and its context, add the enabled module builders and check the database. It then builds the
 * main menu and one explorer-bar tree per enabled application. Toolbar clicks and tree nodes pass
 * their key to APP.Execute, apart from a few fixed File, Application and Help keys handled here.
 * APP stays null until LoadApp creates it, and every close path goes through CloseApplication.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabbedMdi;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Admin;
using LanteVex.Common;
using LanteVex.BO;

namespace DRADETO.Welvodor.Manager
{
    /// <summary>
    /// MDI parent form that owns the toolbars, the explorer bar of module trees and the status bar.
    /// </summary>
    public class frmMaster : frmBaseMDI
    {
		/// <summary>
		/// Set only inside LoadApp; frmMaster_Shown treats null as "not yet initialised" and runs
		/// Init.
		/// </summary>
		private ApplicationManager APP = null;
        /// <summary>
        /// Built in BuildMenu from APP.Applications and kept for later use.
        /// </summary>
        private ApplicationMenuBuilder MENU;

        /// <summary>
        /// Context returned by the core builder in LoadApp; it is passed to ApplicationManager and
        /// used for module lookup and translation.
        /// </summary>
        private IBusinessContext context;
        private IModuleContext ctx;

        private System.ComponentModel.IContainer components;
		private UltraToolbarsManager ultraTM;
        
        private System.Windows.Forms.Splitter Splitter;
        private UltraStatusBar ultraSB;
		private UltraExplorerBar ultraEB;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;
		private UltraTabbedMdiManager ultraMdi;
		private System.Windows.Forms.ImageList imgExplorer;
        /// <summary>
        /// Key passed to frmBase.MakeFormKey so FormLoaded and CloseApplication restore and save
        /// the window position under the same entry.
        /// </summary>
        private const int FORM_ID = 3000;

        public frmMaster()
		{
			InitializeComponent();
			// Loads the settings store that FormLoaded reads the saved layout from and
			// CloseApplication writes it back to.
			LoadSettings( ApplicationData.DataPath, "DRADETOHeartlandManager" );
		}

        /// <summary>
        /// These keys must match the toolbar and popup tools created in InitializeComponent,
        /// because BuildMainMenu looks them up by key to insert module items.
        /// </summary>
        private const string MAIN_MENU = "MainMenu";
        private const string MENU_File = "FileMenu";
        private const string MENU_Application = "AppMenu";
        private const string MENU_Help = "HelpMenu";
        
        private void frmMaster_Shown( object sender, System.EventArgs e )
        {
            // The short-circuit runs Init only while APP is null. Application.Exit only asks the
            // message loop to stop, so the title check below still runs whenever APP was created.
            if ( APP == null && !Init() )
            {
                System.Windows.Forms.Application.Exit();
            }

            if ( APP != null )
            {
                DescriptorRms desc = APP.Context.Storage.Read<DescriptorRms>();
                // A descriptor number of 3 or more replaces the title that LoadApp set.
                if (desc.Number >= 3)
                {
                    this.Text = "CYVANO RMS Heartland Payment Processing POS 2009";
                }
            }
        }

        protected override void FormLoaded()
        {
            try
            {
                // Errors from restoring the layout or filling the "RW" panel are swallowed so the
                // form still opens.
                FormIniFile.RestoreLocationSize(this, Settings, frmBase.MakeFormKey(FORM_ID));
                ultraSB.Panels["RW"].Text = "Version : " + Application.ProductVersion;
            }
            catch {}
        }

        private void frmMaster_FormClosing( object sender, FormClosingEventArgs e )
        {        
            try
            {
                // Only a user-started close is cancelled and passed to Quit. Quit ends through
                // Application.Exit or Restart, which raise FormClosing with a different reason, so
                // this does not loop.
                if ( e.CloseReason == CloseReason.UserClosing )
                {
                    e.Cancel = true;
                    Quit();
                }
            }
            catch( Exception ex )
            {
                Dialog.HandleError( ex );
            }
        }


		private void ultraTM_ToolClick( object sender, ToolClickEventArgs e )
		{
			try
			{
                // Any key not listed here goes to APP.Execute. This covers the module tools added
                // by BuildMainMenu and the designer Setup buttons.
                switch ( e.Tool.Key )
                {
                    case "FileExit":
                        Quit();
                        break;

                    case "FileConfig":
                        // After a saved runtime configuration edit, Restart1 asks whether to
                        // restart or simply exit.
                        if ( ConfigurationManagement.Edit( null , dradetoConfigurationType.Runtime  ) )
                        {
                            Restart1();
                        }
                        break;

                    case "FileModule":
                        // The editor gets freshly built settings, and a confirmed change leads to
                        // the restart prompt.
                        if ( frmModuleEdit.Open( APP , ApplicationBuilder.Build( null ) ) )
                        {
                            Restart();
                        }
                        break;

                    case "FileAdmin":
                        IDatabaseContext dbCtx = APP.Context as IDatabaseContext;
                        // Applies only when the context is a database context. The dialog gets the
                        // database admin objects selected for the loaded modules.
                        if ( dbCtx != null && DatabaseManager.Admin( dbCtx , ModuleDatabaseAdmin.Select( APP.FoundModules ) , APP.CoreNumber ) )
                        {
                            Restart();
                        }
                        break;    

                    case "AppClear":
                        if ( MessageBox.Show( ResAppText.Text( "MSG_ASK_CACHE" ), ApplicationData.Name, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
                        {
                            APP.Clear();
                        }
                        break;

                    case "HelpAbout":
                        ApplicationHelper.About( ApplicationData.Name, ApplicationData.Version );
                        break;

                    case "HelpModule":
                        frmModuleView.Open( APP, APP.FoundModules.Values );
                        break;

				    default:			
					// Disposing the WaitCursor at the end of the using block puts the cursor back
					// even when Execute throws.
					using ( WaitCursor WCursor = new WaitCursor() )
					{
                        APP.Execute( e.Tool.Key, null );
                    }
                    break;
                }
			}
            catch ( CancelException ) { }
            catch ( ValidationException vex )
            {
                Dialog.HandleValidation( vex.Message );
            }
			catch( Exception ex )
			{
                Dialog.HandleError( this, ex );
			}

		}

        /// <summary>
        /// GetNodeFromPoint returns null when the click is not on a node, and MenuTreeHandler then
        /// does nothing.
        /// </summary>
        private void MenuTreeClick( object sender, MouseEventArgs e )
        {
            
            UltraTree tree = sender as UltraTree;
            if ( tree == null ) return;
            
            MenuTreeHandler( tree.GetNodeFromPoint( e.Location ) );
        }

        private void MenuTreeKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Only the Enter key runs the active node.
            if ( e.KeyCode != Keys.Return ) return;

            UltraTree tree = sender as UltraTree;
            if ( tree == null ) return;

            MenuTreeHandler( tree.ActiveNode );
        }

        private void MenuTreeHandler( UltraTreeNode node )
        {
            try
            {
                // Only leaf nodes get HotTracking set to True in BuildMenuTree, so clicks on
                // folder nodes are ignored.
                if ( node == null || node.Override.HotTracking != DefaultableBoolean.True )
                    return;

                using ( WaitCursor WCursor = new WaitCursor() )
                {
                    APP.Execute( node.Key, null );
                }
            }
            catch ( CancelException ) { }
            catch ( ValidationException vex )
            {
                Dialog.HandleValidation( vex.Message );
            }
            catch ( Exception ex )
            {
                Dialog.HandleError( this, ex );
            }
        }

        /// <summary>
        /// IMDIChild children push their own status. Any other case is sent to ChildStatusChanged
        /// with this as the sender, which only reaches the panels when no child is active, because
        /// ChildStatusChanged ignores senders other than the active child.
        /// </summary>
        private void frmMaster_MdiChildActivate(object sender, EventArgs e)
        {            
            try
            {
                if (ActiveMdiChild is IMDIChild)
                {
                    IMDIChild Child = (IMDIChild) ActiveMdiChild;
                    Child.ActivateChild();
                }
                else
                {
                    ChildStatusChanged(this, new StatusChangeEventArgs());
                }
            }
            catch {}
        }
        
        public override void ChildStatusChanged(object sender, StatusChangeEventArgs e)
        {
            // Updates from children other than the active one are dropped, so a background window
            // cannot overwrite the status bar. When no child is active, any sender is accepted.
            if (ActiveMdiChild != null && ActiveMdiChild != sender) return;

            try
            {                
                switch (e.Reason)
                {
                    case StatusChangeReason.Normal:
                        // Panel indexes follow the designer order 0 "RW", 1 "PG", 2 "FL". A Normal
                        // update therefore replaces the version text that FormLoaded put in panel
                        // 0.
                        ultraSB.Panels[0].Text = e.Text;
                        break;

                    case StatusChangeReason.Data:
                        ultraSB.Panels[0].Text = e.Text;
                        ultraSB.Panels[1].Text = e.Text2;
                        ultraSB.Panels[2].Text = e.Text3;
                        break;

                    default:
                        ultraSB.Panels[0].Text = null;
                        ultraSB.Panels[1].Text = null;
                        ultraSB.Panels[2].Text = null;
                        break;
                }
            }
            catch {}
        }

		private bool Init()
		{
            // Stays false unless LoadApp returns true and every later step completes without
            // throwing.
            bool result = false;
			try
			{
                if ( LoadApp() )
                {
                    APP.Build();

                    // Database Administrator needs both a database context and an admin user.
                    // Application Modules needs only an admin user, and LoadApp has already set
                    // whether it is visible.
                    ultraTM.Tools["FileAdmin"].SharedProps.Enabled = APP.Context is IDatabaseContext && APP.Context.Access.IsAdmin;
                    ultraTM.Tools["FileModule"].SharedProps.Enabled = APP.Context.Access.IsAdmin;

                    BuildMenu();
                    // Explorer groups are keyed by application number in BuildMenu, so this hides
                    // the group for number 90 if one was built.
                    if ( ultraEB.Groups.Exists( "90" ) ) ultraEB.Groups["90"].Visible = false;
                    ultraEB.NavigationOverflowButtonAreaVisible = false;
            		result = true;
                }
			}
			catch (Exception ex)
			{
                Dialog.HandleError( this, ex );
			}
            finally
            {
                // Runs whether Init succeeds, returns false or throws.
                Program.ReleaseInstance();
            }
            return result;
        }

        /// <summary>
        /// Asks for confirmation with No as the default; only Yes closes.
        /// </summary>
        private void Quit()
        {
            // Default button is No, so pressing Enter keeps the application open.
            if ( MessageBox.Show( "Do you really want to close CYVANO RMS Heartland Payment Processing?",
                            ApplicationData.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
            {
                CloseApplication( true );
            }
        }

        private void Restart()
        {
            // OK makes the argument false, so the application restarts; Cancel passes true, so it
            // only exits.
            CloseApplication( MessageBox.Show( ResAppText.Text( "MSG_APP_RESTART" ), ApplicationData.Name,
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 ) != DialogResult.OK );
        }

        private void Restart1()
        {
            // Yes restarts and No exits: a No answer makes the argument true.
            CloseApplication( MessageBox.Show( "The CYVANO RMS Heartland Payment Processing must now close.  Would you like to restart it automatically?.", ApplicationData.Name,
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 ) != DialogResult.Yes );
        }

        /// <summary>
        /// Shared shutdown path for Quit, Restart and Restart1.
        /// </summary>
        private void CloseApplication( bool exit )
        {
            // The layout is saved before APP is closed, whether the application then exits or
            // restarts.
            FormIniFile.SaveLocationSize( this, Settings, frmBase.MakeFormKey( FORM_ID ));
		    Settings.Update();
            
            if ( APP != null ) APP.Close();

            if ( exit ) Application.Exit(); else Application.Restart();
        }

        /// <summary>
        /// Returns false when no context is created or when APP.Validate fails. Configuration and
        /// object-creation failures throw instead, and Init reports them.
        /// </summary>
        private bool LoadApp()
        {
            // A missing configuration or an empty Type is fatal.
            dradetoApplication settings = ApplicationBuilder.Build( null );
            if ( settings == null || String.IsNullOrEmpty( settings.Type ) )
                throw new Exception( ResAppText.Text( "ERR_CONFIG_FILE" ) );

            // The core is created by type name, and a result that is not an IModuleBuilderCore
            // fails here.
            IModuleBuilderCore core = ObjectFactory.GetObject( settings.Type ) as IModuleBuilderCore;
            if ( core == null )
                throw new Exception( ResAppText.Text( "ERR_CREATE_OBJECT" , settings.Type ) );
            
            // With no configured name the title becomes "<application name> - <core title>".
            if ( String.IsNullOrEmpty( settings.Name ) )
                this.Text = String.Format( "{0} - {1}", ApplicationData.Name, core.Title );
            else 
                this.Text = settings.Name;
            
            // Only sets visibility; Init later enables the tool only for admins.
            ultraTM.Tools["FileModule"].SharedProps.Visible = settings.Editable;

            // Lets pending window messages, such as repainting the new title, run before the
            // context is created.
            Application.DoEvents();

            context = core.GetContext( null );
            // Returning false before APP is assigned makes Init fail and the Shown handler exit
            // the application.
            if ( context == null ) return false;

            APP = new ApplicationManager( context , this );
            APP.AddCore( core );

            if ( settings.Editable )
            {
                // If no active module list is stored and the user is an admin, the module editor
                // opens once; after a confirmed edit the list is read again before Enable.
                int[] active = boSysApplication.GetModules( context );
                if ( active == null && APP.Context.Access.IsAdmin && frmModuleEdit.Open( APP , settings ) )
                {
                    active = boSysApplication.GetModules( context );
                }
                settings.Enable( active );
            }

            // Each enabled module with a type creates its builder. The builder is added only when
            // its descriptor number equals the configured module number, so a mismatched builder
            // is silently skipped.
            foreach ( dradetoModule item in settings )
            {
                if ( !String.IsNullOrEmpty( item.Type ) && item.Enabled )
                {
                    try
                    {
                        IModuleBuilder builder = ObjectFactory.GetObject( item.Type ) as IModuleBuilder;
                        if ( builder != null && builder.Descriptor != null && builder.Descriptor.Number == item.Number )
                            APP.Add( builder );
                    }
                    catch ( Exception ex )
                    {
                        // If the user declines to continue after a load error, the CancelException
                        // leaves LoadApp and is caught in Init, which then returns false.
                        if ( !Dialog.HandleErrorCancel( ex.Message ) )
                            throw new CancelException();
                    }
                }
            }

            // Database contexts are checked with admin access for admin users and read-write
            // access for others, and the results are applied back to the found modules.
            if ( APP.Context.Descriptor.Type == ContextTypeEnum.Database )
            {
                IDatabaseContext dbCtx = APP.Context as IDatabaseContext;
                if ( dbCtx != null )
                {
                    DatabaseAdminBase[] admin = ModuleDatabaseAdmin.Select( APP.FoundModules );
                    DatabaseManager.Check( dbCtx, APP.Context.Access.IsAdmin ? DatabaseAccess.Admin : DatabaseAccess.ReadWrite, admin, APP.CoreNumber );
                    ModuleDatabaseAdmin.Apply( admin, APP.FoundModules );
                }
            }

            // Runs after the title is set.
            context.Translate.TranslateForm( this );

            return APP.Validate();
        }

        private void BuildMenu()
        {
            ApplicationBuilder.BuildModules( null ); // Load Module List

            // Must run after APP.Build in Init, since it reads APP.Applications.
            MENU = new ApplicationMenuBuilder( APP, APP.Applications );
            BuildMainMenu();

            ModuleAppMainBase [] list = MENU.GetApplications();
            if ( list != null )
            {
                foreach ( ModuleAppMainBase item in list )
                {
                    if ( item.Enabled )
                    {
                        // The group key is the application number as text; Init relies on this to
                        // hide group "90".
                        UltraExplorerBarGroup group = ultraEB.Groups.Add( item.Number.ToString() );
                        group.Settings.Style = GroupStyle.ControlContainer;
                        group.Text = item.Title;
                        group.Settings.NavigationPaneCollapsedGroupAreaText = group.Text;
                        // Matches on the displayed title, so a renamed application loses this
                        // header image.
                        if ( group.Text == "Heartland")
                        {
                            group.Settings.AppearancesSmall.HeaderAppearance.Image = Properties.Resources.ImageDradeToHeartland;
                        }

                        UltraTree tree = new UltraTree();
                        tree.Override.NodeSpacingBefore = 1;
                        tree.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                        tree.Dock = DockStyle.Fill;
                        tree.ImageList = imgExplorer;                                               

                        // Both handlers end in MenuTreeHandler, so a click and Enter run the same
                        // command.
                        tree.MouseClick += new MouseEventHandler(MenuTreeClick);
                        tree.PreviewKeyDown += new PreviewKeyDownEventHandler(MenuTreeKeyDown);

                        BuildMenuTree( tree.Nodes, MENU.BuildApplication( item.Number ) );

                        // A group whose tree has no nodes after pruning is hidden rather than
                        // shown empty.
                        if ( tree.Nodes.Count > 0 )
                        {
                            UltraExplorerBarContainerControl container = new UltraExplorerBarContainerControl();
                            container.Controls.Add( tree );
                            ultraEB.Controls.Add( container );
                            group.Container = container;
                        }
                        else
                        {
                            group.Visible = false;
                        }
                    }            
                }
            }            
        }

        /// <summary>
        /// Recursively turns menu items into tree nodes. Folders are created off-tree and attached
        /// only when they end up with children.
        /// </summary>
        private void BuildMenuTree(TreeNodesCollection nodes, dradeToMenuItem[] items)
        {
            if (items == null) return;

            UltraTreeNode node;
            foreach (dradeToMenuItem item in items)
            {
                // Because the check comes after the recursion, empty folders are pruned at every
                // depth. A folder that holds only an empty folder is not added at all.
                if (item.Type == dradeToItemType.Folder)
                {
                    node = new UltraTreeNode(item.Key, item.Title);
                    node.Override.NodeAppearance.Image = (Int32)AppIcons.iNone;

                    BuildMenuTree(node.Nodes, item.SubItems);

                    if (node.Nodes.Count > 0)
                    {
                        nodes.Add(node);
                    }
                }
                else
                {
                    // Leaf items are added at once and get an icon and HotTracking.
                    node = nodes.Add(item.Key, item.Title);
                    // With no item image, the icon is chosen by item type, and unknown types use
                    // the form icon.
                    if (item.Image == null)
                    {
                        switch (item.Type)
                        {
                            case dradeToItemType.Dialog:
                                node.Override.NodeAppearance.Image = (Int32)AppIcons.iDialog;
                                break;

                            case dradeToItemType.Worksheet:
                                node.Override.NodeAppearance.Image = (Int32)AppIcons.iWorksheet;
                                break;

                            case dradeToItemType.Job:
                                node.Override.NodeAppearance.Image = (Int32)AppIcons.iJob;
                                break;

                            case dradeToItemType.Report:
                                node.Override.NodeAppearance.Image = (Int32)AppIcons.iReport;
                                break;

                            default:
                                node.Override.NodeAppearance.Image = (Int32)AppIcons.iForm;
                                break;
                        }
                    }
                    else
                    {
                        node.Override.NodeAppearance.Image = item.Image;
                    }

                    // Marks the node as executable for MenuTreeHandler.
                    node.Override.HotTracking = DefaultableBoolean.True;
                }                
            }
        }

        /// <summary>
        /// Creates a tool for each top-level main-menu item and places it in its parent popup or on
        /// the main menu bar. Items with sub-items become popups filled by BuildSubMenu.
        /// </summary>
        private void BuildMainMenu()
        {
            rrMainMenuItem [] list = MENU.BuildMainMenu();
            if ( list == null ) return;

            foreach ( rrMainMenuItem item in list )
            {
                ToolBase tool;

                if ( item.SubItems != null )
                {
                    tool = new PopupMenuTool( item.Key );
                }
                else
                {
                    tool = new ButtonTool( item.Key );
                }

                tool.SharedProps.Caption = item.Title;
                tool.SharedProps.ToolTipTitle = item.ToolTip;
                tool.SharedProps.Enabled = item.Enabled;
                tool.SharedProps.Shortcut = item.Shortcut;
                tool.SharedProps.AppearancesSmall.Appearance.Image = item.Image;
                ultraTM.Tools.Add( tool );

                string menu = null;
                // Items are inserted at a fixed position for each parent: File at 3, before Exit
                // in the designer File menu; Application at 0; Help at 2, after About and Modules;
                // others at 2 on the main bar. Because each insert uses the same index, two items
                // A then B for File end up in the order B, A.
                int index = 2;
                switch ( item.Parent )
                {
                    case rrMainMenuParent.File :
                        menu = MENU_File;
                        index = 3;
                        break;

                    case rrMainMenuParent.Application:
                        menu = MENU_Application;                        
                        index = 0;
                        break;
                        
                    case rrMainMenuParent.Help:
                        menu = MENU_Help;              
                        index = 2;
                        break;                        
                }

                if ( !String.IsNullOrEmpty( menu ) )
                {
                    PopupMenuTool popup = ultraTM.Tools[menu] as PopupMenuTool;
                    popup.Tools.InsertTool( index, tool.Key);
                    if (item.NewGroup)
                    {
                        popup.Tools[tool.Key].InstanceProps.IsFirstInGroup = true;
                    }
                }
                else
                {
                    UltraToolbar toolBar = ultraTM.Toolbars[MAIN_MENU];
                    toolBar.Tools.InsertTool( index, tool.Key);
                }

                // The cast is valid because items with sub-items were created as PopupMenuTool
                // above.
                if ( item.SubItems != null) BuildSubMenu( (PopupMenuTool)tool, item.SubItems );
            }
        }

        /// <summary>
        /// Fills a popup recursively. Unlike BuildMainMenu it appends with AddTool, so sub-items
        /// keep their source order.
        /// </summary>
        private void BuildSubMenu( PopupMenuTool menuTool, rrMainMenuItem [] items )
        {
            // Stops the recursion at a null popup or item list.
            if ( menuTool == null || items == null ) return;

            ToolBase tool;
            foreach ( rrMainMenuItem item in items )
            {
                if ( item.SubItems != null )
                {
                    tool = new PopupMenuTool( item.Key );
                }
                else
                {
                    tool = new ButtonTool( item.Key );
                }

                tool.SharedProps.Caption = item.Title;
                tool.SharedProps.ToolTipTitle = item.ToolTip;
                tool.SharedProps.Enabled = item.Enabled;
                tool.SharedProps.Shortcut = item.Shortcut;
                tool.SharedProps.AppearancesSmall.Appearance.Image = item.Image;
                ultraTM.Tools.Add( tool );

                menuTool.Tools.AddTool( tool.Key );
                if (item.NewGroup)
                {
                    menuTool.Tools[tool.Key].InstanceProps.IsFirstInGroup = true;
                }

                if ( item.SubItems != null) BuildSubMenu( (PopupMenuTool)tool, item.SubItems );
            }
        }

        private void frmMaster_Load(object sender, System.EventArgs e)
        {

        }

		protected override void Dispose( bool disposing )
		{
			// Disposes the designer components, such as the toolbars manager, MDI manager and
			// image list, before the base form.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer setup. Toolbar and popup entries are instances of the shared tools in
		/// ultraTM.Tools matched by key, and the order of the status panels fixes the indexes that
		/// ChildStatusChanged writes to.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar(MAIN_MENU);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(MENU_File);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuToolMain = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuSetup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Setup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuApplication = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(MENU_Application);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(MENU_Help);
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(MENU_File);
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuConfig = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileConfig");
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuModule = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileModule");
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuAdmin = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileAdmin");
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuApplication1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(MENU_Application);
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuClearCache = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppClear");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _popupMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(MENU_Help);
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnModule = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpModule");
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuHelp_AboutTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpAbout");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuConfig1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileConfig");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuAdmin1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileAdmin");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuHelp_Module1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HelpModule");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuApplication_Clear1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppClear");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuTools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuModule1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileModule");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _menuTool_Setup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool Button_Config = new Infragistics.Win.UltraWinToolbars.ButtonTool("120:F1050110001");
            Infragistics.Win.UltraWinToolbars.ButtonTool Button_RegisterSetting = new Infragistics.Win.UltraWinToolbars.ButtonTool("120:F1050110003");
            Infragistics.Win.UltraWinToolbars.ButtonTool Button_CardTypes = new Infragistics.Win.UltraWinToolbars.ButtonTool("120:F1050110009");
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuTool_Config = new Infragistics.Win.UltraWinToolbars.ButtonTool("120:F1050110001");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuTool_Register = new Infragistics.Win.UltraWinToolbars.ButtonTool("120:F1050110003");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _menuTool_CardType = new Infragistics.Win.UltraWinToolbars.ButtonTool("120:F1050110009");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel UltraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaster));
            this._frmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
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
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 293);
            this._frmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraTM;
            // 
            // ultraTM
            // 
            this.ultraTM.DesignerFlags = ((uint)(1u));
            this.ultraTM.DockWithinContainer = this;
            this.ultraTM.DockWithinContainerBaseType = typeof(DRADETO.Welvodor.Forms.frmBaseMDI);
            this.ultraTM.LockToolbars = true;
            this.ultraTM.ShowFullMenusDelay = 500;
            this.ultraTM.ShowQuickCustomizeButton = false;
            this.ultraTM.ShowShortcutsInToolTips = true;
            this.ultraTM.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.IsMainMenuBar = true;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _menuFile,
            _menuToolMain,
            _menuSetup,
            _menuApplication,
            _menuHelp});
            UltraToolbar1.Text = MAIN_MENU;
            UltraToolbar2.DockedColumn = 0;
            UltraToolbar2.DockedRow = 1;
            _btnExit.InstanceProps.IsFirstInGroup = true;
            UltraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _btnExit});
            UltraToolbar2.Text = "MainToolbar";
            this.ultraTM.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1,
            UltraToolbar2});
            // 
            // Setting
            // 
            this.ultraTM.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTM.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            _popupMenu.SharedPropsInternal.Caption = "&File";
            _popupMenu.SharedPropsInternal.Category = "File";
            _menuExit.InstanceProps.IsFirstInGroup = true;
            _popupMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _menuConfig,
            _menuModule,
            _menuAdmin,
            _menuExit});
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            ButtonTool1.SharedPropsInternal.Caption = "E&xit";
            ButtonTool1.SharedPropsInternal.Category = "File";
            ButtonTool1.SharedPropsInternal.MergeOrder = 99;
            ButtonTool1.SharedPropsInternal.Priority = 16;
            ButtonTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            _menuApplication1.SharedPropsInternal.Caption = "&Application";
            _menuApplication1.SharedPropsInternal.Category = "Application";
            _menuClearCache.InstanceProps.IsFirstInGroup = true;
            _menuApplication1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _menuClearCache});
            _popupMenu1.SharedPropsInternal.Caption = "&Help";
            _popupMenu1.SharedPropsInternal.Category = "Help";
            _popupMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _btnHelp,
            _btnModule});
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            _menuHelp_AboutTest.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            _menuHelp_AboutTest.SharedPropsInternal.Caption = "&About";
            _menuHelp_AboutTest.SharedPropsInternal.Category = "Help";
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            _menuConfig1.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            _menuConfig1.SharedPropsInternal.Caption = "Application Setup";
            _menuConfig1.SharedPropsInternal.Category = "File";
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            _menuAdmin1.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            _menuAdmin1.SharedPropsInternal.Caption = "Database Administrator";
            _menuAdmin1.SharedPropsInternal.Category = "File";
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            _menuHelp_Module1.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            _menuHelp_Module1.SharedPropsInternal.Caption = "&Modules";
            _menuHelp_Module1.SharedPropsInternal.Category = "Help";
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            _menuApplication_Clear1.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            _menuApplication_Clear1.SharedPropsInternal.Caption = "&Clear Cache";
            _menuApplication_Clear1.SharedPropsInternal.Category = "Application";
            _menuApplication_Clear1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            _menuTools.SharedPropsInternal.Caption = "&Tools";
            _menuTools.SharedPropsInternal.Category = "Tools";
            _menuTools.SharedPropsInternal.Visible = false;
            _menuModule1.SharedPropsInternal.Caption = "Application Modules";
            _menuModule1.SharedPropsInternal.Category = "File";
            _menuModule1.SharedPropsInternal.Visible = false;
            _menuTool_Setup.SharedPropsInternal.Caption = "&Setup";
            _menuTool_Setup.SharedPropsInternal.CustomizerCaption = "Setup";
            _menuTool_Setup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Button_Config,
            Button_RegisterSetting,
            Button_CardTypes});
            appearance7.Image = global::DRADETO.Welvodor.Manager.Properties.Resources.Basic;
            _menuTool_Config.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            _menuTool_Config.SharedPropsInternal.Caption = "Configuration";
            _menuTool_Config.SharedPropsInternal.CustomizerCaption = "Configuration";
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            _menuTool_Register.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            _menuTool_Register.SharedPropsInternal.Caption = "Register Settings";
            _menuTool_Register.SharedPropsInternal.CustomizerCaption = "Register Settings";
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            _menuTool_CardType.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            _menuTool_CardType.SharedPropsInternal.Caption = "Card Types";
            _menuTool_CardType.SharedPropsInternal.CustomizerCaption = "Card Types";
            this.ultraTM.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _popupMenu,
            ButtonTool1,
            _menuApplication1,
            _popupMenu1,
            _menuHelp_AboutTest,
            _menuConfig1,
            _menuAdmin1,
            _menuHelp_Module1,
            _menuApplication_Clear1,
            _menuTools,
            _menuModule1,
            _menuTool_Setup,
            _menuTool_Config,
            _menuTool_Register,
            _menuTool_CardType});
            this.ultraTM.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraTM_ToolClick);
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 50);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 293);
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
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 50);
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
            UltraStatusPanel1.Key = "RW";
            UltraStatusPanel1.Width = 120;
            UltraStatusPanel2.Key = "PG";
            UltraStatusPanel3.Key = "FL";
            UltraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            UltraStatusPanel4.Key = "DT";
            UltraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            UltraStatusPanel4.Width = 80;
            this.ultraSB.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            UltraStatusPanel1,
            UltraStatusPanel2,
            UltraStatusPanel3,
            UltraStatusPanel4});
            this.ultraSB.Size = new System.Drawing.Size(632, 23);
            this.ultraSB.TabIndex = 1;
            // 
            // ultraEB
            // 
            this.ultraEB.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraEB.Location = new System.Drawing.Point(0, 50);
            this.ultraEB.Name = "ultraEB";
            this.ultraEB.NavigationPaneExpansionMode = Infragistics.Win.UltraWinExplorerBar.NavigationPaneExpansionMode.AllowPopup;
            this.ultraEB.ShowDefaultContextMenu = false;
            this.ultraEB.Size = new System.Drawing.Size(175, 293);
            this.ultraEB.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ultraEB.TabIndex = 0;
            this.ultraEB.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
            // 
            // ultraMdi
            // 
            this.ultraMdi.AllowHorizontalTabGroups = false;
            this.ultraMdi.AllowVerticalTabGroups = false;
            this.ultraMdi.MdiParent = this;
            // 
            // Splitter
            // 
            this.Splitter.Location = new System.Drawing.Point(175, 50);
            this.Splitter.Name = "Splitter";
            this.Splitter.Size = new System.Drawing.Size(3, 293);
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
            // frmMaster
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
            this.Name = "frmMaster";
            this.Text = "CYVANO RMS Heartland Payment Processing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMaster_FormClosing);
            this.Load += new System.EventHandler(this.frmMaster_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmMaster_MdiChildActivate);
            this.Shown += new System.EventHandler(this.frmMaster_Shown);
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
	}
}
