using System;
using System.IO;
using System.Linq;
using DataModels;
using DraroNia;
using DraroNia.DatabaseOperation;
using LinqToDB;
using LinqToDB.Data;
using Xunit;

// The program keeps its connection and settings in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gutachter.Tests
{
    /// <summary>
    /// A temporary data folder with a fresh SQLite database, opened through DraroNia.ConnectionData
    /// as the programs open it.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public string Folder { get; }

        public TestDatabase(enumDatabaseTyp typ)
        {
            Folder = Path.Combine(Path.GetTempPath(), "gmtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ConnectionData.ResetConnection();
            ConnectionData.Init(typ, Folder);
        }

        /// <summary>Creates the table of a linq2db model with all its columns, its identity as the key.</summary>
        public TestDatabase With<T>()
        {
            using (var db = Open())
            {
                var entity = db.MappingSchema.GetEntityDescriptor(typeof(T));
                var columns = entity.Columns.Select(c => "\"" + c.ColumnName + "\"" + (c.IsPrimaryKey && c.IsIdentity ? " INTEGER PRIMARY KEY AUTOINCREMENT" : ""));
                db.Execute("CREATE TABLE \"" + entity.Name.Name + "\" (" + string.Join(", ", columns) + ")");
            }
            return this;
        }

        public GutachterDBV60DB Open() => new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString);

        public void Dispose()
        {
            ConnectionData.ResetConnection();
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
