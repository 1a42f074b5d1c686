// Stand-in for PerpetuumSoft Report Sharp-Shooter: the preview window around the viewer control.
using System.Windows.Forms;
using PerpetuumSoft.Reporting.Components;

namespace PerpetuumSoft.Reporting.View
{
    public class PreviewForm : Form
    {
        public PreviewForm(IReportSource source)
        {
            Text = "Preview";
            Width = 700;
            Height = 800;
            var viewer = new ReportViewer { Dock = DockStyle.Fill, Source = source };
            Controls.Add(viewer);
            Load += (s, e) => viewer.RefreshReport();
        }
    }
}
