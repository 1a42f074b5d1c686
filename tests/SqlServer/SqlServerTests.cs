using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Tests.SqlServer
{
    /// <summary>The SQL Server stand-in as System.Data.SqlClient sees it, with statements in the shapes the project sends.</summary>
    public class SqlServerTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _f;
        public SqlServerTests(SqlServerFixture f) { _f = f; }

        // 012 doRMSOffline.CreateTableDradeToRole, as sent
        private const string CreateRole = " if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_AppRole]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
            " CREATE TABLE [dbo].[RR_AppRole]( [ID] [int] IDENTITY(1,1) NOT NULL, [DBTimeStamp] [timestamp] NULL, [AppID] [int] NOT NULL, " +
            " [Code] [nvarchar](20) NOT NULL, [Name] [nvarchar](50) NOT NULL CONSTRAINT [DF_RR_AppRole_Name]  DEFAULT (''), " +
            " [Inactive] [bit] NOT NULL CONSTRAINT [DF_RR_AppRole_Inactive]  DEFAULT ((0)), [Options] [int] NOT NULL CONSTRAINT [DF_RR_AppRole_Options]  DEFAULT ((0)), " +
            " [Privileges] [ntext] NULL, [Rules] [ntext] NULL, CONSTRAINT [PK_RR_AppRole] PRIMARY KEY CLUSTERED  ( [ID] ASC ) ON [PRIMARY], " +
            " CONSTRAINT [IX_RR_AppRole] UNIQUE NONCLUSTERED  ( [AppID] ASC, [Code] ASC ) ON [PRIMARY] ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

        private static SqlCommand Cmd(SqlConnection c, string sql, SqlTransaction tx = null, params (string, object)[] ps)
        {
            var cmd = new SqlCommand(sql, c, tx);
            foreach (var p in ps) cmd.Parameters.AddWithValue(p.Item1, p.Item2 ?? DBNull.Value);
            return cmd;
        }

        private (int id, byte[] ts) InsertRole(SqlConnection c, SqlTransaction tx, string code)
        {
            Cmd(c, CreateRole, tx).ExecuteNonQuery();
            // 005 doSysAppRole insert: INSERT then SELECT of the new identity and rowversion in one batch
            using (var r = Cmd(c, "INSERT INTO RR_AppRole (Code, Name, Inactive, Options, AppID, [Privileges], Rules) VALUES (@Code, @Name, @Inactive, @Options, @AppID, @Privileges, @Rules);" +
                "SELECT ID, DBTimeStamp FROM RR_AppRole WHERE (ID = SCOPE_IDENTITY())", tx,
                ("@Code", code), ("@Name", "Role " + code), ("@Inactive", false), ("@Options", 3), ("@AppID", 7), ("@Privileges", "P"), ("@Rules", null)).ExecuteReader())
            {
                Assert.True(r.Read());
                var ts = new byte[8];
                Assert.Equal(8, r.GetBytes(1, 0, ts, 0, 8));
                return (r.GetInt32(0), ts);
            }
        }

        [Fact]
        public void HostDatabaseOpensWithTypedConfiguration()
        {
            using (var c = _f.Open())
            {
                // 005 Helper.TableExists: the store database has Configuration and no HQConfiguration
                const string exists = "Select ID from sysobjects where id = object_id(N'{0}') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
                Assert.NotNull(Cmd(c, string.Format(exists, "Configuration")).ExecuteScalar());
                Assert.Null(Cmd(c, string.Format(exists, "HQConfiguration")).ExecuteScalar());
                using (var r = Cmd(c, "SELECT TOP 1 StoreName, TaxSystem, LastUpdated, Options FROM Configuration").ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("Test Store", r.GetString(0));
                    Assert.Equal(0, r.GetInt32(1));
                    Assert.True(r.GetDateTime(2) > DateTime.Now.AddDays(-1));
                }
                using (var r = Cmd(c, "SELECT Price, Quantity, Taxable, BarcodeFormat, ItemType FROM Item WHERE ItemLookupCode = @Code", null, ("@Code", "1001")).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(9.99m, r.GetDecimal(0));
                    Assert.Equal(0.0, r.GetDouble(1));
                    Assert.True(r.GetBoolean(2));
                    Assert.Equal((byte)0, r.GetByte(3));
                    Assert.Equal((short)0, r.GetInt16(4));
                }
                var version = new Version(Convert.ToString(Cmd(c, "SELECT SERVERPROPERTY('productversion')").ExecuteScalar()));
                Assert.True(version.Major > 8);
                Assert.IsType<DateTime>(Cmd(c, "SELECT GETDATE()").ExecuteScalar());
            }
        }

        [Fact]
        public void UpdateChecksRowVersionAndCountsBeforeTheSelect()
        {
            using (var c = _f.Open())
            {
                var (id, ts) = InsertRole(c, null, "UPD");
                const string update = "UPDATE RR_AppRole SET Code = @Code, Name = @Name WHERE (ID = @ID) AND (DBTimeStamp = @TimeStamp); SELECT DBTimeStamp FROM RR_AppRole WHERE (ID = @ID)";
                var cmd = Cmd(c, update, null, ("@Code", "UPD"), ("@Name", "changed"), ("@ID", id));
                cmd.Parameters.Add("@TimeStamp", SqlDbType.Timestamp).Value = ts;
                byte[] newTs;
                using (var r = cmd.ExecuteReader())
                {
                    Assert.Equal(1, r.RecordsAffected);
                    Assert.True(r.Read());
                    newTs = (byte[])r[0];
                }
                Assert.NotEqual(ts, newTs);
                using (var r = cmd.ExecuteReader()) Assert.Equal(0, r.RecordsAffected);   // stale rowversion: someone else changed it
                Assert.Equal("changed", Cmd(c, "SELECT Name FROM RR_AppRole WHERE ID = @ID", null, ("@ID", id)).ExecuteScalar());
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRowAndCommittedKeepsIt()
        {
            using (var c = _f.Open())
            {
                Cmd(c, CreateRole).ExecuteNonQuery();
                var tx = c.BeginTransaction(IsolationLevel.ReadCommitted);
                InsertRole(c, tx, "RB");
                tx.Rollback();
                tx = c.BeginTransaction(IsolationLevel.ReadCommitted);
                InsertRole(c, tx, "CM");
                tx.Commit();
                Assert.Equal(0, Cmd(c, "SELECT COUNT(*) FROM RR_AppRole WHERE Code = N'RB'").ExecuteScalar());
                Assert.Equal(1, Cmd(c, "SELECT COUNT(*) FROM RR_AppRole WHERE Code = N'CM'").ExecuteScalar());
            }
        }

        [Fact]
        public void IfExistsUpsertUpdatesOrInserts()
        {
            using (var c = _f.Open())
            {
                Cmd(c, "if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[RR_AppData]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                    "Create Table RR_AppData ( [ID] [int] NOT NULL, [Number] [tinyint] NOT NULL, [Text] [nvarchar](50) NOT NULL, [Data] [ntext] NULL, " +
                    "CONSTRAINT [PK_RR_AppData] PRIMARY KEY CLUSTERED ( [ID] ASC, [Number] ASC ) ON [PRIMARY] ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]").ExecuteNonQuery();
                // 005 doSysAppData.Write
                const string upsert = "if exists (SELECT * FROM RR_AppData WHERE (ID = @ID) AND (Number = 0)) UPDATE RR_AppData SET Text = @Text, Data = @Data WHERE (ID = @ID) AND (Number = 0) " +
                    "else INSERT INTO RR_AppData (ID, Number, Text, Data) VALUES (@ID, 0, @Text, @Data) ";
                Assert.Equal(1, Cmd(c, upsert, null, ("@ID", 951000002), ("@Text", "first"), ("@Data", "a")).ExecuteNonQuery());
                Assert.Equal(1, Cmd(c, upsert, null, ("@ID", 951000002), ("@Text", "second"), ("@Data", "b")).ExecuteNonQuery());
                Assert.Equal(1, Cmd(c, "SELECT COUNT(*) FROM RR_AppData WHERE ID = 951000002").ExecuteScalar());
                // 005 doSysAppData.ReadSafe on a table that is not there
                Assert.Equal(DBNull.Value, Cmd(c, "if exists (Select * from sysobjects where id = object_id(N'RR_NoSuch') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                    "SELECT Text FROM RR_NoSuch WHERE (ID = @ID) AND (Number = 0) else SELECT NULL", null, ("@ID", 1)).ExecuteScalar());
            }
        }

        [Fact]
        public void PagingWithTopRowNumberAndRowCount()
        {
            using (var c = _f.Open())
            {
                for (int i = 0; i < 5; i++)
                    Cmd(c, "INSERT INTO Tender (Code, Description) VALUES (@Code, @D)", null, ("@Code", "PG" + i), ("@D", "Page " + i)).ExecuteNonQuery();
                // 005 TableSelectBuilder page 1 of size 2 (rows 3 and 4 in code order)
                var page = Cmd(c, "SELECT A.Code FROM Tender AS A INNER JOIN (SELECT [ID] FROM (SELECT TOP 4 A.[ID], ROW_NUMBER() OVER( ORDER BY A.Code ) AS RowNum " +
                    "FROM Tender AS A WHERE (A.Code LIKE @f1)) AS B WHERE ((RowNum - 1) / 2) = 1) AS C ON A.[ID] = C.[ID] ORDER BY A.Code", null, ("@f1", "PG%"));
                using (var r = page.ExecuteReader())
                {
                    Assert.True(r.Read()); Assert.Equal("PG2", r.GetString(0));
                    Assert.True(r.Read()); Assert.Equal("PG3", r.GetString(0));
                    Assert.False(r.Read());
                }
                // 005 TableSelectBuilder.FindPage: the position of a code through a variable
                Assert.Equal(4, Cmd(c, "DECLARE @Page Int SELECT @Page = RowNum + 1 FROM (SELECT ROW_NUMBER() OVER ( ORDER BY A.Code ) as RowNum FROM Tender AS A " +
                    "WHERE (A.Code < @PG) AND (A.Code LIKE 'PG%') ) AS B SELECT @Page", null, ("@PG", "PG3")).ExecuteScalar());
                // SET ROWCOUNT limits the select and is reset in the same batch
                using (var r = Cmd(c, "SET ROWCOUNT 2 ; SELECT A.Code FROM Tender AS A WHERE A.Code LIKE 'PG%' ORDER BY A.Code DESC; SET ROWCOUNT 0").ExecuteReader())
                {
                    Assert.True(r.Read()); Assert.Equal("PG4", r.GetString(0));
                    Assert.True(r.Read()); Assert.False(r.Read());
                }
                Assert.Equal(5, Cmd(c, "SELECT COUNT(*) FROM Tender WITH (NOLOCK) WHERE Code LIKE N'pg%'").ExecuteScalar());   // no case, as the server's collation
            }
        }

        [Fact]
        public void DateOnlyCompareAndTempTables()
        {
            using (var c = _f.Open())
            {
                // TableQueryBuilder date filter: the stored time of day is cut off
                Assert.Equal(1, Cmd(c, "SELECT COUNT(*) FROM Item AS A WHERE Convert(DateTime, Convert(Char(10), A.[DateCreated], 112)) = @f1", null,
                    ("@f1", DateTime.Today)).ExecuteScalar());
                // 005 Helper.CreateTempTable twice on one connection: created, then truncated
                const string temp = "IF object_id('tempdb..#{0}') IS NOT NULL TRUNCATE TABLE #{0} ELSE CREATE TABLE #{0} ({1})";
                Cmd(c, string.Format(temp, "ids", "ID int NOT NULL")).ExecuteNonQuery();
                Cmd(c, "INSERT INTO #ids (ID) VALUES (1)").ExecuteNonQuery();
                Cmd(c, string.Format(temp, "ids", "ID int NOT NULL")).ExecuteNonQuery();
                Assert.Equal(0, Cmd(c, "SELECT COUNT(*) FROM #ids").ExecuteScalar());
                Cmd(c, "IF object_id('tempdb..#ids') IS NOT NULL DROP TABLE #ids").ExecuteNonQuery();
            }
        }

        [Fact]
        public void IndexesOfATableByFirstKeyColumnWithoutThePrimaryKey()
        {
            using (var c = _f.Open())
            {
                Cmd(c, CreateRole).ExecuteNonQuery();
                Cmd(c, "CREATE INDEX IX_RR_AppRole_Name ON RR_AppRole (Name, AppID)").ExecuteNonQuery();
                // 003 aoSysTableIndex, as sent (sp_executesql with @Table)
                var q = Cmd(c, "SELECT i.name, c.name FROM sys.indexes i " +
                    "INNER JOIN sys.index_columns ic ON ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.key_ordinal = 1 " +
                    "INNER JOIN sys.columns c ON c.object_id = ic.object_id AND c.column_id = ic.column_id " +
                    "WHERE i.object_id = OBJECT_ID(@Table) AND i.is_primary_key = 0 ORDER BY i.name", null, ("@Table", "RR_AppRole"));
                var seen = "";
                using (var r = q.ExecuteReader()) while (r.Read()) seen += r.GetString(0) + ":" + r.GetString(1) + " ";
                Assert.Equal("IX_RR_AppRole:AppID IX_RR_AppRole_Name:Name ", seen);
                Assert.Equal("PK_RR_AppRole", Cmd(c, "SELECT name FROM sys.indexes WHERE object_id = (SELECT id FROM sysobjects WHERE name = 'RR_AppRole') AND is_primary_key = 1").ExecuteScalar());
            }
        }

        [Fact]
        public void PreparedCommandRunsAgainWithNewValuesAndPasswordChangeIsTaken()
        {
            using (var c = _f.Open())
            {
                // 022 Configuration.IsColumnExists prepares its command: sp_prepexec, then sp_execute with the handle
                var cmd = Cmd(c, "SELECT A.name FROM syscolumns A WHERE A.id = OBJECT_ID(N'Item') AND A.name = @Column");
                cmd.Parameters.Add("@Column", SqlDbType.NVarChar, 128).Value = "Price";
                cmd.Prepare();
                using (var r = cmd.ExecuteReader()) { Assert.True(r.Read()); Assert.Equal("name", r.GetName(0)); }
                cmd.Parameters["@Column"].Value = "NoSuchColumn";
                Assert.Null(cmd.ExecuteScalar());
                // 002 DatabaseSecurity.ChangePassword
                Assert.Equal(-1, Cmd(c, "EXEC sp_password NULL, @password, @login", null, ("@password", "new"), ("@login", "sa")).ExecuteNonQuery());
            }
        }

        [Fact]
        public void ErrorsArriveAsSqlException()
        {
            using (var c = _f.Open())
            {
                var e = Assert.Throws<SqlException>(() => Cmd(c, "SELECT * FROM NoSuchTable").ExecuteReader().Dispose());
                Assert.Equal(208, e.Number);
                Assert.Contains("NoSuchTable", e.Message);
                Cmd(c, CreateRole).ExecuteNonQuery();
                InsertRole(c, null, "DUP");
                Assert.Throws<SqlException>(() => InsertRole(c, null, "DUP"));   // IX_RR_AppRole: AppID + Code unique
            }
            var login = Assert.Throws<SqlException>(() => _f.Open("NoSuchDatabase").Dispose());
            Assert.Equal(4060, login.Number);
        }
    }
}
