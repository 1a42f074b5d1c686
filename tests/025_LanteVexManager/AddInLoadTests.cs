// Compiled once 025 RmsAddIn/RmsAddInApp leave their <Compile Remove> list (they wait on 003, 006 and 018): then
// drop this guard (LANTEVEX025); until then the factory finds no LanteVex.Manager.RmsAddInApp to create.
#if LANTEVEX025
using System;
using System.IO;
using System.Runtime.Remoting;
using LanteVex.AddIn;
using Xunit;

namespace Tests.LanteVexManager
{
    public class AddInLoadTests
    {
        [Fact]
        public void FactoryLoadsTheManagerInItsOwnDomainAndUnloadDropsIt()
        {
            string bin = Path.GetDirectoryName(typeof(global::LanteVex.Manager.RmsAddIn).Assembly.Location);
            IRmsAddIn addin = AddInFactory.Create(bin);
            try
            {
                Assert.True(RemotingServices.IsTransparentProxy(addin));
                Assert.Equal(1, addin.Status);
                Assert.False(addin.Module(100));
                Assert.Null(addin.QueryInterface<IManagerAddIn>(0));
            }
            finally
            {
                AddInFactory.Unload();
            }
            Assert.Null(AddInFactory.AddIn);
            Assert.Throws<AppDomainUnloadedException>(() => addin.Status);
        }
    }
}
#endif
