// Stand-in for PerpetuumSoft Report Sharp-Shooter: the export filters 007 ReportingEngine creates. Only the
// PDF filter (Export/PdfExportFilter.cs) is ever called; the others are created and configured, no more.
using System.ComponentModel;

namespace PerpetuumSoft.Reporting.Export
{
    /// <summary>
    /// These filters export nothing. The base constructor only adds each filter to the container
    /// when one is given, ExtraParameters is an empty class, and ExcelExportFilter only stores
    /// WithoutPageBreaks.
    /// </summary>
    public class ExtraParameters { }

    public abstract class ExportFilter : Component
    {
        protected ExportFilter(IContainer container)
        {
            container?.Add(this);
        }

        public ExtraParameters ExtraParameters { get; set; }
    }
}

namespace PerpetuumSoft.Reporting.Export.Graph
{
    public class PngExportFilter : ExportFilter { public PngExportFilter(IContainer c) : base(c) { } }
    public class BitmapExportFilter : ExportFilter { public BitmapExportFilter(IContainer c) : base(c) { } }
    public class TiffExportFilter : ExportFilter { public TiffExportFilter(IContainer c) : base(c) { } }
    public class JpgExportFilter : ExportFilter { public JpgExportFilter(IContainer c) : base(c) { } }
    public class GifExportFilter : ExportFilter { public GifExportFilter(IContainer c) : base(c) { } }
    public class EmfExportFilter : ExportFilter { public EmfExportFilter(IContainer c) : base(c) { } }
}

namespace PerpetuumSoft.Reporting.Export.Csv
{
    public class CsvExportFilter : ExportFilter { public CsvExportFilter(IContainer c) : base(c) { } }
}

namespace PerpetuumSoft.Reporting.Export.Excel
{
    public class ExcelExportFilter : ExportFilter
    {
        public ExcelExportFilter(IContainer c) : base(c) { }
        public bool WithoutPageBreaks { get; set; }
    }
}

namespace PerpetuumSoft.Reporting.Export.ExcelXml
{
    public class ExcelXmlExportFilter : ExportFilter { public ExcelXmlExportFilter(IContainer c) : base(c) { } }
}

namespace PerpetuumSoft.Reporting.Export.Html
{
    public class HtmlExportFilter : ExportFilter { public HtmlExportFilter(IContainer c) : base(c) { } }
}

namespace PerpetuumSoft.Reporting.Export.Rtf
{
    public class RtfExportFilter : ExportFilter { public RtfExportFilter(IContainer c) : base(c) { } }
}

namespace PerpetuumSoft.Reporting.Export.Xps
{
    public class XpsExportFilter : ExportFilter { public XpsExportFilter(IContainer c) : base(c) { } }
}
