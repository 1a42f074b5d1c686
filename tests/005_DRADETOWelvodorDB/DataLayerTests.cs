/*
 * Tests the data layer against a SQL Server database: transaction scopes, paged list selects, the
 * data objects for roles, login roles and application data, server helpers and the reader wrapper.
 * Db copies a template database file under a new name for each test and creates the system tables
 * in it, so tests never share rows. Cmd and P build parameterised commands on that database. Most
 * tests write through a scope, commit or leave it, and then read back through the default scope to
 * see what the transaction left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using Tests.BO;
using Tests.SqlServer;
using Xunit;

namespace Tests.DB
{
    /// <summary>
    /// The data layer's jobs against the SQL Server stand-in; each test works on its own copy of the host database,
    /// with the framework's system tables created as the module database scripts create them.
    /// </summary>
    public class DataLayerTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _f;
        public DataLayerTests(SqlServerFixture f) { _f = f; }

        private SqlDatabase Db(string name)
        {
            // The copy overwrites any file left by an earlier run. The connection is opened only
            // long enough to create the system tables and is disposed before the SqlDatabase opens
            // its own.
            File.Copy(Path.Combine(_f.DataFolder, "Store.db"), Path.Combine(_f.DataFolder, name + ".db"), true);
            using (var c = _f.Open(name))
                BoTestContext.CreateSystemTables(c);
            return new SqlDatabase(_f.ConnectionString(name));
        }

        private static SqlCommand Cmd(SqlDatabase db, string sql, params SqlParamValue[] ps)
        {
            SqlCommand cmd = db.GetSqlStringCommand(sql);
            // Each parameter goes through the database's AddParameter, in order, so names and
            // types follow its rules.
            foreach (var p in ps) db.AddParameter(cmd, p);
            return cmd;
        }

        private static SqlParamValue P(string name, object value) { return new SqlParamValue(name, value); }

        // ---- Job: a scope runs reader, scalar and non-query commands with parameters in one transaction

        [Fact]
        public void ScopeRunsCommandsInOneTransactionThatCommits()
        {
            SqlDatabase db = Db("ScopeCommit");
            using (SqlDatabaseScope scope = db.CreateScope(true))
            {
                Assert.Equal(1, scope.ExecuteNonQuery(Cmd(db, "INSERT INTO RR_AppData (ID, Number, Text) VALUES (@ID, 0, @Text)", P("ID", 5), P("Text", "five"))));
                // a nested scope on the same thread joins the open transaction and sees its row
                using (SqlDatabaseScope inner = db.CreateScope(true))
                {
                    Assert.Same(scope, inner);
                    Assert.Equal("five", inner.ExecuteScalar(Cmd(db, "SELECT Text FROM RR_AppData WHERE ID = @ID", P("ID", 5))));
                    // Both levels commit here, so the row written before the nested scope is still
                    // present once the outer scope closes.
                    inner.Commit();
                }
                using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(Cmd(db, "SELECT ID, Text, Data FROM RR_AppData WHERE Number = @N", P("N", 0)))))
                {
                    Assert.True(dr.Read());
                    Assert.Equal(5, dr.GetInt32("ID"));
                    // The Data column is null for this row, so GetNullString returns null rather
                    // than an empty string.
                    Assert.Null(dr.GetNullString("Data"));
                    Assert.False(dr.Read());
                }
                scope.Commit();
            }
            // This read runs outside any scope after disposal, so it only finds the row if the
            // commit held.
            Assert.Equal("five", db.ExecuteScalar(Cmd(db, "SELECT Text FROM RR_AppData WHERE ID = @ID", P("ID", 5))));
        }

        [Fact]
        public void ScopeDisposedWithoutCommitRollsBack()
        {
            SqlDatabase db = Db("ScopeRollback");
            // Disposing this scope without calling Commit rolls the insert back.
            using (SqlDatabaseScope scope = db.CreateScope(true))
                scope.ExecuteNonQuery(Cmd(db, "INSERT INTO RR_AppData (ID, Number, Text) VALUES (6, 0, N'six')"));
            // an inner level that does not commit keeps the outer commit from committing
            using (SqlDatabaseScope scope = db.CreateScope(true))
            {
                scope.ExecuteNonQuery(Cmd(db, "INSERT INTO RR_AppData (ID, Number, Text) VALUES (7, 0, N'seven')"));
                // The inner level is disposed without a commit, so the outer Commit leaves the
                // level at 1 and commits nothing. The count of zero afterwards shows that both
                // inserts were rolled back.
                using (db.CreateScope(true)) { }
                scope.Commit();
                Assert.Equal(1, scope.TransactionLevel);
            }
            Assert.Equal(0, db.ExecuteScalar(CommandType.Text, "SELECT COUNT(*) FROM RR_AppData"));
        }

        // ---- Job: a filtered, sorted, paged select for a table schema

        /// <summary>Items whose code order differs from their ID order: codes A1..A6 inserted as A6, A2, A5, A1, A4, A3.</summary>
        private static SqlDatabase Items(SqlDatabase db)
        {
            // Only A5 gets a price below 1, which the price filters in the tests below rely on to
            // drop it.
            foreach (string code in new[] { "A6", "A2", "A5", "A1", "A4", "A3" })
                db.ExecuteNonQuery(Cmd(db, "INSERT INTO Item (ItemLookupCode, Description, Price, Cost) VALUES (@C, @D, @P, 0)",
                    P("C", code), P("D", "Item " + code), P("P", code == "A5" ? 0.5m : 2m)));
            return db;
        }

        private static rrTable ItemTable()
        {
            rrTable t = new rrTable("Item", "Items", "ID", "ItemLookupCode");
            t.AddColumn(new rrTableColumn("ItemLookupCode", "Code", rrTableColumnType.Text));
            t.AddColumn(new rrTableColumn("Description", "Description", rrTableColumnType.Char));
            t.AddColumn(new rrTableColumn("Price", "Price", rrTableColumnType.Currency));
            return t;
        }

        private static List<string> Codes(ISqlDatabaseScope scope, SqlCommand cmd)
        {
            var list = new List<string>();
            using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd)))
                while (dr.Read()) list.Add(dr.GetString("ItemLookupCode"));
            return list;
        }

        [Fact]
        public void ListSelectIsFilteredSortedAndPaged()
        {
            SqlDatabase db = Items(Db("Paging"));
            // The system filter keeps codes that start with A and the user filter keeps prices
            // above 1, which leaves A1, A2, A3, A4 and A6. Two to a page, that makes three pages:
            // A1 A2 | A3 A4 | A6.
            var view = new rrTableView(ItemTable()) { MaxRecords = 2 };
            rrFilterConditions sys = view.CreateFilters();
            sys.AddFilter("ItemLookupCode", rrFilterComparisionOperator.StartsWith, "A");
            view.CopySystemFilters(sys);
            rrFilterConditions user = view.CreateFilters();
            user.AddFilter("Price", rrFilterComparisionOperator.GreaterThan, 1m);
            view.CopyFilters(user);
            var select = new rrSelectQuery("A.ID, A.ItemLookupCode, A.Price");

            var builder = new TableSelectBuilder(db.DefaultScope, view.Query, 0);
            int pages, page;
            // Asking for page -1 with no code gives rows A3 and A4, the second of the pages A1 A2
            // | A3 A4 | A6.
            Assert.True(builder.BuildPaging(select, -1, null, out pages, out page));
            Assert.Equal(new[] { "A3", "A4" }, Codes(db.DefaultScope, builder.Command));
            Assert.Equal(3, builder.CountPages(select, 2));

            // the page holding a code, as a list positioned on a record asks for it
            Assert.True(builder.BuildPaging(select, 0, "A6", out pages, out page));
            // A6 is the fifth matching code, so with two to a page it sits on page 2, alone.
            Assert.Equal(2, page);
            Assert.Equal(new[] { "A6" }, Codes(db.DefaultScope, builder.Command));
        }

        [Fact]
        public void FindPageCountsTheCodesPosition()
        {
            SqlDatabase db = Items(Db("FindPage"));
            // No price filter applies here, so all six A codes take part, A5 included.
            var query = new rrTableQuery("Item", "ID", "ItemLookupCode") { MaxRecords = 2 };
            var select = new rrSelectQuery("A.ID, A.ItemLookupCode") { Filter = "A.ItemLookupCode LIKE 'A%'" };
            var builder = new TableSelectBuilder(db.DefaultScope, query, true);
            // A1..A6 two to a page: the last of a page stays on it, the first code is on page 0
            Assert.Equal(1, builder.FindPage(select, "A4"));
            // A1 is first, so it is on page 0; A5 is fifth, so it is on page 2.
            Assert.Equal(0, builder.FindPage(select, "A1"));
            Assert.Equal(2, builder.FindPage(select, "A5"));
            // descending: A6 A5 | A4 A3 | A2 A1; nothing at or above a code past the end
            select.Order = "A.ItemLookupCode DESC";
            Assert.Equal(0, builder.FindPage(select, "A5"));
            Assert.Equal(2, builder.FindPage(select, "A1"));
            Assert.Equal(-1, builder.FindPage(select, "B"));
        }

        // ---- Job: insert, update with concurrency check and delete a record

        [Fact]
        public void RoleIsInsertedUpdatedWithConcurrencyAndDeleted()
        {
            SqlDatabase db = Db("Roles");
            var dao = new doSysAppRole();
            // RecState Added makes Update insert the role. The insert fills in the new ID and an
            // 8-byte row version.
            var role = new dorSysAppRole { Code = "MGR", Name = "Manager", AppID = 3, Options = 1, Privileges = "P1", RecState = DataRecState.Added };
            using (SqlDatabaseScope scope = db.CreateScope(true))
            {
                dao.Update(scope, role);
                scope.Commit();
            }
            Assert.True(role.ID > 0);
            Assert.Equal(8, role.TimeStamp.Length);

            dorSysAppRole stale = dao.Get(db.DefaultScope, role.ID, 3);
            Assert.Equal("Manager", stale.Name);
            // Get also matches the application, so the same ID asked for under application 4 is
            // not found.
            Assert.Null(dao.Get(db.DefaultScope, role.ID, 4));

            role.Name = "Store manager";
            role.RecState = DataRecState.Modified;
            byte[] before = role.TimeStamp;
            // RecState Modified makes Update write the change and take the new row version into
            // the record.
            dao.Update(db.DefaultScope, role);
            Assert.NotEqual(before, role.TimeStamp);

            // a copy read before the change no longer matches the row version
            stale.Name = "Other";
            stale.RecState = DataRecState.Modified;
            // The stale copy still holds the old row version, so its update fails with
            // DatabaseException and the stored name keeps the newer value.
            Assert.Throws<DatabaseException>(() => dao.Update(db.DefaultScope, stale));
            Assert.Equal("Store manager", doSysAppRole.Select(db.DefaultScope, role.ID)[0].Name);

            dao.Delete(db.DefaultScope, role);
            // Passing 0 to Select lists every role, so the empty result shows that the delete
            // removed the only one.
            Assert.Empty(doSysAppRole.Select(db.DefaultScope, 0));
        }

        [Fact]
        public void RolesListInApplicationAndCodeOrder()
        {
            SqlDatabase db = Db("RoleList");
            var dao = new doSysAppRole();
            foreach (var r in new[] { (2, "B"), (1, "Z"), (2, "A") })
                dao.Update(db.DefaultScope, new dorSysAppRole { AppID = r.Item1, Code = r.Item2, Name = r.Item2, RecState = DataRecState.Detached });
            dorSysAppRole[] list = doSysAppRole.Select(db.DefaultScope, 0);
            // Roles come in application order and then code order within an application, so the
            // order is Z (application 1), then A and B (application 2). Privileges that were never
            // set read back as null.
            Assert.Equal(new[] { "Z", "A", "B" }, Array.ConvertAll(list, r => r.Code));
            Assert.Null(list[0].Privileges);
        }

        // ---- Job: the framework's own tables (application data, login roles)

        [Fact]
        public void AppDataIsWrittenReadAndDeleted()
        {
            SqlDatabase db = Db("AppData");
            SqlDatabaseScope scope = db.DefaultScope;
            // Update writes entry 0 of the given number. The second call replaces its text and
            // clears its data, which ReadData then returns as an empty string.
            doSysAppData.Update(scope, 901000001, "smtp.local", "<xml/>");
            doSysAppData.Update(scope, 901000001, "smtp2.local", null);
            Assert.Equal("smtp2.local", doSysAppData.Read(scope, 901000001));
            Assert.Equal("", doSysAppData.ReadData(scope, 901000001));
            Assert.Equal("smtp2.local", doSysAppData.ReadSafe(scope, 901000001));

            var dao = new doSysAppData();
            // Insert adds entry 2 beside entry 0, and GetList returns the entries in number order.
            dao.Insert(scope, 901000001, new recSysAppData("second", 2) { Data = "D2" });
            recSysAppData[] list = dao.GetList(scope, 901000001);
            Assert.Equal(new byte[] { 0, 2 }, Array.ConvertAll(list, r => r.Number));
            Assert.Equal("D2", list[1].Data);
            Assert.Equal("smtp2.local", dao.Get(scope, 901000001).Text);

            // an empty text and data removes entry 0 only
            doSysAppData.Update(scope, 901000001, "", null);
            Assert.Null(dao.Get(scope, 901000001));
            Assert.Single(dao.GetList(scope, 901000001));
            // This removes entry 2, the last one left after entry 0 was deleted.
            dao.Delete(scope, 901000001, list[1]);
            Assert.Empty(dao.GetList(scope, 901000001));
        }

        [Fact]
        public void AppDataReadSafeOnADatabaseWithoutTheTable()
        {
            File.Copy(Path.Combine(_f.DataFolder, "Store.db"), Path.Combine(_f.DataFolder, "NoAppData.db"), true);
            var db = new SqlDatabase(_f.ConnectionString("NoAppData"));
            // On a database without the table, ReadSafe returns an empty string, while Read lets
            // the SqlException through.
            Assert.Equal("", doSysAppData.ReadSafe(db.DefaultScope, 1));
            Assert.Throws<SqlException>(() => doSysAppData.Read(db.DefaultScope, 1));
        }

        [Fact]
        public void LoginRolesAreKeptOnePerLoginAndApplication()
        {
            SqlDatabase db = Db("LoginRole");
            var dao = new doSysLoginRole();
            using (SqlDatabaseScope scope = db.CreateScope(true))
            {
                // A second role for the same login and application replaces the first. Login 10
                // ends up with role 6 only, and the table holds two rows in all.
                dao.Insert(scope, new dorSysLoginRole { LoginID = 10, AppID = 1, RoleID = 5 });
                dao.Insert(scope, new dorSysLoginRole { LoginID = 10, AppID = 1, RoleID = 6 });
                dao.Insert(scope, new dorSysLoginRole { LoginID = 11, AppID = 1, RoleID = 5 });
                scope.Commit();
            }
            dorSysLoginRole[] mine = doSysLoginRole.Select(db.DefaultScope, 10);
            Assert.Single(mine);
            Assert.Equal(6, mine[0].RoleID);
            Assert.Equal(2, doSysLoginRole.Select(db.DefaultScope, 0).Length);
            dao.Delete(db.DefaultScope, mine[0]);
            Assert.Empty(doSysLoginRole.Select(db.DefaultScope, 10));
        }

        [Fact]
        public void RoleDeleteRemovesItsLoginRoles()
        {
            SqlDatabase db = Db("RoleDelete");
            var role = new dorSysAppRole { Code = "R", Name = "R", AppID = 1, RecState = DataRecState.Added };
            new doSysAppRole().Update(db.DefaultScope, role);
            new doSysLoginRole().Insert(db.DefaultScope, new dorSysLoginRole { LoginID = 1, AppID = 1, RoleID = role.ID });
            // a copy read before a change deletes nothing, its login roles included
            dorSysAppRole stale = new doSysAppRole().Get(db.DefaultScope, role.ID, 1);
            role.Name = "R2";
            role.RecState = DataRecState.Modified;
            new doSysAppRole().Update(db.DefaultScope, role);
            // Deleting the stale copy fails on the row version and leaves the login role in place.
            // Deleting the current copy then removes the role together with its login roles.
            Assert.Throws<DatabaseException>(() => new doSysAppRole().Delete(db.DefaultScope, stale));
            Assert.Single(doSysLoginRole.Select(db.DefaultScope, 0));
            new doSysAppRole().Delete(db.DefaultScope, role);
            Assert.Empty(doSysLoginRole.Select(db.DefaultScope, 0));
        }

        [Fact]
        public void ServerDateAndVersionComeFromTheServer()
        {
            SqlDatabase db = Db("Server");
            // The server date must lie within five minutes of the local clock.
            Assert.True(Math.Abs((doSysInformation.GetCurrentDate(db.DefaultScope) - DateTime.Now).TotalMinutes) < 5);
            Assert.True(db.SQL2005);
            Assert.True(Helper.TableExists(db.DefaultScope, "RR_AppData"));
            Assert.False(Helper.TableExists(db.DefaultScope, "HQConfiguration"));
            // An address on port 1 with a two-second timeout must make CheckConnection return
            // false rather than throw.
            Assert.False(Helper.CheckConnection("Data Source=127.0.0.1,1;Initial Catalog=X;User ID=sa;Password=x;Connect Timeout=2"));
        }

        [Fact]
        public void GroupedFiltersRunAndPagesNeedACap()
        {
            SqlDatabase db = Items(Db("Grouped"));
            var view = new rrTableView(ItemTable());
            rrFilterConditions f = view.CreateFilters();
            f.AddFilter("ItemLookupCode", rrFilterComparisionOperator.Equals, "A1");
            // The second filter is or-ed with the first, and the price filter applies to both: A1
            // passes, A5 fails on price.
            f.AddFilter("ItemLookupCode", rrFilterComparisionOperator.Equals, "A5", null, true, false);
            f.AddFilter("Price", rrFilterComparisionOperator.GreaterThan, 1m);
            view.CopyFilters(f);
            var select = new rrSelectQuery("A.ID, A.ItemLookupCode");
            var builder = new TableSelectBuilder(db.DefaultScope, view.Query, 0);
            int pages, page;
            Assert.True(builder.BuildPaging(select, 0, null, out pages, out page));
            Assert.Equal(new[] { "A1" }, Codes(db.DefaultScope, builder.Command));
            Assert.Equal(1, pages);
            // without a row cap there are no pages past the first, nor a page to find
            Assert.False(builder.BuildPaging(select, -2, null, out pages, out page));
            Assert.False(builder.BuildPaging(select, 0, "A1", out pages, out page));
            Assert.Equal(0, builder.CountPages(select, 1));
        }

        [Fact]
        public void ReaderRefusesNullValuesAndUnknownColumns()
        {
            SqlDatabase db = Db("Reader");
            using (var dr = new SmartDataReader(db.ExecuteReader(CommandType.Text, "SELECT NULL AS Data, 1 AS ID")))
            {
                Assert.True(dr.Read());
                // GetValue throws on a null column just as GetInt32 does on an unknown name.
                // GetString turns the null into an empty string, and GetNullInt32 returns null.
                Assert.Throws<Exception>(() => dr.GetValue("Data"));
                Assert.Equal("", dr.GetString("Data"));
                Assert.Throws<Exception>(() => dr.GetInt32("Nothing"));
                Assert.Null(dr.GetNullInt32("Data"));
                Assert.Equal(1, dr.GetInt32("ID"));
            }
        }
    }
}
