// Stand-in for Microsoft SQL Server (for elleFen's tests and demo runs).
// SQL Server column types, the values that go with them, and the T-SQL tokenizer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
    internal enum SqlKind { Int, BigInt, Bit, Float, Decimal, DateTime, NVarChar, VarBinary }

    internal sealed class SqlType
    {
        public SqlKind Kind;
        public byte Precision = 18;
        public byte Scale;
        public int Length = -1;

        public SqlType(SqlKind kind) { Kind = kind; }

        public static SqlType Decimal(int precision, int scale)
        {
            return new SqlType(SqlKind.Decimal) { Precision = (byte)precision, Scale = (byte)scale };
        }

        public bool IsNumber { get { return Kind == SqlKind.Int || Kind == SqlKind.BigInt || Kind == SqlKind.Bit || Kind == SqlKind.Float || Kind == SqlKind.Decimal; } }

        /// <summary>Maps a declared type ("decimal(18,2)", "nvarchar(-1)", "INTEGER", ...) to a column type; null if unknown.</summary>
        public static SqlType Parse(string declared)
        {
            if (string.IsNullOrEmpty(declared))
                return null;
            string d = declared.Trim().ToLowerInvariant().Replace(" ", "");
            string name = d, args = "";
            int p = d.IndexOf('(');
            if (p >= 0)
            {
                name = d.Substring(0, p);
                args = d.Substring(p + 1).TrimEnd(')');
            }
            string[] a = args.Split(',');
            switch (name)
            {
                // smallint and tinyint become plain int here, so their narrower ranges are not
                // enforced, unlike SQL Server, where they are distinct types.
                case "int": case "integer": case "smallint": case "tinyint":
                    return new SqlType(SqlKind.Int);
                case "bigint":
                    return new SqlType(SqlKind.BigInt);
                case "bit": case "boolean":
                    return new SqlType(SqlKind.Bit);
                case "float": case "real": case "double":
                    return new SqlType(SqlKind.Float);
                case "decimal": case "numeric":
                {
                    int precision = 18, scale = 0;
                    if (a.Length > 0 && a[0].Length > 0) int.TryParse(a[0], out precision);
                    if (a.Length > 1) int.TryParse(a[1], out scale);
                    return Decimal(Math.Min(38, Math.Max(1, precision)), scale);
                }
                case "money":
                    return Decimal(19, 4);
                case "smallmoney":
                    return Decimal(10, 4);
                // All six date and time types share one kind here, so time gets a date and
                // datetimeoffset loses its offset, unlike SQL Server, which keeps them as separate
                // types.
                case "datetime": case "date": case "smalldatetime": case "datetime2": case "time": case "datetimeoffset":
                    return new SqlType(SqlKind.DateTime);
                // char and varchar are kept as Unicode text with no fixed width or padding, and
                // xml and uniqueidentifier are plain text, while SQL Server gives each of these
                // its own type and rules.
                case "nvarchar": case "varchar": case "nchar": case "char": case "text": case "ntext": case "sysname": case "xml": case "uniqueidentifier":
                {
                    int length = -1;
                    if (name == "uniqueidentifier") length = 36;
                    else if (name == "nchar" || name == "char") length = 1;
                    if (a[0].Length > 0 && a[0] != "max") int.TryParse(a[0], out length);
                    if (a[0] == "max") length = -1;
                    return new SqlType(SqlKind.NVarChar) { Length = length };
                }
                // timestamp and rowversion are ordinary binary columns here; SQL Server fills them
                // with a new row version on every insert and update.
                case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion":
                {
                    int length = -1;
                    if (a[0].Length > 0 && a[0] != "max") int.TryParse(a[0], out length);
                    return new SqlType(SqlKind.VarBinary) { Length = length };
                }
            }
            return null;
        }

        /// <summary>Converts a value read from SQLite (or a parameter) to the .NET type that goes with this column type.</summary>
        public object Convert(object v)
        {
            if (v == null || v is DBNull)
                return null;
            var inv = CultureInfo.InvariantCulture;
            if (v is string && Kind != SqlKind.Bit && IsNumber)
            {
                v = Numbers.Normalize(v);
                if (v is string) return null;
            }
            // A value that cannot be converted gives null here instead of the conversion error SQL
            // Server raises (for example 'abc' into an int column).
            try
            {
                switch (Kind)
                {
                    case SqlKind.Int:
                        if (v is string) { decimal di; return decimal.TryParse((string)v, NumberStyles.Float, inv, out di) ? (object)(int)di : null; }
                        if (v is bool) return (bool)v ? 1 : 0;
                        if (v is double) return (int)(double)v;
                        // A value beyond the int range wraps around here, where SQL Server raises
                        // an arithmetic overflow error.
                        return unchecked((int)System.Convert.ToInt64(v, inv));
                    case SqlKind.BigInt:
                        if (v is string) { decimal dl; return decimal.TryParse((string)v, NumberStyles.Float, inv, out dl) ? (object)(long)dl : null; }
                        if (v is bool) return (bool)v ? 1L : 0L;
                        if (v is double) return (long)(double)v;
                        return System.Convert.ToInt64(v, inv);
                    case SqlKind.Bit:
                        if (v is string) { string s = ((string)v).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }
                        return System.Convert.ToDouble(v, inv) != 0;
                    case SqlKind.Float:
                        if (v is string) { double dd; return double.TryParse((string)v, NumberStyles.Float, inv, out dd) ? (object)dd : null; }
                        return System.Convert.ToDouble(v, inv);
                    case SqlKind.Decimal:
                        if (v is string) { decimal dm; return decimal.TryParse((string)v, NumberStyles.Float, inv, out dm) ? (object)dm : null; }
                        if (v is double) return (decimal)(double)v;
                        if (v is bool) return (bool)v ? 1m : 0m;
                        return System.Convert.ToDecimal(v, inv);
                    case SqlKind.DateTime:
                        if (v is DateTime) return v;
                        if (v is string) { DateTime dt; return Dates.TryParse((string)v, out dt) ? (object)dt : null; }
                        return null;
                    case SqlKind.NVarChar:
                        if (v is string) return v;
                        if (v is DateTime) return Dates.Format((DateTime)v);
                        if (v is double) return ((double)v).ToString("R", inv);
                        if (v is bool) return (bool)v ? "1" : "0";
                        if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
                        return System.Convert.ToString(v, inv);
                    case SqlKind.VarBinary:
                        if (v is byte[]) return v;
                        if (v is string) return Encoding.UTF8.GetBytes((string)v);
                        return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        /// <summary>The type SQL Server gives a value of this .NET type.</summary>
        public static SqlType OfValue(object v)
        {
            if (v is long) return new SqlType((long)v >= int.MinValue && (long)v <= int.MaxValue ? SqlKind.Int : SqlKind.BigInt);
            if (v is int) return new SqlType(SqlKind.Int);
            if (v is bool) return new SqlType(SqlKind.Bit);
            if (v is double || v is float) return new SqlType(SqlKind.Float);
            if (v is decimal) return Decimal(38, Math.Min((int)((decimal.GetBits((decimal)v)[3] >> 16) & 0xFF), 10));
            if (v is DateTime) return new SqlType(SqlKind.DateTime);
            if (v is byte[]) return new SqlType(SqlKind.VarBinary);
            if (v is string) return new SqlType(SqlKind.NVarChar);
            return null;
        }
    }

    internal sealed class Column
    {
        public string Name;
        public SqlType Type;
    }

    /// <summary>Datetime values are kept in SQLite as 'yyyy-MM-dd HH:mm:ss.fff'; strings in 'dd.MM.yyyy' are read day first (a Turkish login).</summary>
    internal static class Dates
    {
        private static readonly Regex Dmy = new Regex(@"^\s*(\d{1,2})[./-](\d{1,2})[./-](\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(?:[.,](\d{1,3}))?)?)?\s*$");
        private static readonly Regex Ymd = new Regex(@"^\s*(\d{4})(?:[-/.](\d{1,2})[-/.](\d{1,2})|(\d{2})(\d{2}))(?:[ T](\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d{1,7}))?)?)?\s*$");

        public static string Format(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public static bool TryParse(string s, out DateTime result)
        {
            result = DateTime.MinValue;
            Match m = Dmy.Match(s);
            int day, month, year, g;
            if (m.Success)
            {
                day = int.Parse(m.Groups[1].Value); month = int.Parse(m.Groups[2].Value); year = int.Parse(m.Groups[3].Value);
                g = 4;
            }
            else
            {
                // year first ('2026-12-10', '2026-12-1', '20261210'): read as year-month-day
                m = Ymd.Match(s);
                if (!m.Success)
                    return false;
                year = int.Parse(m.Groups[1].Value);
                month = int.Parse(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[4].Value);
                day = int.Parse(m.Groups[3].Success ? m.Groups[3].Value : m.Groups[5].Value);
                g = 6;
            }
            if (year < 1753 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
                return false;
            int hour = m.Groups[g].Success ? int.Parse(m.Groups[g].Value) : 0;
            int minute = m.Groups[g + 1].Success ? int.Parse(m.Groups[g + 1].Value) : 0;
            int second = m.Groups[g + 2].Success ? int.Parse(m.Groups[g + 2].Value) : 0;
            int ms = 0;
            if (m.Groups[g + 3].Success)
                ms = int.Parse((m.Groups[g + 3].Value + "00").Substring(0, 3));
            if (hour > 23 || minute > 59 || second > 59)
                return false;
            result = new DateTime(year, month, day, hour, minute, second, ms);
            return true;
        }

        /// <summary>A string that SQL Server would read as a datetime, in the stored form; other values unchanged.</summary>
        public static object Normalize(object v)
        {
            var s = v as string;
            DateTime d;
            if (s != null && TryParse(s, out d))
                return Format(d);
            if (v is DateTime)
                return Format((DateTime)v);
            return v;
        }
    }

    /// <summary>Strings that SQL Server would convert to a number; a Turkish decimal comma ("12,5") is accepted too.</summary>
    internal static class Numbers
    {
        public static object Normalize(object v)
        {
            var s = v as string;
            if (s == null) return v;
            string t = s.Trim();
            var inv = CultureInfo.InvariantCulture;
            long l;
            if (long.TryParse(t, NumberStyles.AllowLeadingSign, inv, out l)) return l;
            if (t.Contains(","))
                t = t.Contains(".") ? t.Replace(".", "").Replace(",", ".") : t.Replace(",", ".");
            double d;
            if (t.Length > 0 && double.TryParse(t, NumberStyles.Float, inv, out d)) return d;
            return v;
        }
    }

    internal enum TK { Ident, QIdent, Str, Num, Var, SysVar, Op, LParen, RParen, Comma, Dot, Semi, Other }

    internal sealed class Token
    {
        public TK Kind;
        public string Text;   // Ident/QIdent: the name; Str: the value; others: as written

        public bool Is(string word)
        {
            return Kind == TK.Ident && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsName { get { return Kind == TK.Ident || Kind == TK.QIdent; } }

        public override string ToString() { return Text; }
    }

    internal static class Lexer
    {
        private static readonly Regex GoLine = new Regex(@"^[ \t]*GO[ \t]*(?:--[^\n]*)?\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);

        public static string[] SplitGo(string script)
        {
            return GoLine.Split(script);
        }

        private static bool IsIdentStart(char c) { return char.IsLetter(c) || c == '_' || c == '#'; }
        private static bool IsIdentPart(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@'; }

        public static List<Token> Tokenize(string sql)
        {
            var list = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder();
                    i++;
                    // An unterminated string simply ends at the end of the text, where SQL Server
                    // reports an unclosed quotation mark.
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Token { Kind = TK.Str, Text = sb.ToString() });
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Token { Kind = TK.QIdent, Text = sb.ToString() });
                    continue;
                }
                if (c == '@')
                {
                    int s = i;
                    bool sys = i + 1 < n && sql[i + 1] == '@';
                    i += sys ? 2 : 1;
                    while (i < n && IsIdentPart(sql[i])) i++;
                    list.Add(new Token { Kind = sys ? TK.SysVar : TK.Var, Text = sql.Substring(s, i - s) });
                    continue;
                }
                if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    int s = i + 2;
                    i = s;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    list.Add(new Token { Kind = TK.Num, Text = "X'" + sql.Substring(s, i - s) + "'" });
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    list.Add(new Token { Kind = TK.Num, Text = sql.Substring(s, i - s) });
                    continue;
                }
                if (IsIdentStart(c))
                {
                    int s = i;
                    while (i < n && IsIdentPart(sql[i])) i++;
                    list.Add(new Token { Kind = TK.Ident, Text = sql.Substring(s, i - s) });
                    continue;
                }
                switch (c)
                {
                    case '(': list.Add(new Token { Kind = TK.LParen, Text = "(" }); i++; continue;
                    case ')': list.Add(new Token { Kind = TK.RParen, Text = ")" }); i++; continue;
                    case ',': list.Add(new Token { Kind = TK.Comma, Text = "," }); i++; continue;
                    case '.': list.Add(new Token { Kind = TK.Dot, Text = "." }); i++; continue;
                    case ';': list.Add(new Token { Kind = TK.Semi, Text = ";" }); i++; continue;
                }
                if (i + 1 < n)
                {
                    string two = sql.Substring(i, 2);
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "+=" || two == "-=" || two == "!<" || two == "!>")
                    {
                        list.Add(new Token { Kind = TK.Op, Text = two == "!<" ? ">=" : two == "!>" ? "<=" : two });
                        i += 2;
                        continue;
                    }
                }
                list.Add(new Token { Kind = "=<>+-*/%&|^~!".IndexOf(c) >= 0 ? TK.Op : TK.Other, Text = c.ToString() });
                i++;
            }
            return list;
        }
    }
}
