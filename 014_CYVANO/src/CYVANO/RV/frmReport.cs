using System;
using System.Windows.Forms;

using PerpetuumSoft.Reporting.Components;

namespace CYVANO.RV
{
    /// <summary>
    /// Report viewer window for a report slot (receipts of 014 and 016, reports of 007). RRRefresh
    /// renders the slot, which also hands the pages to any RenderCompleted handler (the OPOS
    /// output); the viewer's toolbar prints.
    /// </summary>
    public class frmReport : Form
    {
        private readonly RRViewer viewer = new RRViewer();

        public frmReport(ReportSlot slot)
        {
            if (slot == null)
                throw new ArgumentNullException("slot");

            Text = "Report Viewer";
            Width = 480;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            viewer.Dock = DockStyle.Fill;
            viewer.Source = slot;
            Controls.Add(viewer);
        }

        /// <summary>
        /// Shows the Print on OPOS button (on by default).
        /// </summary>
        public bool ShowOPOSTool
        {
            get { return viewer.ShowOPOSTool; }
            set { viewer.ShowOPOSTool = value; }
        }

        public RRViewer GetViewer()
        {
            return viewer;
        }

        public void RRRefresh()
        {
            viewer.RefreshReport();
        }
    }
}
