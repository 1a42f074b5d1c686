/*
 * Runs a report object over the Item table through printing, direct mail, the report dialog's
 * e-mail button and its preview. roItems selects the items priced at or above MinPrice, filtered
 * by the table view and sorted by the chosen order, and supplies the data, a header and a report
 * layout. ItemOptions binds MinPrice to a text box, and SmtpSink is a loopback SMTP server that
 * takes one message. ItemsDb seeds four items once per test class, and each test instance logs on
 * and points the report path at a new temporary folder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.PR;
using Tests.BO;
using Tests.CYVANO014;
using Tests.SqlServer;
using Tests.WelvodorForms;
using Xunit;

namespace Tests.PR007
{
    /// <summary>The README's report object: the stand-in's Item table, filtered, with a lowest price and a sort order.</summary>
    public class roItems : roBase
    {
        private readonly SqlDatabase _db;
        /// <summary>
        /// The context must also be an IDatabaseContext, otherwise the cast throws.
        /// </summary>
        public roItems(IBusinessContext ctx) : base(ctx) { _db = ((IDatabaseContext)ctx).Database; }
        public DataTable Items;
        public decimal MinPrice { get; set; }
        public override int ID => 1;
        public override string Title => "Items";
        protected override rrTableView GetTableView()
        {
            // Describes Item to the filter dialog, keyed by ID, with its code column as the filter
            // column.
            var t = new rrTable("Item", "Item", "ID", "ItemLookupCode");
            t.AddColumn(new rrTableColumn("ItemLookupCode", "Code", rrTableColumnType.Text));
            t.AddColumn(new rrTableColumn("Description", "Description", rrTableColumnType.Char));
            return new rrTableView(t);
        }
        /// <summary>
        /// SortOrder indexes this array: 0 sorts by code, 1 by price.
        /// </summary>
        public override string[] SortOrderList => new[] { "ItemLookupCode", "Price" };
        public override object Dataset => Items;
        public override object Header => new { Title };
        public override bool Generate()
        {
            // The SELECT combines the table view's query with the price condition and the chosen
            // order. For example, a code filter of at least "B", MinPrice 5 and SortOrder 1 leave
            // D-1 at 6 and then C-1 at 9. True only when at least one row came back.
            var b = new TableSelectBuilder(_db.DefaultScope, TableView.Query, true);
            b.BuildSelect(new rrSelectQuery("ItemLookupCode, Description, Price") { Filter = "Price >= @min",
                Order = SortOrderList[SortOrder], Parameters = new[] { new SqlParamValue("@min", MinPrice) } });
            Items = _db.ExecuteDataSet(b.Command).Tables[0];
            return Items.Rows.Count > 0;
        }
        /// <summary>
        /// A title band showing Header.Title, then one data band per row with code, description and
        /// the price formatted as 0.00, so 9 prints as "9.00".
        /// </summary>
        public override ReportDescriptor GetReport() => new ReportDescriptor(1, "Items", "Items.rst",
            "<Report PageWidth=\"600\" PageHeight=\"1000\"><Band Height=\"30\"><Text Width=\"600\" Height=\"20\" Align=\"MiddleCenter\">{Header.Title}</Text></Band>" +
            "<Band Height=\"20\" DataSource=\"DataSet\"><Text Width=\"150\" Height=\"20\">{DataSet.ItemLookupCode}</Text><Text Left=\"150\" Width=\"300\" Height=\"20\">{DataSet.Description}</Text>" +
            "<Text Left=\"450\" Width=\"150\" Height=\"20\" Align=\"TopRight\">{DataSet.Price:0.00}</Text></Band></Report>", new Version(1, 0));
    }

    /// <summary>The report's options page: the lowest price, bound to the report object.</summary>
    public class ItemOptions : ctlReportOptions
    {
        public ItemOptions()
        {
            var txt = new TextBox { Name = "txtMinPrice" };
            // Formatting is on so the typed text converts to the decimal property: typing "5" sets
            // MinPrice to 5.
            txt.DataBindings.Add("Text", recSource, "MinPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            Controls.Add(txt);
        }
    }

    /// <summary>An SMTP server on this machine that takes one message.</summary>
    internal sealed class SmtpSink : ISmtpConnection
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which Port reads from the endpoint once the
        /// listener is started.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly Task<string> Message;
        public SmtpSink()
        {
            _listener.Start();
            var done = new TaskCompletionSource<string>();
            Message = done.Task;
            new Thread(() =>                                     // its own thread: the pool may be busy
            {
                using (TcpClient c = _listener.AcceptTcpClient())
                {
                    var r = new StreamReader(c.GetStream());
                    var w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    var data = new StringBuilder();
                    // Sends the greeting, answers 250 to each command and 354 to DATA, then
                    // collects body lines until a lone "." and confirms. QUIT or a closed stream
                    // ends the session.
                    w.WriteLine("220 localhost");
                    for (string l; (l = r.ReadLine()) != null && !l.StartsWith("QUIT"); )
                        if (l.StartsWith("DATA"))
                        {
                            w.WriteLine("354 end with .");
                            for (string d; (d = r.ReadLine()) != null && d != "."; ) data.AppendLine(d);
                            w.WriteLine("250 queued");
                        }
                        else w.WriteLine("250 ok");
                    // After the one session the listener stops and the task completes with the
                    // collected message text, so only one message is ever received.
                    w.WriteLine("221 bye");
                    _listener.Stop();
                    done.SetResult(data.ToString());
                }
            }) { IsBackground = true }.Start();
        }
        public string Server => "127.0.0.1";
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
        public string EMail => "reports@localhost";
        public SmtpAuthenticationMethod Authentication => SmtpAuthenticationMethod.Anonymous;
        public NetworkCredential Credential => null;
    }

    /// <summary>The host database with four items, served by the SQL stand-in.</summary>
    public sealed class ItemsDb : IDisposable
    {
        public readonly SqlServerFixture Sql = new SqlServerFixture();
        public ItemsDb()
        {
            using (SqlConnection c = Sql.Open())
            {
                BoTestContext.CreateSystemTables(c);
                // Four items with prices 2, 3.5, 9 and 6 cover the price filter and the price
                // sort.
                new SqlCommand("INSERT INTO Item (ItemLookupCode, Description, Price) VALUES ('A-1', 'Apple', 2), ('B-1', 'Bread', 3.5), " +
                    "('C-1', 'Cheese', 9), ('D-1', 'Donut', 6)", c).ExecuteNonQuery();
            }
        }
        public void Dispose() => Sql.Dispose();
    }

    public class ReportExampleTests : IClassFixture<ItemsDb>
    {
        private readonly BoTestContext _ctx;

        public ReportExampleTests(ItemsDb db)
        {
            _ctx = new BoTestContext(db.Sql.ConnectionString());
            _ctx.Logon(1, "ADM", "Admin", true);
            // ReportPath is static and is set afresh by every test instance.
            ApplicationData.ReportPath = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));
        }

        private static string[] Shown(CYVANO.RV.frmReport viewer) =>
            viewer.GetViewer().Source.Document.Pages[0].Controls.OfType<PerpetuumSoft.Reporting.DOM.TextBox>().Select(t => t.Text).ToArray();

        [ReceiptQueueFact]
        public void Print_AcceptedDialogPrintsTheItemsOnThePrinter()
        {
            var ro = new roItems(_ctx);
            ro.Generate();
            var rm = ReportingManager.Create(_ctx);
            rm.Dialog.PrinterSettings.PrinterName = "Receipt";
            // On every idle tick the handler presses the accept button of any open form titled
            // "Print"; it is removed in the finally block even when printing fails.
            EventHandler ok = (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Print")?.AcceptButton.PerformClick();
            Application.Idle += ok;
            string text;
            try { text = ReceiptQueueFactAttribute.Printout(() => rm.Print(new BasicReportSource(ro.GetReport()), ro.Dataset, ro.Header), "Donut"); }
            finally { Application.Idle -= ok; }

            Assert.Contains("Items", text);
            Assert.Contains("A-1", text);
            Assert.Contains("Donut", text);
            // Cheese's price of 9 appears as "9.00".
            Assert.Contains("9.00", text);
        }

        [Fact]
        public void SendMail_MailsThePdfToTheSmtpServer()
        {
            var ro = new roItems(_ctx);
            ro.Generate();
            var smtp = new SmtpSink();

            ReportingManager.Create(_ctx).SendMail(new BasicReportSource(ro.GetReport()), ro.Dataset, ro.Header,
                "boss@localhost", "Items", "Attached", "Items", smtp, "reports@localhost");

            // Waits up to 30 seconds for the sink to finish its session.
            Assert.True(smtp.Message.Wait(30000), "no mail reached the SMTP server");
            string mail = smtp.Message.Result;
            Assert.Contains("Subject: Items", mail);
            AssertItemsPdf(mail);
        }

        /// <summary>The mail's attachment Items.pdf (base64, up to an empty line or the next MIME part) is the report.</summary>
        private static void AssertItemsPdf(string mail)
        {
            Assert.Contains("Items.pdf", mail);
            string[] lines = mail.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
            // Starts at the header line that names Items.pdf, skips to the blank line ending that
            // part's headers, and joins the base64 lines up to the next blank line or MIME
            // boundary.
            string b64 = string.Concat(lines.Skip(Array.FindIndex(lines, l => l.Contains("filename=") && l.Contains("Items.pdf")))
                .SkipWhile(l => l != "").Skip(1).TakeWhile(l => l != "" && !l.StartsWith("--")));
            // Code page 1252 maps every byte to one character, so the PDF's text operators such as
            // "(Cheese) Tj" can be searched as a string.
            string pdf = Encoding.GetEncoding(1252).GetString(Convert.FromBase64String(b64));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(Cheese) Tj", pdf);
        }

        [Fact]
        public void ReportDialog_EMailLeavesTheReportInTheOutbox()
        {
            string outbox = Path.Combine(Path.GetTempPath(), "outbox-" + Guid.NewGuid().ToString("N"));
            // The manager gets no MDI controller and keeps its settings in the outbox folder.
            var module = new TestManager(_ctx, null, FormIniFile.LoadSettings(outbox, "DRADETOTest")).Module;
            var ui = new Ui().On<DRADETO.Welvodor.PR.frmReport>(f =>
            {
                Ui.Click(f, "cmdEMail");
                if (f.DialogResult != DialogResult.OK) f.Close();      // after an error the dialog stays open
            });
            // MAPI_OUTBOX_DIR is set only for this block and makes e-mails land as .eml files in
            // the outbox.
            using (new MachineState().Variable("MAPI_OUTBOX_DIR", outbox))
            {
                using (var dlg = new DRADETO.Welvodor.PR.frmReport(module))
                {
                    dlg.Open(new roItems(_ctx), new ItemOptions());
                    dlg.Open(new roItems(_ctx), new ItemOptions());     // reopened: ticking the box still prompts once
                    var prompts = new Ui();
                    // Ticking the custom template box must raise exactly one prompt.
                    prompts.Run(() => Ui.Find<CheckBox>(dlg, "chkCustomTemplate").Checked = true);
                    Assert.Single(prompts.Messages);
                    ui.Run(() => dlg.ShowDialog());
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
            }

            Assert.Empty(ui.Messages);
            // Exactly one .eml file must have been written.
            string mail = File.ReadAllText(Directory.GetFiles(outbox, "*.eml").Single());
            Directory.Delete(outbox, true);
            Assert.Contains("Subject: Items", mail);
            AssertItemsPdf(mail);
        }

        [Fact]
        public void ReportDialog_FilterOptionsAndSortTakeEffectInThePreview()
        {
            string dir = Path.Combine(Path.GetTempPath(), "t007" + Guid.NewGuid().ToString("N"));
            var module = new TestManager(_ctx, null, FormIniFile.LoadSettings(dir, "DRADETOTest")).Module;
            var ro = new roItems(_ctx);
            string[] shown = null;
            using (var dlg = new DRADETO.Welvodor.PR.frmReport(module))
            {
                dlg.Open(ro, new ItemOptions());
                var ui = new Ui();
                // Each handler runs when a form of its type opens: the filter dialog, then the
                // report dialog itself, then the viewer that Preview opens.
                ui.On<frmFilter>(f =>
                {
                    Ui.Click(f, "cmdAdd");                               // on the filter column, ItemLookupCode
                    var grid = Ui.Find<DataGridView>(f, "grdFilters");
                    grid.Rows[0].Cells["Operator"].Value = rrFilterComparisionOperator.GreaterThanOrEqualTo;
                    // The condition keeps codes from "B" upward, which drops A-1.
                    grid.Rows[0].Cells["Value"].Value = "B";
                    Ui.Click(f, "cmdOK");
                }).On<DRADETO.Welvodor.PR.frmReport>(f =>
                {
                    Ui.Click(f, "cmdSel2");                              // Define
                    Ui.Find<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTC").Tabs[1].Selected = true;   // Options
                    Ui.Type(f, "txtMinPrice", "5");
                    // Index 1 of the options is the price order, matching SortOrderList.
                    Ui.Find<Infragistics.Win.UltraWinEditors.UltraOptionSet>(f, "optSorting").CheckedIndex = 1;   // by price
                    Ui.Click(f, "cmdPreview");
                }).On<CYVANO.RV.frmReport>(v =>
                {
                    shown = Shown(v);
                    v.Close();
                }).Run(() => dlg.ShowDialog());
                Assert.Empty(ui.Messages);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            if (Directory.Exists(dir)) Directory.Delete(dir, true);

            // A-1 fails the code filter and B-1's price of 3.5 is below 5, so only Donut at 6 and
            // Cheese at 9 remain, in price order.
            Assert.Equal(new[] { "Items", "D-1", "Donut", "6.00", "C-1", "Cheese", "9.00" }, shown);
            Assert.Equal(5m, ro.MinPrice);
            Assert.Equal(1, ro.SortOrder);
        }
    }
}
