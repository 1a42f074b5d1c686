/*
 * Covers AddInFactory's three outcomes. An empty folder gives no add-in. A DLL under the manager's
 * file name that lacks the entry type makes Create throw. AppPath is read from
 * LanteVexAddIn.config beside the factory's assembly.
 */
using System;
using System.IO;
using System.Reflection;
using LanteVex.AddIn;
using Xunit;

namespace Tests.LanteVexAddIn
{
    public class AddInFactoryTests
    {
        [Fact]
        public void FolderWithoutTheManagerGivesNoAddIn()
        {
            // A fresh GUID-named folder per test keeps runs from seeing each other's files. The
            // finally block removes it even when an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "addin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Assert.Null(AddInFactory.Create(dir));
                // Failure must not leave a previous add-in behind in the static AddIn property.
                Assert.Null(AddInFactory.AddIn);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ManagerWithoutTheEntryTypeFailsAndLeavesNoAddIn()
        {
            string dir = Path.Combine(Path.GetTempPath(), "addin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // A DLL under the manager's file name that lacks LanteVex.Manager.RmsAddInApp.
                File.Copy(typeof(AddInFactory).Assembly.Location, Path.Combine(dir, "LanteVexManager.dll"));
                // Create fails on this copy, and AddIn is still checked afterwards to stay null.
                Assert.ThrowsAny<Exception>(() => AddInFactory.Create(dir));
                Assert.Null(AddInFactory.AddIn);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PathComesFromTheConfigBesideTheFactory()
        {
            string config = Path.Combine(Path.GetDirectoryName(typeof(AddInFactory).Assembly.Location), "LanteVexAddIn.config");
            using (new MachineState().File(config))
            {
                File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><path>/opt/store/addin</path><path>/second</path></configuration>");
                // With two path elements in the file, the first one is the value returned.
                Assert.Equal("/opt/store/addin", AddInFactory.AppPath);
            }
        }
    }
}
