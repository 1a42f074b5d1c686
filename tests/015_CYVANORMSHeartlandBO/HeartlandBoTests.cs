/*
 * Drives the Heartland business objects against a freshly installed SQL Server database for each
 * test. NewContext installs the module schema under a given database name, then wraps that
 * database in a BoTestContext that carries a pre-3 retail host descriptor and is logged on. Each
 * test gets its business objects from ObjectFactory with that context. It writes through
 * Edit/Update or the data-object calls, then reads back through a second Edit, a Load or a raw
 * query, so every assertion checks what reached the database rather than what is held in memory.
 * Every test uses its own database name, so tests that share the fixture never see each other's
 * rows.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;
using CYVANO.RMS.Heartland.BO;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.BO;
using Tests.BO;
using Tests.HeartlandDB;
using Tests.SqlServer;
using Xunit;
using ContextBuilder = CYVANO.RMS.Heartland.BO.ContextBuilder;

namespace Tests.HeartlandBO
{
    /// <summary>
    /// The module's business objects as 016's screens use them, on the SQL Server stand-in.
    /// </summary>
    public class HeartlandBoTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// The fixture is shared by every test in the class; it gives one connection string for
        /// each database name.
        /// </summary>
        private readonly SqlServerFixture _f;
        public HeartlandBoTests(SqlServerFixture f) { _f = f; }

        /// <summary>
        /// The same name selects both the database HeartlandDbTests.Installed prepares and the
        /// connection string the context uses, so the two always point at one database; the
        /// settings tests reuse this method.
        /// </summary>
        internal static BoTestContext NewContext(SqlServerFixture f, string name)
        {
            SqlDatabase db = HeartlandDbTests.Installed(f, name);
            // The context reaches the database through its own connection string, not through the
            // SqlDatabase object above.
            var ctx = new BoTestContext(f.ConnectionString(name));
            // the host descriptor a retail session stores (schema before 3: cashiers in Cashier)
            ctx.Storage.Add((DescriptorRms)Activator.CreateInstance(typeof(DescriptorRms),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { false, "2.0" }, null));
            // The context is logged on before it is returned, so callers can create business
            // objects from it straight away.
            ctx.Logon(0, null, null, true);
            return ctx;
        }

        [Fact]
        public void LicenceLoadRefusesWithoutAValidKeyAndRegistersNothing()
        {
            // No licence key is written to the freshly installed database, so BuildModule must
            // throw, with a message that mentions the licence.
            BoTestContext ctx = NewContext(_f, "HbLicence");
            var ex = Assert.Throws<Exception>(() => new ContextBuilder().BuildModule(ctx));
            Assert.Contains("licence", ex.Message);
            // The refusal must leave nothing behind: no entry under the module's number in the
            // application's licence table, and the standard flag still off.
            Assert.False(ctx.Application.Licenses.ContainsKey(120));
            Assert.False(ContextBuilder.IsStandardEnable);
            // The descriptor can still be read after the failed load, and it reports 120, the same
            // key the licence table was checked under.
            Assert.Equal(120, ContextBuilder.GetDescriptor().Number);
        }

        [Fact]
        public void CardTypesAreListedEditedAndSaved()
        {
            BoTestContext ctx = NewContext(_f, "HbCard");
            // The Visa tender is inserted through a separate database object on the same
            // connection string, so the business object's first Edit already sees it.
            new SqlDatabase(_f.ConnectionString("HbCard")).DefaultScope.ExecuteNonQuery(
                new SqlDatabase(_f.ConnectionString("HbCard")).GetSqlStringCommand("INSERT INTO Tender (Code, Description) VALUES (N'VI', N'Visa')"));
            var bo = (boCardType)ObjectFactory.GetObject(typeof(boCardType), ctx);
            // The tender is edited in Normal mode and reread in Standard mode below, so the saved
            // values are checked across both modes.
            borCardTypeEdit bor = bo.Edit(0, borCardTypeEditMode.Normal);
            // tenders of the older schema without additional details: the seed's Cash and Visa, not its Credit Card (type 11)
            Assert.Equal(new[] { "Cash", "Visa" }, bor.CardTypes.Select(c => c.Description));
            borCardEdit visa = bor.CardTypes.Single(c => c.Description == "Visa");
            // A freshly loaded edit reports no changes; setting the three fields turns HasChanges
            // on, and Update turns it off again.
            Assert.False(bor.HasChanges());

            visa.CardType = TenderCardType.Credit;
            visa.ValidationMask = "4*";
            visa.SignCashLimit = 25;
            Assert.True(bor.HasChanges());
            bor.Update();
            Assert.False(bor.HasChanges());

            // A new Edit reads from the database, so these assertions see what Update wrote, not
            // the object that was edited.
            borCardEdit again = bo.Edit(0, borCardTypeEditMode.Standard).CardTypes.Single(c => c.Description == "Visa");
            Assert.Equal(TenderCardType.Credit, again.CardType);
            Assert.Equal(25m, again.SignCashLimit);
            // The mask read back must still accept the sample card number in
            // XMLDecoder.ValidateCard.
            Assert.True(XMLDecoder.ValidateCard("4111111111111111", again.ValidationMask));
        }

        [Fact]
        public void RegisterDevicesAreEditedAndSaved()
        {
            BoTestContext ctx = NewContext(_f, "HbDevice");
            var db = new SqlDatabase(_f.ConnectionString("HbDevice"));
            var bo = (boDevoiceCode)ObjectFactory.GetObject(typeof(boDevoiceCode), ctx);
            // The device is edited in Multiple mode and reread in Normal mode; the single device
            // row is the seed's register.
            borDevoiceCodeEdit bor = bo.Edit(0, borDevoiceCodeEditMode.Multiple);
            borDCodeEdit front = Assert.Single(bor.Device); // the seed's Register 1
            // The test expects NotUsed, once saved, to read back as Disabled.
            front.DeviceConnected = enumHeartlandDevice.NotUsed;
            front.ServerAddress = "127.0.0.1";
            bor.Update();

            borDCodeEdit saved = Assert.Single(bo.Edit(0, borDevoiceCodeEditMode.Normal).Device);
            Assert.Equal(enumHeartlandDevice.Disabled, saved.DeviceConnected);
            Assert.Equal("127.0.0.1", saved.ServerAddress);
            // a disabled device does not count against the licence's registers
            Assert.True(new doDeviceSettings().VerifyLicenseNumber(db.DefaultScope, 0));
        }

        [Fact]
        public void TokenTipAndReceiptListsShowTheirRows()
        {
            BoTestContext ctx = NewContext(_f, "HbLists");
            var db = new SqlDatabase(_f.ConnectionString("HbLists"));
            // InsertCustomerToken returns the new row's id, and UpdateIsDefaultToken marks that
            // token as the default; the list must then report IsDefault.
            int tokenId = doTokenList.InsertCustomerToken(db.DefaultScope, new Hashtable { { "CustomerID", 1 }, { "CardType", "VISA" },
                { "CardNumber", "************1111" }, { "TokenNumber", "TK1" }, { "ExpDate", DateTime.Today.AddYears(1) },
                { "TokenType", 0 }, { "CashierID", 1 }, { "StoreID", 1 } });
            doTokenList.UpdateIsDefaultToken(db.DefaultScope, tokenId);
            // The order for customer 1 and the auth-print row for transaction 1 are what the tip
            // list must show as its only row.
            db.DefaultScope.ExecuteNonQuery(db.GetSqlStringCommand("INSERT INTO [Order] (ReceiptNumber, CustomerID) VALUES (1, 1)"));
            new doAuthPrint().InsertIntoAuthPrint(db.DefaultScope, new Hashtable { { "TranNumber", 1 }, { "TranType", 1 }, { "CashierID", 1 }, { "SalesRepID", 0 } });

            var tokens = (boTokenList)ObjectFactory.GetObject(typeof(boTokenList), ctx);
            tokens.Load(0); // the first page, as the list screens load it
            borTokenList token = Assert.Single(tokens);
            // The token row has no name, so FirstName comes from seeded customer 1.
            Assert.Equal("Test", token.FirstName);
            Assert.True(token.IsDefault);

            var tips = (boTipTranList)ObjectFactory.GetObject(typeof(boTipTranList), ctx);
            tips.Load(0);
            borTipTranList tip = Assert.Single(tips);
            // Cashier id 1 is listed as cashier number "1", and a listed tip starts out not
            // selected for de-authorisation.
            Assert.Equal("1", tip.CashierNumber);
            Assert.False(tip.SelectToDeAuth);

            // WriteHistory fills the account history; the reprint list must then show exactly one
            // receipt, transaction 42, with a signature.
            HeartlandDbTests.WriteHistory(db);
            var receipts = (boReceiptReprintList)ObjectFactory.GetObject(typeof(boReceiptReprintList), ctx);
            receipts.Load(0);
            borReceiptReprintList receipt = Assert.Single(receipts);
            Assert.Equal(42, receipt.TransactionNumber);
            Assert.Equal("Yes", receipt.SignExist);
        }

        [Fact]
        public void OfflineDatabaseIsCreatedAndSynchronisedBothWays()
        {
            // The online database gets a card-type row with a rejected mask, which must arrive
            // unchanged on the offline side.
            SqlDatabase online = HeartlandDbTests.Installed(_f, "HbOnline");
            online.DefaultScope.ExecuteNonQuery(online.GetSqlStringCommand(
                "INSERT INTO RRHeartland_CardType (IsActive, TenderID, CardType, ValidationMask, RejectedMask) VALUES (1, 2, 1, N'4*', N'4000*')"));
            // An empty HbOffline.db file is written into the fixture's data folder before the
            // offline connection is made.
            File.WriteAllBytes(Path.Combine(_f.DataFolder, "HbOffline.db"), new byte[0]);
            SqlDatabaseScope off = new SqlDatabase(_f.ConnectionString("HbOffline")).DefaultScope;
            // the offline database's tables, as the POS command that checks the offline database makes them
            var ddl = new doRMSOffline();
            ddl.CreateTableDradeToData(off);
            ddl.CreateTableCardType(off);
            ddl.CreateTableRegisterSettings(off);
            ddl.CreateTableCustomerToken(off);
            ddl.CreateTableAccountHistory(off);
            ddl.CreateTableCustomerSign(off);
            ddl.CreateTableOfflineTransaction(off);
            // The RejectedMask column is added only when it is missing, so repeating these steps
            // does not add it twice.
            if (!ddl.IsColumnExists(off, "RejectedMask", "RRHeartland_CardType"))
                ddl.AddColumnRRHeartland_CardType(off);

            var sync = new ProcessRMSOffline();
            // The offline tables are truncated before the copy, so the card type arrives exactly
            // once rather than being appended to older rows.
            sync.TruncateOfflineTables(off);
            sync.UpdateDradeToData(online.DefaultScope, off);
            sync.UpdateCardType(online.DefaultScope, off);
            DataRow card = Assert.Single(off.Database.ExecuteDataSet(off.Database.GetSqlStringCommand("SELECT * FROM RRHeartland_CardType")).Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("4000*", card["RejectedMask"]);

            // a sale taken while the store database was away, then sent back
            int id = new doOfflineTransaction().InsertHeartland_OfflineTransaction(off, new Hashtable { { "Amount", 9.5 },
                { "TransactionRequest", "<r/>" }, { "RecallID", 3 }, { "IsCancel", 1 }, { "TokenID", 0 } });
            Assert.Equal(id, Convert.ToInt32(Assert.Single(new doOfflineTransaction().SelectOfflineTransaction(off).Tables[0].Rows.Cast<DataRow>())["ID"]));
            // Before the transfer, rows are waiting to be synced; afterwards
            // IsOfflineDataExisttoSync finds none, so UpdateDataFromOfflineOfflineTransaction also
            // clears the offline side.
            Assert.True(sync.IsOfflineDataExisttoSync(off));
            sync.UpdateDataFromOfflineOfflineTransaction(online.DefaultScope, off);
            Assert.False(sync.IsOfflineDataExisttoSync(off));
            // The row read on the online side keeps its recall id and cancel flag, so those values
            // are carried across unchanged.
            DataRow sent = Assert.Single(new doOfflineTransaction().SelectOfflineTransaction(online.DefaultScope).Tables[0].Rows.Cast<DataRow>());
            Assert.Equal(3, Convert.ToInt32(sent["RecallID"]));
            Assert.Equal(1, Convert.ToInt32(sent["IsCancel"]));
        }
    }
}
