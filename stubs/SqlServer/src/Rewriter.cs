// Stand-in for Microsoft SQL Server: turns T-SQL statements into SQLite statements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServer
{
    sealed class Rewriter
    {
        readonly Session session;
        readonly Scope scope;
        public readonly HashSet<string> Variables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, SqlType> Hints = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        public bool UsesDatabases;
        public readonly Dictionary<int, SqlType> PositionHints = new Dictionary<int, SqlType>();

        public Rewriter(Session session, Scope scope) { this.session = session; this.scope = scope; }

        static Token W(string text) => new Token(TokenKind.Word, text) { Space = true };
        static Token S(string text) => new Token(TokenKind.Symbol, text);
        static Token I(string text) => new Token(TokenKind.Ident, text) { Space = true };

        static readonly HashSet<string> Hints0 = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "NOWAIT", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE", "INDEX", "FORCESEEK", "READCOMMITTEDLOCK" };

        public static int Match(IList<Token> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) d++;
                else if (t[i].IsSym(")") && --d == 0) return i;
            }
            throw new SqlError(102, 15, "Incorrect syntax: missing ')'.");
        }

        public static List<List<Token>> SplitCommas(IList<Token> t)
        {
            var parts = new List<List<Token>>(); var cur = new List<Token>(); int d = 0;
            foreach (var x in t)
            {
                if (x.IsSym("(")) d++; else if (x.IsSym(")")) d--;
                if (d == 0 && x.IsSym(",")) { parts.Add(cur); cur = new List<Token>(); continue; }
                cur.Add(x);
            }
            if (cur.Count > 0 || parts.Count > 0) parts.Add(cur);
            return parts;
        }

        /// <summary>Reads a dotted name starting at i; returns its parts (an empty part for "db..obj").</summary>
        public static List<string> ReadName(IList<Token> t, ref int i)
        {
            var parts = new List<string>();
            if (i < t.Count && t[i].IsSym(".")) parts.Add(""); else parts.Add(t[i++].Text);
            while (i + 1 < t.Count && t[i].IsSym("."))
            {
                if (t[i + 1].IsSym(".")) { parts.Add(""); i++; continue; }
                if (!t[i + 1].IsName && !t[i + 1].IsSym("*")) break;
                parts.Add(t[i + 1].Text); i += 2;
            }
            return parts;
        }

        public static List<string> ReadNameFromText(string name)
        {
            var toks = Lexer.Tokenize(name);
            int i = 0;
            return ReadName(toks, ref i);
        }

        /// <summary>The object name of a dotted name, without its database and schema.</summary>
        public static string ObjectName(List<string> parts) => parts[parts.Count - 1];

        public static SqlType ParseTypeTokens(IList<Token> t, ref int i)
        {
            string name = t[i].Text; i++;
            string decl = name;
            if (i < t.Count && t[i].IsSym("("))
            {
                int j = Match(t, i);
                decl += "(" + string.Join(",", t.Skip(i + 1).Take(j - i - 1).Where(x => !x.IsSym(",")).Select(x => x.Text)) + ")";
                i = j + 1;
            }
            var type = SqlType.Parse(decl);
            if (type == null) throw new SqlError(2715, 16, "Column, parameter, or variable: Cannot find data type " + name + ".");
            return type;
        }

        public static string Decl(SqlType t) => t.Kind == Kind.String || t.Kind == Kind.Binary
            ? (t.Size < 0 ? t.Name : t.Name + "(" + t.Size + ")") : t.ToString();

        public string Sql(IList<Token> toks) => Lexer.Join(Rewrite(toks));

        public List<Token> Rewrite(IList<Token> t)
        {
            var o = new List<Token>();
            int depth = 0;
            var limits = new Dictionary<int, List<Token>>();
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                Token next = i + 1 < t.Count ? t[i + 1] : null;
                Token prevOut = o.Count > 0 ? o[o.Count - 1] : null;

                if (x.IsSym("("))
                {
                    // The NOLOCK hint in parentheses is dropped, as are the hint lists in WITH
                    // (...) below, so table hints have no effect on locking or index choice.
                    if (next != null && next.Is("NOLOCK") && i + 2 < t.Count && t[i + 2].IsSym(")")) { i += 2; continue; }
                    depth++; o.Add(x); continue;
                }
                if (x.IsSym(")"))
                {
                    if (limits.TryGetValue(depth, out var lim)) { o.Add(W("LIMIT")); o.AddRange(lim); limits.Remove(depth); }
                    depth--; o.Add(x); continue;
                }
                if (x.Kind == TokenKind.Variable)
                {
                    o.AddRange(SystemVariable(x)); continue;
                }
                if (x.IsSym("+"))
                {
                    // A + becomes string concatenation whenever either side looks like a string,
                    // so '1' + 1 yields '11' here, while SQL Server converts the string to int by
                    // data type precedence and returns 2.
                    bool str = IsStringOperand(prevOut) || IsStringOperand(next) || IsStringColumn(t, i - 1, -1) || IsStringColumn(t, i + 1, 1);
                    o.Add(str ? new Token(TokenKind.Symbol, "||") { Space = true } : x); continue;
                }
                if (x.Kind == TokenKind.Binary) { o.Add(new Token(TokenKind.Word, "X'" + x.Text + "'") { Space = x.Space }); continue; }
                if (x.Kind == TokenKind.Word || x.Kind == TokenKind.Ident)
                {
                    string up = x.Kind == TokenKind.Word ? x.Upper : null;
                    if (up == "TOP" && prevOut != null && (prevOut.Is("SELECT") || prevOut.Is("DISTINCT") || prevOut.Is("ALL")))
                    {
                        List<Token> expr;
                        if (next != null && next.IsSym("(")) { int j = Match(t, i + 1); expr = Rewrite(t.Skip(i + 1).Take(j - i).ToList()); i = j; }
                        else { expr = Rewrite(new[] { next }); i++; }
                        // SQL Server supports TOP ... PERCENT; this stub raises an error for it.
                        if (i + 1 < t.Count && t[i + 1].Is("PERCENT")) throw new SqlError(102, 15, "TOP ... PERCENT is not supported by this server.");
                        // WITH TIES is skipped, so rows tied with the last one are not returned as
                        // SQL Server would return them; only the LIMIT applies.
                        if (i + 2 < t.Count && t[i + 1].Is("WITH") && t[i + 2].Is("TIES")) i += 2;
                        limits[depth] = expr;
                        continue;
                    }
                    // OFFSET is turned into LIMIT ... OFFSET without checking for ORDER BY, which
                    // SQL Server requires for OFFSET and FETCH.
                    if (up == "OFFSET" && next != null && depth >= 0 && FindWord(t, i + 1, "ROWS", "ROW") > 0)
                    {
                        int rows = FindWord(t, i + 1, "ROWS", "ROW");
                        var off = Rewrite(t.Skip(i + 1).Take(rows - i - 1).ToList());
                        i = rows;
                        List<Token> fetch = new List<Token> { W("-1") };
                        if (i + 2 < t.Count && t[i + 1].Is("FETCH"))
                        {
                            int end = FindWord(t, i + 3, "ROWS", "ROW");
                            fetch = Rewrite(t.Skip(i + 3).Take(end - i - 3).ToList());
                            i = end + 1; // ONLY
                        }
                        o.Add(W("LIMIT")); o.AddRange(fetch); o.Add(W("OFFSET")); o.AddRange(off);
                        continue;
                    }
                    if (up == "WITH" && next != null && next.IsSym("(") && i + 2 < t.Count && Hints0.Contains(t[i + 2].Text))
                    { i = Match(t, i + 1); continue; }
                    if (up == "COLLATE" && next != null)
                    {
                        // Collations whose name contains _CS or BIN become BINARY and all others
                        // NOCASE, which SQLite folds for ASCII letters only, so accent sensitivity
                        // and the other rules of the SQL Server collation are lost.
                        o.Add(W("COLLATE")); o.Add(W(next.Text.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) >= 0 || next.Text.IndexOf("BIN", StringComparison.OrdinalIgnoreCase) >= 0 ? "BINARY" : "NOCASE"));
                        i++; continue;
                    }
                    if (up == "CURRENT_TIMESTAMP") { o.Add(W("GETDATE")); o.Add(S("(")); o.Add(S(")")); continue; }
                    if (up == "AS" && next != null && (next.Kind == TokenKind.Ident || next.Kind == TokenKind.String || next.Kind == TokenKind.Word && !Parser.StatementWords.Contains(next.Text)) && prevOut != null)
                    {
                        o.Add(x); o.Add(next.Kind == TokenKind.String ? I(next.Text) : next); i++;
                        continue;
                    }
                    if (next != null && next.IsSym("(") && x.Kind == TokenKind.Word)
                    {
                        int close = Match(t, i + 1);
                        var args = t.Skip(i + 2).Take(close - i - 2).ToList();
                        var fn = Function(up, args, depth);
                        if (fn != null) { fn[0].Space = x.Space; o.AddRange(fn); i = close; continue; }
                    }
                    if (next != null && next.IsSym("."))
                    {
                        int j = i;
                        var parts = ReadName(t, ref j);
                        if (parts.Count > 1 && parts[parts.Count - 1].Equals("exist", StringComparison.OrdinalIgnoreCase) && j < t.Count && t[j].IsSym("("))
                        {
                            // The xml type's column.exist('xpath'), evaluated by XML_EXIST (System.Xml).
                            int close = Match(t, j);
                            var fn = Call("XML_EXIST", t.Skip(i).Take(j - 2 - i).Concat(new[] { S(",") }).Concat(t.Skip(j + 1).Take(close - j - 1)).ToList());
                            fn[0].Space = x.Space;
                            o.AddRange(fn); i = close; continue;
                        }
                        var name = Name(parts);
                        if (name != null)
                        {
                            name[0].Space = x.Space;
                            o.AddRange(name); i = j - 1; continue;
                        }
                    }
                    if (x.Kind == TokenKind.Word && (up == "ISNULL") && next != null && next.IsSym("(")) { o.Add(W("ifnull")); continue; }
                }
                o.Add(x);
            }
            if (limits.TryGetValue(depth, out var last)) { o.Add(W("LIMIT")); o.AddRange(last); }
            return o;
        }

        static int FindWord(IList<Token> t, int from, string a, string b)
        {
            int d = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) { if (--d < 0) return -1; }
                else if (d == 0 && (t[i].Is(a) || t[i].Is(b))) return i;
                else if (d == 0 && t[i].Kind == TokenKind.Word && Parser.StatementWords.Contains(t[i].Text)) return -1;
            }
            return -1;
        }

        /// <summary>A column reference (possibly qualified) of a string type next to '+'.</summary>
        bool IsStringColumn(IList<Token> t, int at, int dir)
        {
            if (at < 0 || at >= t.Count || !t[at].IsName) return false;
            if (dir > 0) while (at + 2 < t.Count && t[at + 1].IsSym(".") && t[at + 2].IsName) at += 2;
            if (at + 1 < t.Count && t[at + 1].IsSym("(")) return false;
            if (t[at].Kind == TokenKind.Word && Parser.StatementWords.Contains(t[at].Text)) return false;
            var type = session.ColumnType(t[at].Text);
            return type != null && type.Kind == Kind.String;
        }

        bool IsStringOperand(Token t)
        {
            if (t == null) return false;
            if (t.Kind == TokenKind.String) return true;
            if (t.Kind == TokenKind.Variable && scope != null && scope.TryGet(t.Text, out var v) && v.Type.Kind == Kind.String) return true;
            return false;
        }

        /// <summary>Names: [db].[dbo].[T] → "T" (or the attached database), dbo.T → "T", sys.X → sys_X.</summary>
        List<Token> Name(List<string> parts)
        {
            if (parts.Count < 2) return null;
            string db = null;
            var rest = parts;
            if (parts.Count >= 3 && (parts[1] == "" || parts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase) || IsCatalogSchema(parts[1])))
            { db = parts[0]; rest = parts.Skip(1).ToList(); }
            if (rest[0] == "" || rest[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) rest = rest.Skip(1).ToList();
            else if (IsCatalogSchema(rest[0]) && rest.Count >= 2)
            {
                var view = Catalog.ViewName(rest[0], rest[1]);
                if (view.Equals("sys_databases", StringComparison.OrdinalIgnoreCase) || view.Equals("sys_sysdatabases", StringComparison.OrdinalIgnoreCase))
                { UsesDatabases = true; view = "sys_databases"; }
                rest = new[] { view }.Concat(rest.Skip(2)).ToList();
                // SQL Server allows catalog views of another database, such as
                // otherdb.sys.objects; this stub rejects them except for the database list.
                if (db != null && !view.Equals("sys_databases", StringComparison.OrdinalIgnoreCase) && !db.Equals(session.Database, StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(40515, 15, "Reference to database catalog '" + db + "' is not supported by this server.");
                db = null;
            }
            var o = new List<Token>();
            if (db != null && !db.Equals(session.Database, StringComparison.OrdinalIgnoreCase))
            {
                o.Add(I(session.Attach(db))); o.Add(S("."));
            }
            for (int k = 0; k < rest.Count; k++)
            {
                if (k > 0) o.Add(S("."));
                o.Add(rest[k] == "*" ? S("*") : new Token(TokenKind.Ident, rest[k]));
            }
            if (o.Count == 0) return null;
            return o;
        }

        static bool IsCatalogSchema(string s) => s.Equals("sys", StringComparison.OrdinalIgnoreCase) || s.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase);

        List<Token> SystemVariable(Token x)
        {
            if (!x.Text.StartsWith("@@"))
            {
                if (scope != null && scope.Tables.TryGetValue(x.Text, out var table))
                    return new List<Token> { W("temp"), S("."), new Token(TokenKind.Ident, table) };
                Variables.Add(x.Text);
                return new List<Token> { x };
            }
            Token lit(object v) => v is string s ? new Token(TokenKind.String, s) { Space = x.Space } : new Token(TokenKind.Number, Convert.ToString(v, SqlType.Inv)) { Space = x.Space };
            switch (x.Upper)
            {
                // @@IDENTITY and SCOPE_IDENTITY() both become last_insert_rowid(), so they cannot
                // differ as they do in SQL Server when a trigger inserts, and SQLite gives 0
                // rather than NULL when nothing has been inserted on the connection.
                case "@@IDENTITY": return new List<Token> { W("last_insert_rowid"), S("("), S(")") };
                case "@@ROWCOUNT": return new List<Token> { lit(session.LastRowCount) };
                case "@@TRANCOUNT": return new List<Token> { lit(session.TranCount) };
                case "@@ERROR": return new List<Token> { lit(session.LastError) };
                // @@SPID is the same 51 for every session.
                case "@@SPID": return new List<Token> { lit(51) };
                case "@@VERSION": return new List<Token> { lit("Microsoft SQL Server 2008 R2 (RTM) - 10.50.1600.1 (stand-in on SQLite)") };
                case "@@SERVERNAME": return new List<Token> { lit(Environment.MachineName) };
                // @@LANGUAGE and @@DATEFIRST are fixed and do not follow SET LANGUAGE or SET
                // DATEFIRST as they do in SQL Server.
                case "@@LANGUAGE": return new List<Token> { lit("us_english") };
                case "@@DATEFIRST": return new List<Token> { lit(7) };
                // @@FETCH_STATUS is always -1, whereas SQL Server gives 0 after a successful
                // FETCH.
                case "@@FETCH_STATUS": return new List<Token> { lit(-1) };
                // Every other @@ function, such as @@NESTLEVEL or @@PROCID, raises error 137 here,
                // though SQL Server defines them.
                default: throw new SqlError(137, 15, "Must declare the scalar variable \"" + x.Text + "\".");
            }
        }

        List<Token> Function(string name, List<Token> args, int depth)
        {
            var o = new List<Token>();
            switch (name)
            {
                case "CAST": case "TRY_CAST": case "CONVERT": case "TRY_CONVERT":
                    {
                        List<Token> expr, typeToks;
                        if (name.EndsWith("CAST"))
                        {
                            int asAt = -1, d = 0;
                            for (int k = 0; k < args.Count; k++)
                            {
                                if (args[k].IsSym("(")) d++; else if (args[k].IsSym(")")) d--;
                                else if (d == 0 && args[k].Is("AS")) asAt = k;
                            }
                            expr = args.Take(asAt).ToList(); typeToks = args.Skip(asAt + 1).ToList();
                        }
                        else
                        {
                            var parts = SplitCommas(args);
                            // A style argument of CONVERT, the third part, is ignored, so
                            // CONVERT(varchar, d, 112) does not format the value as SQL Server
                            // would.
                            typeToks = parts[0]; expr = parts[1];
                        }
                        int ti = 0;
                        var type = ParseTypeTokens(typeToks, ref ti);
                        var inner = Rewrite(expr);
                        if (type.Name == "date") { o.Add(W("date")); o.Add(S("(")); o.AddRange(inner); o.Add(S(")")); return o; }
                        string target;
                        // Only the SQLite storage class is kept and lengths and scales are
                        // dropped, so CAST('abcdef' AS varchar(3)) stays 'abcdef'; a failed
                        // conversion such as CAST('abc' AS int) gives 0 from SQLite instead of an
                        // error, and TRY_CAST and TRY_CONVERT likewise give 0 rather than NULL.
                        switch (type.Kind)
                        {
                            case Kind.Int: case Kind.Bit: target = "INTEGER"; break;
                            case Kind.Float: case Kind.Decimal: case Kind.Money: target = "REAL"; break;
                            case Kind.Binary: target = "BLOB"; break;
                            default: target = "TEXT"; break;
                        }
                        o.Add(W("CAST")); o.Add(S("(")); o.AddRange(inner); o.Add(W("AS")); o.Add(W(target)); o.Add(S(")"));
                        return o;
                    }
                case "SUBSTRING": return Call("substr", args);
                case "LEFT": return Call("TSQL_LEFT", args);
                case "RIGHT": return Call("TSQL_RIGHT", args);
                case "COUNT_BIG": return Call("count", args);
                case "SCOPE_IDENTITY": return new List<Token> { W("last_insert_rowid"), S("("), S(")") };
                // ISNULL maps to ifnull, which returns the replacement unchanged; SQL Server
                // converts it to the first argument's type, so ISNULL of a NULL varchar(3) with
                // 'abcdef' gives 'abc' there.
                case "ISNULL": return Call("ifnull", args);
                case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "SYSUTCDATETIME": return null;
                case "DB_NAME":
                    if (args.Count == 0) return new List<Token> { new Token(TokenKind.String, session.Database) };
                    return null;
                case "DB_ID":
                    {
                        string db = args.Count == 0 ? session.Database : (args.Count == 1 && args[0].Kind == TokenKind.String ? args[0].Text : null);
                        if (db == null) return null;
                        var id = session.Server.Databases.List().Where(p => p.Key.Equals(db, StringComparison.OrdinalIgnoreCase)).Select(p => (int?)p.Value).FirstOrDefault();
                        return new List<Token> { id == null ? W("NULL") : new Token(TokenKind.Number, id.Value.ToString()) };
                    }
                // SCHEMA_NAME ignores its argument and always returns 'dbo'.
                case "SCHEMA_NAME": return new List<Token> { new Token(TokenKind.String, "dbo") };
                case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "CURRENT_USER": case "SYSTEM_USER":
                    // All of these return the login name, while in SQL Server USER_NAME and
                    // CURRENT_USER give the database user, such as dbo, and SUSER_SNAME and
                    // SYSTEM_USER give the login.
                    return new List<Token> { new Token(TokenKind.String, session.Server.Login) };
                case "OBJECT_ID":
                    {
                        // Only the first argument is used; the object type that SQL Server's
                        // OBJECT_ID accepts as a second argument is ignored.
                        var first = SplitCommas(args)[0];
                        o.Add(S("(")); o.Add(W("SELECT")); o.Add(W("object_id")); o.Add(W("FROM")); o.Add(W("sys_objects")); o.Add(W("WHERE")); o.Add(W("name"));
                        o.Add(S("=")); o.Add(W("SQLSRV_OBJNAME")); o.Add(S("(")); o.AddRange(Rewrite(first)); o.Add(S(")")); o.Add(S(")"));
                        return o;
                    }
                case "IDENT_CURRENT":
                    o.Add(S("(")); o.Add(W("SELECT")); o.Add(W("seq")); o.Add(W("FROM")); o.Add(W("sqlite_sequence")); o.Add(W("WHERE")); o.Add(W("name"));
                    o.Add(S("=")); o.Add(W("SQLSRV_OBJNAME")); o.Add(S("(")); o.AddRange(Rewrite(args)); o.Add(S(")")); o.Add(S(")"));
                    return o;
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    if (args.Count > 0 && args[0].Kind == TokenKind.Word)
                    {
                        var a = new List<Token>(args);
                        a[0] = new Token(TokenKind.String, args[0].Text);
                        return Call(name, a);
                    }
                    return null;
                default: return null;
            }
        }

        // ------------------------------------------------------------ result types of expressions

        static readonly HashSet<string> ItemEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "INTO", "OPTION", "FOR" };

        /// <summary>
        /// Works out the SQL Server type of select-list items SQLite gives no declared type for
        /// (CAST, CASE, aggregates, variables), by alias and, for the outer select, by position.
        /// </summary>
        public void AnalyzeSelect(IList<Token> t)
        {
            var starts = new Dictionary<int, int>();   // depth -> start index of the current item, -1 outside a select list
            var index = new Dictionary<int, int>();
            int depth = 0, outerSelects = 0;
            bool outer = false;
            for (int i = 0; i <= t.Count; i++)
            {
                var x = i < t.Count ? t[i] : null;
                bool closes = x == null || x.IsSym(")") || x.IsSym(",") || x.Kind == TokenKind.Word && ItemEnd.Contains(x.Text);
                if (closes && starts.TryGetValue(depth, out int st) && st >= 0)
                {
                    Item(t, st, i, depth == 0 && outer ? index[depth] : -1);
                    index[depth] = index.TryGetValue(depth, out var n) ? n + 1 : 1;
                    starts[depth] = x != null && x.IsSym(",") ? i + 1 : -1;
                    if (depth == 0 && x != null && !x.IsSym(",")) outer = false;
                }
                if (x == null) break;
                if (x.IsSym("(")) { depth++; starts.Remove(depth); continue; }
                if (x.IsSym(")")) { starts.Remove(depth); depth--; continue; }
                if (x.Is("SELECT"))
                {
                    int k = i + 1;
                    if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
                    if (k < t.Count && t[k].Is("TOP"))
                    {
                        k++;
                        if (k < t.Count && t[k].IsSym("(")) k = Match(t, k);
                        k++;
                        if (k < t.Count && t[k].Is("PERCENT")) k++;
                        if (k + 1 < t.Count && t[k].Is("WITH") && t[k + 1].Is("TIES")) k += 2;
                    }
                    starts[depth] = k; index[depth] = 0;
                    if (depth == 0) outer = outerSelects++ == 0;
                    i = k - 1;
                }
            }
        }

        void Item(IList<Token> t, int from, int to, int position)
        {
            if (to <= from) return;
            var item = t.Skip(from).Take(to - from).ToList();
            string alias = null;
            int n = item.Count;
            if (n >= 3 && item[n - 2].Is("AS")) { alias = item[n - 1].Text; item = item.Take(n - 2).ToList(); }
            else if (n >= 2 && (item[n - 1].Kind == TokenKind.Ident || item[n - 1].Kind == TokenKind.Word && !item[n - 1].Is("END") && !item[n - 1].Is("NULL"))
                     && !item[n - 2].IsSym(".") && !item[n - 2].IsSym("=") && (item[n - 2].IsSym(")") || item[n - 2].IsName || item[n - 2].Kind == TokenKind.Number || item[n - 2].Kind == TokenKind.String || item[n - 2].Kind == TokenKind.Variable))
            { alias = item[n - 1].Text; item = item.Take(n - 1).ToList(); }
            else if (n >= 3 && item[1].IsSym("=") && item[0].IsName) { alias = item[0].Text; item = item.Skip(2).ToList(); }
            var type = TypeOf(item);
            if (type == null) return;
            if (alias != null) Hints[alias] = type;
            if (position >= 0) PositionHints[position] = type;
        }

        SqlType TypeOf(List<Token> e)
        {
            if (e.Count == 0) return null;
            var first = e[0];
            if (e.Count == 1)
            {
                if (first.Kind == TokenKind.Variable)
                {
                    if (first.Upper == "@@IDENTITY") return new SqlType { Kind = Kind.Decimal, Name = "numeric", Precision = 38, Scale = 0 };
                    if (!first.Text.StartsWith("@@") && scope != null && scope.TryGet(first.Text, out var v)) return v.Type;
                    return null;
                }
                if (first.IsName) return session.ColumnType(first.Text);
                return null;
            }
            if (e.Count == 3 && e[0].IsName && e[1].IsSym(".") && e[2].IsName) return session.ColumnType(e[2].Text);
            if (first.IsSym("(") && Match(e, 0) == e.Count - 1) return TypeOf(e.Skip(1).Take(e.Count - 2).ToList());
            if (e.Count >= 6 && e[e.Count - 5].IsSym(".") && e[e.Count - 4].Is("exist") && e[e.Count - 3].IsSym("(") && e[e.Count - 1].IsSym(")")) return SqlType.Of(Kind.Bit, 1, "bit");
            if (first.Kind == TokenKind.Word && e.Count > 2 && e[1].IsSym("(") && Match(e, 1) == e.Count - 1)
            {
                var args = e.Skip(2).Take(e.Count - 3).ToList();
                switch (first.Upper)
                {
                    case "CAST": case "TRY_CAST":
                        {
                            int asAt = -1, d = 0;
                            for (int k = 0; k < args.Count; k++)
                            {
                                if (args[k].IsSym("(")) d++; else if (args[k].IsSym(")")) d--;
                                else if (d == 0 && args[k].Is("AS")) asAt = k;
                            }
                            if (asAt < 0) return null;
                            int ti = asAt + 1;
                            try { return ParseTypeTokens(args, ref ti); } catch (SqlError) { return null; }
                        }
                    case "CONVERT": case "TRY_CONVERT":
                        {
                            int ti = 0;
                            try { return ParseTypeTokens(args, ref ti); } catch (SqlError) { return null; }
                        }
                    case "MAX": case "MIN": case "SUM": case "ISNULL": case "COALESCE":
                        {
                            var a = SplitCommas(args)[0];
                            if (a.Count > 0 && a[0].Is("DISTINCT")) a = a.Skip(1).ToList();
                            return TypeOf(a);
                        }
                    case "AVG":
                        {
                            var a = TypeOf(SplitCommas(args)[0]);
                            return a != null && (a.Kind == Kind.Decimal || a.Kind == Kind.Money || a.Kind == Kind.Float) ? a : null;
                        }
                    case "COUNT": return SqlType.Int;
                    case "COUNT_BIG": return SqlType.Of(Kind.Int, 8, "bigint");
                    case "SCOPE_IDENTITY": return new SqlType { Kind = Kind.Decimal, Name = "numeric", Precision = 38, Scale = 0 };
                    case "NEWID": return SqlType.Of(Kind.Guid, 16, "uniqueidentifier");
                    case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "DATEADD": return SqlType.Of(Kind.DateTime, 8, "datetime");
                    default: return null;
                }
            }
            if (first.Is("CASE"))
            {
                // The branches' types: all alike gives the type.
                SqlType found = null;
                for (int k = 0; k < e.Count; k++)
                {
                    if (!(e[k].Is("THEN") || e[k].Is("ELSE"))) continue;
                    int j = k + 1, d = 0;
                    for (; j < e.Count; j++)
                    {
                        if (e[j].IsSym("(")) d++; else if (e[j].IsSym(")")) d--;
                        else if (d == 0 && (e[j].Is("WHEN") || e[j].Is("ELSE") || e[j].Is("END"))) break;
                    }
                    var branch = e.Skip(k + 1).Take(j - k - 1).ToList();
                    if (branch.Count == 1 && branch[0].Is("NULL")) continue;
                    var bt = TypeOf(branch);
                    if (bt == null) return null;
                    if (found != null && found.ToString() != bt.ToString()) return null;
                    found = bt;
                }
                return found;
            }
            return null;
        }

        List<Token> Call(string fn, List<Token> args)
        {
            var o = new List<Token> { W(fn), S("(") };
            o.AddRange(Rewrite(args));
            o.Add(S(")"));
            return o;
        }
    }
}
