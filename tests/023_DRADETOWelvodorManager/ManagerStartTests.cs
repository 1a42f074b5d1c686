/*
 * ManagerDomain writes a temporary configuration that points the built program at a fixture
 * database. It creates one application domain for the program and a Driver inside it. Each test
 * calls Run, which passes dialog answers and a list of steps to Driver.Start across the domain
 * boundary and gets back the lines it logged, such as form:, message:, step:, group: and node:.
 * Start runs the program's entry point on the calling thread. Meanwhile a 50 ms WinForms timer
 * answers each new form and feeds the steps one at a time once the main form has its MENU field.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Tests.SqlServer;
using Xunit;

namespace Tests.WelvodorManager
{
    /// <summary>
    /// The program's own domain, with its configuration copied beside a temporary program path and pointed at a host
    /// database with the core (100) and Heartland (120) tables, and its settings under a temporary home. Mono's
    /// WinForms can't start again in a second domain of the process, so every run of the program goes through this
    /// domain, which is kept to the end of the process.
    /// </summary>
    public sealed class ManagerDomain : IDisposable
    {
        public readonly SqlServerFixture Sql = new SqlServerFixture();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "manager-" + Guid.NewGuid().ToString("N"));
        private readonly MachineState _machine = new MachineState();
        public readonly ManagerStartTests.Driver Driver;

        public ManagerDomain()
        {
            Tests.HeartlandForms.Store.Installed(Sql, "Manager");
            Directory.CreateDirectory(_dir);
            string file = Path.Combine(_dir, "DRADETOHeartlandManager.Config");
            // The configuration beside the built program is copied, and Use then rewrites its
            // database entry.
            File.Copy(Path.ChangeExtension(Program, ".Config"), file);
            Use("Manager");
            // The XDG variables send the program's saved settings, such as the window layout, to
            // folders under the temporary directory.
            _machine.Variable("XDG_CONFIG_HOME", Path.Combine(_dir, "config")).Variable("XDG_DATA_HOME", Path.Combine(_dir, "data"));
            var setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(Program),
                ConfigurationFile = Path.Combine(_dir, "DRADETOHeartlandManager.exe.config")
            };
            AppDomain domain = AppDomain.CreateDomain("manager", null, setup);
            // The test assembly is loaded into the new domain. Driver derives from
            // MarshalByRefObject, so this is a proxy and Start runs inside the program's domain.
            Driver = (ManagerStartTests.Driver)domain.CreateInstanceFromAndUnwrap(typeof(ManagerStartTests.Driver).Assembly.Location, typeof(ManagerStartTests.Driver).FullName);
        }

        /// <summary>Points the program's configuration at a database of the stand-in.</summary>
        public void Use(string database)
        {
            var data = new ConfigFile(Path.Combine(_dir, "DRADETOHeartlandManager.Config"));
            data.Open();
            // The server is written in host,port form. Encode gives the text the configuration
            // file stores, and Update writes it before Close.
            data.Write(new rrConfigDatabase { Server = "127.0.0.1," + Sql.Port, Name = database, ConnectionString = Sql.ConnectionString(database) }.Encode());
            data.Update();
            data.Close();
        }

        /// <summary>The program as built, beside its configuration and every part's DLL (bin/).</summary>
        public static string Program
        {
            get
            {
                // Walks up from the base directory to the first ancestor holding
                // bin/DRADETOHeartlandManager.exe.
                for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                {
                    string p = Path.Combine(d.FullName, "bin", "DRADETOHeartlandManager.exe");
                    if (File.Exists(p)) return p;
                }
                throw new FileNotFoundException("bin/DRADETOHeartlandManager.exe (023) is not built");
            }
        }

        public void Dispose()
        {
            // The temporary folder is deleted last. An IOException there, for files still held
            // open, is ignored.
            Sql.Dispose();
            _machine.Dispose();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }
    }

    public partial class ManagerStartTests : IClassFixture<ManagerDomain>
    {
        /// <summary>
        /// The message line logged when module 120 is refused at start-up.
        /// </summary>
        private const string LICENCE = "message:RMS Heartland: the module licence is not valid (reason 3).";
        /// <summary>
        /// Answers as form=action. "logon::" gives an empty user and password to frmLogon, and
        /// frmModuleEdit is answered OK.
        /// </summary>
        private static readonly string[] Admin = { "frmLogon=logon::", "frmModuleEdit=ok" };
        private readonly ManagerDomain _db;
        public ManagerStartTests(ManagerDomain db) { _db = db; }

        private static string Program => ManagerDomain.Program;

        [Fact]
        public void ConfigurationNamesTheLocalDatabaseAndModulesLoadByTypeName()
        {
            dradetoConfiguration config = ConfigurationManagement.Read(Program, dradetoConfigurationType.Runtime);
            var conn = new SqlConnectionStringBuilder(config.Database.ConnectionString);
            Assert.Equal("127.0.0.1,14330", conn.DataSource);
            Assert.Equal("Store", conn.InitialCatalog);

            dradetoApplication app = ApplicationBuilder.Build(Program);
            Assert.True(app.Editable);
            // The application's type is created through ObjectFactory and must be the core
            // builder, module 100.
            var core = ObjectFactory.GetObject(app.Type) as IModuleBuilderCore;
            Assert.NotNull(core);
            Assert.Equal(100, core.Descriptor.Number);
            dradetoModule heartland = app.Single(m => m.Number == 120);
            Assert.Equal(120, ((IModuleBuilder)ObjectFactory.GetObject(heartland.Type)).Descriptor.Number);
        }

        [Fact]
        public void StartShowsTheLogonAndRefusesAWrongPassword()
        {
            string[] log = Run(new[] { "frmLogon=logon:manager:wrong" });
            // A refused logon logs only the logon form and the refusal, and the main form never
            // appears.
            Assert.Equal(new[] { "form:frmLogon", "message:The user cannot log in." }, log);
        }

        /// <summary>
        /// The bar holds one group per enabled application: the core's Administration (90, hidden by the program) with its
        /// tree, and no Heartland group (20), because module 120 is refused by its licence; Enter on a leaf opens its form.
        /// </summary>
        [Fact]
        public void ExplorerBarBuildsTheModulesApplicationsAndALeafOpensItsForm()
        {
            // "enter:90:100:F901003001" splits once into group 90 and node key "100:F901003001".
            // The key is found among all nodes of that group's tree, and Return is sent to it.
            string[] log = Run(Admin, "probe", "enter:90:100:F901003001", "probe", "tool:FileExit");
            Assert.Contains(LICENCE, log);
            Assert.Contains("group:90:Administration:False", log);
            Assert.DoesNotContain(log, l => l.StartsWith("group:20:"));
            Assert.Contains("node:100:F901003001", log);
            Assert.Contains("mdi:frmNumberSeriesListEdit", log);
        }

        [Fact]
        public void FileApplicationAndHelpMenusOpenTheirScreens()
        {
            // frmSetup and frmAdmin are answered with Cancel, and every message box is answered
            // Yes by the timer.
            string[] log = Run(Admin.Concat(new[] { "frmSetup=cancel", "frmAdmin=cancel" }).ToArray(),
                "tool:FileConfig", "tool:FileAdmin", "tool:AppClear", "tool:HelpAbout", "tool:FileModule");
            // SkipWhile drops the start-up lines, such as the logon form and the licence message,
            // before the first step.
            Assert.Equal(new[] { "step:tool:FileConfig", "form:frmSetup", "step:tool:FileAdmin", "form:frmAdmin",
                "step:tool:AppClear", "message:Clear the cached data?", "step:tool:HelpAbout",
                "message:CYVANO RMS Heartland Payment Processing\n1.0.0.0\nNorthwind Software", "step:tool:FileModule",
                "form:frmModuleEdit", "message:The application must restart. Close it now?" }, log.SkipWhile(l => !l.StartsWith("step:")));
        }

        /// <summary>Help > Modules lists the modules found, the one refused by its licence included.</summary>
        [Fact]
        public void HelpModulesListsTheFoundModules()
        {
            string[] log = Run(Admin.Concat(new[] { "frmModuleView=ok" }).ToArray(), "tool:HelpModule", "tool:FileExit");
            Assert.Equal(new[] { "step:tool:HelpModule", "form:frmModuleView", "step:tool:FileExit",
                "message:Do you really want to close CYVANO RMS Heartland Payment Processing?" }, log.SkipWhile(l => !l.StartsWith("step:")));
        }

        [Fact]
        public void WindowLayoutIsSavedOnExitAndRestoredAndTheStatusBarShowsTheVersion()
        {
            // The first run moves the window and exits, saving the layout. The second run probes
            // it back.
            Run(Admin, "move:200,150,900,600", "tool:FileExit");
            string[] log = Run(Admin, "probe", "tool:FileExit");
            Assert.Contains("layout:200,150,900,600", log);
            Assert.Contains("status:Version : 1.0.0.0", log);
            Assert.Contains("message:Do you really want to close CYVANO RMS Heartland Payment Processing?", log);
        }

        /// <summary>The Setup menu's items go to module 120, which its licence refused at the start: nothing opens.</summary>
        [Fact]
        public void SetupMenuReachesModule120OnlyBehindItsLicence()
        {
            // "tool:120:F1050110001" keeps "120:F1050110001" whole as the tool key. None of these
            // three tools opens anything.
            string[] log = Run(Admin, "tool:120:F1050110001", "tool:120:F1050110003", "tool:120:F1050110009", "probe", "tool:FileExit");
            Assert.Contains(LICENCE, log);
            // Only the core module is loaded, because 120 was refused.
            Assert.Contains("modules:100", log);
            string[] after = log.SkipWhile(l => l != "step:tool:120:F1050110001").ToArray();
            // The line right after the three tool steps is the probe step, so no form or message
            // came between them.
            Assert.Equal(new[] { "step:tool:120:F1050110001", "step:tool:120:F1050110003", "step:tool:120:F1050110009", "step:probe" }, after.Take(4));
        }

        private string[] Run(string[] answers, params string[] steps)
        {
            return _db.Driver.Start(Program, answers, steps);
        }

        /// <summary>Plays the user inside the program's domain.</summary>
        public sealed class Driver : MarshalByRefObject
        {
            private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            private readonly List<string> _log = new List<string>();
            private readonly Ui _ui = new Ui();

            public string[] Start(string program, string[] answers, string[] steps)
            {
                // Errors are counted before the run, so only errors added during this run stop
                // steps and fail it.
                _log.Clear();
                int errors = _ui.Errors.Count;
                // Each answer splits on '='. "frmLogon=logon::" gives key frmLogon and value
                // "logon::". ToDictionary throws if two answers name the same form.
                Dictionary<string, string> answer = answers.ToDictionary(a => a.Split('=')[0], a => a.Split('=')[1]);
                // The timer sees a form on every tick; seen makes each form handled only once.
                var seen = new HashSet<Form>();
                var queue = new Queue<string>(steps);
                bool busy = false;
                var watch = System.Diagnostics.Stopwatch.StartNew();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Stopwatch.Reset also stops the watch, so Elapsed stays at zero and this
                    // branch runs only once.
                    if (watch.Elapsed.TotalMinutes > 3)
                    {
                        // A screen nobody answers ends the run instead of hanging the tests, and fails it.
                        _log.Add("timeout");
                        _ui.Errors.Add(new TimeoutException("the run took more than 3 minutes: " + string.Join(" | ", _log)));
                        watch.Reset();
                        // OpenForms is copied because closing forms changes it, and BeginInvoke
                        // queues each close instead of running it inside the tick.
                        foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) f.BeginInvoke((Action)f.Close);
                        Application.Exit();
                    }
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        // Hidden forms, forms without a handle, forms already handled and the main
                        // form are skipped.
                        if (!f.Visible || !f.IsHandleCreated || seen.Contains(f) || f.GetType().Name == "frmMaster") continue;
                        seen.Add(f);
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // Message boxes are always answered Yes, and their text is logged.
                            _log.Add("message:" + Ui.Box(f, DialogResult.Yes));
                            continue;
                        }
                        // Answers are looked up by the form's Name, or by its type name when Name
                        // is empty.
                        string name = f.Name.Length > 0 ? f.Name : f.GetType().Name;
                        _log.Add("form:" + name);
                        if (answer.TryGetValue(name, out string a))
                            _ui.Do(f, x => Answer(x, a));
                    }
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmMaster");
                    // After a failure no further step runs: the form it closed ends the run.
                    if (busy || main == null || Field(main, "MENU") == null || queue.Count == 0 || _ui.Errors.Count > errors) return;
                    busy = true;
                    string step = queue.Dequeue();
                    // Run outside the tick, so the timer keeps answering the screens the step opens; a step that fails
                    // (or a screen's answer) closes its form, and the run reports it as Ui.Run does.
                    _ui.Do(main, m => { try { Step(m, step); } finally { busy = false; } });
                };
                timer.Start();
                // The entry point gets empty arguments and returns when the program's message loop
                // ends. The filter catches an exception only if this run already recorded an
                // error; otherwise it propagates.
                try { Assembly.LoadFrom(program).EntryPoint.Invoke(null, new object[] { new string[0] }); }
                catch (Exception ex) when (_ui.Errors.Count > errors) { _ui.Errors.Add(ex); }
                finally { timer.Dispose(); }
                _ui.Report(errors);
                return _log.ToArray();
            }

            private void Answer(Form f, string a)
            {
                // "logon:user:password" splits into the action, the user in p[1] and the password
                // in p[2].
                string[] p = a.Split(':');
                if (p[0] == "call") Call(p[1], f);
                else if (p[0] == "logon")
                {
                    Ui.Type(f, "txtUser", p[1]);
                    Ui.Type(f, "txtPassword", p[2]);
                    ((Button)f.Controls.Find("cmdOK", true)[0]).PerformClick();
                    // If OK left DialogResult at None, the logon was refused. Cancel then closes
                    // the form so the run does not wait on it.
                    if (f.DialogResult == DialogResult.None) ((Button)f.Controls.Find("cmdCancel", true)[0]).PerformClick();
                }
                else if (p[0] == "ok") ((Button)f.AcceptButton).PerformClick();
                else ((Button)f.CancelButton).PerformClick();
            }

            /// <summary>
            /// Reads a non-public instance field by name. A name the type lacks makes GetField
            /// return null, and the call then throws NullReferenceException.
            /// </summary>
            private static object Field(object o, string name) => o.GetType().GetField(name, Private).GetValue(o);

            private void Step(Form main, string step)
            {
                _log.Add("step:" + step);
                // Splits only at the first colon, so a key with colons stays whole.
                string[] p = step.Split(new[] { ':' }, 2);
                if (p[0] == "tool")
                {
                    var tm = (UltraToolbarsManager)Field(main, "ultraTM");
                    // Reads the ToolClick event's backing delegate and invokes it with the tool of
                    // that key, as a click would.
                    var click = (MulticastDelegate)typeof(UltraToolbarsManager).GetField("ToolClick", Private).GetValue(tm);
                    click.DynamicInvoke(tm, new ToolClickEventArgs(tm.Tools[p[1]], null));
                }
                else if (p[0] == "move")
                {
                    // The four numbers are left, top, width and height for Bounds.
                    int[] n = p[1].Split(',').Select(int.Parse).ToArray();
                    main.Bounds = new Rectangle(n[0], n[1], n[2], n[3]);
                }
                else if (p[0] == "enter")
                {
                    string[] k = p[1].Split(new[] { ':' }, 2);
                    var tree = (UltraTree)((UltraExplorerBar)Field(main, "ultraEB")).Groups[k[0]].Container.Controls[0];
                    tree.ActiveNode = (UltraTreeNode)tree.Nodes.Cast<UltraTreeNode>().SelectMany(Leaves).First(n => n.Key == k[1]);
                    // OnPreviewKeyDown is protected, so it is invoked by reflection with Return on
                    // the tree's active node.
                    typeof(Control).GetMethod("OnPreviewKeyDown", Private).Invoke(tree, new object[] { new PreviewKeyDownEventArgs(Keys.Return) });
                }
                else if (p[0] == "call") Call(p[1], main);
                else Probe(main);
            }

            /// <summary>A step of the test's own (a static method on the form, in this domain), its lines logged.</summary>
            private void Call(string method, Form f) =>
                _log.AddRange((IEnumerable<string>)typeof(ManagerStartTests).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { f }));

            /// <summary>
            /// Yields every node, not only leaves, each parent before its children.
            /// </summary>
            private static IEnumerable<UltraTreeNode> Leaves(UltraTreeNode n) => new[] { n }.Concat(n.Nodes.Cast<UltraTreeNode>().SelectMany(Leaves));

            private void Probe(Form main)
            {
                // The status panel keyed RW holds the version text the tests assert.
                _log.Add("status:" + ((UltraStatusBar)Field(main, "ultraSB")).Panels["RW"].Text);
                _log.Add(string.Format("layout:{0},{1},{2},{3}", main.Left, main.Top, main.Width, main.Height));
                // APP lists the module contexts that were loaded, logged by descriptor number.
                _log.Add("modules:" + string.Join(",", ((IEnumerable<IModuleContext>)Field(main, "APP")).Select(m => m.Descriptor.Number)));
                foreach (UltraExplorerBarGroup g in ((UltraExplorerBar)Field(main, "ultraEB")).Groups)
                {
                    _log.Add(string.Format("group:{0}:{1}:{2}", g.Key, g.Text, g.Visible));
                    // A group without a container has no tree, so no node lines are logged for it.
                    if (g.Container != null)
                        foreach (UltraTreeNode n in ((UltraTree)g.Container.Controls[0]).Nodes.Cast<UltraTreeNode>().SelectMany(Leaves))
                            _log.Add("node:" + n.Key);
                }
                foreach (Form child in main.MdiChildren) _log.Add("mdi:" + child.GetType().Name);
            }
        }
    }
}
