// Stand-in for Microsoft SQL Server: splits a T-SQL batch into statements and control-of-flow blocks.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServer
{
    abstract class Stmt { public int Line; }
    sealed class SqlStmt : Stmt { public List<Token> Tokens; public string Verb => Tokens[0].Upper; }
    sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    sealed class IfStmt : Stmt { public List<Token> Condition; public Stmt Then, Else; }
    sealed class WhileStmt : Stmt { public List<Token> Condition; public Stmt Body; }
    sealed class TryStmt : Stmt { public BlockStmt Try, Catch; }

    sealed class Parser
    {
        public static readonly HashSet<string> StatementWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "MERGE", "CREATE", "ALTER", "DROP", "TRUNCATE", "DECLARE", "SET", "IF", "WHILE",
            "BEGIN", "COMMIT", "ROLLBACK", "SAVE", "USE", "EXEC", "EXECUTE", "PRINT", "RETURN", "RAISERROR", "THROW", "BREAK",
            "CONTINUE", "GRANT", "DENY", "REVOKE", "GOTO", "WAITFOR", "OPEN", "CLOSE", "FETCH", "DEALLOCATE",
        };

        readonly List<Token> t;
        int i;

        Parser(List<Token> tokens) { t = tokens; }

        public static List<Stmt> Parse(string sql)
        {
            var p = new Parser(Lexer.Tokenize(sql));
            var list = new List<Stmt>();
            while (true)
            {
                p.SkipSeparators();
                if (p.i >= p.t.Count) break;
                list.Add(p.Statement());
            }
            return list;
        }

        public static List<Stmt> Parse(List<Token> tokens)
        {
            var p = new Parser(tokens);
            var list = new List<Stmt>();
            while (true)
            {
                p.SkipSeparators();
                if (p.i >= p.t.Count) break;
                list.Add(p.Statement());
            }
            return list;
        }

        Token At(int k) => k < t.Count ? t[k] : null;

        /// <summary>
        /// GO is a batch separator of client tools such as sqlcmd and Management Studio, not T-SQL,
        /// and SQL Server itself reports a syntax error for it; this stub instead ends statements
        /// at a GO that stands alone on its line, optionally followed by a number.
        /// </summary>
        bool IsGo(int k) => k < t.Count && t[k].Is("GO") && (k == 0 || t[k - 1].Line < t[k].Line) && (k + 1 >= t.Count || t[k + 1].Line > t[k].Line || t[k + 1].Kind == TokenKind.Number && (k + 2 >= t.Count || t[k + 2].Line > t[k].Line));

        void SkipSeparators()
        {
            while (i < t.Count)
            {
                if (t[i].IsSym(";")) { i++; continue; }
                // The count after GO is skipped, so the statements before it run once, whereas
                // sqlcmd repeats the batch that many times.
                if (IsGo(i)) { i++; if (i < t.Count && t[i].Kind == TokenKind.Number && t[i].Line == t[i - 1].Line) i++; continue; }
                break;
            }
        }

        Stmt Statement()
        {
            SkipSeparators();
            var first = t[i];
            int line = first.Line;
            Stmt s;
            if (first.Is("BEGIN") && At(i + 1) != null && (At(i + 1).Is("TRAN") || At(i + 1).Is("TRANSACTION") || At(i + 1).Is("DISTRIBUTED")))
                s = Simple();
            else if (first.Is("BEGIN") && At(i + 1) != null && At(i + 1).Is("TRY"))
            {
                i += 2;
                var tr = new TryStmt { Try = Block("TRY") };
                // A TRY block with no BEGIN CATCH after it is accepted here; SQL Server requires
                // the CATCH block to follow END TRY directly.
                if (At(i) != null && At(i).Is("BEGIN") && At(i + 1) != null && At(i + 1).Is("CATCH")) { i += 2; tr.Catch = Block("CATCH"); }
                s = tr;
            }
            else if (first.Is("BEGIN"))
            {
                i++;
                s = Block(null);
            }
            else if (first.Is("IF"))
            {
                i++;
                var st = new IfStmt { Condition = Condition() };
                st.Then = Statement();
                SkipSemicolons();
                if (At(i) != null && At(i).Is("ELSE")) { i++; st.Else = Statement(); }
                s = st;
            }
            else if (first.Is("WHILE"))
            {
                i++;
                s = new WhileStmt { Condition = Condition(), Body = Statement() };
            }
            else if ((first.Is("CREATE") || first.Is("ALTER")) && IsModule(i + 1))
            {
                // A procedure, view, function or trigger takes the rest of the batch.
                int start = i;
                while (i < t.Count && !IsGo(i)) i++;
                // Nothing checks that the module definition opens the batch, while SQL Server
                // raises error 111 when CREATE PROCEDURE, VIEW, FUNCTION or TRIGGER follows other
                // statements in the same batch.
                s = new SqlStmt { Tokens = t.GetRange(start, i - start) };
            }
            else s = Simple();
            s.Line = line;
            return s;
        }

        bool IsModule(int k)
        {
            if (At(k) != null && At(k).Is("OR") && At(k + 1) != null && At(k + 1).Is("ALTER")) k += 2;
            var w = At(k);
            return w != null && (w.Is("PROCEDURE") || w.Is("PROC") || w.Is("VIEW") || w.Is("FUNCTION") || w.Is("TRIGGER"));
        }

        void SkipSemicolons() { while (i < t.Count && t[i].IsSym(";")) i++; }

        BlockStmt Block(string kind)
        {
            var b = new BlockStmt();
            while (true)
            {
                SkipSeparators();
                if (i >= t.Count) throw new SqlError(102, 15, "Incorrect syntax near the end of the batch: END expected.");
                if (t[i].Is("END"))
                {
                    i++;
                    // A bare END also closes a TRY or CATCH block, where SQL Server requires END
                    // TRY and END CATCH.
                    if (kind != null && At(i) != null && At(i).Is(kind)) i++;
                    return b;
                }
                b.Body.Add(Statement());
            }
        }

        List<Token> Condition()
        {
            int start = i, d = 0, cases = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (x.IsSym("(")) d++;
                else if (x.IsSym(")")) d--;
                else if (d == 0 && x.Is("CASE")) cases++;
                else if (d == 0 && x.Is("END") && cases > 0) cases--;
                else if (d == 0 && cases == 0 && i > start && x.Kind == TokenKind.Word && StatementWords.Contains(x.Text)) break;
                i++;
            }
            return t.GetRange(start, i - start);
        }

        /// <summary>One statement without control of flow: up to ';', GO, END/ELSE of the enclosing block, or the next statement's first word.</summary>
        Stmt Simple()
        {
            int start = i;
            string verb = t[i].Upper;
            bool sawSet = false, sawSource = false, sawMain = false;
            int d = 0, cases = 0;
            i++;
            if (verb == "BEGIN" || verb == "COMMIT" || verb == "ROLLBACK" || verb == "SAVE")
            {
                // BEGIN TRAN [name], COMMIT [TRAN] [name]
                if (At(i) != null && (At(i).Is("TRAN") || At(i).Is("TRANSACTION") || At(i).Is("WORK") || At(i).Is("DISTRIBUTED"))) i++;
                if (At(i) != null && (At(i).Is("TRAN") || At(i).Is("TRANSACTION"))) i++;
                if (At(i) != null && (At(i).Kind == TokenKind.Ident || At(i).Kind == TokenKind.Variable || At(i).Kind == TokenKind.Word && !StatementWords.Contains(At(i).Text) && !At(i).Is("END") && !At(i).Is("ELSE") && !IsGo(i))) i++;
                return new SqlStmt { Tokens = t.GetRange(start, i - start) };
            }
            for (; i < t.Count; i++)
            {
                var x = t[i];
                if (x.IsSym("(")) { d++; continue; }
                if (x.IsSym(")")) { d--; continue; }
                if (d > 0) continue;
                if (x.IsSym(";") || IsGo(i)) break;
                if (x.Kind != TokenKind.Word) continue;
                if (x.Is("CASE")) { cases++; continue; }
                if (x.Is("END")) { if (cases > 0) { cases--; continue; } break; }
                if (x.Is("ELSE") && cases == 0) break;
                if (x.Is("VALUES")) sawSource = true;
                if (!StatementWords.Contains(x.Text)) continue;
                var prev = t[i - 1];
                string w = x.Upper;
                bool cont = false;
                switch (w)
                {
                    case "SELECT":
                        if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("FOR")) cont = true;
                        else if (verb == "INSERT" && !sawSource) { sawSource = true; cont = true; }
                        else if (verb == "WITH" && !sawMain) { sawMain = true; cont = true; }
                        break;
                    case "INSERT": case "UPDATE": case "DELETE": case "MERGE":
                        if (prev.Is("ON") || prev.Is("FOR") || prev.Is(",")) cont = true;
                        else if (verb == "WITH" && !sawMain) { sawMain = true; cont = true; }
                        break;
                    case "SET":
                        if (verb == "UPDATE" && !sawSet) { sawSet = true; cont = true; }
                        else if (verb == "WITH" && sawMain && !sawSet) { sawSet = true; cont = true; }
                        else if (prev.Is("DELETE") || prev.Is("UPDATE") || verb == "ALTER") cont = true;
                        break;
                    case "EXEC": case "EXECUTE":
                        if (verb == "INSERT" && !sawSource) { sawSource = true; cont = true; }
                        break;
                    case "DROP": case "IF":
                        if (verb == "ALTER" || verb == "DROP" || verb == "CREATE") cont = true;
                        break;
                    case "CLOSE": case "OPEN": case "FETCH":
                        cont = verb != "DECLARE" ? false : true;
                        break;
                }
                if (!cont) break;
            }
            var s = new SqlStmt { Tokens = t.GetRange(start, i - start) };
            if (i < t.Count && t[i].IsSym(";")) i++;
            return s;
        }
    }
}
