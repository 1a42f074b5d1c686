// Stand-in for the retail POS host (the till program): its part and no more. It creates the POS
// add-in by its ProgID (LanteVexPOS2.Gateway) as the host does over COM, builds it on the store
// database, logs the cashier in and runs the commands named on the command line, printing what comes
// back; receipt commands get the host's session object. "addin" mode loads the back-office add-in
// through 017 AddInFactory (path from LanteVexAddIn.config) and drives it the same way.
using System;
using System.IO;
using System.Reflection;
using LanteVex.AddIn;

namespace PosHost
{
    /// <summary>
    /// Drives one add-in from the command line rather than a till screen. Main checks the mode and
    /// --connection, returning 2 when either is wrong, and seeds the host's hook list in the
    /// registry. It then either creates the gateway by ProgID or loads the back-office add-in,
    /// builds it, optionally logs in, and runs each remaining argument as a colon-separated
    /// command, printing "command -&gt; result". A failing command prints its error and the loop
    /// goes on. The exit code is 0 only when Build returned true. Receipt and SerializeObject
    /// commands share one Session, created on first use.
    /// </summary>
    public static class Program
    {
        const string USAGE =
            "PosHost gateway --connection CONN [--token CASHIERID] [--register N] [--no-hook] [--sale SALE] COMMAND...\n" +
            "  Status | Module:N | LogIn:TOKEN | GetText:N:KEY | GetData:N:CMD | Execute:N:CMD[:PARAM] |\n" +
            "  ExecuteWithoutHookPrompt:N:CMD[:PARAM] | ExecuteReceipt:N:CMD:SEQ | ExecuteReceiptWithoutHookPrompt:N:CMD:SEQ |\n" +
            "  ExecuteHoldReceipt:N:CMD:SEQ | SerializeObject:Session|Cashier|Register | Close\n" +
            "PosHost addin --connection CONN [--path DIR] [--host ADDIN] [--token MODE:USER] COMMAND...\n" +
            "  Status | Module:N | LogIn:MODE:USER | QueryInterface:N | Open | GetText:N:KEY | GetData:N:CMD | Close";

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1 || (args[0] != "gateway" && args[0] != "addin"))
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }

            Options opt = new Options(args);
            if (string.IsNullOrEmpty(opt.Connection))
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }

            InstallHost();
            return (args[0] == "gateway") ? RunGateway(opt) : RunAddIn(opt);
        }

        /// <summary>
        /// The host's own registry key that its installation leaves behind: the list of hooks
        /// (numbered subkeys and Count) that add-ins register with the host.
        /// </summary>
        static void InstallHost()
        {
            using (Microsoft.Win32.RegistryKey hooks = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(HOOK_PATH))
            {
                if (hooks.GetValue("Count") == null) hooks.SetValue("Count", "0");
            }
        }

        const string HOOK_PATH = @"SOFTWARE\Microsoft\Retail Management System\Store Operations\Hooks";

        /// <summary>
        /// The POS add-in as the host drives it through IDispatch.
        /// </summary>
        static int RunGateway(Options opt)
        {
            // COM finds the class through the registry; here the gateway's assembly is loaded so
            // that CreateObject resolves the loaded class carrying the ProgID.
            Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanteVexPOS2.dll"));
            Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OPOS.dll")); // the receipt printer's OPOS control, found by its Guid
            dynamic gateway = Microsoft.VisualBasic.Interaction.CreateObject("LanteVexPOS2.Gateway");

            gateway.InitObject();
            Print("InitObject", "done");
            bool built;
            try
            {
                built = opt.NoHook ? gateway.BuildWithoutHookPrompt(opt.Connection) : gateway.Build(opt.Connection);
            }
            catch (Exception ex)
            {
                PrintError(opt.NoHook ? "BuildWithoutHookPrompt" : "Build", ex);
                return 1;
            }
            Print(opt.NoHook ? "BuildWithoutHookPrompt" : "Build", built);
            if (opt.Token != null)
            {
                gateway.LogIn(opt.Token);
                Print("LogIn", opt.Token);
            }

            Session session = null;
            foreach (string command in opt.Commands)
            {
                // The limit of 4 parts keeps colons inside the last part, so Execute:1:2:a:b
                // passes "a:b" as the parameter. Text gives "" for a missing part, while Int
                // throws, and that error is printed against the command.
                string[] p = command.Split(new char[] { ':' }, 4);
                try
                {
                    switch (p[0])
                    {
                        case "Status": Print(command, gateway.Status); break;
                        case "Module": Print(command, gateway.Module(Int(p, 1))); break;
                        case "LogIn": gateway.LogIn(p[1]); Print(command, "done"); break;
                        case "GetText": Print(command, gateway.GetText(Int(p, 1), p[2])); break;
                        case "GetData": Print(command, gateway.GetData(Int(p, 1), Int(p, 2))); break;
                        case "Execute": Print(command, gateway.Execute(Int(p, 1), Int(p, 2), Text(p, 3))); break;
                        case "ExecuteWithoutHookPrompt": Print(command, gateway.ExecuteWithoutHookPrompt(Int(p, 1), Int(p, 2), Text(p, 3))); break;
                        case "ExecuteReceipt":
                            session = session ?? opt.CreateSession();
                            Print(command, gateway.ExecuteReceipt(Int(p, 1), Int(p, 2), session, Int(p, 3)));
                            break;
                        case "ExecuteReceiptWithoutHookPrompt":
                            session = session ?? opt.CreateSession();
                            Print(command, gateway.ExecuteReceiptWithoutHookPrompt(Int(p, 1), Int(p, 2), session, Int(p, 3)));
                            break;
                        case "ExecuteHoldReceipt": Print(command, gateway.ExecuteHoldReceipt(Int(p, 1), Int(p, 2), Int(p, 3))); break;
                        case "SerializeObject":
                            session = session ?? opt.CreateSession();
                            object obj = (Text(p, 1) == "Cashier") ? (object)session.Cashier : (Text(p, 1) == "Register") ? (object)session.Register : session;
                            Print(command, gateway.SerializeObject(obj));
                            break;
                        case "Close": gateway.Close(); Print(command, "done"); break;
                        default: Print(command, "unknown command"); break;
                    }
                }
                catch (Exception ex)
                {
                    PrintError(command, ex);
                }
            }

            gateway.Close();
            return built ? 0 : 1;
        }

        /// <summary>
        /// The back-office add-in, loaded in its own application domain.
        /// </summary>
        static int RunAddIn(Options opt)
        {
            IRmsAddIn addin = AddInFactory.Create(opt.Path);
            if (addin == null)
            {
                Print("Create", "no add-in (LanteVexAddIn.config or LanteVexManager.dll not found)");
                return 1;
            }
            Print("Create", AddInFactory.AppPath ?? opt.Path);

            bool built = false;
            try
            {
                built = addin.Build(opt.Connection, opt.Host);
                Print("Build", built);
                if (opt.Token != null)
                {
                    addin.LogIn(opt.Token);
                    Print("LogIn", opt.Token);
                }

                foreach (string command in opt.Commands)
                {
                    string[] p = command.Split(new char[] { ':' }, 3);
                    try
                    {
                        switch (p[0])
                        {
                            case "Status": Print(command, addin.Status); break;
                            case "Module": Print(command, addin.Module(Int(p, 1))); break;
                            case "LogIn": addin.LogIn(command.Substring(6)); Print(command, "done"); break;
                            case "QueryInterface":
                                object found = (Int(p, 1) == 0) ? (object)addin.QueryInterface<IManagerAddIn>(0) : addin.QueryInterface<IPOS2AddIn>(Int(p, 1));
                                Print(command, found == null ? null : (Int(p, 1) == 0 ? "IManagerAddIn" : "IPOS2AddIn"));
                                break;
                            case "Open": addin.QueryInterface<IManagerAddIn>(0).Open(); Print(command, "closed"); break;
                            case "GetText": Print(command, addin.QueryInterface<IPOS2AddIn>(Int(p, 1)).GetText(p[2])); break;
                            case "GetData": Print(command, addin.QueryInterface<IPOS2AddIn>(Int(p, 1)).GetData(Int(p, 2))); break;
                            case "Close": addin.Close(); Print(command, "done"); break;
                            default: Print(command, "unknown command"); break;
                        }
                    }
                    catch (Exception ex)
                    {
                        PrintError(command, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                PrintError("Build", ex);
            }
            finally
            {
                AddInFactory.Unload();
                Print("Unload", AddInFactory.AddIn == null ? "done" : "still loaded");
            }
            return built ? 0 : 1;
        }

        static int Int(string[] p, int i)
        {
            return Convert.ToInt32(p[i]);
        }

        static string Text(string[] p, int i)
        {
            return (p.Length > i) ? p[i] : string.Empty;
        }

        static void Print(string command, object result)
        {
            Console.WriteLine("{0} -> {1}", command, result ?? "(null)");
        }

        static void PrintError(string command, Exception ex)
        {
            while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
            Console.WriteLine("{0} -> error {1}: {2}", command, ex.GetType().Name, ex.Message);
        }

        class Options
        {
            public string Connection;
            public string Token;
            public string Path;
            public string Host = AddInFactory.HOST_ADDIN;
            public int Register = 1;
            public bool NoHook;
            public System.Collections.Generic.List<string> Commands = new System.Collections.Generic.List<string>();

            public Options(string[] args)
            {
                for (int i = 1; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--connection": Connection = args[++i]; break;
                        case "--token": Token = args[++i]; break;
                        case "--path": Path = args[++i]; break;
                        case "--host": Host = args[++i]; break;
                        case "--register": Register = Convert.ToInt32(args[++i]); break;
                        case "--no-hook": NoHook = true; break;
                        // This sets the static Session.Sale, so the sale applies to every Session
                        // created later in the run.
                        case "--sale": Session.Sale = args[++i]; break;
                        default: Commands.Add(args[i]); break;
                    }
                }
            }

            /// <summary>
            /// The session of the logged-on cashier (the token is the cashier's ID).
            /// </summary>
            public Session CreateSession()
            {
                int cashier;
                int.TryParse(Token, out cashier);
                return new Session(Connection, cashier, Register);
            }
        }
    }
}
