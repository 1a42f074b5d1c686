using System;
using System.Data.SqlClient;
using Xunit;

namespace Tests.SqlServer
{
    /// <summary>The catalog and built-ins the key check (013 Key / 024 DotNetKey), 022 and 012's reports read from the stand-in.</summary>
    public class SqlServerCatalogTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _f;
        public SqlServerCatalogTests(SqlServerFixture f) { _f = f; }

        private static object Scalar(SqlConnection c, string sql) => new SqlCommand(sql, c).ExecuteScalar();

        [Fact]
        public void KeyTableHasCreationDatesAndNamedConstraintsUntilDropped()
        {
            using (var c = _f.Open())
            {
                // 024 DotNetKey.InitStore, as sent
                new SqlCommand("if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1) " +
                    "CREATE TABLE [dbo].[RR_AppKey] ( [ID] [int] NOT NULL, [Code] [nvarchar](255) NOT NULL CONSTRAINT [DF_RR_AppKey_Key] DEFAULT (''), " +
                    "[Version] [real] NOT NULL CONSTRAINT [DF_RR_AppKey_Version] DEFAULT ((0)), [ExtData] [ntext] NULL, CONSTRAINT [PK_RR_AppKey] PRIMARY KEY CLUSTERED ([ID] ASC) ) ", c).ExecuteNonQuery();
                // 013 Key.GetDatabase
                DateTime created;
                using (var r = new SqlCommand("SELECT * from dbo.sysobjects where ID = OBJECT_ID('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    created = r.GetDateTime(r.GetOrdinal("crdate"));
                    Assert.True(Math.Abs((DateTime.Now - created).TotalMinutes) < 5);
                }
                using (var r = new SqlCommand("SELECT DB_ID() AS DBID, DB_NAME() AS DBNAME, HOST_ID() AS HOSTID, HOST_NAME() AS HOSTNAME", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("Store", r.GetString(r.GetOrdinal("DBNAME")));
                    Assert.Equal(Environment.MachineName, r.GetString(r.GetOrdinal("HOSTNAME")), StringComparer.OrdinalIgnoreCase);
                }
                Assert.Equal(Scalar(c, "SELECT DB_ID()"), Scalar(c, "SELECT database_id FROM sys.databases WHERE name = DB_NAME()"));
                var seen = "";
                using (var r = new SqlCommand("SELECT type, name, crdate from dbo.sysobjects where parent_obj = OBJECT_ID('[dbo].[RR_AppKey]') ORDER BY name", c).ExecuteReader())
                    while (r.Read())
                    {
                        seen += r.GetString(0).Trim() + ":" + r.GetString(1) + " ";
                        Assert.Equal(created, r.GetDateTime(2), TimeSpan.FromSeconds(5));
                    }
                Assert.Equal("D:DF_RR_AppKey_Key D:DF_RR_AppKey_Version K:PK_RR_AppKey ", seen);
                // 024 InsertOutlookRecords on failure: the table goes, and its constraints with it
                new SqlCommand("if exists (select * from dbo.sysobjects where id = object_id('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1) drop table RR_AppKey", c).ExecuteNonQuery();
                Assert.Equal(0, Scalar(c, "SELECT COUNT(*) FROM sysobjects WHERE name LIKE '%RR_AppKey%'"));
            }
        }

        [Fact]
        public void ColumnCheckAndHostFunctionOf022()
        {
            using (var c = _f.Open())
            {
                // 022 Configuration.IsColumnExists: the object name is built in the statement
                const string column = "SELECT * FROM [dbo].[syscolumns] WHERE name = {0} and ID = (Select ID from [dbo].[sysobjects] where [ID] = Object_ID(N'[dbo].[' + @TableName + N']' )) ";
                var has = new SqlCommand(string.Format(column, "'IsLocalStore'"), c);
                has.Parameters.AddWithValue("@TableName", "Store");
                using (var r = has.ExecuteReader()) Assert.True(r.Read());
                var hasNot = new SqlCommand(string.Format(column, "'IsLocalStore'"), c);
                hasNot.Parameters.AddWithValue("@TableName", "Item");
                using (var r = hasNot.ExecuteReader()) Assert.False(r.Read());
                // the host's function: the local store's ID
                Assert.Equal(Scalar(c, "SELECT ID FROM Store WHERE IsLocalStore = 1"), Scalar(c, "SELECT dbo.fnGetStoreID() As StoreId"));
            }
        }

        [Fact]
        public void ReportShapesOf012()
        {
            using (var c = _f.Open())
            {
                // doAccountHistory.GetAllTenderTypes: FOR XML PATH joins the rows, STUFF cuts the leading ", "
                Assert.Equal("Cash, Credit Card", Scalar(c, "SELECT Stuff((SELECT N', ' + Description FROM Tender where Inactive = 0 AND Code IN ('CASH', 'CARD') FOR XML PATH(''),TYPE).value('text()[1]','nvarchar(max)'),1,2,N'') as TenderList"));
                // doTokenList: GetDate()-1 is a day earlier
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM Item WHERE DateCreated > GetDate()-1 AND ItemLookupCode = '1001'"));
                Assert.Equal(0, Scalar(c, "SELECT COUNT(*) FROM Item WHERE DateCreated < GetDate()-1 AND ItemLookupCode = '1001'"));
                // doAuthPrint work order: the nested-ON right join keeps an order line without tender history
                new SqlCommand("INSERT INTO [Order] (ReceiptNumber, Total) VALUES (77, 9.99); INSERT INTO OrderEntry (OrderID, ItemID) VALUES (SCOPE_IDENTITY(), 1)", c).ExecuteNonQuery();
                var q = new SqlCommand("SELECT Item.ItemLookupCode, isnull(Register.Number,0) AS Register FROM TenderEntry " +
                    " INNER JOIN OrderHistory ON TenderEntry.OrderHistoryID = OrderHistory.ID INNER JOIN  Batch ON OrderHistory.BatchID = Batch.ID " +
                    " INNER JOIN Register ON Batch.RegisterID = Register.ID RIGHT OUTER JOIN  Item INNER JOIN OrderEntry ON Item.ID = OrderEntry.ItemID INNER JOIN " +
                    " [Order] ON OrderEntry.OrderID = [Order].ID ON OrderHistory.OrderID = OrderEntry.OrderID WHERE ([Order].ReceiptNumber = 77)", c);
                using (var r = q.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("1001", r.GetString(0));
                    Assert.Equal(0, r.GetInt32(1));
                    Assert.False(r.Read());
                }
            }
        }
    }
}
