/*
 * Takes the module configuration business object through a save and reload on a database prepared
 * by HeartlandBoTests.NewContext. A save with an empty port must fail, and the same object must
 * then save once a port is set. A second object loaded afterwards, and ContexHelper's settings
 * view, must both report the saved values.
 */
using System;
using CYVANO.RMS.Heartland.BO;
using DRADETO.Welvodor.BO;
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
            var bo = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            bo.Load();
            bo.RecordLog = true;
            bo.RecordLogUpTo = new DateTime(2030, 1, 31);
            bo.FSNNumber = "1234567";
            bo.Port = "";
            // An empty Port makes Save throw; the object stays usable and saves once Port has a
            // value.
            Assert.ThrowsAny<Exception>(() => bo.Save());
            bo.Port = "8080";
            bo.Save();

            var again = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), ctx);
            again.Load();
            Assert.Equal("8080", again.Port);
            Assert.True(again.RecordLog);
            Assert.Equal(new DateTime(2030, 1, 31), again.RecordLogUpTo);
            Assert.Equal("1234567", again.FSNNumber);
            // ContexHelper reaches the settings through its own path, and the saved port must
            // agree there too.
            Assert.Equal("8080", new ContexHelper(ctx).HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.Port);
        }
    }
}
