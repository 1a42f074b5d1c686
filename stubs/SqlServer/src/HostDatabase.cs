// Stand-in for SQL Server (stubs/SqlServer): creates a database file, optionally with the retail host database's
// schema and a few rows (HostSchema.sql), and runs T-SQL scripts through the same translation as the server.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class HostDatabase
    {
        public static void Create(string folder, string name, bool hostSchema)
        {
            string path = Path.Combine(folder, name + ".db");
            if (File.Exists(path)) throw new SqlError(1801, "Database '" + name + "' already exists.");
            using (var ctx = new SqlContext(name, path))
            {
                if (!hostSchema) return;
                using (var s = typeof(HostDatabase).Assembly.GetManifestResourceStream("SqlServerStandIn.HostSchema.sql"))
                using (var r = new StreamReader(s, Encoding.UTF8))
                    Run(ctx, r.ReadToEnd());
            }
        }

        public static void RunScript(string folder, string name, string script)
        {
            string path = Path.Combine(folder, name + ".db");
            if (!File.Exists(path)) throw new SqlError(911, "Database '" + name + "' does not exist.");
            using (var ctx = new SqlContext(name, path)) Run(ctx, script);
        }

        /// <summary>Runs the script's batches (split on GO lines) in one transaction.</summary>
        private static void Run(SqlContext ctx, string script)
        {
            ctx.Begin();
            foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                ctx.Vars.Clear();
                new SqlEngine(ctx, new TdsWriter(), false).Run(SqlBatch.Parse(batch));
            }
            ctx.Commit();
        }
    }
}
