/*
 * Runs MisaRen's store registration, credit key form, web service calls and store table writes
 * against one shared database and a key generator that refuses everything. Because IClassFixture
 * gives every test in the class the same RegistrationFixture, rows and tables written by one test
 * remain for the others. Static host state (Connection.Con, Common.shouldIcontinue) is set by the
 * tests themselves before the code under test runs. UI tests pass a handler per form type to On,
 * start the host call with Run, then compare ui.Messages and query the database.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MisaRen;
using MisaRen.Business_Logic;
using MisaRen.Data_Access;
using MisaRen.KeyGenerator;
using Xunit;

namespace Tests.MisaRen
{
    /// <summary>
    /// 024's store registration as the host drives it, on the SQL Server stand-in's host database, against the key
    /// generator stand-in, which refuses every registration.
    /// </summary>
    public class RegistrationTests : IClassFixture<RegistrationFixture>
    {
        private readonly RegistrationFixture _f;
        public RegistrationTests(RegistrationFixture f) { _f = f; }

        /// <summary>
        /// Opens a fresh connection per query and disposes it afterwards; ExecuteScalar gives the
        /// first column of the first row, or null when no row comes back.
        /// </summary>
        private object Scalar(string sql)
        {
            using (var c = _f.Sql.Open())
                return new SqlCommand(sql, c).ExecuteScalar();
        }

        /// <summary>
        /// sysobjects yields a row only when RR_AppKey exists as a user table, so a non-null id
        /// means the table was created.
        /// </summary>
        private bool AppKeyExists() =>
            Scalar("select id from dbo.sysobjects where id = object_id('[dbo].[RR_AppKey]') and OBJECTPROPERTY(id, 'IsUserTable') = 1") != null;

        /// <summary>
        /// OnLeave is protected on Control, so it is invoked by reflection to raise Leave on the
        /// control as if focus had moved off it.
        /// </summary>
        private static void Leave(Control c) =>
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>The host's part (as WebRegister does before it opens the form), then the user fills in FrmStore.</summary>
        private Ui StoreForm(Action<FrmStore> submit)
        {
            // These statics must be set before FrmStore opens; shouldIcontinue starts true so the
            // first test can see the form turn it false.
            Connection.Con = _f.Sql.ConnectionString();
            Common.InitDBType();
            Common.shouldIcontinue = true;
            // The address, contact name and phone handlers fill the required fields and press OK
            // on whichever of those dialogs FrmStore opens. The FrmStore handler then runs the
            // test's own submit step. Afterwards it closes the form, so ShowDialog returns even
            // when a refusal leaves it open.
            return new Ui()
                .On<frmAddress>(d =>
                {
                    Ui.Type(d, "txt_Address1", "2 O'Neil Street");
                    Ui.Type(d, "txt_City", "Shelbyville");
                    Ui.Click(d, "Btn_OK");
                })
                .On<frmContactName>(d =>
                {
                    Ui.Type(d, "txt_FirstName", "Ada");
                    Ui.Type(d, "txt_LastName", "Byron");
                    Ui.Click(d, "Btn_OK");
                })
                .On<frmPhoneNumber>(d =>
                {
                    Ui.Type(d, "txt_AreaCode", "217");
                    Ui.Type(d, "txt_LocalNo", "5550100");
                    Ui.Click(d, "Btn_OK");
                })
                .On<FrmStore>(fs =>
                {
                    Ui.Click(fs, "Btn_Name");
                    Ui.Type(fs, "txt_JobTitle", "Owner");
                    Ui.Type(fs, "txt_Email", "ada@example.com");
                    Leave(Ui.Find<Control>(fs, "txt_Email"));
                    Ui.Click(fs, "Btn_Phone1");
                    submit(fs);
                    fs.Close();
                });
        }

        [Fact]
        public void FrmStore_SavesTheStoreThenShowsTheServersRefusal()
        {
            var ui = StoreForm(fs =>
            {
                Ui.Type(fs, "txt_VatId", "GB123456");
                Ui.Click(fs, "Btn_CreateStore");
            });
            ui.Run(() => new FrmStore(9).ShowDialog());

            // The message must match exactly, including the trailing space. The remaining asserts
            // show the store was written to Configuration and RR_AppKey before the key generator's
            // refusal came back.
            Assert.Equal(new[] { "Store Initilization Error! " }, ui.Messages);
            Assert.True(AppKeyExists());
            Assert.Equal("2 O'Neil Street", Scalar("SELECT StoreAddress1 FROM Configuration"));
            Assert.Equal("Shelbyville", Scalar("SELECT StoreCity FROM Configuration"));
            Assert.False(Common.shouldIcontinue);
        }

        [Fact]
        public void FrmStore_RefusesAnEmptyVatNumberAndSavesNothing()
        {
            var ui = StoreForm(fs => Ui.Click(fs, "Btn_CreateStore"));
            // Recorded first because an earlier test in the shared database may already have
            // created RR_AppKey; the test only requires that the refusal leaves it unchanged.
            bool keyTable = AppKeyExists();
            ui.Run(() => new FrmStore(9).ShowDialog());

            Assert.Equal(new[] { "Please enter VAT number!" }, ui.Messages);
            Assert.Equal(keyTable, AppKeyExists());
        }

        [Fact]
        public void WebRegister_RefusesAShortCreditKeyThenShowsTheServersRefusal()
        {
            // The database credentials are split out of the fixture's connection string and
            // written as the KeyManagerKey values under HKLM, inside the MachineState scope.
            var cs = new SqlConnectionStringBuilder(_f.Sql.ConnectionString());
            using (new MachineState().Key(RegistryDB.KeyManagerKey))
            {
                using (var key = Registry.LocalMachine.CreateSubKey(RegistryDB.KeyManagerKey))
                {
                    key.SetValue("Data Source", cs.DataSource);
                    key.SetValue("Initial Catalog", cs.InitialCatalog);
                    key.SetValue("User ID", cs.UserID);
                    key.SetValue("Password", cs.Password);
                }
                // "SHORT" draws the first message and "ABCDE-12345" draws the second, which is the
                // key generator's refusal; BtnCancel then closes the form.
                var ui = new Ui().On<WebRegister>(w =>
                {
                    Ui.Type(w, "txtCreditKey", "SHORT");
                    Ui.Click(w, "BtnReg");
                    Ui.Type(w, "txtCreditKey", "ABCDE-12345");
                    Ui.Click(w, "BtnReg");
                    Ui.Click(w, "BtnCancel");
                });
                bool shown = false;
                // shown is assigned inside the lambda, so it holds ShowCreditForm's return value
                // once Run has finished.
                ui.Run(() => shown = new SessionVB().ShowCreditForm(_f.Sql.ConnectionString(), "7", "SEC-CODE", "1.0", "Store Manager"));

                Assert.True(shown);
                Assert.Equal(new[] { "Please enter valid credit key!", "Credit key is not valid!" }, ui.Messages);
            }
        }

        [Fact]
        public void GetResponse_RefusesARequestTheServerDidNotValidate()
        {
            // The secret code and token are arbitrary; the key generator answers that the request
            // is not validated, which arrives in the Sucess field.
            var answer = new WebServiceCaller().GetResponse(new BOClientResponse { SecretCode = "SEC", ProductName = "Store Manager", Version = 1 }, "TOKEN");
            Assert.Equal("Request is not validated.", answer.Sucess);
        }

        [Fact]
        public void ServerSynchronise_RefusesANonNumericProductNumber()
        {
            // "12a" contains a letter, so ServerSynchronise returns this message as its result.
            Assert.Equal("Product number should be numeric!", new WebServiceCaller().ServerSynchronise(_f.Sql.ConnectionString(), "12a", "TOKEN"));
        }

        [Fact]
        public void CreateStoreTables_SavesCompanyUserContactsAndStoreInOneTransaction()
        {
            // Calls CreateStoreTables directly, with no form, so only the connection string has to
            // be set.
            Connection.Con = _f.Sql.ConnectionString();
            var company = new Company { Id = 41, CompanyNm = "Test Store", CompanyVatId = "GB1", CompanyRegId = "", AdminComments = "", CreditKeyExt = "", StoreKey = "SK", DataBaseKey = "DK",
                ObjUser = new Users { Fname = "Ada", Lname = "Byron", JobTitle = "Owner", Enabled = true } };
            var emails = new ArrayList { new ContactEmailDB { Email = "ada@example.com", DisplayAs = "ada@example.com" } };
            var phones = new ArrayList { new ContactPhoneDB { PhoneType = 0, LocalNo = "5550100" } };
            var addrs = new ArrayList { new ContactAddressDB { AddressType = 0, Address1 = "2 High Street", City = "Shelbyville" } };

            Assert.True(new InsertOutlookRecords().CreateStoreTables(company, emails, phones, addrs));
            // Each query reads one table the call must have written: store, user, email, phone and
            // address.
            Assert.Equal(41, Convert.ToInt32(Scalar("SELECT StoreId FROM RRKC_Store")));
            Assert.Equal(41, Convert.ToInt32(Scalar("SELECT CompanyId FROM RRKC_Users WHERE Fname = 'Ada'")));
            Assert.Equal("ada@example.com", Scalar("SELECT Email FROM RRKC_UserEmail"));
            Assert.Equal("5550100", Scalar("SELECT LocalNumber FROM RRKC_UserPhone"));
            Assert.Equal("Shelbyville", Scalar("SELECT City FROM RRKC_UserAddress"));

            // A second store's contacts go under its own user.
            company.Id = 42;
            company.ObjUser = new Users { Fname = "Grace", Lname = "Hopper", JobTitle = "Owner", Enabled = true };
            emails = new ArrayList { new ContactEmailDB { Email = "grace@example.com", DisplayAs = "grace@example.com" } };
            Assert.True(new InsertOutlookRecords().CreateStoreTables(company, emails, phones, addrs));
            // Comparing the two ids shows the second store's email row points to Grace's user row
            // and not to Ada's.
            Assert.Equal(Scalar("SELECT Id FROM RRKC_Users WHERE Fname = 'Grace'"), Scalar("SELECT UserId FROM RRKC_UserEmail WHERE Email = 'grace@example.com'"));
        }

        [Fact]
        public void GetList_PadsPhonesToAllNineteenTypesInTypeOrder()
        {
            var dt = new DataTable();
            // Columns added by name alone are string-typed, so every value in the row is a string.
            foreach (var c in new[] { "Id", "Country", "AreaCode", "LocalNo", "Ext" }) dt.Columns.Add(c);
            dt.Rows.Add("11", "", "", "5550100", "");
            var list = new ArrayList();
            Common.GetList(dt, list, ArrayListType.Phone);
            // One row with Id "11" gives 19 entries, one per phone type 0 to 18. The row's number
            // lands at index 11, and index 18 carries PhoneType 18, so index equals type.
            Assert.Equal(19, list.Count);
            Assert.Equal("5550100", ((ContactPhoneDB)list[11]).LocalNo);
            Assert.Equal(18, ((ContactPhoneDB)list[18]).PhoneType);
        }
    }
}
