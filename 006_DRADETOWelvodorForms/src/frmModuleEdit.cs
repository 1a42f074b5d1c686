/*
 * Lists the modules of an application with check boxes, preset from the stored active module
 * numbers. On OK it stores the checked numbers through boSysAppData.Update under
 * boSysApplication.KEY_MODULES. The OK button carries DialogResult.None, so the dialog closes only
 * when the update succeeds. A failure is shown through Dialog.HandleError and the dialog stays
 * open. Open creates the dialog, shows it through MDIManager.OpenDialog and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Chooses the active modules of an application. OK stores the checked module numbers as
    /// "100;120" in the app data entry boSysApplication.GetModules reads.
    /// </summary>
    public class frmModuleEdit : Form
    {
        private readonly IModuleManager _manager;
        private readonly dradetoApplication _app;

        private CheckedListBox lstModules;
        private Button cmdOK;
        private Button cmdCancel;

        public frmModuleEdit(IModuleManager manager, dradetoApplication app)
        {
            if (manager == null) throw new ArgumentNullException("manager");
            if (app == null) throw new ArgumentNullException("app");
            _manager = manager;
            _app = app;
            InitializeComponent();

            // May be null, which the loop below treats as having no stored list.
            int[] active = boSysApplication.GetModules(manager.Context);
            foreach (dradetoModule module in app)
            {
                // Without a stored list the modules start as the application declares them.
                bool check = active == null ? module.Enabled : Array.IndexOf(active, module.Number) >= 0;
                lstModules.Items.Add(new ModuleItem(module), check);
            }
        }

        /// <summary>
        /// The checked module numbers as stored: ';'-separated.
        /// </summary>
        public string Modules
        {
            get
            {
                List<string> list = new List<string>();
                // CheckedItems keeps list order; e.g. checked modules 100 and 120 give "100;120",
                // and none checked gives an empty string.
                foreach (ModuleItem item in lstModules.CheckedItems)
                    list.Add(item.Module.Number.ToString());
                return String.Join(";", list.ToArray());
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The record is keyed by the application's name; a null name is replaced so the
                // constructor always gets a string.
                recSysAppData rec = new recSysAppData(_app.Name ?? String.Empty);
                rec.Data = Modules;
                boSysAppData.Update(_manager.Context, boSysApplication.KEY_MODULES, rec);
                // Set only after Update returns, so an exception skips it and leaves the dialog
                // open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private class ModuleItem
        {
            public readonly dradetoModule Module;

            public ModuleItem(dradetoModule module)
            {
                Module = module;
            }

            public override string ToString()
            {
                // E.g. module 120 named Sales shows as "120 - Sales".
                return String.Format("{0} - {1}", Module.Number, Module.Name);
            }
        }

        private Button AddButton(string name, string text, int left, DialogResult result)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            b.Location = new System.Drawing.Point(left, 232);
            b.Size = new System.Drawing.Size(80, 24);
            b.DialogResult = result;
            Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            lstModules = new CheckedListBox();
            lstModules.Name = "lstModules";
            lstModules.CheckOnClick = true;
            lstModules.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstModules.Location = new System.Drawing.Point(12, 12);
            lstModules.Size = new System.Drawing.Size(332, 208);
            Controls.Add(lstModules);
            cmdOK = AddButton("cmdOK", ResAppText.Text("CMD_OK"), 178, DialogResult.None);
            cmdOK.Click += cmdOK_Click;
            cmdCancel = AddButton("cmdCancel", ResAppText.Text("CMD_CANCEL"), 264, DialogResult.Cancel);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(356, 268);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmModuleEdit";
            Text = rhAppModule.Name;
            ResumeLayout(false);
        }

        /// <summary>
        /// Shows the module list; true when a new list was stored.
        /// </summary>
        public static bool Open(IModuleManager manager, dradetoApplication app)
        {
            // The using block disposes the dialog after it closes, whatever result it returns.
            using (frmModuleEdit dlg = new frmModuleEdit(manager, app))
            {
                return MDIManager.OpenDialog(manager.Controller, dlg) == DialogResult.OK;
            }
        }
    }
}
