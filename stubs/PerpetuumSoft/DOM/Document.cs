// Stand-in for PerpetuumSoft Report Sharp-Shooter: the rendered document (pages of positioned controls) that
// 014 clsOposChange walks, the printer and viewer draw and the PDF filter writes. Units are 1/100 inch.
// A document saves as the same XML a template uses (one <Page> per page), so a saved report loads back
// as a template (014 PrintDocument.DisplayReprintReceipt).
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;
using PerpetuumSoft.Framework.Drawing;

namespace PerpetuumSoft.Reporting.DOM
{
    public class Document
    {
        public string Name { get; set; } = "";
        public PageCollection Pages { get; } = new PageCollection();

        internal XDocument ToXml()
        {
            var root = new XElement("Report", new XAttribute("Name", Name));
            foreach (Page p in Pages)
            {
                var pe = new XElement("Page", new XAttribute("Width", p.Size.Width), new XAttribute("Height", p.Size.Height));
                foreach (ReportControl c in p.Controls) pe.Add(c.ToXml());
                root.Add(pe);
            }
            return new XDocument(root);
        }
    }

    public class PageCollection : List<Page> { }

    public class Page
    {
        public Size Size { get; set; }
        public ReportControlCollection Controls { get; } = new ReportControlCollection();
    }

    public class ReportControlCollection : List<ReportControl> { }

    public abstract class ReportControl
    {
        public string Name { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public string Tag { get; set; } = "";

        internal virtual XElement ToXml()
        {
            return new XElement(GetType().Name == "TextBox" ? "Text" : GetType().Name,
                new XAttribute("Name", Name), new XAttribute("Left", Location.X), new XAttribute("Top", Location.Y),
                new XAttribute("Width", Size.Width), new XAttribute("Height", Size.Height),
                new XAttribute("Tag", Tag ?? ""), new XAttribute("Visible", Visible));
        }
    }

    public class TextBox : ReportControl
    {
        public string Text { get; set; } = "";
        public FontDescriptor Font { get; set; } = new FontDescriptor();
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;

        internal override XElement ToXml()
        {
            XElement e = base.ToXml();
            e.Add(new XAttribute("Align", TextAlign), new XAttribute("FontSize", Font.Size), new XAttribute("Bold", Font.Bold));
            e.Add(Text.Replace("{", "{{"));
            return e;
        }
    }

    /// <summary>An image from a file (the printer logo or signature bitmap).</summary>
    public class Picture : ReportControl
    {
        public string File { get; set; } = "";

        internal override XElement ToXml()
        {
            XElement e = base.ToXml();
            e.Add(new XAttribute("File", File.Replace("{", "{{")));
            return e;
        }
    }

    /// <summary>A horizontal rule.</summary>
    public class Shape : ReportControl { }

    public class BarCode : ReportControl
    {
        public string Code { get; set; } = "";
        public string BarCodeType { get; set; } = "Code128";

        internal override XElement ToXml()
        {
            XElement e = base.ToXml();
            e.Add(new XAttribute("Type", BarCodeType));
            e.Add(Code.Replace("{", "{{"));
            return e;
        }
    }
}
