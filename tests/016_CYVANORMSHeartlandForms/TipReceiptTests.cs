using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CYVANO.RMS.Heartland.Forms;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.Common;
using LanteVex.AddIn;
using Tests.AlbeRel;
using Tests.SqlServer;
using Xunit;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// The tip receipt as the gateway's ExecuteReceipt / ExecuteHoldReceipt reach it (raoHeartlandPOS2, behind the
    /// licence: the module context is made, not validated) with the POS host stand-in's session. The hardware
    /// configuration names the OPOS printer "Tip"; the OPOS stand-in writes what it prints to a temp folder. The
    /// machine's configuration file, install path key and OPOS_OUTPUT_DIR are put back afterwards.
    /// </summary>
    public class TipReceiptTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        static readonly string Config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "EvviBex", "CYVANO RMS Heartland Payment Processing", "DRADETOHeartlandManager.Config");
        private readonly SqlServerFixture _sql;
        private readonly string _output = Path.Combine(Path.GetTempPath(), "tip-" + Guid.NewGuid().ToString("N"));
        private readonly Ui _ui = new Ui();
        private readonly MachineState _machine = new MachineState();

        public TipReceiptTests(SqlServerFixture sql)
        {
            _sql = sql;
            Directory.CreateDirectory(_output);
            _machine.Variable("OPOS_OUTPUT_DIR", _output).Key(Tests.CYVANO014.ReceiptFixture.Key).File(Config);
            Assembly.LoadFrom(HostSession.FindBin("OPOS.dll"));
            Tests.CYVANO014.ReceiptFixture.SetPath(AppDomain.CurrentDomain.BaseDirectory);
            var file = new ConfigFile(Config);
            file.Open();
            file.Write(new rrConfigPrinterSettings { IsOPOS = true, PrinterName = "Tip" }.Encode());
            file.Update();
        }

        public void Dispose()
        {
            _machine.Dispose();
            Directory.Delete(_output, true);
        }

        /// <summary>The module's POS side on a store of its own, and the host session holding the sale.</summary>
        private (IPOS2AddIn, object) Open(string name, string sale)
        {
            Store.Installed(_sql, name);
            var context = new PosContext(_sql.ConnectionString(name), 1);
            var module = (ModuleContext)new ModuleBuilder().GetModule(new TestManager(context), "POS2");
            return (module.QueryInterface<IPOS2AddIn>(), HostSession.Create(_sql.ConnectionString(name), sale));
        }

        private string[] Printed()
        {
            string f = Path.Combine(_output, "OPOS-Tip.txt");
            return File.Exists(f) ? File.ReadAllLines(f).Select(l => l.Replace("\u001B|rA", "").Replace("\u001B|cA", "")).ToArray() : new string[0];
        }

        [Fact]
        public void TipReceiptPrintsTheSaleTendersAndTip()
        {
            var (pos, session) = Open("TipReceipt", "number=1001;entry=Coffee mug:2:10.00;tip=3.00;tender=Visa:20.00;tender=Cash:10.00");

            string result = "";
            _ui.Run(() => result = pos.ExecuteReceipt(Constants.TipReceipt, session, 5));

            Assert.Null(result);
            string[] receipt = Printed();
            Assert.Equal("=== receipt, printer \"Tip\", picture \"\"", receipt[0]);
            foreach (string line in new[] { "Sequence: 5", "Transaction: 1001", "Coffee mug 2 20.00", "Tip 1 3.00", "Total: 23.00",
                                            "Visa: 20.00", "Cash: 10.00", "Change: 7.00" })
                Assert.Contains(line, receipt.Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
            Assert.Single(receipt, l => l.StartsWith("Change:"));

            // A held sale's receipt is taken now and printed when the host asks for it.
            _ui.Run(() => result = pos.ExecuteReceipt(Constants.TipReceiptHold, session, 7));
            Assert.Equal(receipt.Length, Printed().Length);
            _ui.Run(() => result = pos.ExecuteHoldReceipt(Constants.TipReceiptHold, 7));
            Assert.Equal(receipt.Skip(1).Select(l => l.Replace("Sequence:          5", "Sequence:          7")), Printed().Skip(receipt.Length + 1));
        }

        [Fact]
        public void DropIsPrintedWithoutTheSession()
        {
            var (pos, session) = Open("TipReceiptDrop", "type=11;number=1002;entry=Drop:1:50.00;tender=Cash:50.00");

            string result = "";
            _ui.Run(() => result = pos.ExecuteReceipt(Constants.TipReceipt, session, 6));

            // The capture is skipped: the receipt holds the store and sequence only.
            Assert.Null(result);
            string[] receipt = Printed();
            Assert.Contains("Sequence:          6", receipt);
            Assert.DoesNotContain(receipt, l => l.Contains("1002") || l.Contains("50.00") || l.Contains("Drop"));
        }
    }
}
