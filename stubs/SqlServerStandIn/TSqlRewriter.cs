// Stand-in for SQL Server (part of the SqlServerStandIn provider): rewrites the T-SQL forms the
// program's SQL uses into SQL that SQLite runs. Only those forms: TOP n, '+' joining text, CAST,
// CONVERT, ISNULL, GETDATE, the datepart keyword of DATEADD/DATEDIFF, N'' literals, inline table
// functions called in FROM, CREATE FUNCTION .. RETURNS TABLE and the restricted CREATE TABLE of
// the schema scripts, and 'yyyy-MM-dd' literals, which become the 'yyyy-MM-dd HH:mm:ss' text the
// database keeps for dates. FORMAT, MONTH, YEAR, DAY, CEILING and the CAST targets run as the SQLite
// functions of TSqlFunctions.cs; '/' divides as decimals, as SQL Server divides the amounts the
// program divides; [names], @parameters, ROUND, REPLACE and UPDATE .. FROM run as SQLite has them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>An inline table-valued function of the schema: its parameter names (no @) and its SELECT.</summary>
    internal sealed class TableFunction
    {
        public string[] Parameters;
        public string Body;
    }

    internal static class TSqlRewriter
    {
        private enum Kind { Word, Name, Text, Number, Param, Symbol, Space }

        private sealed class Token
        {
            public Kind Kind;
            public string Text;
            public Token(Kind kind, string text) { Kind = kind; Text = text; }
        }

        /// <summary>What stands between a pair of parentheses (or a whole statement): tokens and groups.</summary>
        private sealed class Group : List<object>
        {
            public Group() { }
            public Group(IEnumerable<object> items) : base(items) { }
        }

        private static readonly Regex DateLiteral = new Regex(@"^'\d{4}-\d{2}-\d{2}'$");

        /// <summary>The table that keeps the table functions of the schema in the database file.</summary>
        internal const string FunctionsTable = "tsql_functions";

        private static readonly HashSet<string> ClauseWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "ON", "GROUP", "ORDER",
            "UNION", "HAVING", "EXCEPT", "INTERSECT"
        };

        private static readonly HashSet<string> TextTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "char", "nchar", "varchar", "nvarchar", "text", "ntext", "uniqueidentifier"
        };

        /// <summary>Rewrites one command text (one or more statements) for SQLite.</summary>
        public static string Rewrite(string sql, Func<string, TableFunction> tableFunction)
        {
            var root = Parse(sql);
            int first = Next(root, -1);
            if (IsWord(At(root, first), "CREATE") && IsWord(At(root, Next(root, first)), "FUNCTION"))
                return StoreFunction(root);
            Rewrite(root, tableFunction);
            for (int i = 0; i < root.Count; i++)
            {
                if (!IsWord(root[i], "CREATE") || !IsWord(At(root, Next(root, i)), "TABLE"))
                    continue;
                int columns = Next(root, Next(root, Next(root, i)));
                if (At(root, columns) is Group group)
                    CreateTable(group);
            }
            return Render(root);
        }

        #region tokens

        private static Group Parse(string sql)
        {
            var stack = new Stack<Group>();
            var current = new Group();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    current.Add(new Token(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    current.Add(new Token(Kind.Space, " "));
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    current.Add(new Token(Kind.Space, " "));
                }
                else if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
                    i++; // N'text' is text to SQLite
                else if (c == '\'')
                {
                    string text = sql.Substring(start, (i = Quoted(sql, i, '\'')) - start);
                    // A 'yyyy-MM-dd' literal means midnight of that day, as SQL Server reads it as a date.
                    current.Add(new Token(Kind.Text, DateLiteral.IsMatch(text) ? text.Insert(11, " 00:00:00") : text));
                }
                else if (c == '[')
                    current.Add(new Token(Kind.Name, sql.Substring(start, (i = Quoted(sql, i, ']')) - start)));
                else if (c == '"')
                    current.Add(new Token(Kind.Name, sql.Substring(start, (i = Quoted(sql, i, '"')) - start)));
                else if (c == '@')
                {
                    i++;
                    while (i < n && IsIdentifier(sql[i])) i++;
                    current.Add(new Token(Kind.Param, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    current.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && IsIdentifier(sql[i])) i++;
                    current.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else if (c == '(')
                {
                    var group = new Group();
                    current.Add(group);
                    stack.Push(current);
                    current = group;
                    i++;
                }
                else if (c == ')')
                {
                    if (stack.Count == 0)
                        throw new FormatException("Unbalanced ')' in: " + sql);
                    current = stack.Pop();
                    i++;
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    i += two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||" ? 2 : 1;
                    current.Add(new Token(Kind.Symbol, sql.Substring(start, i - start)));
                }
            }
            if (stack.Count > 0)
                throw new FormatException("Unbalanced '(' in: " + sql);
            return current;
        }

        private static bool IsIdentifier(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

        /// <summary>The index just past the quoted text that opens at i; a doubled closing mark stays inside.</summary>
        private static int Quoted(string sql, int i, char close)
        {
            for (i++; i < sql.Length; i++)
            {
                if (sql[i] != close)
                    continue;
                if (i + 1 < sql.Length && sql[i + 1] == close)
                    i++;
                else
                    return i + 1;
            }
            return sql.Length;
        }

        private static string Render(Group group)
        {
            var sb = new StringBuilder();
            Render(group, sb);
            return sb.ToString();
        }

        private static void Render(Group group, StringBuilder sb)
        {
            foreach (var item in group)
            {
                if (item is Group inner)
                {
                    sb.Append('(');
                    Render(inner, sb);
                    sb.Append(')');
                }
                else
                    sb.Append(((Token)item).Text);
            }
        }

        private static object At(Group g, int i) => i >= 0 && i < g.Count ? g[i] : null;

        private static bool IsSpace(object o) => o is Token t && t.Kind == Kind.Space;

        private static bool IsWord(object o, string word) =>
            o is Token t && t.Kind == Kind.Word && string.Equals(t.Text, word, StringComparison.OrdinalIgnoreCase);

        private static bool IsSymbol(object o, string symbol) => o is Token t && t.Kind == Kind.Symbol && t.Text == symbol;

        private static bool IsKind(object o, Kind kind) => o is Token t && t.Kind == kind;

        /// <summary>The index of the next item after i that is not white space (Count when none).</summary>
        private static int Next(Group g, int i)
        {
            for (i++; i < g.Count && IsSpace(g[i]); i++) { }
            return i;
        }

        private static int Prev(Group g, int i)
        {
            for (i--; i >= 0 && IsSpace(g[i]); i--) { }
            return i;
        }

        private static List<object> Significant(Group g) => g.Where(o => !IsSpace(o)).ToList();

        /// <summary>The comma-separated parts of a group.</summary>
        private static List<Group> Split(Group g)
        {
            var parts = new List<Group> { new Group() };
            foreach (var item in g)
            {
                if (IsSymbol(item, ","))
                    parts.Add(new Group());
                else
                    parts[parts.Count - 1].Add(item);
            }
            return parts;
        }

        /// <summary>A function call: name(arg, arg, ...).</summary>
        private static List<object> Call(string name, params object[] arguments)
        {
            var args = new Group();
            foreach (var argument in arguments)
            {
                if (args.Count > 0)
                    args.Add(new Token(Kind.Symbol, ","));
                if (argument is Group part)
                    args.AddRange(part);
                else
                    args.Add(argument);
            }
            return new List<object> { new Token(Kind.Word, name), args };
        }

        private static void Replace(Group g, int from, int to, List<object> items)
        {
            g.RemoveRange(from, to - from + 1);
            g.InsertRange(from, items);
        }

        #endregion

        #region statements

        private static void Rewrite(Group g, Func<string, TableFunction> tableFunction)
        {
            ExpandTableFunctions(g, tableFunction);
            foreach (var inner in g.OfType<Group>())
                Rewrite(inner, tableFunction);
            for (int i = 0; i < g.Count; i++)
                RewriteCall(g, i);
            Top(g);
            Concatenation(g);
            Division(g);
        }

        /// <summary>
        /// a / b becomes a * 1.0 / b ('*' and '/' bind alike, so a is the same operand): SQLite keeps a
        /// whole decimal as an integer and would divide two of them without the fraction.
        /// </summary>
        private static void Division(Group g)
        {
            foreach (var token in g.OfType<Token>().Where(t => t.Kind == Kind.Symbol && t.Text == "/"))
                token.Text = " * 1.0 /";
        }

        /// <summary>FROM fn_X('a', 'b') becomes FROM (its SELECT with the arguments put for the parameters) fn_X.</summary>
        private static void ExpandTableFunctions(Group g, Func<string, TableFunction> tableFunction)
        {
            for (int i = 0; i < g.Count; i++)
            {
                if (!IsWord(g[i], "FROM") && !IsWord(g[i], "JOIN"))
                    continue;
                int name = Next(g, i), call = Next(g, name);
                if (!IsKind(At(g, name), Kind.Word) || !(At(g, call) is Group args))
                    continue;
                string functionName = ((Token)g[name]).Text;
                var function = tableFunction?.Invoke(functionName);
                if (function == null)
                    continue;
                var values = Split(args);
                var body = Parse(function.Body);
                Substitute(body, function.Parameters, values);
                var items = new List<object> { body };
                object after = At(g, Next(g, call));
                bool aliased = IsWord(after, "AS") || (IsKind(after, Kind.Word) || IsKind(after, Kind.Name)) && !ClauseWords.Contains(((Token)after).Text);
                if (!aliased)
                    items.AddRange(new object[] { new Token(Kind.Space, " "), new Token(Kind.Word, functionName) });
                Replace(g, name, call, items);
            }
        }

        private static void Substitute(Group body, string[] parameters, List<Group> values)
        {
            for (int i = 0; i < body.Count; i++)
            {
                if (body[i] is Group inner)
                {
                    Substitute(inner, parameters, values);
                    continue;
                }
                var token = (Token)body[i];
                if (token.Kind != Kind.Param)
                    continue;
                int k = Array.FindIndex(parameters, p => string.Equals(p, token.Text.Substring(1), StringComparison.OrdinalIgnoreCase));
                if (k < 0 || k >= values.Count)
                    continue;
                var value = Parse(Render(values[k]).Trim());
                body[i] = Significant(value).Count == 1 ? Significant(value)[0] : value;
            }
        }

        /// <summary>The calls that SQLite lacks or spells otherwise.</summary>
        private static void RewriteCall(Group g, int i)
        {
            if (!(g[i] is Token name) || name.Kind != Kind.Word)
                return;
            int a = Next(g, i);
            if (!(At(g, a) is Group args))
                return;
            switch (name.Text.ToUpperInvariant())
            {
                case "ISNULL":
                    name.Text = "ifnull";
                    break;
                case "GETDATE":
                    Replace(g, i, a, Call("datetime", new Token(Kind.Text, "'now'"), new Token(Kind.Text, "'localtime'")));
                    break;
                case "CAST":
                    {
                        int k = args.FindLastIndex(o => IsWord(o, "AS"));
                        Replace(g, i, a, Cast(new Group(args.Take(k)), new Group(args.Skip(k + 1))));
                        break;
                    }
                case "CONVERT":
                    {
                        var parts = Split(args);
                        Replace(g, i, a, Cast(parts[1], parts[0]));
                        break;
                    }
                case "DATEADD":
                case "DATEDIFF":
                    {
                        int k = Next(args, -1);
                        if (At(args, k) is Token part && part.Kind == Kind.Word)
                            args[k] = new Token(Kind.Text, "'" + part.Text + "'");
                        break;
                    }
                case "REPLACE":
                    {
                        // replace(CAST(x AS decimal(12,2)), '.', ',') reads the decimal as text, with
                        // all of its decimals, as SQL Server does.
                        var first = Significant(Split(args)[0]);
                        if (first.Count == 2 && IsWord(first[0], "tsql_decimal"))
                            ((Token)first[0]).Text = "tsql_decimal_text";
                        break;
                    }
            }
        }

        /// <summary>CAST(expr AS type) / CONVERT(type, expr).</summary>
        private static List<object> Cast(Group expr, Group type)
        {
            var items = Significant(type);
            string name = ((Token)items[0]).Text.Trim('[', ']').ToLowerInvariant();
            var size = items.Count > 1 && items[1] is Group g
                ? Split(g).Select(p => Render(p).Trim().ToLowerInvariant()).ToList()
                : new List<string>();
            Token Number(string text) => new Token(Kind.Number, text);
            switch (name)
            {
                case "bit":
                    return Call("tsql_bit", expr);
                case "decimal":
                case "numeric":
                    return Call("tsql_decimal", expr, Number(size.Count > 1 ? size[1] : "0"));
                case "date":
                    return Call("tsql_date", expr);
                case "char":
                case "nchar":
                    return Call("tsql_text", expr, Number(size.Count > 0 ? size[0] : "30"), Number("1"));
                case "varchar":
                case "nvarchar":
                    return Call("tsql_text", expr, Number(size.Count == 0 ? "30" : size[0] == "max" ? "0" : size[0]), Number("0"));
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                    var cast = new Group(expr);
                    cast.Add(new Token(Kind.Space, " AS INTEGER"));
                    return new List<object> { new Token(Kind.Word, "CAST"), cast };
                default:
                    throw new NotSupportedException("CAST/CONVERT to " + name + " is not handled by the SQL Server stand-in");
            }
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n.</summary>
        private static void Top(Group g)
        {
            for (int i = 0; i < g.Count; i++)
            {
                int top = Next(g, i);
                if (!IsWord(g[i], "SELECT") || !IsWord(At(g, top), "TOP"))
                    continue;
                int count = Next(g, top);
                var limit = new List<object> { new Token(Kind.Space, " LIMIT "), g[count] };
                g.RemoveRange(top, count - top + 1);
                int last = Prev(g, g.Count);
                g.InsertRange(IsSymbol(At(g, last), ";") ? last : g.Count, limit);
            }
        }

        /// <summary>
        /// A chain of operands joined by '+' in which one operand is a string literal joins text:
        /// every '+' of it becomes '||'. Other '+' stay numeric.
        /// </summary>
        private static void Concatenation(Group g)
        {
            for (int i = 0; i < g.Count; i++)
            {
                if (!IsSymbol(g[i], "+"))
                    continue;
                var chain = new List<Token> { (Token)g[i] };
                bool text = IsKind(At(g, Prev(g, i)), Kind.Text);
                int plus = i;
                while (true)
                {
                    int start = Next(g, plus);
                    int end = Operand(g, start);
                    if (end < 0)
                        break;
                    text |= IsKind(g[start], Kind.Text);
                    int next = Next(g, end);
                    if (!IsSymbol(At(g, next), "+"))
                        break;
                    chain.Add((Token)g[next]);
                    plus = next;
                }
                if (text)
                    chain.ForEach(t => t.Text = "||");
                i = plus;
            }
        }

        /// <summary>The index of the last item of the operand that starts at i: a literal, a parameter,
        /// a (dotted) name, a call with an optional OVER(...), or a parenthesised expression; -1 if none.</summary>
        private static int Operand(Group g, int i)
        {
            object item = At(g, i);
            if (item is Group || IsKind(item, Kind.Text) || IsKind(item, Kind.Number) || IsKind(item, Kind.Param))
                return i;
            if (!IsKind(item, Kind.Word) && !IsKind(item, Kind.Name))
                return -1;
            while (IsSymbol(At(g, Next(g, i)), ".") && (IsKind(At(g, Next(g, Next(g, i))), Kind.Word) || IsKind(At(g, Next(g, Next(g, i))), Kind.Name)))
                i = Next(g, Next(g, i));
            if (At(g, Next(g, i)) is Group)
            {
                i = Next(g, i);
                if (IsWord(At(g, Next(g, i)), "OVER") && At(g, Next(g, Next(g, i))) is Group)
                    i = Next(g, Next(g, i));
            }
            return i;
        }

        /// <summary>
        /// CREATE FUNCTION name (@p type, ...) RETURNS TABLE AS RETURN (select ...) is kept in a table
        /// of the database, and its calls in FROM are expanded into the SELECT.
        /// </summary>
        private static string StoreFunction(Group root)
        {
            var items = Significant(root);
            int n = items.FindIndex(o => IsWord(o, "FUNCTION")) + 1;
            while (IsSymbol(items[n + 1], "."))
                n += 2;
            string name = ((Token)items[n]).Text.Trim('[', ']');
            var parameters = Split((Group)items[n + 1])
                .Select(p => Significant(p).FirstOrDefault() as Token)
                .Where(t => t != null && t.Kind == Kind.Param)
                .Select(t => t.Text.Substring(1));
            var body = (Group)items.Last(o => o is Group);
            string Quote(string s) => "'" + s.Replace("'", "''") + "'";
            return $"CREATE TABLE IF NOT EXISTS {FunctionsTable} (Name TEXT PRIMARY KEY COLLATE NOCASE, Parameters TEXT, Body TEXT); " +
                   $"INSERT OR REPLACE INTO {FunctionsTable} VALUES ({Quote(name)}, {Quote(string.Join(",", parameters))}, {Quote(Render(body).Trim())})";
        }

        /// <summary>
        /// The column list of CREATE TABLE: IDENTITY columns become INTEGER PRIMARY KEY AUTOINCREMENT,
        /// (max) sizes go, datetime2 is datetime, text and GUID columns compare without case as on SQL
        /// Server, computed columns are generated ones, and a DEFAULT that is an expression gets the
        /// parentheses SQLite asks for. The declared types stay, so the reader gives .NET types by them.
        /// </summary>
        private static void CreateTable(Group columns)
        {
            var parts = Split(columns).Select(Significant).ToList();
            bool identity = parts.Any(p => p.Any(o => IsWord(o, "IDENTITY")));
            var result = new List<string>();
            foreach (var part in parts)
            {
                if (IsWord(part[0], "PRIMARY") || IsWord(part[0], "UNIQUE"))
                {
                    // With an IDENTITY column the table already has its key.
                    result.Add((identity && IsWord(part[0], "PRIMARY") ? "UNIQUE " : "") + string.Join(" ", part.Skip(identity && IsWord(part[0], "PRIMARY") ? 2 : 0).Select(Text)));
                    continue;
                }
                string column = Text(part[0]);
                if (part.Any(o => IsWord(o, "IDENTITY")))
                {
                    result.Add(column + " INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                if (IsWord(part[1], "AS"))
                {
                    // A computed column (the schema's are amounts) is a generated column of SQLite.
                    result.Add(column + " decimal AS " + Text(part[2]));
                    continue;
                }
                string type = ((Token)part[1]).Text.Trim('[', ']');
                int k = 2;
                if (part.Count > 2 && part[2] is Group size)
                {
                    if (!Render(size).Trim().Equals("max", StringComparison.OrdinalIgnoreCase))
                        type += "(" + Render(size) + ")";
                    k = 3;
                }
                if (type.Equals("datetime2", StringComparison.OrdinalIgnoreCase) || type.Equals("smalldatetime", StringComparison.OrdinalIgnoreCase))
                    type = "datetime";
                if (TextTypes.Contains(((Token)part[1]).Text.Trim('[', ']')))
                    type += " COLLATE NOCASE";
                var rest = new List<string>();
                for (; k < part.Count; k++)
                {
                    if (!IsWord(part[k], "DEFAULT"))
                    {
                        rest.Add(Text(part[k]));
                        continue;
                    }
                    int end = k + 1;
                    while (end < part.Count && !new[] { "NOT", "NULL", "PRIMARY", "UNIQUE" }.Any(w => IsWord(part[end], w)))
                        end++;
                    string value = string.Concat(part.Skip(k + 1).Take(end - k - 1).Select(Text));
                    bool plain = end == k + 2 && (part[k + 1] is Group || IsKind(part[k + 1], Kind.Text) || IsKind(part[k + 1], Kind.Number));
                    rest.Add("DEFAULT " + (plain ? value : "(" + value + ")"));
                    k = end - 1;
                }
                result.Add(column + " " + type + (rest.Count > 0 ? " " + string.Join(" ", rest) : ""));
            }
            columns.Clear();
            columns.Add(new Token(Kind.Space, string.Join(", ", result)));
        }

        private static string Text(object item) => item is Group g ? "(" + Render(g) + ")" : ((Token)item).Text;

        #endregion
    }
}
