using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using Tests.SqlServer;
using Xunit;

namespace Tests.WelvodorManager
{
    public class ManagerStartTests
    {
        /// <summary>The program as built, beside its configuration and every part's DLL (bin/).</summary>
        private static string Program
        {
            get
            {
                for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                {
                    string p = Path.Combine(d.FullName, "bin", "DRADETOHeartlandManager.exe");
                    if (File.Exists(p)) return p;
                }
                throw new FileNotFoundException("bin/DRADETOHeartlandManager.exe (023) is not built");
            }
        }

        [Fact]
        public void ConfigurationNamesTheLocalDatabaseAndModulesLoadByTypeName()
        {
            dradetoConfiguration config = ConfigurationManagement.Read(Program, dradetoConfigurationType.Runtime);
            var conn = new SqlConnectionStringBuilder(config.Database.ConnectionString);
            Assert.Equal("127.0.0.1,14330", conn.DataSource);
            Assert.Equal("Store", conn.InitialCatalog);

            dradetoApplication app = ApplicationBuilder.Build(Program);
            Assert.True(app.Editable);
            var core = ObjectFactory.GetObject(app.Type) as IModuleBuilderCore;
            Assert.NotNull(core);
            Assert.Equal(100, core.Descriptor.Number);
            dradetoModule heartland = app.Single(m => m.Number == 120);
            Assert.Equal(120, ((IModuleBuilder)ObjectFactory.GetObject(heartland.Type)).Descriptor.Number);
        }

        [Fact]
        public void StartShowsTheLogonAndRefusesAWrongPassword()
        {
            using (var sql = new SqlServerFixture())
            {
                string[] messages = Run(sql, new[] { "frmLogon" });
                Assert.NotEmpty(messages);
            }
        }

        /// <summary>
        /// Runs the program's Main in its own domain, with its configuration copied beside a temporary program path
        /// and pointed at the fixture's server; the driver answers each named form and records the messages.
        /// </summary>
        private static string[] Run(SqlServerFixture sql, string[] forms)
        {
            string dir = Path.Combine(Path.GetTempPath(), "manager-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string file = Path.Combine(dir, "DRADETOHeartlandManager.Config");
                File.Copy(Path.ChangeExtension(Program, ".Config"), file);
                var data = new ConfigFile(file);
                data.Open();
                data.Write(new rrConfigDatabase { Server = "127.0.0.1," + sql.Port, Name = "Store", ConnectionString = sql.ConnectionString() }.Encode());
                data.Update();
                data.Close();

                var setup = new AppDomainSetup
                {
                    ApplicationBase = Path.GetDirectoryName(Program),
                    ConfigurationFile = Path.Combine(dir, "DRADETOHeartlandManager.exe.config")
                };
                AppDomain domain = AppDomain.CreateDomain("manager", null, setup);
                try
                {
                    var driver = (Driver)domain.CreateInstanceFromAndUnwrap(typeof(Driver).Assembly.Location, typeof(Driver).FullName);
                    return driver.Start(Program, forms);
                }
                finally { AppDomain.Unload(domain); }
            }
            finally { try { Directory.Delete(dir, true); } catch (IOException) { } }
        }

        /// <summary>Plays the user inside the program's domain.</summary>
        public sealed class Driver : MarshalByRefObject
        {
            public string[] Start(string program, string[] forms)
            {
                var messages = new List<string>();
                var seen = new HashSet<Form>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (!f.Visible || !f.IsHandleCreated || seen.Contains(f)) continue;
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            seen.Add(f);
                            messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.OK));
                        }
                        else if (f.Name == "frmLogon" && forms.Contains(f.Name))
                        {
                            seen.Add(f);
                            f.BeginInvoke((Action)(() =>
                            {
                                f.Controls.Find("txtUser", true)[0].Text = "manager";
                                f.Controls.Find("txtPassword", true)[0].Text = "wrong";
                                ((Button)f.Controls.Find("cmdOK", true)[0]).PerformClick();
                                ((Button)f.Controls.Find("cmdCancel", true)[0]).PerformClick();
                            }));
                        }
                    }
                };
                timer.Start();
                try { Assembly.LoadFrom(program).EntryPoint.Invoke(null, new object[] { new string[0] }); }
                finally { timer.Stop(); }
                return messages.ToArray();
            }
        }
    }
}
