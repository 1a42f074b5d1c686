// Runs once stubs/Infragistics has the fixes named in 002's report (UltraCheckEditor as ISupportInitialize,
// ValueListItemsCollection.Add without recursion); until then frmSetup cannot be built on screen.
using System;
using System.IO;
using System.Windows.Forms;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.Common;
using Tests.SqlServer;
using Xunit;

namespace Tests.Admin
{
    /// <summary>
    /// The setup dialog as the desktop program opens it (023 File ▸ Application Setup:
    /// ConfigurationManagement.Edit(null, Runtime)), here on a program file in a temporary folder, against the SQL
    /// Server stand-in.
    /// </summary>
    public class SetupTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        private readonly SqlServerFixture _f;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own empty folder, and
        /// Dispose removes it afterwards.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "admin002-" + Guid.NewGuid().ToString("N"));
        private readonly string _exe;

        public SetupTests(SqlServerFixture f)
        {
            _f = f;
            Directory.CreateDirectory(_dir);
            _exe = Path.Combine(_dir, "DRADETOHeartlandManager.exe");
        }

        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// The "host,port" form is how SQL Server connection strings name a server on a non-default
        /// port.
        /// </summary>
        private string Server => "127.0.0.1," + _f.Port;

        /// <summary>
        /// Switches the setup dialog to its "DB" tab, then fills server, database "Store" and the
        /// sa/x login into the connection text boxes.
        /// </summary>
        private static void Connection(Form f, string server)
        {
            var tabs = Ui.Find<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTab");
            tabs.SelectedTab = tabs.Tabs["DB"];
            Ui.Type(f, "txtDbServer", server);
            Ui.Type(f, "txtDatabase", "Store");
            Ui.Type(f, "txtUser", "sa");
            Ui.Type(f, "txtPassword", "x");
        }

        /// <summary>The program's installed configuration, as its own section texts.</summary>
        private void Install(params IConfigSection[] sections)
        {
            // The program's name with ".Config" is the file Edit and Read use for the program path
            // in _exe.
            var file = new ConfigFile(Path.Combine(_dir, "DRADETOHeartlandManager.Config"));
            file.Open();
            foreach (var s in sections) file.Write(s.Encode());
            file.Update();
        }

        [Fact]
        public void SetupTestsAndSavesTheDatabaseConnection()
        {
            Install(new rrConfigGeneral { ExceptionMode = ExceptionModeEnum.File });
            // On registers a handler that runs when a form named frmSetup opens. Run then executes
            // Edit, and the handler drives the modal dialog while Edit waits.
            var ui = new Ui().On("frmSetup", f =>
            {
                Connection(f, Server);
                Ui.Click(f, "cmdTest1");
                Ui.Click(f, "cmdOK");
                // Closes the dialog if OK did not, so that Edit returns instead of waiting on an
                // open form.
                if (f.DialogResult == DialogResult.None) f.Close();
            });
            bool saved = false;
            ui.Run(() => saved = ConfigurationManagement.Edit(_exe, dradetoConfigurationType.Runtime));

            Assert.True(saved);
            // Messages collects the text of every message box shown; only the test-connection
            // result appears, so OK raised none.
            Assert.Equal(new[] { "The connection to the database succeeded." }, ui.Messages);
            var config = ConfigurationManagement.Read(_exe, dradetoConfigurationType.Standard);
            // The connection string read back from the saved file still opens the database.
            Assert.True(DRADETO.Welvodor.DB.Helper.CheckConnection(config.Database.ConnectionString));
            Assert.Equal(Server, config.Database.Server);
            // The General section installed before the edit keeps its value after the dialog saves
            // the database section.
            Assert.Equal(ExceptionModeEnum.File, config.General.ExceptionMode);
            // The connection string, password included, is stored only in protected form.
            Assert.DoesNotContain("Password=x", File.ReadAllText(Path.Combine(_dir, "DRADETOHeartlandManager.Config")));
        }

        [Fact]
        public void BadServerNameIsReportedAndCancelSavesNothing()
        {
            var ui = new Ui().On("frmSetup", f =>
            {
                Connection(f, "no-such-server.invalid");
                // A short timeout lets the failing test connection give up quickly.
                Ui.Find<Control>(f, "txtTimeout").Text = "2";
                Ui.Click(f, "cmdTest1");
                Ui.Click(f, "cmdCancel");
            });
            bool saved = true;
            ui.Run(() => saved = ConfigurationManagement.Edit(_exe, dradetoConfigurationType.Runtime));

            Assert.False(saved);
            Assert.Single(ui.Messages);
            Assert.NotEqual("The connection to the database succeeded.", ui.Messages[0]);
            // Cancel leaves no configuration file at all, since none was installed before the
            // edit.
            Assert.False(File.Exists(Path.Combine(_dir, "DRADETOHeartlandManager.Config")));
        }

        [Fact]
        public void MainAndOfflineServerMustDiffer()
        {
            // The installed offline database points at the same server the dialog is given as
            // main, which OK must reject.
            Install(new rrConfigGeneral { ExceptionMode = ExceptionModeEnum.File },
                new rrConfigOfflineDatabase { ConnectionString = "Data Source=" + Server + ";Initial Catalog=Offline;User ID=sa;Password=x" });
            var ui = new Ui().On("frmSetup", f =>
            {
                Connection(f, Server);
                // OK is refused with a message and the dialog stays open; Cancel then ends the
                // edit with nothing saved.
                Ui.Click(f, "cmdOK");
                // The dialog stays open; the user gives up.
                Ui.Click(f, "cmdCancel");
            });
            bool saved = true;
            ui.Run(() => saved = ConfigurationManagement.Edit(_exe, dradetoConfigurationType.Runtime));

            Assert.False(saved);
            Assert.Equal(new[] { "Offline and Main server can not be same." }, ui.Messages);
        }

        [Fact]
        public void SecurityChangesALoginPasswordAfterConfirmation()
        {
            var ui = new Ui()
                .On("frmSetup", f =>
                {
                    Connection(f, Server);
                    // This button opens frmSecurity, whose handler below runs to completion before
                    // Cancel closes the setup dialog.
                    Ui.Click(f, "cmdSecurrity");
                    Ui.Click(f, "cmdCancel");
                })
                .On("frmSecurity", f =>
                {
                    Ui.Check(f, "optSqlAuth");
                    Ui.Type(f, "txtUser", "sa");
                    Ui.Type(f, "txtPassword", "x");
                    // After signing in, the first password change uses a confirmation that differs
                    // from the new password (n1 against n2), so it is refused. The second, with
                    // matching values, succeeds.
                    Ui.Click(f, "cmdNav");
                    Ui.Type(f, "txtLoginName", "clerk");
                    Ui.Type(f, "txtNewPassword", "n1");
                    Ui.Type(f, "txtTestPassword", "n2");
                    Ui.Click(f, "cmdRun");
                    Ui.Type(f, "txtTestPassword", "n1");
                    Ui.Click(f, "cmdRun");
                    Ui.Click(f, "cmdCancel");
                });
            ui.Run(() => ConfigurationManagement.Edit(_exe, dradetoConfigurationType.Runtime));

            // Exactly two messages appear: the mismatch error, then the change confirmation.
            Assert.Equal(2, ui.Messages.Count);
            Assert.Equal(ResAppText.Text("ERR_INVALID_PASSWORD"), ui.Messages[0]);
            Assert.Equal(ResAppText.Text("MSG_PASSWORD_CHANGE"), ui.Messages[1]);
        }
    }
}
