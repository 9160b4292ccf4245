// Stand-in for Microsoft SQL Server (for elleFen's tests and demo runs).
// Translates one T-SQL statement (tokens) to SQLite, and guesses the SQL Server type of select-list expressions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStub
{
    /// <summary>Declared column types of the tables in the database.</summary>
    internal sealed class Catalog
    {
        public readonly Dictionary<string, Dictionary<string, string>> Tables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public bool IsTable(string name) { return Tables.ContainsKey(name); }

        public SqlType ColumnType(string column, IList<string> preferred)
        {
            string decl;
            foreach (string t in preferred)
            {
                Dictionary<string, string> cols;
                if (Tables.TryGetValue(t, out cols) && cols.TryGetValue(column, out decl))
                    return SqlType.Parse(decl);
            }
            foreach (var cols in Tables.Values)
                if (cols.TryGetValue(column, out decl))
                    return SqlType.Parse(decl);
            return null;
        }
    }

    internal sealed class Variable
    {
        public string Declared;
        public object Value;
    }

    /// <summary>What a translation needs around it: the session, the variables in scope, and what it collects.</summary>
    internal sealed class TranslateContext
    {
        public Session Session;
        public Catalog Catalog;
        public Dictionary<string, Variable> Vars;
        public List<string> Tables = new List<string>();
        public Dictionary<int, char> Marks = new Dictionary<int, char>();   // 'd': read as datetime, 'n': read as a number
        public Dictionary<string, object> Parameters = new Dictionary<string, object>();
        public Dictionary<string, string> ParamNames = new Dictionary<string, string>();
    }

    internal static class Translator
    {
        private static readonly string[] StringFunctions = { "upper", "lower", "ltrim", "rtrim", "replace" };
        private static readonly string[] IntFunctions = { "count", "year", "month" };
        private static readonly string[] PassFunctions = { "sum", "max", "min", "avg", "isnull", "coalesce", "abs", "round", "nullif", "floor", "ceiling", "iif" };
        private const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        public static int FindClose(List<Token> t, int open, int end)
        {
            int depth = 0;
            for (int i = open; i < end; i++)
            {
                if (t[i].Kind == TK.LParen) depth++;
                else if (t[i].Kind == TK.RParen && --depth == 0) return i;
            }
            return end - 1;
        }

        /// <summary>Ranges [start,end) of the comma-separated parts of t[s..e) at depth 0.</summary>
        public static List<int[]> Split(List<Token> t, int s, int e)
        {
            var parts = new List<int[]>();
            int depth = 0, start = s;
            for (int i = s; i < e; i++)
            {
                if (t[i].Kind == TK.LParen) depth++;
                else if (t[i].Kind == TK.RParen) depth--;
                else if (t[i].Kind == TK.Comma && depth == 0)
                {
                    parts.Add(new[] { start, i });
                    start = i + 1;
                }
            }
            if (e > start || parts.Count > 0) parts.Add(new[] { start, e });
            return parts;
        }

        public static string Quote(string s) { return "'" + s.Replace("'", "''") + "'"; }
        public static string QuoteName(string s) { return "\"" + s.Replace("\"", "\"\"") + "\""; }

        public static string Join(List<Token> t, int s, int e)
        {
            var sb = new StringBuilder();
            for (int i = s; i < e; i++) sb.Append(t[i].Text);
            return sb.ToString();
        }

        /// <summary>Marks the string literals and variables that SQL Server would convert to datetime or to a number
        /// (compared with, assigned or inserted into a datetime or numeric column).</summary>
        public static void MarkDateContext(List<Token> t, TranslateContext ctx)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsName && ctx.Catalog.IsTable(t[i].Text) && !ctx.Tables.Contains(t[i].Text))
                    ctx.Tables.Add(t[i].Text);
            }
            for (int i = 0; i < t.Count; i++)
            {
                Token k = t[i];
                if (k.Kind == TK.Op && (k.Text == "=" || k.Text == "<>" || k.Text == "!=" || k.Text == "<" || k.Text == ">" || k.Text == "<=" || k.Text == ">="))
                {
                    char left = ColumnKind(t, i - 1, ctx);
                    if (left != '\0' && i + 1 < t.Count) Mark(t, i + 1, left, ctx);
                    char right = i + 1 < t.Count ? ColumnKindForward(t, i + 1, ctx) : '\0';
                    if (right != '\0' && i > 0) Mark(t, i - 1, right, ctx);
                }
                else if (k.Is("BETWEEN"))
                {
                    char kind = ColumnKind(t, i - 1, ctx);
                    if (kind == '\0') continue;
                    if (i + 1 < t.Count) Mark(t, i + 1, kind, ctx);
                    if (i + 3 < t.Count && t[i + 2].Is("AND")) Mark(t, i + 3, kind, ctx);
                }
                else if (k.Is("IN") && i + 1 < t.Count && t[i + 1].Kind == TK.LParen)
                {
                    char kind = ColumnKind(t, i - 1, ctx);
                    if (kind == '\0') continue;
                    foreach (var r in Split(t, i + 2, FindClose(t, i + 1, t.Count)))
                        if (r[1] - r[0] == 1) Mark(t, r[0], kind, ctx);
                }
                else if (k.Is("INSERT"))
                {
                    MarkInsert(t, i, ctx);
                }
            }
        }

        private static void Mark(List<Token> t, int i, char kind, TranslateContext ctx)
        {
            if (i >= 0 && i < t.Count && (t[i].Kind == TK.Str || t[i].Kind == TK.Var))
                ctx.Marks[i] = kind;
        }

        private static char KindOf(SqlType type)
        {
            if (type == null) return '\0';
            if (type.Kind == SqlKind.DateTime) return 'd';
            if (type.IsNumber) return 'n';
            return '\0';
        }

        private static char ColumnKind(List<Token> t, int i, TranslateContext ctx)
        {
            // a function's result: YEAR(x) = '2026' compares as a number, as SQL Server converts the string
            if (i > 0 && t[i].Kind == TK.RParen)
            {
                int open = FindOpen(t, i, 0);
                return open > 0 && t[open - 1].Kind == TK.Ident ? KindOf(InferType(t, open - 1, i + 1, ctx)) : '\0';
            }
            if (i < 0 || !t[i].IsName) return '\0';
            return KindOf(ctx.Catalog.ColumnType(t[i].Text, ctx.Tables));
        }

        private static char ColumnKindForward(List<Token> t, int i, TranslateContext ctx)
        {
            while (i + 2 < t.Count && t[i].IsName && t[i + 1].Kind == TK.Dot) i += 2;
            if (i + 1 < t.Count && (t[i + 1].Kind == TK.LParen || t[i + 1].Kind == TK.Dot)) return '\0';
            return ColumnKind(t, i, ctx);
        }

        private static void MarkInsert(List<Token> t, int i, TranslateContext ctx)
        {
            int j = i + 1;
            if (j < t.Count && t[j].Is("INTO")) j++;
            string table = null;
            while (j < t.Count && t[j].IsName)
            {
                table = t[j].Text;
                if (j + 1 < t.Count && t[j + 1].Kind == TK.Dot) j += 2; else { j++; break; }
            }
            if (table == null || j >= t.Count || t[j].Kind != TK.LParen) return;
            int close = FindClose(t, j, t.Count);
            var cols = Split(t, j + 1, close).Select(r => t[r[1] - 1].Text).ToList();
            int v = close + 1;
            if (v >= t.Count || !t[v].Is("VALUES")) return;
            v++;
            var tables = new List<string> { table };
            while (v < t.Count && t[v].Kind == TK.LParen)
            {
                int vc = FindClose(t, v, t.Count);
                var values = Split(t, v + 1, vc);
                for (int c = 0; c < values.Count && c < cols.Count; c++)
                {
                    char kind = KindOf(ctx.Catalog.ColumnType(cols[c], tables));
                    if (kind != '\0' && values[c][1] - values[c][0] == 1)
                        Mark(t, values[c][0], kind, ctx);
                }
                v = vc + 1;
                if (v < t.Count && t[v].Kind == TK.Comma) v++;
                else break;
            }
        }

        /// <summary>T-SQL tokens t[s..e) as SQLite text.</summary>
        public static string Translate(List<Token> t, int s, int e, TranslateContext ctx)
        {
            var sb = new StringBuilder();
            int depth = 0;
            var limits = new Dictionary<int, string>();
            for (int i = s; i < e; i++)
            {
                Token k = t[i];
                Token next = i + 1 < e ? t[i + 1] : null;
                bool call = next != null && next.Kind == TK.LParen;
                switch (k.Kind)
                {
                    case TK.Str:
                    {
                        char mark;
                        ctx.Marks.TryGetValue(i, out mark);
                        if (mark == 'd')
                            Emit(sb, Quote((string)Dates.Normalize(k.Text)));
                        else if (mark == 'n' && !(Numbers.Normalize(k.Text) is string))
                            Emit(sb, Literal(Numbers.Normalize(k.Text)));
                        else
                            Emit(sb, Quote(k.Text));
                        continue;
                    }
                    case TK.Var:
                    {
                        string p = Param(k.Text, ctx);
                        char mark;
                        ctx.Marks.TryGetValue(i, out mark);
                        Emit(sb, mark == 'd' ? "__dt(" + p + ")" : mark == 'n' ? "__num(" + p + ")" : p);
                        continue;
                    }
                    case TK.SysVar:
                        Emit(sb, SysVar(k.Text, ctx));
                        continue;
                    case TK.QIdent:
                        if (next != null && next.Kind == TK.Dot && k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                        Emit(sb, QuoteName(k.Text));
                        continue;
                    case TK.Dot:
                        sb.Append('.');
                        continue;
                    case TK.LParen:
                        if (next != null && next.Is("NOLOCK") && i + 2 < e && t[i + 2].Kind == TK.RParen) { i += 2; continue; }
                        depth++;
                        Emit(sb, "(");
                        continue;
                    case TK.RParen:
                        if (limits.ContainsKey(depth)) { Emit(sb, "LIMIT " + limits[depth]); limits.Remove(depth); }
                        depth--;
                        Emit(sb, ")");
                        continue;
                    case TK.Op:
                        if (k.Text == "+" && IsConcat(t, i, s, e, ctx)) Emit(sb, "||");
                        else Emit(sb, k.Text);
                        continue;
                    case TK.Ident:
                        break;
                    default:
                        Emit(sb, k.Text);
                        continue;
                }

                string w = k.Text.ToLowerInvariant();
                if (w == "dbo" && next != null && next.Kind == TK.Dot) { i++; continue; }
                if (next != null && next.Kind == TK.Dot && i + 2 < e && t[i + 2].Kind == TK.Dot) { i += 2; continue; } // db..table
                if (next != null && next.Kind == TK.Dot && i + 3 < e && t[i + 2].Is("dbo") && t[i + 3].Kind == TK.Dot) { i += 3; continue; } // db.dbo.table
                if (w == "top" && (LastWord(sb) == "select" || LastWord(sb) == "distinct"))
                {
                    string n;
                    if (next != null && next.Kind == TK.LParen)
                    {
                        int close = FindClose(t, i + 1, e);
                        n = "(" + Translate(t, i + 2, close, ctx) + ")";
                        i = close;
                    }
                    else
                    {
                        n = next.Kind == TK.Var ? Param(next.Text, ctx) : next.Text;
                        i++;
                    }
                    // PERCENT is skipped, so TOP 10 PERCENT becomes LIMIT 10 rows rather than a
                    // tenth of the result as in SQL Server. WITH TIES is dropped too, so tied rows
                    // past the limit are not added.
                    if (i + 1 < e && t[i + 1].Is("PERCENT")) i++;
                    if (i + 2 < e && t[i + 1].Is("WITH") && t[i + 2].Is("TIES")) i += 2;
                    limits[depth] = n;
                    continue;
                }
                if (w == "with" && call && i + 2 < e && IsHint(t[i + 2]))
                {
                    i = FindClose(t, i + 1, e);
                    continue;
                }
                if (w == "collate" && next != null)
                {
                    // Any collation name becomes NOCASE. SQL Server applies the named collation,
                    // so a case-sensitive collation still compares case-insensitively here.
                    Emit(sb, "COLLATE NOCASE");
                    i++;
                    continue;
                }
                if (call)
                {
                    int close = FindClose(t, i + 1, e);
                    string f = Function(w, t, i + 2, close, ctx);
                    if (f != null)
                    {
                        Emit(sb, f);
                        i = close;
                        continue;
                    }
                }
                Emit(sb, k.Text);
            }
            if (limits.ContainsKey(depth)) Emit(sb, "LIMIT " + limits[depth]);
            return sb.ToString();
        }

        private static bool IsHint(Token k)
        {
            return k.Is("NOLOCK") || k.Is("READPAST") || k.Is("ROWLOCK") || k.Is("UPDLOCK") || k.Is("HOLDLOCK") || k.Is("READUNCOMMITTED") || k.Is("TABLOCK") || k.Is("NOWAIT");
        }

        private static string LastWord(StringBuilder sb)
        {
            int end = sb.Length;
            while (end > 0 && sb[end - 1] == ' ') end--;
            int start = end;
            while (start > 0 && char.IsLetter(sb[start - 1])) start--;
            return sb.ToString(start, end - start).ToLowerInvariant();
        }

        private static void Emit(StringBuilder sb, string text)
        {
            if (sb.Length > 0 && sb[sb.Length - 1] != '.' && sb[sb.Length - 1] != ' ') sb.Append(' ');
            sb.Append(text);
        }

        public static string Param(string name, TranslateContext ctx)
        {
            string key = name.ToLowerInvariant();
            Variable v;
            if (!ctx.Vars.TryGetValue(key, out v))
                throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            string p;
            if (ctx.ParamNames.TryGetValue(key, out p))
                return p;
            p = "@p" + ctx.Parameters.Count;
            ctx.ParamNames[key] = p;
            ctx.Parameters[p] = v.Value;
            return p;
        }

        private static string SysVar(string name, TranslateContext ctx)
        {
            switch (name.ToLowerInvariant())
            {
                case "@@identity": return Literal(ctx.Session.LastIdentity);
                case "@@rowcount": return ctx.Session.RowCount.ToString(CultureInfo.InvariantCulture);
                // @@ERROR is always 0 in this stub and @@TRANCOUNT is always 0 as well. SQL Server
                // gives the error number of the last statement and the number of open
                // transactions.
                case "@@error": return "0";
                case "@@trancount": return "0";
                case "@@version": return Quote("Microsoft SQL Server 2019 (stand-in)");
                case "@@servername": return Quote("elleFen");
                // This stub gives the fixed number 51, where SQL Server gives the current
                // session's own id.
                case "@@spid": return "51";
            }
            return "NULL";
        }

        public static string Literal(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is string) return Quote((string)v);
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is decimal) return ((decimal)v).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static string Function(string w, List<Token> t, int s, int e, TranslateContext ctx)
        {
            List<int[]> a;
            switch (w)
            {
                case "getdate":
                    return Now;
                case "scope_identity":
                    // SCOPE_IDENTITY gives the same session value as @@IDENTITY here. In SQL
                    // Server it leaves out identities generated in other scopes, such as triggers.
                    return Literal(ctx.Session.LastIdentity);
                case "isnull":
                    return "IFNULL(" + Translate(t, s, e, ctx) + ")";
                case "year":
                    return "CAST(STRFTIME('%Y', __dt(" + Translate(t, s, e, ctx) + ")) AS INTEGER)";
                case "month":
                    return "CAST(STRFTIME('%m', __dt(" + Translate(t, s, e, ctx) + ")) AS INTEGER)";
                case "convert":
                {
                    a = Split(t, s, e);
                    if (a.Count < 2) return null;
                    string type = Join(t, a[0][0], a[0][1]);
                    int style = a.Count > 2 ? int.Parse(t[a[2][0]].Text, CultureInfo.InvariantCulture) : 0;
                    return ConvertTo("(" + Arg(t, a[1], ctx) + ")", type, style, InferType(t, a[1][0], a[1][1], ctx));
                }
                case "cast":
                {
                    int asAt = -1, depth = 0;
                    for (int i = s; i < e; i++)
                    {
                        if (t[i].Kind == TK.LParen) depth++;
                        else if (t[i].Kind == TK.RParen) depth--;
                        else if (depth == 0 && t[i].Is("AS")) asAt = i;
                    }
                    if (asAt < 0) return null;
                    return ConvertTo("(" + Translate(t, s, asAt, ctx) + ")", Join(t, asAt + 1, e), 0, InferType(t, s, asAt, ctx));
                }
            }
            return null;
        }

        private static string Arg(List<Token> t, int[] r, TranslateContext ctx)
        {
            return Translate(t, r[0], r[1], ctx);
        }

        private static string ConvertTo(string x, string type, int style, SqlType source)
        {
            SqlType target = SqlType.Parse(type);
            string name = type.ToLowerInvariant();
            if (target == null) return x;
            switch (target.Kind)
            {
                case SqlKind.Int:
                case SqlKind.BigInt:
                case SqlKind.Bit:
                    return "CAST(__num(" + x + ") AS INTEGER)";
                case SqlKind.Float:
                    return "CAST(__num(" + x + ") AS REAL)";
                case SqlKind.Decimal:
                    // Decimal targets go through a floating-point REAL and ROUND, where SQL Server
                    // keeps exact decimal values, so large or long values can differ in their last
                    // digits.
                    return "ROUND(CAST(__num(" + x + ") AS REAL), " + target.Scale + ")";
                case SqlKind.DateTime:
                    if (name.StartsWith("date") && !name.StartsWith("datetime"))
                        return "(SUBSTR(__dt(" + x + "), 1, 10) || ' 00:00:00.000')";
                    return "__dt(" + x + ")";
                case SqlKind.NVarChar:
                {
                    string f = null;
                    // Only these styles are mapped. Other styles SQL Server supports, such as 101,
                    // fall back to a plain text cast here without their formatting.
                    switch (style)
                    {
                        case 104: f = "%d.%m.%Y"; break;
                        case 103: f = "%d/%m/%Y"; break;
                        case 105: f = "%d-%m-%Y"; break;
                        case 108: case 8: f = "%H:%M:%S"; break;
                        case 112: f = "%Y%m%d"; break;
                        case 120: case 20: f = "%Y-%m-%d %H:%M:%S"; break;
                        case 121: case 21: f = "%Y-%m-%d %H:%M:%f"; break;
                        case 23: f = "%Y-%m-%d"; break;
                    }
                    string r = f != null ? "IFNULL(STRFTIME('" + f + "', __dt(" + x + ")), CAST(" + x + " AS TEXT))" : "CAST(" + x + " AS TEXT)";
                    if (source != null && source.Kind == SqlKind.Decimal)
                        r = "PRINTF('%." + source.Scale + "f', " + x + ")";
                    else if (source != null && source.Kind == SqlKind.DateTime && f == null)
                        r = "CAST(" + x + " AS TEXT)";
                    if (target.Length > 0) r = "SUBSTR(" + r + ", 1, " + target.Length + ")";
                    return r;
                }
                case SqlKind.VarBinary:
                    return "CAST(" + x + " AS BLOB)";
            }
            return x;
        }

        private static bool IsConcat(List<Token> t, int i, int s, int e, TranslateContext ctx)
        {
            // left operand
            if (i - 1 >= s)
            {
                Token l = t[i - 1];
                if (l.Kind == TK.RParen)
                {
                    int open = FindOpen(t, i - 1, s);
                    int from = open - 1 >= s && t[open - 1].Kind == TK.Ident ? open - 1 : open;
                    if (IsString(InferType(t, from, i, ctx))) return true;
                }
                else if (IsString(InferType(t, i - 1, i, ctx))) return true;
            }
            // right operand
            if (i + 1 < e)
            {
                Token r = t[i + 1];
                int end = i + 2;
                if (r.Kind == TK.LParen) end = FindClose(t, i + 1, e) + 1;
                else if (r.Kind == TK.Ident && i + 2 < e && t[i + 2].Kind == TK.LParen) end = FindClose(t, i + 2, e) + 1;
                else
                {
                    while (end + 1 < e && t[end - 1].IsName && t[end].Kind == TK.Dot) end += 2;
                }
                if (IsString(InferType(t, i + 1, Math.Min(end, e), ctx))) return true;
            }
            return false;
        }

        private static int FindOpen(List<Token> t, int close, int s)
        {
            int depth = 0;
            for (int i = close; i >= s; i--)
            {
                if (t[i].Kind == TK.RParen) depth++;
                else if (t[i].Kind == TK.LParen && --depth == 0) return i;
            }
            return s;
        }

        private static bool IsString(SqlType type) { return type != null && type.Kind == SqlKind.NVarChar; }

        /// <summary>The SQL Server type of expression t[s..e), as far as simple cases go; null if unknown.</summary>
        public static SqlType InferType(List<Token> t, int s, int e, TranslateContext ctx)
        {
            while (e - s >= 2 && t[s].Kind == TK.LParen && FindClose(t, s, e) == e - 1) { s++; e--; }
            if (e <= s) return null;
            Token first = t[s];
            if (e - s == 1)
            {
                switch (first.Kind)
                {
                    case TK.Str: return new SqlType(SqlKind.NVarChar);
                    case TK.Num:
                        if (first.Text.StartsWith("X'")) return new SqlType(SqlKind.VarBinary);
                        if (first.Text.Contains("e") || first.Text.Contains("E")) return new SqlType(SqlKind.Float);
                        // The precision is fixed at 38. SQL Server gives a literal such as 1.50
                        // the precision of its own digits, numeric(3,2).
                        if (first.Text.Contains(".")) return SqlType.Decimal(38, first.Text.Length - first.Text.IndexOf('.') - 1);
                        return new SqlType(SqlKind.Int);
                    case TK.Var:
                    {
                        Variable v;
                        if (!ctx.Vars.TryGetValue(first.Text.ToLowerInvariant(), out v)) return null;
                        return SqlType.Parse(v.Declared) ?? SqlType.OfValue(v.Value);
                    }
                    case TK.SysVar:
                        return first.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase) ? SqlType.Decimal(38, 0) : new SqlType(SqlKind.Int);
                    case TK.Ident:
                    case TK.QIdent:
                        if (first.Is("NULL")) return null;
                        if (first.Is("CURRENT_TIMESTAMP")) return new SqlType(SqlKind.DateTime);
                        return ctx.Catalog.ColumnType(first.Text, ctx.Tables);
                }
                return null;
            }
            // qualified column a.b
            if (e - s == 3 && first.IsName && t[s + 1].Kind == TK.Dot && t[s + 2].IsName)
                return ctx.Catalog.ColumnType(t[s + 2].Text, ctx.Tables);
            if ((first.Kind == TK.Op && first.Text == "-") && e - s == 2)
                return InferType(t, s + 1, e, ctx);
            if (first.Kind == TK.Ident && t[s + 1].Kind == TK.LParen && FindClose(t, s + 1, e) == e - 1)
            {
                string f = first.Text.ToLowerInvariant();
                var args = Split(t, s + 2, e - 1);
                if (f == "count_big") return new SqlType(SqlKind.BigInt);
                if (IntFunctions.Contains(f)) return new SqlType(SqlKind.Int);
                if (StringFunctions.Contains(f)) return new SqlType(SqlKind.NVarChar);
                if (f == "getdate") return new SqlType(SqlKind.DateTime);
                if (f == "scope_identity") return SqlType.Decimal(38, 0);
                if (f == "convert") return args.Count > 0 ? SqlType.Parse(Join(t, args[0][0], args[0][1])) : null;
                if (f == "cast")
                {
                    for (int i = e - 2; i > s + 1; i--)
                        if (t[i].Is("AS")) return SqlType.Parse(Join(t, i + 1, e - 1));
                    return null;
                }
                if (PassFunctions.Contains(f) && args.Count > 0)
                {
                    int from = f == "iif" && args.Count > 1 ? 1 : 0;
                    for (int k = from; k < args.Count; k++)
                    {
                        SqlType r = InferType(t, args[k][0], args[k][1], ctx);
                        if (r != null)
                        {
                            if (f == "avg" && r.Kind == SqlKind.Decimal) return SqlType.Decimal(38, Math.Max(6, (int)r.Scale));
                            if (r.Kind == SqlKind.Decimal && (f == "sum" || f == "isnull" || f == "coalesce")) return SqlType.Decimal(38, r.Scale);
                            // SQL Server rejects SUM over a bit column with an error, while this
                            // stub types the result as int.
                            if (f == "sum" && r.Kind == SqlKind.Bit) return new SqlType(SqlKind.Int);
                            return r;
                        }
                        if (f != "isnull" && f != "coalesce" && f != "iif") break;
                    }
                    return null;
                }
                return null;
            }
            if (first.Is("CASE"))
            {
                // the result type of a CASE is the widest of its THEN and ELSE results (0 and a decimal column: decimal)
                SqlType result = null;
                for (int i = s + 1; i < e; i++)
                {
                    if (t[i].Is("THEN") || t[i].Is("ELSE"))
                    {
                        int j = i + 1, depth = 0;
                        while (j < e && !(depth == 0 && (t[j].Is("WHEN") || t[j].Is("ELSE") || t[j].Is("END"))))
                        {
                            if (t[j].Kind == TK.LParen || t[j].Is("CASE")) depth++;
                            else if (t[j].Kind == TK.RParen || t[j].Is("END")) depth--;
                            j++;
                        }
                        result = Wider(result, InferType(t, i + 1, j, ctx));
                    }
                }
                return result;
            }
            if (first.Is("SELECT"))
            {
                // scalar subquery: type of its single select item
                var items = SelectItems(t, s, e);
                if (items != null && items.Count == 1) return InferType(t, items[0].Start, items[0].End, ctx);
                return null;
            }
            // arithmetic: operands at depth 0
            SqlType best = null;
            bool arithmetic = false;
            int depthA = 0, operandStart = s;
            for (int i = s; i <= e; i++)
            {
                bool atEnd = i == e;
                if (!atEnd)
                {
                    if (t[i].Kind == TK.LParen) { depthA++; continue; }
                    if (t[i].Kind == TK.RParen) { depthA--; continue; }
                    if (t[i].Is("CASE")) { depthA++; continue; }
                    if (t[i].Is("END")) { depthA--; continue; }
                }
                if (atEnd || (depthA == 0 && t[i].Kind == TK.Op && i > s))
                {
                    if (!atEnd) arithmetic = true;
                    SqlType r = i > operandStart ? InferType(t, operandStart, i, ctx) : null;
                    best = Wider(best, r);
                    operandStart = i + 1;
                }
            }
            if (!arithmetic) return null;
            return best;
        }

        private static SqlType Wider(SqlType a, SqlType b)
        {
            if (a == null) return b;
            if (b == null) return a;
            // A string operand wins here, so '1' + 2 is treated as text. Under SQL Server's type
            // precedence, numbers and datetime rank above nvarchar, and the string is converted
            // instead.
            if (a.Kind == SqlKind.NVarChar || b.Kind == SqlKind.NVarChar) return new SqlType(SqlKind.NVarChar);
            if (a.Kind == SqlKind.DateTime || b.Kind == SqlKind.DateTime) return new SqlType(SqlKind.DateTime);
            if (a.Kind == SqlKind.Float || b.Kind == SqlKind.Float) return new SqlType(SqlKind.Float);
            if (a.Kind == SqlKind.Decimal || b.Kind == SqlKind.Decimal)
                return SqlType.Decimal(38, Math.Max(a.Kind == SqlKind.Decimal ? a.Scale : 0, b.Kind == SqlKind.Decimal ? b.Scale : 0));
            if (a.Kind == SqlKind.BigInt || b.Kind == SqlKind.BigInt) return new SqlType(SqlKind.BigInt);
            return new SqlType(SqlKind.Int);
        }

        internal sealed class SelectItem
        {
            public int Start, End;      // the expression
            public string Alias;        // null when none
            public bool IsColumn;       // a plain (qualified) column
            public bool IsStar;
            public string AssignTo;     // SELECT @v = expr
        }

        /// <summary>The select list of the SELECT at t[s] (s points at SELECT); null if not found.</summary>
        public static List<SelectItem> SelectItems(List<Token> t, int s, int e)
        {
            if (s >= e || !t[s].Is("SELECT")) return null;
            int i = s + 1;
            if (i < e && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
            if (i < e && t[i].Is("TOP"))
            {
                i++;
                if (i < e && t[i].Kind == TK.LParen) i = FindClose(t, i, e) + 1; else i++;
                if (i < e && t[i].Is("PERCENT")) i++;
                if (i + 1 < e && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
            }
            int depth = 0, end = i;
            for (; end < e; end++)
            {
                if (t[end].Kind == TK.LParen) depth++;
                else if (t[end].Kind == TK.RParen) depth--;
                else if (depth == 0 && (t[end].Is("FROM") || t[end].Is("INTO") || t[end].Is("WHERE") || t[end].Is("GROUP") || t[end].Is("ORDER") || t[end].Is("UNION") || t[end].Is("HAVING") || t[end].Is("EXCEPT") || t[end].Is("INTERSECT") || t[end].Is("OPTION")))
                    break;
                if (depth < 0) break;
            }
            var items = new List<SelectItem>();
            foreach (var r in Split(t, i, end))
            {
                var item = new SelectItem { Start = r[0], End = r[1] };
                int n = r[1] - r[0];
                if (n >= 3 && t[r[0]].Kind == TK.Var && t[r[0] + 1].Kind == TK.Op && t[r[0] + 1].Text == "=")
                {
                    item.AssignTo = t[r[0]].Text;
                    item.Start = r[0] + 2;
                }
                else if (n >= 3 && t[r[0]].IsName && t[r[0] + 1].Kind == TK.Op && t[r[0] + 1].Text == "=")
                {
                    item.Alias = t[r[0]].Text;
                    item.Start = r[0] + 2;
                }
                else if (n >= 3 && t[r[1] - 2].Is("AS"))
                {
                    item.Alias = t[r[1] - 1].Text;
                    item.End = r[1] - 2;
                }
                else if (n >= 2 && (t[r[1] - 1].IsName || t[r[1] - 1].Kind == TK.Str) && t[r[1] - 2].Kind != TK.Dot && t[r[1] - 2].Kind != TK.Op
                         && !t[r[1] - 1].Is("END") && !t[r[1] - 2].Is("CASE"))
                {
                    item.Alias = t[r[1] - 1].Text;
                    item.End = r[1] - 1;
                }
                int m = item.End - item.Start;
                item.IsStar = t[item.End - 1].Kind == TK.Op && t[item.End - 1].Text == "*" && (m == 1 || t[item.End - 2].Kind == TK.Dot);
                item.IsColumn = (m == 1 && t[item.Start].IsName) || (m == 3 && t[item.Start + 1].Kind == TK.Dot && t[item.Start + 2].IsName);
                items.Add(item);
            }
            return items;
        }
    }

    internal sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }
}
