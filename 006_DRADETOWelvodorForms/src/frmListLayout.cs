/*
 * Shows one band of a list layout at a time in a grid and writes the Visible, AutoFit and Fixed
 * check boxes back into that band's columns. _band records which band the grid holds. Choosing
 * another band first writes the shown band through Apply, then loads the new one. Changes written
 * while switching bands stay in the layout even if the dialog is later cancelled. OK applies the
 * band last shown.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Column chooser of a list: per band, shows each column's caption and lets the user set
    /// Visible, AutoFit and Fixed. OK writes the choices into the layout.
    /// </summary>
    public class frmListLayout : Form
    {
        private readonly rrListLayoutExt _layout;

        private ComboBox cmbBand;
        private DataGridView grdColumns;
        private Button cmdOK;
        private Button cmdCancel;

        /// <summary>
        /// -1 means no band is shown yet, so the first Apply called from ShowBand writes nothing.
        /// </summary>
        private int _band = -1;

        public frmListLayout(rrListLayoutExt layout)
        {
            if (layout == null) throw new ArgumentNullException("layout");
            _layout = layout;
            InitializeComponent();

            // The items are the band numbers 0 to Bands-1, so SelectedIndex equals the band
            // number.
            for (int i = 0; i < layout.Bands; i++)
                cmbBand.Items.Add(i);
            cmbBand.Visible = layout.Bands > 1;
            // Selecting index 0 raises SelectedIndexChanged, which loads band 0 into the grid;
            // with no bands the grid stays empty.
            if (layout.Bands > 0)
                cmbBand.SelectedIndex = 0;
        }

        private void ShowBand(int band)
        {
            // Apply must run before _band changes, since it writes to the band _band still names.
            Apply();
            _band = band;
            grdColumns.Rows.Clear();
            foreach (rrGridColumnExt col in _layout[band])
                grdColumns.Rows.Add(string.IsNullOrEmpty(col.Caption) ? col.Name : col.Caption, col.Visible, col.AutoFit, col.Fixed);
        }

        /// <summary>
        /// Writes the rows of the band shown back into its columns.
        /// </summary>
        private void Apply()
        {
            if (_band < 0)
                return;
            grdColumns.EndEdit();
            var cols = _layout[_band];
            // Row i is column i of the band, because ShowBand added the rows in the band's column
            // order.
            for (int i = 0; i < cols.Count && i < grdColumns.Rows.Count; i++)
            {
                DataGridViewRow row = grdColumns.Rows[i];
                cols[i].Visible = true.Equals(row.Cells[1].Value);
                cols[i].AutoFit = true.Equals(row.Cells[2].Value);
                cols[i].Fixed = true.Equals(row.Cells[3].Value);
            }
        }

        private void cmbBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBand.SelectedIndex >= 0)
                ShowBand(cmbBand.SelectedIndex);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Apply();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            cmbBand = new ComboBox();
            cmbBand.Name = "cmbBand";
            cmbBand.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBand.Location = new System.Drawing.Point(12, 12);
            cmbBand.Size = new System.Drawing.Size(80, 21);
            cmbBand.SelectedIndexChanged += cmbBand_SelectedIndexChanged;
            Controls.Add(cmbBand);
            grdColumns = new DataGridView();
            grdColumns.Name = "grdColumns";
            grdColumns.AllowUserToAddRows = false;
            grdColumns.AllowUserToDeleteRows = false;
            grdColumns.RowHeadersVisible = false;
            grdColumns.Location = new System.Drawing.Point(12, 40);
            grdColumns.Size = new System.Drawing.Size(380, 260);
            grdColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdColumns.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", HeaderText = "Column", ReadOnly = true, Width = 170 });
            grdColumns.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Visible", HeaderText = "Visible", Width = 60 });
            grdColumns.Columns.Add(new DataGridViewCheckBoxColumn { Name = "AutoFit", HeaderText = "Auto fit", Width = 60 });
            grdColumns.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Fixed", HeaderText = "Fixed", Width = 60 });
            Controls.Add(grdColumns);
            cmdOK = new Button();
            cmdOK.Name = "cmdOK";
            cmdOK.Text = ResAppText.Text("CMD_OK");
            cmdOK.Location = new System.Drawing.Point(226, 310);
            cmdOK.Size = new System.Drawing.Size(80, 24);
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.Click += cmdOK_Click;
            Controls.Add(cmdOK);
            cmdCancel = new Button();
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Text = ResAppText.Text("CMD_CANCEL");
            cmdCancel.Location = new System.Drawing.Point(312, 310);
            cmdCancel.Size = new System.Drawing.Size(80, 24);
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(cmdCancel);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(404, 346);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmListLayout";
            Text = "Layout";
            ResumeLayout(false);
        }
    }
}
