/*
 * Deletes rows tied to a GutachtenID and RechnungsNr pair, and checks for or removes
 * GutachterDBV60.RechnungsNr records. The table deletes each open their own OleDb connection from
 * GlobalData.ConnectionStringDBv2OleDb and run a parameterized DELETE. RechnungsNrLoeschen and
 * IsRechnungsNrBereitsVorhanden work through the XPO default session instead, and disconnect it
 * afterwards when GlobalData.DBCoseAfterUse is set. No method throws: each failure is logged and
 * shown in a message box, so callers of the void methods cannot tell from the call whether a
 * delete ran.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Gutachter
{
    public class RechnungLoeschen
    {
        public RechnungLoeschen()
        {
        }

        /// <summary>
        /// Deletes every RechnungsDaten row that matches both values. Finding zero matching rows is
        /// not treated as an error.
        /// </summary>
        public static void RechnungLoeschenInRechnungGutachten(string GutachtenID, string strRechnungsNr)
        {
            try
            {
                // The connection and command are closed and disposed when the using block ends.
                using (OleDbConnection myConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
                using (OleDbCommand command = new OleDbCommand())
                {
                    myConnection.Open();
                    command.Connection = myConnection;
                    command.CommandType = CommandType.Text;
                    // OleDb binds ? placeholders by position, not by the @ names, so the
                    // AddWithValue calls must stay in the same order as the placeholders.
                    command.CommandText = "Delete from RechnungsDaten where GutachtenID = ? AND RechnungsNr = ?";
                    // Null arguments are sent as empty strings, so a null ID targets only rows
                    // whose GutachtenID is the empty string.
                    command.Parameters.AddWithValue("@GutachtenID", GutachtenID ?? "");
                    command.Parameters.AddWithValue("@RechnungsNr", strRechnungsNr ?? "");
                    command.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim loeschen RechnungsDaten Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
        }

        public static void RechnungLoeschenInRechnungGutachtenJVEG2013(string GutachtenID, string strRechnungsNr)
        {
            try
            {
                using (OleDbConnection myConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
                using (OleDbCommand command = new OleDbCommand())
                {
                    myConnection.Open();
                    command.Connection = myConnection;
                    command.CommandType = CommandType.Text;
                    // Follows the same pattern as RechnungLoeschenInRechnungGutachten, but deletes
                    // from the JVEG2013_RechnungGutachten table.
                    command.CommandText = "Delete from JVEG2013_RechnungGutachten where GutachtenID = ? AND RechnungsNr = ?";
                    command.Parameters.AddWithValue("@GutachtenID", GutachtenID ?? "");
                    command.Parameters.AddWithValue("@RechnungsNr", strRechnungsNr ?? "");
                    command.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim loeschen RechnungLoeschenInRechnungGutachtenJVEG2013 Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Clears rows for the pair from RechnungsDaten first and then from RechnungNachPositionen.
        /// </summary>
        public static void RechnungLoeschenInRechnungNachPositionen(string GutachtenID, string strRechnungsNr)
        {
            try
            {
                using (OleDbConnection myConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
                using (OleDbCommand command = new OleDbCommand())
                {
                    myConnection.Open();
                    command.Connection = myConnection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "Delete from RechnungsDaten where GutachtenID = ? AND RechnungsNr = ?";
                    command.Parameters.AddWithValue("@GutachtenID", GutachtenID ?? "");
                    command.Parameters.AddWithValue("@RechnungsNr", strRechnungsNr ?? "");
                    command.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim loeschen RechnungsDaten Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }

            // This delete has its own try block and connection. A failure in the RechnungsDaten
            // delete is reported but does not stop this one, and the two deletes do not share a
            // transaction.
            try
            {
                using (OleDbConnection myConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
                using (OleDbCommand command = new OleDbCommand())
                {
                    myConnection.Open();
                    command.Connection = myConnection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "Delete from RechnungNachPositionen where GutachtenID = ? AND RechnungsNr = ? ";
                    command.Parameters.AddWithValue("@GutachtenID", GutachtenID ?? "");
                    command.Parameters.AddWithValue("@RechnungsNr", strRechnungsNr ?? "");
                    command.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim loeschen RechnungNachPositionen Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
        }

        public static void RechnungsNrLoeschen(string strGutachtenID, string strRechnungsNr)
        {
            try
            {
                // A GroupOperator created without a type combines its operands with And, so only a
                // record matching both GutachtenID and RechnungsNummer is found.
                GroupOperator groupOperator = new GroupOperator();
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID));
                groupOperator.Operands.Add(new BinaryOperator("RechnungsNummer", strRechnungsNr));
                // Only the single object returned by FindObject is deleted; any further records
                // with the same pair remain.
                GutachterDBV60.RechnungsNr objRechnungsNr = Session.DefaultSession.FindObject(typeof(GutachterDBV60.RechnungsNr),
                    groupOperator) as GutachterDBV60.RechnungsNr;
                // When nothing matches, the method does nothing and says nothing. In read-only
                // mode nothing is deleted and the user is told.
                if (!ReferenceEquals(objRechnungsNr, null))
                {
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                        objRechnungsNr.Delete();
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim loeschen RechnungsNr Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
        }

        /// <summary>
        /// Looks up by RechnungsNummer alone, across all GutachtenID values. A lookup error also
        /// yields false, so false means either that no record exists or that the query failed.
        /// </summary>
        public static bool IsRechnungsNrBereitsVorhanden(string strRechnungsNummer)
        {
            bool RechnungVorhanden = false;
            try
            {
                GutachterDBV60.RechnungsNr objRechnungsNr = Session.DefaultSession.FindObject(typeof(GutachterDBV60.RechnungsNr),
                    new BinaryOperator("RechnungsNummer", strRechnungsNummer)) as GutachterDBV60.RechnungsNr;

                if (!ReferenceEquals(objRechnungsNr, null))
                {
                    RechnungVorhanden = true;
                }

            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim loeschen RechnungsNr Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }

            return RechnungVorhanden;
        }

    }
}
