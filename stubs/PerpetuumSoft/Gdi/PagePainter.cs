// Stand-in for PerpetuumSoft Report Sharp-Shooter: draws a rendered page with GDI+ (printing, viewer).
using System.Drawing;
using System.IO;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Gdi
{
    internal static class PagePainter
    {
        /// <param name="textScale">Scale of the text alone: libgdiplus places text on a printer's PostScript page
        /// in points, not in the page's 1/100 inch, so printing under Mono passes 0.72.</param>
        public static void Draw(Graphics g, Page page, float x, float y, float textScale = 1f)
        {
            foreach (ReportControl c in page.Controls)
            {
                if (!c.Visible) continue;
                var r = new RectangleF(x + c.Location.X, y + c.Location.Y, c.Size.Width, c.Size.Height);
                if (c is TextBox t)
                {
                    using (Font f = t.Font.CreateFont())
                    using (var sf = new StringFormat(StringFormatFlags.NoClip)) // the clip is misplaced there too
                    {
                        int a = (int)t.TextAlign;
                        sf.Alignment = (a & 0x222) != 0 ? StringAlignment.Center : (a & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Near;
                        sf.LineAlignment = a >= 256 ? StringAlignment.Far : a >= 16 ? StringAlignment.Center : StringAlignment.Near;
                        var state = g.Save();
                        g.ScaleTransform(textScale, textScale);
                        g.DrawString(t.Text, f, Brushes.Black, r, sf);
                        g.Restore(state);
                    }
                }
                else if (c is Shape)
                    g.DrawLine(Pens.Black, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                else if (c is Picture p && File.Exists(p.File))
                    using (Stream s = File.OpenRead(p.File))
                    using (Image img = Image.FromStream(s))
                        g.DrawImage(img, r);
                else if (c is BarCode b)
                    for (int i = 0; i < b.Code.Length; i++)
                        g.FillRectangle(Brushes.Black, r.Left + i * 3, r.Top, 1 + b.Code[i] % 2, r.Height);
            }
        }
    }
}
