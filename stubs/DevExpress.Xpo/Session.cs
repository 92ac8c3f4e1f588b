// Stands in for DevExpress.Xpo.Session: one SQLite connection to the file named by the Jet
// connection string's Data Source; finds, loads, inserts, updates and deletes persistent objects
// and, with AutoCreateOption.DatabaseAndSchema, creates missing tables and columns. As in XPO, a
// session's database work runs one call at a time, whichever thread calls.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Microsoft.Data.Sqlite;

namespace DevExpress.Xpo
{
    public class Session : IDisposable
    {
        static Session defaultSession;
        static readonly HashSet<string> CheckedTables = new HashSet<string>();
        [ThreadStatic] internal static int Loading;

        string connectionString = "";
        SqliteConnection connection;
        readonly object sync = new object();

        public static Session DefaultSession => defaultSession ?? (defaultSession = new Session());

        public AutoCreateOption AutoCreateOption { get; set; } = AutoCreateOption.DatabaseAndSchema;

        /// <summary>A new connection string closes the current connection.</summary>
        public string ConnectionString
        {
            get { return connectionString; }
            set { Disconnect(); connectionString = value ?? ""; }
        }

        /// <summary>The SQLite file named by the connection string's Data Source.</summary>
        internal static string FilePath(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            if (!builder.TryGetValue("Data Source", out source)) throw new ArgumentException("No Data Source in the connection string");
            string path = Convert.ToString(source);
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }

        public void Connect()
        {
            lock (sync)
            {
                if (connection != null) return;
                // This stub always opens a SQLite file at the Data Source path, whatever provider
                // the string names. XPO chooses its provider from the connection string, for
                // example Access for a Jet string.
                var builder = new SqliteConnectionStringBuilder { DataSource = FilePath(connectionString) };
                if (AutoCreateOption != AutoCreateOption.DatabaseAndSchema) builder.Mode = SqliteOpenMode.ReadWrite;
                connection = new SqliteConnection(builder.ToString());
                connection.Open();
            }
        }

        public void Disconnect()
        {
            lock (sync)
            {
                if (connection == null) return;
                connection.Dispose();
                connection = null;
            }
        }

        public void Dispose() => Disconnect();

        public XPClassInfo GetClassInfo(Type type) => XPClassInfo.Of(type);

        public XPClassInfo GetClassInfo<T>() => XPClassInfo.Of(typeof(T));

        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(typeof(T), criteria);

        /// <summary>The first object matching the criteria, or null.</summary>
        public object FindObject(Type type, CriteriaOperator criteria)
        {
            return Select(type, criteria, null, 1).FirstOrDefault();
        }

        /// <summary>A command on the open connection; each '?' of the SQL takes the next argument.</summary>
        SqliteCommand Command(string sql, IEnumerable<object> args)
        {
            Connect();
            var cmd = connection.CreateCommand();
            var text = new StringBuilder();
            int n = 0;
            foreach (char c in sql) text.Append(c == '?' ? "@p" + n++ : c.ToString());
            cmd.CommandText = text.ToString();
            int i = 0;
            foreach (object a in args) cmd.Parameters.AddWithValue("@p" + i++, a ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Creates the table and adds missing columns once per file and table.</summary>
        XPClassInfo Prepare(Type type)
        {
            XPClassInfo info = XPClassInfo.Of(type);
            if (AutoCreateOption != AutoCreateOption.DatabaseAndSchema && AutoCreateOption != AutoCreateOption.SchemaOnly) return info;
            string key = FilePath(connectionString) + "|" + info.TableName;
            lock (CheckedTables)
            {
                if (CheckedTables.Contains(key) && File.Exists(FilePath(connectionString))) return info;
                CreateSchema(info);
                CheckedTables.Add(key);
            }
            return info;
        }

        void CreateSchema(XPClassInfo info)
        {
            string table = "\"" + info.TableName + "\"";
            using (var cmd = Command("CREATE TABLE IF NOT EXISTS " + table + " (" + string.Join(", ", info.Members.Select(m => m.ColumnDefinition())) + ")", new object[0]))
                cmd.ExecuteNonQuery();
            var existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = Command("PRAGMA table_info(" + table + ")", new object[0]))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read()) existing.Add(reader.GetString(1));
            foreach (XPMemberInfo m in info.Members.Where(m => !existing.Contains(m.ColumnName)))
                using (var cmd = Command("ALTER TABLE " + table + " ADD COLUMN " + m.ColumnDefinition().Replace(" PRIMARY KEY", "").Replace(" AUTOINCREMENT", ""), new object[0]))
                    cmd.ExecuteNonQuery();
        }

        internal List<object> Select(Type type, CriteriaOperator criteria, IEnumerable<SortProperty> sorting, int limit)
        {
            lock (sync) return SelectLocked(type, criteria, sorting, limit);
        }

        List<object> SelectLocked(Type type, CriteriaOperator criteria, IEnumerable<SortProperty> sorting, int limit)
        {
            XPClassInfo info = Prepare(type);
            var sql = new StringBuilder("SELECT * FROM \"" + info.TableName + "\"");
            var args = new List<object>();
            if (criteria != null)
            {
                sql.Append(" WHERE ");
                criteria.ToSql(info, sql, args);
            }
            if (sorting != null && sorting.Any())
                sql.Append(" ORDER BY ").Append(string.Join(", ", sorting.Select(s =>
                    "\"" + (info.FindMember(s.PropertyName)?.ColumnName ?? s.PropertyName) + "\"" + (s.Direction == SortingDirection.Descending ? " DESC" : ""))));
            if (limit > 0) sql.Append(" LIMIT " + limit);
            var result = new List<object>();
            using (var cmd = Command(sql.ToString(), args))
            using (var reader = cmd.ExecuteReader())
            {
                var columns = Enumerable.Range(0, reader.FieldCount).ToDictionary(i => reader.GetName(i), i => i, StringComparer.OrdinalIgnoreCase);
                while (reader.Read())
                {
                    XPLiteObject obj;
                    Loading++;
                    try { obj = (XPLiteObject)Activator.CreateInstance(type, this); }
                    finally { Loading--; }
                    foreach (XPMemberInfo m in info.Members)
                    {
                        int i;
                        if (columns.TryGetValue(m.ColumnName, out i)) m.Property.SetValue(obj, m.FromDb(reader.GetValue(i)));
                    }
                    obj.IsLoaded = true;
                    result.Add(obj);
                }
            }
            return result;
        }

        /// <summary>Inserts a new object or updates a stored one by its key.</summary>
        internal void Save(XPLiteObject obj)
        {
            lock (sync) SaveLocked(obj);
        }

        void SaveLocked(XPLiteObject obj)
        {
            XPClassInfo info = Prepare(obj.GetType());
            XPMemberInfo key = info.KeyMember;
            string table = "\"" + info.TableName + "\"";
            if (!obj.IsLoaded)
            {
                var members = info.Members.Where(m => !(m.AutoGenerate && Convert.ToInt64(m.Property.GetValue(obj)) == 0)).ToList();
                string sql = "INSERT INTO " + table + " (" + string.Join(", ", members.Select(m => "\"" + m.ColumnName + "\"")) + ") VALUES ("
                    + string.Join(", ", members.Select(m => "?")) + ")";
                if (members.Count == 0) sql = "INSERT INTO " + table + " DEFAULT VALUES";
                using (var cmd = Command(sql, members.Select(m => m.ToDb(m.Property.GetValue(obj)))))
                    cmd.ExecuteNonQuery();
                if (key != null && key.AutoGenerate && members.All(m => m != key))
                    using (var cmd = Command("SELECT last_insert_rowid()", new object[0]))
                        key.Property.SetValue(obj, Convert.ChangeType(cmd.ExecuteScalar(), key.Property.PropertyType));
                obj.IsLoaded = true;
                return;
            }
            if (key == null) throw new InvalidOperationException(info.ClassType.Name + " has no key");
            var values = info.Members.Where(m => m != key).ToList();
            using (var cmd = Command("UPDATE " + table + " SET " + string.Join(", ", values.Select(m => "\"" + m.ColumnName + "\" = ?")) + " WHERE \"" + key.ColumnName + "\" = ?",
                values.Select(m => m.ToDb(m.Property.GetValue(obj))).Concat(new[] { key.ToDb(key.Property.GetValue(obj), false) })))
                cmd.ExecuteNonQuery();
        }

        internal void Delete(XPLiteObject obj)
        {
            lock (sync)
            {
                XPClassInfo info = Prepare(obj.GetType());
                XPMemberInfo key = info.KeyMember;
                if (!obj.IsLoaded || key == null) return;
                using (var cmd = Command("DELETE FROM \"" + info.TableName + "\" WHERE \"" + key.ColumnName + "\" = ?", new[] { key.ToDb(key.Property.GetValue(obj), false) }))
                    cmd.ExecuteNonQuery();
                obj.IsLoaded = false;
            }
        }
    }
}
