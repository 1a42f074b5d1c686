/*
 * Tests that open the module's setup screens through the module context's execute keys ("F" plus
 * the form's FORM_ID) on a session over the SQL store. Each test registers a handler with
 * pos.Ui.On for the form it expects, then calls pos.Ui.Run. The form is handled while it is open.
 * The test then checks the collected Ui errors and messages, the database rows or the reloaded
 * configuration. Open builds the session, can log an administrator on, and grants module 120 a
 * licence with a register count. Grid, Row and Settings reach into forms and stored settings for
 * the assertions.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using CYVANO.RMS.Heartland.BO;
using CYVANO.RMS.Heartland.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using Tests.SqlServer;
using Xunit;
using UltraGrid = Infragistics.Win.UltraWinGrid.UltraGrid;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// The module's screens as the manager's Setup menu and explorer bar open them (ModuleContext.Execute with the
    /// "120:F..." keys). They begin behind the licence check: the context holds the licence (one register) that the
    /// module's licence load would have put there.
    /// </summary>
    public class ScreenTests : IClassFixture<SqlServerFixture>, IClassFixture<TerminalFixture>
    {
        private readonly SqlServerFixture _sql;
        private readonly TerminalFixture _terminal;

        public ScreenTests(SqlServerFixture sql, TerminalFixture terminal) { _sql = sql; _terminal = terminal; }

        /// <summary>
        /// The registers argument becomes the licence's register count. With manager left false,
        /// the session keeps whatever logon PosCommandTests.Open gave it.
        /// </summary>
        private PosCommandTests.Pos Open(string name, int registers = 1, bool manager = false)
        {
            PosCommandTests.Pos pos = PosCommandTests.Open(_sql, _terminal.Port, name);
            if (manager)
            {
                // The manager program logs its user on by name and password (ApplicationHelper.Logon): an administrator
                // holds every access right (the Configuration screen's OK needs 70.10.10, which the cashier lacks).
                LanteVex.BO.ContextAccessManagerRms.GetManager((IDatabaseContext)pos.Module.Context);
                new CYVANO.User.Rules.Users { Number = "100", Name = "Ann Admin", Password = "pw", Privileges = 1 }.Save();
                ((DRADETO.Welvodor.Common.IContextLogon)pos.Module.Context).Logon(new System.Net.NetworkCredential("100", "pw"));
            }
            // The licence is set after any logon. The register count is what the Configuration
            // screen checks against. With the default of 1 and two configured registers, its OK is
            // refused.
            pos.Module.Context.Application.Licenses[120] = new ModuleLicense(120, registers);
            return pos;
        }

        /// <summary>
        /// Reads a private instance field of the form by reflection. A misspelt field name makes
        /// GetField return null, and the GetValue call then throws NullReferenceException.
        /// </summary>
        private static UltraGrid Grid(Form f, string field) =>
            ((RrAdvGrid)f.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).Grid;

        private static boHeartlandConfiguration Settings(PosCommandTests.Pos pos)
        {
            // A new object loaded from the database, so the test reads what the form saved rather
            // than the form's in-memory copy.
            var bo = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), pos.Module.Context);
            bo.Load();
            return bo;
        }

        [Fact]
        public void ConfigurationOpensEditsAndSaves()
        {
            PosCommandTests.Pos pos = Open("HsConfig", manager: true);
            // The handler types a new port and presses OK. No errors, the stored Port of "15100"
            // and no messages together mean the save went through without a refusal.
            pos.Ui.On<frmConfiguration>(f => { Ui.Shot("configuration"); Ui.Type(f, "txtPort", "15100"); Ui.Click(f, "cmdOK"); });
            pos.Ui.Run(() => pos.Module.Execute("F" + frmConfiguration.FORM_ID, ""));
            Assert.Empty(pos.Ui.Errors);
            Assert.Equal("15100", Settings(pos).Port);
            Assert.Empty(pos.Ui.Messages);
        }

        [Fact]
        public void ConfigurationRefusesMoreRegistersThanTheLicenceAllows()
        {
            PosCommandTests.Pos pos = Open("HsConfigLicence", manager: true);
            // A second register with its own settings row makes two configured registers against
            // the licence's one.
            pos.Exec("INSERT INTO Register (Number, Description) VALUES (2, N'Back')");
            pos.Exec("INSERT INTO RRHeartland_RegisterSettings (RegisterID, DeviceConnected, ServerAddress) SELECT ID, 0, N'127.0.0.2' FROM Register WHERE Number = 2");
            // OK is refused with a message, so the form stays open and Cancel is needed to close
            // it.
            pos.Ui.On<frmConfiguration>(f => { Ui.Click(f, "cmdOK"); Ui.Click(f, "cmdCancel"); });
            pos.Ui.Run(() => pos.Module.Execute("F" + frmConfiguration.FORM_ID, ""));
            Assert.Contains(pos.Ui.Messages, m => m.Contains("allowed to configure only 1 register(s)"));
        }

        /// <summary>
        /// Compares both sides as strings, so the int 1 matches a RegisterID cell whatever its
        /// numeric type. First throws InvalidOperationException when no row matches.
        /// </summary>
        private static Infragistics.Win.UltraWinGrid.UltraGridRow Row(UltraGrid grid, string column, object value) =>
            grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().First(r => Equals(Convert.ToString(r.Cells[column].Value), Convert.ToString(value)));

        [Fact]
        public void RegisterSettingsEditAndSave()
        {
            // A licence for two registers, so only the edited address decides whether the save
            // goes through.
            PosCommandTests.Pos pos = Open("HsRegister", 2);
            pos.Ui.On<frmDeviceSettingsCard>(f =>
            {
                UltraGrid grid = Grid(f, "grdRegList");
                Ui.TypeCell(grid, Row(grid, "RegisterID", 1).Index, "ServerAddress", "127.0.0.3");
                Ui.Shot("register-settings");
                Ui.Tool(f, "SAVE1");
            });
            // The assertions after Run read the database, so they pass only if SAVE1 wrote the row
            // for register 1.
            pos.Ui.Run(() => pos.Module.Execute("F" + frmDeviceSettingsCard.FORM_ID, ""));
            Assert.Empty(pos.Ui.Errors);
            Assert.Equal("127.0.0.3", pos.Query("SELECT ServerAddress FROM RRHeartland_RegisterSettings WHERE RegisterID = 1").Rows[0][0]);
        }

        [Fact]
        public void RegisterSettingsRefuseADuplicateAddress()
        {
            PosCommandTests.Pos pos = Open("HsRegisterDup", 2);
            pos.Exec("INSERT INTO Register (Number, Description) VALUES (2, N'Back')");
            pos.Exec("INSERT INTO RRHeartland_RegisterSettings (RegisterID, DeviceConnected, ServerAddress) SELECT ID, 0, N'127.0.0.2' FROM Register WHERE Number = 2");
            pos.Ui.On<frmDeviceSettingsCard>(f =>
            {
                UltraGrid grid = Grid(f, "grdRegList");
                var row = Row(grid, "RegisterID", 1);
                Ui.TypeCell(grid, row.Index, "ServerAddress", "127.0.0.2");
                // The refused edit leaves register 1's address at its previous value, 127.0.0.1.
                // The form is then closed without saving.
                Assert.Equal("127.0.0.1", row.Cells["ServerAddress"].Text);
                f.Close();
            });
            pos.Ui.Run(() => pos.Module.Execute("F" + frmDeviceSettingsCard.FORM_ID, ""));
            Assert.Empty(pos.Ui.Errors);
        }

        [Fact]
        public void CardTypesRefuseARejectMaskEqualToTheValidationMaskAndSave()
        {
            PosCommandTests.Pos pos = Open("HsCardType");
            pos.Ui.On<frmCardTypeList>(f =>
            {
                UltraGrid grid = Grid(f, "grdCardType");
                var visa = Row(grid, "Description", "Visa");
                // The Visa row gets a card type and validation mask "4*". The first reject mask
                // "5*, 4*" repeats the validation mask.
                visa.Cells["CardType"].Value = CYVANO.Heartland.Common.TenderCardType.CreditVisa;
                visa.Cells["ValidationMask"].Value = "4*";
                visa.Cells["RejectedMask"].Value = "5*, 4*";
                Ui.Shot("card-types");
                // This save is refused with the "duplicate Reject Mask" message checked below. The
                // second save, with "5*" alone, is the one the stored row reflects.
                Ui.Tool(f, "SAVE1");
                visa.Cells["RejectedMask"].Value = "5*";
                Ui.Tool(f, "SAVE1");
            });
            pos.Ui.Run(() => pos.Module.Execute("F" + frmCardTypeList.FORM_ID, ""));
            Assert.Empty(pos.Ui.Errors);
            Assert.Contains(pos.Ui.Messages, m => m.Contains("duplicate Reject Mask"));
            DataRow row = pos.Query("SELECT C.ValidationMask, C.RejectedMask FROM RRHeartland_CardType C JOIN Tender T ON T.ID = C.TenderID WHERE T.Description = N'Visa'").Rows[0];
            Assert.Equal("4*", row["ValidationMask"]);
            Assert.Equal("5*", row["RejectedMask"]);
        }

        [Fact]
        public void TokenListAndReceiptReprintOpenFromTheExplorerBar()
        {
            PosCommandTests.Pos pos = Open("HsLists");
            pos.Exec("INSERT INTO Customer (AccountNumber, FirstName, LastName) VALUES (N'C1', N'Ann', N'Lee')");
            pos.Exec("INSERT INTO RRHeartland_CustomerToken (CustomerID, CardType, CardNumber, TokenNumber, ExpDate, TokenType, CashierID, StoreID) SELECT ID, N'VISA', N'1111', N'TKN1', '2030-01-31', 1, 1, 1 FROM Customer");
            // Starts at -1 so the final comparison fails if the token list never opened, even when
            // the table has no rows.
            int rows = -1;
            // ListGrid is a non-public property declared on frmBaseList, so it is looked up on
            // that type and read from the token list form.
            pos.Ui.On<frmTokenList>(f => { Ui.Shot("token-list"); rows = ((UltraGrid)typeof(frmBaseList).GetProperty("ListGrid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).Rows.Count; f.Close(); });
            pos.Ui.On<frmReceiptReprint>(f => { Ui.Shot("receipt-reprint"); f.Close(); });
            pos.Ui.Run(() => pos.Module.Execute("F" + frmTokenList.FORM_ID, ""));
            pos.Ui.Run(() => pos.Module.Execute("F" + frmReceiptReprint.FORM_ID, ""));
            Assert.Empty(pos.Ui.Errors);
            // The grid must show every row in RRHeartland_CustomerToken. Here that is the one
            // token inserted for customer C1.
            Assert.Equal(pos.Query("SELECT * FROM RRHeartland_CustomerToken").Rows.Count, rows);
            Assert.Empty(pos.Ui.Messages);
        }

        [Fact]
        public void CompressReceiptsKeepsTheReceiptTextCompressed()
        {
            PosCommandTests.Pos pos = Open("HsCompress");
            // Three receipts ordered by Amount (5, 6, 7 become rows 0, 1, 2). Row 0 is plain
            // ASCII, row 1 is empty and row 2 has non-ASCII characters.
            pos.Exec("INSERT INTO RRHeartland_AccountHistory (Amount, ReceiptText, Compressed) VALUES (5, N'CARD SALE 5.00', 0)");
            pos.Exec("INSERT INTO RRHeartland_AccountHistory (Amount, ReceiptText, Compressed) VALUES (6, N'', 0)");
            pos.Exec("INSERT INTO RRHeartland_AccountHistory (Amount, ReceiptText, Compressed) VALUES (7, N'JOSÉ PEÑA 7.00 €', 0)");
            // The compress dialog runs on the session's default database scope.
            pos.Ui.Run(() => new fmRunCompressReceipt(pos.Db.DefaultScope).ShowDialog());
            DataTable t = pos.Query("SELECT ReceiptText, Compressed, ReceiptCompressed FROM RRHeartland_AccountHistory ORDER BY Amount");
            // Once compressed, ReceiptText is emptied and the text lives only in the GZip bytes of
            // ReceiptCompressed.
            Assert.Equal("", t.Rows[0]["ReceiptText"]);
            using (var gz = new GZipStream(new MemoryStream((byte[])t.Rows[0]["ReceiptCompressed"]), CompressionMode.Decompress))
                Assert.Equal("CARD SALE 5.00", new StreamReader(gz, Encoding.ASCII).ReadToEnd());
            // The empty receipt is still flagged as compressed.
            Assert.True(Convert.ToBoolean(t.Rows[1]["Compressed"]));
            // The accented characters and the euro sign decode unchanged only with UTF-8, so the
            // stored bytes keep the full text.
            using (var gz = new GZipStream(new MemoryStream((byte[])t.Rows[2]["ReceiptCompressed"]), CompressionMode.Decompress))
                Assert.Equal("JOSÉ PEÑA 7.00 €", new StreamReader(gz, Encoding.UTF8).ReadToEnd());
        }
    }
}
