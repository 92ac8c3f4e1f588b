/*
 * Reads single fields of RechnungsDaten and JVEG2013_RechnungGutachten records for a GutachtenID,
 * usually narrowed by RechnungsNr, and counts a GutachtenID's RechnungsDaten rows. Most lookups
 * run FindObject on the XPO default session with an And filter. They fall back to a fixed default
 * when nothing matches or an error occurs, log and show errors, and disconnect the session in
 * finally when GlobalData.DBCoseAfterUse is set. GetAnzahlRechnungen queries through its own OleDb
 * connection instead, and GetRechnungsNr hands off to RechnungsNummernManager.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FendaRix;
using GutachterDBV60;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Gutachter
{
    public class RechnungsDatenUtility
    {
        public RechnungsDatenUtility()
        {
        }

        /// <summary>
        /// Returns the stored RechnungsDatum of the matching record. When no record matches or the
        /// lookup fails, it returns the current time instead.
        /// </summary>
        public static DateTime GetRechnungsDatum(string GutachtenID, string strRechnungsNr)
        {
            try
            {
                GroupOperator groupOperator = new GroupOperator();
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID));
                groupOperator.Operands.Add(new BinaryOperator("RechnungsNr", strRechnungsNr));

                RechnungsDaten RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                    groupOperator);
                // The return value is taken before the finally block runs, so a disconnect there
                // does not change the returned date.
                if (!ReferenceEquals(RD, null)) return RD.RechnungsDatum;
                return DateTime.Now;
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden vom Rechnungsdatum. Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
            return DateTime.Now;
        }

        /// <summary>
        /// Filters by GutachtenID only, so when one GutachtenID has several RechnungsNr values,
        /// just one record comes back. Null means no match or an error.
        /// </summary>
        public static RechnungsDaten GetRechnungsDaten(string GutachtenID)
        {
            RechnungsDaten RD = null;
            try
            {
                RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                    new BinaryOperator("GutachtenID", GutachtenID));
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der Rechnungsdaten Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return RD;
        }

        /// <summary>
        /// Returns the JVEG2013_RechnungGutachten record for the pair, or null when none matches or
        /// the query fails.
        /// </summary>
        public static JVEG2013_RechnungGutachten GetRechnungsDatenJVEG2013(string GutachtenID, string RechnungsNr)
        {
            JVEG2013_RechnungGutachten RD = null;
            try
            {
                GroupOperator groupOperator = new GroupOperator();
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID));
                groupOperator.Operands.Add(new BinaryOperator("RechnungsNr", RechnungsNr));
                RD = (JVEG2013_RechnungGutachten)Session.DefaultSession.FindObject(typeof(JVEG2013_RechnungGutachten),
                    groupOperator);
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden der GetRechnungsDatenJVEG2013 Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return RD;
        }

        /// <summary>
        /// Returns the record's Vorschuss field as text. "0" is the fallback for no match or an
        /// error.
        /// </summary>
        public static string GetRechnungZahlungseingang(string GutachtenID, string strRechnungsNr)
        {
            string Zahlungseingang = "0";
            try
            {
                GroupOperator groupOperator = new GroupOperator();
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID));
                groupOperator.Operands.Add(new BinaryOperator("RechnungsNr", strRechnungsNr));

                RechnungsDaten RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                    groupOperator);
                if (!ReferenceEquals(RD, null))
                {
                    Zahlungseingang = RD.Vorschuss;
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden vom Rechnungsdatum. Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
            return Zahlungseingang;
        }

        /// <summary>
        /// Returns RechnungsTyp as stored text, with "0" when no record matches or on error.
        /// IsRechnungsDatenTypOK compares this same field with a RechnungsTyp value cast to int.
        /// </summary>
        public static string GetRechnungsTyp(string GutachtenID, string strRechnungsNr)
        {
            string RechnungsTyp = "0";
            try
            {
                GroupOperator groupOperator = new GroupOperator();
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID));
                groupOperator.Operands.Add(new BinaryOperator("RechnungsNr", strRechnungsNr));

                RechnungsDaten RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                    groupOperator);
                if (!ReferenceEquals(RD, null))
                {
                    RechnungsTyp = RD.RechnungsTyp;
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler beim laden vom RechnungsTyp. Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
            return RechnungsTyp;
        }

        /// <summary>
        /// Delegates entirely to a new RechnungsNummernManager; no session handling or error
        /// reporting happens here.
        /// </summary>
        public static string GetRechnungsNr(string strGutachtenID)
        {
            RechnungsNummernManager RM = new RechnungsNummernManager();
            return RM.GetRechnungsNummer(strGutachtenID);
        }

        /// <summary>
        /// Counts the RechnungsDaten rows for strGutachtenID. Fill returns the number of rows it
        /// loaded, so three rows for the ID give 3.
        /// </summary>
        public static int GetAnzahlRechnungen(string strGutachtenID)
        {
            int count = 0;
            try
            {
                OleDbDataAdapter myDataAdapter;
                DataSet myDataSet;

                OleDbConnection myConnection = new OleDbConnection();
                myConnection.ConnectionString = GlobalData.ConnectionStringDBv2OleDb;
                myConnection.Open();

                myDataAdapter = new OleDbDataAdapter("Select RechnungsNr from RechnungsDaten where GutachtenID = ? ", myConnection);
                // The ? placeholder is bound by position, and a null ID is sent as an empty
                // string.
                myDataAdapter.SelectCommand.Parameters.AddWithValue("@GutachtenID", strGutachtenID ?? "");
                myDataSet = new DataSet();
                count = myDataAdapter.Fill(myDataSet, "Rechnungs Info");
                myConnection.Close();
            }
            catch (Exception ex)
            {
                // Errors here are shown but not logged, and count stays 0.
                MessageBox.Show(string.Format("GetAnzahlRechnungen Grund = {0}", ex.Message));
            }
            return count;
        }

    }

}
