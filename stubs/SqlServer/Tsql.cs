// Stand-in for SQL Server used to run IxreZa here: tokenizer and T-SQL -> SQLite rewriting.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Lexes T-SQL into tokens, nests parentheses and CASE ... END into tree tokens with Tree,
    /// rewrites one statement tree into SQLite syntax with Translate, and renders it back to text.
    /// Only the T-SQL covered by its rewrites is accepted, and other forms raise SqlError where SQL
    /// Server would run them.
    /// </summary>
    enum K { Word, Quoted, Str, Num, Var, Op, Group, Case }

    /// <summary>One token. Group holds the tokens inside parentheses, Case those between CASE and END.</summary>
    sealed class Tok
    {
        public K Kind;
        public string Text;
        public List<Tok> Kids;
        public Tok(K kind, string text, List<Tok> kids = null) { Kind = kind; Text = text; Kids = kids; }
        public bool Is(string word) => (Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase));
        public bool IsOp(string op) => Kind == K.Op && Text == op;
        public override string ToString() => Tsql.Render(new List<Tok> { this });
    }

    sealed class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    static class Tsql
    {
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER",
            "CROSS", "FULL", "ORDER", "GROUP", "BY", "HAVING", "UNION", "ALL", "DISTINCT", "TOP", "WHEN", "THEN",
            "ELSE", "END", "CASE", "IS", "LIKE", "IN", "BETWEEN", "EXISTS", "ASC", "DESC", "SET", "VALUES", "INTO",
            "INSERT", "UPDATE", "DELETE", "LIMIT", "ESCAPE", "COLLATE", "WITH", "EXCEPT", "INTERSECT", "DECLARE",
            "IF", "BEGIN", "RETURN", "PERCENT", "TIES" };

        // ---------- tokenizer ----------

        /// <summary>Splits T-SQL text into tokens; comments are dropped, N'..' becomes a plain string.</summary>
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && At(s, i + 1) == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    continue;
                }
                if ((c == 'N' || c == 'n') && At(s, i + 1) == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                        if (s[i] == close)
                        {
                            if (At(s, i + 1) == close) { sb.Append(close); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(c == '\'' ? K.Str : K.Quoted, sb.ToString()));
                    continue;
                }
                int st = i;
                if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
                {
                    if (c == '0' && (At(s, i + 1) == 'x' || At(s, i + 1) == 'X'))
                    {
                        i += 2;
                        while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                    }
                    else
                    {
                        while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                        if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(At(s, i + 1))
                            || ((At(s, i + 1) == '+' || At(s, i + 1) == '-') && char.IsDigit(At(s, i + 2))))) { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                    }
                    r.Add(new Tok(K.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    string w = s.Substring(st, i - st);
                    r.Add(new Tok(c == '@' ? K.Var : K.Word, w));
                    continue;
                }
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "||" || two == "!<" || two == "!>")
                {
                    r.Add(new Tok(K.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                    i += 2;
                    continue;
                }
                r.Add(new Tok(K.Op, c.ToString()));
                i++;
            }
            return r;
        }

        static char At(string s, int i) => i < s.Length ? s[i] : '\0';

        /// <summary>Nests parentheses into Group tokens and CASE ... END into Case tokens.</summary>
        public static List<Tok> Tree(List<Tok> flat)
        {
            int i = 0;
            var r = Tree(flat, ref i, null);
            if (i < flat.Count) throw new SqlError(102, "Incorrect syntax near ')'.");
            return r;
        }

        static List<Tok> Tree(List<Tok> flat, ref int i, string until)
        {
            var r = new List<Tok>();
            while (i < flat.Count)
            {
                Tok t = flat[i];
                if (until == ")" && t.IsOp(")")) { i++; return r; }
                if (until == "END" && t.Is("END")) { i++; return r; }
                if (t.IsOp(")")) return r;
                i++;
                if (t.IsOp("(")) r.Add(new Tok(K.Group, null, Tree(flat, ref i, ")")));
                else if (t.Is("CASE")) r.Add(new Tok(K.Case, null, Tree(flat, ref i, "END")));
                else r.Add(t);
            }
            if (until != null) throw new SqlError(102, "Incorrect syntax near the end of the batch: missing " + (until == ")" ? "')'" : "END") + ".");
            return r;
        }

        // ---------- rendering ----------

        public static string Render(List<Tok> toks)
        {
            var sb = new StringBuilder();
            Render(toks, sb);
            return sb.ToString();
        }

        static void Render(List<Tok> toks, StringBuilder sb)
        {
            Tok prev = null;
            foreach (Tok t in toks)
            {
                bool glue = prev != null && (prev.IsOp(".") || t.IsOp(".") || (t.Kind == K.Group && prev.Kind == K.Word && !Keywords.Contains(prev.Text)));
                if (prev != null && !glue) sb.Append(' ');
                switch (t.Kind)
                {
                    case K.Str: sb.Append('\'').Append(t.Text.Replace("'", "''")).Append('\''); break;
                    case K.Quoted: sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"'); break;
                    case K.Var: sb.Append(t.Text.ToLowerInvariant()); break;
                    case K.Group: sb.Append('('); Render(t.Kids, sb); sb.Append(')'); break;
                    case K.Case: sb.Append("CASE "); Render(t.Kids, sb); sb.Append(" END"); break;
                    default: sb.Append(t.Text); break;
                }
                prev = t;
            }
        }

        // ---------- rewriting ----------

        /// <summary>Turns one T-SQL statement (already a tree) into SQLite SQL text.</summary>
        public static string Translate(List<Tok> stmt)
        {
            var s = Rewrite(stmt.Select(Copy).ToList());
            if (s.Count > 0 && s[0].Is("UPDATE")) s = UpdateFrom(s);
            else if (s.Count > 0 && s[0].Is("DELETE")) s = DeleteFrom(s);
            else if (s.Count > 1 && s[0].Is("INSERT") && !s[1].Is("INTO")) s.Insert(1, new Tok(K.Word, "INTO"));
            return Render(s);
        }

        static Tok Copy(Tok t) => new Tok(t.Kind, t.Text, t.Kids?.Select(Copy).ToList());

        static List<Tok> Rewrite(List<Tok> s)
        {
            foreach (Tok t in s)
                if (t.Kids != null) t.Kids = Rewrite(t.Kids);
            s = Names(s);
            s = Top(s);
            s = Casts(s);
            return Plus(s);
        }

        /// <summary>[dbo]. prefixes go, sys.x becomes sys_x, ISNULL becomes ifnull, table hints go.</summary>
        static List<Tok> Names(List<Tok> s)
        {
            var r = new List<Tok>();
            for (int i = 0; i < s.Count; i++)
            {
                Tok t = s[i];
                bool name = t.Kind == K.Word || t.Kind == K.Quoted;
                bool dotted = i + 2 < s.Count && s[i + 1].IsOp(".") && (s[i + 2].Kind == K.Word || s[i + 2].Kind == K.Quoted);
                if (name && dotted && string.Equals(t.Text, "dbo", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if (name && dotted && string.Equals(t.Text, "sys", StringComparison.OrdinalIgnoreCase))
                {
                    r.Add(new Tok(K.Word, "sys_" + s[i + 2].Text));
                    i += 2;
                    continue;
                }
                if (t.Is("ISNULL") && i + 1 < s.Count && s[i + 1].Kind == K.Group) { r.Add(new Tok(K.Word, "ifnull")); continue; }
                if (t.Kind == K.Var && t.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                {
                    // @@IDENTITY becomes scope_identity() here, while in SQL Server the two differ
                    // when a trigger inserts, as @@IDENTITY is not limited to the current scope.
                    r.Add(new Tok(K.Word, "scope_identity"));
                    r.Add(new Tok(K.Group, null, new List<Tok>()));
                    continue;
                }
                // The table hint is dropped, so SQL Server's locking behaviour for NOLOCK, ROWLOCK
                // and the like has no counterpart here; other hint lists stay in the text.
                if (t.Is("WITH") && i + 1 < s.Count && s[i + 1].Kind == K.Group && s[i + 1].Kids.Count > 0
                    && s[i + 1].Kids.All(k => k.Kind == K.Word || k.IsOp(",")) && s[i + 1].Kids[0].Text.ToUpperInvariant() is "NOLOCK" or "READUNCOMMITTED" or "ROWLOCK" or "UPDLOCK")
                { i++; continue; }
                r.Add(t);
            }
            return r;
        }

        /// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n at the end of that select's level.</summary>
        static List<Tok> Top(List<Tok> s)
        {
            Tok limit = null;
            for (int i = 0; i < s.Count; i++)
            {
                if (!s[i].Is("TOP") || i == 0) continue;
                Tok before = s[i - 1];
                if (!(before.Is("SELECT") || before.Is("DISTINCT") || before.Is("ALL")) || i + 1 >= s.Count) continue;
                Tok n = s[i + 1];
                int cut = 2;
                // TOP ... PERCENT throws here, whereas SQL Server accepts it.
                if (i + 2 < s.Count && s[i + 2].Is("PERCENT")) throw new SqlError(102, "TOP ... PERCENT is not supported here.");
                // WITH TIES is removed and only LIMIT n remains, so rows tied with the last row
                // are cut off, while SQL Server returns them.
                if (i + 3 < s.Count && s[i + 2].Is("WITH") && s[i + 3].Is("TIES")) cut = 4;
                s.RemoveRange(i, cut);
                if (limit == null) limit = n;
                i--;
            }
            if (limit != null)
            {
                s.Add(new Tok(K.Word, "LIMIT"));
                s.Add(limit);
            }
            return s;
        }

        /// <summary>CAST(x AS type) and CONVERT(type, x[, style]) to SQLite types; a string length truncates.</summary>
        static List<Tok> Casts(List<Tok> s)
        {
            for (int i = 0; i + 1 < s.Count; i++)
            {
                if (s[i + 1].Kind != K.Group || !(s[i].Is("CAST") || s[i].Is("CONVERT"))) continue;
                List<Tok> kids = s[i + 1].Kids, expr, type;
                if (s[i].Is("CAST"))
                {
                    int a = kids.FindLastIndex(k => k.Is("AS"));
                    if (a < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.");
                    expr = kids.GetRange(0, a);
                    type = kids.GetRange(a + 1, kids.Count - a - 1);
                }
                else
                {
                    // Any third CONVERT argument, the style, is ignored here, whereas SQL Server
                    // uses it to format dates and numbers.
                    var parts = Split(kids, ",");
                    if (parts.Count < 2) throw new SqlError(102, "Incorrect syntax near 'CONVERT'.");
                    type = parts[0];
                    expr = parts[1];
                }
                string tn = type.Count > 0 ? type[0].Text.ToLowerInvariant() : "";
                string len = type.Count > 1 && type[1].Kind == K.Group && type[1].Kids.Count == 1 ? type[1].Kids[0].Text : null;
                string target;
                // datetime and date both become TEXT and date is cut to 10 characters, and types
                // such as uniqueidentifier or varbinary throw error 243 here, while SQL Server
                // converts to them.
                if (tn.Contains("char") || tn.Contains("text") || tn == "sysname" || tn == "datetime" || tn == "date") target = "TEXT";
                else if (tn.Contains("int") || tn == "bit") target = "INTEGER";
                else if (tn is "float" or "real" or "decimal" or "numeric" or "money" or "smallmoney") target = "REAL";
                else throw new SqlError(243, "Type " + tn + " is not a defined system type.");
                if (tn == "date") len = "10";
                var cast = new List<Tok> { new Tok(K.Word, "CAST"), new Tok(K.Group, null, expr.Concat(new[] { new Tok(K.Word, "AS"), new Tok(K.Word, target) }).ToList()) };
                if (target == "TEXT" && len != null && int.TryParse(len, out _))
                    cast = new List<Tok> { new Tok(K.Word, "substr"), new Tok(K.Group, null, cast.Concat(new[] { new Tok(K.Op, ","), new Tok(K.Num, "1"), new Tok(K.Op, ","), new Tok(K.Num, len) }).ToList()) };
                s.RemoveRange(i, 2);
                s.InsertRange(i, cast);
            }
            return s;
        }

        public static List<List<Tok>> Split(List<Tok> s, string op)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (Tok t in s)
            {
                if (t.IsOp(op)) r.Add(new List<Tok>());
                else r[r.Count - 1].Add(t);
            }
            return r;
        }

        // '+' chains become plus(a, b): SQL Server concatenates strings and adds numbers, and the
        // function decides by the values it gets.

        static bool Operand(List<Tok> s, int i)
        {
            if (i >= s.Count) return false;
            Tok t = s[i];
            switch (t.Kind)
            {
                case K.Word: return !Keywords.Contains(t.Text);
                case K.Op: return (t.Text == "-" || t.Text == "+" || t.Text == "~") && Operand(s, i + 1);
                default: return true;
            }
        }

        static List<Tok> Factor(List<Tok> s, ref int i)
        {
            var r = new List<Tok>();
            while (s[i].Kind == K.Op) r.Add(s[i++]);            // unary signs
            Tok t = s[i++];
            r.Add(t);
            if (t.Kind == K.Word || t.Kind == K.Quoted)
            {
                while (i + 1 < s.Count && s[i].IsOp(".") && (s[i + 1].Kind == K.Word || s[i + 1].Kind == K.Quoted || s[i + 1].IsOp("*")))
                {
                    r.Add(s[i]);
                    r.Add(s[i + 1]);
                    i += 2;
                }
                if (i < s.Count && s[i].Kind == K.Group) r.Add(s[i++]);
            }
            return r;
        }

        static List<Tok> Term(List<Tok> s, ref int i)
        {
            var r = Factor(s, ref i);
            while (i + 1 < s.Count && s[i].Kind == K.Op && (s[i].Text == "*" || s[i].Text == "/" || s[i].Text == "%") && Operand(s, i + 1))
            {
                r.Add(s[i++]);
                r.AddRange(Factor(s, ref i));
            }
            return r;
        }

        static List<Tok> Plus(List<Tok> s)
        {
            var r = new List<Tok>();
            int i = 0;
            while (i < s.Count)
            {
                if (!Operand(s, i)) { r.Add(s[i++]); continue; }
                int start = i;
                var acc = Term(s, ref i);
                bool any = false;
                while (i + 1 < s.Count && s[i].Kind == K.Op && (s[i].Text == "+" || s[i].Text == "-") && Operand(s, i + 1))
                {
                    string op = s[i++].Text;
                    var next = Term(s, ref i);
                    if (op == "+")
                    {
                        any = true;
                        var args = new List<Tok>(acc) { new Tok(K.Op, ",") };
                        args.AddRange(next);
                        acc = new List<Tok> { new Tok(K.Word, "plus"), new Tok(K.Group, null, args) };
                    }
                    else
                    {
                        var g = new List<Tok>(acc) { new Tok(K.Op, "-") };
                        g.AddRange(next);
                        acc = new List<Tok> { new Tok(K.Group, null, g) };
                    }
                }
                if (any) r.AddRange(acc);
                else r.AddRange(s.GetRange(start, i - start));
            }
            return r;
        }

        // ---------- UPDATE ... FROM and DELETE ... FROM ----------

        static int Find(List<Tok> s, int from, params string[] words)
        {
            for (int i = from; i < s.Count; i++)
                foreach (string w in words)
                    if (s[i].Is(w)) return i;
            return -1;
        }

        /// <summary>
        /// UPDATE A SET ... FROM T A [JOIN X ON c ...] WHERE w  ->  UPDATE T AS A SET ... [FROM X ...] WHERE (c) AND (w).
        /// Column names on the left of SET assignments lose their alias prefix.
        /// </summary>
        static List<Tok> UpdateFrom(List<Tok> s)
        {
            int set = Find(s, 1, "SET");
            if (set < 0) return s;
            int from = Find(s, set, "FROM");
            int where = Find(s, set, "WHERE");
            var assigns = Split(s.GetRange(set + 1, (from >= 0 ? from : where >= 0 ? where : s.Count) - set - 1), ",");
            foreach (var a in assigns)
                if (a.Count > 3 && a[1].IsOp(".") && a[3].IsOp("=")) a.RemoveRange(0, 2);
            var setPart = new List<Tok>();
            foreach (var a in assigns) { if (setPart.Count > 0) setPart.Add(new Tok(K.Op, ",")); setPart.AddRange(a); }
            var target = s.GetRange(1, set - 1);
            var whereCond = where >= 0 ? s.GetRange(where + 1, s.Count - where - 1) : new List<Tok>();
            var head = new List<Tok> { new Tok(K.Word, "UPDATE") };
            var fromPart = new List<Tok>();
            if (from < 0)
            {
                head.AddRange(target);
            }
            else
            {
                var src = s.GetRange(from + 1, (where >= 0 ? where : s.Count) - from - 1);
                // first table and its alias
                int p = 1;
                string alias = src[0].Text;
                if (p < src.Count && src[p].Is("AS")) p++;
                if (p < src.Count && (src[p].Kind == K.Word || src[p].Kind == K.Quoted) && !Keywords.Contains(src[p].Text)) alias = src[p++].Text;
                // SQL Server lets the updated table or alias stand anywhere in the FROM clause,
                // but here it must be the first source or the statement throws.
                if (target.Count != 1 || !(string.Equals(target[0].Text, alias, StringComparison.OrdinalIgnoreCase) || string.Equals(target[0].Text, src[0].Text, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(102, "UPDATE ... FROM: the updated table must be the first table of the FROM clause.");
                head.Add(src[0]);
                head.Add(new Tok(K.Word, "AS"));
                head.Add(new Tok(K.Quoted, alias));
                var rest = src.GetRange(p, src.Count - p);
                if (rest.Count > 0 && rest[0].IsOp(","))
                {
                    fromPart = rest.GetRange(1, rest.Count - 1);
                }
                else if (rest.Count > 0)
                {
                    // [INNER] JOIN X [x] ON c [more joins]: X goes to FROM, c to WHERE
                    int j = Find(rest, 0, "JOIN");
                    int on = Find(rest, j + 1, "ON");
                    // Only a comma list or a leading plain or INNER JOIN is accepted here, and an
                    // outer join throws, whereas SQL Server runs UPDATE with any join.
                    if (j < 0 || on < 0 || (j > 0 && !rest[0].Is("INNER"))) throw new SqlError(102, "UPDATE ... FROM with this join is not supported here.");
                    int end = Find(rest, on + 1, "JOIN", "INNER", "LEFT", "RIGHT", "CROSS", "FULL");
                    if (end < 0) end = rest.Count;
                    fromPart = rest.GetRange(j + 1, on - j - 1);
                    fromPart.AddRange(rest.GetRange(end, rest.Count - end));
                    var cond = rest.GetRange(on + 1, end - on - 1);
                    whereCond = whereCond.Count == 0 ? cond : new List<Tok> { new Tok(K.Group, null, cond), new Tok(K.Word, "AND"), new Tok(K.Group, null, whereCond) };
                }
            }
            var r = head;
            r.Add(new Tok(K.Word, "SET"));
            r.AddRange(setPart);
            if (fromPart.Count > 0) { r.Add(new Tok(K.Word, "FROM")); r.AddRange(fromPart); }
            if (whereCond.Count > 0) { r.Add(new Tok(K.Word, "WHERE")); r.AddRange(whereCond); }
            return r;
        }

        /// <summary>DELETE T WHERE ... and DELETE A FROM T A WHERE ... become DELETE FROM T [AS A] WHERE ...</summary>
        static List<Tok> DeleteFrom(List<Tok> s)
        {
            int p = 1;
            if (p < s.Count && s[p].Is("FROM")) p++;
            if (p >= s.Count) return s;
            Tok first = s[p];
            int next = p + 1;
            if (next < s.Count && s[next].Is("FROM"))
            {
                // DELETE A FROM T A WHERE
                var src = s.GetRange(next + 1, s.Count - next - 1);
                int q = 1;
                string alias = src[0].Text;
                if (q < src.Count && src[q].Is("AS")) q++;
                if (q < src.Count && !Keywords.Contains(src[q].Text) && (src[q].Kind == K.Word || src[q].Kind == K.Quoted)) alias = src[q++].Text;
                // SQL Server deletes through joins, but here anything between the alias and WHERE
                // throws.
                if (q < src.Count && !src[q].Is("WHERE")) throw new SqlError(102, "DELETE ... FROM with a join is not supported here.");
                var r = new List<Tok> { new Tok(K.Word, "DELETE"), new Tok(K.Word, "FROM"), src[0], new Tok(K.Word, "AS"), new Tok(K.Quoted, alias) };
                r.AddRange(src.GetRange(q, src.Count - q));
                return r;
            }
            if (p == 1) s.Insert(1, new Tok(K.Word, "FROM"));
            return s;
        }
    }
}
