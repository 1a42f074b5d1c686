// Stand-in for SQL Server (stubs/SqlServer): rewrites CREATE / ALTER / DROP statements as the code writes them into SQLite DDL.
// Identity columns become INTEGER PRIMARY KEY AUTOINCREMENT, rowversion / timestamp columns get a fresh 8-byte value on insert
// (default) and on every update (trigger), text columns compare without case as under the server's default collation,
// datetime columns keep one text form of a value (triggers, SqlValues.StoredDate) so that equal datetimes compare equal.
// The catalog rows SQLite lacks (creation time, constraints, functions) go to the table tsql_objects behind sysobjects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    internal static class SqlDdl
    {
        private static readonly HashSet<string> TextTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname", "xml" };

        private static SqlToken Raw(string s) => new SqlToken(Tk.Op, s);
        private static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        public static string CreateTable(List<SqlToken> t, SqlContext ctx)
        {
            var name = t[2].Text;
            bool temp = name.StartsWith("#");
            int open = 3, close = SqlTranslator.Close(t, open);
            var defs = SqlTranslator.SplitCommas(t.GetRange(open + 1, close - open - 1));
            string identity = null;
            foreach (var d in defs)
                if (d.Count > 1 && d.Any(x => x.Is("IDENTITY"))) identity = d[0].Text;

            var cols = new List<string>();
            var rowversions = new List<string>();
            var indexes = new List<string>();
            var dates = new List<string>();
            foreach (var d in defs)
            {
                if (d.Count == 0) continue;
                if (d[0].Is("CONSTRAINT") || d[0].Is("PRIMARY") || d[0].Is("UNIQUE") || d[0].Is("FOREIGN") || d[0].Is("CHECK"))
                {
                    int u = d.FindIndex(x => x.Is("UNIQUE"));
                    if (!temp && u >= 0 && u <= 2)
                    {   // a unique constraint is an index of the table under the constraint's name (sys.indexes)
                        var k = StripStorage(d);
                        int at = k.FindIndex(x => x.IsOp("("));
                        indexes.Add(Index(true, name, u == 2 ? d[1].Text : "UQ__" + name, k.GetRange(at, SqlTranslator.Close(k, at) - at + 1)));
                        continue;
                    }
                    var c = TableConstraint(d, identity);
                    if (c != null) cols.Add(c);
                }
                else
                {
                    cols.Add(Column(d, identity, rowversions, ctx));
                    if (Dated(d)) dates.Add(d[0].Text);
                }
            }
            var sb = new StringBuilder();
            sb.Append(temp ? "CREATE TEMP TABLE " : "CREATE TABLE ").Append(Q(name)).Append(" (").Append(string.Join(", ", cols)).Append(")");
            foreach (var rv in rowversions) sb.Append("; ").Append(RowVersionTrigger(name, rv, temp));
            foreach (var dt in dates) foreach (var tr in DateTriggers(name, dt, temp)) sb.Append("; ").Append(tr);
            foreach (var ix in indexes) sb.Append("; ").Append(ix);
            if (!temp)
            {
                sb.Append("; ").Append(Record(name, "U", "U", null));
                foreach (var c in Constraints(name, defs)) sb.Append("; ").Append(c);
            }
            return sb.ToString();
        }

        private static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

        /// <summary>A row of the catalog (sysobjects), made now.</summary>
        public static string Record(string name, string type, string xtype, string parent, string definition = null) =>
            "INSERT INTO main.tsql_objects (name, type, xtype, parent, crdate, definition) VALUES (" + Lit(name) + ", " + Lit(type) + ", "
            + Lit(xtype) + ", " + Lit(parent) + ", " + SqlTranslator.Now + ", " + Lit(definition) + ")";

        /// <summary>The catalog rows of the key, unique and default constraints in column / constraint definitions: named as
        /// declared (CONSTRAINT name ...), else as the server names them.</summary>
        private static IEnumerable<string> Constraints(string table, List<List<SqlToken>> defs)
        {
            foreach (var d in defs)
                for (int i = 0; i < d.Count; i++)
                {
                    string name = i >= 2 && d[i - 2].Is("CONSTRAINT") ? d[i - 1].Text : null;
                    if (d[i].Is("DEFAULT")) yield return Record(name ?? "DF__" + table + "__" + d[0].Text, "D", "D", table);
                    else if (d[i].Is("PRIMARY")) yield return Record(name ?? "PK__" + table, "K", "PK", table);
                    else if (d[i].Is("UNIQUE")) yield return Record(name ?? "UQ__" + table, "K", "UQ", table);
                }
        }

        private static string RowVersionTrigger(string table, string column, bool temp) =>
            (temp ? "CREATE TEMP TRIGGER " : "CREATE TRIGGER ") + Q(table + "__rowversion") + " AFTER UPDATE ON " + Q(table)
            + " FOR EACH ROW BEGIN UPDATE " + Q(table) + " SET " + Q(column) + " = randomblob(8) WHERE rowid = NEW.rowid; END";

        private static bool Dated(List<SqlToken> d) => d.Count > 1 && (d[1].Is("datetime") || d[1].Is("smalldatetime") || d[1].Is("date"));

        /// <summary>A value written to a datetime column is stored in the text form of SqlValues.StoredDate (a literal such as
        /// '2024-01-02T10:00' or GETDATE() as much as a parameter), as the server keeps every datetime in one form.</summary>
        private static IEnumerable<string> DateTriggers(string table, string column, bool temp)
        {
            string body = " FOR EACH ROW WHEN NEW." + Q(column) + " IS NOT tsql_datetime(NEW." + Q(column) + ") BEGIN UPDATE " + Q(table)
                + " SET " + Q(column) + " = tsql_datetime(NEW." + Q(column) + ") WHERE rowid = NEW.rowid; END";
            string create = temp ? "CREATE TEMP TRIGGER " : "CREATE TRIGGER ";
            yield return create + Q(table + "__" + column + "__datetime_i") + " AFTER INSERT ON " + Q(table) + body;
            yield return create + Q(table + "__" + column + "__datetime_u") + " AFTER UPDATE OF " + Q(column) + " ON " + Q(table) + body;
        }

        /// <summary>Drops CLUSTERED / NONCLUSTERED, WITH (...) options and ON [filegroup] (but not ON DELETE / ON UPDATE).</summary>
        private static List<SqlToken> StripStorage(List<SqlToken> d)
        {
            var r = new List<SqlToken>();
            for (int i = 0; i < d.Count; i++)
            {
                var x = d[i];
                if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ROWGUIDCOL")) continue;
                if (x.Is("WITH") && i + 1 < d.Count && d[i + 1].IsOp("(")) { i = SqlTranslator.Close(d, i + 1); continue; }
                if ((x.Is("ON") || x.Is("TEXTIMAGE_ON")) && i + 1 < d.Count && d[i + 1].IsName && !d[i + 1].Is("DELETE") && !d[i + 1].Is("UPDATE")) { i++; continue; }
                if (x.Is("COLLATE") && i + 1 < d.Count) { i++; continue; }
                r.Add(x);
            }
            return r;
        }

        private static string TableConstraint(List<SqlToken> d, string identity)
        {
            d = StripStorage(d);
            int pk = d.FindIndex(x => x.Is("PRIMARY"));
            if (pk >= 0 && identity != null)
            {
                int open = d.FindIndex(pk, x => x.IsOp("("));
                var keyCols = d.Skip(open + 1).TakeWhile(x => !x.IsOp(")")).Where(x => x.IsName && !x.Is("ASC") && !x.Is("DESC")).ToList();
                if (keyCols.Count == 1 && string.Equals(keyCols[0].Text, identity, StringComparison.OrdinalIgnoreCase)) return null;
                d[pk] = Raw("UNIQUE"); d.RemoveAt(pk + 1);
            }
            return SqlToken.Join(d);
        }

        /// <summary>One column definition.</summary>
        public static string Column(List<SqlToken> d, string identity, List<string> rowversions, SqlContext ctx)
        {
            string name = d[0].Text;
            if (d.Count == 1 && d[0].Is("timestamp")) { rowversions.Add(name); return Q(name) + " rowversion DEFAULT (randomblob(8))"; }
            string type = d[1].Text.ToLowerInvariant();
            int i = 2;
            string args = "";
            if (i < d.Count && d[i].IsOp("("))
            {
                int close = SqlTranslator.Close(d, i);
                var a = d.GetRange(i + 1, close - i - 1);
                if (!a.Any(x => x.Is("max"))) args = "(" + string.Concat(a.Select(x => x.Text)) + ")";
                i = close + 1;
            }
            var rest = StripStorage(d.Skip(i).ToList());
            if (type == "timestamp" || type == "rowversion")
            {
                rowversions.Add(name);
                return Q(name) + " rowversion" + (rest.Any(x => x.Is("NOT")) ? " NOT NULL" : "") + " DEFAULT (randomblob(8))";
            }
            int id = rest.FindIndex(x => x.Is("IDENTITY"));
            if (id >= 0)
            {
                rest.RemoveRange(id, id + 1 < rest.Count && rest[id + 1].IsOp("(") ? SqlTranslator.Close(rest, id + 1) - id + 1 : 1);
                int pk = rest.FindIndex(x => x.Is("PRIMARY"));
                if (pk >= 0) rest.RemoveRange(pk, 2);
                return Q(name) + " INTEGER PRIMARY KEY AUTOINCREMENT " + Defaults(rest, ctx);
            }
            return Q(name) + " " + type + args + (TextTypes.Contains(type) ? " COLLATE NOCASE " : " ") + Defaults(rest, ctx);
        }

        /// <summary>Translates the functions of DEFAULT expressions and puts a non-literal default in parentheses.</summary>
        private static string Defaults(List<SqlToken> rest, SqlContext ctx)
        {
            var r = new List<SqlToken>(rest);
            for (int i = 0; i + 1 < r.Count; i++)
            {
                if (!r[i].Is("DEFAULT") || r[i + 1].IsOp("(") || r[i + 1].Kind == Tk.String || r[i + 1].Kind == Tk.Number || r[i + 1].Is("NULL")) continue;
                int end = i + 1;
                if (end + 1 < r.Count && r[end + 1].IsOp("(")) end = SqlTranslator.Close(r, end + 1);
                r.Insert(end + 1, Raw(")"));
                r.Insert(i + 1, Raw("("));
            }
            return SqlTranslator.Translate(r, ctx);
        }

        /// <summary>ALTER TABLE t ADD c type ... [, c2 type ...] / DROP COLUMN c; constraint changes are not kept.</summary>
        public static List<string> AlterTable(List<SqlToken> t, SqlContext ctx)
        {
            var r = new List<string>();
            string table = Q(t[2].Text);
            if (t.Count > 3 && t[3].Is("ADD"))
            {
                int start = t.Count > 4 && t[4].Is("COLUMN") ? 5 : 4;
                if (t.Count > start && (t[start].Is("CONSTRAINT") || t[start].Is("PRIMARY") || t[start].Is("UNIQUE") || t[start].Is("FOREIGN") || t[start].Is("CHECK")))
                    return r;
                var defs = SqlTranslator.SplitCommas(t.Skip(start).ToList());
                if (!t[2].Text.StartsWith("#")) r.AddRange(Constraints(t[2].Text, defs));
                foreach (var d in defs)
                {
                    var rv = new List<string>();
                    r.Add("ALTER TABLE " + table + " ADD COLUMN " + Column(d, null, rv, ctx));
                    if (Dated(d)) r.AddRange(DateTriggers(t[2].Text, d[0].Text, t[2].Text.StartsWith("#")));
                    foreach (var c in rv)
                    {
                        r.Add("UPDATE " + table + " SET " + Q(c) + " = randomblob(8)");
                        r.Add(RowVersionTrigger(t[2].Text, c, t[2].Text.StartsWith("#")));
                    }
                }
            }
            else if (t.Count > 4 && t[3].Is("DROP") && t[4].Is("COLUMN"))
                foreach (var d in SqlTranslator.SplitCommas(t.Skip(5).ToList()))
                {
                    r.Add("DROP TRIGGER IF EXISTS " + Q(t[2].Text + "__" + d[0].Text + "__datetime_i"));
                    r.Add("DROP TRIGGER IF EXISTS " + Q(t[2].Text + "__" + d[0].Text + "__datetime_u"));
                    r.Add("ALTER TABLE " + table + " DROP COLUMN " + Q(d[0].Text));
                }
            return r;
        }

        /// <summary>CREATE [UNIQUE] [NON]CLUSTERED INDEX name ON table (cols) [WITH (...)] [ON filegroup]: index names are per table on
        /// the server, so the table is put in front (sys.indexes takes it off again). What follows the column list is dropped.</summary>
        public static string CreateIndex(List<SqlToken> t)
        {
            int idx = t.FindIndex(x => x.Is("INDEX"));
            int on = t.FindIndex(idx, x => x.Is("ON"));
            return Index(t.Take(idx).Any(x => x.Is("UNIQUE")), t[on + 1].Text, t[idx + 1].Text, t.GetRange(on + 2, SqlTranslator.Close(t, on + 2) - on - 1));
        }

        private static string Index(bool unique, string table, string name, List<SqlToken> columns) =>
            "CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Q(table + "__" + name) + " ON " + Q(table) + " " + SqlToken.Join(columns);
    }
}
