/*
 * Shows the add-in's POS hooks in a four-column list and lets the user install or remove them
 * through an RmsHookManager. The caller builds the form with its module context, then passes a
 * loaded manager to Open, which keeps it and fills the list. Each button calls the manager,
 * reloads it from the registry and refills the list from the reloaded state. An error from any of
 * these steps goes to Dialog.HandleError and leaves the form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRADETO.Welvodor.Forms;
using LanteVex.Common;

namespace LanteVex.Forms
{
    /// <summary>
    /// POS hook manager: lists the add-in's hooks with their required and installed state, and
    /// installs the required ones (removing the others) or removes them all from the POS registry.
    /// </summary>
    public class frmPOSHookManager : frmBase
    {
        public const int FORM_ID = 901003091;

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_POS_HOOK"); }
        }

        public static string FORM_MENU
        {
            get { return ResRmsText.Text("MNU_POS_HOOK"); }
        }

        private readonly ModuleContext CTX;
        private RmsHookManager _manager;

        private System.ComponentModel.IContainer components = null;
        private ListView lstHooks;
        private Infragistics.Win.Misc.UltraButton cmdInstall;
        private Infragistics.Win.Misc.UltraButton cmdRemove;
        private Infragistics.Win.Misc.UltraButton cmdCancel;

        /// <summary>
        /// Leaves CTX null and FormID unset; only the context constructor sets them and wires up
        /// Escape handling.
        /// </summary>
        public frmPOSHookManager()
        {
            InitializeComponent();
        }

        public frmPOSHookManager(ModuleContext context) : base(context)
        {
            FormID = FORM_ID;
            CTX = context;
            InitializeComponent();
            // KeyPreview is set in InitializeComponent, so the form sees key releases before its
            // controls and Escape works whichever control has focus.
            KeyUp += frmPOSHookManager_KeyUp;

            Text = FORM_NAME;
        }

        /// <summary>
        /// Shows the hooks of a manager that has been opened and loaded.
        /// </summary>
        public void Open(RmsHookManager manager)
        {
            // Must be called before either button is used, because both click handlers work on the
            // manager kept here.
            if (manager == null)
            {
                throw new ArgumentNullException("manager");
            }
            // Held for the life of the form and shared by FillList and both click handlers.
            _manager = manager;
            FillList();
        }

        private void FillList()
        {
            // Clearing first makes every refill a full rebuild, so a hook the manager no longer
            // lists drops out of the view.
            lstHooks.Items.Clear();
            // Sub-items follow the column order set in InitializeComponent: Hook, Object,
            // Required, Installed.
            foreach (RmsHookEdit hook in _manager)
            {
                ListViewItem item = new ListViewItem(hook.Caption);
                item.SubItems.Add(hook.ObjectName);
                item.SubItems.Add(hook.Required ? "Yes" : "No");
                item.SubItems.Add(hook.Installed ? "Yes" : "No");
                // A hook whose installed state differs from its required state is shown in red.
                item.ForeColor = (hook.Required != hook.Installed) ? Color.Red : Color.Black;
                lstHooks.Items.Add(item);
            }
        }

        private void cmdInstall_Click(object sender, EventArgs e)
        {
            try
            {
                // Install writes the required hooks and removes the others, so after it every row
                // should show matching Required and Installed values.
                _manager.Install();
                // Reads the registry again so the installed flags show what was written.
                _manager.Load();
                FillList();
                // Setting DialogResult closes a modal form, so a successful install ends the
                // dialog with OK; Remove does not set it, and the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                Dialog.HandleError(this, error);
            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            try
            {
                _manager.Uninstall();
                // Same reload-then-refill order as Install, so rows that are still required but no
                // longer installed now show in red.
                _manager.Load();
                FillList();
            }
            catch (Exception error)
            {
                Dialog.HandleError(this, error);
            }
        }

        private void frmPOSHookManager_KeyUp(object sender, KeyEventArgs e)
        {
            FormHelper.HandleEscapeKey(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstHooks = new System.Windows.Forms.ListView();
            this.cmdInstall = new Infragistics.Win.Misc.UltraButton();
            this.cmdRemove = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // lstHooks
            // 
            this.lstHooks.Columns.Add("Hook", 150);
            this.lstHooks.Columns.Add("Object", 220);
            this.lstHooks.Columns.Add("Required", 70);
            this.lstHooks.Columns.Add("Installed", 70);
            this.lstHooks.FullRowSelect = true;
            this.lstHooks.Location = new System.Drawing.Point(6, 6);
            this.lstHooks.Name = "lstHooks";
            this.lstHooks.Size = new System.Drawing.Size(530, 160);
            this.lstHooks.TabIndex = 0;
            this.lstHooks.View = System.Windows.Forms.View.Details;
            // 
            // cmdInstall
            // 
            this.cmdInstall.Location = new System.Drawing.Point(299, 174);
            this.cmdInstall.Name = "cmdInstall";
            this.cmdInstall.Size = new System.Drawing.Size(75, 23);
            this.cmdInstall.TabIndex = 1;
            this.cmdInstall.Text = "Install";
            this.cmdInstall.Click += new System.EventHandler(this.cmdInstall_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.Location = new System.Drawing.Point(380, 174);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(75, 23);
            this.cmdRemove.TabIndex = 2;
            this.cmdRemove.Text = "Remove";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(461, 174);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Close";
            // 
            // frmPOSHookManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 203);
            this.Controls.Add(this.lstHooks);
            this.Controls.Add(this.cmdInstall);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOSHookManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POS Hooks";
            this.ResumeLayout(false);
        }
    }
}
