/*
 * Hosts the add-in manager's MDI shell: the constructor loads settings, keeps the
 * ApplicationManager and builds one explorer-bar group per enabled application, each holding a
 * tree of menu items. Clicking or pressing Enter on a leaf node runs its key through APP.Execute,
 * and the toolbar's ToolClick switch sends file, POS, cache and help commands to APP or shared
 * helpers. Both handlers swallow CancelException, show ValidationException text as a validation
 * message and pass other errors to Dialog.HandleError. Child forms report status through
 * ChildStatusChanged, which fills the first three status-bar panels.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using LanteVex.Common;
using LanteVex.BO;

namespace LanteVex.Manager
{
    internal partial class frmAddInMaster : frmBaseMDI
    {
        /// <summary>
        /// Passed to MakeFormKey so the window position and size are saved and restored under the
        /// same settings key.
        /// </summary>
        private const int FORM_ID = 3000;

        private readonly ApplicationManager APP;
        /// <summary>
        /// Set in the application constructor before BuildMenu, which reads the application list
        /// and per-application items from it.
        /// </summary>
        private ApplicationMenuBuilder MENU;

        /// <summary>
        /// Builds only the controls: APP and MENU stay unset, settings are not loaded and no
        /// explorer groups are created.
        /// </summary>
        public frmAddInMaster()
        {
            InitializeComponent();
        }

        public frmAddInMaster(ApplicationManager app)
        {
            InitializeComponent();

            // Settings are loaded first because FormLoaded and FormClosed read and write the
            // window placement through Settings.
            LoadSettings(ApplicationData.DataPath, "DRADETOHeartlandManager");

            APP = app;
            MENU = new ApplicationMenuBuilder(APP, APP.Applications);

            // The POS submenu under File is shown only when the host type is Touch.
            ultraTM.Tools["PosMenu"].SharedProps.Visible = APP.HostType == RmsHostTypeEnum.Touch;

            BuildMenu();
        }

        protected override void FormLoaded()
        {
            try
            {
                // A failed restore is ignored, so the form still opens at its designer size.
                FormIniFile.RestoreLocationSize(this, Settings, MakeFormKey( FORM_ID ));
            }
            catch { }
        }

        private void frmMaster_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                FormIniFile.SaveLocationSize(this, Settings, MakeFormKey(FORM_ID));
            }
            catch { }
        }

        private void ultraTM_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "FileExit":
                        // Setting DialogResult closes the form when it was shown as a dialog.
                        DialogResult = DialogResult.OK;
                        break;
                    case "FileConfig":
                        // Configuration is edited for the executable named by
                        // RmsAddIn.APP_BASE_NAME plus ".exe" in the application data folder.
                        ConfigurationManagement.Edit(System.IO.Path.Combine(ApplicationData.Path, RmsAddIn.APP_BASE_NAME + ".exe"), dradetoConfigurationType.Heartland);
                        break;
                    case "PosHook":
                        APP.ManageHooks(true);
                        break;
                    case "PosButton":
                        APP.ManageButton();
                        break;
                    case "PosDll":
                        APP.ManageDll();
                        break;
                    case "AppClear":
                        // The cache is cleared only when the user answers Yes; Yes is also the
                        // default button.
                        if (MessageBox.Show(ResAppText.Text("MSG_ASK_CACHE"), ApplicationData.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            APP.Clear();
                        }
                        break;
                    case "HelpAbout":
                        ApplicationHelper.About(ApplicationData.Name, ApplicationData.Version);
                        break;
                    case "HelpModule":
                          frmModuleView.Open(APP, APP.FoundModules.Values );
                          break;
                }
            }
            catch (CancelException)
            {
            }
            catch (ValidationException vex)
            {
                Dialog.HandleValidation(vex.Message);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void MenuTreeClick(object sender, MouseEventArgs e)
        {
            UltraTree tree = sender as UltraTree;
            // Ignores senders that are not an UltraTree; BuildMenu wires this handler only to
            // trees.
            if (tree == null) return;

            // A click on empty space gives a null node, which MenuTreeHandler ignores.
            MenuTreeHandler(tree.GetNodeFromPoint(e.Location));
        }

        private void MenuTreeKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter runs the active node; other keys leave the tree's own navigation alone.
            if (e.KeyCode != Keys.Enter) return;

            UltraTree tree = sender as UltraTree;
            if (tree == null) return;

            MenuTreeHandler(tree.ActiveNode);
        }

        private void MenuTreeHandler(UltraTreeNode node)
        {
            try
            {
                // Hot tracking doubles as the leaf marker: BuildMenuTree sets it only on
                // non-folder nodes, so clicks on folders do nothing.
                if (node == null || node.Override.HotTracking != DefaultableBoolean.True) return;

                // The wait cursor is shown only while APP.Execute runs.
                using (new WaitCursor())
                {
                    APP.Execute(node.Key, null);
                }
            }
            catch (CancelException)
            {
            }
            catch (ValidationException vex)
            {
                Dialog.HandleValidation(vex.Message);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void frmMaster_MdiChildActivate(object sender, EventArgs e)
        {
            try
            {
                IMDIChild child = this.ActiveMdiChild as IMDIChild;
                if (child != null)
                {
                    child.ActivateChild();
                }
                else
                {
                    // This form is passed as sender; with no active child ActiveMdiChild is null,
                    // so the guard in ChildStatusChanged lets the update through.
                    ChildStatusChanged(this, new StatusChangeEventArgs());
                }
            }
            catch { }
        }

        public override void ChildStatusChanged(object sender, StatusChangeEventArgs e)
        {
            // Updates from a child that is not the active one are dropped, so a background form
            // cannot overwrite the status bar.
            if (ActiveMdiChild != null && ActiveMdiChild != sender) return;

            try
            {
                StatusChangeUpdate(e);
            }
            catch { }
        }

        private void StatusChangeUpdate(StatusChangeEventArgs e)
        {
            // A null argument is treated as HideAll and falls to the default branch, clearing
            // panels 0 to 2; the fourth, date-style panel is never written here.
            switch ((e == null ? StatusChangeReason.HideAll : e.Reason))
            {
                case StatusChangeReason.ShowNotify:
                    // ShowNotify changes only the first panel and leaves the other two as they
                    // were.
                    ultraSB.Panels[0].Text = e.Text;
                    break;
                case StatusChangeReason.ShowFull:
                    ultraSB.Panels[0].Text = e.Text;
                    ultraSB.Panels[1].Text = e.Text2;
                    ultraSB.Panels[2].Text = e.Text3;
                    break;
                default :
                    ultraSB.Panels[0].Text = null;
                    ultraSB.Panels[1].Text = null;
                    ultraSB.Panels[2].Text = null;
                    break;
            }
        }

        public void Open()
        {
            // Passing null resets the status text through the HideAll path.
            StatusChangeUpdate(null);
        }

        public void Quit()
        {
            // Settings are written before the form is disposed.
            Settings.Update();
            this.Dispose();
        }

        private void BuildMenu()
        {
            ModuleAppMainBase[] apps = MENU.GetApplications();
            if( apps != null )
            {
                foreach( ModuleAppMainBase app in apps )
                {
                    if( !app.Enabled ) continue;
            
                    // The group key is the application number as text, and its title also labels
                    // the collapsed navigation pane.
                    UltraExplorerBarGroup group = ultraEB.Groups.Add(app.Number.ToString());
                    group.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
                    group.Text = app.Title;
                    group.Settings.NavigationPaneCollapsedGroupAreaText = group.Text;

                    UltraTree tree = new UltraTree();
                    tree.Override.NodeSpacingBefore = 1;
                    tree.BorderStyle = UIElementBorderStyle.None;
                    tree.Dock = DockStyle.Fill;
                    tree.ImageList = imgExplorer;
                    tree.MouseClick += new MouseEventHandler(MenuTreeClick);
                    tree.PreviewKeyDown += new PreviewKeyDownEventHandler(MenuTreeKeyDown);

                    BuildMenuTree(tree.Nodes, MENU.BuildApplication(app.Number));

                    // Groups whose tree ends up empty are hidden rather than given an empty
                    // container.
                    if (tree.Nodes.Count > 0)
                    {
                        UltraExplorerBarContainerControl control = new UltraExplorerBarContainerControl();
                        control.Controls.Add(tree);

                        ultraEB.Controls.Add(control);
                        group.Container = control;
                    }
                    else
                    {
                        group.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Recursive: each folder is filled before it is attached, and leaves are added straight to
        /// the given collection.
        /// </summary>
        private void BuildMenuTree(TreeNodesCollection nodes, dradeToMenuItem[] items )
        {
            if (items == null) return;

            foreach (dradeToMenuItem item in items)
            {
                UltraTreeNode node;

                if (item.Type == dradeToItemType.Folder)
                {
                    node = new UltraTreeNode(item.Key,item.Title);
                    // Image indexes refer to imgExplorer; 0 is used for folders.
                    node.Override.NodeAppearance.Image = 0;

                    BuildMenuTree(node.Nodes, item.SubItems);

                    // Empty folders are dropped, and this repeats upward: a folder holding only an
                    // empty folder is dropped as well.
                    if (node.Nodes.Count > 0)
                    {
                        nodes.Add(node);
                    }
                }
                else
                {
                    node = nodes.Add(item.Key,item.Title);

                    // Without an item image the icon comes from the item type, for example a
                    // Report gets index 5 and any unlisted type gets 1.
                    if (item.Image == null)
                    {
                        switch (item.Type)
                        {
                            case dradeToItemType.Form:
                                node.Override.NodeAppearance.Image = 2;
                                break;
                            case dradeToItemType.Dialog:
                                node.Override.NodeAppearance.Image = 3;
                                break;
                            case dradeToItemType.Worksheet:
                                node.Override.NodeAppearance.Image = 4;
                                break;
                            case dradeToItemType.Report:
                                node.Override.NodeAppearance.Image = 5;
                                break;
                            default:
                                node.Override.NodeAppearance.Image = 1;
                                break;
                        }
                    }
                    else
                    {
                        node.Override.NodeAppearance.Image = item.Image;
                    }

                    node.Override.HotTracking = DefaultableBoolean.True;
                }
            }
        }
    }
}
