// Stand-in for SQL Server (SQL Server can't be had here): keeps the data in SQLite, loads
// src/schema.sql and rewrites the T-SQL idioms the library sends. It does the two paging procedures,
// UP_GetRecordByPage and UP_GetRecordByPageOrder, itself, as src/schema.sql defines them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlEngine : IDisposable
    {
        public enum ColumnType { Int, Bit, Float, Decimal, DateTime, NVarChar }

        public sealed class Column
        {
            public string Name;
            public ColumnType Type;
            public int Size;
            public byte Scale;
        }

        public sealed class StatementResult
        {
            public List<Column> Columns;
            public List<object[]> Rows = new List<object[]>();
            public long RowCount;
        }

        public sealed class BatchResult
        {
            public List<StatementResult> Statements = new List<StatementResult>();
            public string Error;
        }

        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        readonly SqliteConnection _db;
        readonly Dictionary<string, List<string>> _procedures = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        readonly object _lock = new object();

        public SqlEngine(string schemaPath)
        {
            // All data lives in an in-memory SQLite database, so every run starts from the schema
            // file alone and all rows are lost when the process ends, unlike SQL Server, which
            // keeps them on disk.
            _db = new SqliteConnection("Data Source=:memory:");
            _db.Open();
            string schema = File.ReadAllText(schemaPath);
            foreach (string part in Regex.Split(schema, @"^\s*go\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                string text = Regex.Replace(part, @"--[^\n]*", "").Trim();
                Match procedure = Regex.Match(text, @"^create\s+proc(?:edure)?\s+(\w+)(.*?)\bas\b", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (procedure.Success)
                {
                    // Only the procedure's name and the order of its @ parameters are kept; the
                    // body is never run and ExecuteProcedure builds its own paging query, whereas
                    // SQL Server executes the stored body.
                    _procedures[procedure.Groups[1].Value] = Regex.Matches(procedure.Groups[2].Value, @"@(\w+)").Select(m => m.Groups[1].Value).ToList();
                }
                else if (Regex.IsMatch(text, @"^create\s+(table|view)\b", RegexOptions.IgnoreCase))
                {
                    // Only identity(1,1) becomes an autoincrement key; a column with any other
                    // seed or step is not rewritten, while SQL Server accepts any seed and
                    // increment.
                    text = Regex.Replace(text, @"(\w+)\s+\w+\s+identity\s*\(\s*1\s*,\s*1\s*\)(\s+not\s+null)?(\s+primary\s+key)?", "$1 INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                    using (var command = new SqliteCommand(Translate(text), _db)) command.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            _db.Dispose();
        }

        /// <summary>Runs a T-SQL batch, one statement at a time, until the first error.</summary>
        public BatchResult Execute(string sql, Dictionary<string, object> parameters)
        {
            var batch = new BatchResult();
            // One lock serializes every batch, so requests never run concurrently here as they can
            // in SQL Server.
            lock (_lock)
            {
                try
                {
                    foreach (string statement in SplitStatements(sql))
                    {
                        Match exec = Regex.Match(statement, @"^exec(?:ute)?\s+(\w+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (exec.Success)
                            batch.Statements.Add(ExecuteProcedure(exec.Groups[1].Value, exec.Groups[2].Value, parameters));
                        else
                            batch.Statements.Add(Run(Translate(statement), parameters));
                    }
                }
                catch (Exception e) when (e is SqliteException || e is InvalidOperationException || e is FormatException)
                {
                    batch.Error = e.Message;
                }
            }
            return batch;
        }

        StatementResult ExecuteProcedure(string name, string argumentText, Dictionary<string, object> parameters)
        {
            List<string> names;
            if (!_procedures.TryGetValue(name, out names))
                throw new InvalidOperationException("Could not find stored procedure '" + name + "'.");
            var arguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            List<string> values = SplitTopLevel(argumentText, ',');
            for (int i = 0; i < values.Count && i < names.Count; i++)
            {
                object argument;
                // Each argument must be an @name present in the request's parameters; a literal or
                // an unknown name becomes null here, while SQL Server accepts literal values in
                // EXEC.
                parameters.TryGetValue(values[i].Trim(), out argument);
                arguments[names[i]] = argument;
            }
            Func<string, string> text = key => arguments.ContainsKey(key) ? Convert.ToString(arguments[key], CultureInfo.InvariantCulture) ?? "" : "";
            Func<string, long> number = key => arguments.ContainsKey(key) && arguments[key] != null ? Convert.ToInt64(arguments[key], CultureInfo.InvariantCulture) : 0;
            string table = text("tblName");
            string where = text("strWhere").Trim() != "" ? " where " + text("strWhere") : "";
            string direction = number("OrderType") != 0 ? " desc" : " asc";
            string columns, order;
            if (name.Equals("UP_GetRecordByPageOrder", StringComparison.OrdinalIgnoreCase))
            {
                columns = text("fldName").Trim() == "" ? "*" : text("fldName");
                order = string.Join(",", text("OrderfldName").Split(',').Select(c => c.Trim()).Where(c => c != "")
                    .Select(c => Regex.IsMatch(c, @"\s(asc|desc)$", RegexOptions.IgnoreCase) ? c : c + direction));
            }
            else
            {
                columns = "*";
                order = text("fldName") + direction;
            }
            long size = number("PageSize"), index = number("PageIndex");
            return Run(Translate("select " + columns + " from " + table + where + " order by " + order
                + " limit " + size + " offset " + (index - 1) * size), parameters);
        }

        StatementResult Run(string sql, Dictionary<string, object> parameters)
        {
            using (var command = new SqliteCommand(sql, _db))
            {
                foreach (Match m in Regex.Matches(sql, @"(?<!@)@\w+"))
                {
                    object value;
                    if (command.Parameters.Contains(m.Value) || !parameters.TryGetValue(m.Value, out value)) continue;
                    if (value is DateTime) value = ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
                    else if (value is bool) value = (bool)value ? 1L : 0L;
                    else if (value is decimal) value = (double)(decimal)value;
                    command.Parameters.AddWithValue(m.Value, value ?? DBNull.Value);
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    var result = new StatementResult();
                    if (reader.FieldCount == 0)
                    {
                        result.RowCount = Math.Max(0, reader.RecordsAffected);
                        return result;
                    }
                    var raw = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        raw.Add(row);
                    }
                    result.Columns = new List<Column>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        result.Columns.Add(Describe(reader.GetName(i), reader.GetDataTypeName(i), raw.Select(r => r[i]).FirstOrDefault(v => !(v is DBNull))));
                    foreach (object[] row in raw)
                        result.Rows.Add(row.Select((v, i) => v is DBNull ? null : ConvertValue(result.Columns[i], v)).ToArray());
                    // SQLite gives the declared type without its precision and scale: a decimal column
                    // takes the largest scale among its values
                    for (int i = 0; i < result.Columns.Count; i++)
                        if (result.Columns[i].Type == ColumnType.Decimal)
                            result.Columns[i].Scale = (byte)result.Rows.Select(r => r[i] == null ? 0 : Math.Min(10, (int)((decimal.GetBits((decimal)r[i])[3] >> 16) & 0xFF))).DefaultIfEmpty(0).Max();
                    result.RowCount = raw.Count;
                    return result;
                }
            }
        }

        static Column Describe(string name, string declared, object sample)
        {
            var column = new Column { Name = name, Type = ColumnType.NVarChar };
            string type = (declared ?? "").ToLowerInvariant();
            if (type.Contains("char") || type.Contains("text")) column.Type = ColumnType.NVarChar;
            else if (type.Contains("bigint") || type == "integer") { column.Type = ColumnType.Int; column.Size = 8; }
            else if (type.Contains("tinyint")) { column.Type = ColumnType.Int; column.Size = 1; }
            else if (type.Contains("int")) { column.Type = ColumnType.Int; column.Size = 4; }
            else if (type.Contains("bit")) column.Type = ColumnType.Bit;
            else if (type.Contains("decimal")) column.Type = ColumnType.Decimal;
            else if (type.Contains("date")) column.Type = ColumnType.DateTime;
            else if (sample is long) { column.Type = ColumnType.Int; column.Size = 8; }
            else if (sample is double) column.Type = ColumnType.Float;
            return column;
        }

        static object ConvertValue(Column column, object value)
        {
            switch (column.Type)
            {
                case ColumnType.Int: return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                case ColumnType.Bit: return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
                case ColumnType.Float: return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case ColumnType.Decimal: return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case ColumnType.DateTime: return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Rewrites top N, @@IDENTITY, getdate() and DATEDIFF into SQLite.</summary>
        static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"@@identity", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = RewriteDateDiff(sql);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", RegexOptions.IgnoreCase);
            while (true)
            {
                // Only TOP followed by a plain number is rewritten; TOP (expression), a variable
                // or TOP ... PERCENT passes through and SQLite rejects it, though SQL Server
                // accepts them.
                Match top = Regex.Match(sql, @"\bselect\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
                if (!top.Success) return sql;
                int end = ScopeEnd(sql, top.Index + top.Length);
                sql = sql.Substring(0, top.Index) + "select " + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
                    + " limit " + top.Groups[1].Value + sql.Substring(end);
            }
        }

        static string RewriteDateDiff(string sql)
        {
            while (true)
            {
                Match m = Regex.Match(sql, @"\bdatediff\s*\(", RegexOptions.IgnoreCase);
                if (!m.Success) return sql;
                int end = ScopeEnd(sql, m.Index + m.Length);
                // the library's only unit is n (minutes)
                List<string> args = SplitTopLevel(sql.Substring(m.Index + m.Length, end - m.Index - m.Length), ',');
                Func<string, string> at = a => "(cast(strftime('%s'," + RewriteDateDiff(a) + ") as integer)/60)";
                // The datepart argument args[0] is never read, so DATEDIFF always counts minute
                // boundaries here, where SQL Server counts boundaries of whichever datepart is
                // given.
                sql = sql.Substring(0, m.Index) + "(" + at(args[2]) + "-" + at(args[1]) + ")" + sql.Substring(end + 1);
            }
        }

        /// <summary>The index of the first ')' or ';' that closes the scope starting at start, or the end.</summary>
        static int ScopeEnd(string sql, int start)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.Length;
        }

        static List<string> SplitTopLevel(string text, char separator)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == separator && depth == 0) { parts.Add(text.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(text.Substring(start));
            return parts;
        }

        static IEnumerable<string> SplitStatements(string sql)
        {
            return SplitTopLevel(sql, ';').Select(s => s.Trim()).Where(s => s != "");
        }
    }
}
