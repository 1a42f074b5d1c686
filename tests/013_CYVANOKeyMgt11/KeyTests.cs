/*
 * Checks the licence key validation in CYVANO.KeyMgt11 against the fixture's host database,
 * asserting the reason code that Validate reports at each stage. Each test first sets up the
 * RR_AppKey state it needs with raw SQL on a fresh connection, then calls Validate. The tests work
 * on the shared database rather than on copies, so each one drops or recreates the table itself.
 */
using System;
using System.Data.SqlClient;
using CYVANO.KeyMgt11;
using Tests.SqlServer;
using Xunit;

namespace Tests.KeyMgt11
{
    /// <summary>013's licence key check on the SQL Server stand-in's host database; no key ever validates.</summary>
    public class KeyTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _f;
        public KeyTests(SqlServerFixture f) { _f = f; }

        private void Run(string sql)
        {
            using (var c = _f.Open())
                new SqlCommand(sql, c).ExecuteNonQuery();
        }

        private bool Validate(Key key, out int reason)
        {
            // Validate takes its results by ref, so they are initialised here, and only the reason
            // is handed back to the tests.
            DateTime expire = DateTime.MinValue;
            byte version = 0, options = 0;
            reason = 0;
            return key.Validate(_f.ConnectionString(), ref expire, ref version, ref options, ref reason);
        }

        /// <summary>
        /// The drop runs only after sysobjects confirms the table exists, so the statement does
        /// nothing when there is no table.
        /// </summary>
        private void DropKeyTable() =>
            Run("if exists (select * from dbo.sysobjects where id = object_id('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1) drop table RR_AppKey");

        [Fact]
        public void Validate_RefusesADatabaseWithoutKey()
        {
            DropKeyTable();
            Assert.False(Validate(new Key { SoftwareID = 7, SoftwareKey = "SOFTWARE-KEY" }, out int reason));
            Assert.Equal(3, reason);     // no RR_AppKey table
        }

        [Fact]
        public void Validate_RefusesAMadeUpKey()
        {
            var key = new Key { SoftwareID = 7, SoftwareKey = "SOFTWARE-KEY" };
            DropKeyTable();
            // A table with the expected columns but no rows moves the failure on to the missing
            // serial.
            Run("CREATE TABLE [dbo].[RR_AppKey] ([ID] [int] NOT NULL, [Code] [nvarchar](255) NOT NULL CONSTRAINT [DF_RR_AppKey_Key] DEFAULT (''), " +
                "[Version] [real] NOT NULL DEFAULT ((0)), [ExtData] [ntext] NULL, CONSTRAINT [PK_RR_AppKey] PRIMARY KEY CLUSTERED ([ID] ASC))");
            Assert.False(Validate(key, out int reason));
            Assert.Equal(4, reason);     // no serial for this software

            Run("INSERT INTO RR_AppKey (ID, Code, Version) VALUES (7, 'MADE-UP-KEY-0001', 1)");
            Assert.False(Validate(key, out reason));
            Assert.Equal(6, reason);     // refused, and no sealed store data to retry with
        }

        [Fact]
        public void Validate_RefusesWithoutSoftwareKey()
        {
            // No table is set up here, and a Key with only SoftwareID set is refused with reason
            // 1.
            Assert.False(Validate(new Key { SoftwareID = 7 }, out int reason));
            Assert.Equal(1, reason);
        }
    }
}
