// Stand-in for Microsoft SQL Server: splits T-SQL text into tokens.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
    public enum TokenKind { Word, Ident, String, Number, Variable, Symbol, Binary }

    public sealed class Token
    {
        public TokenKind Kind;
        public string Text;      // Word/Symbol/Number/Variable: as written; Ident: unquoted name; String: value
        public bool Unicode;     // N'..'
        public bool Space;       // whitespace or a comment came before it
        public int Line;

        public Token(TokenKind kind, string text) { Kind = kind; Text = text; }

        public bool Is(string word) => Kind == TokenKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsSym(string s) => Kind == TokenKind.Symbol && Text == s;
        public bool IsName => Kind == TokenKind.Word || Kind == TokenKind.Ident;
        public string Upper => Text.ToUpperInvariant();

        public override string ToString() => Render();

        public string Render()
        {
            switch (Kind)
            {
                case TokenKind.Ident: return "\"" + Text.Replace("\"", "\"\"") + "\"";
                case TokenKind.String: return "'" + Text.Replace("'", "''") + "'";
                default: return Text;
            }
        }
    }

    public static class Lexer
    {
        public static List<Token> Tokenize(string sql)
        {
            var list = new List<Token>();
            int i = 0, n = sql.Length, line = 1;
            bool space = false;
            while (i < n)
            {
                char c = sql[i];
                if (c == '\n') { line++; space = true; i++; continue; }
                if (char.IsWhiteSpace(c)) { space = true; i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    space = true; continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (sql[i] == '\n') line++;
                        if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                        else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (i < n && depth > 0);
                    space = true; continue;
                }
                Token t;
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
                {
                    i++;
                    t = new Token(TokenKind.String, ReadQuoted(sql, ref i, '\'', '\'', ref line)) { Unicode = true };
                }
                else if (c == '\'')
                    t = new Token(TokenKind.String, ReadQuoted(sql, ref i, '\'', '\'', ref line));
                else if (c == '[')
                    t = new Token(TokenKind.Ident, ReadQuoted(sql, ref i, '[', ']', ref line));
                else if (c == '"')
                    t = new Token(TokenKind.Ident, ReadQuoted(sql, ref i, '"', '"', ref line));
                else if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    int s = i; i += 2;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    t = new Token(TokenKind.Binary, sql.Substring(s + 2, i - s - 2));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '-' || sql[i + 1] == '+') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    t = new Token(TokenKind.Number, sql.Substring(s, i - s));
                }
                else if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    int s = i; i++;
                    if (c == '@' && i < n && sql[i] == '@') i++;
                    if (c == '#' && i < n && sql[i] == '#') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '@' || sql[i] == '#')) i++;
                    var text = sql.Substring(s, i - s);
                    t = new Token(c == '@' ? TokenKind.Variable : (c == '#' ? TokenKind.Ident : TokenKind.Word), text);
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    // Of the compound assignment operators only +=, -=, *= and /= are read as one
                    // symbol; SQL Server also accepts %=, &=, ^= and |=, which this stub splits
                    // into two symbols.
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||")
                    { t = new Token(TokenKind.Symbol, two); i += 2; }
                    else { t = new Token(TokenKind.Symbol, c.ToString()); i++; }
                }
                t.Space = space; t.Line = line;
                space = false;
                list.Add(t);
            }
            return list;
        }

        static string ReadQuoted(string sql, ref int i, char open, char close, ref int line)
        {
            var sb = new StringBuilder();
            i++; // opening
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++;
                    return sb.ToString();
                }
                if (c == '\n') line++;
                sb.Append(c); i++;
            }
            throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
        }

        public static string Join(IEnumerable<Token> tokens)
        {
            var sb = new StringBuilder();
            foreach (var t in tokens)
            {
                if (sb.Length > 0 && (t.Space || NeedsSpace(sb[sb.Length - 1], t))) sb.Append(' ');
                sb.Append(t.Render());
            }
            return sb.ToString();
        }

        /// <summary>Tokens back as T-SQL text, line breaks kept.</summary>
        public static string JoinRaw(IEnumerable<Token> tokens)
        {
            var sb = new StringBuilder();
            int line = -1;
            foreach (var t in tokens)
            {
                if (line >= 0 && t.Line > line) sb.Append('\n');
                else if (sb.Length > 0 && (t.Space || NeedsSpace(sb[sb.Length - 1], t))) sb.Append(' ');
                line = t.Line;
                switch (t.Kind)
                {
                    case TokenKind.Ident: sb.Append(t.Text.StartsWith("#") ? t.Text : "[" + t.Text.Replace("]", "]]") + "]"); break;
                    case TokenKind.String: sb.Append((t.Unicode ? "N'" : "'") + t.Text.Replace("'", "''") + "'"); break;
                    case TokenKind.Binary: sb.Append("0x" + t.Text); break;
                    default: sb.Append(t.Text); break;
                }
            }
            return sb.ToString();
        }

        static bool NeedsSpace(char last, Token t)
        {
            var r = t.Render();
            return (char.IsLetterOrDigit(last) || last == '_' || last == '"' || last == '\'') && r.Length > 0 && (char.IsLetterOrDigit(r[0]) || r[0] == '_' || r[0] == '@' || r[0] == '"' || r[0] == '\'');
        }
    }

    /// <summary>A SQL Server error raised while running a batch.</summary>
    public sealed class SqlError : Exception
    {
        public int Number; public byte Class; public byte State = 1;
        public SqlError(int number, byte cls, string message) : base(message) { Number = number; Class = cls; }
    }
}
