// Stand-in for SQL Server used to run IxreZa here: runs T-SQL batches on SQLite (one file per database).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    enum Col { Int1, Int2, Int4, Int8, Bit, Float, DateTime, NVarChar, NVarCharMax }

    /// <summary>A statement's outcome: rows (Names != null) or only a count of changed rows.</summary>
    sealed class Result
    {
        public string[] Names;
        public Col[] Types;
        public List<object[]> Rows = new List<object[]>();
        public int Count;
        public ushort Command;   // TDS DONE curcmd: 0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE
    }

    sealed class Variable
    {
        public string Type;
        public object Value;
    }

    /// <summary>State of one client session: login, current database and its SQLite connection.</summary>
    sealed class Session : IDisposable
    {
        public static string DataFolder;
        public readonly string Login;
        public string LoginDatabase;
        public string Database;
        public SqliteConnection Conn;
        object scopeIdentity;
        readonly Dictionary<string, Dictionary<string, bool>> identityTables = new Dictionary<string, Dictionary<string, bool>>();

        public Session(string login) { Login = login; }

        public static string FileOf(string db)
        {
            if (string.IsNullOrEmpty(db) || db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || db.Contains("..")) return null;
            foreach (string f in Directory.GetFiles(DataFolder, "*.db"))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), db, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        /// <summary>Switches to another database; returns its name as stored, or throws error 911/4060.</summary>
        public string Use(string db, int errorNumber)
        {
            string file = FileOf(db);
            if (file == null)
                throw new SqlError(errorNumber, errorNumber == 4060
                    ? "Cannot open database \"" + db + "\" requested by the login. The login failed."
                    : "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            Conn?.Dispose();
            Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadWrite, Pooling = false, DefaultTimeout = 30 }.ToString());
            Conn.Open();
            Functions.Register(Conn, this);
            Database = Path.GetFileNameWithoutExtension(file);
            return Database;
        }

        public object ScopeIdentity => scopeIdentity;

        public bool InTransaction => Conn != null && SQLitePCL.raw.sqlite3_get_autocommit(Conn.Handle) == 0;

        public void Dispose() => Conn?.Dispose();

        // ---------- batches ----------

        /// <summary>
        /// Runs a batch: DECLARE/SET variables, IF/ELSE, BEGIN/END, USE, and plain statements, whose
        /// results are handed to emit in order. parameters are the sp_executesql values.
        /// </summary>
        public void Run(string sql, Dictionary<string, Variable> parameters, Action<Result> emit, Action<string> dbChanged)
        {
            var vars = new Dictionary<string, Variable>(parameters ?? new Dictionary<string, Variable>());
            scopeIdentity = null;
            var toks = Tsql.Tree(Tsql.Lex(sql));
            int i = 0;
            var run = new Runner { S = this, Vars = vars, Emit = emit, DbChanged = dbChanged };
            while (i < toks.Count) run.Statement(toks, ref i, true);
        }

        sealed class Runner
        {
            public Session S;
            public Dictionary<string, Variable> Vars;
            public Action<Result> Emit;
            public Action<string> DbChanged;

            static readonly string[] StatementWords = { "DECLARE", "IF", "BEGIN", "USE", "PRINT", "COMMIT", "ROLLBACK", "INSERT", "UPDATE", "DELETE", "SET", "SELECT", "WHILE", "RETURN", "EXEC", "EXECUTE" };

            /// <summary>Tokens of one plain statement, up to ';', END, ELSE or the next statement's first word.</summary>
            static List<Tok> Take(List<Tok> t, ref int i)
            {
                var r = new List<Tok> { t[i++] };
                bool update = r[0].Is("UPDATE"), insert = r[0].Is("INSERT"), setSeen = false, selectSeen = false, valuesSeen = false;
                for (; i < t.Count; i++)
                {
                    Tok x = t[i];
                    if (x.IsOp(";") || x.Is("END") || x.Is("ELSE")) break;
                    if (x.Is("VALUES")) valuesSeen = true;
                    if (x.Kind == K.Word && StatementWords.Any(x.Is))
                    {
                        Tok prev = r[r.Count - 1];
                        if (x.Is("SET") && update && !setSeen) setSeen = true;
                        else if (x.Is("SELECT") && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (insert && !selectSeen && !valuesSeen))) selectSeen = true;
                        else break;
                    }
                    r.Add(x);
                }
                return r;
            }

            public void Statement(List<Tok> t, ref int i, bool exec)
            {
                while (i < t.Count && t[i].IsOp(";")) i++;
                if (i >= t.Count) return;
                Tok w = t[i];
                if (w.Is("IF"))
                {
                    i++;
                    var cond = new List<Tok>();
                    while (i < t.Count && !(t[i].Kind == K.Word && StatementWords.Any(t[i].Is))) cond.Add(t[i++]);
                    bool yes = exec && Truth(cond);
                    Statement(t, ref i, exec && yes);
                    int j = i;
                    while (j < t.Count && t[j].IsOp(";")) j++;
                    if (j < t.Count && t[j].Is("ELSE"))
                    {
                        i = j + 1;
                        Statement(t, ref i, exec && !yes);
                    }
                    return;
                }
                if (w.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
                {
                    i++;
                    while (true)
                    {
                        while (i < t.Count && t[i].IsOp(";")) i++;
                        if (i >= t.Count) throw new SqlError(102, "Incorrect syntax: BEGIN without END.");
                        if (t[i].Is("END")) { i++; return; }
                        Statement(t, ref i, exec);
                    }
                }
                var s = Take(t, ref i);
                if (!exec) return;
                string first = w.Text.ToUpperInvariant();
                switch (first)
                {
                    case "DECLARE": Declare(s); return;
                    case "SET":
                        if (s.Count > 1 && s[1].Kind == K.Var)
                        {
                            if (s.Count < 4 || !s[2].IsOp("=")) throw new SqlError(102, "Incorrect syntax near '" + s[1].Text + "'.");
                            Assign(s[1].Text, s.GetRange(3, s.Count - 3));
                        }
                        return;  // SET NOCOUNT ON and other session options are ignored
                    // PRINT sends nothing back in this stub, unlike SQL Server, which returns the
                    // printed text to the client as an informational message.
                    case "PRINT": return;
                    case "USE":
                        if (s.Count != 2) throw new SqlError(102, "Incorrect syntax near 'USE'.");
                        DbChanged(S.Use(s[1].Text, 911));
                        return;
                    // Each BEGIN TRAN runs a SQLite BEGIN, so a nested one fails here and surfaces
                    // as error 50000 through Translate, unlike SQL Server, which only raises the
                    // transaction count.
                    case "BEGIN": Exec(new List<Tok> { new Tok(K.Word, "BEGIN") }); return;
                    // COMMIT or ROLLBACK outside a transaction is skipped silently in this stub,
                    // unlike SQL Server, which raises error 3902 or 3903.
                    case "COMMIT": if (S.InTransaction) Exec(new List<Tok> { new Tok(K.Word, "COMMIT") }); return;
                    case "ROLLBACK": if (S.InTransaction) Exec(new List<Tok> { new Tok(K.Word, "ROLLBACK") }); return;
                    case "SELECT": case "INSERT": case "UPDATE": case "DELETE": Exec(s); return;
                    // WHILE, RETURN, EXEC and EXECUTE are among StatementWords, so they end the
                    // previous statement, but they reach this error here, while SQL Server runs
                    // them.
                    default: throw new SqlError(102, "Incorrect syntax near '" + w.Text + "' (not supported by this stand-in).");
                }
            }

            void Declare(List<Tok> s)
            {
                foreach (var part in Tsql.Split(s.GetRange(1, s.Count - 1), ","))
                {
                    if (part.Count < 2 || part[0].Kind != K.Var) throw new SqlError(102, "Incorrect syntax near 'DECLARE'.");
                    int eq = part.FindIndex(x => x.IsOp("="));
                    var type = part.GetRange(1, (eq < 0 ? part.Count : eq) - 1).Where(x => !x.Is("AS")).ToList();
                    Vars[part[0].Text.ToLowerInvariant()] = new Variable { Type = Tsql.Render(type).ToLowerInvariant().Replace(" ", "") };
                    if (eq > 0) Assign(part[0].Text, part.GetRange(eq + 1, part.Count - eq - 1));
                }
            }

            void Assign(string name, List<Tok> expr)
            {
                if (!Vars.TryGetValue(name.ToLowerInvariant(), out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                CheckVars(expr);
                var r = Query("SELECT " + Tsql.Translate(expr));
                v.Value = Coerce(r.Rows.Count > 0 ? r.Rows[0][0] : null, v.Type);
            }

            bool Truth(List<Tok> cond)
            {
                CheckVars(cond);
                var r = Query("SELECT CASE WHEN " + Tsql.Translate(cond) + " THEN 1 ELSE 0 END");
                return Convert.ToInt64(r.Rows[0][0]) == 1;
            }

            /// <summary>Converts a value to a variable's declared type, as SET @v = ... does.</summary>
            static object Coerce(object v, string type)
            {
                if (v == null) return null;
                string baseType = type.Split('(')[0];
                try
                {
                    // A bit variable keeps any integer as given, unlike SQL Server, which stores
                    // every nonzero value as 1. Integer types get no range check, so a value too
                    // large for the declared type raises no overflow error as it would in SQL
                    // Server.
                    if (baseType.Contains("int") || baseType == "bit")
                        return v is string str ? long.Parse(str.Trim(), CultureInfo.InvariantCulture) : v is double d ? (long)d : Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    if (baseType is "float" or "real" or "decimal" or "numeric" or "money")
                        return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    throw new SqlError(245, "Conversion failed when converting the varchar value '" + v + "' to data type " + baseType + ".");
                }
                if (baseType.Contains("char") || baseType.Contains("text") || baseType == "sysname")
                {
                    string str = Functions.Text(v);
                    int open = type.IndexOf('(');
                    if (open > 0 && int.TryParse(type.Substring(open + 1).TrimEnd(')'), out int n) && str.Length > n) str = str.Substring(0, n);
                    return str;
                }
                return v;
            }

            Result Query(string sql)
            {
                Result r = null;
                Run(sql, x => r = x, null);
                return r;
            }

            /// <summary>SQL Server refuses a variable that was neither declared nor passed as a parameter.</summary>
            void CheckVars(List<Tok> s)
            {
                foreach (Tok t in s)
                {
                    if (t.Kids != null) CheckVars(t.Kids);
                    else if (t.Kind == K.Var && !t.Text.StartsWith("@@") && !Vars.ContainsKey(t.Text.ToLowerInvariant()))
                        throw new SqlError(137, "Must declare the scalar variable \"" + t.Text + "\".");
                }
            }

            void Exec(List<Tok> s)
            {
                CheckVars(s);
                string sql = Tsql.Translate(s);
                string first = s[0].Text.ToUpperInvariant();
                Run(sql, Emit, first);
                if (first == "INSERT")
                {
                    int p = s.Count > 1 && s[1].Is("INTO") ? 2 : 1;
                    while (p + 2 < s.Count && s[p + 1].IsOp(".")) p += 2;   // [dbo].[T]
                    if (p < s.Count && S.HasIdentity(s[p].Text))
                    {
                        using var c = S.Conn.CreateCommand();
                        c.CommandText = "SELECT changes(), last_insert_rowid()";
                        using var rd = c.ExecuteReader();
                        if (rd.Read() && rd.GetInt64(0) > 0) S.scopeIdentity = rd.GetInt64(1);
                    }
                }
            }

            /// <summary>Runs one SQLite statement with the variables bound as parameters.</summary>
            void Run(string sql, Action<Result> emit, string first)
            {
                using var cmd = S.Conn.CreateCommand();
                cmd.CommandText = sql;
                foreach (var kv in Vars)
                    cmd.Parameters.AddWithValue(kv.Key, kv.Value.Value ?? DBNull.Value);
                try
                {
                    using var rd = cmd.ExecuteReader();
                    if (rd.FieldCount == 0)
                    {
                        if (first != "BEGIN" && first != "COMMIT" && first != "ROLLBACK")
                            emit(new Result { Count = rd.RecordsAffected, Command = (ushort)(first == "INSERT" ? 0xC3 : first == "DELETE" ? 0xC4 : 0xC5) });
                        return;
                    }
                    emit(Read(rd, sql));
                }
                catch (SqliteException e)
                {
                    throw Translate(e, sql);
                }
            }

            static SqlError Translate(SqliteException e, string sql)
            {
                string m = e.Message;
                int number = m.Contains("syntax error") ? 102 : m.Contains("no such table") ? 208 : m.Contains("no such column") ? 207
                    : m.Contains("UNIQUE constraint") ? 2627 : m.Contains("NOT NULL constraint") ? 515 : 50000;
                // Only the error number is mapped. The text keeps SQLite's wording, not SQL
                // Server's message.
                return new SqlError(number, m + (number == 102 ? " [SQLite: " + sql + "]" : ""));
            }
        }

        bool HasIdentity(string table)
        {
            if (!identityTables.TryGetValue(Database, out var known))
                identityTables[Database] = known = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            if (!known.TryGetValue(table, out bool has))
            {
                using var c = Conn.CreateCommand();
                c.CommandText = "SELECT count(*), max(lower(type)) FROM pragma_table_info($t) WHERE pk > 0";
                c.Parameters.AddWithValue("$t", table);
                using var r = c.ExecuteReader();
                // A table counts as having an identity when its primary key is one column declared
                // integer, unlike SQL Server, which goes by the IDENTITY property, whether or not
                // that column is the key.
                has = r.Read() && r.GetInt64(0) == 1 && !r.IsDBNull(1) && r.GetString(1) == "integer";
                known[table] = has;
            }
            return has;
        }

        // ---------- results ----------

        /// <summary>Reads all rows and picks each column's TDS type from its declared type or values.</summary>
        static Result Read(SqliteDataReader rd, string sql)
        {
            int n = rd.FieldCount;
            var r = new Result { Names = new string[n], Types = new Col[n], Command = 0xC1 };
            var decl = new string[n];
            for (int i = 0; i < n; i++)
            {
                string name = rd.GetName(i);
                r.Names[i] = Named(name, sql) ? name : "";
                try { decl[i] = rd.GetDataTypeName(i).ToLowerInvariant(); } catch (Exception) { decl[i] = ""; }
            }
            while (rd.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                r.Rows.Add(row);
            }
            for (int i = 0; i < n; i++) r.Types[i] = Pick(decl[i], r.Rows, i);
            r.Count = r.Rows.Count;
            return r;
        }

        /// <summary>
        /// SQL Server gives no name to an expression without alias. SQLite names such a column by
        /// its text, so a name counts only when it is a plain identifier or is quoted in the SQL.
        /// </summary>
        static bool Named(string name, string sql) =>
            (name.Length > 0 && !char.IsDigit(name[0]) && name.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '#' || ch == '@' || ch == '$')
                && !name.Equals("NULL", StringComparison.OrdinalIgnoreCase))
            || sql.Contains("\"" + name.Replace("\"", "\"\"") + "\"");

        static Col Pick(string decl, List<object[]> rows, int i)
        {
            string d = decl.Split('(')[0].Trim();
            Col c;
            if (d == "tinyint") c = Col.Int1;
            else if (d == "smallint") c = Col.Int2;
            else if (d == "int" || d == "integer") c = Col.Int4;
            else if (d == "bigint") c = Col.Int8;
            else if (d == "bit") c = Col.Bit;
            else if (d.Contains("datetime") || d == "date") c = Col.DateTime;
            else if (d is "float" or "real" or "double" or "decimal" or "numeric" or "money") c = Col.Float;
            else if (d.Contains("char") || d.Contains("text")) c = Col.NVarChar;
            else
            {
                object first = rows.Select(x => x[i]).FirstOrDefault(x => x != null);
                // Without a declared type, as for an expression, the type is taken from the
                // values, so an empty or all-NULL column reports nvarchar, unlike SQL Server,
                // which derives it from the expression.
                c = first is long ? (rows.All(x => x[i] == null || (x[i] is long l && l >= int.MinValue && l <= int.MaxValue)) ? Col.Int4 : Col.Int8)
                    : first is double ? Col.Float : Col.NVarChar;
            }
            // fall back to text when a value does not fit the chosen type
            foreach (var row in rows)
            {
                object v = row[i];
                if (v == null) continue;
                bool fits = c switch
                {
                    Col.Int1 => v is long a && a >= 0 && a <= 255,
                    Col.Int2 => v is long b && b >= short.MinValue && b <= short.MaxValue,
                    Col.Int4 => v is long e && e >= int.MinValue && e <= int.MaxValue,
                    Col.Int8 or Col.Bit => v is long,
                    Col.Float => v is long || v is double,
                    Col.DateTime => v is string s && Functions.ParseDate(s) != null,
                    _ => true
                };
                if (!fits && c == Col.Int4 && v is long) c = Col.Int8;
                else if (!fits) { c = Col.NVarChar; break; }
            }
            if (c == Col.NVarChar)
                foreach (var row in rows)
                {
                    if (row[i] != null) row[i] = Functions.Text(row[i]);
                    if (row[i] is string s && s.Length > 4000) c = Col.NVarCharMax;
                }
            return c;
        }
    }

    /// <summary>SQL Server functions that SQLite lacks or treats differently.</summary>
    static class Functions
    {
        public static void Register(SqliteConnection c, Session s)
        {
            c.CreateFunction<object, object, object>("plus", Plus, true);
            c.CreateFunction<object, object>("len", v => Null(v) ? null : (object)(long)Text(v).TrimEnd(' ').Length, true);
            // GETDATE gives text in this format here, unlike SQL Server, which returns a datetime
            // value.
            c.CreateFunction("getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), false);
            c.CreateFunction<object, object>("day", v => Part(v, d => d.Day), true);
            c.CreateFunction<object, object>("month", v => Part(v, d => d.Month), true);
            c.CreateFunction<object, object>("year", v => Part(v, d => d.Year), true);
            c.CreateFunction<object, object>("ascii", v => Null(v) || Text(v).Length == 0 ? null : (object)(long)Text(v)[0], true);
            // Any integer is cast to a character here, unlike SQL Server's CHAR, which gives NULL
            // outside 0 to 255.
            c.CreateFunction<object, object>("char", v => Null(v) ? null : ((char)Convert.ToInt32(v, CultureInfo.InvariantCulture)).ToString(), true);
            // USER_NAME gives the login in this stub, unlike SQL Server, which gives the database
            // user name, and that can differ from the login.
            c.CreateFunction("user_name", () => s.Login, false);
            c.CreateFunction("suser_sname", () => s.Login, false);
            c.CreateFunction("db_name", () => s.Database, false);
            c.CreateFunction("scope_identity", () => s.ScopeIdentity, false);
        }

        static bool Null(object v) => v == null || v is DBNull;

        public static string Text(object v) => v switch
        {
            double d => d.ToString("R", CultureInfo.InvariantCulture),
            byte[] b => "0x" + Convert.ToHexString(b),
            _ => Convert.ToString(v, CultureInfo.InvariantCulture)
        };

        /// <summary>SQL Server's '+': strings concatenate, numbers add, a string meeting a number is converted to it.</summary>
        static object Plus(object a, object b)
        {
            if (Null(a) || Null(b)) return null;
            if (a is string sa && b is string sb) return sa + sb;
            a = Number(a);
            b = Number(b);
            // Integers add as 64-bit values, so a sum past the int range raises no arithmetic
            // overflow, unlike int operands in SQL Server.
            if (a is long x && b is long y) return x + y;
            return Convert.ToDouble(a, CultureInfo.InvariantCulture) + Convert.ToDouble(b, CultureInfo.InvariantCulture);
        }

        static object Number(object v)
        {
            if (v is not string s) return v;
            if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) return l;
            // A decimal string meeting a number is read as a double, so '1.5' + 1 gives 2.5 here,
            // unlike SQL Server, which converts the string to int and fails.
            if (double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
            throw new InvalidOperationException("Conversion failed when converting the varchar value '" + s + "' to data type int.");
        }

        static object Part(object v, Func<DateTime, int> part)
        {
            if (Null(v)) return null;
            DateTime? d = ParseDate(Text(v));
            if (d == null) throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
            return (long)part(d.Value);
        }

        public static DateTime? ParseDate(string s) =>
            DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime d) ? d : (DateTime?)null;
    }
}
