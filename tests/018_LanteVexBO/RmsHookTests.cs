using System;
using System.Collections.Generic;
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
            Dictionary<string, object> saved = Snapshot();
            try
            {
                Registry.LocalMachine.DeleteSubKeyTree(Path, false);
                Assert.False(RmsHookAdaptor.Check());
                Assert.Equal(ResRmsText.Text("ERR_RMS_NOTFOUND"), Assert.Throws<Exception>(() => Manager()).Message);

                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Path))
                using (RegistryKey other = k.CreateSubKey("000"))
                {
                    k.SetValue("Count", "1");
                    other.SetValue("ObjectName", "Other.Hook"); other.SetValue("HookType", "0"); other.SetValue("Parameter", "1");
                }
                Assert.True(RmsHookAdaptor.Check());
                RmsHookManager m = Manager(RmsHookTypeEnum.TenderEnd);
                Assert.False(m.Validate());       // required hooks missing (Tender End, and Start POS forced by Open)
                m.Install();

                RmsHookManager back = Manager(RmsHookTypeEnum.TenderEnd);
                Assert.True(back.Validate());
                Assert.Equal(new[] { RmsHookTypeEnum.StartPOS, RmsHookTypeEnum.TenderEnd },
                    back.Cast<RmsHookEdit>().Where(h => h.Installed).Select(h => h.HookType).ToArray());
                Assert.False(Manager().Validate()); // installed but no longer required
                back.Uninstall();
                Assert.True(Manager().Validate());
                var adaptor = new RmsHookAdaptor();
                adaptor.Read();
                Assert.NotNull(adaptor.Find("Other.Hook"));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(Path, false);
                foreach (var v in saved)
                    using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Path + v.Key.Substring(0, v.Key.IndexOf('|'))))
                        k.SetValue(v.Key.Substring(v.Key.IndexOf('|') + 1), v.Value);
            }
        }

        /// <summary>The key's values by "\sub|name" ("|name" for its own), to put back afterwards.</summary>
        static Dictionary<string, object> Snapshot(RegistryKey k = null, string sub = "", Dictionary<string, object> into = null)
        {
            into = into ?? new Dictionary<string, object>();
            using (k = k ?? Registry.LocalMachine.OpenSubKey(Path))
            {
                if (k == null) return into;
                foreach (string n in k.GetValueNames()) into[sub + "|" + n] = k.GetValue(n);
                foreach (string s in k.GetSubKeyNames()) Snapshot(k.OpenSubKey(s), sub + "\\" + s, into);
            }
            return into;
        }
    }
}
