/*
 * Lets the user pick which part of a list to memorize and whether to save or restore it. The
 * choice is reported through What and the dialog's result. Each option is enabled from the list
 * data's flags, and the first enabled one starts checked. Every option change updates the Restore
 * button, which is off for the record limit.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Asks what of a list to memorize: What is 0 for the layout, 1 for the settings, 2 for the
    /// record limit. Save closes with OK, Restore (layout and settings only) with Abort.
    /// </summary>
    public class frmListMemorize : Form
    {
        private readonly rrListDataExt _data;

        private RadioButton optLayout;
        private RadioButton optSettings;
        private RadioButton optRecLimit;
        private Button cmdSave;
        private Button cmdRestore;
        private Button cmdCancel;

        public frmListMemorize(rrListDataExt data)
        {
            if (data == null) throw new ArgumentNullException("data");
            _data = data;
            InitializeComponent();

            optLayout.Enabled = data.LayoutsEnabled;
            optSettings.Enabled = data.SettingsEnabled;
            optRecLimit.Enabled = data.RecLimitEnabled;
            // If no option is enabled, Record limit is still checked, so What is always 0, 1 or 2.
            if (optLayout.Enabled) optLayout.Checked = true;
            else if (optSettings.Enabled) optSettings.Checked = true;
            else optRecLimit.Checked = true;
        }

        public int What
        {
            // Falls through to 2 whenever neither of the first two options is checked.
            get { return optLayout.Checked ? 0 : optSettings.Checked ? 1 : 2; }
        }

        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every option change, so Restore follows the selection; e.g. picking Record
            // limit disables it.
            cmdRestore.Enabled = What != 2;
        }

        private RadioButton AddOption(string name, string text, int top)
        {
            RadioButton o = new RadioButton();
            o.Name = name;
            o.Text = text;
            o.Location = new System.Drawing.Point(16, top);
            o.Size = new System.Drawing.Size(200, 22);
            o.CheckedChanged += opt_CheckedChanged;
            Controls.Add(o);
            return o;
        }

        /// <summary>
        /// Each button closes the dialog through its DialogResult, so no click handlers are needed.
        /// </summary>
        private Button AddButton(string name, string text, int left, DialogResult result)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Location = new System.Drawing.Point(left, 96);
            b.Size = new System.Drawing.Size(80, 24);
            b.DialogResult = result;
            Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            optLayout = AddOption("optLayout", "Layout", 12);
            optSettings = AddOption("optSettings", "Settings", 36);
            optRecLimit = AddOption("optRecLimit", "Record limit", 60);
            cmdSave = AddButton("cmdSave", "Save", 12, DialogResult.OK);
            cmdRestore = AddButton("cmdRestore", ResAppText.Text("CMD_RESET"), 98, DialogResult.Abort);
            cmdCancel = AddButton("cmdCancel", ResAppText.Text("CMD_CANCEL"), 184, DialogResult.Cancel);
            AcceptButton = cmdSave;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(276, 132);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmListMemorize";
            Text = "Memorize";
            ResumeLayout(false);
        }
    }
}
