// Stand-in for the System.Data.OleDb provider, which Mono does not implement ("OleDb is not
// implemented"). The classes below carry the framework's full names, so the site's code binds to
// them (CS0436 is suppressed) and they hand everything on to Npgsql against PostgreSQL. The
// connection string is an Npgsql one and is passed through as is. Before a statement runs,
// TSqlToPostgres.Translate turns the T-SQL forms that the site's SQL uses into PostgreSQL:
// TOP n, [bracketed] and three-part names, convert(), COLLATE, ORDER BY 'alias', DISTINCT in a
// UNION branch and '?' parameters. String concatenation with +, len(), getdate() and newid() stay
// as written and are answered by the objects in db/00_tsql.sql. Only the members the site calls
// are here.
using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly NpgsqlConnection Connection;

        public OleDbConnection(string connectionString)
        {
            Connection = new NpgsqlConnection(connectionString);
        }

        public ConnectionState State
        {
            get { return Connection.State; }
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // The site passes "?" as the name; the values bind by position.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        internal readonly NpgsqlCommand Command;
        private readonly string commandText;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            Command = new NpgsqlCommand(commandText, connection.Connection);
        }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int CommandTimeout
        {
            get { return Command.CommandTimeout; }
            set { Command.CommandTimeout = value; }
        }

        public OleDbDataReader ExecuteReader()
        {
            Prepare();
            return new OleDbDataReader(Command.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            Prepare();
            return Command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            Prepare();
            return Command.ExecuteScalar();
        }

        // Sets the translated text and binds the '?' values in order as @p1, @p2, ... Text values
        // go as PostgreSQL's "unknown", so that they take the type of what they are compared
        // with (citext columns stay case-insensitive).
        internal void Prepare()
        {
            Command.CommandText = TSqlToPostgres.Translate(commandText);
            Command.Parameters.Clear();
            for (int i = 0; i < parameters.Values.Count; i++)
            {
                NpgsqlParameter parameter = new NpgsqlParameter("p" + (i + 1), parameters.Values[i]);
                if (parameters.Values[i] is string)
                    parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
                Command.Parameters.Add(parameter);
            }
        }
    }

    public class OleDbDataReader
    {
        private readonly NpgsqlDataReader reader;

        internal OleDbDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        // PostgreSQL returns lower-case column names; Npgsql falls back to a case-insensitive
        // match, so the site's upper-case names find them.
        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        // Closes the connection afterwards even when it came in open: GLOBAL.GetList opens one
        // for every grid and never closes it, which would drain Npgsql's pool.
        public int Fill(DataSet dataSet)
        {
            SelectCommand.Prepare();
            try
            {
                return new NpgsqlDataAdapter(SelectCommand.Command).Fill(dataSet);
            }
            finally
            {
                SelectCommand.Command.Connection.Close();
            }
        }
    }

    // Rewrites one T-SQL statement into PostgreSQL. The text is cut into tokens (string literals,
    // quoted and bracketed names, words, numbers, single characters, white space), so nothing
    // inside a string literal is ever changed; the passes below then work on the tokens.
    internal static class TSqlToPostgres
    {
        public static string Translate(string sql)
        {
            List<string> t = Tokenize(sql);
            Names(t);
            Collate(t);
            UnionDistinct(t);
            Top(t);
            OrderByLiterals(t);
            Parameters(t);
            return string.Concat(ConvertCalls(t));
        }

        private static List<string> Tokenize(string sql)
        {
            List<string> tokens = new List<string>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int j = i + 1;
                if (c == '\'' || c == '"' || c == '[')
                {
                    // '' inside a literal, "" and ]] inside names are the escaped closing character.
                    char close = c == '[' ? ']' : c;
                    while (j < sql.Length)
                    {
                        if (sql[j] == close && j + 1 < sql.Length && sql[j + 1] == close)
                        {
                            j += 2;
                            continue;
                        }
                        j++;
                        if (sql[j - 1] == close)
                            break;
                    }
                }
                else if (char.IsWhiteSpace(c))
                {
                    while (j < sql.Length && char.IsWhiteSpace(sql[j]))
                        j++;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#')
                {
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '@' || sql[j] == '#' || sql[j] == '$' || (char.IsDigit(c) && sql[j] == '.')))
                        j++;
                }
                tokens.Add(sql.Substring(i, j - i));
                i = j;
            }
            return tokens;
        }

        private static bool Is(List<string> t, int i, string word)
        {
            return i >= 0 && i < t.Count && string.Equals(t[i], word, StringComparison.OrdinalIgnoreCase);
        }

        private static int Next(List<string> t, int i)
        {
            i++;
            while (i < t.Count && t[i].Trim().Length == 0)
                i++;
            return i;
        }

        private static int Prev(List<string> t, int i)
        {
            i--;
            while (i >= 0 && t[i].Trim().Length == 0)
                i--;
            return i;
        }

        private static string QuotedName(string name)
        {
            return "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        }

        // [Name] -> "name" (PostgreSQL's unquoted names are lower case; quoting keeps names such
        // as [HIM/DHIM] valid). [OtherDb].[dbo].[Table] -> "dbo"."table": the other database's
        // tables live in the same PostgreSQL database.
        private static void Names(List<string> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].StartsWith("["))
                    t[i] = QuotedName(t[i].Substring(1, t[i].Length - 2).Replace("]]", "]"));
            }
            for (int i = 0; i + 4 < t.Count; i++)
            {
                if (t[i + 1] == "." && t[i + 3] == "." && (Is(t, i + 2, "dbo") || Is(t, i + 2, "\"dbo\"")) && (i == 0 || t[i - 1] != "."))
                    t.RemoveRange(i, 2);
            }
        }

        // COLLATE <SQL Server collation> is dropped; the compared columns are citext.
        private static void Collate(List<string> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (Is(t, i, "collate"))
                {
                    int name = Next(t, i);
                    t.RemoveRange(i, Math.Min(name + 1, t.Count) - i);
                }
            }
        }

        // union select distinct ... -> union select ...: the union removes duplicates anyway, and
        // PostgreSQL types a NULL in a DISTINCT select list as text before the union can make it
        // match the integer column above it (legalization, DisableAccess).
        private static void UnionDistinct(List<string> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int p = Prev(t, i);
                if (Is(t, i, "distinct") && Is(t, p, "select") && Is(t, Prev(t, p), "union"))
                    t[i] = "";
            }
        }

        // select [distinct] top n ... -> select [distinct] ... limit n, the limit going to the
        // end of the same query level (end of the text or the subquery's closing parenthesis).
        private static void Top(List<string> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int p = Prev(t, i);
                int n = Next(t, i);
                if (!Is(t, i, "top") || !(Is(t, p, "select") || Is(t, p, "distinct") || Is(t, p, "all")) || n >= t.Count || !char.IsDigit(t[n][0]))
                    continue;
                string count = t[n];
                t.RemoveRange(i, n + 1 - i);
                int depth = 0;
                int end = i;
                for (; end < t.Count; end++)
                {
                    if (t[end] == "(")
                        depth++;
                    else if (t[end] == ")" && depth-- == 0)
                        break;
                    else if (t[end] == ";" && depth == 0)
                        break;
                }
                t.Insert(end, " limit " + count);
            }
        }

        // order by 'Struktura', 'OJC' -> order by "struktura", "ojc": SQL Server takes a string
        // literal standing alone in ORDER BY as a column alias, PostgreSQL rejects it.
        private static void OrderByLiterals(List<string> t)
        {
            int depth = 0;
            int orderDepth = -1;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i] == "(")
                {
                    depth++;
                }
                else if (t[i] == ")")
                {
                    depth--;
                    if (depth < orderDepth)
                        orderDepth = -1;
                }
                else if (Is(t, i, "order") && Is(t, Next(t, i), "by"))
                {
                    orderDepth = depth;
                }
                else if (depth == orderDepth && (Is(t, i, "union") || Is(t, i, "limit")))
                {
                    orderDepth = -1;
                }
                else if (depth == orderDepth && t[i].StartsWith("'"))
                {
                    int p = Prev(t, i);
                    int n = Next(t, i);
                    if ((Is(t, p, "by") || t[p] == ",") && (n == t.Count || t[n] == "," || t[n] == ")" || Is(t, n, "asc") || Is(t, n, "desc")))
                        t[i] = QuotedName(t[i].Substring(1, t[i].Length - 2).Replace("''", "'"));
                }
            }
        }

        // ? -> @p1, @p2, ... (bound in OleDbCommand.Prepare).
        private static void Parameters(List<string> t)
        {
            int n = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i] == "?")
                    t[i] = "@p" + (++n);
            }
        }

        // convert(type, expr[, style]) -> cast(expr as type), or to_char(expr, ...) for style 113
        // ("dd mon yyyy hh:mi:ss:mmm"). Dates given as text to convert(datetime, '...', 120)
        // ('yyyy-MM-dd HH:mm:ss' and 'yyyy/M/d') are read by PostgreSQL's cast as they are.
        private static List<string> ConvertCalls(List<string> t)
        {
            List<string> result = new List<string>();
            for (int i = 0; i < t.Count; i++)
            {
                int open = Next(t, i);
                if (!Is(t, i, "convert") || open >= t.Count || t[open] != "(")
                {
                    result.Add(t[i]);
                    continue;
                }
                List<List<string>> args = new List<List<string>>();
                args.Add(new List<string>());
                int depth = 0;
                int k = open + 1;
                for (; k < t.Count; k++)
                {
                    if (t[k] == "(")
                        depth++;
                    else if (t[k] == ")" && depth-- == 0)
                        break;
                    if (t[k] == "," && depth == 0)
                        args.Add(new List<string>());
                    else
                        args[args.Count - 1].Add(t[k]);
                }
                string type = string.Concat(args[0]).Trim().ToLowerInvariant();
                string expr = string.Concat(ConvertCalls(args[1])).Trim();
                string style = args.Count > 2 ? string.Concat(args[2]).Trim() : "";
                if (type.StartsWith("date") || type == "smalldatetime")
                    result.Add("cast(" + expr + " as timestamp)");
                else if (style == "113")
                    result.Add("to_char(" + expr + ", 'DD Mon YYYY HH24:MI:SS:MS')");
                else
                    result.Add("cast(" + expr + " as " + (type.Contains("char") ? "varchar" : type) + ")");
                i = k;
            }
            return result;
        }
    }
}
