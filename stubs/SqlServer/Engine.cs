// Stand-in for Microsoft SQL Server (for elleFen's tests and demo runs).
// Runs T-SQL batches, stored procedures and the schema script against one SQLite file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    /// <summary>State of one client connection.</summary>
    internal sealed class Session
    {
        public object LastIdentity;
        public long RowCount;
        public bool NoCount;

        public void Reset()
        {
            LastIdentity = null;
            RowCount = 0;
            NoCount = false;
        }
    }

    [SqliteFunction(Name = "__dt", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class DateFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return Dates.Normalize(args[0]);
        }
    }

    [SqliteFunction(Name = "__num", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class NumberFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return Numbers.Normalize(args[0]);
        }
    }

    internal sealed class Engine : IDisposable
    {
        private readonly SqliteConnection db;
        private readonly Catalog catalog = new Catalog();
        public readonly object Gate = new object();

        public Engine(string dbPath, string schemaPath)
        {
            bool isNew = !File.Exists(dbPath) || new FileInfo(dbPath).Length == 0;
            SqliteFunction.RegisterFunction(typeof(DateFunction));
            SqliteFunction.RegisterFunction(typeof(NumberFunction));
            db = new SqliteConnection("Data Source=" + dbPath + ";Version=3;");
            db.Open();
            // Writes are not synced to disk, so a crash can lose work that was committed, unlike
            // SQL Server, which makes a committed transaction durable.
            Run("PRAGMA synchronous = OFF");
            Run("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT)");
            LoadCatalog();
            if (isNew && !string.IsNullOrEmpty(schemaPath))
            {
                try
                {
                    RunScript(File.ReadAllText(schemaPath));
                }
                catch (Exception)
                {
                    db.Close();
                    SqliteConnection.ClearAllPools();
                    File.Delete(dbPath);
                    throw;
                }
            }
        }

        public void Dispose()
        {
            db.Close();
            db.Dispose();
        }

        private void Run(string sql)
        {
            using (var cmd = new SqliteCommand(sql, db))
                cmd.ExecuteNonQuery();
        }

        private void LoadCatalog()
        {
            catalog.Tables.Clear();
            var names = new List<string>();
            using (var cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND name <> '__procs'", db))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) names.Add(r.GetString(0));
            foreach (string name in names)
            {
                var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = new SqliteCommand("PRAGMA table_info(" + Translator.QuoteName(name) + ")", db))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) cols[Convert.ToString(r.GetValue(1))] = Convert.ToString(r.GetValue(2));
                catalog.Tables[name] = cols;
            }
            // a view's computed columns have no type in SQLite: they get the type SQL Server gives their expression
            using (var cmd = new SqliteCommand("SELECT name, sql FROM sqlite_master WHERE type = 'view'", db))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var t = Lexer.Tokenize(r.GetString(1));
                    var ctx = new TranslateContext { Catalog = catalog };
                    Translator.MarkDateContext(t, ctx);
                    foreach (var item in Translator.SelectItems(t, t.FindIndex(x => x.Is("SELECT")), t.Count).Where(x => x.Alias != null && catalog.Tables[r.GetString(0)][x.Alias] == ""))
                    {
                        SqlType type = Translator.InferType(t, item.Start, item.End, ctx);
                        if (type != null) catalog.Tables[r.GetString(0)][item.Alias] = type.Kind == SqlKind.Decimal ? "decimal(" + type.Precision + "," + type.Scale + ")" : type.Kind.ToString();
                    }
                }
        }

        /// <summary>Runs a script of GO-separated batches (the schema) in one transaction.</summary>
        public void RunScript(string script)
        {
            lock (Gate)
            {
                var session = new Session();
                Run("BEGIN");
                try
                {
                    int n = 0;
                    foreach (string batch in Lexer.SplitGo(script))
                    {
                        n++;
                        if (batch.Trim().Length == 0) continue;
                        try
                        {
                            new Executor(this, session, new Dictionary<string, Variable>(), new TokenWriter(), TokenWriter.TokenDone).Run(Lexer.Tokenize(batch));
                        }
                        catch (Exception e)
                        {
                            throw new InvalidOperationException("Schema batch " + n + ": " + Errors.Message(e) + "\n" + batch.Trim(), e);
                        }
                    }
                    Run("COMMIT");
                }
                catch (Exception)
                {
                    Run("ROLLBACK");
                    LoadCatalog();
                    throw;
                }
            }
        }

        /// <summary>A SQL batch or the statement of sp_executesql; results go to w.</summary>
        public void ExecuteBatch(Session session, string sql, Dictionary<string, Variable> vars, TokenWriter w, byte doneToken)
        {
            new Executor(this, session, vars, w, doneToken).Run(Lexer.Tokenize(sql));
        }

        /// <summary>Calls a stored procedure of the schema; args are (name or null, value).</summary>
        public void CallProcedure(Session session, string name, List<KeyValuePair<string, object>> args, TokenWriter w)
        {
            new Executor(this, session, new Dictionary<string, Variable>(), w, TokenWriter.TokenDoneInProc).CallProcedure(name, args);
        }

        internal SqliteConnection Db { get { return db; } }
        internal Catalog Catalog { get { return catalog; } }
        internal void Reload() { LoadCatalog(); }

        internal static object ToDb(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return Dates.Format((DateTime)v);
            if (v is bool) return (bool)v ? 1L : 0L;
            // Decimals are stored as double here, so a value with more than about 15 significant
            // digits loses precision, unlike SQL Server's exact decimal.
            if (v is decimal) return (double)(decimal)v;
            if (v is int) return (long)(int)v;
            if (v is Guid) return v.ToString();
            return v;
        }
    }

    internal static class Errors
    {
        public static string Message(Exception e)
        {
            string m = e.Message;
            var lines = m.Split('\n');
            return lines[lines.Length - 1].Trim();
        }

        public static SqlError From(Exception e)
        {
            var known = e as SqlError;
            if (known != null) return known;
            string m = Message(e);
            if (m.StartsWith("no such table: ")) return new SqlError(208, "Invalid object name '" + m.Substring(15) + "'.");
            if (m.StartsWith("no such column: ")) return new SqlError(207, "Invalid column name '" + m.Substring(16) + "'.");
            if (m.StartsWith("UNIQUE constraint failed")) return new SqlError(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + m.Substring(m.IndexOf(':') + 1).Trim() + ").");
            if (m.StartsWith("NOT NULL constraint failed: "))
            {
                string col = m.Substring(28);
                return new SqlError(515, "Cannot insert the value NULL into column '" + col + "'; column does not allow nulls.");
            }
            if (m.StartsWith("table ") && m.EndsWith(" already exists"))
                return new SqlError(2714, "There is already an object named '" + m.Substring(6, m.Length - 21).Trim('"') + "' in the database.");
            if (m.Contains("syntax error")) return new SqlError(102, "Incorrect syntax: " + m);
            // Any SQLite error not mapped above gets number 50000, which SQL Server gives only to
            // errors raised by the user, so callers see other error numbers than on SQL Server.
            return new SqlError(50000, m);
        }
    }

    /// <summary>Runs the statements of one batch (or procedure body) with its variables.</summary>
    internal sealed class Executor
    {
        private static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "insert", "update", "delete", "declare", "set", "if", "begin", "end", "else", "exec", "execute", "create", "drop",
            "alter", "print", "return", "while", "truncate", "use", "commit", "rollback", "merge", "raiserror", "throw", "with"
        };

        private readonly Engine engine;
        private readonly Session session;
        private readonly Dictionary<string, Variable> vars;
        private readonly TokenWriter w;
        private readonly byte doneToken;
        private bool returned;

        public Executor(Engine engine, Session session, Dictionary<string, Variable> vars, TokenWriter w, byte doneToken)
        {
            this.engine = engine;
            this.session = session;
            this.vars = vars;
            this.w = w;
            this.doneToken = doneToken;
        }

        public void Run(List<Token> t)
        {
            // A batch that starts with a procedure's name runs it, as SQL Server does with a batch's first statement.
            if (t.Count > 0 && t[0].IsName && !Starters.Contains(t[0].Text))
                t.Insert(0, new Token { Kind = TK.Ident, Text = "EXEC" });
            int i = 0;
            while (i < t.Count && !returned)
                i = RunOne(t, i, t.Count, true);
        }

        private int RunOne(List<Token> t, int i, int e, bool run)
        {
            while (i < e && t[i].Kind == TK.Semi) i++;
            if (i >= e) return e;
            Token k = t[i];
            if (k.Is("BEGIN") && !(i + 1 < e && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION") || t[i + 1].Is("DISTRIBUTED"))))
            {
                int j = i + 1;
                // TRY and CATCH blocks both run as plain blocks here. An error inside TRY ends the
                // batch, and a CATCH block runs whenever the statements before it succeed, unlike
                // SQL Server.
                if (j < e && (t[j].Is("TRY") || t[j].Is("CATCH"))) j++;
                while (j < e && !t[j].Is("END"))
                    j = RunOne(t, j, e, run && !returned);
                j++;
                if (j < e && (t[j].Is("TRY") || t[j].Is("CATCH"))) j++;
                return j;
            }
            if (k.Is("END") || k.Is("ELSE"))
                return i + 1;
            if (k.Is("IF"))
            {
                int condEnd = StatementEnd(t, i, e);
                bool cond = run && Condition(t.GetRange(i + 1, condEnd - i - 1));
                int j = RunOne(t, condEnd, e, run && cond);
                int m = j;
                while (m < e && t[m].Kind == TK.Semi) m++;
                if (m < e && t[m].Is("ELSE"))
                    j = RunOne(t, m + 1, e, run && !cond);
                return j;
            }
            int end = StatementEnd(t, i, e);
            if (run && !returned)
                Simple(t.GetRange(i, end - i));
            return end;
        }

        /// <summary>End (exclusive) of the simple statement starting at s; for IF, the end of its condition.</summary>
        private static int StatementEnd(List<Token> t, int s, int e)
        {
            string first = t[s].Kind == TK.Ident ? t[s].Text.ToLowerInvariant() : "";
            if ((first == "create" || first == "alter") && s + 1 < e && (t[s + 1].Is("PROC") || t[s + 1].Is("PROCEDURE") || t[s + 1].Is("VIEW") || t[s + 1].Is("TRIGGER") || t[s + 1].Is("FUNCTION")))
                return e;
            int depth = 0, caseDepth = 0;
            bool sawValues = false;
            for (int j = s + 1; j < e; j++)
            {
                Token k = t[j];
                if (k.Kind == TK.LParen) { depth++; continue; }
                if (k.Kind == TK.RParen) { depth--; continue; }
                if (depth > 0) continue;
                if (k.Kind == TK.Semi) return j;
                if (k.Kind != TK.Ident) continue;
                string w = k.Text.ToLowerInvariant();
                if (w == "case") { caseDepth++; continue; }
                if (w == "end") { if (caseDepth > 0) { caseDepth--; continue; } return j; }
                if (w == "else") { if (caseDepth > 0) continue; return j; }
                if (w == "values") sawValues = true;
                if (!Starters.Contains(w)) continue;
                Token prev = t[j - 1];
                if (prev.Kind == TK.Dot || (j + 1 < e && t[j + 1].Kind == TK.Dot)) continue;
                switch (w)
                {
                    case "select":
                        if (first == "insert" && !sawValues) continue;
                        if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) continue;
                        if (first == "with" || first == "create" || first == "alter") continue;
                        return j;
                    case "set":
                        if (first == "update" || prev.Is("DELETE") || prev.Is("UPDATE")) continue;
                        return j;
                    case "delete":
                    case "update":
                        if (prev.Is("ON")) continue;
                        return j;
                    case "with":
                        if (first != "" && !(prev.Kind == TK.Semi)) continue;
                        return j;
                    case "exec":
                    case "execute":
                        if (first == "insert") continue;
                        return j;
                    case "insert":
                        if (first == "with") continue;
                        return j;
                    default:
                        return j;
                }
            }
            return e;
        }

        private TranslateContext Context(List<Token> st)
        {
            var ctx = new TranslateContext { Session = session, Catalog = engine.Catalog, Vars = vars };
            Translator.MarkDateContext(st, ctx);
            return ctx;
        }

        private SqliteCommand Command(string sql, TranslateContext ctx)
        {
            var cmd = new SqliteCommand(sql, engine.Db);
            foreach (var p in ctx.Parameters)
                cmd.Parameters.Add(new SqliteParameter(p.Key, Engine.ToDb(p.Value)));
            return cmd;
        }

        private bool Condition(List<Token> cond)
        {
            var ctx = Context(cond);
            string sql = "SELECT CASE WHEN " + Translator.Translate(cond, 0, cond.Count, ctx) + " THEN 1 ELSE 0 END";
            using (var cmd = Command(sql, ctx))
                return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
        }

        private object Scalar(List<Token> t, int s, int e)
        {
            var expr = t.GetRange(s, e - s);
            var ctx = Context(expr);
            string sql = "SELECT " + Translator.Translate(expr, 0, expr.Count, ctx);
            using (var cmd = Command(sql, ctx))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        private static object Coerce(object v, string declared)
        {
            SqlType type = SqlType.Parse(declared);
            return type == null ? v : type.Convert(v);
        }

        private void Simple(List<Token> st)
        {
            Token k = st[0];
            string w = k.Kind == TK.Ident ? k.Text.ToLowerInvariant() : (k.Kind == TK.LParen ? "select" : "");
            switch (w)
            {
                case "select":
                case "with":
                    Query(st);
                    return;
                case "insert":
                case "update":
                case "delete":
                    Dml(st, w);
                    return;
                case "declare":
                    Declare(st);
                    return;
                case "set":
                    Set(st);
                    return;
                case "exec":
                case "execute":
                    Exec(st);
                    return;
                case "create":
                    Create(st);
                    return;
                case "drop":
                    Drop(st);
                    return;
                case "alter":
                    Alter(st);
                    return;
                case "truncate":
                {
                    var ctx = Context(st);
                    string table = Translator.Translate(st, 2, st.Count, ctx);
                    using (var cmd = Command("DELETE FROM " + table, ctx)) cmd.ExecuteNonQuery();
                    using (var cmd = new SqliteCommand("DELETE FROM sqlite_sequence WHERE name = " + Translator.Quote(st[st.Count - 1].Text), engine.Db)) cmd.ExecuteNonQuery();
                    return;
                }
                case "return":
                    // RETURN only stops the batch here, and any value after it is ignored. SQL
                    // Server hands that integer back as the procedure's return status.
                    returned = true;
                    return;
                case "raiserror":
                case "throw":
                {
                    int s = 1;
                    if (s < st.Count && st[s].Kind == TK.LParen) s++;
                    int e = s;
                    while (e < st.Count && st[e].Kind != TK.Comma && st[e].Kind != TK.RParen) e++;
                    // THROW takes its message from its second argument but always raises number
                    // 50000, ignoring the error number and state given. RAISERROR gets only its
                    // first argument, with no %s or %d substitution, unlike SQL Server.
                    if (w == "throw" && st.Count > 1)
                    {
                        var parts = Translator.Split(st, 1, st.Count);
                        if (parts.Count >= 2) { s = parts[1][0]; e = parts[1][1]; }
                    }
                    object msg = e > s ? Scalar(st, s, e) : "Error";
                    throw new SqlError(50000, Convert.ToString(msg, CultureInfo.InvariantCulture));
                }
                // PRINT sends no message and USE switches nothing. BEGIN TRAN, COMMIT, ROLLBACK
                // and SAVE do nothing, so a ROLLBACK here keeps the changes made before it, unlike
                // SQL Server.
                case "print":
                case "use":
                case "commit":
                case "rollback":
                case "begin":
                case "save":
                    return;
                case "while":
                    // SQL Server runs WHILE loops; here any WHILE statement raises error 102.
                    throw new SqlError(102, "WHILE is not supported by the SQL Server stand-in.");
            }
            throw new SqlError(102, "Incorrect syntax near '" + k.Text + "'.");
        }

        private void Done(ushort status, ushort curCmd, long count)
        {
            if (session.NoCount) w.Done(doneToken, (ushort)(status & ~TokenWriter.DoneCount), curCmd, 0);
            else w.Done(doneToken, status, curCmd, count);
        }

        private void Query(List<Token> st)
        {
            var items = Translator.SelectItems(st, 0, st.Count);
            bool assign = items != null && items.Count > 0 && items.All(x => x.AssignTo != null);
            List<Token> run = st;
            if (assign)
            {
                run = new List<Token>(st);
                foreach (var item in items.OrderByDescending(x => x.Start))
                    run.RemoveRange(item.Start - 2, 2);
            }
            var ctx = Context(run);
            string sql = Translator.Translate(run, 0, run.Count, ctx);
            var rows = new List<object[]>();
            var columns = new List<Column>();
            using (var cmd = Command(sql, ctx))
            using (var r = cmd.ExecuteReader())
            {
                int n = r.FieldCount;
                var declared = new string[n];
                for (int i = 0; i < n; i++) declared[i] = r.GetDataTypeName(i);
                while (r.Read())
                {
                    var raw = new object[n];
                    for (int i = 0; i < n; i++) raw[i] = Get(r, i);
                    rows.Add(raw);
                }
                bool itemsMatch = items != null && items.Count == n && !items.Any(x => x.IsStar);
                for (int i = 0; i < n; i++)
                {
                    SqlType type = SqlType.Parse(declared[i]);
                    string name = r.GetName(i);
                    if (itemsMatch)
                    {
                        var item = items[i];
                        if (type == null || !item.IsColumn)
                            type = Translator.InferType(st, item.Start, item.End, ctx) ?? (item.IsColumn ? type : null);
                        name = item.Alias ?? (item.IsColumn ? name : "");
                    }
                    if (type == null)
                    {
                        foreach (var row in rows)
                            if (row[i] != null) { type = SqlType.OfValue(row[i]); break; }
                        if (type == null) type = new SqlType(SqlKind.Int);
                    }
                    columns.Add(new Column { Name = name, Type = type });
                }
            }
            for (int i = 0; i < columns.Count; i++)
            {
                var c = columns[i];
                if ((c.Type.Kind == SqlKind.NVarChar || c.Type.Kind == SqlKind.VarBinary) && c.Type.Length > 0)
                {
                    foreach (var row in rows)
                    {
                        row[i] = c.Type.Convert(row[i]);
                        int len = row[i] is string ? ((string)row[i]).Length : row[i] is byte[] ? ((byte[])row[i]).Length : 0;
                        if (len > c.Type.Length) c.Type = new SqlType(c.Type.Kind);
                    }
                }
            }
            if (assign)
            {
                if (rows.Count > 0)
                {
                    var last = rows[rows.Count - 1];
                    for (int i = 0; i < items.Count; i++)
                    {
                        Variable v;
                        if (!vars.TryGetValue(items[i].AssignTo.ToLowerInvariant(), out v))
                            throw new SqlError(137, "Must declare the scalar variable \"" + items[i].AssignTo + "\".");
                        v.Value = Coerce(columns[i].Type.Convert(last[i]), v.Declared);
                    }
                }
                session.RowCount = rows.Count;
                return;
            }
            w.ColMetadata(columns);
            foreach (var row in rows)
            {
                var values = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++) values[i] = columns[i].Type.Convert(row[i]);
                w.Row(columns, values);
            }
            session.RowCount = rows.Count;
            Done(TokenWriter.DoneMore | TokenWriter.DoneCount, 0xC1, rows.Count);
        }

        private static object Get(SqliteDataReader r, int i)
        {
            try
            {
                object v = r.GetValue(i);
                return v is DBNull ? null : v;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Dml(List<Token> st, string verb)
        {
            var list = new List<Token>(st);
            if (verb == "insert" && list.Count > 1 && !list[1].Is("INTO"))
                list.Insert(1, new Token { Kind = TK.Ident, Text = "INTO" });
            if (verb == "delete" && list.Count > 1 && !list[1].Is("FROM"))
                list.Insert(1, new Token { Kind = TK.Ident, Text = "FROM" });
            string returning = null;
            int output = list.FindIndex(x => x.Is("OUTPUT"));
            if (output > 0)
            {
                int end = output + 1;
                while (end < list.Count && !list[end].Is("VALUES") && !list[end].Is("SELECT") && !list[end].Is("WHERE") && !list[end].Is("FROM") && !list[end].Is("DEFAULT")) end++;
                var cols = list.GetRange(output + 1, end - output - 1).Where(x => !x.Is("INSERTED") && !x.Is("DELETED") && x.Kind != TK.Dot).ToList();
                // OUTPUT becomes SQLite's RETURNING with the INSERTED and DELETED prefixes
                // dropped. So DELETED.x in an UPDATE gives the new value, where SQL Server gives
                // the old one.
                returning = " RETURNING " + string.Join(" ", cols.Select(x => x.Kind == TK.QIdent ? Translator.QuoteName(x.Text) : x.Text));
                list.RemoveRange(output, end - output);
            }
            var ctx = Context(list);
            string sql = Translator.Translate(list, 0, list.Count, ctx);
            if (returning != null)
            {
                sql += returning;
                var rows = new List<object[]>();
                var columns = new List<Column>();
                using (var cmd = Command(sql, ctx))
                using (var r = cmd.ExecuteReader())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                        columns.Add(new Column { Name = r.GetName(i), Type = SqlType.Parse(r.GetDataTypeName(i)) });
                    while (r.Read())
                    {
                        var raw = new object[r.FieldCount];
                        for (int i = 0; i < raw.Length; i++) raw[i] = Get(r, i);
                        rows.Add(raw);
                    }
                }
                for (int i = 0; i < columns.Count; i++)
                    if (columns[i].Type == null)
                        columns[i].Type = rows.Select(x => SqlType.OfValue(x[i])).FirstOrDefault(x => x != null) ?? new SqlType(SqlKind.Int);
                w.ColMetadata(columns);
                foreach (var row in rows)
                    w.Row(columns, row.Select((x, i) => columns[i].Type.Convert(x)).ToArray());
                Done(TokenWriter.DoneMore | TokenWriter.DoneCount, 0xC1, rows.Count);
                if (verb == "insert" && rows.Count > 0) session.LastIdentity = LastRowId();
                session.RowCount = rows.Count;
                return;
            }
            int count;
            using (var cmd = Command(sql, ctx))
                count = cmd.ExecuteNonQuery();
            if (verb == "insert" && count > 0)
                session.LastIdentity = LastRowId();
            session.RowCount = count;
            Done(TokenWriter.DoneMore | TokenWriter.DoneCount, (ushort)(verb == "insert" ? 0xC3 : verb == "delete" ? 0xC4 : 0xC5), count);
        }

        private object LastRowId()
        {
            using (var cmd = new SqliteCommand("SELECT last_insert_rowid()", engine.Db))
                return cmd.ExecuteScalar();
        }

        private void Declare(List<Token> st)
        {
            foreach (var r in Translator.Split(st, 1, st.Count))
            {
                int s = r[0], e = r[1];
                if (s >= e || st[s].Kind != TK.Var)
                    throw new SqlError(102, "Incorrect syntax near 'DECLARE'.");
                string name = st[s].Text;
                int typeStart = s + 1;
                if (typeStart < e && st[typeStart].Is("AS")) typeStart++;
                int eq = typeStart;
                while (eq < e && !(st[eq].Kind == TK.Op && st[eq].Text == "=")) eq++;
                string declared = Translator.Join(st, typeStart, eq);
                // A table variable in DECLARE raises error 102 here, while SQL Server supports
                // table variables.
                if (declared.StartsWith("table", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(102, "Table variables are not supported by the SQL Server stand-in.");
                var v = new Variable { Declared = declared };
                if (eq < e) v.Value = Coerce(Scalar(st, eq + 1, e), declared);
                vars[name.ToLowerInvariant()] = v;
            }
        }

        private void Set(List<Token> st)
        {
            if (st.Count > 2 && st[1].Kind == TK.Var)
            {
                Variable v;
                if (!vars.TryGetValue(st[1].Text.ToLowerInvariant(), out v))
                    throw new SqlError(137, "Must declare the scalar variable \"" + st[1].Text + "\".");
                string op = st[2].Text;
                object value = Scalar(st, 3, st.Count);
                if (op == "+=" || op == "-=")
                {
                    var expr = new List<Token>
                    {
                        st[1], new Token { Kind = TK.Op, Text = op.Substring(0, 1) }, new Token { Kind = TK.LParen, Text = "(" }
                    };
                    expr.AddRange(st.GetRange(3, st.Count - 3));
                    expr.Add(new Token { Kind = TK.RParen, Text = ")" });
                    value = Scalar(expr, 0, expr.Count);
                }
                v.Value = Coerce(value, v.Declared);
                return;
            }
            // Only SET NOCOUNT has an effect; other SET options such as ANSI_NULLS or XACT_ABORT
            // are accepted and ignored, unlike SQL Server.
            if (st.Count > 2 && st[1].Is("NOCOUNT"))
                session.NoCount = st[2].Is("ON");
        }

        private void Exec(List<Token> st)
        {
            int i = 1;
            string assignTo = null;
            if (i + 1 < st.Count && st[i].Kind == TK.Var && st[i + 1].Text == "=") { assignTo = st[i].Text; i += 2; }
            string name = null;
            while (i < st.Count && st[i].IsName)
            {
                name = st[i].Text;
                if (i + 1 < st.Count && st[i + 1].Kind == TK.Dot) i += 2; else { i++; break; }
            }
            if (name == null)
                throw new SqlError(102, "Incorrect syntax near 'EXEC'.");
            var args = new List<KeyValuePair<string, object>>();
            if (i < st.Count)
            {
                foreach (var r in Translator.Split(st, i, st.Count))
                {
                    int s = r[0], e = r[1];
                    string argName = null;
                    if (e - s >= 3 && st[s].Kind == TK.Var && st[s + 1].Text == "=") { argName = st[s].Text; s += 2; }
                    // OUTPUT and OUT markers are dropped, so an output parameter's final value is
                    // never passed back to the caller's variable, unlike SQL Server.
                    if (e > s && (st[e - 1].Is("OUTPUT") || st[e - 1].Is("OUT"))) e--;
                    // A DEFAULT argument is skipped rather than kept in place. In a positional
                    // call such as EXEC p 1, DEFAULT, 3, the 3 goes to the second parameter here,
                    // whereas SQL Server gives it to the third.
                    object value;
                    if (e - s == 1 && st[s].Kind == TK.Str) value = st[s].Text;
                    else if (e - s == 1 && st[s].Kind == TK.Ident && !st[s].Is("NULL") && !st[s].Is("DEFAULT")) value = st[s].Text;
                    else if (e - s == 1 && st[s].Is("DEFAULT")) continue;
                    else value = Scalar(st, s, e);
                    args.Add(new KeyValuePair<string, object>(argName, value));
                }
            }
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var inner = new Dictionary<string, Variable>();
                // The parameter definition string, sp_executesql's second argument, is ignored.
                // Named arguments become untyped variables and unnamed ones after the second are
                // dropped, unlike SQL Server, which types and binds them by those definitions.
                for (int a = 2; a < args.Count; a++)
                    if (args[a].Key != null) inner[args[a].Key.ToLowerInvariant()] = new Variable { Value = args[a].Value };
                new Executor(engine, session, inner, w, doneToken).Run(Lexer.Tokenize(Convert.ToString(args[0].Value)));
                return;
            }
            CallProcedure(name, args);
            if (assignTo != null && vars.ContainsKey(assignTo.ToLowerInvariant()))
                vars[assignTo.ToLowerInvariant()].Value = 0;
        }

        private sealed class ProcParam
        {
            public string Name, Declared;
            public List<Token> Default;
        }

        public void CallProcedure(string name, List<KeyValuePair<string, object>> args)
        {
            name = name.Trim('[', ']');
            int dot = name.LastIndexOf('.');
            if (dot >= 0) name = name.Substring(dot + 1).Trim('[', ']');
            if (name.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
            {
                session.Reset();
                return;
            }
            string definition;
            using (var cmd = new SqliteCommand("SELECT definition FROM __procs WHERE name = @n", engine.Db))
            {
                cmd.Parameters.Add(new SqliteParameter("@n", name));
                definition = cmd.ExecuteScalar() as string;
            }
            if (definition == null)
                throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var t = Lexer.Tokenize(definition);
            int i = 2;
            while (i < t.Count && t[i].IsName) { if (i + 1 < t.Count && t[i + 1].Kind == TK.Dot) i += 2; else { i++; break; } }
            int bodyStart = i;
            int depth = 0;
            for (; bodyStart < t.Count; bodyStart++)
            {
                if (t[bodyStart].Kind == TK.LParen) depth++;
                else if (t[bodyStart].Kind == TK.RParen) depth--;
                else if (depth == 0 && t[bodyStart].Is("AS")) break;
            }
            var ps = new List<ProcParam>();
            int ps0 = i, ps1 = bodyStart;
            if (ps0 < ps1 && t[ps0].Kind == TK.LParen && Translator.FindClose(t, ps0, ps1) == ps1 - 1) { ps0++; ps1--; }
            // WITH options of the procedure, such as RECOMPILE or EXECUTE AS, are cut off and have
            // no effect here.
            int with = t.FindIndex(ps0, Math.Max(0, ps1 - ps0), x => x.Is("WITH"));
            if (with >= 0) ps1 = with;
            if (ps1 > ps0)
            {
                foreach (var r in Translator.Split(t, ps0, ps1))
                {
                    int s = r[0], e = r[1];
                    if (s >= e || t[s].Kind != TK.Var) continue;
                    var p = new ProcParam { Name = t[s].Text };
                    while (e > s && (t[e - 1].Is("OUTPUT") || t[e - 1].Is("OUT") || t[e - 1].Is("READONLY"))) e--;
                    int typeStart = s + 1;
                    if (typeStart < e && t[typeStart].Is("AS")) typeStart++;
                    int eq = typeStart;
                    while (eq < e && !(t[eq].Kind == TK.Op && t[eq].Text == "=")) eq++;
                    p.Declared = Translator.Join(t, typeStart, eq);
                    if (eq < e) p.Default = t.GetRange(eq + 1, e - eq - 1);
                    ps.Add(p);
                }
            }
            var local = new Dictionary<string, Variable>();
            int position = 0;
            foreach (var a in args)
            {
                ProcParam p;
                if (a.Key != null)
                {
                    string key = a.Key.StartsWith("@") ? a.Key : "@" + a.Key;
                    p = ps.FirstOrDefault(x => x.Name.Equals(key, StringComparison.OrdinalIgnoreCase));
                    if (p == null)
                        throw new SqlError(8145, key + " is not a parameter for procedure " + name + ".");
                }
                else
                {
                    if (position >= ps.Count)
                        throw new SqlError(8144, "Procedure or function " + name + " has too many arguments specified.");
                    p = ps[position++];
                }
                local[p.Name.ToLowerInvariant()] = new Variable { Declared = p.Declared, Value = Coerce(a.Value, p.Declared) };
            }
            foreach (var p in ps)
            {
                if (local.ContainsKey(p.Name.ToLowerInvariant())) continue;
                if (p.Default == null)
                    throw new SqlError(201, "Procedure or function '" + name + "' expects parameter '" + p.Name + "', which was not supplied.");
                local[p.Name.ToLowerInvariant()] = new Variable { Declared = p.Declared, Value = Coerce(new Executor(engine, session, local, w, doneToken).Scalar(p.Default, 0, p.Default.Count), p.Declared) };
            }
            var body = t.GetRange(bodyStart + 1, t.Count - bodyStart - 1);
            bool noCount = session.NoCount;
            try
            {
                new Executor(engine, session, local, w, TokenWriter.TokenDoneInProc).Run(body);
            }
            finally
            {
                session.NoCount = noCount;
            }
        }

        private static string ToSql(List<Token> t)
        {
            var sb = new StringBuilder();
            foreach (var k in t)
            {
                if (sb.Length > 0) sb.Append(' ');
                if (k.Kind == TK.Str) sb.Append("N").Append(Translator.Quote(k.Text));
                else if (k.Kind == TK.QIdent) sb.Append('[').Append(k.Text.Replace("]", "]]")).Append(']');
                else if (k.Kind == TK.Num && k.Text.StartsWith("X'")) sb.Append("0x").Append(k.Text.Substring(2).TrimEnd('\''));
                else sb.Append(k.Text);
            }
            return sb.ToString();
        }

        private static string ObjectName(List<Token> t, ref int i)
        {
            string name = null;
            while (i < t.Count && t[i].IsName)
            {
                name = t[i].Text;
                if (i + 1 < t.Count && t[i + 1].Kind == TK.Dot) i += 2; else { i++; break; }
            }
            return name;
        }

        // A view's columns that name a table's columns take UPDATE as on SQL Server: they change the row of that table that
        // the view's column holding the table's key names (one trigger per table, fired only by an UPDATE of its columns).
        private void Updatable(string view)
        {
            var columns = new List<string[]>();
            using (var cmd = new SqliteCommand("SELECT * FROM " + Translator.QuoteName(view), engine.Db))
            using (var r = cmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                foreach (DataRow row in r.GetSchemaTable().Rows)
                    if (row["BaseTableName"].ToString() != "")
                        columns.Add(new[] { row["ColumnName"].ToString(), row["BaseTableName"].ToString(), row["BaseColumnName"].ToString() });
            foreach (string table in columns.Select(c => c[1]).Distinct().ToList())
            {
                string key = null;
                using (var cmd = new SqliteCommand("PRAGMA table_info(" + Translator.QuoteName(table) + ")", engine.Db))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        if (Convert.ToInt32(r["pk"]) == 1) key = r["name"].ToString();
                string[] keyColumn = columns.FirstOrDefault(c => c[1] == table && string.Equals(c[2], key, StringComparison.OrdinalIgnoreCase));
                var own = columns.Where(c => c[1] == table && c != keyColumn).ToList();
                if (keyColumn == null || own.Count == 0) continue;
                string sql = "CREATE TRIGGER " + Translator.QuoteName(view + "_" + table) + " INSTEAD OF UPDATE OF "
                    + string.Join(", ", own.Select(c => Translator.QuoteName(c[0]))) + " ON " + Translator.QuoteName(view) + " BEGIN UPDATE "
                    + Translator.QuoteName(table) + " SET " + string.Join(", ", own.Select(c => Translator.QuoteName(c[2]) + " = NEW." + Translator.QuoteName(c[0])))
                    + " WHERE " + Translator.QuoteName(key) + " = OLD." + Translator.QuoteName(keyColumn[0]) + "; END";
                using (var cmd = new SqliteCommand(sql, engine.Db)) cmd.ExecuteNonQuery();
            }
        }

        private void Create(List<Token> st)
        {
            int i = 1;
            if (i < st.Count && st[i].Is("OR") && i + 1 < st.Count && st[i + 1].Is("ALTER")) i += 2;
            string kind = i < st.Count ? st[i].Text.ToLowerInvariant() : "";
            switch (kind)
            {
                case "table":
                    CreateTable(st, i + 1);
                    break;
                case "proc":
                case "procedure":
                {
                    int n = i + 1;
                    string name = ObjectName(st, ref n);
                    var def = new List<Token>(st);
                    def.RemoveRange(0, i);
                    def.Insert(0, new Token { Kind = TK.Ident, Text = "CREATE" });
                    using (var cmd = new SqliteCommand("INSERT OR REPLACE INTO __procs (name, definition) VALUES (@n, @d)", engine.Db))
                    {
                        cmd.Parameters.Add(new SqliteParameter("@n", name));
                        cmd.Parameters.Add(new SqliteParameter("@d", ToSql(def)));
                        cmd.ExecuteNonQuery();
                    }
                    return;
                }
                case "view":
                {
                    int n = i + 1;
                    string name = ObjectName(st, ref n);
                    int asAt = st.FindIndex(n, x => x.Is("AS"));
                    var ctx = Context(st);
                    string sql = "CREATE VIEW " + Translator.QuoteName(name) + " AS " + Translator.Translate(st, asAt + 1, st.Count, ctx);
                    using (var cmd = Command(sql, ctx)) cmd.ExecuteNonQuery();
                    Updatable(name);
                    break;
                }
                case "unique":
                case "index":
                case "clustered":
                case "nonclustered":
                {
                    var list = st.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                    int with = list.FindIndex(x => x.Is("WITH") || x.Is("INCLUDE") || (x.Is("ON") && false));
                    int close = list.FindLastIndex(x => x.Kind == TK.RParen);
                    if (with > 0 && with < close) close = list.FindLastIndex(with, x => x.Kind == TK.RParen);
                    var ctx = Context(list);
                    string sql = Translator.Translate(list, 0, close + 1, ctx);
                    using (var cmd = Command(sql, ctx)) cmd.ExecuteNonQuery();
                    break;
                }
                default:
                    // CREATE DATABASE, SCHEMA, LOGIN, USER, FUNCTION, TRIGGER: nothing to do here
                    return;
            }
            engine.Reload();
        }

        private void CreateTable(List<Token> st, int i)
        {
            string table = ObjectName(st, ref i);
            if (i >= st.Count || st[i].Kind != TK.LParen)
                throw new SqlError(102, "Incorrect syntax near '" + table + "'.");
            int close = Translator.FindClose(st, i, st.Count);
            var parts = Translator.Split(st, i + 1, close);
            bool hasIdentity = st.Skip(i).Take(close - i).Any(x => x.Is("IDENTITY"));
            var defs = new List<string>();
            var ctx = Context(st);
            foreach (var r in parts)
            {
                var p = st.GetRange(r[0], r[1] - r[0]);
                if (p.Count == 0) continue;
                int c = 0;
                if (p[0].Is("CONSTRAINT")) c = 2;
                if (c < p.Count && (p[c].Is("PRIMARY") || p[c].Is("UNIQUE") || p[c].Is("FOREIGN") || p[c].Is("CHECK") || p[c].Is("INDEX")))
                {
                    // Foreign keys, table-level CHECK constraints and inline INDEX clauses are
                    // left out of the SQLite table, so they are never enforced, unlike SQL Server.
                    if (p[c].Is("FOREIGN") || p[c].Is("CHECK") || p[c].Is("INDEX")) continue;
                    // When the table has an IDENTITY column, a table-level PRIMARY KEY is dropped
                    // and the identity column becomes the key instead, even if the constraint
                    // named other columns.
                    if (p[c].Is("PRIMARY") && hasIdentity) continue;
                    var keep = p.Skip(c).Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                    defs.Add(Translator.Translate(keep, 0, keep.Count, ctx));
                    continue;
                }
                defs.Add(ColumnDefinition(p, ctx));
            }
            string sql = "CREATE TABLE " + Translator.QuoteName(table) + " (" + string.Join(", ", defs) + ")";
            using (var cmd = Command(sql, ctx)) cmd.ExecuteNonQuery();
        }

        private static string ColumnDefinition(List<Token> p, TranslateContext ctx)
        {
            string column = p[0].Text;
            int i = 1;
            string type = "";
            if (i < p.Count && p[i].Kind == TK.Ident && !p[i].Is("AS"))
            {
                type = p[i].Text;
                i++;
                if (i < p.Count && p[i].Kind == TK.LParen)
                {
                    int close = Translator.FindClose(p, i, p.Count);
                    type += Translator.Join(p, i, close + 1).Replace("max", "-1").Replace("MAX", "-1").Replace("Max", "-1");
                    i = close + 1;
                }
            }
            var rest = new List<Token>();
            bool identity = false, hasCollate = false;
            for (; i < p.Count; i++)
            {
                Token k = p[i];
                if (k.Is("IDENTITY"))
                {
                    identity = true;
                    // The IDENTITY seed and increment are ignored: AUTOINCREMENT starts at 1 and
                    // steps by 1, whereas SQL Server honours IDENTITY(100, 10).
                    if (i + 1 < p.Count && p[i + 1].Kind == TK.LParen) i = Translator.FindClose(p, i + 1, p.Count);
                    continue;
                }
                if (k.Is("CLUSTERED") || k.Is("NONCLUSTERED") || k.Is("ROWGUIDCOL") || k.Is("SPARSE")) continue;
                if (k.Is("CONSTRAINT")) { i++; continue; }
                // A column's inline CHECK constraint is removed and never enforced here.
                if (k.Is("CHECK") && i + 1 < p.Count && p[i + 1].Kind == TK.LParen) { i = Translator.FindClose(p, i + 1, p.Count); continue; }
                // Any collation name becomes NOCASE, so a case-sensitive collation compares
                // without regard to case here, unlike SQL Server.
                if (k.Is("COLLATE")) { hasCollate = true; rest.Add(k); rest.Add(new Token { Kind = TK.Ident, Text = "NOCASE" }); i++; continue; }
                if (k.Is("DEFAULT") && i + 2 < p.Count && p[i + 1].Kind == TK.Ident && p[i + 2].Kind == TK.LParen)
                {
                    int close = Translator.FindClose(p, i + 2, p.Count);
                    rest.Add(k);
                    rest.Add(new Token { Kind = TK.LParen, Text = "(" });
                    rest.AddRange(p.GetRange(i + 1, close - i));
                    rest.Add(new Token { Kind = TK.RParen, Text = ")" });
                    i = close;
                    continue;
                }
                rest.Add(k);
            }
            if (identity)
            {
                for (int j = 0; j + 1 < rest.Count; j++)
                    if (rest[j].Is("PRIMARY") && rest[j + 1].Is("KEY")) { rest.RemoveRange(j, 2); break; }
                return Translator.QuoteName(column) + " INTEGER PRIMARY KEY AUTOINCREMENT " + Translator.Translate(rest, 0, rest.Count, ctx);
            }
            var t = SqlType.Parse(type);
            string collate = t != null && t.Kind == SqlKind.NVarChar && !hasCollate ? " COLLATE NOCASE" : "";
            return Translator.QuoteName(column) + " " + type + " " + Translator.Translate(rest, 0, rest.Count, ctx) + collate;
        }

        private void Drop(List<Token> st)
        {
            string kind = st.Count > 1 ? st[1].Text.ToLowerInvariant() : "";
            int i = 2;
            bool ifExists = false;
            if (i + 1 < st.Count && st[i].Is("IF") && st[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
            string name = ObjectName(st, ref i);
            string sql;
            switch (kind)
            {
                case "table": sql = "DROP TABLE " + (ifExists ? "IF EXISTS " : "") + Translator.QuoteName(name); break;
                case "view": sql = "DROP VIEW " + (ifExists ? "IF EXISTS " : "") + Translator.QuoteName(name); break;
                // IF EXISTS is always added, so DROP INDEX never fails for a missing index. SQL
                // Server raises an error unless IF EXISTS is given.
                case "index": sql = "DROP INDEX IF EXISTS " + Translator.QuoteName(name); break;
                case "proc":
                case "procedure":
                    // Dropping a procedure that does not exist succeeds without error, while SQL
                    // Server raises one unless IF EXISTS is given.
                    sql = "DELETE FROM __procs WHERE name = " + Translator.Quote(name);
                    break;
                default:
                    return;
            }
            using (var cmd = new SqliteCommand(sql, engine.Db)) cmd.ExecuteNonQuery();
            engine.Reload();
        }

        private void Alter(List<Token> st)
        {
            if (st.Count > 1 && (st[1].Is("PROC") || st[1].Is("PROCEDURE")))
            {
                Create(st);
                return;
            }
            // Only ADD of columns and DROP COLUMN change the table. ADD CONSTRAINT, ALTER COLUMN
            // and other ALTER TABLE forms do nothing here, instead of acting as on SQL Server.
            if (st.Count < 4 || !st[1].Is("TABLE")) return;
            int i = 2;
            string table = ObjectName(st, ref i);
            if (i < st.Count && st[i].Is("ADD") && i + 1 < st.Count && !st[i + 1].Is("CONSTRAINT") && !st[i + 1].Is("PRIMARY") && !st[i + 1].Is("FOREIGN") && !st[i + 1].Is("UNIQUE") && !st[i + 1].Is("CHECK"))
            {
                var ctx = Context(st);
                foreach (var r in Translator.Split(st, i + 1, st.Count))
                {
                    string sql = "ALTER TABLE " + Translator.QuoteName(table) + " ADD COLUMN " + ColumnDefinition(st.GetRange(r[0], r[1] - r[0]), ctx);
                    using (var cmd = Command(sql, ctx)) cmd.ExecuteNonQuery();
                }
                engine.Reload();
            }
            else if (i + 2 < st.Count && st[i].Is("DROP") && st[i + 1].Is("COLUMN"))
            {
                using (var cmd = new SqliteCommand("ALTER TABLE " + Translator.QuoteName(table) + " DROP COLUMN " + Translator.QuoteName(st[i + 2].Text), engine.Db))
                    cmd.ExecuteNonQuery();
                engine.Reload();
            }
        }
    }
}
