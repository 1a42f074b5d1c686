// Stand-in for PerpetuumSoft Report Sharp-Shooter: the viewer control, showing a source's pages one under
// the other on a scrolling panel.
using System.Drawing;
using System.Windows.Forms;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Gdi;

namespace PerpetuumSoft.Reporting.View
{
    public class ReportViewer : ScrollableControl
    {
        private const int Gap = 10;

        public ReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.Gray;
            DoubleBuffered = true;
        }

        public IReportSource Source { get; set; }

        /// <summary>Renders the source when it has no document yet, then shows its pages.</summary>
        public void RefreshReport()
        {
            Source.Prepare();
            int w = 0, h = Gap;
            foreach (Page p in Source.Document.Pages)
            {
                w = System.Math.Max(w, p.Size.Width + 2 * Gap);
                h += p.Size.Height + Gap;
            }
            AutoScrollMinSize = new Size(w, h);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Source?.Document == null) return;
            int y = Gap + AutoScrollPosition.Y;
            foreach (Page p in Source.Document.Pages)
            {
                var sheet = new Rectangle(Gap + AutoScrollPosition.X, y, p.Size.Width, p.Size.Height);
                e.Graphics.FillRectangle(Brushes.White, sheet);
                PagePainter.Draw(e.Graphics, p, sheet.X, sheet.Y);
                y += p.Size.Height + Gap;
            }
        }
    }
}
