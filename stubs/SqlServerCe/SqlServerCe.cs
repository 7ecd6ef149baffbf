// Stand-in for SQL Server Compact 3.5 (System.Data.SqlServerCe), which cannot be had on this platform.
// It keeps the database in the file that "Data Source" names and hands every statement on to SQLite
// through Mono.Data.Sqlite, translating the few SQL Server Compact forms that SQLite lacks. Only the
// members that the scheduling program and LINQ to SQL call are here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();
        public override DbConnection CreateConnection() { return new SqlCeConnection(); }
        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
        /// <summary>
        /// Parameters here are SQLite's SqliteParameter, whereas SQL Server Compact's factory
        /// creates a SqlCeParameter.
        /// </summary>
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlCeDataAdapter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString) { LocalConnectionString = connectionString; }
        public string LocalConnectionString { get; set; }

        // Like SQL Server Compact, refuses to create a database over an existing file.
        public void CreateDatabase()
        {
            string file = SqlCeConnection.FileOf(LocalConnectionString);
            if (File.Exists(file))
                throw new SqlCeException("The database file already exists: " + file, null);
            SqliteConnection.CreateFile(file);
        }

        public void Dispose() { }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        string connectionString = string.Empty;
        internal SqliteConnection Inner;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        internal static string FileOf(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object file;
            if (!builder.TryGetValue("Data Source", out file)) builder.TryGetValue("DataSource", out file);
            return Convert.ToString(file);
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }
        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return FileOf(connectionString); } }
        /// <summary>
        /// The version is a fixed string, whatever SQLite engine runs underneath, while SQL Server
        /// Compact reports the version of its own engine.
        /// </summary>
        public override string ServerVersion { get { return "3.5.8080.0"; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return SqlCeProviderFactory.Instance; } }

        // Like SQL Server Compact (and unlike SQLite), a missing database file is an error.
        public override void Open()
        {
            string file = DataSource;
            if (!File.Exists(file))
                throw new SqlCeException("The database file cannot be found: " + file, null);
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
            Inner.Open();
        }

        public override void Close()
        {
            if (Inner != null) { Inner.Close(); Inner.Dispose(); Inner = null; }
        }

        public override void ChangeDatabase(string databaseName) { }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The requested isolation level is ignored and SQLite's default transaction is begun,
            // whereas SQL Server Compact applies the level. On a connection that is not open, this
            // stub fails on the null Inner instead of throwing InvalidOperationException as SQL
            // Server Compact does.
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand(null, this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        readonly SqliteCommand inner = new SqliteCommand();
        SqlCeConnection connection;
        SqlCeTransaction transaction;

        public SqlCeCommand() { }
        public SqlCeCommand(string commandText) { CommandText = commandText; }
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is stored but never read. A TableDirect command, which SQL Server Compact
        /// supports, is therefore run as SQL text like any other.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }
        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlCeTransaction)value; }
        }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }
        public override void Cancel() { }
        public override void Prepare() { }

        // A foreign key cannot be added to an existing SQLite table; the statement is accepted.
        static readonly Regex AddForeignKey = new Regex(@"^\s*ALTER\s+TABLE\s+\S+\s+ADD\s+CONSTRAINT\s+\S+\s+FOREIGN\s+KEY", RegexOptions.IgnoreCase);

        SqliteCommand Prepared()
        {
            if (connection == null || connection.Inner == null)
                throw new InvalidOperationException("The connection is not open.");
            inner.Connection = connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandText = SqlTranslator.Translate(CommandText);
            return inner;
        }

        static SqlCeException Failed(Exception e) { return new SqlCeException(e.Message, e); }

        public override int ExecuteNonQuery()
        {
            // Because the foreign-key statement is skipped, the constraint is never enforced. Rows
            // that SQL Server Compact would refuse to insert or delete because they break it are
            // accepted here.
            if (AddForeignKey.IsMatch(CommandText ?? string.Empty)) return 0;
            // A SQLite error is rewrapped with only its message, so the SqlCeException carries
            // none of the native error numbers or error collection that SQL Server Compact's
            // exception holds.
            try { return Prepared().ExecuteNonQuery(); }
            catch (SqliteException e) { throw Failed(e); }
        }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        public new SqlCeDataReader ExecuteReader() { return (SqlCeDataReader)ExecuteDbDataReader(CommandBehavior.Default); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            try { return new SqlCeDataReader(Prepared().ExecuteReader(behavior)); }
            catch (SqliteException e) { throw Failed(e); }
        }
    }

    // Returns the values that SQL Server Compact returns for its column types: Int32 for int,
    // Decimal for numeric, Boolean for bit, DateTime for datetime.
    public sealed class SqlCeDataReader : DbDataReader
    {
        readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner) { this.inner = inner; }

        Type DeclaredType(int i)
        {
            string declared = (inner.GetDataTypeName(i) ?? string.Empty).ToLowerInvariant();
            if (declared.StartsWith("int")) return typeof(int);
            if (declared.StartsWith("numeric") || declared.StartsWith("decimal") || declared.StartsWith("money")) return typeof(decimal);
            if (declared.StartsWith("bit")) return typeof(bool);
            if (declared.StartsWith("datetime")) return typeof(DateTime);
            if (declared.Contains("char") || declared.Contains("text")) return typeof(string);
            return null;
        }

        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            if (value == null || value is DBNull) return DBNull.Value;
            Type type = DeclaredType(ordinal);
            if (type == null)
                return value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue ? (object)(int)(long)value : value;
            if (type == typeof(DateTime) && value is string)
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override Type GetFieldType(int ordinal)
        {
            return DeclaredType(ordinal) ?? (inner.GetFieldType(ordinal) == typeof(long) ? typeof(int) : inner.GetFieldType(ordinal));
        }

        T Get<T>(int ordinal) { return (T)Convert.ChangeType(GetValue(ordinal), typeof(T), CultureInfo.InvariantCulture); }

        public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
        public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
        public override char GetChar(int ordinal) { return Get<char>(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
        public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
        public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
        public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
        public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int Depth { get { return 0; } }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override System.Collections.IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, connection);
        }
        public SqlCeDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new SqlCeConnection(selectConnectionString)) { }

        // Fills a table named "Table" (as SQL Server Compact's adapter does) with the rows of the select.
        public override int Fill(DataSet dataSet)
        {
            DataTable table = dataSet.Tables.Contains("Table") ? dataSet.Tables["Table"] : dataSet.Tables.Add("Table");
            return Fill(table);
        }

        public new int Fill(DataTable table)
        {
            var command = SelectCommand;
            bool opened = command.Connection.State != ConnectionState.Open;
            if (opened) command.Connection.Open();
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        if (!table.Columns.Contains(reader.GetName(i)))
                            table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                    int rows = 0;
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.GetValue(i);
                        // Rows are left in the Added state. DbDataAdapter.Fill accepts changes
                        // during a fill by default, so the rows it loads are Unchanged.
                        // TableMappings are not consulted either.
                        table.Rows.Add(row);
                        rows++;
                    }
                    return rows;
                }
            }
            finally
            {
                if (opened) command.Connection.Close();
            }
        }
    }

    // Rewrites the SQL Server Compact forms that SQLite does not know.
    static class SqlTranslator
    {
        static readonly Regex Identity = new Regex(@"INTEGER\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+NOT\s+NULL(?<pk>\s*,\s*PRIMARY\s+KEY\s*\(\s*\w+\s*\))?", RegexOptions.IgnoreCase);
        static readonly Regex LastIdentity = new Regex(@"CONVERT\s*\(\s*Int\s*,\s*@@IDENTITY\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex Top = new Regex(@"\bTOP\s*\(\s*(\d+)\s*\)\s*", RegexOptions.IgnoreCase);
        static readonly Regex Literal = new Regex(@"\b(True|False)\b", RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = OutsideStrings(sql, s => Identity.Replace(s, "INTEGER PRIMARY KEY AUTOINCREMENT"));
            sql = OutsideStrings(sql, s => LastIdentity.Replace(s, "last_insert_rowid()"));
            sql = OutsideStrings(sql, s => Literal.Replace(s, m => m.Value.Equals("True", StringComparison.OrdinalIgnoreCase) ? "1" : "0"));
            return MoveTopToLimit(sql);
        }

        // Applies the rewrite to the text between quoted literals only.
        static string OutsideStrings(string sql, Func<string, string> rewrite)
        {
            var result = new StringBuilder();
            int start = 0;
            while (start < sql.Length)
            {
                int quote = sql.IndexOf('\'', start);
                if (quote < 0) { result.Append(rewrite(sql.Substring(start))); break; }
                result.Append(rewrite(sql.Substring(start, quote - start)));
                int end = quote + 1;
                while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'')))
                    end += sql[end] == '\'' ? 2 : 1;
                end = Math.Min(end + 1, sql.Length);
                result.Append(sql, quote, end - quote);
                start = end;
            }
            return result.ToString();
        }

        // SELECT TOP (n) ... becomes SELECT ... LIMIT n, at the end of the (sub)query that holds it.
        static string MoveTopToLimit(string sql)
        {
            Match match;
            while ((match = Top.Match(sql)).Success && !InString(sql, match.Index))
            {
                int depth = 0, end = match.Index + match.Length;
                bool quoted = false;
                for (; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '\'') quoted = !quoted;
                    else if (!quoted && c == '(') depth++;
                    else if (!quoted && c == ')' && depth-- == 0) break;
                }
                sql = sql.Substring(0, match.Index) + sql.Substring(match.Index + match.Length, end - match.Index - match.Length)
                    + " LIMIT " + match.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        static bool InString(string sql, int index)
        {
            bool quoted = false;
            for (int i = 0; i < index; i++) if (sql[i] == '\'') quoted = !quoted;
            return quoted;
        }
    }
}
