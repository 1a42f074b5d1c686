using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYVANO.Heartland.Common;
using CYVANO.OPOS;
using Microsoft.Win32;
using Xunit;

namespace Tests.CYVANO014
{
    /// <summary>Points the install path (registry Path) at the test folder, where 014's templates are copied, sends
    /// OPOS output to a temp folder and loads the OPOS printer stand-in (bin/OPOS.dll); puts the key and the
    /// variable back afterwards.</summary>
    public sealed class ReceiptFixture : IDisposable
    {
        public const string Key = @"SOFTWARE\EvviBex\CYVANO RMS Heartland Payment Processing";
        /// <summary>
        /// A new GUID per fixture keeps the output folder unique, so Dispose can delete it with
        /// everything in it.
        /// </summary>
        public readonly string Output = Path.Combine(Path.GetTempPath(), "opos-" + Guid.NewGuid().ToString("N"));
        private readonly MachineState _machine = new MachineState();

        public ReceiptFixture()
        {
            Directory.CreateDirectory(Output);
            // The chained calls register OPOS_OUTPUT_DIR and the registry key with MachineState
            // before either is changed.
            _machine.Variable("OPOS_OUTPUT_DIR", Output).Key(Key);
            SetPath(AppDomain.CurrentDomain.BaseDirectory);
            Assembly.LoadFrom(Tests.AlbeRel.HostSession.FindBin("OPOS.dll"));
            // StoreData is static, so these values hold for every test and appear in the receipts,
            // for example the centred Corner Store line.
            StoreData.StoreName = "Corner Store";
            StoreData.StoreAddress1 = "1 Main St";
            StoreData.StoreAddress2 = "Springfield";
            StoreData.StorePhone = "555-0100";
        }

        public static void SetPath(string path)
        {
            // CreateSubKey opens the key under LocalMachine, or creates it if it does not exist.
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key)) k.SetValue("Path", path);
        }

        public string[] Printed(string printer)
        {
            string f = Path.Combine(Output, "OPOS-" + printer + ".txt");
            return File.Exists(f) ? File.ReadAllLines(f) : new string[0];
        }

        public void Dispose()
        {
            _machine.Dispose();
            Directory.Delete(Output, true);
        }
    }

    /// <summary>A test that needs the CUPS queue "Receipt" (.ci/run adds it: a PostScript printer writing each job to
    /// /tmp/Receipt.ps); skipped where no such queue exists.</summary>
    public sealed class ReceiptQueueFactAttribute : FactAttribute
    {
        private static readonly object Queue = new object();

        public ReceiptQueueFactAttribute()
        {
            // The check runs when xUnit reads the attribute, so a missing queue makes the test
            // skipped rather than failed.
            if (!System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().Contains("Receipt"))
                Skip = "no CUPS queue \"Receipt\" here (Mono prints to a Windows printer through CUPS; .ci/run adds the queue)";
        }

        /// <summary>Prints (one test at a time) and returns the text of the queue's last job, read with Ghostscript,
        /// once it holds the expected text (or after 30 s).</summary>
        public static string Printout(Action print, string expected)
        {
            // The lock stops two tests from printing at once, because every job lands in the same
            // file. MachineState.File puts that file back after the print.
            lock (Queue)
            using (new MachineState().File("/tmp/Receipt.ps"))
            {
                // Deleting the file first means any file found afterwards came from this print.
                File.Delete("/tmp/Receipt.ps");
                print();
                string text = "";
                // Checks every 500 ms, up to 60 times or about 30 seconds, converting the
                // PostScript to text with Ghostscript's txtwrite device until the text contains
                // the expected string.
                for (int i = 0; i < 60 && !text.Contains(expected); i++, System.Threading.Thread.Sleep(500))
                    if (File.Exists("/tmp/Receipt.ps"))
                        using (Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- /tmp/Receipt.ps") { UseShellExecute = false, RedirectStandardOutput = true }))
                            text = gs.StandardOutput.ReadToEnd();
                // Returns whatever was read last, which may be empty, and leaves the caller's
                // assertions to show the failure.
                return text;
            }
        }
    }

    public class ReceiptTests : IClassFixture<ReceiptFixture>
    {
        private readonly ReceiptFixture _fx;

        public ReceiptTests(ReceiptFixture fx)
        {
            _fx = fx;
        }

        /// <summary>
        /// Builds a minimal response XML. The transaction code, purchase and gratuity vary, while
        /// the terminal, auth code, card type and GUID stay fixed.
        /// </summary>
        private static string Response(string tranCode, string purchase, string gratuity) =>
            "<Transaction><TerminalID>T100</TerminalID><TranCode>" + tranCode + "</TranCode><Gratuity>" + gratuity +
            "</Gratuity><AuthCode>A7Q2</AuthCode><CardType>VISA</CardType><Purchase>" + purchase +
            "</Purchase><GUID>REF42</GUID><EMVText></EMVText></Transaction>";

        /// <summary>
        /// TranNo is fixed at 17, and opos names the printer whose output file the test reads.
        /// </summary>
        private static PrintDocument Printer(string opos, HeartlandReceiptEnum option) =>
            new PrintDocument { OPOSPrinterName = opos, ReceiptOption = option, TranNo = 17 };

        /// <summary>Receipts as the OPOS stand-in got them: the lines of each print job.</summary>
        private string[][] Jobs(string printer)
        {
            string[] lines = _fx.Printed(printer);
            // Each line starting with === receipt opens a job, and the lines up to the next such
            // header form that receipt. The header itself is left out.
            return Enumerable.Range(0, lines.Length).Where(i => lines[i].StartsWith("=== receipt"))
                .Select(i => lines.Skip(i + 1).TakeWhile(l => !l.StartsWith("=== receipt")).ToArray()).ToArray();
        }

        [Theory]
        [InlineData("PreAuth")]
        [InlineData("Force")]
        public void CardReceipt_PrintsMerchantThenCustomerCopyOnOpos(string tranCode)
        {
            // The printer name includes tranCode, so the two theory cases write separate files.
            PrintDocument doc = Printer("Front" + tranCode, HeartlandReceiptEnum.AutomaticallyPrint);

            Assert.True(doc.SetPrintData(Response(tranCode, "20.00", "0.00"), "Swiped", tranCode, "JANE DOE", false));

            string[][] jobs = Jobs("Front" + tranCode);
            // AutomaticallyPrint with the default settings gives two jobs, the merchant copy first
            // and the customer copy second.
            Assert.Equal(2, jobs.Length);
            Assert.Contains(jobs[0], l => l.Contains("MERCHANT COPY"));
            Assert.Contains(jobs[1], l => l.Contains("CUSTOMER COPY"));
            Assert.DoesNotContain(jobs[1], l => l.Contains("MERCHANT COPY"));
            foreach (string[] job in jobs)
            {
                Assert.Contains(clsOposChange.cOposAlignTextCentrally + "Corner Store", job);
                Assert.Contains(job, l => l.StartsWith(clsOposChange.cOposAlignTextRight + "Amount:") && l.EndsWith("20.00"));
                // With gratuity 0.00, the Tip line is printed as a blank underline to be filled
                // in.
                Assert.Contains(job, l => l.StartsWith(clsOposChange.cOposAlignTextRight + "Tip:") && l.EndsWith("__________"));
                Assert.Contains("RrLiNe", job);
                // RrPaPeRcUt100 must be the last line of each job, so nothing is printed after it.
                Assert.Equal("RrPaPeRcUt100", job.Last());
            }
            // The signature text is checked in _ReportXml rather than in the printed lines.
            Assert.Contains("SIGNATURE CREDIT CARD HOLDER", doc._ReportXml);
        }

        [ReceiptQueueFact]
        public void CardReceipt_PrintsOnWindowsPrinter()
        {
            PrintDocument doc = Printer("WinTill", HeartlandReceiptEnum.AutomaticallyPrint);
            // With PrintOnWindowsPrinter set, the receipt goes to the named queue instead of OPOS,
            // which is why the OPOS file for WinTill is expected to stay empty.
            doc.PrintOnWindowsPrinter = true;
            doc.WindowsPrinterName = "Receipt";

            // Each job replaces the file's text; the customer copy is the last one.
            string text = ReceiptQueueFactAttribute.Printout(() =>
                Assert.True(doc.SetPrintData(Response("Force", "42.75", "0.00"), "Swiped", "Force", "JANE DOE", false)), "CUSTOMER COPY");

            Assert.Contains("CUSTOMER COPY", text);
            Assert.Contains("Corner Store", text);
            Assert.Contains("42.75", text);
            Assert.Empty(_fx.Printed("WinTill"));
        }

        [Fact]
        public void TipReceipt_PrintsAmountTipAndTotal()
        {
            PrintDocument doc = Printer("Tip", HeartlandReceiptEnum.AutomaticallyPrint);
            // Turning off the customer copy leaves a single job to check.
            doc.PrintCustomerCopy = false;

            Assert.True(doc.SetPrintData(Response("PreAuthCapture", "25.00", "5.00"), "Swiped", "PreAuthCapture", "JANE DOE", false));

            string[] job = Jobs("Tip").Single();
            // Purchase 25.00 with gratuity 5.00 prints Amount 20.00, Tip 5.00 and Total 25.00, so
            // Purchase is taken as the total including the tip.
            Assert.Contains(job, l => l.StartsWith(clsOposChange.cOposAlignTextRight + "Amount:") && l.EndsWith("20.00"));
            Assert.Contains(job, l => l.StartsWith(clsOposChange.cOposAlignTextRight + "Tip:") && l.EndsWith("5.00"));
            Assert.Contains(job, l => l.StartsWith(clsOposChange.cOposAlignTextRight + "Total:") && l.EndsWith("25.00"));
        }

        [Fact]
        public void CardSaleInvoice_PrintsItemsTotalsAndTender()
        {
            // Builds the item table passed to SetPrintData1, with typed decimal money columns,
            // text columns for codes and names, and two date columns.
            DataTable wo = new DataTable();
            foreach (string c in new[] { "QuantityOnOrder", "QuantityReserved", "Price", "Tax", "Total", "Deposit", "DepositOverride", "SavedAmount", "TenderAmount", "FullPrice" })
                wo.Columns.Add(c, typeof(decimal));
            foreach (string c in new[] { "ItemLookupCode", "Description", "TaxDesc", "ReceiptNumber", "TenderType" })
                wo.Columns.Add(c);
            wo.Columns.Add("ExpirationOrDueDate", typeof(DateTime));
            wo.Columns.Add("Time", typeof(DateTime));
            // Receipt R-9 has two lines: 1 Hammer at 10.80 and 2 Nails at 21.60, each with 8% tax.
            // Both rows carry Total and TenderAmount 32.40, the sum of the two prices, which is
            // the value the Total and Visa tender lines must show.
            wo.Rows.Add(1m, 0m, 10.80m, 0.80m, 32.40m, 0m, 0m, 0m, 32.40m, 10.80m, "A-1", "Hammer", "Tax 8%", "R-9", "Visa", DateTime.Today, DateTime.Now);
            wo.Rows.Add(2m, 0m, 21.60m, 1.60m, 32.40m, 0m, 0m, 0m, 32.40m, 10.80m, "B-2", "Nails", "Tax 8%", "R-9", "Visa", DateTime.Today, DateTime.Now);
            PrintDocument doc = Printer("Sale", HeartlandReceiptEnum.AutomaticallyPrint);

            Assert.True(doc.SetPrintData1(wo, "Sale", false, 3, "Ann"));

            string[] job = Jobs("Sale").Single();
            Assert.Contains(job, l => l.Contains("A-1 Hammer"));
            Assert.Contains(job, l => l.Contains("B-2 Nails"));
            Assert.Contains(job, l => l.StartsWith(clsOposChange.cOposAlignTextRight + "Total:") && l.EndsWith("32.40"));
            Assert.Contains(job, l => l.StartsWith(clsOposChange.cOposAlignTextRight + "Visa") && l.EndsWith("32.40"));
        }

        [Fact]
        public void PreviewOnly_ShowsReceiptAndPrintsFromViewerToolbar()
        {
            // DoNotPrint together with DisplayPreview means the receipt is only shown, and it
            // reaches the printer only through the viewer's toolbar.
            PrintDocument doc = Printer("Preview", HeartlandReceiptEnum.DoNotPrint);
            doc.DisplayPreview = true;
            doc.PrintCustomerCopy = false;
            string shown = null;
            // Application.Idle fires while the viewer waits for input. The handler does nothing
            // until a frmReport is open, then copies the visible texts of page 1, clicks the
            // toolbar's OPOS print item and closes the viewer so SetPrintData can finish.
            EventHandler idle = (s, e) =>
            {
                CYVANO.RV.frmReport viewer = Application.OpenForms.OfType<CYVANO.RV.frmReport>().FirstOrDefault();
                if (viewer == null) return;
                shown = string.Join("|", viewer.GetViewer().Source.Document.Pages[0].Controls.OfType<PerpetuumSoft.Reporting.DOM.TextBox>().Where(t => t.Visible).Select(t => t.Text));
                viewer.GetViewer().Controls.OfType<ToolStrip>().Single().Items[1].PerformClick();   // Print on OPOS
                viewer.Close();
            };
            Application.Idle += idle;
            try
            {
                Assert.True(doc.SetPrintData(Response("PreAuth", "12.50", "0.00"), "Manual", "PreAuth", "JANE DOE", false));
            }
            finally
            {
                // Unhooked in finally, so a failed assertion does not leave a handler that would
                // act on forms opened by later tests.
                Application.Idle -= idle;
            }

            // The visible texts are joined with |, so a label and its value, such as Terminal: and
            // T100, appear next to each other in order.
            Assert.Contains("MERCHANT COPY|Terminal:|T100", shown);
            Assert.Contains("12.50", shown);
            Assert.Contains(Jobs("Preview").Single(), l => l.Contains("MERCHANT COPY"));
        }

        [Fact]
        public void Process_SplitsOneLineIntoColumnsAndWrapsLongValues()
        {
            var page = new PerpetuumSoft.Reporting.DOM.Page();
            // The three boxes at y 10 and x 0, 90 and 180 form one line of columns. The 16-letter
            // text is too wide for its column, so its last five letters wrap to a second line, and
            // xyz is right-aligned at the end of the line. The box tagged LA is printed as normal
            // text, and the hidden box is dropped.
            page.Controls.Add(new PerpetuumSoft.Reporting.DOM.TextBox { Text = "ABCDEFGHIJKLMNOP", Location = new System.Drawing.Point(0, 10) });
            page.Controls.Add(new PerpetuumSoft.Reporting.DOM.TextBox { Text = "12", Location = new System.Drawing.Point(90, 10) });
            page.Controls.Add(new PerpetuumSoft.Reporting.DOM.TextBox { Text = "xyz", Location = new System.Drawing.Point(180, 10), TextAlign = System.Drawing.ContentAlignment.TopRight });
            page.Controls.Add(new PerpetuumSoft.Reporting.DOM.TextBox { Text = "left", Location = new System.Drawing.Point(0, 20), Tag = "LA" });
            page.Controls.Add(new PerpetuumSoft.Reporting.DOM.TextBox { Text = "hidden", Location = new System.Drawing.Point(0, 30), Visible = false });
            var opos = new clsOposChange();

            opos.Process(new PerpetuumSoft.Reporting.DOM.PageCollection { page });
            opos.PrintOnOpos("Columns", "");

            // The wrapped remainder LMNOP gets its own right-aligned line straight after the
            // column line, before the next row.
            Assert.Equal(new[] { clsOposChange.cOposAlignTextRight + "ABCDEFGHIJK  12          xyz", clsOposChange.cOposAlignTextRight + "LMNOP",
                clsOposChange.cOposTextNormal + "left" }, Jobs("Columns").Single());
        }

        [Fact]
        public void MissingTemplate_ReturnsFalseAndPrintsNothing()
        {
            // An empty folder stands for an install path with no receipt templates.
            string empty = Path.Combine(_fx.Output, "install");
            Directory.CreateDirectory(empty);
            ReceiptFixture.SetPath(empty);
            try
            {
                Assert.False(Printer("Missing", HeartlandReceiptEnum.AutomaticallyPrint).SetPrintData(Response("PreAuth", "20.00", "0.00"), "Swiped", "PreAuth", "JANE DOE", false));
            }
            finally
            {
                // Restored in finally because the registry path is shared by every test in the
                // class.
                ReceiptFixture.SetPath(AppDomain.CurrentDomain.BaseDirectory);
            }
            Assert.Empty(Jobs("Missing"));
        }
    }
}
