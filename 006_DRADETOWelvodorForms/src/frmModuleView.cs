/*
 * Fills a detail list with one row per module, taken from its descriptor, licence and fault. Open
 * builds the window, shows it through MDIManager.OpenDialog and disposes it, all in one call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Lists the modules the program found: number, title, version, licence and fault.
    /// </summary>
    public class frmModuleView : Form
    {
        private ListView lvwModules;
        private Button cmdClose;

        /// <summary>
        /// A null sequence leaves the list empty. A module without a descriptor still gets a row,
        /// with its first three cells blank. Cells are added in the same order as the columns set
        /// up in InitializeComponent, so the two must change together.
        /// </summary>
        public frmModuleView(IEnumerable<ModuleContextBase> modules)
        {
            InitializeComponent();
            if (modules == null) return;
            foreach (ModuleContextBase module in modules)
            {
                ModuleDescriptor d = module.Descriptor;
                ListViewItem item = new ListViewItem(d == null ? String.Empty : d.Number.ToString());
                item.SubItems.Add(d == null ? String.Empty : d.Title);
                item.SubItems.Add(d == null || d.Version == null ? String.Empty : d.Version.ToString());
                item.SubItems.Add(module.License == null ? String.Empty : module.License.Location.ToString());
                item.SubItems.Add(module.Fault == null ? String.Empty : module.Fault.Title);
                lvwModules.Items.Add(item);
            }
        }

        private void AddColumn(string text, int width)
        {
            ColumnHeader col = new ColumnHeader();
            col.Text = text;
            col.Width = width;
            lvwModules.Columns.Add(col);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            lvwModules = new ListView();
            lvwModules.Name = "lvwModules";
            lvwModules.View = View.Details;
            lvwModules.FullRowSelect = true;
            lvwModules.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwModules.Location = new System.Drawing.Point(12, 12);
            lvwModules.Size = new System.Drawing.Size(476, 208);
            AddColumn(rhAppModule.Field.Number, 60);
            AddColumn(rhAppModule.Field.Title, 180);
            AddColumn(rhAppModule.Field.Version, 70);
            AddColumn(rhAppModule.Field.License, 60);
            AddColumn(rhAppModule.Field.Fault, 100);
            Controls.Add(lvwModules);
            cmdClose = new Button();
            cmdClose.Name = "cmdClose";
            cmdClose.Text = ResAppText.Text("CMD_CLOSE");
            cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdClose.Location = new System.Drawing.Point(408, 232);
            cmdClose.Size = new System.Drawing.Size(80, 24);
            cmdClose.DialogResult = DialogResult.Cancel;
            Controls.Add(cmdClose);
            AcceptButton = cmdClose;
            CancelButton = cmdClose;
            ClientSize = new System.Drawing.Size(500, 268);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmModuleView";
            Text = rhAppModule.Name;
            ResumeLayout(false);
        }

        public static void Open(IModuleManager manager, IEnumerable<ModuleContextBase> modules)
        {
            using (frmModuleView dlg = new frmModuleView(modules))
            {
                // The using block disposes the dialog once OpenDialog returns. A null manager
                // hands it a null controller.
                MDIManager.OpenDialog(manager == null ? null : manager.Controller, dlg);
            }
        }
    }
}
