/*
 * Tests the record framework end to end against a SQL Server database that each test creates
 * afresh. NewContext writes an empty database file, creates the system tables over a short-lived
 * connection and returns a context on that database. Each test logs on as admin (id 0) to set up
 * data, and AddRole inserts roles through boRole. The tests then check logon privileges, the
 * record edit cycle with validation and uniqueness, cached lookup dictionaries, application data,
 * per-login settings and per-application login roles.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using Tests.SqlServer;
using Xunit;

namespace Tests.BO
{
    /// <summary>
    /// The 003 framework jobs on the SQL Server stand-in: logon, record edit through bo/bor/ao,
    /// lists and dictionaries, app data, login settings and login roles. Each test uses its own
    /// database.
    /// </summary>
    public class BusinessObjectTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _f;
        public BusinessObjectTests(SqlServerFixture f) { _f = f; }

        private BoTestContext NewContext(string db)
        {
            // an empty database file, as the stand-in's --create switch leaves it
            File.WriteAllBytes(Path.Combine(_f.DataFolder, db + ".db"), new byte[0]);
            // This connection only creates the tables and is disposed at once; the context opens
            // its own through the connection string.
            using (var c = _f.Open(db))
                BoTestContext.CreateSystemTables(c);
            return new BoTestContext(_f.ConnectionString(db));
        }

        /// <summary>
        /// Inserts a role named "Role " plus its code and returns the ID the database assigned,
        /// which the record holds once Update has run.
        /// </summary>
        private static int AddRole(BoTestContext ctx, int appid, string code, string privileges)
        {
            var bo = new boRole(ctx);
            borRole bor = bo.Init(appid);
            bor.Code = code;
            bor.Name = "Role " + code;
            bor.Privileges = privileges;
            bo.Update(bor);
            return bor.ID;
        }

        [Fact]
        public void LogonLoadsTheUsersRolesAndProbesTheirPrivileges()
        {
            BoTestContext ctx = NewContext("BoLogon");
            ctx.Logon(0, null, null, true);
            int role = AddRole(ctx, 7, "CASH", "10-20.5");
            // Posts the login-to-role row straight through the proxy, assigning the new role to
            // login 5 in application 7.
            ctx.Proxy.Post(ctx, typeof(aoSysLoginRole), new[] { new dorSysLoginRole { LoginID = 5, AppID = 7, RoleID = role } }, null, null);

            // A second Logon, as non-admin user 5, builds a new access manager that loads that
            // login's roles.
            ctx.Logon(5, "U5", "User Five", false);

            Assert.Equal(5, ctx.Access.UserID);
            Assert.True(ctx.Access.Probe(7, "10.3"));   // under the "10" branch
            Assert.True(ctx.Access.Probe(7, "20.5"));
            // "20.5" in the privilege string grants only that item, so its sibling "20.6" is
            // refused.
            Assert.False(ctx.Access.Probe(7, "20.6"));
            Assert.False(ctx.Access.Probe(8, "10"));    // no role in application 8
        }

        [Fact]
        public void RecordIsEditedValidatedAndSavedThroughItsBusinessObject()
        {
            BoTestContext ctx = NewContext("BoRecord");
            ctx.Logon(0, null, null, true);
            // The factory gives the same kind of boRole that AddRole creates directly.
            var bo = (boRole)ObjectFactory.GetObject(typeof(boRole), ctx);
            int id = AddRole(ctx, 7, "MGR", "00");

            borRole bor = bo.Edit(id, 7);
            // A freshly loaded record has no changes; a successful Update clears them again.
            Assert.False(bor.HasChanges());
            bor.Privileges = "30";
            Assert.True(bo.Update(bor));
            Assert.False(bor.HasChanges());
            Assert.Equal("30", bo.Edit(id, 7).Privileges);

            // The saved record can be edited again, and an empty Code is stopped by validation
            // before the database is touched.
            bor.Code = "";
            Assert.Throws<ValidationException>(() => bo.Update(bor));

            borRole dup = bo.Init(7);
            dup.Code = "MGR";
            dup.Name = "Again";
            Assert.Throws<DatabaseException>(() => bo.Update(dup));   // code unique per application
            // The same code in a different application saves, so uniqueness holds only within an
            // application.
            borRole other = bo.Init(8);
            other.Code = "MGR";
            other.Name = "Other app";
            Assert.True(bo.Update(other));

            // After Delete, Edit finds no row and returns null.
            Assert.True(bo.Delete(bo.Edit(id, 7)));
            Assert.Null(bo.Edit(id, 7));
        }

        [Fact]
        public void LookupDictionaryAndTitlesComeFromTheServer()
        {
            BoTestContext ctx = NewContext("BoLookup");
            ctx.Logon(0, null, null, true);
            int cash = AddRole(ctx, 7, "CASH", "10");
            AddRole(ctx, 7, "MGR", "00");
            AddRole(ctx, 9, "ADM", "00");
            // Registering the name is what lets GetTitles("AppRole") answer below; an unregistered
            // name gives null.
            ctx.Dictionary.Register("AppRole", typeof(loSysAppRole));

            loSysAppRole roles = ctx.Dictionary.Get<loSysAppRole>();
            // Get keeps the loaded dictionary, so a second call returns the same instance.
            Assert.Same(roles, ctx.Dictionary.Get<loSysAppRole>());
            Assert.Equal("CASH", roles[cash].Code);
            Assert.Null(roles[cash + 100]);
            // Select(7, false) lists only application 7's roles, led by an entry with an empty
            // code.
            Assert.Equal(new[] { "", "CASH", "MGR" }, roles.Select(7, false).Select(r => r.Code));
            // Find matches the code without regard to case within one application, and returns the
            // same object the indexer does.
            Assert.Same(roles[cash], roles.Find(7, "cash"));
            Assert.Null(roles.Find(9, "CASH"));
            Assert.Equal(3, ctx.Dictionary.GetTitles("AppRole").Length);
            Assert.Null(ctx.Dictionary.GetTitles("Nothing"));
        }

        [Fact]
        public void AppDataIsStoredAndReadBack()
        {
            BoTestContext ctx = NewContext("BoAppData");
            ctx.Logon(0, null, null, true);
            var bo = new boSysAppData(ctx);
            // Before anything is stored, both the entry and the module list read as null.
            Assert.Null(bo.Get(901000001));
            Assert.Null(boSysApplication.GetModules(ctx));

            bo.Update(901000001, new recSysAppData("SMTP") { Data = "<smtp/>" });
            bo.Update(901000001, new recSysAppData("Second", 1) { Data = "x" });
            // A record built without a number is entry 0, so this replaces "SMTP" while entry 1
            // stays; List then yields numbers 0 and 1.
            bo.Update(901000001, new recSysAppData("SMTP2") { Data = "<smtp2/>" });   // overwrites entry 0
            Assert.Equal("SMTP2", bo.Get(901000001).Text);
            Assert.Equal(new byte[] { 0, 1 }, bo.List(901000001).Select(r => r.Number));

            boSysAppData.Update(ctx, boSysApplication.KEY_MODULES, new recSysAppData("Modules") { Data = "100;120" });
            // The module entry's data "100;120" is split into the integers 100 and 120.
            Assert.Equal(new[] { 100, 120 }, boSysApplication.GetModules(ctx));
        }

        [Fact]
        public void LoginSettingsAreStoredPerLoginAndDeleted()
        {
            BoTestContext ctx = NewContext("BoLoginData");
            ctx.Logon(0, null, null, true);
            // as 006 FormSettings posts them: key "UserID:FormID", Type 2 settings, Type 3 layouts
            ctx.Proxy.Post(null, typeof(aoSysLoginData), new recSysLoginData { Type = 2, Data = "<s/>" }, "7:120", null);
            ctx.Proxy.Post(null, typeof(aoSysLoginData), new recSysLoginData { Type = 3, Number = 0, Data = "<l0/>" }, "7:120", null);
            ctx.Proxy.Post(null, typeof(aoSysLoginData), new recSysLoginData { Type = 3, Number = 0, Data = "<l1/>" }, "8:120", null);

            // Selecting by key "7:120" returns only login 7's rows for form 120, the settings row
            // first and then the layout.
            var rows = (recSysLoginData[])ctx.Proxy.Select(null, typeof(aoSysLoginData), null, null, "7:120", null);
            Assert.Equal(new[] { "<s/>", "<l0/>" }, rows.Select(r => r.Data));

            // "D" as the last argument deletes the Type 2 row for this key; the layout row
            // remains.
            ctx.Proxy.Post(null, typeof(aoSysLoginData), new recSysLoginData { Type = 2 }, "7:120", "D");
            rows = (recSysLoginData[])ctx.Proxy.Select(null, typeof(aoSysLoginData), null, null, "7:120", null);
            Assert.Equal(new[] { "<l0/>" }, rows.Select(r => r.Data));
        }

        [Fact]
        public void LoginRolesAreEditedAndSaved()
        {
            BoTestContext ctx = NewContext("BoLoginRole");
            ctx.Logon(0, null, null, true);
            int cash = AddRole(ctx, 7, "CASH", "10");
            AddRole(ctx, 9, "ADM", "00");
            var bo = new boSysLoginRole(ctx);
            // Init builds one list item per login, each holding one role slot per application in
            // the order given: POS first, then Admin.
            bo.Init(new[] { new recSysAppRole(7, "POS"), new recSysAppRole(9, "Admin") },
                    new[] { new recSysLoginRole(5, "U5", "User Five") });

            boaSysLoginRole login = (boaSysLoginRole)bo.List[0];
            borSysLoginRole pos = login.Roles[0];
            Assert.Equal("POS", pos.Name);
            // A slot with no stored role reads as an empty code.
            Assert.Equal("", pos.RoleCode);

            // The lowercase code resolves to the CASH role, and RoleName comes from that role's
            // name as AddRole set it.
            pos.RoleCode = "cash";
            Assert.Equal("Role CASH", pos.RoleName);
            pos.Update();
            // Application 9's slot refuses a code that exists only in application 7, and an
            // unknown RoleID is refused too.
            Assert.Throws<ValidationException>(() => login.Roles[1].RoleCode = "CASH");   // a role of another application
            Assert.Throws<ValidationException>(() => pos.RoleID = cash + 100);

            // Load(0) rereads the stored rows, showing that Update saved the role ID.
            bo.Load(0);
            Assert.Equal(cash, ((boaSysLoginRole)bo.List[0]).Roles[0].RoleID);

            ((boaSysLoginRole)bo.List[0]).Roles[0].RoleCode = "";
            ((boaSysLoginRole)bo.List[0]).Roles[0].Update();
            // Clearing the code and saving deletes the login's stored row, so selecting by login 5
            // finds nothing.
            Assert.Empty((dorSysLoginRole[])ctx.Proxy.Select(ctx, typeof(aoSysLoginRole), null, null, ParamEncoder.EncodeKey(5), null));

            // A stored row whose role is no longer in the dictionary reads as no role.
            ctx.Proxy.Post(ctx, typeof(aoSysLoginRole), new[] { new dorSysLoginRole { LoginID = 5, AppID = 9, RoleID = cash + 100 } }, null, null);
            bo.Load(0);
            // The row for application 9 points at an ID absent from the dictionary, so its code
            // reads as empty and its name as null.
            Assert.Equal("", ((boaSysLoginRole)bo.List[0]).Roles[1].RoleCode);
            Assert.Null(((boaSysLoginRole)bo.List[0]).Roles[1].RoleName);
        }
    }
}
