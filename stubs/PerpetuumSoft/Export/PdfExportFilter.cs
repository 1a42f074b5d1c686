// Stand-in for PerpetuumSoft Report Sharp-Shooter: writes a rendered document as a plain PDF 1.4 file, one
// PDF page per report page, text in Courier (WinAnsi) and rules as lines. The streams are written
// uncompressed and unencrypted (Compress and the passwords are kept, not applied).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Export.Pdf
{
    public class PdfExportFilter : ExportFilter
    {
        private const float Pt = 0.72f;   // report units are 1/100 inch, PDF units 1/72 inch

        public PdfExportFilter(IContainer container) : base(container) { }

        public bool Compress { get; set; }
        public string UserPassword { get; set; }
        public string ChangePermissionsPassword { get; set; }

        /// <summary>
        /// The showDialog argument is ignored in this stub, so the file is always written at once.
        /// In Report Sharp-Shooter, passing true shows the export settings dialog before the file
        /// is written.
        /// </summary>
        public void Export(Document document, string fileName, bool showDialog)
        {
            using (Stream s = File.Create(fileName)) Export(document, s);
        }

        public void Export(Document document, Stream stream)
        {
            var objects = new List<string> { null, "<< /Type /Catalog /Pages 2 0 R >>", null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier-Bold /Encoding /WinAnsiEncoding >>" };
            var kids = new StringBuilder();
            foreach (Page page in document.Pages)
            {
                float h = page.Size.Height * Pt;
                string content = Content(page, h);
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content) + " >>\nstream\n" + content + "\nendstream");
                objects.Add(F("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {2} 0 R >>",
                    page.Size.Width * Pt, h, objects.Count - 1));
                kids.Append(objects.Count - 1).Append(" 0 R ");
            }
            objects[2] = "<< /Type /Pages /Kids [" + kids + "] /Count " + document.Pages.Count + " >>";

            var w = new StreamWriter(stream, Encoding.GetEncoding(1252)) { NewLine = "\n" };
            long pos = 0;
            var offsets = new List<long>();
            Action<string> write = text => { w.Write(text); pos += Encoding.GetEncoding(1252).GetByteCount(text); };
            write("%PDF-1.4\n");
            for (int i = 1; i < objects.Count; i++)
            {
                offsets.Add(pos);
                write(i + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = pos;
            write("xref\n0 " + objects.Count + "\n0000000000 65535 f \n");
            foreach (long o in offsets) write(o.ToString("D10") + " 00000 n \n");
            write("trailer\n<< /Size " + objects.Count + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            w.Flush();
        }

        private static string Content(Page page, float pageHeight)
        {
            var sb = new StringBuilder();
            foreach (ReportControl c in page.Controls)
            {
                if (!c.Visible) continue;
                float x = c.Location.X * Pt, top = pageHeight - c.Location.Y * Pt, width = c.Size.Width * Pt, height = c.Size.Height * Pt;
                if (c is TextBox t)
                {
                    float size = t.Font.Size;
                    int a = (int)t.TextAlign;
                    string[] lines = t.Text.Replace("\r\n", "\n").Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        float tw = lines[i].Length * size * 0.6f;
                        float tx = (a & 0x222) != 0 ? x + (width - tw) / 2 : (a & 0x444) != 0 ? x + width - tw : x;
                        sb.Append(F("BT /{0} {1} Tf {2} {3} Td ({4}) Tj ET\n", t.Font.Bold ? "F2" : "F1", size, tx, top - size * (i + 1), Escape(lines[i])));
                    }
                }
                else if (c is Shape)
                    sb.Append(F("{0} {1} m {2} {1} l S\n", x, top - height / 2, x + width));
                else if (c is BarCode b)
                    sb.Append(F("BT /F1 8 Tf {0} {1} Td ({2}) Tj ET\n", x, top - 8, Escape("|| " + b.Code + " ||")));
            }
            return sb.ToString();
        }

        private static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '\\' || ch == '(' || ch == ')') sb.Append('\\');
                sb.Append(ch > 255 ? '?' : ch);
            }
            return sb.ToString();
        }

        private static string F(string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
