// Stand-in for SQL Server (stubs/SqlServer): a small TDS server on 127.0.0.1 that System.Data.SqlClient logs into
// (no encryption, SQL login, user and password not checked). Each database is one SQLite file <name>.db in the data
// folder; the T-SQL the project sends is translated to SQLite (SqlTranslator, SqlDdl, SqlEngine).
//   SqlServer.exe [--port N] [--data DIR]        serve (defaults: settings Port and DataFolder of SqlServer.exe.config)
//   SqlServer.exe [--data DIR] --create-host DB  create the retail host database DB from HostSchema.sql, with a few rows
//   SqlServer.exe [--data DIR] --create DB       create an empty database DB
//   SqlServer.exe [--data DIR] --run DB FILE     run a T-SQL script (batches split on GO lines) on DB
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_e_sqlite3());
            int port = int.TryParse(ConfigurationManager.AppSettings["Port"], out int p) ? p : 14330;
            string data = ConfigurationManager.AppSettings["DataFolder"] ?? "sqldata";
            string createHost = null, create = null, runDb = null, runFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--data": data = args[++i]; break;
                    case "--create-host": createHost = args[++i]; break;
                    case "--create": create = args[++i]; break;
                    case "--run": runDb = args[++i]; runFile = args[++i]; break;
                    default:
                        Console.Error.WriteLine("usage: SqlServer.exe [--port N] [--data DIR] [--create-host DB | --create DB | --run DB FILE]");
                        return 2;
                }
            }
            data = Path.GetFullPath(data);
            Directory.CreateDirectory(data);
            try
            {
                if (createHost != null) { HostDatabase.Create(data, createHost, true); Console.WriteLine("created host database " + createHost + " in " + data); return 0; }
                if (create != null) { HostDatabase.Create(data, create, false); Console.WriteLine("created database " + create + " in " + data); return 0; }
                if (runDb != null) { HostDatabase.RunScript(data, runDb, File.ReadAllText(runFile)); return 0; }
            }
            catch (SqlError e) { Console.Error.WriteLine("error " + e.Number + ": " + e.Message); return 1; }
            var server = new TdsServer(port, data);
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port + " (data folder " + data + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
