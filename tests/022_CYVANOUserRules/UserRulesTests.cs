/*
 * Tests the user-rules library end to end. Each test makes its own database file with NewDatabase
 * and builds a manager logged on through Bootstrap. It then drives saves, logons, deletes, imports
 * and the user forms inside Ui.Run, which collects any message shown in ui.Messages. Results are
 * checked through the manager's Select and Login, through Session's static state, and through raw
 * SQL via Scalar. Because Session is shared, asserts on LoggedUserId and settings of UIResult rely
 * on the logons made earlier in the same test.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using CYVANO.User.Rules;
using Tests.SqlServer;
using Xunit;

namespace Tests.UserRules
{
    /// <summary>
    /// 022's jobs on the SQL Server stand-in, through RRUserFactory.GetManager() as 018 calls it
    /// and through the classes the user screens call. Each test builds its own database; the
    /// library's session is one static state, so the tests of this class run one after another.
    /// </summary>
    public class UserRulesTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Shared by every test of the class; only the database name separates one test's data from
        /// another's.
        /// </summary>
        private readonly SqlServerFixture _f;
        public UserRulesTests(SqlServerFixture f) { _f = f; }

        /// <summary>
        /// With host set, the store's database file is copied so host tables such as Cashier exist;
        /// otherwise an empty file is written, and Build must create everything. The copy
        /// overwrites, so a rerun starts from the same file. The file and the connection use the
        /// same name.
        /// </summary>
        private string NewDatabase(string name, bool host = false)
        {
            string file = Path.Combine(_f.DataFolder, name + ".db");
            if (host)
                File.Copy(Path.Combine(_f.DataFolder, "Store.db"), file, true);
            else
                File.WriteAllBytes(file, new byte[0]);
            return _f.ConnectionString(name);
        }

        /// <summary>A built manager logged on as the first-run administrator (empty number).</summary>
        private static IRRUserManager Bootstrap(string cs)
        {
            // Build runs inside Ui.Run so that any message box it raises is recorded; an empty
            // Messages list means the build went through silently. The empty-number logon works
            // only while no user exists, so Bootstrap has to come before any Save.
            IRRUserManager m = RRUserFactory.GetManager();
            var ui = new Ui();
            ui.Run(() => { m.Build(cs, 0); return true; });
            Assert.Empty(ui.Messages);
            Assert.NotNull(m.Login("", ""));
            return m;
        }

        /// <summary>
        /// Returns false when Save refuses the user; the refusal's text is appended to that Ui's
        /// Messages, so callers can share one Ui to collect the messages in order.
        /// </summary>
        private static bool Save(Ui ui, string number, string name, string password, int privileges)
        {
            var u = new Users { Number = number, Name = name, Password = password, Privileges = privileges };
            return ui.Run(() => u.Save());
        }

        /// <summary>
        /// Converts to int so both COUNT results and ID columns compare directly with int values.
        /// </summary>
        private int Scalar(string db, string sql)
        {
            using (var c = _f.Open(db))
                return Convert.ToInt32(new SqlCommand(sql, c).ExecuteScalar());
        }

        [Fact]
        public void Build_CreatesTheUserTables_FirstRunAdminOnlyWhileNoUsers()
        {
            string cs = NewDatabase("ur_build");
            IRRUserManager m = RRUserFactory.GetManager();
            var ui = new Ui();
            ui.Run(() => { m.Build(cs, 0); m.Build(cs, 0); return true; });   // runs on every GetManager: the schema is kept
            Assert.Empty(ui.Messages);
            // A fresh build leaves all four tables empty, RR_LoginAlias included.
            foreach (string t in new[] { "RR_User", "RR_Role", "RR_Privileges", "RR_LoginAlias" })
                Assert.Equal(0, Scalar("ur_build", "SELECT COUNT(*) FROM " + t));

            Assert.Empty(m.Select());
            IRRUserEntry admin = m.Login("", "");
            Assert.True(admin.IsAdmin);
            // Number "0" is refused, so only the empty number opens the first-run administrator.
            Assert.Null(m.Login("0", ""));

            Assert.True(Save(new Ui(), "1", "Ann", "pw", 1));
            // One saved user is enough to close the first-run logon.
            Assert.Null(m.Login("", ""));

            // A pool of at most two connections with a three-second timeout: the loop makes six
            // refused logons, so any connection kept by a refusal would exhaust the pool and make
            // a later call time out instead of returning null.
            ui.Run(() => { m.Build(cs + ";Max Pool Size=2;Connect Timeout=3", 0); return true; });
            for (int i = 0; i < 3; i++)   // a refused logon gives its connection back
            {
                Assert.Null(m.Login("", ""));
                Assert.Null(m.Login("2", "pw"));
            }
        }

        [Fact]
        public void AddUser_ListShowsIt_LogonWithItsPassword_WrongPasswordRefused()
        {
            string cs = NewDatabase("ur_logon");
            IRRUserManager m = Bootstrap(cs);
            Assert.True(Save(new Ui(), "101", "Ann Admin", "s3cret", 1));

            IRRUserEntry listed = m.Select().Single();
            Assert.Equal("101", listed.Number);
            Assert.Equal("Ann Admin", listed.Name);
            Assert.True(listed.IsAdmin);
            using (var c = _f.Open("ur_logon"))
                Assert.NotEqual("s3cret", (string)new SqlCommand("SELECT Password FROM RR_User", c).ExecuteScalar());

            Assert.Null(m.Login("101", "wrong"));
            Assert.Equal(0, Session.Create().LoggedUserId);   // a refused logon is not recorded as logged in
            Assert.Null(m.Login("999", "s3cret"));
            IRRUserEntry entry = m.Login("101", "s3cret");
            Assert.Equal("Ann Admin", entry.Name);
            // A successful logon records the user's ID in the shared session.
            Assert.Equal(listed.ID, Session.Create().LoggedUserId);
        }

        [Fact]
        public void AddUser_EmptyNumberOrName_DuplicateNumber_FirstUserNotAdmin_Refused()
        {
            Bootstrap(NewDatabase("ur_refuse"));
            var ui = new Ui();
            // Each refused save adds exactly one message, in the order asserted below: a number of
            // spaces only, a name of space only, a first user without privilege 1, then duplicate
            // number 5 even with another name.
            Assert.False(Save(ui, "  ", "Ann", "", 1));
            Assert.False(Save(ui, "5", " ", "", 1));
            Assert.False(Save(ui, "5", "Ann", "", 0));
            Assert.True(Save(ui, "5", "Ann", "", 1));
            Assert.False(Save(ui, "5", "Bob", "", 0));
            Assert.Equal(new[]
            {
                "Number can not be blank or contain only spaces",
                "Name can not be blank or contain only spaces",
                "You need to create atleast one user as administrator",
                "User number must be unique"
            }, ui.Messages);
            Assert.Equal(1, Scalar("ur_refuse", "SELECT COUNT(*) FROM RR_User"));
        }

        [Fact]
        public void ChangePassword_NewOneLogsOn_OldOneRefused()
        {
            IRRUserManager m = Bootstrap(NewDatabase("ur_change"));
            Assert.True(Save(new Ui(), "7", "Carl", "old", 1));
            Assert.NotNull(m.Login("7", "old"));
            // Change acts on the user of the last successful logon, so the old password stops
            // working.
            m.Change("new");
            Assert.Null(m.Login("7", "old"));
            Assert.NotNull(m.Login("7", "new"));
            // Change is expected to throw once the last logon was refused.
            Assert.Throws<ApplicationException>(() => { m.Login("7", "bad"); m.Change("x"); });
        }

        [Fact]
        public void DeleteUser_SoftDeletes_YouAndTheLastAdminCannotBeDeleted()
        {
            IRRUserManager m = Bootstrap(NewDatabase("ur_delete"));
            // Answering Yes confirms the delete prompt, so only the library's own rules can stop a
            // delete.
            var ui = new Ui { Answer = DialogResult.Yes };
            Assert.True(Save(ui, "1", "Ann", "a", 1));
            Assert.True(Save(ui, "2", "Bob", "b", 0));
            Assert.NotNull(m.Login("1", "a"));
            int ann = m.Select().Single(u => u.Number == "1").ID;
            int bob = m.Select().Single(u => u.Number == "2").ID;

            // The logged-on user is refused before any prompt appears.
            Assert.False(ui.Run(() => new Users().Delete(ann)));
            Assert.Equal("You can not delete yourself if you are currently logged in.", ui.Messages.Last());

            Assert.True(ui.Run(() => new Users().Delete(bob)));
            Assert.Equal("Do you wish to delete this record?", ui.Messages.Last());
            // The deleted user disappears from Select and can no longer log on.
            Assert.Equal(new[] { "1" }, m.Select().Select(u => u.Number));
            Assert.Null(m.Login("2", "b"));

            Session.Create().LoggedUserId = 0;   // another login: Ann is now the last administrator
            Assert.False(ui.Run(() => new Users().Delete(ann)));
            Assert.StartsWith("This is the last user with Administrator rights.", ui.Messages.Last());
        }

        [Fact]
        public void ImportUsers_FromTheHostsCashiers()
        {
            // The host copy brings the store's cashier table, which the import turns into users.
            IRRUserManager m = Bootstrap(NewDatabase("ur_import", host: true));
            var ui = new Ui();
            Assert.True(Save(ui, "100", "Ann", "a", 1));
            using (var c = _f.Open("ur_import"))
                Assert.True(Session.Create().Command.SelectChkImportUsers(c));

            Assert.True(ui.Run(() => new Users().ImportUsers()));
            Assert.Equal("1 User/s have been imported.", ui.Messages.Last());
            IRRUserEntry cashier = m.Select().Single(u => u.Name == "Test Cashier");
            Assert.Equal("1", cashier.Number);
            Assert.False(cashier.IsAdmin);
            using (var c = _f.Open("ur_import"))
                Assert.False(Session.Create().Command.SelectChkImportUsers(c));
        }

        [Fact]
        public void Roles_SaveLoadList_NameUniqueAndOneRightRequired()
        {
            Bootstrap(NewDatabase("ur_roles"));
            var ui = new Ui();
            // Privileges are bit flags: 2 | 8 is 10, so below SetPrivilege(8, 10) finds the bit
            // set and SetPrivilege(4, 10) does not.
            var role = new Roles { RoleName = "Clerk", Privileges = 2 | 8 };
            Assert.True(ui.Run(() => role.Save()));
            Assert.False(ui.Run(() => new Roles { RoleName = "Clerk", Privileges = 2 }.Save()));
            Assert.False(ui.Run(() => new Roles { RoleName = "Manager", Privileges = 0 }.Save()));
            // The second message's leading space is part of the expected text.
            Assert.Equal(new[] { "Privilege role must be unique", " At least one User Right must be selected." }, ui.Messages);

            var list = new System.Data.DataSet();
            using (var c = new SqlConnection(_f.ConnectionString("ur_roles")))
                Session.Create().Database.FillListDataSet(list, Session.Create().Command.SelectAllUserRoles(c, 0), new[] { "ListTable" });
            var row = list.Tables["ListTable"].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Clerk", row["RoleName"]);

            var loaded = new Roles();
            Assert.True(loaded.Load(Convert.ToInt32(row["ID"])));
            Assert.Equal("Clerk", loaded.RoleName);
            Assert.True(loaded.SetPrivilege(8, loaded.Privileges));
            Assert.False(loaded.SetPrivilege(4, loaded.Privileges));
        }

        [Fact]
        public void UsersList_ShowsTheUsers_AddThroughTheCard()
        {
            IRRUserManager m = Bootstrap(NewDatabase("ur_ui"));
            Assert.True(Save(new Ui(), "1", "Ann", "a", 1));
            Assert.NotNull(m.Login("1", "a"));
            Session.Create().UIResult = 0;   // as after the restart that the first save asks for
            var counts = new System.Collections.Generic.List<int>();
            string names = null;
            // The list handler reads the row count, clicks Add, which opens the details form whose
            // handler fills and saves user 2, and then reads the count again, so 1 then 2 are
            // expected. Exit closes the list so that ShowUI returns.
            var ui = new Ui()
                .On<frmUserList>(f =>
                {
                    var grid = (UltraGrid)f.Controls.Find("ultraGrid", true)[0];
                    counts.Add(grid.Rows.Count);
                    Tool(f, "Add").PerformClick();
                    counts.Add(grid.Rows.Count);
                    // The grid's private View is the DataGridView behind it, read here for the
                    // formatted names.
                    var view = (DataGridView)typeof(UltraGrid).GetField("View", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid);
                    names = string.Join(",", view.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].FormattedValue));
                    Tool(f, "Exit").PerformClick();
                })
                .On<frmUserDetails>(f =>
                {
                    f.Controls.Find("txtNumber", true)[0].Text = "2";
                    f.Controls.Find("txtName", true)[0].Text = "Bob";
                    f.Controls.Find("txtPassword", true)[0].Text = "b";
                    Tool(f, "SAVE1").PerformClick();
                });
            ui.Run(() => { m.ShowUI("", 0); return true; });
            Assert.Equal(new[] { 1, 2 }, counts);
            Assert.Equal("Ann,Bob", names);
            Assert.Empty(ui.Messages);
            Assert.NotNull(m.Login("2", "b"));
        }

        [Fact]
        public void CashierMapping_UserPickedFromTheListIsSavedOnTheCashier()
        {
            IRRUserManager m = Bootstrap(NewDatabase("ur_cashier", host: true));
            Assert.True(Save(new Ui(), "100", "Ann", "a", 1));
            Assert.NotNull(m.Login("100", "a"));
            Session.Create().UIResult = 0;   // as after the restart that the first save asks for
            using (var c = _f.Open("ur_cashier"))   // the cashiers saved once before, with no user
                new SqlCommand("INSERT INTO RR_LoginAlias (Type, ID, SID, LoginID) SELECT 1, ID, '', 0 FROM Cashier", c).ExecuteNonQuery();
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var ui = new Ui()
                .On<frmRMSCashierMapping>(f =>
                {
                    var grid = (UltraGrid)f.Controls.Find("ultraGrid", true)[0];
                    // The first grid row is expected to be the cashier with the lowest ID, the one
                    // the final query reads. Its cell 4 button opens the user picker, whose
                    // handler picks user 100 by a double-click; KeySave then stores that user's ID
                    // as LoginID.
                    grid.ActiveRow = grid.Rows[0];
                    f.GetType().GetMethod("CellButtonClicked", flags).Invoke(f, new object[] { new CellEventArgs(grid.Rows[0].Cells[4]) });
                    Tool(f, "KeySave").PerformClick();
                    Tool(f, "Exit").PerformClick();
                })
                .On<frmRRUserDetails>(f =>
                {
                    var grid = (UltraGrid)f.Controls.Find("ultraGrid", true)[0];
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Number"].Value == "100");
                    f.GetType().GetMethod("RowDoubleClicked", flags).Invoke(f, null);   // a double-click on Ann's row
                });
            ui.Run(() => m.ShowCashier());
            Assert.Empty(ui.Messages);
            Assert.Equal(m.Select().Single().ID, Scalar("ur_cashier", "SELECT LoginID FROM RR_LoginAlias WHERE ID = (SELECT MIN(ID) FROM Cashier)"));
        }

        /// <summary>
        /// Searches the form's own ToolStrips, then nested ones, and takes the first item with the
        /// given Name; First throws if none matches.
        /// </summary>
        private static ToolStripItem Tool(Control form, string key) =>
            form.Controls.OfType<ToolStrip>().Concat(Descendants(form).OfType<ToolStrip>())
                .SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == key);

        /// <summary>
        /// Lists every nested control depth-first, each control before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
    }
}
