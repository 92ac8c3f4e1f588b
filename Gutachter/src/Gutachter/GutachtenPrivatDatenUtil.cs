/*
 * Reads fields of the GutachtenPrivatDaten record that belongs to the current
 * GlobalData.GutachtenID. Each getter makes its own lookup through GetGutachtenIDs. A missing
 * record gives "". Lookup errors are shown in a message box and are not thrown, and the default
 * session is disconnected afterwards when DBCoseAfterUse is set.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter
{
    public class GutachtenPrivatDatenUtil
    {

        /// <summary>
        /// A found record returns its field unchanged, even when that field is null.
        /// </summary>
        public static string GetAusfertigungGutachten()
        {
            GutachtenPrivatDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.AusfertigungGutachten;
            }
            else return "";
        }

        public static string GetOrtsterminEnde()
        {
            GutachtenPrivatDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.BesichtigungsZeitEnde;
            }
            else return "";
        }
        /// <summary>
        /// Despite its name, this returns the private data record. It returns null when nothing
        /// matches or when the query throws.
        /// </summary>
        public static GutachtenPrivatDaten GetGutachtenIDs(string strGutachtenID)
        {

            try
            {
                GutachtenPrivatDaten data =
                    (GutachtenPrivatDaten)Session.DefaultSession.FindObject(typeof(GutachtenPrivatDaten),
                    new BinaryOperator("GutachtenID", strGutachtenID));
                if (data != null)
                {
                    return data;
                }

            }
            catch (Exception ex)
            {
                string t = String.Format("Fehler beim Laden der Gutachten Privat Daten={0}", ex.Message);
                System.Windows.Forms.MessageBox.Show(t);

            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return null;
        }
    }
}
