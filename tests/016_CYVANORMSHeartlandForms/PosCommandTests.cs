using System;
using System.Data;
using System.Net;
using CYVANO.Heartland.AddIn;
using CYVANO.Heartland.Common;
using CYVANO.RMS.Heartland.BO;
using CYVANO.RMS.Heartland.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using LanteVex.AddIn;
using LanteVex.BO;
using Tests.HeartlandDB;
using Tests.SqlServer;
using Xunit;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// The module as the POS add-in holds it: a store database with the module's tables, register 1 with a Heartland
    /// device at 127.0.0.1 and the terminal stand-in's port in the module settings. The licence check stays in force
    /// (no key exists), so these begin behind it: the module context is made, not validated.
    /// </summary>
    public class PosCommandTests : IClassFixture<SqlServerFixture>, IClassFixture<TerminalFixture>
    {
        private readonly SqlServerFixture _sql;
        private readonly TerminalFixture _terminal;

        public PosCommandTests(SqlServerFixture sql, TerminalFixture terminal) { _sql = sql; _terminal = terminal; }

        /// <summary>
        /// Bundles one test's loaded module, its add-in interface, store database and UI driver.
        /// </summary>
        internal sealed class Pos
        {
            public ModuleContext Module;
            public IPOS2AddIn AddIn;
            public SqlDatabase Db;
            public Ui Ui = new Ui();

            /// <summary>
            /// The command runs inside Ui.Run, and its result is captured by the lambda, so it is
            /// read only after Ui.Run returns.
            /// </summary>
            public string Run(int command, string param)
            {
                string result = null;
                Ui.Run(() => result = AddIn.Execute(command, param));
                return result;
            }

            public DataTable Query(string sql) => Db.ExecuteDataSet(Db.GetSqlStringCommand(sql)).Tables[0];

            public void Exec(string sql) => Db.DefaultScope.ExecuteNonQuery(Db.GetSqlStringCommand(sql));
        }

        /// <summary>
        /// terminalPort becomes the module's port, so passing 1 gives a port nothing answers on.
        /// Passing false for device leaves register 1 without a settings row.
        /// </summary>
        internal static Pos Open(SqlServerFixture sql, int terminalPort, string name, bool device = true)
        {
            SqlDatabase db = Store.Installed(sql, name);
            var pos = new Pos { Db = db };
            // register 1 is the host database's own
            pos.Exec("INSERT INTO Tender (Code, Description) VALUES (N'VI', N'Visa')");
            if (device)
                pos.Exec("INSERT INTO RRHeartland_RegisterSettings (RegisterID, DeviceConnected, ServerAddress) VALUES (1, 0, N'127.0.0.1')");

            var context = new PosContext(sql.ConnectionString(name), 1);
            var settings = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), context);
            settings.Load();
            // The settings are saved before the module is built, so the port and both token
            // options are in place when it loads.
            settings.Port = Convert.ToString(terminalPort);
            settings.EnableToken = true;
            settings.EnableSaveToken = true;
            settings.Save();

            pos.Module = (ModuleContext)new ModuleBuilder().GetModule(new TestManager(context), "POS2");
            pos.AddIn = pos.Module.QueryInterface<IPOS2AddIn>();
            // The transaction on register 1 is started directly, outside Ui.Run, before any test
            // command.
            pos.AddIn.Execute(Constants.PROCESSINITTRANSACTION, "1");
            // the clerk finishes each result screen
            pos.Ui.On<frmProcessRequest>(f => { Ui.Shot("process-request"); Ui.Click(f, "btnFinish"); });
            return pos;
        }

        /// <summary>
        /// Builds one credit transaction as XML. A token ID above 0 sets IsTokenUsed, so a call can
        /// pass a null card, and tip is carried as the gratuity.
        /// </summary>
        private static string Sale(TransactionCodes code, decimal amount, string card = "4111111111111111", int customer = 0, int token = 0, string refNo = null, decimal? tip = null)
        {
            var t = new Transaction { TranType = TransactionTypes.Credit, TranCode = code, RefNo = refNo };
            t.Amount.Purchase = amount;
            t.Amount.Gratuity = tip;
            t.Account.AcctNo = card;
            t.POS2Info.RegisterID = 1;
            t.POS2Info.TenderDesc = "Visa";
            t.POS2Info.CustomerID = customer;
            t.POS2Info.TokenID = token;
            t.POS2Info.IsTokenUsed = token > 0;
            return posDecoder.SerializeObject(t);
        }

        /// <summary>
        /// Parses an add-in reply into a Transaction; the reply has to have the shape Sale
        /// serialises.
        /// </summary>
        private static Transaction Result(string xml) => (Transaction)posDecoder.DeserializeObject(xml, typeof(Transaction));

        [Fact]
        public void CardSaleIsApprovedByTheTerminalAndLinkedToThePosTransaction()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfSale");
            Transaction t = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 12.50m)));
            Assert.Equal(TransactionStatus.Approved, t.TransactionStatus);
            Assert.Equal("1111", t.POS2Info.CardNoData);
            Assert.False(string.IsNullOrEmpty(t.TranInfo.AuthCode));
            // GetIsCardApproved reports the last card outcome: 1 after this approval, and 0 after
            // the refusals in the next test.
            Assert.Equal("1", pos.AddIn.Execute(Constants.GetIsCardApproved, ""));

            string id = pos.AddIn.Execute(Constants.GETPREVACCHISTID, "");
            // The history row is written before the POS transaction number exists.
            // UpdateTransactionNumber with "501|0" sets it afterwards, and the row is found by the
            // ID that GETPREVACCHISTID returned.
            pos.AddIn.Execute(Constants.UpdateTransactionNumber, "501|0");
            DataRow row = pos.Query("SELECT TransactionNumber, Amount, AuthOrdId, CardType FROM RRHeartland_AccountHistory WHERE ID = " + id).Rows[0];
            Assert.Equal(501, Convert.ToInt32(row["TransactionNumber"]));
            Assert.Equal(12.5, Convert.ToDouble(row["Amount"]));
            Assert.Equal(t.POS2Info.AuthOrdId, row["AuthOrdId"]);
            Assert.Equal("VISA", row["CardType"]);
        }

        [Fact]
        public void DeclinedCardsAndAmountsAreNotRecorded()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfDecline");
            Transaction issuer = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 10m, "4000000000000002")));
            Assert.Equal(TransactionStatus.Declined, issuer.TransactionStatus);
            Assert.Equal("DECLINE", issuer.POS2Info.Errormessage);

            Transaction funds = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 900m)));
            Assert.Equal("INSUFFICIENT FUNDS", funds.POS2Info.Errormessage);

            // the module's own checks: no amount, a card outside the tender's validation mask
            Transaction empty = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 0m)));
            Assert.Equal("Please enter the amount.", empty.POS2Info.Errormessage);
            // Validation mask 4* on the VI tender admits only cards starting with 4, so the
            // Mastercard-range card that follows is refused.
            pos.Exec("INSERT INTO RRHeartland_CardType (TenderID, CardType, ValidationMask, RejectedMask) SELECT ID, 1, N'4*', N'' FROM Tender WHERE Code = N'VI'");
            Transaction mask = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 5m, "5105105105105100")));
            Assert.Equal(TransactionStatus.Declined, mask.TransactionStatus);
            Assert.Contains(pos.Ui.Messages, m => m.Contains("cannot be used with tender Visa"));

            Assert.Equal("0", pos.AddIn.Execute(Constants.GetIsCardApproved, ""));
            // None of the four refusals writes a history row.
            Assert.Equal(0, pos.Query("SELECT * FROM RRHeartland_AccountHistory").Rows.Count);
        }

        [Fact]
        public void ReturnVoidAndTipAdjustmentGoToTheTerminal()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfVoid");
            Transaction ret = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Return, 4m)));
            Assert.Equal(TransactionStatus.Approved, ret.TransactionStatus);

            Transaction sale = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 20m)));
            // The adjustment names the sale by its AuthOrdId and carries a 3.00 gratuity, which
            // the reply echoes back.
            Transaction tip = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Adjust, 20m, refNo: sale.POS2Info.AuthOrdId, tip: 3m)));
            Assert.Equal(TransactionStatus.Approved, tip.TransactionStatus);
            Assert.Equal(3m, tip.Amount.Gratuity);

            // cancelling the sale voids its card tenders (the return and the tipped sale); a second cancel finds nothing left
            Assert.Equal("1", pos.AddIn.Execute(Constants.IsPreviousTransactionExistsToCancel, ""));
            // Cancel runs on the UI helper like a sale. It returns 1 and marks the two card rows
            // voided.
            Assert.Equal("1", pos.Run(Constants.PROCESSCANCELTRANSACTION, ""));
            Assert.Equal("1", pos.AddIn.Execute(Constants.ISCANCELPREVIOUSTRANSACTIONS, ""));
            Assert.Equal(2, pos.Query("SELECT * FROM RRHeartland_AccountHistory WHERE IsVoided = 1").Rows.Count);
            Assert.Equal("0", pos.AddIn.Execute(Constants.IsPreviousTransactionExistsToCancel, ""));
        }

        [Fact]
        public void CustomerTokenIsSavedFromTheCustomerButtonAndReused()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfToken");
            pos.Exec("INSERT INTO Customer (AccountNumber, FirstName, LastName) VALUES (N'C1', N'Ann', N'Lee')");
            int customer = Convert.ToInt32(pos.Query("SELECT ID FROM Customer WHERE AccountNumber = N'C1'").Rows[0]["ID"]);
            pos.Ui.On<frmCustomerInfo>(f => { Ui.Shot("customer-detail"); Ui.Click(f, "btnToken"); });
            // Clicking the token button on the customer screen saves a token. The stored card
            // number is the last four digits, 5100, and the card type is MC.
            pos.Run(Constants.GetCreditToken, Convert.ToString(customer));

            DataRow token = pos.Query("SELECT ID, CardNumber, CardType FROM RRHeartland_CustomerToken").Rows[0];
            Assert.Equal("5100", token["CardNumber"]);
            Assert.Equal("MC", token["CardType"]);

            // the token stands in for the card: the terminal charges the card it was made from
            Transaction t = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 7m, card: null, customer: customer, token: Convert.ToInt32(token["ID"]))));
            Assert.Equal(TransactionStatus.Approved, t.TransactionStatus);
            // No card number was sent, so the 5100 in the reply can only come from the token.
            Assert.Equal("5100", t.POS2Info.CardNoData);
        }

        [Fact]
        public void CardBalanceComesFromTheTerminal()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfBalance");
            string balance = null;
            // Called directly on the module, GetCardBalance gives a positive amount in invariant
            // format, while the command path through Run gives null.
            pos.Ui.Run(() => balance = posExecute.GetCardBalance(pos.Module, ""));
            Assert.True(decimal.Parse(balance, System.Globalization.CultureInfo.InvariantCulture) > 0);
            Assert.Null(pos.Run(Constants.GetCardBalance, ""));
        }

        [Fact]
        public void UnreachableDeviceAndRegisterWithoutDeviceAreRefused()
        {
            // Port 1 makes the device unreachable, so the sale ends with Error status and a
            // message saying the device does not answer.
            Pos pos = Open(_sql, 1, "HfDown");
            Transaction down = Result(pos.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 5m)));
            Assert.Equal(TransactionStatus.Error, down.TransactionStatus);
            Assert.Contains(pos.Ui.Messages, m => m.Contains("does not answer"));

            Pos none = Open(_sql, _terminal.Port, "HfNoDevice", device: false);
            // Without a device row, register 1 is reported invalid, and a sale is refused with a
            // message naming the register.
            Assert.Equal("0", none.AddIn.Execute(Constants.ISREGISTERVALID, ""));
            Transaction refused = Result(none.Run(Constants.PROCESSTRANSACTION, Sale(TransactionCodes.Sale, 5m)));
            Assert.Equal("Register 1 has no Heartland device.", refused.POS2Info.Errormessage);
        }

        /// <summary>The module's offline database (55, 56, 53, 50): a copy of the host database.</summary>
        private SqlDatabase Offline(Pos pos, string name)
        {
            SqlDatabase offline = HeartlandDbTests.HostCopy(_sql, name);
            // BuildHeartlandServer receives the copy's connection string first; the connect and
            // the two checks that follow each answer 1 only after that.
            pos.AddIn.Execute(Constants.BuildHeartlandServer, _sql.ConnectionString(name));
            Assert.Equal("1", pos.AddIn.Execute(Constants.CONNECTHEARTLANDSERVER, ""));
            Assert.Equal("1", pos.AddIn.Execute(Constants.CheckIfRMSHeartlandOfflineSame, _sql.ConnectionString(name)));
            Assert.Equal("1", pos.AddIn.Execute(Constants.ISOFFLINEDATABASECORRECT, ""));
            return offline;
        }

        [Fact]
        public void OfflineTransactionsAreSynchronisedToTheStore()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfOnline");
            SqlDatabase offline = Offline(pos, "HfOffline");
            // This row exists only in the offline copy. After the sync it is in the store and gone
            // from the copy, so the sync moves rows rather than copying them.
            offline.DefaultScope.ExecuteNonQuery(offline.GetSqlStringCommand("INSERT INTO RRHeartland_OfflineTransaction (Amount, TransactionRequest) VALUES (9.5, N'<Transaction/>')"));

            pos.Run(Constants.SYNCTABLESFROMOFFLINETOONLINE, "");
            Assert.Equal(1, pos.Query("SELECT * FROM RRHeartland_OfflineTransaction WHERE Amount = 9.5").Rows.Count);
            Assert.Equal(0, offline.ExecuteDataSet(offline.GetSqlStringCommand("SELECT * FROM RRHeartland_OfflineTransaction")).Tables[0].Rows.Count);

            // A copy that fails still closes the progress dialog, and its error is shown.
            offline.DefaultScope.ExecuteNonQuery(offline.GetSqlStringCommand("DROP TABLE RRHeartland_CustomerSign"));
            pos.Run(Constants.SYNCTABLESFROMOFFLINETOONLINE, "");
            Assert.Contains(pos.Ui.Messages, m => m.Contains("RRHeartland_CustomerSign"));
        }

        [Fact]
        public void RepeatedTokenSyncLeavesEachCardOnceOnBothSides()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfTokOnline");
            SqlDatabase offline = Offline(pos, "HfTokOffline");
            pos.Exec("INSERT INTO RRHeartland_CustomerToken (CustomerID, CardType, CardNumber, TokenNumber) VALUES (1, N'VISA', N'1111', N'TK-ONLINE-1')");
            offline.DefaultScope.ExecuteNonQuery(offline.GetSqlStringCommand("INSERT INTO RRHeartland_CustomerToken (CustomerID, CardType, CardNumber, TokenNumber) VALUES (2, N'MC', N'5454', N'TK-OFFLINE-2')"));

            // Online to offline, back, then online to offline again; each side's single token has
            // to end up exactly once on both sides.
            pos.Run(Constants.SYNCTABLESFROMONLINETOOFFLINE, "");
            pos.Run(Constants.SYNCTABLESFROMOFFLINETOONLINE, "");
            pos.Run(Constants.SYNCTABLESFROMONLINETOOFFLINE, "");

            const string tokens = "SELECT CardNumber, TokenNumber FROM RRHeartland_CustomerToken ORDER BY CardNumber";
            foreach (DataTable side in new[] { pos.Query(tokens), offline.ExecuteDataSet(offline.GetSqlStringCommand(tokens)).Tables[0] })
            {
                Assert.Equal(2, side.Rows.Count);
                Assert.Equal("1111 TK-ONLINE-1", side.Rows[0]["CardNumber"] + " " + side.Rows[0]["TokenNumber"]);
                Assert.Equal("5454 TK-OFFLINE-2", side.Rows[1]["CardNumber"] + " " + side.Rows[1]["TokenNumber"]);
            }
        }

        [Fact]
        public void ModuleIsRefusedWithoutALicence()
        {
            Pos pos = Open(_sql, _terminal.Port, "HfLicence");
            bool valid = true;
            // Validate runs on the UI helper because its refusal is shown as a message, which the
            // next assert reads.
            pos.Ui.Run(() => valid = pos.Module.Validate());
            Assert.False(valid);
            Assert.Contains(pos.Ui.Messages, m => m.Contains("licence is not valid"));
            // After the refusal, the fault title mentions the licence and the descriptor still
            // reports module number 120.
            Assert.Contains("licence", pos.Module.Fault.Title);
            Assert.Equal(120, pos.Module.Descriptor.Number);
        }
    }
}
