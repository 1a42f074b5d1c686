using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADETO.Welvodor.Forms;
using LanteVex.AddIn;
using LanteVex.Forms;
using LanteVex.Manager;
using Tests.HeartlandForms;
using Tests.SqlServer;
using Xunit;

namespace Tests.LanteVexForms
{
    /// <summary>
    /// The POS Setup menu of the standalone host (no POS host type): the hook, button and interface DLL managers
    /// open through the core module's menu keys, save, and what they saved is read back. The Heartland module stands
    /// as it does behind its licence: it asks for hooks and defines two buttons. The host's Hooks key is the one a new
    /// installation of the host leaves (stubs/PosHost's InstallHost); the machine's own is put back afterwards.
    /// </summary>
    public class PosSetupTests : IDisposable
    {
        private readonly SqlServerFixture _sql = new SqlServerFixture();
        private readonly RmsAddIn _addin = new RmsAddIn();
        private readonly ModuleContext _core;
        private readonly MachineState _machine = new MachineState();

        public PosSetupTests()
        {
            string hooks = (string)typeof(PosHost.Program).GetField("HOOK_PATH", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            _machine.Key(hooks);
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(hooks, false);
            typeof(PosHost.Program).GetMethod("InstallHost", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // The standalone host's program folder, where the interface DLL lies.
            ApplicationData.Path = System.IO.Path.GetDirectoryName(typeof(RmsAddIn).Assembly.Location);
            CoreDatabase.Install(_sql.ConnectionString());
            CoreDatabase.MapCashier(_sql.ConnectionString(), 1);
            Assert.True(_addin.BuildWithoutHook(_sql.ConnectionString(), ""));
            _addin.LogIn("1:1");
            var manager = (IModuleManager)typeof(RmsAddIn).GetField("_manager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_addin);
            _core = (ModuleContext)manager[100];
            ModuleContextBase heartland = new CYVANO.RMS.Heartland.Forms.ModuleBuilder().GetModule(manager, "");
            var loaded = (SortedList<int, ModuleContextBase>)manager.GetType().GetProperty("Modules").GetValue(manager);
            loaded.Add(heartland.Descriptor.Key, heartland);
        }

        public void Dispose()
        {
            _addin.Close();
            _sql.Dispose();
            _machine.Dispose();
        }

        private static string[] Hooks(Form f) =>
            Ui.Find<ListView>(f, "lstHooks").Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[2].Text + "/" + i.SubItems[3].Text).ToArray();

        [Fact]
        public void HookManagerInstallsTheRequiredHooksAndReadsThemBack()
        {
            var lists = new List<string[]>();
            new Ui().On<frmPOSHookManager>(f => { lists.Add(Hooks(f)); Ui.Click(f, "cmdInstall"); }).Run(() => _core.Execute("M901003091", null));
            new Ui().On<frmPOSHookManager>(f => { lists.Add(Hooks(f)); Ui.Click(f, "cmdRemove"); lists.Add(Hooks(f)); f.Close(); })
                .Run(() => _core.Execute("M901003091", null));

            Assert.Contains("Print Receipt:Yes/No", lists[0]);
            Assert.Contains("Start POS:Yes/No", lists[0]);         // forced with any required hook
            Assert.Contains("Print Receipt:Yes/Yes", lists[1]);
            Assert.Contains("Tender End:No/No", lists[1]);
            Assert.Contains("Print Receipt:Yes/No", lists[2]);
        }

        [Fact]
        public void ButtonManagerSavesASlotThatThePosReadsBack()
        {
            var ui = new Ui().On<frmPOSButtonManager>(f =>
            {
                var slot = Ui.Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "cmbButton2");
                slot.Value = 101100121;                            // Get Customer Detail
                slot.DataBindings[0].WriteValue();
                Ui.Click(f, "cmdOK");
            });
            ui.Run(() => _core.Execute("M901003092", null));
            Assert.Empty(ui.Errors);

            object read = null;
            new Ui().On<frmPOSButtonManager>(f => { read = Ui.Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "cmbButton2").Value; f.Close(); })
                .Run(() => _core.Execute("M901003092", null));
            Assert.Equal(101100121, Convert.ToInt32(read));
            Assert.Equal("101100121", _core.QueryInterface<IPOS2AddIn>().GetData(2));
            Assert.Equal("0", _core.QueryInterface<IPOS2AddIn>().GetData(1));
        }

        [Fact]
        public void InterfaceDllManagerRegistersTheGatewayAndReadsItBack()
        {
            // A machine where the gateway is not registered (its own registration is put back afterwards).
            foreach (string key in new[] { "LanteVexPOS2.Gateway", @"CLSID\{49B9B864-4E78-48BA-B6D1-DBB8AFA4ADE7}" })
            {
                _machine.Key(key, Microsoft.Win32.Registry.ClassesRoot);
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(key, false);
            }
            var status = new List<string>();
            new Ui().On<frmPOSInterfaceDll>(f =>
            {
                status.Add(Ui.Find<TextBox>(f, "txtStatus").Text);
                Ui.Click(f, "cmdRegister");
                status.Add(Ui.Find<TextBox>(f, "txtStatus").Text);
                Ui.Click(f, "cmdUnregister");
                status.Add(Ui.Find<TextBox>(f, "txtStatus").Text);
                f.Close();
            }).Run(() => _core.Execute("M901003093", null));

            Assert.Equal(new[] { "Not registered", "Registered LanteVexPOS2.Gateway {49B9B864-4E78-48BA-B6D1-DBB8AFA4ADE7}", "Not registered" }, status);
        }
    }
}
