// SQL Server stand-in, engine half: runs the T-SQL that the DAL and DAL/sql/schema.sql contain
// on an in-memory SQLite database (Microsoft.Data.Sqlite). It translates only that T-SQL
// (select top N, @@IDENTITY, getdate(), int identity(1,1) primary key, OFFSET ... FETCH NEXT ...)
// and runs CREATE PROCEDURE bodies made of plain statements, DECLARE, SET @v = ... and EXEC(@sql).
// An int column refuses text that is no number, as SQL Server does (error 245).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public enum ColType { Int, BigInt, VarChar, NVarChar, DateTime, Money, Float, Bit }

    /// <summary>One statement's outcome: a result set (Columns set) or a row count.</summary>
    public sealed class Result
    {
        public string[] Names;
        public ColType[] Types;
        public List<object[]> Rows = new List<object[]>();
        public long Count;
        public bool IsQuery => Names != null;
    }

    /// <summary>An error the engine reports to the client as an ERROR token, with SQL Server's error number.</summary>
    public sealed class EngineException : Exception
    {
        public readonly int Number;
        public EngineException(string message, int number = 50000) : base(message) { Number = number; }
    }

    public sealed class SqlEngine
    {
        private sealed class Procedure
        {
            public List<(string Name, string Default)> Parameters = new List<(string, string)>();
            public string Body;
        }

        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// The database lives in memory on one connection, so every row is lost when the engine
        /// goes and nothing is shared between engines, unlike a SQL Server database, which
        /// persists.
        /// </summary>
        private readonly SqliteConnection db = new SqliteConnection("Data Source=:memory:");
        private readonly Dictionary<string, Procedure> procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
        private EngineException refused;

        public SqlEngine(string schemaPath)
        {
            db.Open();
            // The CHECK on each int column (see Translate): text that SQLite's integer affinity left as text
            // is no number, and SQL Server refuses it with error 245.
            db.CreateFunction("holds_int", (object value) =>
            {
                if (value is string text)
                    refused = new EngineException("Conversion failed when converting the varchar value '" + text + "' to data type int.", 245);
                return !(value is string);
            }, true);
            string schema = File.ReadAllText(schemaPath);
            foreach (string batch in Regex.Split(schema, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                string text = Regex.Replace(batch, @"--[^\n]*", "").Trim();
                if (text.Length == 0) continue;
                Match proc = Regex.Match(text, @"^create\s+proc(?:edure)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?(.*?)\bAS\b(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (proc.Success)
                    procedures[proc.Groups[1].Value] = ParseProcedure(proc.Groups[2].Value, proc.Groups[3].Value);
                else
                    ExecuteBatch(text, new Dictionary<string, object>(), new List<Result>());
            }
        }

        private static Procedure ParseProcedure(string parameters, string body)
        {
            Procedure p = new Procedure { Body = body };
            foreach (string decl in SplitTopLevel(parameters, ','))
            {
                Match m = Regex.Match(decl, @"^\s*(@\w+)\s+\w+(?:\s*\([^)]*\))?\s*(?:=\s*(.*?))?\s*(?:\bOUT(?:PUT)?\b)?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Success)
                    p.Parameters.Add((m.Groups[1].Value, m.Groups[2].Success && m.Groups[2].Value.Length > 0 ? m.Groups[2].Value : null));
            }
            return p;
        }

        /// <summary>Runs a named procedure; the variables it ends with (output parameters among them) are returned.</summary>
        public Dictionary<string, object> ExecuteProcedure(string name, Dictionary<string, object> args, List<Result> results)
        {
            if (!procedures.TryGetValue(name, out Procedure proc))
                throw new EngineException("Could not find stored procedure '" + name + "'.");
            Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var (pname, def) in proc.Parameters)
            {
                if (args.TryGetValue(pname, out object v)) vars[pname] = v;
                else if (def != null) vars[pname] = Evaluate(def, vars);
                else throw new EngineException("Procedure or function '" + name + "' expects parameter '" + pname + "', which was not supplied.", 201);
            }
            // Statements in a procedure body must be separated by ';' here, unlike T-SQL, which
            // needs no separator between them.
            foreach (string stmt in SplitTopLevel(proc.Body, ';'))
            {
                string s = stmt.Trim();
                if (s.Length == 0) continue;
                Match m;
                if ((m = Regex.Match(s, @"^declare\s+(@\w+)\s+\w+(?:\s*\([^)]*\))?\s*(?:=\s*(.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                    vars[m.Groups[1].Value] = m.Groups[2].Success ? Evaluate(m.Groups[2].Value, vars) : null;
                else if ((m = Regex.Match(s, @"^set\s+(@\w+)\s*=\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                    vars[m.Groups[1].Value] = Evaluate(m.Groups[2].Value, vars);
                else if ((m = Regex.Match(s, @"^exec(?:ute)?\s*\(\s*(@\w+)\s*\)$", RegexOptions.IgnoreCase)).Success)
                    ExecuteBatch(Lookup(vars, m.Groups[1].Value) as string ?? "", new Dictionary<string, object>(), results);
                else if (!Regex.IsMatch(s, @"^set\s+nocount\b", RegexOptions.IgnoreCase))
                    results.Add(Run(s, vars));
            }
            return vars;
        }

        /// <summary>The value of a T-SQL expression; '+' joins strings where the expression holds a string literal.</summary>
        private object Evaluate(string expression, Dictionary<string, object> vars)
        {
            string e = expression.Trim();
            // Once the expression holds any quote, every '+' outside quotes becomes concatenation,
            // whereas SQL Server chooses addition or concatenation by operand type.
            if (e.Contains("'")) e = ReplaceOutsideQuotes(e, "+", "||");
            Result r = Run("select " + e, vars);
            return r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }

        /// <summary>Runs each statement of a batch with the given variables as parameters.</summary>
        public void ExecuteBatch(string sql, Dictionary<string, object> vars, List<Result> results)
        {
            foreach (string stmt in SplitTopLevel(sql, ';'))
            {
                if (stmt.Trim().Length > 0)
                    results.Add(Run(stmt, vars));
            }
        }

        private static object Lookup(Dictionary<string, object> vars, string name)
        {
            if (!vars.TryGetValue(name, out object v))
                throw new EngineException("Must declare the scalar variable \"" + name + "\".");
            return v;
        }

        private Result Run(string statement, Dictionary<string, object> vars)
        {
            string sql = Translate(statement);
            using (SqliteCommand cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (Match m in Regex.Matches(ReplaceQuoted(sql), @"(?<![@\w])@\w+"))
                {
                    if (!cmd.Parameters.Contains(m.Value))
                        cmd.Parameters.AddWithValue(m.Value, ToSqlite(Lookup(vars, m.Value)));
                }
                try
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        Result result = new Result();
                        if (reader.FieldCount == 0)
                        {
                            result.Count = Math.Max(reader.RecordsAffected, 0);
                            return result;
                        }
                        result.Names = new string[reader.FieldCount];
                        result.Types = new ColType[reader.FieldCount];
                        string[] declared = new string[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            result.Names[i] = reader.GetName(i);
                            declared[i] = reader.GetDataTypeName(i);
                        }
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                                row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            result.Rows.Add(row);
                        }
                        for (int i = 0; i < result.Types.Length; i++)
                            result.Types[i] = TypeOf(declared[i], result.Rows, i);
                        result.Count = result.Rows.Count;
                        return result;
                    }
                }
                catch (SqliteException ex)
                {
                    // Any other SQLite failure comes back with SQLite's message and number 50000,
                    // not with SQL Server's own message and number.
                    EngineException error = refused ?? new EngineException(ex.Message);
                    refused = null;
                    throw error;
                }
            }
        }

        /// <summary>The column type from its declared type, or, for an expression, from its values.</summary>
        private static ColType TypeOf(string declared, List<object[]> rows, int column)
        {
            string d = (declared ?? "").ToLowerInvariant();
            if (d == "bigint") return ColType.BigInt;
            if (d.Contains("int")) return ColType.Int;
            if (d.StartsWith("n") && (d.Contains("char") || d.Contains("text"))) return ColType.NVarChar;
            if (d.Contains("char") || d == "text") return ColType.VarChar;
            if (d.Contains("date")) return ColType.DateTime;
            if (d.Contains("money") || d == "decimal" || d == "numeric") return ColType.Money;
            if (d == "bit") return ColType.Bit;
            if (d == "real" || d == "float") return ColType.Float;
            foreach (object[] row in rows)
            {
                if (row[column] is long l) return l >= int.MinValue && l <= int.MaxValue ? ColType.Int : ColType.BigInt;
                if (row[column] is double) return ColType.Float;
                if (row[column] != null) return ColType.NVarChar;
            }
            return ColType.NVarChar;
        }

        private static object ToSqlite(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case DateTime t: return t.ToString(DateFormat, CultureInfo.InvariantCulture);
                // A decimal goes to SQLite as a double, so it can lose exact digits that SQL
                // Server's decimal and money types keep.
                case decimal m: return (double)m;
                case bool b: return b ? 1 : 0;
                default: return value;
            }
        }

        /// <summary>T-SQL to SQLite, for the forms the DAL and the schema use.</summary>
        public static string Translate(string statement)
        {
            string s = statement.Trim();
            // last_insert_rowid() gives 0 when the connection has inserted nothing, whereas
            // @@IDENTITY is NULL in that case.
            s = Regex.Replace(s, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            // Here getdate() yields text with milliseconds, not a datetime value as in SQL Server.
            s = Regex.Replace(s, @"\bgetdate\(\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+primary\s+key", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"^(\s*(\w+)\s+int)(?=\s*,?\s*$)", "$1 CHECK (holds_int($2))", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            s = Regex.Replace(s, @"\bOFFSET\s+(\S+)\s+ROWS\s+FETCH\s+NEXT\s+(\S+)\s+ROWS\s+ONLY", "LIMIT $2 OFFSET $1", RegexOptions.IgnoreCase);
            // Only 'select top N' at the very start is rewritten. Forms such as top (N), top N
            // percent and top inside a subquery, which SQL Server accepts, are left unchanged.
            Match top = Regex.Match(s, @"^select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
                s = "select " + s.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            return s;
        }

        /// <summary>Splits on a separator that stands outside quotes and parentheses.</summary>
        private static List<string> SplitTopLevel(string text, char separator)
        {
            List<string> parts = new List<string>();
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            int depth = 0;
            foreach (char c in text)
            {
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                if (c == separator && !quoted && depth == 0)
                {
                    parts.Add(current.ToString());
                    current.Clear();
                }
                else current.Append(c);
            }
            parts.Add(current.ToString());
            return parts;
        }

        private static string ReplaceOutsideQuotes(string text, string from, string to)
        {
            string[] pieces = text.Split('\'');
            for (int i = 0; i < pieces.Length; i += 2)
                pieces[i] = pieces[i].Replace(from, to);
            return string.Join("'", pieces);
        }

        /// <summary>The text with its quoted parts blanked, for finding variables.</summary>
        private static string ReplaceQuoted(string text)
        {
            return Regex.Replace(text, @"'[^']*'", "''");
        }
    }
}
