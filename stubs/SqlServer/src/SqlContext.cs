// Stand-in for SQL Server (stubs/SqlServer): the state of one client connection (its SQLite connection, variables,
// SET options and transaction), with the views and functions that stand for the server's catalog and built-ins.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class SqlContext : IDisposable
    {
        public string Database;
        public SqliteConnection Conn;
        public readonly Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> Used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public long LastCount;
        public bool InTransaction;
        public long Descriptor;
        public int RowCount;
        public bool NoCount;
        public string HostName, HostId;   // HOST_NAME() / HOST_ID(): the client's workstation name and process id from its login
        public readonly Dictionary<int, string> Prepared = new Dictionary<int, string>();   // sp_prepexec handles: their statements
        public int LastHandle;
        public readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Every database but master gets id 5 here, while the server gives each database its own
        /// id.
        /// </summary>
        public int DatabaseId => Database.Equals("master", StringComparison.OrdinalIgnoreCase) ? 1 : 5;
        private static long _descriptors;

        public const string ProductVersion = "10.50.1600.1";

        public SqlContext(string database, string path)
        {
            Database = database;
            Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, DefaultTimeout = 60, Pooling = false }.ToString());
            Conn.Open();
            Run("PRAGMA journal_mode=WAL");
            // The catalog rows SQLite does not keep: when each table and view was made, the constraints and defaults
            // CREATE TABLE names (parent = the table) and the scalar functions of the database (definition = RETURN expression).
            Run("CREATE TABLE IF NOT EXISTS main.tsql_objects (name TEXT COLLATE NOCASE, type TEXT, xtype TEXT, parent TEXT COLLATE NOCASE, crdate TEXT, definition TEXT)");
            // Tables and views without a tsql_objects row report crdate 1900-01-01 here, where the
            // server keeps each object's real creation time.
            Run("CREATE TEMP VIEW sysobjects AS SELECT m.rowid AS id, m.name AS name, "
                + "CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END AS type, CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, 0 AS parent_obj, 1 AS uid, "
                + "IFNULL((SELECT o.crdate FROM main.tsql_objects o WHERE o.parent IS NULL AND o.name = m.name), '1900-01-01 00:00:00.000') AS crdate "
                + "FROM main.sqlite_master m WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%' AND m.name <> 'tsql_objects' "
                + "UNION ALL SELECT 1000000 + o.rowid, o.name, o.type, o.xtype, "
                + "IFNULL((SELECT p.rowid FROM main.sqlite_master p WHERE p.type = 'table' AND p.name = o.parent COLLATE NOCASE), 0), 1, o.crdate "
                + "FROM main.tsql_objects o WHERE o.parent IS NOT NULL OR o.type = 'FN'");
            Run("CREATE TEMP VIEW syscolumns AS SELECT m.rowid AS id, p.name AS name, p.cid + 1 AS colid "
                + "FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name <> 'tsql_objects'");
            Run("CREATE TEMP VIEW information_schema_columns AS SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.type AS DATA_TYPE, "
                + "p.cid + 1 AS ORDINAL_POSITION FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name <> 'tsql_objects'");
            // sys.columns / sys.indexes / sys.index_columns by the ids of OBJECT_ID and sysobjects: the primary key is index 1,
            // the other indexes (CREATE INDEX, unique constraints) follow under the names given on the server.
            const string user = " WHERE m.type = 'table' AND m.name <> 'tsql_objects' AND m.name NOT LIKE 'sqlite%'";
            Run("CREATE TEMP VIEW sys_columns AS SELECT m.rowid AS object_id, p.cid + 1 AS column_id, p.name AS name FROM main.sqlite_master m, pragma_table_info(m.name) p" + user);
            Run("CREATE TEMP VIEW sys_indexes AS SELECT m.rowid AS object_id, 1 AS index_id, IFNULL((SELECT o.name FROM main.tsql_objects o "
                + "WHERE o.xtype = 'PK' AND o.parent = m.name), 'PK__' || m.name) AS name, 1 AS is_primary_key, 1 AS is_unique, 1 AS type "
                + "FROM main.sqlite_master m" + user + " AND EXISTS (SELECT 1 FROM pragma_table_info(m.name) p WHERE p.pk > 0) "
                + "UNION ALL SELECT m.rowid, l.seq + 2, CASE WHEN lower(substr(l.name, 1, length(m.name) + 2)) = lower(m.name || '__') "
                + "THEN substr(l.name, length(m.name) + 3) ELSE l.name END, 0, l.\"unique\", 2 FROM main.sqlite_master m, pragma_index_list(m.name) l" + user + " AND l.origin <> 'pk'");
            Run("CREATE TEMP VIEW sys_index_columns AS SELECT m.rowid AS object_id, 1 AS index_id, p.cid + 1 AS column_id, p.pk AS key_ordinal "
                + "FROM main.sqlite_master m, pragma_table_info(m.name) p" + user + " AND p.pk > 0 "
                + "UNION ALL SELECT m.rowid, l.seq + 2, i.cid + 1, i.seqno + 1 FROM main.sqlite_master m, pragma_index_list(m.name) l, pragma_index_info(l.name) i" + user + " AND l.origin <> 'pk'");
            // compatibility_level is always 100 here, and sp_dbcmptlevel, which SqlEngine accepts
            // and does nothing with, never changes it; the server reports each database's own
            // level.
            Run("CREATE TEMP VIEW sys_databases AS SELECT '" + database.Replace("'", "''") + "' AS name, " + DatabaseId + " AS database_id, 100 AS compatibility_level");
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name, definition FROM main.tsql_objects WHERE type = 'FN'";
                using (var r = cmd.ExecuteReader()) while (r.Read()) Functions[r.GetString(0)] = r.GetString(1);
            }
            Conn.CreateFunction("serverproperty", (string p) => ServerProperty(p));
            Conn.CreateFunction("tsql_convert", (string type, object v) => SqlValues.ConvertTo(type, v, null));
            Conn.CreateFunction("tsql_convert", (string type, object v, object style) => SqlValues.ConvertTo(type, v, style));
            Conn.CreateFunction("tsql_bare_name", (string name) => name == null ? null : SqlTranslator.BareName(name, out bool _));
            Conn.CreateFunction("tsql_stuff", (string v, long start, long length, string insert) => SqlValues.Stuff(v, start, length, insert));
            Conn.CreateFunction("tsql_xml", (string v) => v?.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
            Conn.CreateFunction("tsql_datediff", (string part, object a, object b) => SqlValues.DateDiff(part, a, b));
            Conn.CreateFunction("tsql_datetime", (object v) => SqlValues.DateColumn(v));
            Conn.CreateFunction("tsql_dateadd", (string part, object n, object d) => SqlValues.DateAdd(part, n, d));
        }

        private static object ServerProperty(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "productversion": return ProductVersion;
                case "productlevel": return "RTM";
                case "edition": return "Express Edition";
                case "servername": case "machinename": return Environment.MachineName;
                default: return null;
            }
        }

        public void Run(string sql)
        {
            using (var cmd = Conn.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        public void Begin()
        {
            // A nested BEGIN TRANSACTION is ignored here, so the first COMMIT ends the whole
            // transaction; the server counts nesting in @@TRANCOUNT and commits only at the
            // outermost COMMIT.
            if (InTransaction) return;
            Run("BEGIN");
            InTransaction = true;
            Descriptor = System.Threading.Interlocked.Increment(ref _descriptors);
        }

        public void Commit()
        {
            if (!InTransaction) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Run("COMMIT");
            InTransaction = false;
        }

        public void Rollback()
        {
            if (!InTransaction) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            InTransaction = false;
            Run("ROLLBACK");
        }

        /// <summary>What sp_reset_connection does: ends an open transaction, forgets options and drops #temp tables.</summary>
        public void Reset()
        {
            if (InTransaction) Rollback();
            Vars.Clear();
            RowCount = 0;
            NoCount = false;
            var names = new List<string>();
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_temp_master WHERE type = 'table' AND name LIKE '#%'";
                using (var r = cmd.ExecuteReader()) while (r.Read()) names.Add(r.GetString(0));
            }
            foreach (var n in names) Run("DROP TABLE \"" + n.Replace("\"", "\"\"") + "\"");
        }

        public void Dispose()
        {
            try { if (InTransaction) Run("ROLLBACK"); } catch { }
            Conn.Dispose();
        }
    }

    /// <summary>A server error sent to the client as an ERROR token (SqlException on its side).</summary>
    internal sealed class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }
}
