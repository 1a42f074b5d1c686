/*
 * Runs a find window that a list keeps for its grid. InitGrid attaches the grid and makes the
 * grid's form the owner, and the Find button or Enter calls FindNext. While a grid is attached,
 * closing the window only hides it. Unload must detach the grid before the window is disposed,
 * because only then does a user close go through.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Modeless find window over a list grid: finds the next row, after the active one, with a shown
    /// cell whose text contains the entered text (case ignored), going round to the top.
    /// </summary>
    public class frmSearch : Form
    {
        private readonly IModuleContext _ctx;
        private UltraGrid _grid;

        private TextBox txtFind;
        private Button cmdFind;
        private Button cmdClose;
        private Label lblStatus;

        public frmSearch(IModuleContext ctx)
        {
            _ctx = ctx;
            InitializeComponent();
        }

        public void InitGrid(UltraGrid grid)
        {
            // A null grid leaves Owner unchanged and makes FindNext return -1.
            _grid = grid;
            if (grid != null)
                Owner = grid.FindForm();
        }

        /// <summary>
        /// Lets go of the grid before the window is disposed.
        /// </summary>
        public void Unload()
        {
            _grid = null;
            Owner = null;
        }

        /// <summary>
        /// Index of the next row holding the text, or -1.
        /// </summary>
        public int FindNext(string text)
        {
            if (_grid == null || string.IsNullOrEmpty(text) || _grid.Rows.Count == 0)
                return -1;

            int count = _grid.Rows.Count;
            // The search starts one past the active row and wraps by modulo, so the active row is
            // checked last. With 5 rows and row 3 active, the order is 4, 0, 1, 2, 3. Hidden rows
            // and hidden columns are skipped.
            int start = _grid.ActiveRow == null ? 0 : _grid.ActiveRow.Index + 1;
            for (int i = 0; i < count; i++)
            {
                UltraGridRow row = _grid.Rows[(start + i) % count];
                if (row.Hidden)
                    continue;
                foreach (UltraGridCell cell in row.Cells)
                {
                    if (cell.Column.Hidden)
                        continue;
                    string s = cell.Text;
                    if (s != null && s.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        // Drops any earlier selection so it does not stay alongside the newly
                        // active row.
                        _grid.Selected.Rows.Clear();
                        row.Activate();
                        return row.Index;
                    }
                }
            }
            return -1;
        }

        private void cmdFind_Click(object sender, EventArgs e)
        {
            lblStatus.Text = FindNext(txtFind.Text) < 0 ? ResAppText.Text("MSG_NOT_FOUND") : string.Empty;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window is kept by its list and shown again; the user only hides it.
            if (e.CloseReason == CloseReason.UserClosing && _grid != null)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            txtFind = new TextBox();
            cmdFind = new Button();
            cmdClose = new Button();
            lblStatus = new Label();
            SuspendLayout();
            txtFind.Location = new System.Drawing.Point(12, 12);
            txtFind.Size = new System.Drawing.Size(260, 20);
            txtFind.Name = "txtFind";
            cmdFind.Location = new System.Drawing.Point(282, 10);
            cmdFind.Size = new System.Drawing.Size(80, 24);
            cmdFind.Name = "cmdFind";
            cmdFind.Text = "Find";
            cmdFind.Click += cmdFind_Click;
            cmdClose.Location = new System.Drawing.Point(282, 40);
            cmdClose.Size = new System.Drawing.Size(80, 24);
            cmdClose.Name = "cmdClose";
            cmdClose.Text = ResAppText.Text("CMD_CLOSE");
            cmdClose.Click += cmdClose_Click;
            lblStatus.Location = new System.Drawing.Point(12, 44);
            lblStatus.Size = new System.Drawing.Size(260, 20);
            lblStatus.Name = "lblStatus";
            AcceptButton = cmdFind;
            CancelButton = cmdClose;
            ClientSize = new System.Drawing.Size(374, 74);
            Controls.Add(txtFind);
            Controls.Add(cmdFind);
            Controls.Add(cmdClose);
            Controls.Add(lblStatus);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmSearch";
            Text = "Find";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
