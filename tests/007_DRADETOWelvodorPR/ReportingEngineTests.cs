/*
 * Renders one XML report template with a two-row DataTable through ReportingEngine, both to a PDF
 * file and to the preview window, and checks how BasicReportSource handles a missing template and
 * a customized template file. Each source comes from Source, which first points the static
 * ApplicationData.ReportPath at a new temporary folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.PR;
using Xunit;

namespace Tests.PR007
{
    public class ReportingEngineTests
    {
        /// <summary>
        /// The first band shows {Header.Title}, filled from the anonymous header object. The band
        /// with DataSource DataSet repeats for each table row, and {DataSet.Price:0.00} formats the
        /// price, so 10.8 is expected as 10.80.
        /// </summary>
        private const string Template =
            "<Report Name=\"Items\" PageWidth=\"800\" PageHeight=\"1050\">" +
            "<Band Height=\"30\"><Text Width=\"800\" Height=\"20\" Align=\"MiddleCenter\" Bold=\"true\">{Header.Title}</Text></Band>" +
            "<Band Height=\"20\" DataSource=\"DataSet\"><Text Width=\"400\" Height=\"20\">{DataSet.Name}</Text>" +
            "<Text Left=\"400\" Width=\"400\" Height=\"20\" Align=\"TopRight\">{DataSet.Price:0.00}</Text></Band></Report>";

        private static DataTable Items()
        {
            var t = new DataTable();
            t.Columns.Add("Name");
            t.Columns.Add("Price", typeof(decimal));
            t.Rows.Add("Hammer", 10.8m);
            t.Rows.Add("Nails", 3.25m);
            return t;
        }

        private static BasicReportSource Source(string template)
        {
            // ReportPath must be set before the source is built, and a new Guid folder per call
            // keeps a file written by CreateFile in one test away from the others.
            ApplicationData.ReportPath = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));
            return new BasicReportSource(new ReportDescriptor(1, "Items", "Items.rst", template, new Version(1, 0)));
        }

        [Fact]
        public void ExportPdf_WritesTheReportDataAsPdf()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                new ReportingEngine().ExportPdf(Source(Template), Items(), new { Title = "Item list" }, file);

                // Code page 1252 maps each byte to one character, so the PDF text operators can be
                // searched as a plain string.
                string pdf = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(file));
                Assert.StartsWith("%PDF-1.4", pdf);
                Assert.EndsWith("%%EOF\n", pdf);
                Assert.Contains("(Item list) Tj", pdf);
                Assert.Contains("(Hammer) Tj", pdf);
                Assert.Contains("(3.25) Tj", pdf);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Preview_ShowsTheRenderedReportWithoutOposButton()
        {
            string shown = null;
            bool opos = true;
            // Runs whenever the message loop is idle during Preview. Once the viewer is open it
            // reads the first page's texts in order, records the OPOS tool flag and closes the
            // viewer.
            EventHandler idle = (s, e) =>
            {
                CYVANO.RV.frmReport viewer = Application.OpenForms.OfType<CYVANO.RV.frmReport>().FirstOrDefault();
                if (viewer == null) return;
                shown = string.Join("|", viewer.GetViewer().Source.Document.Pages[0].Controls.OfType<PerpetuumSoft.Reporting.DOM.TextBox>().Select(t => t.Text));
                opos = viewer.ShowOPOSTool;
                viewer.Close();
            };
            Application.Idle += idle;
            try
            {
                new ReportingEngine().Preview(Source(Template), Items(), new { Title = "Item list" });
            }
            finally
            {
                Application.Idle -= idle;
            }

            Assert.Equal("Item list|Hammer|10.80|Nails|3.25", shown);
            // opos starts true, so this passes only if the handler read the flag from an open
            // viewer.
            Assert.False(opos);
        }

        [Fact]
        public void ReportWithoutTemplate_FailsWithFileNotFound()
        {
            BasicReportSource source = Source(null);

            // With a null template, Validate(false) throws FileNotFoundException naming the
            // source's FilePath, and ExportPdf fails the same way even when writing to a stream.
            var ex = Assert.Throws<FileNotFoundException>(() => source.Validate(false));
            Assert.Equal(ResAppText.ErrorFileNotFound(source.FilePath), ex.Message);
            Assert.Throws<FileNotFoundException>(() => new ReportingEngine().ExportPdf(source, Items(), null, new MemoryStream()));
        }

        [Fact]
        public void CustomizedTemplate_IsUsedUntilDeleted()
        {
            BasicReportSource source = Source(Template);
            Assert.Equal(ReportSourceEnum.Inline, source.Source);

            // CreateFile writes the inline template under ReportPath. The source then counts as
            // customized and Template holds that file's path until DeleteFile returns it to
            // Inline.
            source.CreateFile();
            Assert.True(source.Customized);
            Assert.Equal(ReportSourceEnum.File, source.Source);
            Assert.Equal(Template, File.ReadAllText(source.Template));

            source.DeleteFile();
            Assert.Equal(ReportSourceEnum.Inline, source.Source);
        }
    }
}
