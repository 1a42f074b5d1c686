// Stand-in for SQL Server (stubs/SqlServer): splits a T-SQL batch into statements and IF / ELSE / BEGIN..END blocks.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    internal sealed class SqlStatement
    {
        public List<SqlToken> Tokens = new List<SqlToken>();  // simple statement, or the IF condition
        public bool IsIf;
        public SqlStatement Then, Else;
        public List<SqlStatement> Block;                      // BEGIN ... END

        public string First => Tokens.Count > 0 && Tokens[0].Kind == Tk.Word ? Tokens[0].Upper : "";
    }

    internal static class SqlBatch
    {
        private static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "IF", "ELSE", "DECLARE", "SET", "BEGIN", "END", "CREATE", "ALTER",
            "DROP", "TRUNCATE", "EXEC", "EXECUTE", "PRINT", "RETURN", "WHILE", "USE", "COMMIT", "ROLLBACK", "SAVE"
        };

        public static List<SqlStatement> Parse(string sql)
        {
            var tokens = SqlToken.Tokenize(sql);
            var list = new List<SqlStatement>();
            int i = 0;
            while (true)
            {
                var s = Statement(tokens, ref i);
                if (s == null) break;
                list.Add(s);
            }
            return list;
        }

        private static SqlStatement Statement(List<SqlToken> t, ref int i)
        {
            while (i < t.Count && t[i].IsOp(";")) i++;
            if (i >= t.Count) return null;
            if (t[i].Is("IF"))
            {
                var s = new SqlStatement { IsIf = true };
                i++;
                s.Tokens = Until(t, ref i, null);
                s.Then = Statement(t, ref i);
                while (i < t.Count && t[i].IsOp(";")) i++;
                if (i < t.Count && t[i].Is("ELSE")) { i++; s.Else = Statement(t, ref i); }
                return s;
            }
            // BEGIN TRY is taken here as a block whose first statement starts with TRY, and
            // SqlEngine rejects that statement; the server runs TRY...CATCH.
            if (t[i].Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
            {
                var s = new SqlStatement { Block = new List<SqlStatement>() };
                i++;
                while (true)
                {
                    while (i < t.Count && t[i].IsOp(";")) i++;
                    if (i >= t.Count) break;
                    if (t[i].Is("END")) { i++; break; }
                    s.Block.Add(Statement(t, ref i));
                }
                return s;
            }
            // CREATE FUNCTION is accepted here even after other statements in the batch; the
            // server rejects that with error 111, since the CREATE must come first.
            if (t[i].Is("CREATE") && i + 1 < t.Count && t[i + 1].Is("FUNCTION"))
            {   // CREATE FUNCTION is the whole batch
                var f = new SqlStatement { Tokens = t.Skip(i).Where(x => !x.IsOp(";")).ToList() };
                i = t.Count;
                return f;
            }
            var st = new SqlStatement();
            st.Tokens.Add(t[i++]);
            st.Tokens.AddRange(Until(t, ref i, st.Tokens[0]));
            return st;
        }

        /// <summary>Tokens up to the start of the next statement (depth 0), for a statement that began with <paramref name="first"/>.</summary>
        private static List<SqlToken> Until(List<SqlToken> t, ref int i, SqlToken first)
        {
            var r = new List<SqlToken>();
            string kind = first?.Upper ?? "";
            int depth = 0, cases = 0;
            bool bodySeen = false;
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) depth--;
                else if (depth == 0 && k.IsOp(";")) break;
                else if (k.Is("CASE")) cases++;
                else if (depth == 0 && kind == "INSERT" && k.Is("VALUES")) bodySeen = true;
                else if (k.Is("END") && cases > 0) cases--;
                else if (depth == 0 && cases == 0 && k.Kind == Tk.Word && Starters.Contains(k.Text) && !Continues(t, i, kind, ref bodySeen))
                    break;
                r.Add(k);
            }
            return r;
        }

        private static bool Continues(List<SqlToken> t, int i, string kind, ref bool bodySeen)
        {
            var k = t[i];
            var prev = i > 0 ? t[i - 1] : null;
            switch (k.Upper)
            {
                case "SELECT":
                    if (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) return true;
                    if (kind == "INSERT" && !bodySeen) { bodySeen = true; return true; }
                    return false;
                case "SET":
                    if (kind == "UPDATE" && !bodySeen) { bodySeen = true; return true; }
                    return false;
                case "INSERT": case "UPDATE": case "DELETE":
                    return prev != null && prev.Is("ON");
                case "DROP":
                    return kind == "ALTER";
                case "TRAN": case "TRANSACTION":
                    return true;
                default:
                    return false;
            }
        }
    }
}
