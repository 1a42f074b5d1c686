using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using LanteVex.POS2;
using Tests.SqlServer;
using Xunit;

namespace Tests.LanteVexPOS2
{
    /// <summary>
    /// Execute(0, 0) for a cashier mapped to a login opens the manager window (025 frmAddInMaster); the user opens
    /// each explorer-bar item and the File, Application and Help menus' screens (Modules lists the Heartland module refused by its licence), then leaves with File > Exit.
    /// </summary>
    public class ManagerWindowTests
    {
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        private static void Open(Form master, List<string> seen)
        {
            TreeNode[] items = All(master).OfType<TreeView>().SelectMany(t => All(t.Nodes)).Where(n => n.Nodes.Count == 0).ToArray();
            seen.Add(string.Join(",", items.Select(n => n.Text)));
            MethodInfo run = master.GetType().GetMethod("MenuTreeHandler", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (TreeNode item in items)
                run.Invoke(master, new object[] { item });
            seen.AddRange(master.MdiChildren.Select(f => f.GetType().Name));
            // The menu items as the toolbar raises them (ToolClick with the tool).
            var tm = (UltraToolbarsManager)master.GetType().GetField("ultraTM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(master);
            MethodInfo click = master.GetType().GetMethod("ultraTM_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string key in new[] { "FileConfig", "AppClear", "HelpAbout", "HelpModule", "FileExit" })
                click.Invoke(master, new object[] { tm, new ToolClickEventArgs(tm.Tools[key], null) });
        }

        private static string RmsAddInPath => System.IO.Path.GetDirectoryName(typeof(Gateway).Assembly.Location);

        [Fact]
        public void MappedCashierOpensTheManagerWindowAndItsScreens()
        {
            // The manager saves its settings for the user on Close.
            using (new MachineState().File(System.IO.Path.Combine(DRADETO.Welvodor.Forms.ApplicationData.DataPath, "DRADETOHeartlandManager.config")))
            using (var sql = new SqlServerFixture())
            {
                Tests.LanteVexForms.CoreDatabase.Install(sql.ConnectionString());
                Tests.LanteVexForms.CoreDatabase.MapCashier(sql.ConnectionString(), 1);
                var gateway = new Gateway();
                gateway.InitObject();
                Assert.True(gateway.BuildWithoutHookPrompt(sql.ConnectionString()));
                gateway.LogIn("1");

                // The window's items, the screens it opens (dialogs cancelled) and the messages it shows, in their order.
                var ui = new Ui();
                List<string> seen = ui.Messages;
                // frmSetup shows the configuration it edits: the installed manager's (its database server).
                Action<Form> cancel = f =>
                {
                    Control server = f.Controls.Find("txtDbServer", true).FirstOrDefault();
                    seen.Add(f.GetType().Name + (server == null ? "" : ":" + server.Text));
                    f.DialogResult = DialogResult.Cancel;
                };
                ui.On("frmAddInMaster", f => Open(f, seen)).On("frmCommunication", cancel).On("frmSetup", cancel).On("frmModuleView", cancel);
                try { Assert.Null(ui.Run(() => gateway.Execute(0, 0, ""))); }
                finally { gateway.Close(); }

                string server = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(RmsAddInPath, "DRADETOHeartlandManager.Config"))
                    .Root.Element("database").Attribute("server").Value;
                Assert.Equal(new[]
                {
                    "Communication,Number Series",
                    "frmCommunication",
                    "frmNumberSeriesListEdit",
                    "frmSetup:" + server,
                    "Clear the cached data?",
                }, seen.Take(5));
                Assert.StartsWith("CYVANO RMS AddIn Manager", seen[5]);
                Assert.Equal(new[] { "frmModuleView" }, seen.Skip(6));
            }
        }
    }
}
