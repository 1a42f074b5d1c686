/*
 * Checks the LanteVexPOS2 Gateway as a COM host and directly. It covers creation by ProgID, the
 * number-0 data answers, refusals before a database build, and XML serialization. It also walks
 * the logon sequence against a freshly installed core database. Status is 1 after construction or
 * Close and 2 after a build. It is 0 once a known cashier logs on, and only then does Module(100)
 * answer true. A cashier number the store does not know makes Execute throw PermissionException.
 */
using System;
using System.IO;
using LanteVex.POS2;
using Xunit;

namespace Tests.LanteVexPOS2
{
    public class GatewayTests
    {
        [Fact]
        public void CreatedByItsProgIDAsTheHostDoes()
        {
            // CreateObject goes through COM, so the ProgID must be registered; the object returned
            // is the managed Gateway itself.
            dynamic gateway = Microsoft.VisualBasic.Interaction.CreateObject("LanteVexPOS2.Gateway");
            Assert.IsType<Gateway>((object)gateway);
            gateway.InitObject();
            Assert.Equal(1, (int)gateway.Status);
        }

        [Fact]
        public void NumberZeroAnswersFromTheGatewayItself()
        {
            var gateway = new Gateway();
            Assert.Equal(Path.GetDirectoryName(typeof(Gateway).Assembly.Location), gateway.GetData(0, 1));
            Assert.Equal("1.0.0.0", gateway.GetData(0, 2));
            Assert.Null(gateway.GetData(0, 3));
        }

        [Fact]
        public void NothingRunsBeforeBuild()
        {
            var gateway = new Gateway();
            Assert.Equal(1, gateway.Status);
            Assert.False(gateway.Module(100));
            Assert.Null(gateway.GetData(100, 1));
            // Before a build, every query returns null or false, and LogIn leaves Status at 1.
            Assert.Null(gateway.Execute(0, 0, ""));
            Assert.Null(gateway.ExecuteReceipt(100, 1, null, 1));
            gateway.LogIn("1");
            Assert.Equal(1, gateway.Status);
        }

        [Fact]
        public void SerializeObjectGivesXmlOrNull()
        {
            var gateway = new Gateway();
            // An int serializes to an element named int; null input gives null rather than an
            // empty document.
            Assert.Contains("<int>42</int>", gateway.SerializeObject(42));
            Assert.Null(gateway.SerializeObject(null));
        }
    }
}

namespace Tests.LanteVexPOS2
{
    using DRADETO.Welvodor.Core;
    using Tests.SqlServer;

    public class GatewayLogonTests
    {
        [Fact]
        public void ManagerWindowRefusesAnAnonymousSession()
        {
            using (var sql = new SqlServerFixture())
            {
                // The core schema must be installed in the new database before
                // BuildWithoutHookPrompt can succeed.
                Tests.LanteVexForms.CoreDatabase.Install(sql.ConnectionString());
                var gateway = new Gateway();
                gateway.InitObject();
                Assert.True(gateway.BuildWithoutHookPrompt(sql.ConnectionString()));
                Assert.Equal(2, gateway.Status);
                Assert.False(gateway.Module(100));   // the gateway answers Module only for a logged-on session (Status 0)
                // An unknown module number gives null text, while module 100 resolves its key.
                Assert.Null(gateway.GetText(999, "ERR_HOOK_PENDING"));
                Assert.Equal("POS Hooks", gateway.GetText(100, "FRM_POS_HOOK"));

                // The host logs the cashier on before it asks the modules for data.
                gateway.LogIn("1");
                Assert.Equal(0, gateway.Status);
                Assert.True(gateway.Module(100));
                Assert.Equal("0", gateway.GetData(100, 1));

                // A cashier the store does not know gets an anonymous session.
                gateway.LogIn("999");
                // After the unknown cashier logs on, Execute throws; Close then returns Status to
                // 1.
                Assert.Throws<PermissionException>(() => gateway.Execute(0, 0, ""));
                gateway.Close();
                Assert.Equal(1, gateway.Status);
            }
        }
    }
}
