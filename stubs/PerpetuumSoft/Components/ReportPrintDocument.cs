// Stand-in for PerpetuumSoft Report Sharp-Shooter: prints a slot's rendered pages through
// System.Drawing.Printing (on Mono through CUPS), one sheet per page, honouring a page range.
using System;
using System.Drawing.Printing;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Gdi;

namespace PerpetuumSoft.Reporting.Components
{
    public class ReportPrintDocument : PrintDocument
    {
        private int _page, _last;

        public ReportSlot Source { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            Source.Prepare();
            bool some = PrinterSettings.PrintRange == PrintRange.SomePages;
            _page = some ? PrinterSettings.FromPage - 1 : 0;
            _last = some ? PrinterSettings.ToPage - 1 : Source.Document.Pages.Count - 1;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            PageCollection pages = Source.Document.Pages;
            if (_page < pages.Count) PagePainter.Draw(e.Graphics, pages[_page], e.MarginBounds.Left, e.MarginBounds.Top, Type.GetType("Mono.Runtime") != null ? 0.72f : 1f);
            _page++;
            e.HasMorePages = _page <= _last && _page < pages.Count;
            base.OnPrintPage(e);
        }
    }
}
