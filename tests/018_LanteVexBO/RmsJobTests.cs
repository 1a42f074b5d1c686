/*
 * Exercises the core module's business objects against the host database the RmsFixture prepares.
 * It covers logons by login and by cashier alias, lookup dictionaries with store/HQ id mapping,
 * list filtering and paging, and concurrent item edits. It also covers number series, SMTP
 * settings, POS buttons, the add-in credential and store configuration. Each test seeds its own
 * rows through F.Exec and then works through a context from F.LoggedOn or a fresh F.NewContext.
 */
using System;
using System.Linq;
using System.Net;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.BO;
using LanteVex.Common;
using LanteVex.DB;
using Xunit;

namespace Tests.LanteVexBO
{
    /// <summary>The core module's jobs on a desktop session over the SQL stand-in's host database.</summary>
    public class RmsJobTests : IClassFixture<RmsFixture>
    {
        private readonly RmsFixture F;
        public RmsJobTests(RmsFixture f) { F = f; }

        [Fact]
        public void LogonWithLogin()
        {
            var ctx = F.LoggedOn();
            Assert.True(ctx.LoggedIn);
            Assert.Equal(RmsFixture.User, ctx.Access.UserCode);
            Assert.True(ctx.Access.IsDirect);
            // A wrong password on a fresh context is refused with PermissionException, not a false
            // result.
            Assert.Throws<PermissionException>(() => F.NewContext().Logon(new NetworkCredential(RmsFixture.User, "bad")));
        }

        [Fact]
        public void CashierMappedToLoginLogsOnByAlias()
        {
            F.Exec("INSERT INTO Cashier (Number, Name, StoreID) VALUES (N'77', N'Bob', 1)");
            var list = new boLoginCashierList(F.LoggedOn());
            list.Load(0);
            borLoginCashier bob = list.First(c => c.Number == "77");
            // Reads the UserID of the fixture's login from a newly logged-on context. That id
            // becomes the cashier's mapped login.
            int login = new RmsTestContext[] { F.LoggedOn() }.Select(c => c.Access.UserID).First();
            bob.LoginID = login;
            bob.Update();
            // The LoginID setter itself rejects an id with no matching login, before any Update is
            // called.
            Assert.Throws<ValidationException>(() => bob.LoginID = 9999);

            var ctx = F.NewContext();
            // With alias kind 1 the cashier's mapped login is used. So UserID equals that login
            // and the access is not direct.
            ctx.Logon(bob.ID, 1);
            Assert.Equal(login, ctx.Access.UserID);
            Assert.False(ctx.Access.IsDirect);
        }

        [Fact]
        public void UnknownAliasIsAnonymousForCashierAndRefusedForPin()
        {
            var ctx = F.NewContext();
            // With kind 1, an alias that matches no cashier still logs on, as user 0. With kind 2
            // the same alias throws and leaves the context logged out.
            ctx.Logon(9999, 1);
            Assert.True(ctx.LoggedIn);
            Assert.Equal(0, ctx.Access.UserID);
            Assert.Throws<PermissionException>(() => ctx.Logon(9999, 2));
            Assert.False(ctx.LoggedIn);
        }

        [Fact]
        public void LookupsMapStoreAndHqIds()
        {
            // HQID 41 lets the department dictionary translate between its store ID and 41 in both
            // directions.
            F.Exec("INSERT INTO Department (HQID, code, Name) VALUES (41, N'TOY', N'Toys')");
            var dict = new DictionaryRms(F.LoggedOn());
            lorDepartment toys = dict.Departments.Select().First(d => d.Code == "TOY");
            Assert.Equal(41, dict.Departments.StoreToHQ(toys.ID));
            Assert.Equal(toys.ID, dict.Departments.HQToStore(41));
            // An HQ id with no store row maps to 0 rather than throwing.
            Assert.Equal(0, dict.Departments.HQToStore(4242));
            Assert.Equal("CASH", dict.Tenders.Select(TenderType.Other).First().Code);
            Assert.Contains(dict.Stores.Select(), s => s.Code == "S1");
        }

        [Fact]
        public void LookupDictionariesReadTheirTables()
        {
            F.Exec("INSERT INTO AccountType (HQID, Code, Description) VALUES (7, N'NET30', N'Net 30')");
            F.Exec("INSERT INTO Department (code, Name) VALUES (N'HW', N'Hardware')");
            F.Exec("INSERT INTO Category (DepartmentID, Code, Name) SELECT ID, N'NAIL', N'Nails' FROM Department WHERE code = N'HW'");
            F.Exec("INSERT INTO ItemTax (Code, Description) VALUES (N'VAT', N'Sales tax')");
            F.Exec("INSERT INTO Schedule (Description) VALUES (N'Weekend')");
            var dict = new DictionaryRms(F.LoggedOn());
            Assert.Equal(dict.AccountTypes["NET30"].ID, dict.AccountTypes.HQToStore(7));
            Assert.Equal("Net 30", dict.AccountTypes["NET30"].Name);
            // With true, Select puts a "0" entry ahead of the department's categories. FullName
            // joins department and category names: Hardware and Nails give "Hardware - Nails".
            lorCategory[] nails = dict.Categories.Select(dict.Departments["HW"].ID, true);
            Assert.Equal(new[] { "0", "NAIL" }, nails.Select(c => c.Code).ToArray());
            Assert.Equal("Hardware - Nails", nails[1].FullName);
            Assert.Equal("Sales tax", dict.ItemTaxes["VAT"].Name);
            Assert.Contains(dict.Schedules.Select(), s => s.Name == "Weekend");
        }

        [Fact]
        public void ItemMessageItemClassAndSupplierLookups()
        {
            // Two titles share the prefix "Age", so a loose lookup on "Age" has two candidates.
            F.Exec("INSERT INTO ItemMessage (Title, Message, AgeLimit) VALUES (N'Age 18', N'Check ID', 18)");
            F.Exec("INSERT INTO ItemMessage (Title, Message, AgeLimit) VALUES (N'Age 21', N'Check ID twice', 21)");
            F.Exec("INSERT INTO ItemClass (ItemLookupCode, Description, ClassType) VALUES (N'KIT1', N'Gift kit', 1), (N'SHIRT', N'Shirts', 0)");
            var ctx = F.LoggedOn();
            var messages = new boItemMessageList(ctx);
            messages.Load(0);
            int id = messages.First(m => m.Title == "AGE 21").ID;   // titles are codes (upper case)
            Assert.Equal(21, borItemMessage.Get(ctx, id).AgeLimit);
            // An exact lookup by "Age 18" finds the row even though titles are stored upper case.
            Assert.Equal("Check ID", borItemMessage.Get(ctx, "Age 18", true).Message);
            Assert.Null(borItemMessage.Get(ctx, "Age", false));    // a loose title matching two is no match

            // With false the code is a loose match; of KIT1 and SHIRT, only KIT1 fits "KIT".
            Assert.Equal("Gift kit", borItemClass.Get(ctx, "KIT", false, borItemClassViewMode.Base).Description);
            var classes = new boItemClassList(ctx);
            // Filters are built on a separate set from CreateFilters. They only apply once
            // CopyFilters puts them on the view, before Load.
            var filters = classes.View.CreateFilters();
            filters.Add(new rrFilterCondition(classes.View.Table["ClassType"]) { Operator = rrFilterComparisionOperator.Equals, Value = (int)ItemClassType.Assembly });
            classes.View.CopyFilters(filters);
            classes.Load(0);
            Assert.Equal(new[] { "KIT1" }, classes.Select(c => c.ItemLookupCode).ToArray());

            var suppliers = new boSupplierList(ctx);
            suppliers.Load(0);
            // Single also proves the code SUP1 occurs once in the seeded suppliers.
            Assert.Equal("Test Supplier", suppliers.Single(s => s.Code == "SUP1").Name);
        }

        [Fact]
        public void ItemListFiltersAndPages()
        {
            // Five items P0 to P4 share the prefix the filter below selects on.
            for (int i = 0; i < 5; i++)
                F.Exec("INSERT INTO Item (ItemLookupCode, Description, Price, LastUpdated) VALUES (N'P" + i + "', N'Page item', 1, GETDATE())");
            var list = new boItemList(F.LoggedOn());
            var filters = list.View.CreateFilters();
            filters.Add(new rrFilterCondition(list.View.Table["ItemLookupCode"]) { Operator = rrFilterComparisionOperator.StartsWith, Value = "P" });
            list.View.CopyFilters(filters);
            // MaxRecords is the page size. As the two assertions show, Load(0) gives P0 and P1,
            // and Load(2) skips 2×2 = 4 rows, leaving only P4.
            list.View.MaxRecords = 2;
            list.Load(0);
            Assert.Equal(new[] { "P0", "P1" }, list.Select(r => r.LookupCode).ToArray());
            list.Load(2);
            Assert.Equal(new[] { "P4" }, list.Select(r => r.LookupCode).ToArray());
        }

        [Fact]
        public void RecordReadersFindByIdAndCode()
        {
            var ctx = F.LoggedOn();
            Assert.Equal("Cash", borTender.Get(ctx, "CASH", true).Name);
            // An unknown code gives null rather than an exception.
            Assert.Null(borTender.Get(ctx, "NOPE", true));
            Assert.Equal("Test Supplier", new boSupplier(ctx).Get("SUP1", true, borSupplierViewMode.Base).Name);
            var customers = new boCustomerList(ctx);
            customers.Load(0);
            Assert.Contains(customers, c => c.LookupCode == "C1");
        }

        [Fact]
        public void ItemEditSaveAndValidate()
        {
            // Fixed timestamps make the seeded row's state independent of the time the test runs.
            F.Exec("INSERT INTO Item (ItemLookupCode, Description, Price, LastUpdated, DateCreated) VALUES (N'E1', N'Edit me', 1, '2024-01-02T10:00:00', '2024-01-02T10:00:00')");
            var items = new boItem(F.LoggedOn());
            int id = items.Get("E1", true, borItemViewMode.Base).ID;
            // Both edits read the row before either saves. Once it is updated, saving stale throws
            // DatabaseException, so an update checks that the row has not changed since it was
            // read.
            borItemEdit it = items.Edit(id, borItemEditMode.Full), stale = items.Edit(id, borItemEditMode.Full);
            it.Description = "Renamed item";
            it.Update();
            Assert.Equal("Renamed item", items.Edit(id, borItemEditMode.Base).Description);
            stale.Description = "Late edit";
            Assert.Throws<DatabaseException>(() => stale.Update());
            // The SerialNumberCount setter validates at once and rejects 1 for this item.
            Assert.Throws<ValidationException>(() => it.SerialNumberCount = 1);
            // Init starts an unsaved item. Its lookup code must be set before Update stores it.
            borItemEdit fresh = items.Init();
            fresh.Description = "New item";
            fresh.ItemLookupCode = "N1";
            fresh.Update();
            Assert.Equal("New item", items.Get("N1", true, borItemViewMode.Base).Description);
            // A copy starts with a blank code, which must be filled in before it is saved.
            Assert.Throws<ValidationException>(() => items.Copy(id, borItemEditMode.Full).Update());
        }

        [Fact]
        public void NumberSeriesAddEditDelete()
        {
            var list = new boNumberSeriesList(F.LoggedOn());
            list.Load(0);
            // AddNew on the list's binding list creates the series record that Update then
            // inserts.
            var ns = (borNumberSeries)list.List.AddNew();
            ns.Code = "INV"; ns.Name = "Invoices"; ns.Prefix = "IN"; ns.NoOfDigit = 5;
            ns.Update();
            ns.Name = "Sales invoices";
            ns.Update();
            // Prefix IN with five digits makes the first number the counter value 1 padded to five
            // places: IN00001.
            Assert.Equal("IN00001", Helper.GetNextNumber(F.LoggedOn().Database.DefaultScope, ns.ID));
            // The first Delete throws DatabaseException. Resync reloads the record before it is
            // used again, and the later Delete succeeds.
            Assert.Throws<DatabaseException>(() => ns.Delete());
            ns.Resync();
            var dup = (borNumberSeries)list.List.AddNew();
            dup.Code = "INV"; dup.Prefix = "X"; dup.NoOfDigit = 3;
            // A second series with the existing code INV is refused on Update.
            Assert.ThrowsAny<Exception>(() => dup.Update());
            // The LastUsed setter rejects a negative value immediately.
            Assert.Throws<ValidationException>(() => ns.LastUsed = -1);
            ns.Delete();
            list.Load(0);
            Assert.DoesNotContain(list, s => s.Code == "INV");
        }

        [Fact]
        public void SmtpSettingsLoadAndSave()
        {
            var com = new boCommunication(F.LoggedOn());
            com.Load();
            com.SmtpServer = "127.0.0.1"; com.SmtpPort = 2525; com.SmtpEMail = "shop@example.com";
            com.SmtpAuthentication = SmtpAuthenticationMethod.Basic; com.SmtpUser = "mail"; com.SmtpPassword = "secret";
            com.Save();
            // A separate object reloads the stored settings, so the assertions check what Save
            // wrote, including the password as entered.
            var back = new boCommunication(F.LoggedOn());
            back.Load();
            Assert.Equal(2525, back.SmtpPort);
            Assert.Equal("mail", back.SmtpUser);
            Assert.Equal("secret", back.SmtpPassword);
            // A blank server is saved. SmtpClientConnection, loaded from the same settings, then
            // refuses to validate.
            back.SmtpServer = "";
            back.Save();
            var smtp = new SmtpClientConnection(F.LoggedOn()); smtp.Load();
            Assert.Throws<ValidationException>(() => smtp.Validate());
        }

        [Fact]
        public void PosButtonsAndSlotMap()
        {
            var mods = new System.Collections.Generic.List<RmsCustomButton> { new RmsCustomButton(7, "Gift", null), new RmsCustomButton(8, "Tips", null) };
            var bo = new boCustomButton(F.LoggedOn());
            bo.Load(mods, "Manager", null);
            // Setting slot 2 to module 7, already in slot 1, clears slot 1 to 0, so one module
            // occupies one slot only.
            bo.ButtonManager = true; bo.ButtonNumber1 = 7; bo.ButtonNumber2 = 7;
            Assert.Equal(0, bo.ButtonNumber1);
            bo.Post();
            var back = new boCustomButton(F.LoggedOn());
            back.Load(mods, "Manager", null);
            Assert.True(back.ButtonManager);
            Assert.Equal(7, back.ButtonNumber2);
            // Slot 2 holds 7, which is in mods, so no error is flagged for it.
            Assert.False(back.ButtonError2);
            // Module 99 is not in mods, and the setter refuses it.
            Assert.Throws<ValidationException>(() => back.ButtonNumber3 = 99);
        }

        [Fact]
        public void PosAddInCredentialIsStoredEncrypted()
        {
            var bo = new boPOS2009AddIn(F.LoggedOn());
            bo.Load();
            bo.CredentialUser = RmsFixture.User; bo.CredentialPassword = RmsFixture.Password;
            bo.Save();
            var back = new boPOS2009AddIn(F.LoggedOn());
            back.Load();
            Assert.Equal(RmsFixture.Password, back.CredentialPassword);
            // The password reads back unchanged, yet the text of system record 901000010 does not
            // contain it. So the stored form differs from the plain password.
            Assert.DoesNotContain(RmsFixture.Password, new boSysAppData(F.LoggedOn()).Get(901000010).Text);
        }

        [Fact]
        public void StoreAndCompanyConfiguration()
        {
            var ctx = F.LoggedOn();
            var company = new CompanyInformation(ctx); company.Load();
            // These values are what the fixture's host database holds for the company and store 1.
            Assert.Equal("Test Store", company.Name);
            var store = new StoreConfiguration(ctx); store.Load();
            Assert.Equal(1, store.ID);
            Assert.Equal(TaxSystemEnum.None, store.TaxSystem);
        }
    }
}
