// Stand-in for SQL Server (stubs/SqlServer): rewrites the T-SQL the project sends into SQLite SQL.
// Each rule is here because a statement of the project needs it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    internal static class SqlTranslator
    {
        /// <summary>SQLite text of GETDATE(): the stored datetime form 'yyyy-MM-dd HH:mm:ss.fff' (1/300 s).</summary>
        public const string Now = "tsql_datetime(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))";

        /// <summary>
        /// StripHints removes the hints in this set, so none of the locking, waiting or index
        /// choices SQL Server would make for them takes effect.
        /// </summary>
        private static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOLOCK", "INDEX", "SERIALIZABLE", "UPDLOCK", "HOLDLOCK", "ROWLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK",
            "XLOCK", "NOWAIT", "READCOMMITTED", "READUNCOMMITTED", "REPEATABLEREAD", "NOEXPAND", "FORCESEEK",
            "PAD_INDEX", "STATISTICS_NORECOMPUTE", "IGNORE_DUP_KEY", "ALLOW_ROW_LOCKS", "ALLOW_PAGE_LOCKS", "FILLFACTOR", "DATA_COMPRESSION"
        };

        private static SqlToken Raw(string sql) => new SqlToken(Tk.Op, sql);

        /// <summary>Index of the ')' matching the '(' at <paramref name="open"/>.</summary>
        public static int Close(List<SqlToken> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        /// <summary>Splits tokens at commas of depth 0.</summary>
        public static List<List<SqlToken>> SplitCommas(List<SqlToken> t)
        {
            var r = new List<List<SqlToken>> { new List<SqlToken>() };
            int depth = 0;
            foreach (var k in t)
            {
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) depth--;
                if (depth == 0 && k.IsOp(",")) { r.Add(new List<SqlToken>()); continue; }
                r[r.Count - 1].Add(k);
            }
            return r;
        }

        private static string Name(SqlToken t) => t.Text;

        /// <summary>A table name as written in a string ('[dbo].[X]', 'tempdb..#x'): the bare name.</summary>
        public static string BareName(string s, out bool temp)
        {
            temp = s.StartsWith("tempdb.", StringComparison.OrdinalIgnoreCase);
            int dot = s.LastIndexOf('.');
            if (dot >= 0) s = s.Substring(dot + 1);
            return s.Trim('[', ']', '"');
        }

        public static string Translate(List<SqlToken> input, SqlContext ctx)
        {
            var t = new List<SqlToken>(input);
            StripPrefixes(t);
            StripHints(t);
            NestJoins(t);
            ForXmlPath(t);
            Top(t);
            ColumnNames(t);
            Functions(t, ctx);
            return SqlToken.Join(t);
        }

        public static void StripPrefixes(List<SqlToken> t)
        {
            for (int k = 0; k + 2 < t.Count; k++)
            {
                if (!t[k].IsName || !t[k + 1].IsOp(".")) continue;
                if (t[k + 2].IsOp(".") && k + 3 < t.Count) { t.RemoveRange(k, 3); k--; continue; }   // db..table
                string n = t[k].Text.ToLowerInvariant();
                if (n == "dbo") { t.RemoveRange(k, 2); k--; }
                else if ((n == "sys" || n == "information_schema") && t[k + 2].IsName)
                {
                    t[k] = new SqlToken(Tk.Word, n + "_" + t[k + 2].Text.ToLowerInvariant());
                    t.RemoveRange(k + 1, 2);
                }
            }
        }

        private static void StripHints(List<SqlToken> t)
        {
            for (int k = 0; k + 2 < t.Count; k++)
            {
                if (t[k].Is("WITH") && t[k + 1].IsOp("(") && t[k + 2].Kind == Tk.Word && Hints.Contains(t[k + 2].Text))
                {
                    t.RemoveRange(k, Close(t, k + 1) - k + 1); k--;
                }
                else if (k > 0 && t[k - 1].IsName && t[k].IsOp("(") && t[k + 1].Is("NOLOCK") && t[k + 2].IsOp(")"))
                {
                    t.RemoveRange(k, 3); k--;
                }
            }
        }

        /// <summary>T-SQL lets the right side of a JOIN be itself a join whose ON clauses come first
        /// (a RIGHT JOIN b JOIN c ON .. ON ..); SQLite needs that right side in parentheses.</summary>
        private static void NestJoins(List<SqlToken> t)
        {
            var levels = new List<List<int[]>> { new List<int[]>() };   // per parenthesis depth: JOINs waiting for their ON {right side start, joins closed inside it}
            for (int k = 0; k < t.Count; k++)
            {
                if (t[k].IsOp("(")) { levels.Add(new List<int[]>()); continue; }
                if (t[k].IsOp(")")) { if (levels.Count > 1) levels.RemoveAt(levels.Count - 1); continue; }
                var open = levels[levels.Count - 1];
                if (t[k].Is("JOIN") && !(k > 0 && t[k - 1].Is("CROSS"))) open.Add(new[] { k + 1, 0 });
                else if (t[k].Is("ON") && open.Count > 0)
                {
                    var j = open[open.Count - 1];
                    open.RemoveAt(open.Count - 1);
                    if (j[1] > 0) { t.Insert(k, Raw(")")); t.Insert(j[0], Raw("(")); k += 2; }
                    if (open.Count > 0) open[open.Count - 1][1]++;
                }
            }
        }

        /// <summary>(SELECT expr FROM ... FOR XML PATH('')[, TYPE])[.value(...)]: the rows' text run together, as group_concat;
        /// without TYPE the text is XML-escaped.</summary>
        private static void ForXmlPath(List<SqlToken> t)
        {
            for (int k = 0; k + 2 < t.Count; k++)
            {
                if (!t[k].Is("FOR") || !t[k + 1].Is("XML") || !t[k + 2].Is("PATH")) continue;
                int open = k - 1, depth = 0;
                for (; open > 0; open--)
                {
                    if (t[open].IsOp(")")) depth++;
                    else if (t[open].IsOp("(") && depth-- == 0) break;
                }
                int close = Close(t, open), end = close, from = open + 2;
                bool typed = t.GetRange(k, close - k).Any(x => x.Is("TYPE"));
                if (end + 2 < t.Count && t[end + 1].IsOp(".") && t[end + 2].Is("value")) end = Close(t, end + 3);
                for (depth = 0; from < k; from++)
                {
                    if (t[from].IsOp("(")) depth++;
                    else if (t[from].IsOp(")")) depth--;
                    else if (depth == 0 && t[from].Is("FROM")) break;
                }
                var q = new List<SqlToken> { Raw("("), t[open + 1], Raw(typed ? "group_concat(" : "group_concat(tsql_xml(") };
                q.AddRange(t.GetRange(open + 2, from - open - 2));
                q.Add(Raw(typed ? ", '')" : "), '')"));
                q.AddRange(t.GetRange(from, k - from));
                q.Add(Raw(")"));
                t.RemoveRange(open, end - open + 1);
                t.InsertRange(open, q);
                k = open;
            }
        }

        /// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n at the end of that query.</summary>
        private static void Top(List<SqlToken> t)
        {
            for (int k = 0; k < t.Count; k++)
            {
                if (!t[k].Is("SELECT")) continue;
                int j = k + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j >= t.Count || !t[j].Is("TOP")) continue;
                List<SqlToken> n;
                int end;
                if (t[j + 1].IsOp("(")) { end = Close(t, j + 1); n = t.GetRange(j + 1, end - j); }
                else { end = j + 1; n = new List<SqlToken> { t[j + 1] }; }
                // PERCENT is dropped, so TOP 10 PERCENT returns 10 rows here rather than SQL
                // Server's tenth of the result.
                if (end + 1 < t.Count && t[end + 1].Is("PERCENT")) end++;
                t.RemoveRange(j, end - j + 1);
                int depth = 0, p = j;
                for (; p < t.Count; p++)
                {
                    if (t[p].IsOp("(")) depth++;
                    else if (t[p].IsOp(")") && --depth < 0) break;
                }
                t.Insert(p, Raw("LIMIT " + SqlToken.Join(n)));
            }
        }

        /// <summary>The server names a column reference of a select list as written there (A.Col gives Col); SQLite gives the
        /// table's spelling of it, so such an item gets the written name as its alias.</summary>
        private static void ColumnNames(List<SqlToken> t)
        {
            for (int k = 0; k < t.Count; k++)
            {
                if (!t[k].Is("SELECT")) continue;
                var items = new List<int[]>();
                int start = k + 1 < t.Count && (t[k + 1].Is("DISTINCT") || t[k + 1].Is("ALL")) ? k + 2 : k + 1, depth = 0, p = start;
                for (; p < t.Count; p++)
                {
                    var x = t[p];
                    if (x.IsOp("(")) depth++;
                    else if (x.IsOp(")") && --depth < 0) break;
                    else if (depth > 0) continue;
                    else if (x.IsOp(",")) { items.Add(new[] { start, p }); start = p + 1; }
                    else if (x.IsOp(";") || (x.Kind == Tk.Op && x.Text.StartsWith("LIMIT ")) || (x.Kind == Tk.Word && SelectEnd.Contains(x.Text))) break;
                }
                items.Add(new[] { start, p });
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    int a = items[i][0], n = items[i][1] - a;
                    bool bare = n % 2 == 1 && !(n == 1 && t[a].Kind == Tk.Word && NotNames.Contains(t[a].Text));
                    for (int j = 0; bare && j < n; j++) bare = j % 2 == 0 ? t[a + j].IsName : t[a + j].IsOp(".");
                    if (bare) t.InsertRange(a + n, new[] { new SqlToken(Tk.Word, "AS"), new SqlToken(Tk.Quoted, t[a + n - 1].Text) });
                }
            }
        }

        private static readonly HashSet<string> SelectEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "FOR"
        };

        private static readonly HashSet<string> NotNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NULL", "CURRENT_TIMESTAMP", "CURRENT_USER", "SESSION_USER", "SYSTEM_USER", "USER"
        };

        private static void Functions(List<SqlToken> t, SqlContext ctx)
        {
            for (int k = 0; k < t.Count; k++)
            {
                var x = t[k];
                bool call = k + 1 < t.Count && t[k + 1].IsOp("(");
                if (x.Kind == Tk.Variable)
                {
                    switch (x.Upper)
                    {
                        case "@@IDENTITY": t[k] = Raw("last_insert_rowid()"); break;
                        case "@@ROWCOUNT": t[k] = Raw(ctx.LastCount.ToString()); break;
                        // @@TRANCOUNT is only 0 or 1 here, while SQL Server counts nested BEGIN
                        // TRANSACTION levels.
                        case "@@TRANCOUNT": t[k] = Raw(ctx.InTransaction ? "1" : "0"); break;
                        // @@ERROR is always 0 in this stub, unlike SQL Server, which gives the
                        // error number of the last statement.
                        case "@@ERROR": t[k] = Raw("0"); break;
                        case "@@SERVERNAME": t[k] = new SqlToken(Tk.String, Environment.MachineName); break;
                        // @@VERSION is a fixed text here rather than the build of a running
                        // server.
                        case "@@VERSION": t[k] = new SqlToken(Tk.String, "Microsoft SQL Server 2008 R2 (stand-in on SQLite)"); break;
                        default: t[k] = new SqlToken(Tk.Variable, x.Text.ToLowerInvariant()); ctx.Used.Add(t[k].Text); break;
                    }
                    continue;
                }
                if (x.IsOp("+") && ((k > 0 && t[k - 1].Kind == Tk.String) || (k + 1 < t.Count && t[k + 1].Kind == Tk.String)))
                {
                    t[k] = Raw("||");
                    continue;
                }
                if (x.Kind != Tk.Word) continue;
                switch (x.Upper)
                {
                    case "CURRENT_TIMESTAMP": t[k] = Raw(Now); break;
                    case "TRUNCATE":
                        // TRUNCATE TABLE becomes a plain DELETE, so unlike SQL Server it does not
                        // reset the table's identity seed.
                        if (k + 1 < t.Count && t[k + 1].Is("TABLE")) { t[k] = Raw("DELETE"); t[k + 1] = Raw("FROM"); }
                        break;
                    case "GETDATE":
                        if (!call) break;
                        t.RemoveRange(k, Close(t, k + 1) - k + 1);
                        t.Insert(k, Raw(Now));
                        if (k + 2 < t.Count && (t[k + 1].IsOp("-") || t[k + 1].IsOp("+")) && t[k + 2].Kind == Tk.Number)
                        {   // datetime + / - a number: that many days
                            t[k] = Raw("tsql_dateadd('dd', " + t[k + 1].Text + t[k + 2].Text + ", " + Now + ")");
                            t.RemoveRange(k + 1, 2);
                        }
                        break;
                    case "ISNULL": if (call) t[k] = Raw("IFNULL"); break;
                    // LENGTH counts trailing spaces, whereas SQL Server's LEN leaves them out, so
                    // LEN('a  ') is 3 here and 1 on the server.
                    case "LEN": if (call) t[k] = Raw("LENGTH"); break;
                    case "SCOPE_IDENTITY":
                        if (call) { t.RemoveRange(k, Close(t, k + 1) - k + 1); t.Insert(k, Raw("last_insert_rowid()")); }
                        break;
                    case "DB_NAME":
                        if (call) { t.RemoveRange(k, Close(t, k + 1) - k + 1); t.Insert(k, new SqlToken(Tk.String, ctx.Database)); }
                        break;
                    case "DB_ID":
                        if (!call) break;
                        int dbClose = Close(t, k + 1);
                        var dbName = t.GetRange(k + 2, dbClose - k - 2);
                        t.RemoveRange(k, dbClose - k + 1);
                        if (dbName.Count == 0) t.Insert(k, Raw(ctx.DatabaseId.ToString()));
                        else
                        {
                            t.Insert(k, Raw("(SELECT database_id FROM sys_databases WHERE name = ("));
                            t.InsertRange(k + 1, dbName);
                            t.Insert(k + 1 + dbName.Count, Raw(") COLLATE NOCASE)"));
                        }
                        break;
                    case "HOST_NAME":
                    case "HOST_ID":
                        if (!call) break;
                        t.RemoveRange(k, Close(t, k + 1) - k + 1);
                        string host = x.Upper == "HOST_NAME" ? ctx.HostName : ctx.HostId;
                        t.Insert(k, host == null ? Raw("NULL") : new SqlToken(Tk.String, host));
                        break;
                    case "STUFF": if (call) t[k] = Raw("tsql_stuff"); break;
                    case "IDENT_CURRENT":
                    case "OBJECT_ID":
                        if (call && k + 3 < t.Count && t[k + 2].Kind == Tk.String && t[k + 3].IsOp(")"))
                        {
                            string name = BareName(t[k + 2].Text, out bool temp);
                            string sql = x.Upper == "IDENT_CURRENT"
                                ? "(SELECT seq FROM sqlite_sequence WHERE name = '" + name.Replace("'", "''") + "' COLLATE NOCASE)"
                                : "(SELECT rowid FROM " + (temp || name.StartsWith("#") ? "sqlite_temp_master" : "main.sqlite_master")
                                  + " WHERE type IN ('table','view') AND name = '" + name.Replace("'", "''") + "' COLLATE NOCASE)";
                            t.RemoveRange(k, Close(t, k + 1) - k + 1);
                            t.Insert(k, Raw(sql));
                        }
                        else if (call && x.Upper == "OBJECT_ID")
                        {   // a name built in the statement ('[dbo].[' + @t + ']'): a user table or view
                            t[k] = Raw("(SELECT rowid FROM main.sqlite_master WHERE type IN ('table','view') AND name = tsql_bare_name");
                            t.Insert(Close(t, k + 1) + 1, Raw("COLLATE NOCASE)"));
                        }
                        break;
                    case "OBJECTPROPERTY":
                        if (call)
                        {
                            int close = Close(t, k + 1);
                            var args = SplitCommas(t.GetRange(k + 2, close - k - 2));
                            string prop = args.Count > 1 && args[1].Count == 1 ? args[1][0].Text : "";
                            var repl = new List<SqlToken> { Raw("(SELECT COUNT(*) FROM main.sqlite_master WHERE rowid = (") };
                            repl.AddRange(args[0]);
                            // Only IsUserTable is told apart here: every other property is
                            // answered as whether the object is a view, where SQL Server gives
                            // each property its own meaning (IsProcedure, for one).
                            repl.Add(Raw(string.Equals(prop, "IsUserTable", StringComparison.OrdinalIgnoreCase) ? ") AND type = 'table')" : ") AND type = 'view')"));
                            t.RemoveRange(k, close - k + 1);
                            t.InsertRange(k, repl);
                        }
                        break;
                    case "CONVERT":
                        if (call)
                        {
                            int close = Close(t, k + 1), comma = k + 2, depth = 0;
                            for (; comma < close; comma++)
                            {
                                if (t[comma].IsOp("(")) depth++;
                                else if (t[comma].IsOp(")")) depth--;
                                else if (depth == 0 && t[comma].IsOp(",")) break;
                            }
                            string type = string.Concat(t.GetRange(k + 2, comma - k - 2).Select(y => y.Text)).ToLowerInvariant();
                            t.RemoveRange(k + 2, comma - k - 2);
                            t.Insert(k + 2, new SqlToken(Tk.String, type));
                            t[k] = Raw("tsql_convert");
                        }
                        break;
                    case "CAST":
                        if (call)
                        {
                            int close = Close(t, k + 1), depth = 0, asAt = -1;
                            for (int p = k + 2; p < close; p++)
                            {
                                if (t[p].IsOp("(")) depth++;
                                else if (t[p].IsOp(")")) depth--;
                                else if (depth == 0 && t[p].Is("AS")) asAt = p;
                            }
                            if (asAt < 0) break;
                            string type = string.Concat(t.GetRange(asAt + 1, close - asAt - 1).Select(y => y.Text)).ToLowerInvariant();
                            t.RemoveRange(asAt, close - asAt);
                            t.Insert(k + 2, new SqlToken(Tk.String, type));
                            t.Insert(k + 3, Raw(","));
                            t[k] = Raw("tsql_convert");
                        }
                        break;
                    case "DATEDIFF":
                    case "DATEADD":
                        if (call && t[k + 2].Kind == Tk.Word)
                        {
                            t[k + 2] = new SqlToken(Tk.String, t[k + 2].Text.ToLowerInvariant());
                            t[k] = Raw("tsql_" + x.Text.ToLowerInvariant());
                        }
                        break;
                    default:
                        // Only database functions called with no arguments are inlined; unlike SQL
                        // Server, a call with arguments is left as written.
                        if (call && t[k + 2].IsOp(")") && ctx.Functions.TryGetValue(x.Text, out string body))
                        {   // a scalar function of the database (CREATE FUNCTION): its RETURN expression
                            t.RemoveRange(k, 3);
                            t.Insert(k, Raw("(" + Translate(SqlToken.Tokenize(body), ctx) + ")"));
                        }
                        break;
                }
            }
        }
    }
}
