/*
 * Tells whether a GutachtenIDs record with the given GutachtenID exists, looked up through the XPO
 * default session. Any lookup error is shown, logged at debug level and answered with false, so a
 * failure looks the same as an unused ID. The session is disconnected afterward when
 * DBCoseAfterUse is set.
 */
using System;

using GutachterDBV60;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;


namespace Gutachter
{
    public class GutachtenIDNummerVorhanden
    {
        public GutachtenIDNummerVorhanden() { }
        public static bool IsGutachtenIDVorhanden(String strGutachtenID)
        {
            try
            {
                GutachtenIDs gutachtenID =
                    (GutachtenIDs)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                    new BinaryOperator("GutachtenID", strGutachtenID));

                if (gutachtenID != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                string strMsg = String.Format("Fehler beim testen, ob die GutachtenID vorhanden ist  Grund = {0}", e.Message);
                System.Windows.Forms.MessageBox.Show(strMsg);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                return false;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

        }
    }
}
