using System;
using System.Reflection;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Forms;
using LanteVex.Manager;
using Tests.SqlServer;
using Xunit;

namespace Tests.LanteVexForms
{
    /// <summary>
    /// The core module's lookups as the POS add-in runs them: built on the store database through 025 RmsAddIn, the
    /// module's LookupTable opens the pick-list, the user picks a row with OK and the record comes back.
    /// </summary>
    public class LookupTests : IDisposable
    {
        private readonly SqlServerFixture _sql = new SqlServerFixture();
        private readonly RmsAddIn _addin = new RmsAddIn();
        private readonly ModuleContext _core;
        // The manager saves its settings for the user on Close.
        private readonly MachineState _machine = new MachineState().File(System.IO.Path.Combine(ApplicationData.DataPath, "DRADETORMS.config"));

        public LookupTests()
        {
            using (var c = _sql.Open())
                new System.Data.SqlClient.SqlCommand("INSERT INTO ItemClass (ItemLookupCode, Description, ClassType) VALUES ('CL1', 'Shirts', 0)", c).ExecuteNonQuery();
            CoreDatabase.Install(_sql.ConnectionString());
            Assert.True(_addin.BuildWithoutHook(_sql.ConnectionString(), "POS2"));
            _addin.LogIn("1:1");
            var manager = (IModuleManager)typeof(RmsAddIn).GetField("_manager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_addin);
            _core = (ModuleContext)manager[100];
        }

        public void Dispose()
        {
            _addin.Close();
            _machine.Dispose();
            _sql.Dispose();
        }

        private static string Code(object record) => ((DRADETO.Welvodor.Common.ILookupable)record).LookupCode;

        /// <summary>The lookup's pick-list (one list form a table) answered with OK or Cancel.</summary>
        private object Pick(string table, int subtype, string key, bool ok = true)
        {
            var ui = new Ui();
            foreach (string list in new[] { "frmItemList", "frmCustomerList", "frmSupplierList", "frmTenderList", "frmItemClassList" })
                ui.On(list, f => Ui.Click(f, ok ? "cmdOK" : "cmdCancel"));
            return ui.Run(() => _core.LookupTable(table, subtype, null, key));
        }

        [Fact]
        public void EachLookupReturnsThePickedRecord()
        {
            Assert.Equal("1001", Code(Pick("Item", 0, "1001")));
            Assert.Equal("C1", Code(Pick("Customer", 0, "C1")));
            Assert.Equal("SUP1", Code(Pick("Supplier", 0, "SUP1")));
            Assert.Equal("CASH", Code(Pick("Tender", 0, "CASH")));
            Assert.Equal("CL1", Code(Pick("ItemClass", 0, "CL1")));
        }

        [Fact]
        public void CancelReturnsNothing()
        {
            Assert.Null(Pick("Item", 0, "1001", ok: false));
        }
    }
}
