/*
 * Takes the Hooks key from absent to populated and back. With no key, Check is false and building
 * a manager throws the not-found text. A key holding one foreign hook is then written, required
 * hooks are installed and validated, and after Uninstall only the foreign hook remains readable.
 */
using System;
using System.Linq;
using LanteVex.Common;
using Microsoft.Win32;
using Xunit;

namespace Tests.LanteVexBO
{
    /// <summary>The POS host's Hooks key (Mono's file registry) as the core module installs and checks its hooks.</summary>
    public class RmsHookTests
    {
        const string Path = @"SOFTWARE\Microsoft\Retail Management System\Store Operations\Hooks";

        /// <summary>
        /// Required is set on every hook before Open and Load. Validate then compares what is
        /// installed against exactly this set.
        /// </summary>
        static RmsHookManager Manager(params RmsHookTypeEnum[] required)
        {
            var m = new RmsHookManager();
            foreach (RmsHookEdit h in m) h.Required = required.Contains(h.HookType);
            m.Open();
            m.Load();
            return m;
        }

        [Fact]
        public void HooksInstallReadBackAndCheck()
        {
            using (new MachineState().Key(Path))
            {
                // The false argument makes the delete a no-op when the key does not exist yet.
                Registry.LocalMachine.DeleteSubKeyTree(Path, false);
                Assert.False(RmsHookAdaptor.Check());
                Assert.Equal(ResRmsText.Text("ERR_RMS_NOTFOUND"), Assert.Throws<Exception>(() => Manager()).Message);

                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Path))
                using (RegistryKey other = k.CreateSubKey("000"))
                {
                    // Count and subkey 000 describe one hook of another object. Install and
                    // Uninstall must keep it.
                    k.SetValue("Count", "1");
                    other.SetValue("ObjectName", "Other.Hook"); other.SetValue("HookType", "0"); other.SetValue("Parameter", "1");
                }
                Assert.True(RmsHookAdaptor.Check());
                RmsHookManager m = Manager(RmsHookTypeEnum.TenderEnd);
                Assert.False(m.Validate());       // required hooks missing (Tender End, and Start POS forced by Open)
                m.Install();

                // A fresh manager re-reads the registry, so the checks below see what Install
                // actually wrote.
                RmsHookManager back = Manager(RmsHookTypeEnum.TenderEnd);
                Assert.True(back.Validate());
                Assert.Equal(new[] { RmsHookTypeEnum.StartPOS, RmsHookTypeEnum.TenderEnd },
                    back.Cast<RmsHookEdit>().Where(h => h.Installed).Select(h => h.HookType).ToArray());
                Assert.False(Manager().Validate()); // installed but no longer required
                // Uninstall is called on the manager whose installed hooks were loaded. Validate
                // with nothing required then passes.
                back.Uninstall();
                Assert.True(Manager().Validate());
                var adaptor = new RmsHookAdaptor();
                adaptor.Read();
                // The foreign hook written at the start is still found after the uninstall.
                Assert.NotNull(adaptor.Find("Other.Hook"));
            }
        }
    }
}
