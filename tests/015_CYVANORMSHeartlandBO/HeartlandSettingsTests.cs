/*
 * Checks the configuration business object on the database made by the BO tests' context helper.
 * One instance edits and saves values, and a fresh instance on the same context loads them back.
 * Saving with an empty port is refused, and item codes resolve to item names and IDs. Each test
 * uses a database name of its own.
 */
using System;
using CYVANO.RMS.Heartland.BO;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using Tests.BO;
using Tests.SqlServer;
using Xunit;

namespace Tests.HeartlandBO
{
    /// <summary>The module's settings as 016's configuration screen edits them, on the SQL Server stand-in.</summary>
    public class HeartlandSettingsTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _f;
        public HeartlandSettingsTests(SqlServerFixture f) { _f = f; }

        [Fact]
        public void ModuleSettingsAreSavedAsXmlAndPortIsRequired()
        {
            BoTestContext ctx = HeartlandBoTests.NewContext(_f, "HbSettings");
            // ObjectFactory creates the object bound to ctx, and Load runs first so it holds the
            // stored values before they are edited.
            var bo = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            bo.Load();
            bo.RecordLog = true;
            bo.RecordLogUpTo = new DateTime(2030, 1, 31);
            bo.FSNNumber = "1234567";
            bo.Port = "";
            // An empty port makes Save throw; the values set above are then kept with the valid
            // port on the next Save.
            Assert.ThrowsAny<Exception>(() => bo.Save());
            bo.Port = "8080";
            bo.Save();

            var again = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            again.Load();
            Assert.Equal("8080", again.Port);
            Assert.True(again.RecordLog);
            Assert.Equal(new DateTime(2030, 1, 31), again.RecordLogUpTo);
            Assert.Equal("1234567", again.FSNNumber);
            // The same port is also read through the helper's settings tree, so the saved form is
            // what that reader parses.
            Assert.Equal("8080", new ContexHelper(ctx).HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.Port);
        }

        [Fact]
        public void ItemAndGiftItemAreChosenByTheirCodes()
        {
            BoTestContext ctx = HeartlandBoTests.NewContext(_f, "HbSettingsItem");
            var db = new SqlDatabase(_f.ConnectionString("HbSettingsItem"));
            // Two items of type 7 are added; the object finds them by lookup code to fill in
            // ItemName and GiftItemName.
            db.DefaultScope.ExecuteNonQuery(db.GetSqlStringCommand(
                "INSERT INTO Item (ItemLookupCode, Description, ItemType, LastUpdated, DateCreated) VALUES (N'TIP-1', N'Tip', 7, GETDATE(), GETDATE()), (N'GC-1', N'Gift card', 7, GETDATE(), GETDATE())"));
            var bo = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            bo.Load();
            bo.Port = "8080";
            bo.ItemCode = "TIP-1";
            bo.GiftItemCode = "GC-1";
            Assert.Equal("Tip", bo.ItemName);
            Assert.Equal("Gift card", bo.GiftItemName);
            bo.Save();

            var again = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            again.Load();
            Assert.Equal("TIP-1", again.ItemCode);
            Assert.Equal("GC-1", again.GiftItemCode);
            // Clearing the gift item code sets GiftItemID to 0 at once, without a save.
            again.GiftItemCode = "";
            Assert.Equal(0, again.GiftItemID);
        }
    }
}
