// Stand-in for Microsoft SQL Server: runs T-SQL batches, RPC calls and stored procedures of one connection on SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServer
{
    sealed class Var { public SqlType Type; public object Value = DBNull.Value; }

    sealed class Scope
    {
        readonly Dictionary<string, Var> vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Table variables: name → the temporary table holding its rows.</summary>
        public readonly Dictionary<string, string> Tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public bool TryGet(string name, out Var v) => vars.TryGetValue(name, out v);
        public Var Declare(string name, SqlType type)
        {
            // Declaring a name twice fails at run time here, and a name counts as declared only
            // once its DECLARE has run. So a DECLARE inside a WHILE body fails on the second pass,
            // and a variable declared in a branch that was not taken is unknown. SQL Server
            // resolves declarations when the batch compiles, so neither case is an error there.
            if (vars.ContainsKey(name)) throw new SqlError(134, 15, "The variable name '" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
            return vars[name] = new Var { Type = type };
        }
        public Var Get(string name)
        {
            if (!vars.TryGetValue(name, out var v)) throw new SqlError(137, 15, "Must declare the scalar variable \"" + name + "\".");
            return v;
        }
    }

    sealed class ReturnSignal : Exception { public int Value; }
    sealed class LoopSignal : Exception { public bool Break; }

    public sealed class Session : IDisposable
    {
        internal readonly Server Server;
        public string Database { get; private set; }
        readonly string loginDatabase;
        readonly Dictionary<string, SqliteConnection> conns = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, HashSet<string>> attached = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> inTransaction = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        long tranId;
        bool fmtOnly;
        internal int TranCount { get; private set; }
        internal long LastRowCount;
        internal int LastError;

        internal Session(Server server, string database)
        {
            Server = server;
            Database = loginDatabase = database;
        }

        public void Dispose()
        {
            foreach (var c in conns.Values)
            {
                try { if (inTransaction.Contains(c.DataSource ?? "")) { } c.Close(); c.Dispose(); } catch { }
            }
            conns.Clear();
        }

        /// <summary>What a pooled connection gets back when it is handed out again.</summary>
        internal void Reset()
        {
            // Only the transaction, current database, NOCOUNT and FMTONLY are reset here. Any #
            // tables on the open SQLite connections stay. SQL Server's connection reset also drops
            // the session's temporary tables.
            if (TranCount > 0) RollbackAll();
            Database = loginDatabase;
            fmtOnly = false;
            noCount = false;
        }

        // ---------------------------------------------------------------- connections

        SqliteConnection Conn(string db = null)
        {
            db = db ?? Database;
            if (!conns.TryGetValue(db, out var c))
            {
                if (!Server.Databases.Exists(db)) throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
                c = Server.Databases.Open(db);
                Catalog.Install(c, db);
                conns[db] = c;
            }
            // Within a transaction, each database takes SQLite's write lock the first time it is
            // used. Until COMMIT or ROLLBACK, other connections' writes to that database are
            // blocked. SQL Server locks only the rows and pages that are touched.
            if (TranCount > 0 && inTransaction.Add(db)) Exec(c, "BEGIN IMMEDIATE");
            return c;
        }

        static void Exec(SqliteConnection c, string sql)
        {
            using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        /// <summary>Makes another database reachable from the current one; returns the name to qualify its objects with.</summary>
        internal string Attach(string db)
        {
            var canonical = Server.Databases.CanonicalName(db);
            if (canonical == null || !Server.Databases.Exists(canonical)) throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            string alias = "db_" + canonical;
            if (!attached.TryGetValue(Database, out var set)) attached[Database] = set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (set.Add(alias))
            {
                using (var cmd = Conn().CreateCommand())
                {
                    cmd.CommandText = "ATTACH DATABASE @f AS \"" + alias + "\"";
                    cmd.Parameters.Add(new SqliteParameter("@f", Server.Databases.FileOf(canonical)));
                    cmd.ExecuteNonQuery();
                }
            }
            return alias;
        }

        readonly Dictionary<string, Dictionary<string, SqlType>> columnTypes = new Dictionary<string, Dictionary<string, SqlType>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The declared type of a column of that name in the current database (the first table having it).</summary>
        internal SqlType ColumnType(string column)
        {
            if (!columnTypes.TryGetValue(Database, out var map))
            {
                map = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = Conn().CreateCommand())
                {
                    cmd.CommandText = "SELECT c.name, c.type FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table' ORDER BY m.name";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var t = SqlType.Parse(r.GetString(1));
                            if (t != null && !map.ContainsKey(r.GetString(0))) map[r.GetString(0)] = t;
                        }
                }
                columnTypes[Database] = map;
            }
            return map.TryGetValue(column, out var type) ? type : null;
        }

        // ---------------------------------------------------------------- entry points

        public void RunBatch(string text, Output o)
        {
            var ctx = new Ctx { Scope = new Scope(), Out = o };
            o.NoCount = noCount;
            bool error = false;
            try
            {
                var stmts = Parser.Parse(text);
                Run(stmts, ctx, true);
            }
            catch (SqlError e) { error = true; Fail(o, e); }
            catch (SqliteException e) { error = true; Fail(o, Translate(e)); }
            catch (ReturnSignal) { }
            catch (LoopSignal) { }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException || e is IndexOutOfRangeException || e is OverflowException || e is NullReferenceException || e is InvalidOperationException)
            { error = true; Fail(o, Unsupported(e)); }
            DropRequestTables();
            o.Final(error);
        }

        /// <summary>Runs a script of batches separated by GO lines; the first error stops it.</summary>
        public void RunScript(string text)
        {
            var o = Output.Discard();
            foreach (var batch in System.Text.RegularExpressions.Regex.Split(text, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                if (batch.Trim().Length == 0) continue;
                Run(Parser.Parse(batch), new Ctx { Scope = new Scope(), Out = o }, true);
            }
        }

        /// <summary>T-SQL this server could not read or run, as a syntax error the client sees.</summary>
        static SqlError Unsupported(Exception e) => new SqlError(102, 15, "Incorrect syntax or a statement this server cannot run (" + e.GetType().Name + ": " + e.Message + ").");

        void Fail(Output o, SqlError e)
        {
            LastError = e.Number;
            o.Error(e);
        }

        internal void RunRpc(string name, List<Parameter> pars, Output o)
        {
            o.NoCount = noCount;
            var ctx = new Ctx { Scope = new Scope(), Out = o };
            ushort status = 0;
            try
            {
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    if (pars.Count == 0) throw new SqlError(201, 16, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                    var sql = Convert.ToString(pars[0].Value);
                    var scope = new Scope();
                    var decl = pars.Count > 1 && pars[1].Value is string ds ? ds : "";
                    DeclareParameters(scope, decl);
                    foreach (var p in pars.Skip(decl.Length > 0 || pars.Count > 1 && pars[1].Name.Length == 0 ? 2 : 1))
                    {
                        if (!scope.TryGet(p.Name, out var v)) v = scope.Declare(p.Name, p.Type);
                        v.Value = Coerce(v.Type, p.Value);
                    }
                    Run(Parser.Parse(sql), new Ctx { Scope = scope, Out = o }, true);
                    int ordinal = 0;
                    foreach (var p in pars)
                    {
                        if (p.Output && scope.TryGet(p.Name, out var v)) o.W.ReturnValue(ordinal, p.Name, p.Type, Coerce(p.Type, v.Value));
                        ordinal++;
                    }
                }
                else
                {
                    var args = pars.Select(p => new Arg { Name = p.Name.Length > 0 ? p.Name : null, Value = p.Value, Type = p.Type, Output = p.Output }).ToList();
                    int ret = CallProcedure(name, args, ctx);
                    o.W.ReturnStatus(ret);
                    int ordinal = 0;
                    foreach (var a in args)
                    {
                        if (a.Output) o.W.ReturnValue(ordinal, pars[ordinal].Name, pars[ordinal].Type, Coerce(pars[ordinal].Type, a.Value));
                        ordinal++;
                    }
                }
            }
            catch (SqlError e) { Fail(o, e); status = TdsWriter.DoneError; }
            catch (SqliteException e) { Fail(o, Translate(e)); status = TdsWriter.DoneError; }
            catch (ReturnSignal) { }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException || e is IndexOutOfRangeException || e is OverflowException || e is NullReferenceException || e is InvalidOperationException)
            { Fail(o, Unsupported(e)); status = TdsWriter.DoneError; }
            DropRequestTables();
            o.DoneProc(status);
        }

        bool noCount;
        int tableVariables;
        readonly List<string> requestTables = new List<string>();

        /// <summary>Drops the temporary tables of the table variables a request declared.</summary>
        void DropRequestTables()
        {
            foreach (var t in requestTables)
                try { Exec(Conn(), "DROP TABLE IF EXISTS temp." + Q(t)); } catch (SqliteException) { } catch (SqlError) { }
            requestTables.Clear();
        }

        sealed class Ctx
        {
            public Scope Scope;
            public Output Out;
        }

        sealed class Arg { public string Name; public object Value; public SqlType Type; public bool Output; public string Target; }

        // ---------------------------------------------------------------- statements

        void Run(List<Stmt> stmts, Ctx c, bool top)
        {
            for (int k = 0; k < stmts.Count; k++)
                Run(stmts[k], c, top && k == 0);
        }

        void Run(Stmt s, Ctx c, bool first)
        {
            c.Out.LastLine = s.Line;
            switch (s)
            {
                case BlockStmt b: Run(b.Body, c, false); return;
                case IfStmt i:
                    if (Truth(i.Condition, c)) Run(i.Then, c, false);
                    else if (i.Else != null) Run(i.Else, c, false);
                    return;
                case WhileStmt w:
                    for (int guard = 0; Truth(w.Condition, c); guard++)
                    {
                        // This stub stops a WHILE loop with error 50000 after a million passes.
                        // SQL Server sets no limit on loop passes.
                        if (guard > 1000000) throw new SqlError(50000, 16, "WHILE loop ran more than a million times.");
                        try { Run(w.Body, c, false); }
                        catch (LoopSignal l) { if (l.Break) break; }
                    }
                    return;
                case TryStmt t:
                    try { Run(t.Try, c, false); }
                    catch (SqlError e)
                    {
                        LastError = e.Number;
                        if (t.Catch == null) throw;
                        Run(t.Catch, c, false);
                    }
                    return;
                case SqlStmt q:
                    try { Statement(q.Tokens, c, first); }
                    catch (SqliteException e) { throw Translate(e); }
                    return;
            }
        }

        static SqlError Translate(SqliteException e)
        {
            var msg = e.Message.Split('\n').Last().Trim();
            System.Text.RegularExpressions.Match m;
            // SQL Server's error 2627 message names the violated constraint and shows the
            // duplicate key value. This stub gives only the table name, taken from the first
            // column SQLite reports.
            if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"UNIQUE constraint failed: (\w+)\.")).Success)
                return new SqlError(2627, 14, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo." + m.Groups[1].Value + "'.");
            if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
                return new SqlError(515, 16, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table 'dbo." + m.Groups[1].Value + "'; column does not allow nulls.");
            if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"no such table: (\S+)")).Success)
                return new SqlError(208, 16, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"has no column named (\S+)")).Success)
                return new SqlError(207, 16, "Invalid column name '" + m.Groups[1].Value + "'.");
            if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"no such column: (\S+)")).Success)
                return new SqlError(207, 16, "Invalid column name '" + m.Groups[1].Value + "'.");
            if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"(?:table|view|index) (\S+) already exists")).Success)
                return new SqlError(2714, 16, "There is already an object named '" + m.Groups[1].Value.Trim('"') + "' in the database.");
            if (msg.Contains("FOREIGN KEY constraint failed"))
                return new SqlError(547, 16, "The statement conflicted with a FOREIGN KEY constraint.");
            if (msg.Contains("database is locked") || msg.Contains("busy"))
                return new SqlError(1222, 16, "Lock request time out period exceeded.");
            if (msg.Contains("syntax error"))
                return new SqlError(102, 15, "Incorrect syntax: " + msg);
            return new SqlError(50000, 16, msg);
        }

        bool Truth(List<Token> cond, Ctx c)
        {
            var toks = new List<Token> { new Token(TokenKind.Word, "CASE"), new Token(TokenKind.Word, "WHEN") { Space = true } };
            toks.AddRange(cond);
            toks.Add(new Token(TokenKind.Word, "THEN") { Space = true }); toks.Add(new Token(TokenKind.Number, "1") { Space = true });
            toks.Add(new Token(TokenKind.Word, "ELSE") { Space = true }); toks.Add(new Token(TokenKind.Number, "0") { Space = true });
            toks.Add(new Token(TokenKind.Word, "END") { Space = true });
            return Convert.ToInt64(Eval(toks, c)) != 0;
        }

        /// <summary>The value of an expression, as SQLite gives it.</summary>
        object Eval(List<Token> expr, Ctx c)
        {
            var toks = new List<Token> { new Token(TokenKind.Word, "SELECT") };
            toks.AddRange(expr);
            var r = Query(toks, c.Scope, out _);
            return r.Rows.Count > 0 ? r.Rows[0][0] : DBNull.Value;
        }

        static object Coerce(SqlType t, object v)
        {
            if (t == null) return v is null ? DBNull.Value : v;
            var value = t.FromStorage(SqlType.ToStorage(v));
            if (value is string s && t.Size > 0 && s.Length > t.Size) value = s.Substring(0, t.Size);
            return value;
        }

        sealed class Result
        {
            public List<Column> Columns = new List<Column>();
            public List<object[]> Rows = new List<object[]>();
            public int Affected;
        }

        Result Query(List<Token> toks, Scope scope, out Rewriter rw, string db = null)
        {
            rw = new Rewriter(this, scope);
            rw.AnalyzeSelect(toks);
            var sql = rw.Sql(toks);
            return Execute(sql, rw, scope, db);
        }

        Result Execute(string sql, Rewriter rw, Scope scope, string db = null)
        {
            var conn = Conn(db);
            if (rw.UsesDatabases) Catalog.RefreshDatabases(conn, Server.Databases);
            var result = new Result();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var name in rw.Variables)
                {
                    var v = scope.Get(name);
                    cmd.Parameters.Add(new SqliteParameter(name, SqlType.ToStorage(v.Value)));
                }
                using (var r = cmd.ExecuteReader())
                {
                    int n = r.FieldCount;
                    var decl = new SqlType[n];
                    for (int i = 0; i < n; i++)
                    {
                        string name = r.GetName(i);
                        if (name.IndexOfAny(new[] { '(', ' ', '\'', '*' }) >= 0 || name.Length > 0 && char.IsDigit(name[0])) name = "";
                        decl[i] = SqlType.Parse(r.GetDataTypeName(i));
                        if (decl[i] == null && rw.Hints.TryGetValue(r.GetName(i), out var hint)) decl[i] = hint;
                        if (decl[i] == null && rw.PositionHints.TryGetValue(i, out hint)) decl[i] = hint;
                        result.Columns.Add(new Column { Name = name, Type = decl[i] });
                    }
                    while (r.Read())
                    {
                        var row = new object[n];
                        for (int i = 0; i < n; i++)
                        {
                            object v;
                            try { v = r.GetValue(i); }
                            catch (FormatException) { v = r.GetString(i); }
                            catch (InvalidCastException) { v = r.GetString(i); }
                            row[i] = v;
                        }
                        result.Rows.Add(row);
                    }
                    result.Affected = r.RecordsAffected;
                    for (int i = 0; i < n; i++)
                    {
                        var col = result.Columns[i];
                        var t = col.Type;
                        if (t == null)
                            foreach (var row in result.Rows) t = SqlType.Widen(t, SqlType.ForValue(row[i]));
                        if (t == null) t = SqlType.Int;
                        if (t.Kind == Kind.String && t.Size > 0 && result.Rows.Any(row => row[i] is string s && s.Length > t.Size))
                            t = SqlType.Of(Kind.String, -1, t.Name);
                        col.Type = t;
                        foreach (var row in result.Rows)
                        {
                            try { row[i] = t.FromStorage(row[i]); }
                            catch (FormatException) { throw new SqlError(8114, 16, "Error converting data type of column '" + col.Name + "' to " + t + "."); }
                        }
                    }
                }
            }
            return result;
        }

        void Statement(List<Token> t, Ctx c, bool first)
        {
            string verb = t[0].Kind == TokenKind.Word ? t[0].Upper : "";
            switch (verb)
            {
                case "SELECT": Select(t, c); return;
                case "WITH": case "INSERT": case "UPDATE": case "DELETE": case "MERGE": Dml(t, c); return;
                case "DECLARE": Declare(t, c); return;
                case "SET": Set(t, c); return;
                case "PRINT": c.Out.Info(Convert.ToString(Eval(t.Skip(1).ToList(), c))); return;
                case "RAISERROR": RaisError(t, c); return;
                case "THROW":
                    {
                        // A bare THROW here raises the last error number with a fixed message and
                        // severity 16, whether or not it is in a CATCH block. In SQL Server, a
                        // bare THROW inside CATCH re-raises the caught error with its own message,
                        // severity and state, and outside CATCH it is rejected.
                        if (t.Count == 1) throw new SqlError(LastError == 0 ? 50000 : LastError, 16, "THROW without arguments outside CATCH.");
                        var parts = Rewriter.SplitCommas(t.Skip(1).ToList());
                        throw new SqlError(Convert.ToInt32(Eval(parts[0], c)), 16, Convert.ToString(Eval(parts[1], c)));
                    }
                case "RETURN":
                    throw new ReturnSignal { Value = t.Count > 1 ? Convert.ToInt32(Eval(t.Skip(1).ToList(), c)) : 0 };
                case "BREAK": throw new LoopSignal { Break = true };
                case "CONTINUE": throw new LoopSignal { Break = false };
                case "USE": Use(t[1].Text, c.Out); return;
                case "BEGIN": BeginTransaction(c.Out); return;
                case "COMMIT": CommitTransaction(c.Out); return;
                case "ROLLBACK": RollbackTransaction(c.Out); return;
                // SAVE TRANSACTION sets no savepoint here. In SQL Server it does, and ROLLBACK
                // TRANSACTION with that name undoes only the work done after it.
                case "SAVE": return;
                case "EXEC": case "EXECUTE": Execute(t.Skip(1).ToList(), c); return;
                case "CREATE": columnTypes.Clear(); Create(t, c); return;
                case "ALTER": columnTypes.Clear(); Alter(t, c); return;
                case "DROP": columnTypes.Clear(); Drop(t, c); return;
                case "TRUNCATE":
                    {
                        int i = 2;
                        var name = Rewriter.ObjectName(Rewriter.ReadName(t, ref i));
                        // Existing rows are deleted, but the AUTOINCREMENT counter of an identity
                        // key stays, so numbering continues from the old highest value. SQL
                        // Server's TRUNCATE TABLE restarts identity at its seed.
                        Exec(Conn(), "DELETE FROM \"" + name.Replace("\"", "\"\"") + "\"");
                        return;
                    }
                // GRANT, DENY and REVOKE change nothing here. In SQL Server they change object and
                // statement permissions.
                case "GRANT": case "DENY": case "REVOKE": return;
            }
            if (first && t[0].IsName) { Execute(t, c); return; }
            throw new SqlError(102, 15, "Incorrect syntax near '" + t[0].Text + "'.");
        }

        void Select(List<Token> t, Ctx c)
        {
            // SELECT @a = expr, @b = expr [FROM ...] assigns instead of returning rows.
            int k = 1;
            if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
            if (k + 1 < t.Count && t[k].Kind == TokenKind.Variable && !t[k].Text.StartsWith("@@") && t[k + 1].IsSym("="))
            {
                int end = t.Count, d = 0;
                for (int i = k; i < t.Count; i++)
                {
                    if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--;
                    else if (d == 0 && (t[i].Is("FROM") || t[i].Is("WHERE") || t[i].Is("ORDER") || t[i].Is("GROUP"))) { end = i; break; }
                }
                var items = Rewriter.SplitCommas(t.GetRange(k, end - k));
                var targets = new List<Var>();
                var q = t.Take(k).ToList();
                for (int n = 0; n < items.Count; n++)
                {
                    var it = items[n];
                    if (it.Count < 3 || it[0].Kind != TokenKind.Variable || !it[1].IsSym("="))
                        throw new SqlError(141, 15, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                    targets.Add(c.Scope.Get(it[0].Text));
                    if (n > 0) q.Add(new Token(TokenKind.Symbol, ","));
                    q.AddRange(it.Skip(2));
                }
                q.AddRange(t.Skip(end));
                var r = Query(q, c.Scope, out _);
                if (r.Rows.Count > 0)
                {
                    var last = r.Rows[r.Rows.Count - 1];
                    for (int n = 0; n < targets.Count; n++) targets[n].Value = Coerce(targets[n].Type, last[n]);
                }
                LastRowCount = r.Rows.Count;
                c.Out.Count(TdsWriter.CmdSelect, r.Rows.Count);
                return;
            }
            var res = Query(t, c.Scope, out _);
            LastRowCount = res.Rows.Count;
            if (fmtOnly) res.Rows.Clear();
            c.Out.Rows(res.Columns, res.Rows);
        }

        void Dml(List<Token> t, Ctx c)
        {
            if (fmtOnly) return;
            t = new List<Token>(t);
            string verb = t[0].Upper;
            if (verb == "INSERT" && t.Count > 1 && !t[1].Is("INTO")) t.Insert(1, new Token(TokenKind.Word, "INTO") { Space = true });
            if (verb == "DELETE" && t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, new Token(TokenKind.Word, "FROM") { Space = true });
            var into = MoveOutputClause(t);
            var rw = new Rewriter(this, c.Scope);
            var sql = rw.Sql(t);
            var r = Execute(sql, rw, c.Scope);
            ushort cmd = verb == "INSERT" ? TdsWriter.CmdInsert : verb == "DELETE" ? TdsWriter.CmdDelete : verb == "UPDATE" ? TdsWriter.CmdUpdate : TdsWriter.CmdSelect;
            if (into != null)
            {
                // OUTPUT ... INTO @table: the returned rows go into the table variable.
                if (!c.Scope.Tables.TryGetValue(into[0].Text, out var table)) throw new SqlError(1087, 16, "Must declare the table variable \"" + into[0].Text + "\".");
                string cols = into.Count > 1 ? " (" + string.Join(", ", Rewriter.SplitCommas(into.Skip(2).Take(into.Count - 3).ToList()).Select(p => Q(p[0].Text))) + ")" : "";
                using (var ins = Conn().CreateCommand())
                {
                    ins.CommandText = "INSERT INTO temp." + Q(table) + cols + " VALUES (" + string.Join(", ", r.Columns.Select((x, k) => "@o" + k)) + ")";
                    foreach (var row in r.Rows)
                    {
                        ins.Parameters.Clear();
                        for (int k = 0; k < row.Length; k++) ins.Parameters.Add(new SqliteParameter("@o" + k, SqlType.ToStorage(row[k])));
                        ins.ExecuteNonQuery();
                    }
                }
                LastRowCount = r.Rows.Count;
                c.Out.Count(cmd, LastRowCount);
                return;
            }
            if (r.Columns.Count > 0)
            {
                LastRowCount = r.Rows.Count;
                c.Out.Rows(r.Columns, r.Rows);
                return;
            }
            LastRowCount = Math.Max(0, r.Affected);
            c.Out.Count(cmd, LastRowCount);
        }

        /// <summary>OUTPUT inserted.x, deleted.y → RETURNING x, y at the end (SQLite 3.35+).</summary>
        static List<Token> MoveOutputClause(List<Token> t)
        {
            int d = 0, at = -1;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--;
                else if (d == 0 && t[i].Is("OUTPUT")) { at = i; break; }
            }
            if (at < 0) return null;
            int end = at + 1, intoAt = -1; d = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].IsSym("(")) d++; else if (t[end].IsSym(")")) d--;
                else if (d == 0 && intoAt >= 0 && t[end].Kind == TokenKind.Word && !t[end].Is("INTO")) break;
                else if (d == 0 && (t[end].Is("VALUES") || t[end].Is("SELECT") || t[end].Is("FROM") || t[end].Is("WHERE") || t[end].Is("DEFAULT"))) break;
                else if (d == 0 && t[end].Is("INTO")) intoAt = end;
            }
            List<Token> into = null;
            if (intoAt >= 0) into = t.GetRange(intoAt + 1, end - intoAt - 1);
            var cols = new List<Token>();
            for (int i = at + 1; i < (intoAt >= 0 ? intoAt : end); i++)
            {
                if ((t[i].Is("INSERTED") || t[i].Is("DELETED")) && i + 1 < end && t[i + 1].IsSym(".")) { i++; continue; }
                cols.Add(t[i]);
            }
            t.RemoveRange(at, end - at);
            // Both the inserted and deleted prefixes are dropped. In an UPDATE, deleted.col
            // therefore gives the new value that RETURNING reports, whereas SQL Server gives the
            // value from before the change.
            t.Add(new Token(TokenKind.Word, "RETURNING") { Space = true });
            t.AddRange(cols);
            return into;
        }

        void Declare(List<Token> t, Ctx c)
        {
            foreach (var part in Rewriter.SplitCommas(t.Skip(1).ToList()))
            {
                int i = 0;
                var name = part[i++].Text;
                if (i < part.Count && part[i].Is("AS")) i++;
                if (i < part.Count && part[i].Is("TABLE"))
                {
                    var temp = "#" + name.TrimStart('@') + "_" + (++tableVariables);
                    var create = new List<Token> { new Token(TokenKind.Word, "CREATE"), new Token(TokenKind.Word, "TABLE"), new Token(TokenKind.Ident, temp) };
                    create.AddRange(part.Skip(i + 1));
                    CreateTable(create, 2, c);
                    c.Scope.Tables[name] = temp;
                    requestTables.Add(temp);
                    continue;
                }
                // DECLARE CURSOR is rejected here. SQL Server supports cursors, along with OPEN,
                // FETCH and CLOSE.
                if (i < part.Count && part[i].Is("CURSOR"))
                    throw new SqlError(40000, 16, "Cursors are not supported by this server.");
                var type = Rewriter.ParseTypeTokens(part, ref i);
                var v = c.Scope.Declare(name, type);
                if (i < part.Count && part[i].IsSym("=")) v.Value = Coerce(type, Eval(part.Skip(i + 1).ToList(), c));
            }
        }

        void Set(List<Token> t, Ctx c)
        {
            if (t.Count > 2 && t[1].Kind == TokenKind.Variable)
            {
                var v = c.Scope.Get(t[1].Text);
                var op = t[2].Text;
                var expr = t.Skip(3).ToList();
                if (op.Length == 2 && op[1] == '=')
                {
                    expr.Insert(0, new Token(TokenKind.Symbol, "("));
                    expr.Add(new Token(TokenKind.Symbol, ")"));
                    expr.Insert(0, new Token(TokenKind.Symbol, op.Substring(0, 1)));
                    expr.Insert(0, t[1]);
                }
                v.Value = Coerce(v.Type, Eval(expr, c));
                return;
            }
            string option = t.Count > 1 ? t[1].Upper : "";
            bool on = t.Count > 2 && t[t.Count - 1].Is("ON");
            if (option == "NOCOUNT") { noCount = on; c.Out.NoCount = on; }
            else if (option == "FMTONLY") fmtOnly = on;
            // Other SET options (ANSI_NULLS, QUOTED_IDENTIFIER, XACT_ABORT, IDENTITY_INSERT, TRANSACTION ISOLATION LEVEL ...) change nothing here.
        }

        void RaisError(List<Token> t, Ctx c)
        {
            var inner = t.Count > 1 && t[1].IsSym("(") ? t.GetRange(2, Rewriter.Match(t, 1) - 2) : t.Skip(1).ToList();
            var parts = Rewriter.SplitCommas(inner);
            string msg = Convert.ToString(Eval(parts[0], c));
            int severity = parts.Count > 1 ? Convert.ToInt32(Eval(parts[1], c)) : 16;
            var args = parts.Skip(3).Select(p => Eval(p, c)).ToList();
            int a = 0;
            msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ 0#]*\\d*(?:\\.\\d+)?[dislux]", m => a < args.Count ? Convert.ToString(args[a++], SqlType.Inv) : m.Value);
            // The first argument is always used as message text, and the state argument is
            // skipped. A numeric first argument is printed as a number rather than looked up in
            // SQL Server's message catalog, and the error number is always 50000.
            if (severity > 10) throw new SqlError(50000, (byte)Math.Min(severity, 18), msg);
            c.Out.Info(msg, 50000);
        }

        void Use(string db, Output o)
        {
            var canonical = Server.Databases.CanonicalName(db);
            if (canonical == null || !Server.Databases.Exists(canonical))
                throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            var old = Database;
            Database = canonical;
            o.Database(canonical, old);
        }

        // ---------------------------------------------------------------- transactions

        internal void BeginTransaction(Output o)
        {
            TranCount++;
            if (TranCount == 1)
            {
                tranId++;
                Conn();
                o.Transaction(8, tranId);
            }
        }

        internal void CommitTransaction(Output o)
        {
            if (TranCount == 0) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--TranCount > 0) return;
            foreach (var db in inTransaction) if (conns.TryGetValue(db, out var c)) Exec(c, "COMMIT");
            inTransaction.Clear();
            o.Transaction(9, tranId);
        }

        internal void RollbackTransaction(Output o)
        {
            if (TranCount == 0) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            RollbackAll();
            o.Transaction(10, tranId);
        }

        void RollbackAll()
        {
            foreach (var db in inTransaction)
                if (conns.TryGetValue(db, out var c)) { try { Exec(c, "ROLLBACK"); } catch (SqliteException) { } }
            inTransaction.Clear();
            TranCount = 0;
        }

        // ---------------------------------------------------------------- procedures

        void Execute(List<Token> t, Ctx c)
        {
            if (t.Count > 0 && t[0].IsSym("("))
            {
                int close = Rewriter.Match(t, 0);
                var sql = Convert.ToString(Eval(t.GetRange(1, close - 1), c));
                Run(Parser.Parse(sql), new Ctx { Scope = new Scope(), Out = c.Out }, true);
                return;
            }
            int i = 0;
            Var result = null;
            if (t.Count > 2 && t[0].Kind == TokenKind.Variable && t[1].IsSym("=")) { result = c.Scope.Get(t[0].Text); i = 2; }
            var name = Rewriter.ObjectName(Rewriter.ReadName(t, ref i));
            var args = new List<Arg>();
            foreach (var part in Rewriter.SplitCommas(t.Skip(i).ToList()))
            {
                if (part.Count == 0) continue;
                var a = new Arg();
                var expr = part;
                if (part.Count > 2 && part[0].Kind == TokenKind.Variable && part[1].IsSym("=")) { a.Name = part[0].Text; expr = part.Skip(2).ToList(); }
                if (expr.Count > 1 && (expr[expr.Count - 1].Is("OUTPUT") || expr[expr.Count - 1].Is("OUT")))
                {
                    a.Output = true; expr = expr.Take(expr.Count - 1).ToList();
                    if (expr.Count == 1 && expr[0].Kind == TokenKind.Variable) a.Target = expr[0].Text;
                }
                if (expr.Count == 1 && expr[0].Is("DEFAULT")) continue;
                a.Value = Eval(expr, c);
                if (expr.Count == 1 && expr[0].Kind == TokenKind.Variable && c.Scope.TryGet(expr[0].Text, out var src)) { a.Type = src.Type; a.Value = src.Value; }
                args.Add(a);
            }
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                if (args.Count == 0) throw new SqlError(201, 16, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                var scope = new Scope();
                DeclareParameters(scope, args.Count > 1 ? Convert.ToString(args[1].Value) : "");
                foreach (var a in args.Skip(2))
                {
                    if (a.Name == null) throw new SqlError(119, 15, "Must pass parameter number 3 and subsequent parameters as '@name = value'.");
                    var v = scope.Get(a.Name);
                    v.Value = Coerce(v.Type, a.Value);
                }
                Run(Parser.Parse(Convert.ToString(args[0].Value)), new Ctx { Scope = scope, Out = c.Out }, true);
                foreach (var a in args.Skip(2).Where(x => x.Output && x.Target != null))
                {
                    var target = c.Scope.Get(a.Target);
                    target.Value = Coerce(target.Type, scope.Get(a.Name).Value);
                }
                return;
            }
            int ret = CallProcedure(name, args, c);
            foreach (var a in args.Where(x => x.Output && x.Target != null))
            {
                var target = c.Scope.Get(a.Target);
                target.Value = Coerce(target.Type, a.Value);
            }
            if (result != null) result.Value = Coerce(result.Type, ret);
        }

        /// <summary>"@a int, @b nvarchar(50) OUTPUT" declared in a scope.</summary>
        static void DeclareParameters(Scope scope, string decl)
        {
            foreach (var p in ParseParameters(Lexer.Tokenize(decl)))
                scope.Declare(p.Name, p.Type);
        }

        sealed class ProcParam { public string Name; public SqlType Type; public List<Token> Default; public bool Output; }

        static List<ProcParam> ParseParameters(List<Token> t)
        {
            var list = new List<ProcParam>();
            foreach (var part in Rewriter.SplitCommas(t))
            {
                if (part.Count == 0) continue;
                int i = 0;
                var p = new ProcParam { Name = part[i++].Text };
                if (i < part.Count && part[i].Is("AS")) i++;
                p.Type = Rewriter.ParseTypeTokens(part, ref i);
                if (i < part.Count && part[i].Is("VARYING")) i++;
                if (i < part.Count && part[i].IsSym("="))
                {
                    int j = i + 1;
                    while (j < part.Count && !(part[j].Is("OUTPUT") || part[j].Is("OUT") || part[j].Is("READONLY"))) j++;
                    p.Default = part.GetRange(i + 1, j - i - 1);
                    i = j;
                }
                if (i < part.Count && (part[i].Is("OUTPUT") || part[i].Is("OUT"))) p.Output = true;
                list.Add(p);
            }
            return list;
        }

        int CallProcedure(string name, List<Arg> args, Ctx c)
        {
            string db = Database;
            var parts = Rewriter.ReadNameFromText(name);
            if (parts.Count >= 3 && parts[0].Length > 0) db = Server.Databases.CanonicalName(parts[0]) ?? parts[0];
            string proc = parts[parts.Count - 1];
            string definition = null;
            using (var cmd = Conn(db).CreateCommand())
            {
                cmd.CommandText = "SELECT definition FROM __procedures WHERE name = @n";
                cmd.Parameters.Add(new SqliteParameter("@n", proc));
                definition = cmd.ExecuteScalar() as string;
            }
            if (definition == null) throw new SqlError(2812, 16, "Could not find stored procedure '" + proc + "'.");

            var t = Lexer.Tokenize(definition);
            int i = 1;
            if (t[i].Is("OR")) i += 2;
            i++; // PROC / PROCEDURE
            Rewriter.ReadName(t, ref i);
            int asAt = i, d = 0;
            for (; asAt < t.Count; asAt++)
            {
                if (t[asAt].IsSym("(")) d++; else if (t[asAt].IsSym(")")) d--;
                else if (d == 0 && t[asAt].Is("AS") && !(asAt > i && t[asAt - 1].Kind == TokenKind.Variable)) break;
            }
            var header = t.GetRange(i, asAt - i);
            int withAt = header.FindIndex(x => x.Is("WITH"));
            // Procedure options after WITH, such as RECOMPILE or EXECUTE AS, are dropped and have
            // no effect. In SQL Server they have an effect.
            if (withAt >= 0) header = header.Take(withAt).ToList();
            if (header.Count > 0 && header[0].IsSym("(")) header = header.Skip(1).Take(header.Count - 2).ToList();
            var pars = ParseParameters(header);
            var body = t.Skip(asAt + 1).ToList();

            var scope = new Scope();
            var ctx = new Ctx { Scope = scope, Out = c.Out };
            var byName = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in pars) byName[p.Name] = scope.Declare(p.Name, p.Type);
            var given = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int k = 0; k < args.Count; k++)
            {
                var a = args[k];
                string pname = a.Name ?? (k < pars.Count ? pars[k].Name : null);
                if (pname == null || !byName.TryGetValue(pname, out var v))
                    throw new SqlError(8145, 16, (a.Name ?? "Parameter " + (k + 1)) + " is not a parameter for procedure " + proc + ".");
                a.Name = pname;
                v.Value = Coerce(v.Type, a.Value);
                given.Add(pname);
            }
            foreach (var p in pars.Where(p => !given.Contains(p.Name)))
            {
                if (p.Default == null) throw new SqlError(201, 16, "Procedure or function '" + proc + "' expects parameter '" + p.Name + "', which was not supplied.");
                byName[p.Name].Value = Coerce(p.Type, Eval(p.Default, ctx));
            }

            string oldDb = Database, oldProc = c.Out.ProcName;
            Database = db;
            c.Out.ProcDepth++; c.Out.ProcName = proc;
            int ret = 0;
            try { Run(Parser.Parse(body), ctx, false); }
            catch (ReturnSignal r) { ret = r.Value; }
            finally { c.Out.ProcDepth--; c.Out.ProcName = oldProc; Database = oldDb; }
            foreach (var a in args.Where(x => x.Output)) a.Value = byName[a.Name].Value;
            return ret;
        }

        // ---------------------------------------------------------------- DDL

        void Create(List<Token> t, Ctx c)
        {
            int i = 1;
            bool unique = false;
            if (t[i].Is("OR") && t[i + 1].Is("ALTER")) { Alter(t.Take(1).Concat(t.Skip(3)).ToList(), c, true); return; }
            if (t[i].Is("UNIQUE")) { unique = true; i++; }
            if (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED")) i++;
            switch (t[i].Upper)
            {
                case "TABLE": CreateTable(t, i + 1, c); return;
                case "INDEX": CreateIndex(t, i + 1, unique); return;
                case "VIEW": CreateView(t, i + 1, c, false); return;
                case "PROCEDURE": case "PROC": StoreProcedure(t, i + 1, false); return;
                case "DATABASE":
                    {
                        var name = t[i + 1].Text;
                        Server.Databases.Create(name);
                        return;
                    }
                // These CREATE statements succeed without creating anything. SQL Server creates
                // the schema, user, login, role or statistics object.
                case "SCHEMA": case "USER": case "LOGIN": case "ROLE": case "STATISTICS": return;
                default: throw new SqlError(40000, 16, "CREATE " + t[i].Text + " is not supported by this server.");
            }
        }

        void Alter(List<Token> t, Ctx c) => Alter(t, c, false);

        void Alter(List<Token> t, Ctx c, bool createOrAlter)
        {
            switch (t[1].Upper)
            {
                case "TABLE": AlterTable(t, c); return;
                case "VIEW": CreateView(t, 2, c, true); return;
                case "PROCEDURE": case "PROC": StoreProcedure(t, 2, true); return;
                // These ALTER statements are accepted and do nothing. For example, ALTER INDEX
                // REBUILD or ALTER DATABASE SET options take effect in SQL Server.
                case "DATABASE": case "AUTHORIZATION": case "SCHEMA": case "INDEX": case "ROLE": case "USER": case "LOGIN": return;
                default: throw new SqlError(40000, 16, "ALTER " + t[1].Text + " is not supported by this server.");
            }
        }

        static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        void CreateTable(List<Token> t, int i, Ctx c)
        {
            var nameParts = Rewriter.ReadName(t, ref i);
            var name = Rewriter.ObjectName(nameParts);
            // A # table becomes a SQLite TEMP table on the current database's connection only. It
            // is hidden after USE, and even a ## table is not shared with other sessions. In SQL
            // Server, temporary tables live in tempdb, stay visible after USE, and ## tables are
            // seen by every session.
            bool temp = name.StartsWith("#");
            if (!t[i].IsSym("(")) throw new SqlError(102, 15, "Incorrect syntax near '" + t[i].Text + "'.");
            int close = Rewriter.Match(t, i);
            var elements = Rewriter.SplitCommas(t.GetRange(i + 1, close - i - 1));
            var cols = new List<string>();
            var constraints = new List<string>();
            string identity = null;
            var pkCols = new List<string>();
            var rw = new Rewriter(this, c.Scope);
            foreach (var e in elements)
            {
                if (e.Count == 0) continue;
                int k = 0;
                string cname = null;
                if (e[0].Is("CONSTRAINT")) { cname = e[1].Text; k = 2; }
                if (e[k].Is("PRIMARY") || e[k].Is("UNIQUE") || e[k].Is("FOREIGN") || e[k].Is("CHECK") || e[k].Is("INDEX"))
                {
                    var s = TableConstraint(e, k, rw, pkCols);
                    if (s != null) constraints.Add((cname != null ? "CONSTRAINT " + Q(cname) + " " : "") + s);
                    continue;
                }
                cols.Add(ColumnDefinition(e, rw, ref identity, pkCols));
            }
            if (identity != null && pkCols.Count == 1 && pkCols[0].Equals(identity, StringComparison.OrdinalIgnoreCase))
            {
                // The identity column is the key: SQLite's INTEGER PRIMARY KEY AUTOINCREMENT numbers it.
                constraints.RemoveAll(s => s.Contains("PRIMARY KEY"));
                for (int n = 0; n < cols.Count; n++)
                    if (cols[n].StartsWith(Q(identity) + " ")) cols[n] = Q(identity) + " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL";
            }
            else if (identity != null)
            {
                // An identity column that is not the key takes the row's rowid, so SCOPE_IDENTITY() (last_insert_rowid) gives its value.
                for (int n = 0; n < cols.Count; n++)
                    if (cols[n].StartsWith(Q(identity) + " ")) cols[n] = cols[n].Replace(" NOT NULL", "");
            }
            var sql = "CREATE " + (temp ? "TEMP " : "") + "TABLE " + Q(name) + " (" + string.Join(", ", cols.Concat(constraints)) + ")";
            Exec(Conn(), sql);
            if (identity != null && !(pkCols.Count == 1 && pkCols[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
                Exec(Conn(), "CREATE " + (temp ? "TEMP " : "") + "TRIGGER " + Q(name + ".identity") + " AFTER INSERT ON " + Q(name) + " WHEN NEW." + Q(identity) +
                    " IS NULL BEGIN UPDATE " + Q(name) + " SET " + Q(identity) + " = NEW.rowid WHERE rowid = NEW.rowid; END");
        }

        string TableConstraint(List<Token> e, int k, Rewriter rw, List<string> pkCols)
        {
            var kw = e[k].Upper;
            if (kw == "INDEX") return null;
            if (kw == "CHECK") return "CHECK " + rw.Sql(e.Skip(k + 1).ToList());
            int open = e.FindIndex(k, x => x.IsSym("("));
            int close = Rewriter.Match(e, open);
            var colNames = Rewriter.SplitCommas(e.GetRange(open + 1, close - open - 1)).Select(p => p[0].Text).ToList();
            if (kw == "PRIMARY") { pkCols.AddRange(colNames); return "PRIMARY KEY (" + string.Join(", ", colNames.Select(Q)) + ")"; }
            if (kw == "UNIQUE") return "UNIQUE (" + string.Join(", ", colNames.Select(Q)) + ")";
            // FOREIGN KEY (a) REFERENCES [dbo].[T] ([b]) [ON DELETE ...]: SQLite keeps it; foreign keys are not enforced.
            int r = e.FindIndex(close, x => x.Is("REFERENCES"));
            int j = r + 1;
            var target = Rewriter.ObjectName(Rewriter.ReadName(e, ref j));
            var sb = "FOREIGN KEY (" + string.Join(", ", colNames.Select(Q)) + ") REFERENCES " + Q(target);
            if (j < e.Count && e[j].IsSym("("))
            {
                int jc = Rewriter.Match(e, j);
                sb += " (" + string.Join(", ", Rewriter.SplitCommas(e.GetRange(j + 1, jc - j - 1)).Select(p => Q(p[0].Text))) + ")";
                j = jc + 1;
            }
            while (j + 2 < e.Count && e[j].Is("ON") && (e[j + 1].Is("DELETE") || e[j + 1].Is("UPDATE")))
            {
                sb += " ON " + e[j + 1].Upper;
                j += 2;
                if (e[j].Is("NO")) { sb += " NO ACTION"; j += 2; }
                else if (e[j].Is("SET")) { sb += " SET " + e[j + 1].Upper; j += 2; }
                else { sb += " " + e[j].Upper; j++; }
            }
            return sb;
        }

        string ColumnDefinition(List<Token> e, Rewriter rw, ref string identity, List<string> pkCols)
        {
            int k = 0;
            var col = e[k++].Text;
            if (k < e.Count && e[k].Is("AS"))
                return Q(col) + " AS (" + rw.Sql(e.Skip(k + 1).ToList()) + ")";
            var type = Rewriter.ParseTypeTokens(e, ref k);
            var sb = new System.Text.StringBuilder(Q(col) + " " + Rewriter.Decl(type));
            bool collate = false;
            for (; k < e.Count; k++)
            {
                var x = e[k];
                if (x.Is("IDENTITY"))
                {
                    identity = col;
                    // The seed and increment in IDENTITY(seed, increment) are skipped, so
                    // numbering follows SQLite's rowid and counts up by one. SQL Server starts at
                    // the seed and steps by the increment.
                    if (k + 1 < e.Count && e[k + 1].IsSym("(")) k = Rewriter.Match(e, k + 1);
                }
                else if (x.Is("NOT") && k + 1 < e.Count && e[k + 1].Is("NULL")) { sb.Append(" NOT NULL"); k++; }
                else if (x.Is("NOT") && k + 1 < e.Count && e[k + 1].Is("FOR")) k += 2; // NOT FOR REPLICATION
                else if (x.Is("NULL")) sb.Append(" NULL");
                else if (x.Is("PRIMARY"))
                {
                    pkCols.Add(col); sb.Append(" PRIMARY KEY"); k++;
                    if (k + 1 < e.Count && (e[k + 1].Is("CLUSTERED") || e[k + 1].Is("NONCLUSTERED"))) k++;
                }
                else if (x.Is("UNIQUE")) { sb.Append(" UNIQUE"); if (k + 1 < e.Count && (e[k + 1].Is("CLUSTERED") || e[k + 1].Is("NONCLUSTERED"))) k++; }
                else if (x.Is("CONSTRAINT")) k++;
                else if (x.Is("ROWGUIDCOL") || x.Is("SPARSE") || x.Is("FILESTREAM")) { }
                else if (x.Is("COLLATE"))
                {
                    var coll = e[++k].Text;
                    // A collation name containing _CS or BIN becomes a byte comparison, and any
                    // other collation becomes SQLite NOCASE, which folds only ASCII letters. SQL
                    // Server collations also apply accent sensitivity and language-specific rules.
                    sb.Append(coll.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) >= 0 || coll.IndexOf("BIN", StringComparison.OrdinalIgnoreCase) >= 0 ? " COLLATE BINARY" : " COLLATE NOCASE");
                    collate = true;
                }
                else if (x.Is("DEFAULT"))
                {
                    int j = k + 1;
                    if (e[j].IsSym("(")) j = Rewriter.Match(e, j);
                    else if ((e[j].IsSym("-") || e[j].IsSym("+")) && j + 1 < e.Count) j++;
                    else if (j + 1 < e.Count && e[j + 1].IsSym("(")) j = Rewriter.Match(e, j + 1);
                    var expr = rw.Sql(e.GetRange(k + 1, j - k));
                    sb.Append(" DEFAULT (" + expr + ")");
                    k = j;
                }
                else if (x.Is("REFERENCES"))
                {
                    int j = k + 1;
                    var target = Rewriter.ObjectName(Rewriter.ReadName(e, ref j));
                    sb.Append(" REFERENCES " + Q(target));
                    if (j < e.Count && e[j].IsSym("(")) { int jc = Rewriter.Match(e, j); sb.Append(" (" + Q(e[j + 1].Text) + ")"); j = jc + 1; }
                    k = j - 1;
                }
                else if (x.Is("CHECK") && k + 1 < e.Count && e[k + 1].IsSym("("))
                {
                    int j = Rewriter.Match(e, k + 1);
                    sb.Append(" CHECK " + rw.Sql(e.GetRange(k + 1, j - k)));
                    k = j;
                }
                else if (x.Is("FOREIGN") || x.Is("KEY") || x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) { }
                else throw new SqlError(102, 15, "Incorrect syntax near '" + x.Text + "'.");
            }
            if (!collate && type.IgnoresCase) sb.Append(" COLLATE NOCASE");
            return sb.ToString();
        }

        void CreateIndex(List<Token> t, int i, bool unique)
        {
            var name = t[i++].Text;
            if (!t[i].Is("ON")) throw new SqlError(102, 15, "Incorrect syntax near '" + t[i].Text + "'.");
            i++;
            var table = Rewriter.ObjectName(Rewriter.ReadName(t, ref i));
            int close = Rewriter.Match(t, i);
            var cols = Rewriter.SplitCommas(t.GetRange(i + 1, close - i - 1))
                .Select(p => Q(p[0].Text) + (p.Count > 1 && p[1].Is("DESC") ? " DESC" : "")).ToList();
            Exec(Conn(), "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Q(table + "." + name) + " ON " + Q(table) + " (" + string.Join(", ", cols) + ")");
        }

        void CreateView(List<Token> t, int i, Ctx c, bool replace)
        {
            var name = Rewriter.ObjectName(Rewriter.ReadName(t, ref i));
            string colList = "";
            if (t[i].IsSym("("))
            {
                int close = Rewriter.Match(t, i);
                colList = " (" + string.Join(", ", Rewriter.SplitCommas(t.GetRange(i + 1, close - i - 1)).Select(p => Q(p[0].Text))) + ")";
                i = close + 1;
            }
            while (i < t.Count && !t[i].Is("AS")) i++;
            var body = new Rewriter(this, c.Scope).Sql(t.Skip(i + 1).ToList());
            if (replace) Exec(Conn(), "DROP VIEW IF EXISTS " + Q(name));
            Exec(Conn(), "CREATE VIEW " + Q(name) + colList + " AS " + body);
        }

        void StoreProcedure(List<Token> t, int i, bool replace)
        {
            var name = Rewriter.ObjectName(Rewriter.ReadName(t, ref i));
            // The definition is kept in T-SQL and parsed again when the procedure runs.
            using (var cmd = Conn().CreateCommand())
            {
                cmd.CommandText = replace ? "INSERT OR REPLACE INTO __procedures(name, definition, create_date) VALUES (@n, @d, @c)"
                    : "INSERT INTO __procedures(name, definition, create_date) VALUES (@n, @d, @c)";
                cmd.Parameters.Add(new SqliteParameter("@n", name));
                // The procedure text is stored without being parsed, so a syntax error in its body
                // shows up only when the procedure is called. SQL Server rejects such a CREATE
                // PROCEDURE at once.
                cmd.Parameters.Add(new SqliteParameter("@d", Lexer.JoinRaw(t)));
                cmd.Parameters.Add(new SqliteParameter("@c", DateTime.Now.ToString(SqlType.DateFormat, SqlType.Inv)));
                try { cmd.ExecuteNonQuery(); }
                catch (SqliteException) { throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database."); }
            }
        }

        void AlterTable(List<Token> t, Ctx c)
        {
            int i = 2;
            var table = Rewriter.ObjectName(Rewriter.ReadName(t, ref i));
            if (i < t.Count && t[i].Is("WITH")) i += 2;          // WITH CHECK / NOCHECK
            if (i >= t.Count) return;
            var rw = new Rewriter(this, c.Scope);
            switch (t[i].Upper)
            {
                case "ADD":
                    int d = t[i + 1].Is("CONSTRAINT") ? i + 3 : i + 1;
                    if (t[d].Is("DEFAULT")) { AddDefault(table, t, d, rw); return; }
                    if (t[i + 1].Is("CONSTRAINT") || t[i + 1].Is("PRIMARY") || t[i + 1].Is("FOREIGN") || t[i + 1].Is("UNIQUE") || t[i + 1].Is("CHECK"))
                        return; // SQLite cannot add constraints to a table; keys of the script stay unenforced.
                    foreach (var def in Rewriter.SplitCommas(t.Skip(i + 1).ToList()))
                    {
                        string identity = null;
                        var pk = new List<string>();
                        Exec(Conn(), "ALTER TABLE " + Q(table) + " ADD COLUMN " + ColumnDefinition(def, rw, ref identity, pk));
                    }
                    return;
                case "DROP":
                    if (t[i + 1].Is("COLUMN"))
                    {
                        foreach (var p in Rewriter.SplitCommas(t.Skip(i + 2).ToList()))
                            Exec(Conn(), "ALTER TABLE " + Q(table) + " DROP COLUMN " + Q(p[p.Count - 1].Text));
                    }
                    return; // DROP CONSTRAINT: nothing to drop here
                case "CHECK": case "NOCHECK": case "ALTER": case "ENABLE": case "DISABLE": case "SET": return;
                default: throw new SqlError(102, 15, "Incorrect syntax near '" + t[i].Text + "'.");
            }
        }

        /// <summary>ADD [CONSTRAINT name] DEFAULT expr FOR column: written into the column's definition in SQLite's schema.</summary>
        void AddDefault(string table, List<Token> t, int d, Rewriter rw)
        {
            int f = t.FindIndex(d, x => x.Is("FOR"));
            var expr = rw.Sql(t.GetRange(d + 1, f - d - 1));
            var conn = Conn();
            string sql;
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE";
                cmd.Parameters.Add(new SqliteParameter("@n", table));
                sql = cmd.ExecuteScalar() as string ?? throw new SqlError(4902, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            }
            int at = sql.IndexOf(Q(t[f + 1].Text) + " ", StringComparison.OrdinalIgnoreCase);
            if (at < 0) throw new SqlError(1752, 16, "Column '" + t[f + 1].Text + "' in table '" + table + "' is invalid for creating a default constraint.");
            int end = at, depth = 0;
            for (; end < sql.Length && !(depth == 0 && sql[end] == ',') && depth >= 0; end++)
                depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
            if (depth < 0) end--;
            if (sql.Substring(at, end - at).IndexOf(" DEFAULT ", StringComparison.OrdinalIgnoreCase) >= 0)
                throw new SqlError(1781, 16, "Column already has a DEFAULT bound to it.");
            sql = sql.Substring(0, end) + " DEFAULT (" + expr + ")" + sql.Substring(end);
            long version;
            using (var cmd = conn.CreateCommand()) { cmd.CommandText = "PRAGMA schema_version"; version = Convert.ToInt64(cmd.ExecuteScalar()); }
            Exec(conn, "PRAGMA writable_schema = ON");
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "UPDATE sqlite_master SET sql = @s WHERE type = 'table' AND name = @n COLLATE NOCASE";
                cmd.Parameters.Add(new SqliteParameter("@s", sql));
                cmd.Parameters.Add(new SqliteParameter("@n", table));
                cmd.ExecuteNonQuery();
            }
            Exec(conn, "PRAGMA schema_version = " + (version + 1));
            Exec(conn, "PRAGMA writable_schema = OFF");
        }

        void Drop(List<Token> t, Ctx c)
        {
            string what = t[1].Upper;
            int i = 2;
            bool ifExists = false;
            if (i + 1 < t.Count && t[i].Is("IF") && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
            foreach (var part in Rewriter.SplitCommas(t.Skip(i).ToList()))
            {
                int k = 0;
                var parts = Rewriter.ReadName(part, ref k);
                var name = Rewriter.ObjectName(parts);
                switch (what)
                {
                    case "TABLE":
                    case "VIEW":
                        if (!ifExists && !ObjectExists(name, what == "TABLE" ? "table" : "view"))
                            throw new SqlError(3701, 11, "Cannot drop the " + what.ToLowerInvariant() + " '" + name + "', because it does not exist or you do not have permission.");
                        Exec(Conn(), "DROP " + what + " IF EXISTS " + Q(name));
                        break;
                    case "PROCEDURE": case "PROC":
                        using (var cmd = Conn().CreateCommand())
                        {
                            cmd.CommandText = "DELETE FROM __procedures WHERE name = @n";
                            cmd.Parameters.Add(new SqliteParameter("@n", name));
                            if (cmd.ExecuteNonQuery() == 0 && !ifExists)
                                throw new SqlError(3701, 11, "Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.");
                        }
                        break;
                    case "INDEX":
                        {
                            string table = parts.Count > 1 ? parts[parts.Count - 2] : null;
                            if (k + 1 < part.Count && part[k].Is("ON")) { k++; table = Rewriter.ObjectName(Rewriter.ReadName(part, ref k)); }
                            Exec(Conn(), "DROP INDEX IF EXISTS " + Q(table + "." + name));
                            break;
                        }
                    case "DATABASE":
                        if (ifExists && !Server.Databases.Exists(name)) break;
                        if (name.Equals(Database, StringComparison.OrdinalIgnoreCase))
                            throw new SqlError(3702, 16, "Cannot drop database \"" + name + "\" because it is currently in use.");
                        if (conns.TryGetValue(name, out var open)) { open.Close(); open.Dispose(); conns.Remove(name); }
                        Server.Databases.Drop(name);
                        break;
                    case "CONSTRAINT": case "STATISTICS": case "USER": case "LOGIN": case "SCHEMA": break;
                    default: throw new SqlError(40000, 16, "DROP " + t[1].Text + " is not supported by this server.");
                }
            }
        }

        bool ObjectExists(string name, string type)
        {
            using (var cmd = Conn().CreateCommand())
            {
                cmd.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = @t AND name = @n COLLATE NOCASE";
                cmd.Parameters.Add(new SqliteParameter("@t", type));
                cmd.Parameters.Add(new SqliteParameter("@n", name));
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }
    }
}
