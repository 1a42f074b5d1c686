// Compiled once 005, 003 (and 018) are in the build and 012/015's files leave their <Compile Remove> lists: then
// drop this guard (BO003 as in tests/003, HEARTLAND13 for these); until then they would break the test build.
#if BO003 && HEARTLAND13
using System;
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

namespace Tests.HeartlandBO
{
    /// <summary>
    /// The module's business objects as 016's screens use them, on the SQL Server stand-in.
    /// </summary>
    public class HeartlandBoTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _f;
        public HeartlandBoTests(SqlServerFixture f) { _f = f; }

        private BoTestContext NewContext(string name)
        {
            SqlDatabase db = HeartlandDbTests.Installed(_f, name);
            var ctx = new BoTestContext(_f.ConnectionString(name));
            // the host descriptor a retail session stores (schema before 3: cashiers in Cashier)
            ctx.Storage.Add((DescriptorRms)Activator.CreateInstance(typeof(DescriptorRms),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { false, "2.0" }, null));
            ctx.Logon(0, null, null, true);
            return ctx;
        }

        [Fact]
        public void LicenceLoadRefusesWithoutAValidKeyAndRegistersNothing()
        {
            BoTestContext ctx = NewContext("HbLicence");
            var ex = Assert.Throws<Exception>(() => new ContextBuilder().BuildModule(ctx));
            Assert.Contains("licence", ex.Message);
            Assert.False(ctx.Application.Licenses.ContainsKey(120));
            Assert.False(ContextBuilder.IsStandardEnable);
            Assert.Equal(120, ContextBuilder.GetDescriptor().Number);
        }

        [Fact]
        public void CardTypesAreListedEditedAndSaved()
        {
            BoTestContext ctx = NewContext("HbCard");
            new SqlDatabase(_f.ConnectionString("HbCard")).DefaultScope.ExecuteNonQuery(
                new SqlDatabase(_f.ConnectionString("HbCard")).GetSqlStringCommand("INSERT INTO Tender (Code, Description) VALUES (N'VI', N'Visa'); INSERT INTO Tender (Code, Description, AdditionalDetailType) VALUES (N'CA', N'Cash', 1)"));
            var bo = (boCardType)ObjectFactory.GetObject(typeof(boCardType), ctx);
            borCardTypeEdit bor = bo.Edit(0, borCardTypeEditMode.Normal);
            borCardEdit visa = Assert.Single(bor.CardTypes);
            Assert.Equal("Visa", visa.Description);
            Assert.False(bor.HasChanges());

            visa.CardType = TenderCardType.Credit;
            visa.ValidationMask = "4*";
            visa.SignCashLimit = 25;
            Assert.True(bor.HasChanges());
            bor.Update();
            Assert.False(bor.HasChanges());

            borCardEdit again = Assert.Single(bo.Edit(0, borCardTypeEditMode.Standard).CardTypes);
            Assert.Equal(TenderCardType.Credit, again.CardType);
            Assert.Equal(25m, again.SignCashLimit);
            Assert.True(XMLDecoder.ValidateCard("4111111111111111", again.ValidationMask));
        }

        [Fact]
        public void RegisterDevicesAreEditedAndSaved()
        {
            BoTestContext ctx = NewContext("HbDevice");
            var db = new SqlDatabase(_f.ConnectionString("HbDevice"));
            db.DefaultScope.ExecuteNonQuery(db.GetSqlStringCommand("INSERT INTO Register (Number, Description) VALUES (1, N'Front')"));
            var bo = (boDevoiceCode)ObjectFactory.GetObject(typeof(boDevoiceCode), ctx);
            borDevoiceCodeEdit bor = bo.Edit(0, borDevoiceCodeEditMode.Multiple);
            borDCodeEdit front = Assert.Single(bor.Device);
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
        public void ModuleSettingsAreSavedAsXmlAndPortIsRequired()
        {
            BoTestContext ctx = NewContext("HbSettings");
            var bo = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            bo.Load();
            bo.RecordLog = true;
            bo.Port = "";
            Assert.ThrowsAny<Exception>(() => bo.Save());
            bo.Port = "8080";
            bo.Save();

            var again = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            again.Load();
            Assert.Equal("8080", again.Port);
            Assert.True(again.RecordLog);
            Assert.Equal("8080", new ContexHelper(ctx).HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.Port);
        }
    }
}
#endif
