// Stand-in for SQL Server (stubs/SqlServer): runs the statements of a batch on SQLite in order — variables, IF / ELSE,
// SET ROWCOUNT / NOCOUNT, DDL — and writes each statement's results and row count as the server does.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class SqlEngine
    {
        private readonly SqlContext _ctx;
        private readonly TdsWriter _w;
        private readonly byte _doneToken;
        private bool _returned;

        public SqlEngine(SqlContext ctx, TdsWriter w, bool rpc)
        {
            _ctx = ctx; _w = w; _doneToken = (byte)(rpc ? 0xFF : 0xFD);
        }

        public void Run(List<SqlStatement> statements)
        {
            foreach (var s in statements) { if (_returned) break; Exec(s); }
        }

        private void Done(ushort cmd, long count, bool counted)
        {
            _w.Done((ushort)(TdsWriter.DoneMore | (counted && !_ctx.NoCount ? TdsWriter.DoneCount : 0)), cmd, count, _doneToken);
        }

        private void Exec(SqlStatement s)
        {
            if (s.IsIf)
            {
                bool cond = Convert.ToInt64(Scalar("SELECT CASE WHEN " + Translate(s.Tokens) + " THEN 1 ELSE 0 END")) == 1;
                var branch = cond ? s.Then : s.Else;
                if (branch != null) Exec(branch);
                return;
            }
            if (s.Block != null) { foreach (var b in s.Block) { if (_returned) return; Exec(b); } return; }
            var t = s.Tokens;
            switch (s.First)
            {
                case "SELECT":
                    if (t.Count > 2 && t[1].Kind == Tk.Variable && t[2].IsOp("=")) Assign(t);
                    else Query(t);
                    break;
                case "INSERT":
                    if (t.Count > 1 && !t[1].Is("INTO")) t.Insert(1, new SqlToken(Tk.Word, "INTO"));
                    NonQuery(t, TdsWriter.CmdInsert);
                    break;
                case "DELETE":
                    if (t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, new SqlToken(Tk.Word, "FROM"));
                    NonQuery(t, TdsWriter.CmdDelete);
                    break;
                case "UPDATE": NonQuery(t, TdsWriter.CmdUpdate); break;
                case "TRUNCATE": NonQuery(t, TdsWriter.CmdDelete); break;
                case "DECLARE": Declare(t); break;
                case "SET": Set(t); break;
                case "CREATE": case "ALTER": case "DROP": Ddl(t); break;
                case "EXEC": case "EXECUTE":
                    // Any procedure but these two gives error 2812 here, even the server's system
                    // procedures, and sp_dbcmptlevel does nothing.
                    string proc = t.Count > 1 ? t[1].Text : "";
                    // sp_password: the stand-in checks no passwords, so a new one for any login is taken as it is
                    if (!proc.Equals("sp_dbcmptlevel", StringComparison.OrdinalIgnoreCase) && !proc.Equals("sp_password", StringComparison.OrdinalIgnoreCase))
                        throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
                    break;
                case "BEGIN": _ctx.Begin(); _w.EnvTransaction(8, _ctx.Descriptor); break;
                case "COMMIT": _ctx.Commit(); _w.EnvTransaction(9, _ctx.Descriptor); break;
                case "ROLLBACK": _ctx.Rollback(); _w.EnvTransaction(10, _ctx.Descriptor); break;
                // PRINT sends nothing here; the server returns its text to the client as an
                // informational message.
                case "PRINT": break;
                case "RETURN": _returned = true; break;
                // Only the connection's own database is accepted; the server would switch to any
                // other existing database, which here gives error 911.
                case "USE":
                    if (t.Count > 1 && !t[1].Text.Equals(_ctx.Database, StringComparison.OrdinalIgnoreCase))
                        throw new SqlError(911, "Database '" + t[1].Text + "' does not exist. Make sure that the name is entered correctly.");
                    break;
                // WHILE, SAVE TRANSACTION and every other statement without a case give error 156
                // here, though the server runs loops and savepoints.
                default:
                    throw new SqlError(156, "Incorrect syntax near the keyword '" + (t.Count > 0 ? t[0].Text : "") + "'.", 15);
            }
        }

        private string Translate(List<SqlToken> t)
        {
            return SqlTranslator.Translate(t, _ctx);
        }

        private SqliteCommand Command(string sql)
        {
            var cmd = _ctx.Conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.CommandTimeout = 60;
            foreach (var name in _ctx.Used)
            {
                if (!_ctx.Vars.TryGetValue(name, out object v))
                    throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
                cmd.Parameters.AddWithValue(name, SqlValues.ToSqlite(v));
            }
            _ctx.Used.Clear();
            return cmd;
        }

        private object Scalar(string sql)
        {
            using (var cmd = Command(sql)) return Guard(() => cmd.ExecuteScalar());
        }

        /// <summary>
        /// SET ROWCOUNT does not limit INSERT, UPDATE or DELETE here, while the server stops these
        /// after that many rows as it does a SELECT.
        /// </summary>
        private void NonQuery(List<SqlToken> t, ushort cmdCode)
        {
            string sql = Translate(t);
            using (var cmd = Command(sql))
            {
                int n = Guard(() => cmd.ExecuteNonQuery());
                _ctx.LastCount = n;
                Done(cmdCode, n, true);
            }
        }

        private void Query(List<SqlToken> t)
        {
            var rs = Read(Translate(t), _ctx.RowCount);
            _w.Results(rs);
            _ctx.LastCount = rs.Rows.Count;
            Done(TdsWriter.CmdSelect, rs.Rows.Count, true);
        }

        /// <summary>Runs a query and types its columns: the declared type of a table column, else the type of its values.</summary>
        private ResultSet Read(string sql, int max)
        {
            using (var cmd = Command(sql))
            {
                return Guard(() =>
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        int n = r.FieldCount;
                        var rs = new ResultSet { Names = new string[n], Types = new ColType[n] };
                        var declared = new ColType?[n];
                        for (int i = 0; i < n; i++)
                        {
                            rs.Names[i] = UnnamedExpression(r.GetName(i)) ? "" : r.GetName(i);
                            string decl = null;
                            try { decl = r.GetDataTypeName(i); } catch (InvalidOperationException) { }
                            declared[i] = SqlValues.Declared(decl);
                        }
                        var raw = new List<object[]>();
                        while ((max <= 0 || raw.Count < max) && r.Read())
                        {
                            var row = new object[n];
                            r.GetValues(row);
                            raw.Add(row);
                        }
                        for (int i = 0; i < n; i++)
                            rs.Types[i] = declared[i] ?? SqlValues.Infer(raw.Select(row => row[i]));
                        foreach (var row in raw)
                        {
                            var v = new object[n];
                            for (int i = 0; i < n; i++)
                            {
                                try { v[i] = SqlValues.FromSqlite(row[i], rs.Types[i]); }
                                catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
                                {
                                    throw new SqlError(245, "Conversion failed when converting the value '" + row[i] + "' of column '" + rs.Names[i] + "' to " + rs.Types[i] + ".");
                                }
                            }
                            rs.Rows.Add(v);
                        }
                        return rs;
                    }
                });
            }
        }

        /// <summary>SQLite names an expression column by its text; the server leaves it without a name.</summary>
        private static bool UnnamedExpression(string name) =>
            name.Length == 0 || name[0] == '@' || char.IsDigit(name[0]) || name.Equals("NULL", StringComparison.OrdinalIgnoreCase) || name.IndexOfAny(new[] { '(', '\'', ' ', '+', '-', '*', '/' }) >= 0;

        /// <summary>SELECT @a = expr, @b = expr FROM ...: the variables take the values of the last row.</summary>
        private void Assign(List<SqlToken> t)
        {
            int from = t.Count, depth = 0;
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                else if (depth == 0 && t[i].Is("FROM")) { from = i; break; }
            }
            var items = SqlTranslator.SplitCommas(t.GetRange(1, from - 1));
            var names = new List<string>();
            var q = new List<SqlToken> { t[0] };
            foreach (var item in items)
            {
                if (q.Count > 1) q.Add(new SqlToken(Tk.Op, ","));
                names.Add(item[0].Text);
                q.AddRange(item.Skip(2));
            }
            q.AddRange(t.Skip(from));
            var rs = Read(Translate(q), _ctx.RowCount);
            if (rs.Rows.Count > 0)
                for (int i = 0; i < names.Count; i++) _ctx.Vars[names[i]] = rs.Rows[rs.Rows.Count - 1][i];
            _ctx.LastCount = rs.Rows.Count;
        }

        /// <summary>DECLARE @a type [= value], @b type ...</summary>
        private void Declare(List<SqlToken> t)
        {
            foreach (var d in SqlTranslator.SplitCommas(t.Skip(1).ToList()))
            {
                if (d.Count == 0 || d[0].Kind != Tk.Variable) continue;
                int eq = d.FindIndex(x => x.IsOp("="));
                // The declared type is ignored, here and for SET @v: the variable keeps the type
                // of its expression, where the server converts the value to the variable's type.
                _ctx.Vars[d[0].Text] = eq < 0 ? null : Value(d.Skip(eq + 1).ToList());
            }
        }

        private object Value(List<SqlToken> expr)
        {
            var rs = Read("SELECT " + Translate(expr), 0);
            var v = rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
            return v is DBNull ? null : v;
        }

        private void Set(List<SqlToken> t)
        {
            if (t.Count < 2) return;
            if (t[1].Kind == Tk.Variable && t.Count > 2 && t[2].IsOp("="))
            {
                _ctx.Vars[t[1].Text] = Value(t.Skip(3).ToList());
                return;
            }
            switch (t[1].Upper)
            {
                case "ROWCOUNT": _ctx.RowCount = Convert.ToInt32(Value(t.Skip(2).ToList())); break;
                case "NOCOUNT": _ctx.NoCount = t.Count > 2 && t[2].Is("ON"); break;
                default: break;   // ANSI_NULLS, QUOTED_IDENTIFIER, XACT_ABORT, TRANSACTION ISOLATION LEVEL...: SQLite behaves alike or has no such option
            }
        }

        /// <summary>
        /// Only CREATE TABLE, INDEX, VIEW and parameterless scalar FUNCTION, ALTER TABLE and DROP
        /// of tables, views and indexes are handled; CREATE PROCEDURE, TRIGGER and the rest give
        /// error 156 here, unlike the server.
        /// </summary>
        private void Ddl(List<SqlToken> t)
        {
            t = new List<SqlToken>(t);
            SqlTranslator.StripPrefixes(t);
            var sql = new List<string>();
            string what = t.Count > 1 ? t[1].Upper : "";
            if (t[0].Is("CREATE") && what == "TABLE") sql.Add(SqlDdl.CreateTable(t, _ctx));
            else if (t[0].Is("CREATE") && t.Any(x => x.Is("INDEX"))) sql.Add(SqlDdl.CreateIndex(t));
            else if (t[0].Is("CREATE") && what == "VIEW")
            {
                int asAt = t.FindIndex(x => x.Is("AS"));
                sql.Add("CREATE VIEW \"" + t[2].Text + "\" AS " + Translate(t.Skip(asAt + 1).ToList()));
                sql.Add(SqlDdl.Record(t[2].Text, "V", "V", null));
            }
            else if (t[0].Is("CREATE") && what == "FUNCTION")
            {   // a scalar function without parameters: RETURNS type AS BEGIN RETURN expression END
                int ret = t.FindIndex(x => x.Is("RETURN"));
                if (ret < 0 || !t[3].IsOp("(") || !t[4].IsOp(")"))
                    throw new SqlError(50000, "The stand-in takes only scalar functions without parameters that RETURN an expression.");
                if (_ctx.Functions.ContainsKey(t[2].Text)) throw new SqlError(2714, "There is already an object named '" + t[2].Text + "' in the database.");
                string body = SqlToken.Join(t.GetRange(ret + 1, t.Count - ret - (t[t.Count - 1].Is("END") ? 2 : 1)));
                sql.Add(SqlDdl.Record(t[2].Text, "FN", "FN", null, body));
                _ctx.Functions[t[2].Text] = body;
            }
            else if (t[0].Is("ALTER") && what == "TABLE") sql.AddRange(SqlDdl.AlterTable(t, _ctx));
            else if (t[0].Is("DROP") && (what == "TABLE" || what == "VIEW"))
                foreach (var n in SqlTranslator.SplitCommas(t.Skip(2).ToList()))
                {
                    // Dropping a missing table reaches the client as error 208 through Map, where
                    // the server raises error 3701.
                    sql.Add("DROP " + what + " \"" + n[0].Text + "\"");
                    sql.Add("DELETE FROM main.tsql_objects WHERE name = " + new SqlToken(Tk.String, n[0].Text).ToSql() + " OR parent = " + new SqlToken(Tk.String, n[0].Text).ToSql());
                }
            else if (t[0].Is("DROP") && what == "INDEX")
                foreach (var n in SqlTranslator.SplitCommas(t.Skip(2).ToList()))
                {
                    int on = n.FindIndex(x => x.Is("ON"));
                    string name = on > 0 ? n[on + 1].Text + "__" + n[0].Text : n.Count >= 3 ? n[0].Text + "__" + n[2].Text : n[0].Text;
                    // A missing index is passed over silently here; the server reports error 3701.
                    sql.Add("DROP INDEX IF EXISTS \"" + name + "\"");
                }
            else throw new SqlError(156, "Incorrect syntax near the keyword '" + what + "'.", 15);
            foreach (var q in sql)
                using (var cmd = Command(q)) Guard(() => cmd.ExecuteNonQuery());
            Done(TdsWriter.CmdOther, 0, false);
        }

        /// <summary>Runs SQLite work and turns its errors into the server's errors.</summary>
        private static T Guard<T>(Func<T> f)
        {
            try { return f(); }
            catch (SqliteException e) { throw Map(e); }
        }

        public static SqlError Map(SqliteException e)
        {
            string m = e.Message;
            int at = m.IndexOf("SQLite Error", StringComparison.Ordinal);
            if (at >= 0) { int c = m.IndexOf(": ", at, StringComparison.Ordinal); if (c > 0) m = m.Substring(c + 2); }
            m = m.Trim().Trim('\'', '.');
            if (m.StartsWith("no such table: ")) return new SqlError(208, "Invalid object name '" + m.Substring(15) + "'.");
            if (m.StartsWith("no such column: ")) return new SqlError(207, "Invalid column name '" + m.Substring(16) + "'.");
            if (m.StartsWith("table ") && m.Contains("already exists")) return new SqlError(2714, "There is already an object named '" + m.Split('"', ' ')[1] + "' in the database.");
            // Primary-key clashes also come out as this UNIQUE KEY message here, without the
            // constraint and table names the server gives.
            if (m.StartsWith("UNIQUE constraint failed")) return new SqlError(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + m.Substring(25).Trim() + ").", 14);
            if (m.StartsWith("NOT NULL constraint failed: ")) return new SqlError(515, "Cannot insert the value NULL into column '" + m.Substring(28) + "'; column does not allow nulls.");
            if (m.Contains("syntax error")) return new SqlError(102, "Incorrect syntax: " + m + ".", 15);
            return new SqlError(50000, m);
        }
    }
}
