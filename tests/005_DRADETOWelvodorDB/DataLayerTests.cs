using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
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
            File.Copy(Path.Combine(_f.DataFolder, "Store.db"), Path.Combine(_f.DataFolder, name + ".db"), true);
            var db = new SqlDatabase(_f.ConnectionString(name));
            foreach (string sql in new[] {
                "CREATE TABLE RR_AppRole ([ID] [int] IDENTITY(1,1) NOT NULL, [DBTimeStamp] [timestamp] NULL, [AppID] [int] NOT NULL, [Code] [nvarchar](20) NOT NULL, " +
                    "[Name] [nvarchar](50) NOT NULL DEFAULT (''), [Inactive] [bit] NOT NULL DEFAULT ((0)), [Options] [int] NOT NULL DEFAULT ((0)), [Privileges] [ntext] NULL, [Rules] [ntext] NULL, " +
                    "CONSTRAINT [PK_RR_AppRole] PRIMARY KEY CLUSTERED ([ID] ASC))",
                "CREATE TABLE RR_LoginRole ([LoginID] [int] NOT NULL, [AppID] [int] NOT NULL, [RoleID] [int] NOT NULL, CONSTRAINT [PK_RR_LoginRole] PRIMARY KEY CLUSTERED ([LoginID] ASC, [AppID] ASC))",
                "CREATE TABLE RR_AppData ([ID] [int] NOT NULL, [Number] [tinyint] NOT NULL, [Text] [nvarchar](50) NOT NULL, [Data] [ntext] NULL, " +
                    "CONSTRAINT [PK_RR_AppData] PRIMARY KEY CLUSTERED ([ID] ASC, [Number] ASC))" })
                db.ExecuteNonQuery(CommandType.Text, sql);
            return db;
        }

        private static SqlCommand Cmd(SqlDatabase db, string sql, params SqlParamValue[] ps)
        {
            SqlCommand cmd = db.GetSqlStringCommand(sql);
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
                    inner.Commit();
                }
                using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(Cmd(db, "SELECT ID, Text, Data FROM RR_AppData WHERE Number = @N", P("N", 0)))))
                {
                    Assert.True(dr.Read());
                    Assert.Equal(5, dr.GetInt32("ID"));
                    Assert.Null(dr.GetNullString("Data"));
                    Assert.False(dr.Read());
                }
                scope.Commit();
            }
            Assert.Equal("five", db.ExecuteScalar(Cmd(db, "SELECT Text FROM RR_AppData WHERE ID = @ID", P("ID", 5))));
        }

        [Fact]
        public void ScopeDisposedWithoutCommitRollsBack()
        {
            SqlDatabase db = Db("ScopeRollback");
            using (SqlDatabaseScope scope = db.CreateScope(true))
                scope.ExecuteNonQuery(Cmd(db, "INSERT INTO RR_AppData (ID, Number, Text) VALUES (6, 0, N'six')"));
            // an inner level that does not commit keeps the outer commit from committing
            using (SqlDatabaseScope scope = db.CreateScope(true))
            {
                scope.ExecuteNonQuery(Cmd(db, "INSERT INTO RR_AppData (ID, Number, Text) VALUES (7, 0, N'seven')"));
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
            Assert.True(builder.BuildPaging(select, -1, null, out pages, out page));
            Assert.Equal(new[] { "A3", "A4" }, Codes(db.DefaultScope, builder.Command));
            Assert.Equal(3, builder.CountPages(select, 2));

            // the page holding a code, as a list positioned on a record asks for it
            Assert.True(builder.BuildPaging(select, 0, "A6", out pages, out page));
            Assert.Equal(2, page);
            Assert.Equal(new[] { "A6" }, Codes(db.DefaultScope, builder.Command));
        }

        [Fact]
        public void FindPageCountsTheCodesPosition()
        {
            SqlDatabase db = Items(Db("FindPage"));
            var query = new rrTableQuery("Item", "ID", "ItemLookupCode") { MaxRecords = 2 };
            var select = new rrSelectQuery("A.ID, A.ItemLookupCode") { Filter = "A.ItemLookupCode LIKE 'A%'" };
            var builder = new TableSelectBuilder(db.DefaultScope, query, true);
            // A1..A6 two to a page: the last of a page stays on it, the first code is on page 0
            Assert.Equal(1, builder.FindPage(select, "A4"));
            Assert.Equal(0, builder.FindPage(select, "A1"));
            Assert.Equal(2, builder.FindPage(select, "A5"));
            // descending: A6 A5 | A4 A3 | A2 A1; nothing at or above a code past the end
            select.Order = "A.ItemLookupCode DESC";
            Assert.Equal(0, builder.FindPage(select, "A5"));
            Assert.Equal(2, builder.FindPage(select, "A1"));
            Assert.Equal(-1, builder.FindPage(select, "B"));
        }
    }
}
