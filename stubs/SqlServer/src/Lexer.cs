// Stands in for Microsoft SQL Server: the T-SQL tokenizer of the SQL Server stand-in.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Tokenizing follows T-SQL with QUOTED_IDENTIFIER fixed ON, so double quotes always delimit an
    /// identifier and never a string.
    /// </summary>
    enum Tk { Ident, Quoted, Var, Str, Num, Op, LParen, RParen, Comma, Dot, Semi, End }

    sealed class Token
    {
        public Tk Kind;
        public string Text;   // identifier / variable name without quotes, string value, operator
        public int Pos;
        public int Line;
        public bool Unicode;  // N'...'
        public Token(Tk kind, string text, int pos, int line) { Kind = kind; Text = text; Pos = pos; Line = line; }
        public bool Is(string word) => (Kind == Tk.Ident) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == Tk.Op && Text == op;
        public override string ToString() => Kind == Tk.Str ? "'" + Text + "'" : Kind == Tk.Var ? "@" + Text : Text;
    }

    static class Lexer
    {
        public static List<Token> Lex(string s)
        {
            var list = new List<Token>();
            int i = 0, line = 1, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (c == '\n') { line++; i++; continue; }
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else { if (s[i] == '\n') line++; i++; }
                    }
                    // A block comment left open just runs to the end of the script, with no error
                    // like SQL Server's missing end comment mark.
                    continue;
                }
                int start = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'')
                {
                    i++;
                    list.Add(new Token(Tk.Str, ReadQuoted(s, ref i, '\'', '\'', ref line), start, line) { Unicode = true }); continue;
                }
                if (c == '\'') { list.Add(new Token(Tk.Str, ReadQuoted(s, ref i, '\'', '\'', ref line), start, line)); continue; }
                if (c == '[') { list.Add(new Token(Tk.Quoted, ReadQuoted(s, ref i, '[', ']', ref line), start, line)); continue; }
                if (c == '"') { list.Add(new Token(Tk.Quoted, ReadQuoted(s, ref i, '"', '"', ref line), start, line)); continue; }
                if (c == '@')
                {
                    i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && IsIdentChar(s[i])) i++;
                    list.Add(new Token(Tk.Var, s.Substring(start + 1, i - start - 1), start, line));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && Uri.IsHexDigit(s[i])) i++;
                        list.Add(new Token(Tk.Num, s.Substring(start, i - start), start, line));
                        continue;
                    }
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Token(Tk.Num, s.Substring(start, i - start), start, line));
                    continue;
                }
                if (IsIdentStart(c))
                {
                    while (i < n && IsIdentChar(s[i])) i++;
                    list.Add(new Token(Tk.Ident, s.Substring(start, i - start), start, line));
                    continue;
                }
                i++;
                switch (c)
                {
                    case '(': list.Add(new Token(Tk.LParen, "(", start, line)); break;
                    case ')': list.Add(new Token(Tk.RParen, ")", start, line)); break;
                    case ',': list.Add(new Token(Tk.Comma, ",", start, line)); break;
                    case '.': list.Add(new Token(Tk.Dot, ".", start, line)); break;
                    case ';': list.Add(new Token(Tk.Semi, ";", start, line)); break;
                    default:
                        string op = c.ToString();
                        if (i < n)
                        {
                            string two = op + s[i];
                            // Of the compound assignments only +=, -=, *= and /= join into one
                            // token, while %=, &=, |= and ^=, which T-SQL also has, come out as
                            // two operators.
                            if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" ||
                                two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||")
                            { op = two; i++; }
                        }
                        list.Add(new Token(Tk.Op, op, start, line));
                        break;
                }
            }
            list.Add(new Token(Tk.End, "", n, line));
            return list;
        }

        static bool IsIdentStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool IsIdentChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

        static string ReadQuoted(string s, ref int i, char open, char close, ref int line)
        {
            var sb = new StringBuilder();
            i++;
            while (i < s.Length)
            {
                char c = s[i];
                if (c == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++;
                    return sb.ToString();
                }
                if (c == '\n') line++;
                sb.Append(c);
                i++;
            }
            throw new SqlError(105, 1, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
        }

        /// <summary>Splits a script into batches at lines holding only GO.</summary>
        public static List<string> SplitBatches(string script)
        {
            var batches = new List<string>();
            var sb = new StringBuilder();
            foreach (var raw in script.Replace("\r\n", "\n").Split('\n'))
            {
                var t = raw.Trim();
                // A count after GO only ends the batch, where SQL Server's client tools run the
                // batch that many times.
                if (t.Equals("GO", StringComparison.OrdinalIgnoreCase) || t.StartsWith("GO ", StringComparison.OrdinalIgnoreCase) ||
                    t.StartsWith("GO--", StringComparison.OrdinalIgnoreCase))
                {
                    if (sb.ToString().Trim().Length > 0) batches.Add(sb.ToString());
                    sb.Clear();
                }
                else sb.Append(raw).Append('\n');
            }
            if (sb.ToString().Trim().Length > 0) batches.Add(sb.ToString());
            return batches;
        }
    }

    /// <summary>An error as SQL Server reports it: number, state, class (severity) and message.</summary>
    sealed class SqlError : Exception
    {
        public int Number; public byte State; public byte Class; public string Proc = ""; public int LineNo = 1;
        public bool BatchAbort = true;
        public SqlError(int number, byte state, byte cls, string message) : base(message) { Number = number; State = state; Class = cls; }
    }
}
