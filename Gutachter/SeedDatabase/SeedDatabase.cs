using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Microsoft.Data.Sqlite;

namespace SeedDatabase
{
    /// <summary>
    /// Writes a fresh GutachterDBV60.mdb: every persistent class of the main program creates its
    /// table (AutoCreateOption.DatabaseAndSchema), then the schema file adds the tables only the
    /// OleDb SQL and the linq2db models use, and the data file the rows a new installation starts with.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string file = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            if (File.Exists(file)) File.Delete(file);
            var session = new Session { ConnectionString = string.Format("Data Source=\"{0}\";Provider=\"Microsoft.Jet.OLEDB.4.0\"", file) };
            var classes = typeof(GutachterDBV60.Parameter).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(XPLiteObject)) && !t.IsAbstract);
            foreach (Type type in classes)
                new XPCollection(session, type).Count.ToString();
            session.Disconnect();
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                foreach (string sqlFile in args.Skip(1))
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = File.ReadAllText(sqlFile);
                        command.ExecuteNonQuery();
                    }
            }
            SqliteConnection.ClearAllPools();
            Console.WriteLine("{0}: {1} bytes", file, new FileInfo(file).Length);
            return 0;
        }
    }
}
