using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.View;

namespace CYVANO.RV
{
    /// <summary>
    /// The receipt viewer: the report pages under a toolbar with Print (a Windows printer chosen
    /// in the print dialog) and Print on OPOS, which raises toolbarClick for the caller to send the
    /// receipt to its OPOS printer.
    /// </summary>
    public class RRViewer : UserControl
    {
        private readonly ReportViewer viewer = new ReportViewer();
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripButton btnPrint = new ToolStripButton("Print");
        private readonly ToolStripButton btnOPOS = new ToolStripButton("Print on OPOS");

        /// <summary>
        /// Raised by the Print on OPOS button.
        /// </summary>
        public event Action toolbarClick;

        public RRViewer()
        {
            viewer.Dock = DockStyle.Fill;
            toolStrip.Dock = DockStyle.Top;
            toolStrip.Items.AddRange(new ToolStripItem[] { btnPrint, btnOPOS });
            btnPrint.Click += btnPrint_Click;
            btnOPOS.Click += btnOPOS_Click;
            Controls.Add(viewer);
            Controls.Add(toolStrip);
        }

        public ReportSlot Source
        {
            get { return (ReportSlot)viewer.Source; }
            set { viewer.Source = value; }
        }

        public bool ShowOPOSTool
        {
            get { return btnOPOS.Available; }
            set { btnOPOS.Available = value; }
        }

        /// <summary>
        /// Renders the report again and shows the new pages.
        /// </summary>
        public void RefreshReport()
        {
            Source.RenderDocument();
            viewer.RefreshReport();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog dialog = new PrintDialog())
            using (ReportPrintDocument doc = new ReportPrintDocument())
            {
                doc.Source = Source;
                dialog.Document = doc;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    doc.Print();
                }
            }
        }

        private void btnOPOS_Click(object sender, EventArgs e)
        {
            if (toolbarClick != null)
            {
                toolbarClick();
            }
        }
    }
}
