/*
 * Reads two dates for a GutachtenID through the XPO default session: the order date, whose source
 * table depends on the record's GutachtenTyp, and the invoice date. If no record is found or a
 * lookup throws, both methods log the error, show it in a message box and fall back to the current
 * time. Both disconnect the default session in finally when GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Windows.Forms;


using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using GutachterDBV60;


namespace Gutachter
{
    public class LeistungsErbringungDatum
    {


        public LeistungsErbringungDatum()
        {

        }
        /// <summary>
        /// Returns the stored date text unchanged, so callers get whatever format the database
        /// holds. Only the fallback string is built here.
        /// </summary>
        public static string GetAuftragVom(string strGutachtenID)
        {
           

            try
            {
                GutachtenIDs gid = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs), new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                if (gid != null)
                {


                    // Type 1 reads Akteneingang from the court data, and types 2 and 3 read
                    // GutachtenAuftragDatum from the private data. Any other type, a missing
                    // detail record or a missing GutachtenIDs record drops through to the fallback
                    // below.
                    if (gid.GutachtenTyp == 1)
                    {
                        GutachterDBV60.GutachtenGerichtsDaten colGericht = (GutachterDBV60.GutachtenGerichtsDaten)Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenGerichtsDaten), new BinaryOperator("GutachtenID", strGutachtenID));
                        if (colGericht != null)
                        {
                            return colGericht.Akteneingang;
                        }
                    }
                    if (gid.GutachtenTyp == 3 || gid.GutachtenTyp == 2)
                    {
                        GutachterDBV60.GutachtenPrivatDaten colPrivat = (GutachterDBV60.GutachtenPrivatDaten)Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenPrivatDaten), new BinaryOperator("GutachtenID", strGutachtenID));
                        if (colPrivat != null)
                        {
                            return colPrivat.GutachtenAuftragDatum;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strError = String.Format("Fehler in LeistungsErbringung Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                // This runs on every path, including the returns above, so the session is already
                // closed when the fallback date is built.
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }
            DateTime d = DateTime.Now;

            // The fallback is today's date as day, month and year with no separators. D2 pads day
            // and month to two digits and leaves the four-digit year whole, so day 5 of month 3
            // gives 0503 followed by the year.
            string strFormatiertesDatum = String.Format("{0:D2}{1:D2}{2:D2}", d.Day, d.Month, d.Year);
            return strFormatiertesDatum;
        }

        public static System.DateTime GetRechnungsDatum(string GutachtenID)
        {
            
            try
            {
                GutachterDBV60.RechnungsDaten Rechnungsdaten = (GutachterDBV60.RechnungsDaten)Session.DefaultSession.FindObject(typeof(GutachterDBV60.RechnungsDaten), new BinaryOperator("GutachtenID", GutachtenID));
                if (Rechnungsdaten != null)
                {
                    return Rechnungsdaten.RechnungsDatum;
                   
                }
            }
            catch (Exception ex)
            {
                string strError = String.Format("Fehler in GetRechnungsDatum Grund = {0} ", ex.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }
            // This is reached when no RechnungsDaten exists for the ID or the lookup threw. The
            // current date and time are returned in place of an invoice date.
            DateTime d = DateTime.Now;

            return d;
        }

    }
}
