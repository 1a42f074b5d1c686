// Stand-in for PerpetuumSoft Report Sharp-Shooter: report slots. A slot holds a template (a file, inline
// text or a URL), renders it with its manager's data sources into a Document, raises RenderCompleted, saves
// a document, and opens the template in the designer (here a plain XML text editor).
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Engine;

namespace PerpetuumSoft.Reporting.Components
{
    /// <summary>What previews and printers read: a slot that renders a document.</summary>
    public interface IReportSource
    {
        Document Document { get; }
        Document RenderDocument();
        void Prepare();
    }

    public abstract class ReportSlot : Component, IReportSource
    {
        protected ReportSlot() { }

        protected ReportSlot(IContainer container)
        {
            container?.Add(this);
        }

        public string ReportName { get; set; } = "";

        public Document Document { get; private set; }

        internal ReportManager Manager { get; set; }

        public event EventHandler RenderCompleted;

        protected abstract string LoadTemplate();

        protected abstract void StoreTemplate(string template);

        /// <summary>Fills the template from the manager's data sources; the last rendered document stays.</summary>
        public Document RenderDocument()
        {
            Document = TemplateRenderer.Render(LoadTemplate(), Manager?.DataSources);
            RenderCompleted?.Invoke(this, EventArgs.Empty);
            return Document;
        }

        /// <summary>Renders only when no document has been rendered yet.</summary>
        public void Prepare()
        {
            if (Document == null) RenderDocument();
        }

        public void DesignTemplate()
        {
            string template;
            try { template = LoadTemplate(); }
            catch (FileNotFoundException) { template = "<Report Name=\"" + ReportName + "\" PageWidth=\"800\" PageHeight=\"1050\">\r\n</Report>"; }
            using (var designer = new View.TemplateDesigner(template))
            {
                if (designer.ShowDialog() == System.Windows.Forms.DialogResult.OK) StoreTemplate(designer.Template);
            }
        }
    }

    public class FileReportSlot : ReportSlot
    {
        public FileReportSlot() { }

        public FileReportSlot(IContainer container) : base(container) { }

        public string FilePath { get; set; } = "";

        /// <summary>Writes the document to FilePath, in the template format it can be loaded from again.</summary>
        public void SaveReport(Document document)
        {
            document.ToXml().Save(FilePath);
        }

        protected override string LoadTemplate()
        {
            if (!File.Exists(FilePath)) throw new FileNotFoundException("Report template " + FilePath + " was not found.", FilePath);
            return File.ReadAllText(FilePath);
        }

        protected override void StoreTemplate(string template)
        {
            File.WriteAllText(FilePath, template);
        }
    }

    public class InlineReportSlot : ReportSlot
    {
        public InlineReportSlot() { }

        public InlineReportSlot(IContainer container) : base(container) { }

        public string DocumentStream { get; set; } = "";

        protected override string LoadTemplate()
        {
            return DocumentStream;
        }

        protected override void StoreTemplate(string template)
        {
            DocumentStream = template;
        }
    }

    public class UrlReportSlot : ReportSlot
    {
        public UrlReportSlot() { }

        public UrlReportSlot(IContainer container) : base(container) { }

        public string Url { get; set; } = "";

        protected override string LoadTemplate()
        {
            using (var client = new WebClient()) return client.DownloadString(Url);
        }

        protected override void StoreTemplate(string template)
        {
            using (var client = new WebClient()) client.UploadString(Url, "PUT", template);
        }
    }
}
