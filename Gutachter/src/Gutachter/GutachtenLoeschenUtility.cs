/*
 * Deletes all stored data of one GutachtenID. A fixed list of tables is cleared by parameterized
 * OleDb DELETE statements, and times and expenses are handled only if all of these run without
 * error. For those, the ZeitenAppointments table is checked and the user is asked. On Yes, the
 * appointment objects are deleted through the XPO default session and the Auslagen rows through
 * OleDb. LoescheGutachten returns false only when the table deletes fail; errors in the times and
 * expenses step are reported through GlobalProcessException.ShowException and do not change the
 * result.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data;

using DevExpress.Data.Filtering;
using DevExpress.Data.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GutachterDBV60;

namespace Gutachter
{
    public class GutachtenLoeschenUtility
    {
        public GutachtenLoeschenUtility() { }

        public static bool LoescheGutachten(String strGutachtenID)
        {

            // Thirty slots, all set to empty strings, of which 22 are filled below; empty slots
            // are skipped by the length test in the loop, so another table can be added with one
            // more line while the count stays within 30.
            string[] GutachtenIDTable = new string[30];
            for (int i = 0; i < GutachtenIDTable.Length; i++)
                GutachtenIDTable[i] = "";

            int ii = 0;
            //Loeschen
            GutachtenIDTable[ii++] = "AuftragsbestaetigungDaten";
            GutachtenIDTable[ii++] = "BildDaten";
            GutachtenIDTable[ii++] = "DatenFeststellungen";
            GutachtenIDTable[ii++] = "DatenOrtstermin";
            GutachtenIDTable[ii++] = "EinladungDaten";
            GutachtenIDTable[ii++] = "GrundUmladung";
            GutachtenIDTable[ii++] = "GutachtenAdressen";
            GutachtenIDTable[ii++] = "GutachtenGerichtsDaten";
            GutachtenIDTable[ii++] = "GutachtenIDs";
            GutachtenIDTable[ii++] = "GutachtenPrivatDaten";
            GutachtenIDTable[ii++] = "GutachtenUebersicht";
            GutachtenIDTable[ii++] = "GutachtenVersicherungDaten";
            GutachtenIDTable[ii++] = "GutachterFragen";
            GutachtenIDTable[ii++] = "LetzteAkte";
            GutachtenIDTable[ii++] = "KostenErhoehung";
            GutachtenIDTable[ii++] = "KostenVorschussBeantragen";
            GutachtenIDTable[ii++] = "KostenVorschussErhoehen";
            GutachtenIDTable[ii++] = "Notizen";
            GutachtenIDTable[ii++] = "RechnungGutachten";
            GutachtenIDTable[ii++] = "RechnungNachPositionen";
            GutachtenIDTable[ii++] = "RechnungsDaten";
            GutachtenIDTable[ii++] = "RechnungsNr";
            
            try
            {

                OleDbConnection con = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                con.Open();

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                // One parameter serves every statement, since only CommandText changes; OleDb
                // binds the ? placeholder by position, and a null ID is bound as an empty string.
                cmd.Parameters.AddWithValue("GutachtenID", strGutachtenID ?? "");

                for (int i = 0; i < GutachtenIDTable.Length; i++)
                {
                    if (GutachtenIDTable[i] != null && GutachtenIDTable[i].Length > 0)
                    {
                        // Table names come only from the fixed list above and the ID only from the
                        // parameter; each statement runs on its own, so when one throws, the
                        // tables before it are already cleared and the method returns false
                        // without asking about times.
                        cmd.CommandText = String.Format("Delete from {0} where GutachtenID = ?", GutachtenIDTable[i]);
                        int iRet = cmd.ExecuteNonQuery();

                    }
                }
            }

            catch (Exception e)
            {
                String strMsg = String.Format("Fehler beim Loeschen der Daten Grund={0}", e.Message);
                System.Windows.Forms.MessageBox.Show(strMsg);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                return false;
            }

            // Times and expenses are not in the list above: they are deleted only if the user
            // confirms.
            ZeitenLoeschen(strGutachtenID);
            return true;
        }

        /// <summary>
        /// Asks only when ZeitenAppointments holds rows for the ID; on Yes, times and then expenses
        /// are deleted, so the Auslagen rows of an order without times are kept.
        /// </summary>
        private static void ZeitenLoeschen(string strGutachtenID)
        {
            bool bZeitenEingetragen = SindZeitenEingetragen(strGutachtenID);
            if (bZeitenEingetragen)
            {
                DialogResult a = System.Windows.Forms.MessageBox.Show("Es sind Zeiten und Auslagen zum Auftrag abgelegt. Sollen die Zeiten und Auslagen gelöscht werden ?", "GM", MessageBoxButtons.YesNo );
                if (a == DialogResult.Yes)
                {
                    DeleteZeiten(strGutachtenID);
                    DeleteAuslagen(strGutachtenID);
                }
            }
        }

        /// <summary>
        /// True when at least one ZeitenAppointments row has the ID; a read error is reported and
        /// counts as false, so no question is asked.
        /// </summary>
        private static bool SindZeitenEingetragen(string strGutachtenID)
        {
            try
            {
                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalData.ConnectionStringDBv2OleDb;
                dbConnection.Open();

                OleDbDataAdapter oleDbDataAdapterRechnungNachPositionen = new OleDbDataAdapter("Select * from ZeitenAppointments where GutachtenID = ?", dbConnection);
                oleDbDataAdapterRechnungNachPositionen.SelectCommand.Parameters.AddWithValue("GutachtenID", strGutachtenID ?? "");

                DataSet DataSetRechnungNachPositionen = new DataSet();
                int iRet = oleDbDataAdapterRechnungNachPositionen.Fill(DataSetRechnungNachPositionen, "Zeiten");
                if (iRet > 0)
                    return true;
            }
            catch (Exception e)
            {

                GlobalProcessException.ShowException("GutachtenNr löschen", "Zeiten lesen fehlerhaft", e, false, true);
            }
            return false;
        }

        /// <summary>
        /// Reads the appointment rows through OleDb to get their AppointmentId values, then finds
        /// and deletes each matching ZeitenAppointments object through the XPO default session.
        /// </summary>
        private static void DeleteZeiten(string strGutachtenID)
        {

            try
            {
                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalData.ConnectionStringDBv2OleDb;
                dbConnection.Open();

                OleDbDataAdapter oleDbDataAdapterZeitenAppointments = new OleDbDataAdapter("Select * from ZeitenAppointments where GutachtenID = ?", dbConnection);
                oleDbDataAdapterZeitenAppointments.SelectCommand.Parameters.AddWithValue("GutachtenID", strGutachtenID ?? "");

                DataSet DataSetZeitenAppointments = new DataSet();
                int iRet = oleDbDataAdapterZeitenAppointments.Fill(DataSetZeitenAppointments, "Zeiten");
                if (iRet > 0)
                {
                    foreach (DataRow dr in DataSetZeitenAppointments.Tables[0].Rows)
                    {
                        int iAppointmentID = 0;
                        // A value that does not parse leaves iAppointmentID at 0, and the lookup
                        // then searches for AppointmentID 0.
                        Int32.TryParse(dr["AppointmentId"].ToString(), out iAppointmentID);

                        ZeitenAppointments gutachtenZeitenAppointments =
                            DevExpress.Xpo.Session.DefaultSession.FindObject<ZeitenAppointments>
                            (DevExpress.Data.Filtering.CriteriaOperator.Parse("[AppointmentID] = (?)", iAppointmentID));
                        if (gutachtenZeitenAppointments != null)
                        {
                            // In read-only mode nothing is deleted, and a message is shown once
                            // per appointment row.
                            if(!FendaRix.GlobalData.DBReadOnlyModus)
                                gutachtenZeitenAppointments.Delete();
                            else
                                System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                        }

                        // Logged for every row, whether or not an object was found and deleted.
                        String strMsg = String.Format("Zeiten in 2 Tabellen gelöscht  :  AppointmaentID = {0}   GutachtenID = {1}",
                            iAppointmentID, strGutachtenID);
                        FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                    }
                }
            }
            catch (Exception e)
            {
                GlobalProcessException.ShowException("GutachtenNr löschen", "Zeiten löschen fehlerhaft", e, false, true);
            }
            finally
            {
                // Within this class only DeleteZeiten uses the XPO session, so only it disconnects
                // the session, when DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Removes every Auslagen row of the ID with one DELETE and logs the statement text and the
        /// number of rows removed.
        /// </summary>
        private static void DeleteAuslagen(string strGutachtenID)
        {

            try
            {
                OleDbConnection con = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                con.Open();
                
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = "Delete from Auslagen where GutachtenID = ?";
                cmd.Parameters.AddWithValue("GutachtenID", strGutachtenID ?? "");
               
                int iRet = cmd.ExecuteNonQuery();

                String strMsg = String.Format("Auslagen löschen  :  SQLString = {0}   AnzahlRecords = {1}",cmd.CommandText,iRet);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);

                con.Close();
            }

            catch (Exception e)
            {
                GlobalProcessException.ShowException("GutachtenNr löschen", "Auslagen löschen fehlerhaft", e, false, true);
            }
        }
    }
}
