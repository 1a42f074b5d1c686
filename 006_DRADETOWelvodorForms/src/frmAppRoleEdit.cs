/*
 * Holds one application's roles in a bound list. LoadRoles fetches all roles from the server,
 * keeps those of the chosen application and appends a blank new row. Grid edits mark rows changed,
 * and deleted stored rows collect in _removed. Save posts the deletions, then every changed
 * non-blank row, then reloads. Switching application and closing the form both check HasChanges
 * and offer to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Application roles: the roles (code, name, privileges, inactive) of one application at a
    /// time, added, changed and removed in a grid and stored through aoSysAppRole on Save. Also the
    /// layout of a role drop-down (the login-role editor shows one per application).
    /// </summary>
    public class frmAppRoleEdit : Form
    {
        public const int FORM_ID = 3010;
        /// <summary>
        /// The table name of rhAppRole, also used as the window title.
        /// </summary>
        public static string FORM_NAME { get { return rhAppRole.TableName; } }

        private readonly IModuleContext CTX;
        /// <summary>
        /// Stored roles the user deleted from the grid, held until Save sends their deletions or a
        /// reload drops them.
        /// </summary>
        private readonly List<dorSysAppRole> _removed = new List<dorSysAppRole>();
        private BindingList<dorSysAppRole> _roles;
        /// <summary>
        /// Number of the application whose roles are shown; choosing the same one again does
        /// nothing.
        /// </summary>
        private int _appid;

        private ComboBox cmbApp;
        private DataGridView grdRoles;
        private Button cmdSave;
        private Button cmdClose;

        public frmAppRoleEdit(IModuleContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            CTX = context;
            InitializeComponent();

            IApplicationManager appmanager = context.Manager.QueryInterface<IApplicationManager>();
            ModuleAppMainBase[] applications = appmanager == null ? null : appmanager.GetApplications();
            if (applications != null)
            {
                foreach (ModuleAppMainBase app in applications)
                {
                    // As in the login-role editor, the administration application takes no roles.
                    if (app.Title != "Administration")
                        cmbApp.Items.Add(new recSysAppRole(app.Number, app.Title));
                }
            }
        }

        /// <summary>
        /// Shows the roles of the application chosen; unsaved changes of the one left are asked
        /// about first.
        /// </summary>
        private void cmbApp_SelectedIndexChanged(object sender, EventArgs e)
        {
            recSysAppRole app = cmbApp.SelectedItem as recSysAppRole;
            if (app == null || app.ID == _appid) return;
            // With No, the unsaved changes are dropped by the reload. With Yes, the new
            // application loads only if Save succeeds.
            if (HasChanges() && MessageBox.Show(ResAppText.Text("MSG_ASK_SAVE"), Text, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes && !Save())
            {
                return;
            }
            LoadRoles(app.ID);
        }

        private void LoadRoles(int appid)
        {
            _appid = appid;
            _removed.Clear();
            List<dorSysAppRole> list = new List<dorSysAppRole>();
            // Every role is fetched and then filtered here by AppID, so the cost grows with the
            // roles of all applications.
            dorSysAppRole[] all = (dorSysAppRole[])CTX.Context.Proxy.Select(CTX.Context, typeof(aoSysAppRole), null, null, null, null);
            if (all != null)
            {
                foreach (dorSysAppRole dor in all)
                    if (dor.AppID == appid) list.Add(dor);
            }
            // The last row is a blank new role to type into (Mono's grid fails adding a row of its own).
            list.Add(NewRole());
            _roles = new BindingList<dorSysAppRole>(list);
            grdRoles.DataSource = _roles;
        }

        private dorSysAppRole NewRole()
        {
            dorSysAppRole dor = new dorSysAppRole();
            dor.AppID = _appid;
            dor.Name = String.Empty;
            // Added makes Save post this row as new once something is typed into it.
            dor.RecState = DataRecState.Added;
            // A new code is checked for uniqueness within the application.
            dor.SetParam(1);
            return dor;
        }

        /// <summary>A new role nothing was typed into yet.</summary>
        private static bool IsBlank(dorSysAppRole dor)
        {
            return dor.RecState == DataRecState.Added && String.IsNullOrEmpty(dor.Code) && String.IsNullOrEmpty(dor.Name);
        }

        private void grdRoles_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _roles.Count) return;
            // Bit 1 marks a changed code, which the server checks for uniqueness.
            _roles[e.RowIndex].RegisterChange(grdRoles.Columns[e.ColumnIndex].DataPropertyName == "Code" ? 1 : 0);
            // Typing into the blank row makes it a role; a new blank row follows.
            if (e.RowIndex == _roles.Count - 1)
                BeginInvoke((Action)(() => { if (!IsBlank(_roles[_roles.Count - 1])) _roles.Add(NewRole()); }));
        }

        private void grdRoles_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            dorSysAppRole dor = e.Row.DataBoundItem as dorSysAppRole;
            // Rows still marked Added were never stored, so dropping them needs no server call.
            if (dor != null && dor.RecState != DataRecState.Added) _removed.Add(dor);
        }

        private bool HasChanges()
        {
            if (_roles == null) return false;
            if (_removed.Count > 0) return true;
            // The trailing blank row does not count as a change.
            foreach (dorSysAppRole dor in _roles)
                if (dor.HasChanges() && !IsBlank(dor)) return true;
            return false;
        }

        /// <summary>
        /// Removes the deleted roles and stores the new and changed ones; false (the error shown)
        /// when the server refuses one.
        /// </summary>
        private bool Save()
        {
            // EndEdit first commits a cell still being edited, so its value is saved too.
            grdRoles.EndEdit();
            try
            {
                // Deletions are sent before the new and changed rows.
                foreach (dorSysAppRole dor in _removed)
                    CTX.Context.Proxy.Post(CTX.Context, typeof(aoSysAppRole), dor, ActionCommand.DELETE, null);
                _removed.Clear();
                foreach (dorSysAppRole dor in _roles)
                    if (dor.HasChanges() && !IsBlank(dor))
                        CTX.Context.Proxy.Post(CTX.Context, typeof(aoSysAppRole), dor, null, null);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
                return false;
            }
            // Reloading replaces the list with the server's rows, so their states start fresh and
            // a new blank row follows.
            LoadRoles(_appid);
            return true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void frmAppRoleEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!HasChanges()) return;
            // Yes closes only if the save succeeds, No closes and drops the changes, and Cancel
            // keeps the form open.
            switch (MessageBox.Show(ResAppText.Text("MSG_ASK_SAVE"), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    e.Cancel = !Save();
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }

        private void AddColumn(DataGridViewColumn col, string property, string caption, int width)
        {
            col.Name = property;
            col.DataPropertyName = property;
            col.HeaderText = caption;
            col.Width = width;
            grdRoles.Columns.Add(col);
        }

        private Button AddButton(string name, string text, int left)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            b.Location = new System.Drawing.Point(left, 332);
            b.Size = new System.Drawing.Size(80, 24);
            Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Built by hand. The grid's own new-row line is off because the list supplies the blank
        /// row, and columns bind to dorSysAppRole properties by name. Close is the Cancel button,
        /// so Escape also closes through FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            cmbApp = new ComboBox();
            cmbApp.Name = "cmbApp";
            cmbApp.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbApp.DisplayMember = "Name";
            cmbApp.Location = new System.Drawing.Point(12, 12);
            cmbApp.Size = new System.Drawing.Size(300, 21);
            cmbApp.SelectedIndexChanged += cmbApp_SelectedIndexChanged;
            Controls.Add(cmbApp);
            grdRoles = new DataGridView();
            grdRoles.Name = "grdRoles";
            grdRoles.AutoGenerateColumns = false;
            grdRoles.AllowUserToAddRows = false;
            grdRoles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdRoles.Location = new System.Drawing.Point(12, 44);
            grdRoles.Size = new System.Drawing.Size(576, 276);
            AddColumn(new DataGridViewTextBoxColumn(), "Code", rhSysLookup.Field.Code, 100);
            AddColumn(new DataGridViewTextBoxColumn(), "Name", rhSysLookup.Field.Name, 200);
            AddColumn(new DataGridViewTextBoxColumn(), "Privileges", rhAppRole.Field.Privileges, 180);
            AddColumn(new DataGridViewCheckBoxColumn(), "Inactive", rhSysLookup.Field.Inactive, 60);
            grdRoles.CellValueChanged += grdRoles_CellValueChanged;
            grdRoles.UserDeletingRow += grdRoles_UserDeletingRow;
            Controls.Add(grdRoles);
            cmdSave = AddButton("cmdSave", "Save", 422);
            cmdSave.Click += cmdSave_Click;
            cmdClose = AddButton("cmdClose", ResAppText.Text("CMD_CLOSE"), 508);
            cmdClose.DialogResult = DialogResult.Cancel;
            CancelButton = cmdClose;
            ClientSize = new System.Drawing.Size(600, 368);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmAppRoleEdit";
            Text = FORM_NAME;
            FormClosing += frmAppRoleEdit_FormClosing;
            ResumeLayout(false);
        }

        /// <summary>
        /// A role drop-down shows the role's code and name, like every lookup.
        /// </summary>
        public static void LayoutLookup(UltraGridLayout layout, IBusinessContext context)
        {
            GridFormat.LayoutLookup(layout);
        }

        public static void Open(IModuleContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            // The using block disposes the form once OpenDialog returns.
            using (frmAppRoleEdit dlg = new frmAppRoleEdit(context))
            {
                // Selecting the first application raises SelectedIndexChanged, which loads its
                // roles before the dialog opens; with no applications the grid stays empty.
                if (dlg.cmbApp.Items.Count > 0) dlg.cmbApp.SelectedIndex = 0;
                MDIManager.OpenDialog(context.Manager.Controller, dlg);
            }
        }
    }
}
