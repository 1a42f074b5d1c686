/*
 * Creates the Manager add-in through AddInFactory from the folder holding the Manager assembly.
 * The add-in must come back as a remoting transparent proxy, showing it lives in another
 * AppDomain, and must give its idle answers. After Unload, AddInFactory.AddIn is null and any call
 * on the old proxy throws AppDomainUnloadedException.
 */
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
                // Unload sits in finally so the add-in's domain is dropped even when an assertion
                // fails.
                AddInFactory.Unload();
            }
            Assert.Null(AddInFactory.AddIn);
            Assert.Throws<AppDomainUnloadedException>(() => addin.Status);
        }
    }
}
