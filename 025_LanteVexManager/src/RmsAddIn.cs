/*
 * Builds an ApplicationManager and exposes it through the remotable IRmsAddIn interface. Build and
 * BuildWithoutHook first close any earlier manager and read settings from the host executable's
 * configuration when it exists. They then register the core module and each enabled installed
 * module, check the databases, apply the schemas, and keep the manager only if validation passes.
 * They differ only in which validation call they make. Callers then use LogIn, Status, Module and
 * QueryInterface on the kept manager, and Close releases it.
 */
using System;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using LanteVex.Forms;
using AssemblyCompanyAttribute = System.Reflection.AssemblyCompanyAttribute;
using LanteVex.AddIn;

namespace LanteVex.Manager
{
    public class RmsAddIn : MarshalByRefObject, IRmsAddIn
    {
        /// <summary>
        /// The configuration is read from the file at ApplicationData.Path joined with this name
        /// plus ".exe".
        /// </summary>
        public const string APP_BASE_NAME = "DRADETOHeartlandManager";   // App Name for Exception
        public const string APP_EXE_NAME = "LanteVexManager";    // Executable Name

        private ApplicationManager _manager;

        public static string AppTitle
        {
            get { return "CYVANO RMS AddIn Manager"; }
        }

        public static string AppCompany
        {
            get
            {
                return ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCompanyAttribute))).Company;
            }
        }

        public static string AppPath
        {
            // AppPath is the app domain's base directory, while DllPath is the folder holding this
            // assembly. The two differ when the add-in is loaded from another folder.
            get { return AppDomain.CurrentDomain.SetupInformation.ApplicationBase; }
        }

        public static string DllPath
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        public static string AppVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public RmsAddIn()
        {
            _manager = null;
        }
        public bool Build(string connection, string host)
        {
            // Closing first means a failed build leaves _manager null and the method returns
            // false. The previous manager is released either way.
            Close();

            string file = Path.Combine(ApplicationData.Path, APP_BASE_NAME + ".exe");
            // Without the file, ExceptionHandler.Mode and ReportPath keep their current values,
            // such as those set by the RmsAddInApp static constructor.
            if (File.Exists(file))
            {
                dradetoConfiguration appconfig = ConfigurationManagement.Read(file);
                ExceptionHandler.Mode = appconfig.General.ExceptionMode;
                ApplicationData.ReportPath = appconfig.Path.Reports;
            }

            DesktopContextAddIn context = new DesktopContextAddIn(connection);
            ApplicationManager manager = new ApplicationManager(context);
            // The core module is added before any installed module.
            manager.AddCore(new ModuleBuilder().GetModule(manager, host));

            // load modules from installation
            var setup = ApplicationBuilder.Build(file);
            // The builder is called even when the file does not exist. A null setup simply adds no
            // extra modules.
            if (setup != null)
            {
                foreach (var item in setup)
                {
                    // Entries with an empty type or with Enabled false are skipped.
                    if (!string.IsNullOrEmpty(item.Type) && item.Enabled)
                    {
                        try
                        {
                            IModuleBuilder builder = ObjectFactory.GetObject(item.Type) as IModuleBuilder;
                            if (builder != null)
                            {
                                var descriptor = builder.Descriptor;
                                // The builder's descriptor number must equal the entry's number. A
                                // type whose descriptor reports a different number is ignored.
                                if (descriptor != null && descriptor.Number == item.Number)
                                {
                                    manager.Add(builder.GetModule(manager, host));
                                }
                            }
                        }
                        catch { }
                    }
                }
            }

            // database schema
            DatabaseAdminBase[] admins = ModuleDatabaseAdmin.Select(manager.FoundModules);

            // check databases
            DatabaseManager.Check(context, 0, admins, manager.CoreNumber);

            // apply schemas
            ModuleDatabaseAdmin.Apply(admins, manager.FoundModules);

            // The database check and schema apply have already run at this point, even if
            // validation then fails.
            if (manager.Validate())
            {
                manager.Build();
                _manager = manager;
            }

            // Returns true only when this call stored a validated, built manager.
            return _manager != null;
        }

        public bool BuildWithoutHook(string connection, string host)
        {
            Close();

            string file = Path.Combine(ApplicationData.Path, APP_BASE_NAME + ".exe");
            if (File.Exists(file))
            {
                dradetoConfiguration appconfig = ConfigurationManagement.Read(file);
                ExceptionHandler.Mode = appconfig.General.ExceptionMode;
                ApplicationData.ReportPath = appconfig.Path.Reports;
            }

            DesktopContextAddIn context = new DesktopContextAddIn(connection);
            ApplicationManager manager = new ApplicationManager(context);
            manager.AddCore(new ModuleBuilder().GetModule(manager, host));

            // load modules from installation
            var setup = ApplicationBuilder.Build(file);
            if (setup != null)
            {
                foreach (var item in setup)
                {
                    if (!string.IsNullOrEmpty(item.Type) && item.Enabled)
                    {
                        try
                        {
                            IModuleBuilder builder = ObjectFactory.GetObject(item.Type) as IModuleBuilder;
                            if (builder != null)
                            {
                                var descriptor = builder.Descriptor;
                                if (descriptor != null && descriptor.Number == item.Number)
                                {
                                    manager.Add(builder.GetModule(manager, host));
                                }
                            }
                        }
                        catch { }
                    }
                }
            }

            // database schema
            DatabaseAdminBase[] admins = ModuleDatabaseAdmin.Select(manager.FoundModules);

            // check databases
            DatabaseManager.Check(context, 0, admins, manager.CoreNumber);

            // apply schemas
            ModuleDatabaseAdmin.Apply(admins, manager.FoundModules);


            // This call is the only difference from Build: validation uses ValidateWithoutHook.
            if (manager.ValidateWithoutHook())
            {
                manager.Build();
                _manager = manager;
            }

            return _manager != null;
        }

        public void LogIn(string token)
        {
            try
            {
                // Without a built manager LogIn does nothing. Logon errors are shown through
                // Dialog.HandleError instead of reaching the caller.
                if (_manager != null)
                {
                    _manager.Logon(token);
                }
            }
            catch (Exception e)
            {
                Dialog.HandleError(e);
            }
        }

        public void Close()
        {
            try
            {
                // Errors are swallowed. If the manager's Close throws, the assignment below is
                // skipped and _manager keeps its reference.
                if (_manager != null)
                {
                    _manager.Close();
                }
                _manager = null;
            }
            catch { }
        }

        public int Status
        {
            get
            {
                // Status codes: 1 means no manager is built, 2 means one is built but nobody is
                // logged in, and 0 means built and logged in.
                if (_manager == null)
                {
                    return 1;
                }
                if (!_manager.LoggedIn)
                {
                    return 2;
                }
                return 0;
            }
        }
        public bool Module(int number)
        {
            // True only when a manager exists and its indexer returns a module context for the
            // number.
            return _manager != null && _manager[number] != null;
        }

        public string GetFault(int number)
        {
            return null;
        }

        public T QueryInterface<T>(int number) where T : class
        {
            if (_manager != null)
            {
                // Number 0 queries the manager itself, and any other number queries that module's
                // context. For example, QueryInterface<T>(5) with no module 5 returns null, as
                // does any call before a build.
                if (number == 0)
                {
                    return _manager.QueryInterface<T>();
                }
                else
                {
                    IModuleContext reference = _manager[number];
                    if (reference != null)
                    {
                        return reference.QueryInterface<T>();
                    }
                }
            }
            return null;
        }

        public void TestHooks()
        {
            if (_manager != null)
            {
                // Without a manager this does nothing, whereas ManagerAddIn.TestHooks always calls
                // ValidateHooks.
                _manager.ValidateHooks();
            }
        }

        public override object InitializeLifetimeService()
        {
            // A null lease keeps the remoted add-in alive for the life of its domain.
            return null;
        }
    }
}
