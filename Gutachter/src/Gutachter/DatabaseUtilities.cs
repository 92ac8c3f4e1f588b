/*
 * Runs SQL directly through OleDb with the connection string held in global data, alongside the
 * XPO-based classes. GetDataTable fills a DataSet from any query text and returns the first table,
 * or null after showing an error. DeleteDeutscheHonorare removes fee rows below group 100. Each
 * call opens its own connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Gutachter
{
    public class DatabaseUtilities
    {
        public static DataTable GetDataTable(string strSql)
        {
            try
            {
                OleDbConnection dbConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                dbConnection.Open();
                DataSet dSet = new DataSet();
                OleDbDataAdapter da1 = new OleDbDataAdapter(strSql, dbConnection);
                // The table is named GM inside the DataSet but is returned by index 0, the first
                // table Fill adds.
                da1.Fill(dSet, "GM");
                dbConnection.Close();

                return dSet.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler GetDataTable Grund = {0}", ex.Message));
            }

            // This line is reached only after an error was shown, so callers must handle null.
            return null;
        }

        public static void DeleteDeutscheHonorare()
        {
            try
            {
                OleDbConnection dbConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                dbConnection.Open();
                OleDbCommand Cmd = new OleDbCommand();
                Cmd.Connection = dbConnection;
                Cmd.CommandType = CommandType.Text;
                // Rows with HonorarGruppe 100 or above are kept. For example, group 99 is deleted
                // and group 100 survives.
                Cmd.CommandText = string.Format("Delete from HonorarTabelle where HonorarGruppe < 100");
                var Erg = Cmd.ExecuteNonQuery();
                dbConnection.Close();
            }
            catch (Exception ex)
            {
                var strerror = string.Format("Fehler beim loeschen der Tabelle GutachtenUebersicht Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strerror);
                MessageBox.Show(strerror);
            }
        }

    }
}
