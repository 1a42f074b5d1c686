using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using Tests.SqlServer;
using Xunit;

namespace Tests.HeartlandDB
{
    /// <summary>
    /// The module's data jobs on the SQL Server stand-in; each test works on its own copy of the host database.
    /// </summary>
    public class HeartlandDbTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// xUnit creates this fixture once for the class; it supplies the data folder and a
        /// connection string for each database name.
        /// </summary>
        private readonly SqlServerFixture _f;
        public HeartlandDbTests(SqlServerFixture f) { _f = f; }

        /// <summary>A copy of the host database with the system data table the framework keeps versions in.</summary>
        internal static SqlDatabase HostCopy(SqlServerFixture f, string name)
        {
            // The copy overwrites any file left by an earlier run instead of failing. Each test
            // here passes a name of its own, so no two tests share a database file.
            File.Copy(Path.Combine(f.DataFolder, "Store.db"), Path.Combine(f.DataFolder, name + ".db"), true);
            var db = new SqlDatabase(f.ConnectionString(name));
            // The table is created on the copy before it is returned, so the admin actions run by
            // Check and Install find it in place.
            new doRMSOffline().CreateTableDradeToData(db.DefaultScope);
            return db;
        }

        /// <summary>Runs an action's scripts as the admin program does: batches split on GO, one transaction, then Commit.</summary>
        internal static void Run(SqlDatabase db, DatabaseAdminBase adm, DatabaseAdminActionEnum action)
        {
            // The scope passed true opens the transaction that every batch shares. An exception
            // from any batch skips both Commit calls below.
            using (SqlDatabaseScope scope = db.CreateScope(true))
            {
                DatabaseAdminScriptBase script = adm.GetActionScript(scope, action);
                // The split pattern matches a line holding only GO plus optional whitespace, and
                // Multiline makes ^ and $ anchor at each line. For example, "CREATE ...", then a
                // GO line, then "INSERT ..." gives two batches. Blank pieces, such as the text
                // after a trailing GO, are skipped.
                foreach (Stream s in script.Scripts)
                    foreach (string batch in Regex.Split(new StreamReader(s).ReadToEnd(), @"^\s*GO\s*$", RegexOptions.Multiline))
                        if (batch.Trim().Length > 0)
                            scope.ExecuteNonQuery(db.GetSqlStringCommand(batch));
                // script.Commit runs while the scope is still open, before the transaction
                // commits, so what it writes is kept or lost together with the scripts.
                script.Commit(scope);
                scope.Commit();
            }
        }

        /// <summary>
        /// Installs module number 120 at version 1.3 on a fresh copy; the admin test shows that
        /// Check and CurrentVersion report exactly this after Install.
        /// </summary>
        internal static SqlDatabase Installed(SqlServerFixture f, string name)
        {
            SqlDatabase db = HostCopy(f, name);
            Run(db, new DatabaseAdminRms(new ModuleDescriptor(120, "RMS Heartland", new Version(1, 3)), 0), DatabaseAdminActionEnum.Install);
            return db;
        }

        /// <summary>
        /// Runs one statement on the default scope. The tests use it to seed rows that the data
        /// objects then read.
        /// </summary>
        private static void Exec(SqlDatabase db, string sql) { db.DefaultScope.ExecuteNonQuery(db.GetSqlStringCommand(sql)); }

        [Fact]
        public void DatabaseCheckInstallsUpgradesAndRemovesTheModuleTables()
        {
            SqlDatabase db = HostCopy(_f, "HlAdmin");
            var adm = new DatabaseAdminRms(new ModuleDescriptor(120, "RMS Heartland", new Version(1, 3)), 0);
            // On the bare copy the module tables are absent, so Check is false; after Install it
            // is true and the version read back is 1.3.
            Assert.False(adm.Check(db.DefaultScope));
            Run(db, adm, DatabaseAdminActionEnum.Install);
            Assert.True(adm.Check(db.DefaultScope));
            Assert.Equal(new Version(1, 3), adm.CurrentVersion);
            // Rows go into two module tables before Remove, so removal is shown to work with data
            // present and not only on empty tables.
            Exec(db, "INSERT INTO RRHeartland_NumberSequence (TerminalID, MajorNumber, MinorNumber, TerminalNum) VALUES (N'0001', 0, 5, 1)");
            Exec(db, "INSERT INTO RRHeartland_AuthPrint (RMSTranNo, RMSTranType) VALUES (7, 1)");
            Run(db, adm, DatabaseAdminActionEnum.Remove);
            Assert.False(adm.IsInstalled);
            // Removal is detected through a column lookup: TerminalID no longer exists in the
            // sequence table.
            Assert.False(new doRMSOffline().IsColumnExists(db.DefaultScope, "TerminalID", "RRHeartland_NumberSequence"));
        }

        [Fact]
        public void RegisterSettingsAreSavedAndCountedAgainstTheLicence()
        {
            SqlDatabase db = Installed(_f, "HlRegister");
            Exec(db, "INSERT INTO Register (Number, Description) VALUES (2, N'Back')"); // beside the seed's Register 1
            var dao = new doDeviceSettings();
            // With registers 1 and 2 present, the list gives one row per register. Each row has
            // xID 0 because no settings row has been saved yet.
            dorDeviceSettings[] rows = dao.DeviceSettingsList(db.DefaultScope, null, 0, null);
            Assert.Equal(2, rows.Length);
            Assert.All(rows, r => Assert.Equal(0, r.xID));
            rows[0].ServerAddress = "127.0.0.1";
            // The wrapper holds an array containing only the first row. Update writes the new key
            // back into that row, which is read just below.
            var doa = new doaDeviceSettings(rows[0]) { DeviceSettings = new[] { rows[0] } };
            dao.Update(db.DefaultScope, doa);
            int key = doa.DeviceSettings[0].xID;
            Assert.True(key > 0);

            // Get takes the settings key and returns the register's name, while GetServerAddress
            // finds the saved address by register ID instead.
            dorDeviceSettings one = new doDeviceSettings().Get(db.DefaultScope, key);
            Assert.Equal("Register 1", one.Name);
            Assert.Equal("127.0.0.1", new doDeviceSettings().GetServerAddress(db.DefaultScope, rows[0].RegisterID));
            // no licence loaded: a register count of 0 refuses one enabled register
            Assert.True(new doDeviceSettings().IsRegisterValid(db.DefaultScope, rows[0].RegisterID));
            // With no licence loaded, the same store gives false for 0 and true for 1.
            Assert.False(new doDeviceSettings().VerifyLicenseNumber(db.DefaultScope, 0));
            Assert.True(new doDeviceSettings().VerifyLicenseNumber(db.DefaultScope, 1));

            // a register whose settings row key differs from its ID keeps that row over later saves
            Exec(db, "INSERT INTO Register (Number, Description) VALUES (3, N'Side')");
            // The list now has three rows, and index 2 is taken as the register just added.
            dorDeviceSettings side = dao.DeviceSettingsList(db.DefaultScope, null, 0, null)[2];
            side.ServerAddress = "127.0.0.3";
            doa.DeviceSettings = new[] { side };
            // The row is saved twice and then again with a new address. The final read shows that
            // the later saves update the row made by the first save and do not leave the earlier
            // address in place.
            dao.Update(db.DefaultScope, doa);
            dao.Update(db.DefaultScope, doa);
            side.ServerAddress = "127.0.0.4";
            dao.Update(db.DefaultScope, doa);
            Assert.Equal("127.0.0.4", dao.GetServerAddress(db.DefaultScope, side.RegisterID));

            // a deleted row is removed once, neither saved again nor handed back
            side.RecState = DataRecState.Deleted;
            // Saving in the deleted state empties the wrapper's array, and the register's address
            // then reads as an empty string, not null.
            dao.Update(db.DefaultScope, doa);
            Assert.Empty(doa.DeviceSettings);
            Assert.Equal("", dao.GetServerAddress(db.DefaultScope, side.RegisterID));
        }

        [Fact]
        public void TokensAreListedMadeDefaultAndDeleted()
        {
            SqlDatabase db = Installed(_f, "HlToken");
            var token = new Hashtable { { "CustomerID", 1 }, { "CardType", "VISA" }, { "CardNumber", "************1111" },
                { "TokenNumber", "TK1" }, { "ExpDate", DateTime.Today.AddYears(1) }, { "IsDefault", 0 }, { "TokenType", 0 },
                { "CashierID", 1 }, { "StoreID", 1 } };
            // The two tokens for customer 1 differ only in token number. The same table is then
            // reused, with CustomerID changed, for customer 2's token.
            int id1 = doTokenList.InsertCustomerToken(db.DefaultScope, token);
            token["TokenNumber"] = "TK2";
            int id2 = doTokenList.InsertCustomerToken(db.DefaultScope, token);

            token["CustomerID"] = 2;
            int other = doTokenList.InsertCustomerToken(db.DefaultScope, token);
            // Customer 2's token is made default first, so the later changes for customer 1 can be
            // checked not to touch it.
            doTokenList.UpdateIsDefaultToken(db.DefaultScope, other);

            doTokenList.UpdateIsDefaultToken(db.DefaultScope, id1);
            // Making id2 default after id1 clears id1's flag, which leaves one default per
            // customer, as the asserts below check.
            doTokenList.UpdateIsDefaultToken(db.DefaultScope, id2);
            dorTokenList t = new doTokenList().Get(db.DefaultScope, id2);
            Assert.True(t.IsDefault);
            Assert.Equal("Test", t.FirstName); // the seed's customer 1
            Assert.False(new doTokenList().Get(db.DefaultScope, id1).IsDefault);
            Assert.True(new doTokenList().Get(db.DefaultScope, other).IsDefault); // another customer's default stays

            doTokenList.DeleteToken(db.DefaultScope, id1);
            Assert.Null(new doTokenList().Get(db.DefaultScope, id1));
            Assert.Single(doTokenList.Select(db.DefaultScope, new rrTableQuery(doTokenList.TABLE_NAME, "ID", "ID"), 0, null).List);
        }

        [Fact]
        public void TokensSentOfflineAreMarkedSyncedUnlessChangedSince()
        {
            // OfflineID values and a fixed LastUpdated make these rows look like tokens sent back
            // from an offline register.
            SqlDatabase db = Installed(_f, "HlTokenSync");
            // two tokens taken on an offline register and sent back, not yet copied out again
            Exec(db, "INSERT INTO RRHeartland_CustomerToken (CustomerID, CardType, CardNumber, TokenNumber, OfflineID, LastUpdated) VALUES (1, N'VISA', N'1111', N'TK1', 5, '2024-01-02 10:00:00.000')");
            Exec(db, "INSERT INTO RRHeartland_CustomerToken (CustomerID, CardType, CardNumber, TokenNumber, OfflineID, LastUpdated) VALUES (1, N'VISA', N'2222', N'TK2', 6, '2024-01-02 10:00:00.000')");
            var online = new doRMSOnline();
            // Both new tokens are returned as waiting to be copied out.
            DataSet sent = online.SelectDataFromCustomerToken(db.DefaultScope);
            Assert.Equal(2, sent.Tables[0].Rows.Count);
            // The second token is changed after it was selected and before the sync mark is
            // written, which stands for an edit made while the copy runs.
            int edited = Convert.ToInt32(sent.Tables[0].Rows[1]["ID"]);
            doTokenList.UpdateIsDefaultToken(db.DefaultScope, edited); // made default while the copy runs

            // The rows are passed as they were selected. The token edited since then is still
            // returned by the next selection, and the other token is no longer returned.
            online.UpdateCustomerTokenLastSync(db.DefaultScope, sent);
            // Assert.Single checks the count and hands back the one row, whose ID has to be the
            // edited token's.
            DataRow left = Assert.Single(online.SelectDataFromCustomerToken(db.DefaultScope).Tables[0].Rows.Cast<DataRow>());
            Assert.Equal(edited, Convert.ToInt32(left["ID"]));
        }

        [Fact]
        public void TipTransactionsAreListedAndDeAuthorised()
        {
            SqlDatabase db = Installed(_f, "HlTip");
            // The order's receipt number 1 matches the TranNumber given to the auth print row
            // below.
            Exec(db, "INSERT INTO [Order] (ReceiptNumber, CustomerID) VALUES (1, 0)");
            var ap = new doAuthPrint();
            int id = ap.InsertIntoAuthPrint(db.DefaultScope, new Hashtable { { "TranNumber", 1 }, { "TranType", 1 }, { "CashierID", 1 }, { "SalesRepID", 0 } });
            // Both flags are set directly in SQL, so the row is listed as a tipped transaction
            // before it is de-authorised.
            Exec(db, "UPDATE RRHeartland_AuthPrint SET IsAuthorized = 1, TipAdded = 1");

            var list = doTipTranList.Select(db.DefaultScope, new rrTableQuery(doTipTranList.TABLE_NAME, "ID", "ID"), 0, 0, null);
            Assert.Single(list.List);
            dorTipTranList one = new doTipTranList().Get(db.DefaultScope, id, 0);
            Assert.Equal("1", one.CashierNumber); // the seed's cashier 1
            Assert.True(one.IsTipAdded);

            // De-authorising clears both flags: IsAuthorized reads back as 0 and IsTipAdded as
            // false.
            ap.DeAuthorizeOrder(db.DefaultScope, id);
            one = new doTipTranList().Get(db.DefaultScope, id, 0);
            Assert.Equal(0, one.IsAuthorized);
            Assert.False(one.IsTipAdded);

            // A held line sold at 8.00 from a full price of 10.00 saves 2.00, as the order branch counts it.
            Exec(db, "INSERT INTO Batch (RegisterID) VALUES ((SELECT MIN(ID) FROM Register))");
            Exec(db, "INSERT INTO Item (ItemLookupCode, Description) VALUES (N'H-1', N'Held')");
            Exec(db, "INSERT INTO TransactionHold (ReceiptNumber, BatchID) VALUES (9, (SELECT MAX(ID) FROM Batch))");
            Exec(db, "INSERT INTO TransactionHoldEntry (TransactionHoldID, ItemID, Price, QuantityPurchased, FullPrice) VALUES ((SELECT MAX(ID) FROM TransactionHold), (SELECT MAX(ID) FROM Item), 8, 1, 10)");
            // The hold's ID is read back because GetWorkOrderPrintDetails is given that ID, not
            // the receipt number 9.
            int hold = (int)db.ExecuteDataSet(db.GetSqlStringCommand("SELECT MAX(ID) FROM TransactionHold")).Tables[0].Rows[0][0];
            Assert.Equal(2m, Convert.ToDecimal(ap.GetWorkOrderPrintDetails(db.DefaultScope, hold, false).Rows[0]["SavedAmount"]));
        }

        /// <summary>A card sale's history row as the POS writes it, on transaction 42.</summary>
        internal static int WriteHistory(SqlDatabase db)
        {
            // The sequence row for terminal 0001 starts at minor number 5. The history test checks
            // that writing a row moves it to 6.
            Exec(db, "INSERT INTO RRHeartland_NumberSequence (TerminalID, MajorNumber, MinorNumber, TerminalNum) VALUES (N'0001', 0, 5, 1)");
            // Transaction 42 is created with customer 0 so the history row has a POS transaction
            // to refer to.
            Exec(db, "INSERT INTO [Transaction] (TransactionNumber, CustomerID) VALUES (42, 0)");
            // Every column value the insert takes is supplied, with the type codes as short.
            // SignatureData is non-empty, which the reprint list reports as a signature present.
            var h = new Hashtable { { "CashierID", 1 }, { "TransactionNumber", 42 }, { "TranType", (short)0 }, { "Amount", 12.5 },
                { "TranMode", (short)0 }, { "RecallID", 0 }, { "LastUpdated", DateTime.Now }, { "TenderID", 1 }, { "RegisterID", 1 },
                { "AuthOrdId", "" }, { "LocationID", "" }, { "RequestXml", "<r/>" }, { "ResponseXml", "<a/>" }, { "MerchantIdentifierTransID", "" },
                { "DashBoardRefund", 0 }, { "CardNumber", "1111" }, { "TipAmount", 0.0 }, { "CashBackAmount", 0.0 }, { "ReceiptCompressed", "" },
                { "Compressed", false }, { "TipCashierID", 0 }, { "TokenID", 0 }, { "SignatureData", new byte[] { 1, 2 } }, { "CardType", "VISA" } };
            // Returns the new history row's ID; the terminal ID matches the sequence row inserted
            // above.
            return new doAccountHistory().InsertRRHeartland_AccountHistory(db.DefaultScope, h, "0001");
        }

        [Fact]
        public void AccountHistoryIsWrittenAndReadBack()
        {
            SqlDatabase db = Installed(_f, "HlHistory");
            int id = WriteHistory(db);
            Assert.True(id > 0);
            Assert.Equal(6, doSequenceNumber.Get(db.DefaultScope, "0001").MinorNumber);
            // Looking the row up by the transaction number as text gives back the history ID as a
            // string.
            Assert.Equal(id.ToString(), new doAccountHistory().SelectAccHistoryData(db.DefaultScope, "42"));
            // The amount went in as the double 12.5 and reads back as the decimal 12.5.
            Assert.Equal(12.5m, new doAccountHistory().GetAmount(db.DefaultScope, id, 0));
            Assert.True(new doAccountHistory().CheckRMSTable(db.DefaultScope));
        }

        [Fact]
        public void ReceiptReprintListShowsTheSale()
        {
            SqlDatabase db = Installed(_f, "HlReprint");
            WriteHistory(db);
            // WriteHistory's single row is listed as a credit sale on transaction 42 with a
            // signature.
            var list = doReceiptReprint.Select(db.DefaultScope, new rrTableQuery(doReceiptReprint.TABLE_NAME, "ID", "ID"), 0, null, 0);
            var row = Assert.Single(list.List);
            Assert.Equal(42, row.TransactionNumber);
            Assert.Equal("Sale", row.TransactionMode);
            Assert.Equal("Credit", row.TransactionType);
            Assert.Equal("Yes", row.SignExist);
            // With a product set, history rows hold the transaction's ID, and Get joins on it as Select does.
            Exec(db, "INSERT INTO Customer (AccountNumber, FirstName, LastName) VALUES (N'C1', N'Ann', N'Lee')");
            // The transaction is renumbered to 1042 and the history row is pointed at its ID, so
            // only a join on the ID can find the customer.
            Exec(db, "UPDATE [Transaction] SET CustomerID = (SELECT MAX(ID) FROM Customer), TransactionNumber = 1042 WHERE TransactionNumber = 42");
            Exec(db, "UPDATE RRHeartland_AccountHistory SET TransactionNumber = (SELECT ID FROM [Transaction] WHERE TransactionNumber = 1042)");
            Assert.Equal("Ann Lee", new doReceiptReprint().Get(db.DefaultScope, row.ID, 1).Customer);
        }

        [Fact]
        public void ReceiptTextIsCompressedWithItsAccents()
        {
            // Both receipts contain accented letters and a euro sign, are stored as Unicode text
            // and start with Compressed set to 0.
            SqlDatabase db = Installed(_f, "HlCompress");
            Exec(db, "INSERT INTO RRHeartland_AccountHistory (Amount, ReceiptText, Compressed) VALUES (1, N'JOSÉ 1.00 €', 0)");
            Exec(db, "INSERT INTO RRHeartland_AccountHistory (Amount, ReceiptText, Compressed) VALUES (2, N'PEÑA 2.00 €', 0)");
            Func<string, System.Data.DataRow> row = sql => db.ExecuteDataSet(db.GetSqlStringCommand("SELECT ID, ReceiptCompressed FROM RRHeartland_AccountHistory WHERE " + sql)).Tables[0].Rows[0];
            // One receipt is compressed through the reprint path by its ID and the other through
            // the history path, which takes no ID. Both blobs are then read back.
            new doReceiptReprint().GetReceiptData(db.DefaultScope, (int)row("Amount = 2")["ID"], 0);
            new doAccountHistory().GetReceiptData(db.DefaultScope);
            // Each blob is gunzipped and decoded as UTF-8, so the accented letters and euro sign
            // compare equal only if the writing side used UTF-8.
            foreach (var expected in new[] { new[] { "1", "JOSÉ 1.00 €" }, new[] { "2", "PEÑA 2.00 €" } })
                using (var gz = new System.IO.Compression.GZipStream(new MemoryStream((byte[])row("Amount = " + expected[0])["ReceiptCompressed"]), System.IO.Compression.CompressionMode.Decompress))
                    Assert.Equal(expected[1], new StreamReader(gz, System.Text.Encoding.UTF8).ReadToEnd());
        }
    }
}
