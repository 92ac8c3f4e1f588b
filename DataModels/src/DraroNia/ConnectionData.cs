using System;
using System.Windows.Forms;

using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;
using LinqToDB.DataProvider;

using DataModels;

using FendaRix;

namespace DraroNia
{
    /// <summary>
    /// Diese Klasse gibt den Connection-String zurück.
    /// </summary>
    public class ConnectionData
    {
        /// <summary>
        /// Wichtig: die Daten müssen bei jeder Verbindung gesetzt werden, da die Verbindung einfach geschlossen wird.
        /// </summary>
        public static string m_ConnectionString;

        /// <summary>
        /// Wichtig: die Daten müssen bei jeder Verbindung gesetzt werden, da die Verbindung einfach geschlossen wird.
        /// </summary>
        public static IDataProvider m_DataProvider;

        /// <summary>
        /// Sets the shared connection string and provider once; while either is non-null, later
        /// calls change nothing, so switching database type or path needs ResetConnection first.
        /// </summary>
        public static void Init(DatabaseOperation.enumDatabaseTyp DBTyp, string strPath, string strSqlServerName = "")
        {
            if (DBTyp == DatabaseOperation.enumDatabaseTyp.MSAccess)
            {
                if (m_ConnectionString == null && m_DataProvider == null)
                {
                    // The Access file name is fixed and appended to strPath with a backslash, so
                    // strPath must be a folder without a trailing backslash.
                    // There is no Jet engine here: GutachterDBV60.mdb is a SQLite file, opened through
                    // linq2db's SQLite provider (Microsoft.Data.Sqlite) at the same path.
                    var t = string.Format("Data Source={0}\\GutachterDBV60.mdb", strPath).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                    DataConnection Conn = LinqToDB.DataProvider.SQLite.SQLiteTools.CreateDataConnection(t, LinqToDB.DataProvider.SQLite.SQLiteProvider.Microsoft);
                    // Only the string and provider are kept; each boundary class builds its own
                    // short-lived connection from them.
                    m_ConnectionString = Conn.ConnectionString;
                    m_DataProvider = Conn.DataProvider;
                }
            }

            if (DBTyp == DatabaseOperation.enumDatabaseTyp.MSSql)
            {
                if (m_ConnectionString == null && m_DataProvider == null)
                {
                    // The SQL Server branch ignores strPath and uses only strSqlServerName, with a
                    // fixed database name.
                    var strServerName = string.Format("Server = {0}; Database = GutachterDBV60; User Id = DB_USER; Password = DB_PASSWORD", strSqlServerName);
                    DataConnection Conn = LinqToDB.DataProvider.SqlServer.SqlServerTools.CreateDataConnection(strServerName, LinqToDB.DataProvider.SqlServer.SqlServerVersion.v2008);
                    m_ConnectionString = Conn.ConnectionString;
                    m_DataProvider = Conn.DataProvider;
                }
            }

            if (DBTyp == DatabaseOperation.enumDatabaseTyp.SQLite)
            {
                if (m_ConnectionString == null && m_DataProvider == null)
                {
                    // The SQLite file name differs from the Access and SQL Server database names.
                    // Microsoft.Data.Sqlite knows no Version keyword, and the path may use backslashes.
                    var t = string.Format("Data Source={0}\\GutachterDBV28.db3;", strPath).Replace('\\', System.IO.Path.DirectorySeparatorChar);
                    DataConnection Conn = LinqToDB.DataProvider.SQLite.SQLiteTools.CreateDataConnection(t, LinqToDB.DataProvider.SQLite.SQLiteProvider.Microsoft);
                    m_ConnectionString = Conn.ConnectionString;
                    m_DataProvider = Conn.DataProvider;
                }
            }
        }

        /// <summary>
        /// Clears both values so the next Init builds them again.
        /// </summary>
        public static void ResetConnection()
        {
            m_ConnectionString = null;
            m_DataProvider = null;
        }
    }
}
