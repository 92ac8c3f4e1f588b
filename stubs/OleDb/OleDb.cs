// Stands in for System.Data.OleDb with the Jet provider (Mono's copy throws): it opens the Data
// Source of the connection string as a SQLite file. It is compiled as source into each project
// that uses it. The SQL runs as written; only the Access forms the program uses are translated:
// #date# literals, SELECT @@IDENTITY and an amount compared with the text '0,00'.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Only part of System.Data.OleDb's OleDbType is declared here: members such as Guid, Filetime
    /// and the unsigned types are missing. The members that are declared keep the library's values.
    /// </summary>
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8, Boolean = 11,
        Variant = 12, Decimal = 14, TinyInt = 16, BigInt = 20, Char = 129, WChar = 130, Numeric = 131, DBDate = 133,
        DBTime = 134, DBTimeStamp = 135, VarChar = 200, LongVarChar = 201, VarWChar = 202, LongVarWChar = 203, Binary = 128,
        VarBinary = 204, LongVarBinary = 205
    }

    /// <summary>Any database error, with the SQLite message.</summary>
    public sealed class OleDbException : DbException
    {
        /// <summary>
        /// This exception holds only a message and the inner SqliteException. System.Data.OleDb's
        /// OleDbException also has an Errors collection of OleDbError entries, which this one
        /// lacks.
        /// </summary>
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        readonly SqliteTransaction inner;
        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner) { this.connection = connection; this.inner = inner; }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => inner.IsolationLevel;
        public override void Commit() { inner.Commit(); }
        public override void Rollback() { inner.Rollback(); }
    }

    public sealed class OleDbConnection : DbConnection
    {
        string connectionString = "";
        internal SqliteConnection Inner;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>The SQLite file named by Data Source; backslashes become slashes on Linux.</summary>
        public override string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object source;
                string path = builder.TryGetValue("Data Source", out source) ? Convert.ToString(source) : "";
                return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
            }
        }

        public override string Database => Path.GetFileNameWithoutExtension(DataSource);
        /// <summary>
        /// A closed connection gives an empty string here, while System.Data.OleDb's
        /// OleDbConnection throws InvalidOperationException when ServerVersion is read on a closed
        /// connection.
        /// </summary>
        public override string ServerVersion => Inner?.ServerVersion ?? "";
        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;

        /// <summary>Opens the existing file; like Jet, a missing database is an error.</summary>
        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            try
            {
                Inner = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DataSource, Mode = SqliteOpenMode.ReadWrite }.ToString());
                Inner.Open();
            }
            catch (SqliteException e)
            {
                Inner = null;
                throw new OleDbException("Cannot open database '" + DataSource + "': " + e.Message, e);
            }
        }

        public override void Close()
        {
            Inner?.Dispose();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        /// <summary>
        /// BeginDbTransaction below does not pass on the isolation level it is given, and on a
        /// closed connection the null Inner gives a NullReferenceException. System.Data.OleDb hands
        /// the level to the provider and throws InvalidOperationException on a closed connection.
        /// </summary>
        public new OleDbTransaction BeginTransaction() => (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified);

        /// <summary>A SQLite transaction; the commands of this connection run inside it until it ends.</summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new OleDbTransaction(this, Inner.BeginTransaction());

        protected override DbCommand CreateDbCommand() => new OleDbCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbCommand : DbCommand
    {
        static readonly Regex DateLiteral = new Regex(@"#([^#']+)#");
        static readonly Regex ZeroAmount = new Regex(@"([A-Za-z_][\w.]*)\s*(=|<>|>=|<=|>|<)\s*'0,00'");
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters => parameters;

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection => parameters;
        /// <summary>
        /// This value is stored and never read: once the connection has begun a transaction, its
        /// commands run inside it whether or not this is set. System.Data.OleDb throws
        /// InvalidOperationException when a command of such a connection has no transaction set.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Cancel does nothing in this stub, while System.Data.OleDb's OleDbCommand.Cancel tries to
        /// stop the running command.
        /// </summary>
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing here, even on a closed connection, where System.Data.OleDb's
        /// Prepare throws InvalidOperationException.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OleDbParameter();

        /// <summary>The SQLite text: Access forms translated, each '?' outside quotes numbered.</summary>
        internal static string Translate(string sql)
        {
            sql = DateLiteral.Replace(sql, m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'");
            sql = Regex.Replace(sql, @"SELECT\s+@@IDENTITY", "SELECT last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = ZeroAmount.Replace(sql, m => "CAST(REPLACE(" + m.Groups[1].Value + ", ',', '.') AS REAL) " + m.Groups[2].Value + " 0");
            var text = new StringBuilder();
            bool quoted = false;
            int n = 0;
            foreach (char c in sql)
            {
                if (c == '\'') quoted = !quoted;
                if (c == '?' && !quoted) text.Append("@p" + n++);
                else text.Append(c);
            }
            return text.ToString();
        }

        SqliteCommand Build()
        {
            if (Connection == null || Connection.State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            var cmd = Connection.Inner.CreateCommand();
            // CommandType is not read, so the text always runs as SQL, while System.Data.OleDb
            // also handles StoredProcedure and TableDirect.
            cmd.CommandText = Translate(CommandText);
            cmd.CommandTimeout = CommandTimeout;
            for (int i = 0; i < parameters.Count; i++)
                cmd.Parameters.AddWithValue("@p" + i, OleDbParameter.ToSqlite(parameters[i].Value));
            return cmd;
        }

        static T Run<T>(Func<T> action)
        {
            try { return action(); }
            catch (SqliteException e) { throw new OleDbException(e.Message, e); }
        }

        public override int ExecuteNonQuery() => Run(() => { using (var cmd = Build()) return cmd.ExecuteNonQuery(); });

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader() => (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) => (OleDbDataReader)ExecuteDbDataReader(behavior);

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(() =>
            {
                var cmd = Build();
                return new OleDbDataReader(cmd.ExecuteReader(behavior & ~CommandBehavior.KeyInfo), cmd);
            });
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; OleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size, string sourceColumn) : this(name, dataType) { Size = size; SourceColumn = sourceColumn; }

        public OleDbType OleDbType { get; set; }
        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }

        /// <summary>The value as SQLite stores it: flags as 0/1, amounts as numbers.</summary>
        internal static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is decimal) return (double)(decimal)value;
            if (value is Enum) return Convert.ToInt64(value);
            return value;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public new OleDbParameter this[int index] => items[index];
        public override int Count => items.Count;
        public override object SyncRoot => items;

        public OleDbParameter Add(OleDbParameter value) { items.Add(value); return value; }
        public OleDbParameter Add(string name, OleDbType type) => Add(new OleDbParameter(name, type));
        public OleDbParameter Add(string name, OleDbType type, int size) => Add(new OleDbParameter(name, type) { Size = size });
        public OleDbParameter Add(string name, OleDbType type, int size, string sourceColumn) => Add(new OleDbParameter(name, type, size, sourceColumn));
        public OleDbParameter AddWithValue(string name, object value) => Add(new OleDbParameter(name, value));
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf((OleDbParameter)value);
        public override int IndexOf(string parameterName) => items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => items.Insert(index, (OleDbParameter)value);
        public override void Remove(object value) => items.Remove((OleDbParameter)value);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        /// <summary>
        /// For a name that is not in the collection, this and the name lookups below throw
        /// ArgumentOutOfRangeException from the list, while System.Data.OleDb's collection throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (OleDbParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (OleDbParameter)value;
    }

    /// <summary>Reads SQLite rows with the types Jet gives: Int32, Boolean, DateTime, Decimal for currency.</summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteDataReader inner;
        readonly SqliteCommand command;

        internal OleDbDataReader(SqliteDataReader inner, SqliteCommand command)
        {
            this.inner = inner;
            this.command = command;
        }

        public override Type GetFieldType(int ordinal)
        {
            string declared = (inner.GetDataTypeName(ordinal) ?? "").ToUpperInvariant();
            if (declared.Contains("BIGINT")) return typeof(long);
            if (declared.Contains("INT") || declared == "COUNTER" || declared == "LONG") return typeof(int);
            if (declared.Contains("BIT") || declared.Contains("BOOL") || declared == "YESNO") return typeof(bool);
            if (declared.Contains("DATE") || declared.Contains("TIME")) return typeof(DateTime);
            if (declared.Contains("MONEY") || declared.Contains("CURRENCY") || declared.Contains("DECIMAL") || declared.Contains("NUMERIC")) return typeof(decimal);
            if (declared.Contains("REAL") || declared.Contains("DOUBLE") || declared.Contains("FLOAT") || declared.Contains("SINGLE")) return typeof(double);
            if (declared.Contains("BLOB") || declared.Contains("BINARY") || declared.Contains("IMAGE")) return typeof(byte[]);
            return typeof(string);
        }

        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            if (value is DBNull) return value;
            Type t = GetFieldType(ordinal);
            try
            {
                if (t == typeof(DateTime) && value is string) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
                if (t == typeof(bool)) return value is string ? ((string)value == "1" || ((string)value).Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(value) != 0;
                if (t == typeof(byte[]) || t == typeof(string) && value is byte[]) return value;
                return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return value;
            }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        /// <summary>SQLite's schema with the Jet column types.</summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows) row["DataType"] = GetFieldType((int)row["ColumnOrdinal"]);
            return schema;
        }

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => 0;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => (bool)GetValue(ordinal);
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => (DateTime)GetValue(ordinal);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override void Close()
        {
            inner.Close();
            command.Dispose();
        }
    }

    public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

    public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping) { }

        public new OleDbCommand Command => (OleDbCommand)base.Command;
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        /// <summary>
        /// Only RowUpdated is offered as an event, while System.Data.OleDb's adapter also has a
        /// RowUpdating event.
        /// </summary>
        public event OleDbRowUpdatedEventHandler RowUpdated;

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new RowUpdatingEventArgs(dataRow, command, statementType, tableMapping);

        protected override void OnRowUpdated(RowUpdatedEventArgs value) => RowUpdated?.Invoke(this, (OleDbRowUpdatedEventArgs)value);
    }
}
