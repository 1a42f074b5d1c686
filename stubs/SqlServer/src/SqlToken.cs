// Stand-in for SQL Server (stubs/SqlServer): splits T-SQL text into tokens.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    internal enum Tk { Word, Quoted, String, Number, Variable, Op }

    internal sealed class SqlToken
    {
        public Tk Kind;
        public string Text;     // as written (for Quoted: the name without brackets; for String: the value)
        public SqlToken(Tk kind, string text) { Kind = kind; Text = text; }

        public bool Is(string word) => (Kind == Tk.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == Tk.Op && Text == op;
        /// <summary>An identifier, bracketed or not.</summary>
        public bool IsName => Kind == Tk.Word || Kind == Tk.Quoted;
        public string Upper => Text.ToUpperInvariant();

        public string ToSql()
        {
            switch (Kind)
            {
                case Tk.Quoted: return "\"" + Text.Replace("\"", "\"\"") + "\"";
                case Tk.String: return "'" + Text.Replace("'", "''") + "'";
                default: return Text;
            }
        }

        public override string ToString() => ToSql();

        public static string Join(IEnumerable<SqlToken> tokens)
        {
            var sb = new StringBuilder();
            foreach (var t in tokens) { if (sb.Length > 0) sb.Append(' '); sb.Append(t.ToSql()); }
            return sb.ToString();
        }

        public static List<SqlToken> Tokenize(string sql)
        {
            var list = new List<SqlToken>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2; continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder();
                    i++;
                    // An unclosed string takes the rest of the text here, where SQL Server raises
                    // an error.
                    while (i < n)
                    {
                        if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new SqlToken(Tk.String, sb.ToString()));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    // A bracketed or double-quoted name ends at the first closing mark here,
                    // whereas SQL Server reads ]] and "" inside it as an escaped mark.
                    int end = sql.IndexOf(close, i + 1);
                    if (end < 0) end = n;
                    list.Add(new SqlToken(Tk.Quoted, sql.Substring(i + 1, end - i - 1)));
                    i = end + 1; continue;
                }
                if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    int s = i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    string w = sql.Substring(s, i - s);
                    list.Add(new SqlToken(c == '@' ? Tk.Variable : c == '#' ? Tk.Quoted : Tk.Word, w));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && Uri.IsHexDigit(sql[i])) i++;
                        string hex = sql.Substring(s + 2, i - s - 2);
                        list.Add(new SqlToken(Tk.Number, "X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'"));
                        continue;
                    }
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                    list.Add(new SqlToken(Tk.Number, sql.Substring(s, i - s)));
                    continue;
                }
                string two = i + 1 < n ? sql.Substring(i, 2) : null;
                if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||" || two == "!<" || two == "!>")
                {
                    list.Add(new SqlToken(Tk.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue;
                }
                list.Add(new SqlToken(Tk.Op, c.ToString()));
                i++;
            }
            return list;
        }
    }
}
