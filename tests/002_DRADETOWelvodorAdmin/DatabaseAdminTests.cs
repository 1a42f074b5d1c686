// Compiled once stubs/Infragistics has UIElementButtonStyle.Office2013 (frmAdmin and DatabaseManager enter 002's build)
// and the fixes named in 002's report; until then these tests would break the test project's build.
using System;
using System.IO;
using System.Windows.Forms;
using CYVANO.Heartland.DB;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Tests.SqlServer;
using Xunit;

namespace Tests.Admin
{
    /// <summary>
    /// The start-up database check and the Database Administrator as the desktop program calls them (023 LoadApp:
    /// DatabaseManager.Check with Admin or ReadWrite; File ▸ Database Administrator: DatabaseManager.Admin), with the
    /// Heartland module's schema (012) on a new copy of the host database on the SQL Server stand-in.
    /// </summary>
    public class DatabaseAdminTests : IClassFixture<SqlServerFixture>
    {
        private const int Core = 100;
        private readonly SqlServerFixture _f;
        public DatabaseAdminTests(SqlServerFixture f) { _f = f; }

        private sealed class Context : IDatabaseContext { public SqlDatabase Database { get; set; } }

        /// <summary>A new database: the host tables and the system data table the core module keeps versions in.</summary>
        private Context NewDatabase(string name)
        {
            File.Copy(Path.Combine(_f.DataFolder, "Store.db"), Path.Combine(_f.DataFolder, name + ".db"), true);
            var db = new SqlDatabase(_f.ConnectionString(name));
            new doRMSOffline().CreateTableDradeToData(db.DefaultScope);
            return new Context { Database = db };
        }

        private static DatabaseAdminRms Heartland(int number = 120) =>
            new DatabaseAdminRms(new ModuleDescriptor(number, "RMS Heartland", new Version(1, 3)), 0);

        private static void Choose(Form f, DatabaseAdminActionEnum action)
        {
            var cmb = Ui.Find<UltraComboEditor>(f, "cmbAction");
            foreach (ValueListItem item in cmb.Items)
                if (((DatabaseAdminAction)item.DataValue).Action == action) cmb.SelectedItem = item;
        }

        [Fact]
        public void CheckInstallsTheModuleTablesOnANewDatabase()
        {
            Context ctx = NewDatabase("AdmCheck");
            DatabaseAdminRms heartland = Heartland();
            string missing = heartland.ErrorMessage;
            string versions = null;
            var ui = new Ui { Answer = DialogResult.Yes }.On("frmAdmin", f =>
            {
                Choose(f, DatabaseAdminActionEnum.Install);
                Ui.Click(f, "cmdRun");
                versions = Ui.Find<Control>(f, "txtDbVesion").Text + "/" + Ui.Find<Control>(f, "txtAppVesion").Text;
                Ui.Click(f, "cmdCancel");
            });
            bool ok = false;
            ui.Run(() => ok = DatabaseManager.Check(ctx, DatabaseAccess.Admin, new DatabaseAdminBase[] { heartland }, Core));

            Assert.True(ok);
            Assert.Equal(new[] { missing, "Are you sure you wish to run this operation?  The operation cannot be reversed", "The operation is successful" }, ui.Messages);
            Assert.Equal("1.3/1.3", versions);
            Assert.True(Helper.TableExists(ctx.Database.DefaultScope, "RRHeartland_CardType"));
            Assert.True(Heartland().Check(ctx.Database.DefaultScope));
        }

        [Fact]
        public void AdministratorRunsAScriptFile()
        {
            Context ctx = NewDatabase("AdmScript");
            string file = Path.Combine(_f.DataFolder, "extra.sql");
            File.WriteAllText(file, "-- a user's script\nCREATE TABLE Extra (ID int NOT NULL)\nGO\nINSERT INTO Extra (ID)\nVALUES (7)\n");
            var ui = new Ui().On("frmAdmin", f =>
            {
                Choose(f, DatabaseAdminActionEnum.Script);
                Ui.Type(f, "txtScript", file);
                Ui.Click(f, "cmdRun");
                Ui.Click(f, "cmdCancel");
            });
            bool executed = false;
            // Scripts run from the all-modules entry, which is there with more than one module.
            ui.Run(() => executed = DatabaseManager.Admin(ctx, new DatabaseAdminBase[] { Heartland(Core), Heartland() }, Core));

            Assert.Equal(new[] { ResAppText.Text("MSG_OPERATION_OK") }, ui.Messages);
            Assert.True(executed);
            Assert.Equal(7, Convert.ToInt32(ctx.Database.ExecuteScalar(System.Data.CommandType.Text, "SELECT ID FROM Extra")));
        }

        [Fact]
        public void MissingCoreSchemaStopsTheStart()
        {
            Context ctx = NewDatabase("AdmCore");
            DatabaseAdminRms core = Heartland(Core);
            var ex = Assert.Throws<MessageException>(() => DatabaseManager.Check(ctx, 0, new DatabaseAdminBase[] { core }, Core));
            Assert.Equal(core.ErrorMessage, ex.Message);
        }

        [Fact]
        public void ReadWriteUserMayCancelAtAMissingModule()
        {
            Context ctx = NewDatabase("AdmUser");
            var ui = new Ui { Answer = DialogResult.Cancel };
            Assert.Throws<CancelException>(() => ui.Run(() => DatabaseManager.Check(ctx, DatabaseAccess.ReadWrite, new DatabaseAdminBase[] { Heartland() }, Core)));
            Assert.Single(ui.Messages);
            // Without administration rights a missing module is only reported at start-up (mode 0: not even that).
            Assert.True(DatabaseManager.Check(ctx, 0, new DatabaseAdminBase[] { Heartland() }, Core));
        }
    }
}
