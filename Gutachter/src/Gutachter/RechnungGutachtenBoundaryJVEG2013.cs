/*
 * Reads the attachment text of the invoice record whose GutachtenID matches the given id, through
 * the XPO default session. It returns an empty string when no record matches or the lookup fails.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using GutachterDBV60;
using DevExpress.Data.Filtering;


namespace Gutachter
{
    public class RechnungGutachtenBoundaryJVEG2013
    {

        public RechnungGutachtenBoundaryJVEG2013()
        {

        }

        public static string GetAnlageText(string strGutachtenID)
        {
            string strReturn = "";


            try
            {
                // FindObject returns the first record with GutachtenID equal to the argument, or
                // null if none matches.
                RechnungGutachten rechnungData = (RechnungGutachten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(RechnungGutachten),
                                                                             new BinaryOperator("GutachtenID", strGutachtenID));
                if (rechnungData != null)
                {
                    strReturn = rechnungData.AnlagenText;
                }

            }
            catch (Exception ex)
            {
                // A failure is logged and shown to the user, and the method still returns the
                // empty string.
                string strMeldung = string.Format("Fehler beim laden der Rechnungsdaten Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMeldung);
                MessageBox.Show(strMeldung);
            }
            finally
            {
                // Runs on success and on failure, disconnecting the shared default session only
                // when DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return strReturn;
        }
    }
}
