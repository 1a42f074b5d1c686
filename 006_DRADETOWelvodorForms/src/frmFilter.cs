/*
 * Lets the user edit a list's filter conditions in a grid whose rows line up one-to-one with a
 * working set of conditions. SetFilters copies the given conditions into that working set. It
 * fills the column choice with the list's filter column and every column already used, then adds
 * one grid row per condition. Add and Remove first write the grid back through Apply, so values
 * typed before the click are kept. They then change the working set and the grid at the same index
 * and recompute the groups. OK applies once more, and GetFilters then builds the result from the
 * working set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Advanced filter dialog of a list: one row per condition (column, operator, value, second
    /// value, OR, NOT). Add puts a condition on the chosen column (the list's filter column or a
    /// column already filtered on); Remove drops the current row. OK keeps the conditions for
    /// GetFilters.
    /// </summary>
    public class frmFilter : Form
    {
        private readonly IModuleContext _ctx;
        /// <summary>
        /// Starts as the context's lookup rule, or null when there is no context; SetLookupRule can
        /// replace it later.
        /// </summary>
        private ILookupFormRule _lookupRule;
        /// <summary>
        /// Working set of conditions; entry i always belongs to grid row i, which Apply and
        /// cmdRemove_Click rely on.
        /// </summary>
        private readonly rrFilterConditionsEdit _edit = new rrFilterConditionsEdit();

        private ComboBox cmbColumn;
        private Button cmdAdd;
        private Button cmdRemove;
        private DataGridView grdFilters;
        private Button cmdOK;
        private Button cmdCancel;

        public frmFilter(IModuleContext ctx)
        {
            _ctx = ctx;
            _lookupRule = ctx == null ? null : ctx.LookupRule;
            InitializeComponent();
        }

        public void SetLookupRule(ILookupFormRule rule)
        {
            _lookupRule = rule;
        }

        /// <summary>
        /// Loads the conditions to edit; false (nothing to show) when there is no filter list.
        /// </summary>
        public bool SetFilters(rrFilterConditions filters, string filterColumn)
        {
            if (filters == null || filters.Table == null)
                return false;

            // From here on only _edit is read and changed; the caller's filters object is not used
            // again.
            _edit.Copy(filters);

            // Holds the names already offered, so a column that is both the filter column and used
            // by a condition is listed once.
            var names = new List<string>();
            cmbColumn.Items.Clear();
            // The filter column is added first, so when present it is the one preselected at index
            // 0.
            if (!string.IsNullOrEmpty(filterColumn))
                AddColumn(filters.Table[filterColumn], names);
            foreach (rrFilterCondition f in _edit)
                AddColumn(f.Column, names);
            if (cmbColumn.Items.Count > 0)
                cmbColumn.SelectedIndex = 0;

            // Rows are rebuilt in the order of _edit so grid and working set indices match.
            grdFilters.Rows.Clear();
            foreach (rrFilterCondition f in _edit)
                AddRow(f);
            return true;
        }

        public rrFilterConditions GetFilters()
        {
            return _edit.GetFilters();
        }

        private void AddColumn(rrTableColumn column, List<string> names)
        {
            // A null column is skipped; duplicates are detected by Name, not by object identity.
            if (column == null || names.Contains(column.Name))
                return;
            names.Add(column.Name);
            cmbColumn.Items.Add(new ColumnItem(column));
        }

        private void AddRow(rrFilterCondition f)
        {
            // Cell order must match the grid columns (caption, operator, value, second value, Or,
            // Not), because Apply reads cells 1 to 5 back by position.
            grdFilters.Rows.Add(f.Column == null ? null : new ColumnItem(f.Column).ToString(),
                f.Operator, ToText(f.Value), ToText(f.Value2), f.LogicalOr, f.LogicalNot);
        }

        private static string ToText(object value)
        {
            // Null and DBNull both show as an empty cell; other values go through
            // Convert.ToString, so numbers appear in the current culture's format.
            return value == null || value is DBNull ? null : Convert.ToString(value);
        }

        private static object ToValue(object cell)
        {
            // A cleared or non-text cell becomes null rather than an empty string, e.g. an emptied
            // Value cell gives a null condition value.
            string s = cell as string;
            return string.IsNullOrEmpty(s) ? null : s;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            ColumnItem item = cmbColumn.SelectedItem as ColumnItem;
            if (item == null)
                return;
            // Apply runs before the list changes, so edits to existing rows are not lost.
            Apply();
            // The new condition goes to the end of _edit, and AddRow appends its row to the end of
            // the grid, keeping the indices aligned.
            var f = new rrFilterConditionEdit(new rrFilterCondition(item.Column));
            _edit.Add(f);
            _edit.CalcGroups();
            AddRow(f);
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            if (grdFilters.CurrentRow == null)
                return;
            Apply();
            // The same index is removed from _edit and from the grid so both stay in step.
            int i = grdFilters.CurrentRow.Index;
            _edit.RemoveAt(i);
            grdFilters.Rows.RemoveAt(i);
            _edit.CalcGroups();
        }

        /// <summary>
        /// Writes the rows into the conditions.
        /// </summary>
        private void Apply()
        {
            // Commits the cell still being edited; without it the last typed value would not yet
            // be in the cell's Value.
            grdFilters.EndEdit();
            // Bounded by both counts so neither list is indexed past its end.
            for (int i = 0; i < _edit.Count && i < grdFilters.Rows.Count; i++)
            {
                DataGridViewRow row = grdFilters.Rows[i];
                rrFilterConditionEdit f = _edit[i];
                // The operator is taken only when the cell holds the enum type; otherwise the
                // condition keeps its current operator.
                if (row.Cells[1].Value is rrFilterComparisionOperator)
                    f.Operator = (rrFilterComparisionOperator)row.Cells[1].Value;
                f.Value = ToValue(row.Cells[2].Value);
                f.Value2 = ToValue(row.Cells[3].Value);
                // Check box cells may hold null; true.Equals counts only an actual true as set.
                f.LogicalOr = true.Equals(row.Cells[4].Value);
                f.LogicalNot = true.Equals(row.Cells[5].Value);
            }
            // Groups are recomputed after the Or and Not flags may have changed.
            _edit.CalcGroups();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Apply();
            // Setting DialogResult closes the modal dialog; Cancel needs no handler because its
            // button carries DialogResult.Cancel.
            DialogResult = DialogResult.OK;
        }

        private class ColumnItem
        {
            public readonly rrTableColumn Column;
            public ColumnItem(rrTableColumn column) { Column = column; }
            /// <summary>
            /// Caption when set, else Name; this text is shown both in the combo box and in the
            /// grid's Column cell.
            /// </summary>
            public override string ToString() { return string.IsNullOrEmpty(Column.Caption) ? Column.Name : Column.Caption; }
        }

        private Button AddButton(string name, string text, int left, int top, AnchorStyles anchor)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Location = new System.Drawing.Point(left, top);
            b.Size = new System.Drawing.Size(80, 24);
            b.Anchor = anchor;
            Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            cmbColumn = new ComboBox();
            cmbColumn.Name = "cmbColumn";
            cmbColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbColumn.Location = new System.Drawing.Point(12, 12);
            cmbColumn.Size = new System.Drawing.Size(200, 21);
            Controls.Add(cmbColumn);
            cmdAdd = AddButton("cmdAdd", ResAppText.Text("CMD_ADD"), 220, 10, AnchorStyles.Top | AnchorStyles.Left);
            cmdAdd.Click += cmdAdd_Click;
            cmdRemove = AddButton("cmdRemove", "Remove", 306, 10, AnchorStyles.Top | AnchorStyles.Left);
            cmdRemove.Click += cmdRemove_Click;
            grdFilters = new DataGridView();
            grdFilters.Name = "grdFilters";
            grdFilters.AllowUserToAddRows = false;
            grdFilters.AllowUserToDeleteRows = false;
            grdFilters.RowHeadersVisible = false;
            grdFilters.Location = new System.Drawing.Point(12, 42);
            grdFilters.Size = new System.Drawing.Size(560, 220);
            grdFilters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdFilters.Columns.Add(new DataGridViewTextBoxColumn { Name = "Column", HeaderText = "Column", ReadOnly = true, Width = 150 });
            var op = new DataGridViewComboBoxColumn { Name = "Operator", HeaderText = "Operator", Width = 130, ValueType = typeof(rrFilterComparisionOperator) };
            foreach (rrFilterComparisionOperator o in Enum.GetValues(typeof(rrFilterComparisionOperator)))
                op.Items.Add(o);
            grdFilters.Columns.Add(op);
            grdFilters.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value", HeaderText = "Value", Width = 110 });
            grdFilters.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value2", HeaderText = "To", Width = 80 });
            grdFilters.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Or", HeaderText = "Or", Width = 35 });
            grdFilters.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Not", HeaderText = "Not", Width = 35 });
            Controls.Add(grdFilters);
            cmdOK = AddButton("cmdOK", ResAppText.Text("CMD_OK"), 406, 272, AnchorStyles.Bottom | AnchorStyles.Right);
            cmdOK.Click += cmdOK_Click;
            cmdCancel = AddButton("cmdCancel", ResAppText.Text("CMD_CANCEL"), 492, 272, AnchorStyles.Bottom | AnchorStyles.Right);
            cmdCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(584, 308);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmFilter";
            Text = "Filter";
            ResumeLayout(false);
        }
    }
}
