/*
 * Loads a list's settings, record limit and force-filter flag into controls, enabling each control
 * only where the list allows that part. A feature control is enabled only when settings are
 * enabled, the settings object exists and IsSettingsFeatureOK allows that feature. The auto-fit
 * combo box follows its label's state. On OK only enabled controls are written back, so a value
 * the user could not change is left untouched. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Edits the settings of a list (the features its SettingsFeature allows), its record limit and
    /// forced filters. OK keeps the changes in the list data; Memorize saves them.
    /// </summary>
    public class frmListSettings : Form
    {
        private readonly rrListDataExt _data;

        private Label lblAutoFit;
        private ComboBox cmbAutoFit;
        private CheckBox chkSearchBox;
        private CheckBox chkFiltering;
        private CheckBox chkGroupBy;
        private CheckBox chkSummaries;
        private CheckBox chkFixHeaders;
        private CheckBox chkFixRows;
        private Label lblMaxRecords;
        private NumericUpDown numMaxRecords;
        private CheckBox chkForceFilters;
        private Button cmdOK;
        private Button cmdCancel;

        public frmListSettings(rrListDataExt data)
        {
            if (data == null) throw new ArgumentNullException("data");
            _data = data;
            InitializeComponent();

            rrListSettings s = data.Settings;
            // False when the list has settings turned off or has no settings object, which
            // disables every feature control below.
            bool settings = data.SettingsEnabled && s != null;
            // Only these three auto-fit values are offered; if the stored value is none of them
            // the combo box shows no selection and OK keeps the old value.
            cmbAutoFit.Items.AddRange(new object[] { rrGridAutoFit.None, rrGridAutoFit.All, rrGridAutoFit.Last });
            Allow(lblAutoFit, settings && data.IsSettingsFeatureOK(rrListSettingsFeature.AutoFit));
            // Reuses the label's state set just above, so the combo box follows the same feature
            // check.
            Allow(cmbAutoFit, lblAutoFit.Enabled);
            Allow(chkSearchBox, settings && data.IsSettingsFeatureOK(rrListSettingsFeature.SearchBox));
            Allow(chkFiltering, settings && data.IsSettingsFeatureOK(rrListSettingsFeature.Filtering));
            Allow(chkGroupBy, settings && data.IsSettingsFeatureOK(rrListSettingsFeature.GroupBy));
            Allow(chkSummaries, settings && data.IsSettingsFeatureOK(rrListSettingsFeature.Summaries));
            Allow(chkFixHeaders, settings && data.IsSettingsFeatureOK(rrListSettingsFeature.FixHeaders));
            Allow(chkFixRows, settings && data.IsSettingsFeatureOK(rrListSettingsFeature.FixRows));
            // Stored values are shown even in disabled controls.
            if (s != null)
            {
                cmbAutoFit.SelectedItem = s.AutoFit;
                chkSearchBox.Checked = s.SearchBox;
                chkFiltering.Checked = s.Filtering;
                chkGroupBy.Checked = s.GroupBy;
                chkSummaries.Checked = s.Summaries;
                chkFixHeaders.Checked = s.FixHeaders;
                chkFixRows.Checked = s.FixRows;
            }

            Allow(lblMaxRecords, data.RecLimitEnabled);
            Allow(numMaxRecords, data.RecLimitEnabled);
            // Force filters is editable only for the Full record-limit type, regardless of
            // RecLimitEnabled.
            Allow(chkForceFilters, data.RecLimitType == rrListRecLimitType.Full);
            // Clamped to 0..Maximum (1000000) because NumericUpDown.Value throws outside its
            // range; e.g. -5 shows as 0 and 2000000 as 1000000.
            numMaxRecords.Value = Math.Min(numMaxRecords.Maximum, Math.Max(0, data.iMaxRecords));
            chkForceFilters.Checked = data.iForceFilters;
        }

        private static void Allow(Control c, bool enabled)
        {
            c.Enabled = enabled;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            rrListSettings s = _data.Settings;
            if (s != null)
            {
                // Each value is written only when its control was enabled, so disabled features
                // keep their stored value.
                if (cmbAutoFit.Enabled && cmbAutoFit.SelectedItem != null) s.AutoFit = (rrGridAutoFit)cmbAutoFit.SelectedItem;
                if (chkSearchBox.Enabled) s.SearchBox = chkSearchBox.Checked;
                if (chkFiltering.Enabled) s.Filtering = chkFiltering.Checked;
                if (chkGroupBy.Enabled) s.GroupBy = chkGroupBy.Checked;
                if (chkSummaries.Enabled) s.Summaries = chkSummaries.Checked;
                if (chkFixHeaders.Enabled) s.FixHeaders = chkFixHeaders.Checked;
                if (chkFixRows.Enabled) s.FixRows = chkFixRows.Checked;
            }
            // The control's range 0..1000000 fits in int, so the cast keeps the number as shown.
            if (numMaxRecords.Enabled) _data.iMaxRecords = (int)numMaxRecords.Value;
            if (chkForceFilters.Enabled) _data.iForceFilters = chkForceFilters.Checked;
            DialogResult = DialogResult.OK;
        }

        private CheckBox AddCheck(string name, string text, int top)
        {
            CheckBox c = new CheckBox();
            c.Name = name;
            c.Text = text;
            c.Location = new System.Drawing.Point(16, top);
            c.Size = new System.Drawing.Size(240, 22);
            Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            lblAutoFit = new Label();
            lblAutoFit.Name = "lblAutoFit";
            lblAutoFit.Text = "Auto fit";
            lblAutoFit.Location = new System.Drawing.Point(16, 15);
            lblAutoFit.Size = new System.Drawing.Size(100, 20);
            Controls.Add(lblAutoFit);
            cmbAutoFit = new ComboBox();
            cmbAutoFit.Name = "cmbAutoFit";
            cmbAutoFit.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAutoFit.Location = new System.Drawing.Point(120, 12);
            cmbAutoFit.Size = new System.Drawing.Size(136, 21);
            Controls.Add(cmbAutoFit);
            chkSearchBox = AddCheck("chkSearchBox", "Search box", 40);
            chkFiltering = AddCheck("chkFiltering", "Filter row", 64);
            chkGroupBy = AddCheck("chkGroupBy", "Group by box", 88);
            chkSummaries = AddCheck("chkSummaries", "Summaries", 112);
            chkFixHeaders = AddCheck("chkFixHeaders", "Fixed columns", 136);
            chkFixRows = AddCheck("chkFixRows", "Fixed rows", 160);
            lblMaxRecords = new Label();
            lblMaxRecords.Name = "lblMaxRecords";
            lblMaxRecords.Text = "Records";
            lblMaxRecords.Location = new System.Drawing.Point(16, 195);
            lblMaxRecords.Size = new System.Drawing.Size(100, 20);
            Controls.Add(lblMaxRecords);
            numMaxRecords = new NumericUpDown();
            numMaxRecords.Name = "numMaxRecords";
            numMaxRecords.Maximum = 1000000;
            numMaxRecords.Location = new System.Drawing.Point(120, 192);
            numMaxRecords.Size = new System.Drawing.Size(136, 20);
            Controls.Add(numMaxRecords);
            chkForceFilters = AddCheck("chkForceFilters", "Filter before loading", 220);
            cmdOK = new Button();
            cmdOK.Name = "cmdOK";
            cmdOK.Text = ResAppText.Text("CMD_OK");
            cmdOK.Location = new System.Drawing.Point(90, 256);
            cmdOK.Size = new System.Drawing.Size(80, 24);
            cmdOK.Click += cmdOK_Click;
            Controls.Add(cmdOK);
            cmdCancel = new Button();
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Text = ResAppText.Text("CMD_CANCEL");
            cmdCancel.Location = new System.Drawing.Point(176, 256);
            cmdCancel.Size = new System.Drawing.Size(80, 24);
            cmdCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(cmdCancel);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(272, 292);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmListSettings";
            Text = "Settings";
            ResumeLayout(false);
        }
    }
}
