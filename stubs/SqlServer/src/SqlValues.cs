// Stand-in for SQL Server (stubs/SqlServer): maps values between the client's types, SQLite storage and the
// column types the schema declares; the built-ins CONVERT / CAST, DATEDIFF, DATEADD and STUFF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class SqlValues
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly Regex DateText = new Regex(@"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$");

        /// <summary>A client value as SQLite stores it: datetimes as text, bits as 0/1, money as real, GUIDs as text.</summary>
        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case DateTime d: return StoredDate(d);
                case decimal m: return (double)m;
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case float f: return (double)f;
                case TimeSpan ts: return ts.ToString();
                case byte _: case short _: case int _: case long _: return System.Convert.ToInt64(v);
                default: return v;
            }
        }

        /// <summary>The column type for a declared SQLite column type; null when the column has no declared type.</summary>
        public static ColType? Declared(string decl)
        {
            if (string.IsNullOrEmpty(decl) || decl == "INTEGER" || decl == "REAL" || decl == "TEXT" || decl == "BLOB") return null;   // SQLite's own names: look at the values
            string d = decl.ToLowerInvariant();
            int p = d.IndexOf('(');
            if (p >= 0) d = d.Substring(0, p);
            switch (d.Trim())
            {
                case "int": case "integer": return ColType.Int;
                case "bigint": return ColType.BigInt;
                case "smallint": return ColType.SmallInt;
                case "tinyint": return ColType.TinyInt;
                case "bit": return ColType.Bit;
                case "money": case "smallmoney": return ColType.Money;
                case "decimal": case "numeric": return ColType.Decimal;
                case "float": case "double": return ColType.Float;
                case "real": return ColType.Real;
                case "datetime": case "smalldatetime": case "date": case "datetime2": return ColType.DateTime;
                case "timestamp": case "rowversion": return ColType.Timestamp;
                case "varbinary": case "binary": case "image": return ColType.VarBinary;
                case "uniqueidentifier": return ColType.Guid;
                default: return ColType.NVarChar;
            }
        }

        /// <summary>The column type of an expression column, from the values it holds.</summary>
        public static ColType Infer(IEnumerable<object> values)
        {
            ColType? t = null;
            foreach (var v in values)
            {
                ColType vt;
                switch (v)
                {
                    case long l: vt = l >= int.MinValue && l <= int.MaxValue ? ColType.Int : ColType.BigInt; break;
                    case double _: vt = ColType.Float; break;
                    case byte[] _: vt = ColType.VarBinary; break;
                    case string s: vt = DateText.IsMatch(s) ? ColType.DateTime : ColType.NVarChar; break;
                    default: continue;
                }
                if (t == null || (t == ColType.Int && vt == ColType.BigInt) || (t == ColType.DateTime && vt == ColType.NVarChar)) t = vt;
                else if ((t == ColType.Int || t == ColType.BigInt) && vt == ColType.Float) t = ColType.Float;
            }
            return t ?? ColType.Int;
        }

        public static object FromSqlite(object v, ColType t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (t)
            {
                case ColType.Int: return System.Convert.ToInt32(Number(v), Inv);
                case ColType.BigInt: return System.Convert.ToInt64(Number(v), Inv);
                case ColType.SmallInt: return System.Convert.ToInt16(Number(v), Inv);
                case ColType.TinyInt: return System.Convert.ToByte(Number(v), Inv);
                case ColType.Bit:
                    if (v is string bs && bool.TryParse(bs, out bool b)) return b;
                    return System.Convert.ToDouble(Number(v), Inv) != 0;
                case ColType.Money:
                // Decimal values are rounded to 6 places here whatever scale the column declares,
                // whereas SQL Server returns the declared scale (decimal(18,2) gives 2 places).
                case ColType.Decimal: return decimal.Round(System.Convert.ToDecimal(Number(v), Inv), t == ColType.Money ? 4 : 6);
                case ColType.Float: return System.Convert.ToDouble(Number(v), Inv);
                case ColType.Real: return System.Convert.ToSingle(Number(v), Inv);
                case ColType.DateTime: return ToDate(v);
                case ColType.NVarChar: return v is double dd ? dd.ToString("R", Inv) : v is byte[] bb ? System.Text.Encoding.UTF8.GetString(bb) : System.Convert.ToString(v, Inv);
                case ColType.VarBinary:
                case ColType.Timestamp: return v is byte[] ? v : System.Text.Encoding.UTF8.GetBytes(System.Convert.ToString(v, Inv));
                case ColType.Guid: return v is byte[] g ? new Guid(g) : Guid.Parse(System.Convert.ToString(v, Inv));
            }
            return v;
        }

        private static object Number(object v)
        {
            if (v is string s)
            {
                if (long.TryParse(s, NumberStyles.Integer, Inv, out long l)) return l;
                return double.Parse(s, Inv);
            }
            if (v is double d && Math.Floor(d) != d) return d;
            return v;
        }

        /// <summary>The stored text of a datetime: rounded to the server's 1/300 second and shown in milliseconds as the server
        /// shows it (.000, .003, .007), so that a value read back and sent again as a parameter is the same text.</summary>
        public static string StoredDate(DateTime d)
        {
            double n = Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond, MidpointRounding.AwayFromZero);
            return d.Date.AddMilliseconds(Math.Round(n * 10 / 3)).ToString(DateFormat, Inv);
        }

        /// <summary>A value written to a datetime column (tsql_datetime, see SqlDdl): its stored text; a value that is no date stays.</summary>
        public static object DateColumn(object v)
        {
            if (v == null || v is DBNull || v is byte[]) return v;
            try { return StoredDate(ToDate(v)); }
            catch (Exception e) when (e is FormatException || e is ArgumentOutOfRangeException) { return v; }
        }

        public static DateTime ToDate(object v)
        {
            if (v is DateTime dt) return dt;
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(System.Convert.ToDouble(v, Inv));   // number of days, as datetime arithmetic does
            string s = System.Convert.ToString(v, Inv).Trim();
            if (s.Length == 8 && s.All(char.IsDigit)) return DateTime.ParseExact(s, "yyyyMMdd", Inv);
            return DateTime.Parse(s, Inv, DateTimeStyles.AllowWhiteSpaces);
        }

        /// <summary>CONVERT(type, value[, style]) and CAST(value AS type).</summary>
        public static object ConvertTo(string type, object v, object style)
        {
            if (v == null || v is DBNull) return null;
            string t = type.ToLowerInvariant();
            int p = t.IndexOf('(');
            int len = -1;
            if (p >= 0) { int.TryParse(t.Substring(p + 1).TrimEnd(')').Split(',')[0], out len); t = t.Substring(0, p); }
            switch (t)
            {
                // All four types keep the 1/300-second datetime rounding here, whereas SQL Server
                // keeps 100 ns for datetime2 and rounds smalldatetime to the minute.
                case "datetime": case "smalldatetime": case "date": case "datetime2":
                    var d = ToDate(v);
                    return StoredDate(t == "date" ? d.Date : d);
                case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                    // Convert.ToInt64 rounds to the nearest even integer, so CONVERT(int, 2.7)
                    // gives 3 here and 2 on SQL Server, which truncates; bit also keeps any number
                    // (5 stays 5) instead of becoming 1.
                    return System.Convert.ToInt64(System.Convert.ToDouble(Number(v), Inv));
                case "money": case "decimal": case "numeric": case "float": case "real": case "smallmoney":
                    return System.Convert.ToDouble(Number(v), Inv);
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                    string s;
                    if (v is string vs && DateText.IsMatch(vs) && style != null && !(style is DBNull))
                    {
                        var dd = ToDate(vs);
                        switch (System.Convert.ToInt32(style, Inv))
                        {
                            case 112: s = dd.ToString("yyyyMMdd", Inv); break;
                            case 101: s = dd.ToString("MM/dd/yyyy", Inv); break;
                            case 103: s = dd.ToString("dd/MM/yyyy", Inv); break;
                            case 108: s = dd.ToString("HH:mm:ss", Inv); break;
                            case 120: s = dd.ToString("yyyy-MM-dd HH:mm:ss", Inv); break;
                            default: s = vs; break;
                        }
                    }
                    else s = v is double dv ? dv.ToString("R", Inv) : System.Convert.ToString(v, Inv);
                    // A type without a length is never cut here, though SQL Server cuts CONVERT to
                    // varchar to 30 characters, and char and nchar are not padded to their length.
                    return len > 0 && s.Length > len ? s.Substring(0, len) : s;
                default:
                    return v;
            }
        }

        /// <summary>STUFF(text, start, length, insert): NULL when start is outside the text.</summary>
        public static string Stuff(string v, long start, long length, string insert)
        {
            if (v == null || start < 1 || start > v.Length || length < 0) return null;
            int from = (int)start - 1;
            return v.Substring(0, from) + insert + v.Substring((int)Math.Min(v.Length, from + length));
        }

        private static double Seconds(string part)
        {
            switch (part)
            {
                case "ss": case "s": case "second": return 1;
                case "mi": case "n": case "minute": return 60;
                case "hh": case "hour": return 3600;
                // Any other part, such as wk, qq or ms, counts as days here, unlike SQL Server,
                // which gives each its own unit.
                default: return 86400;
            }
        }

        public static object DateDiff(string part, object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return null;
            DateTime x = ToDate(a), y = ToDate(b);
            switch (part)
            {
                case "yy": case "yyyy": case "year": return (long)(y.Year - x.Year);
                case "mm": case "m": case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "dd": case "d": case "day": return (long)(y.Date - x.Date).TotalDays;
                default:
                    double s = Seconds(part);
                    return (long)(Math.Floor((y - new DateTime(1900, 1, 1)).TotalSeconds / s) - Math.Floor((x - new DateTime(1900, 1, 1)).TotalSeconds / s));
            }
        }

        public static object DateAdd(string part, object n, object d)
        {
            if (n == null || d == null || n is DBNull || d is DBNull) return null;
            var x = ToDate(d);
            double k = System.Convert.ToDouble(n, Inv);
            switch (part)
            {
                case "yy": case "yyyy": case "year": x = x.AddYears((int)k); break;
                case "mm": case "m": case "month": x = x.AddMonths((int)k); break;
                default: x = x.AddSeconds(k * Seconds(part)); break;
            }
            return StoredDate(x);
        }
    }
}
