/*
 * Reads single text fields of the GutachtenGerichtsDaten record that belongs to the current
 * GlobalData.GutachtenID. Each getter calls GetGutachtenIDs on its own, so every value costs a
 * separate query and, when DBCoseAfterUse is set, a separate disconnect. A missing record gives
 * "". A found record returns its stored field unchanged, even when that field is null.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter
{
    public class GutachtenGerichtsDatenUtil
    {
      
        /// <summary>
        /// The pattern used here repeats in each getter below: look up the record, return one
        /// field, or return "" when there is no record.
        /// </summary>
        public static string GetAusfertigungGutachten()
        {
            GutachtenGerichtsDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.AusfertigungGutachten;
            }
            else return "";

        }

        public static string GetOrtsterminEnde()
        {
            GutachtenGerichtsDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.BesichtigungsZeitEnde;
            }
            else return "";

        }
        public static string GetNameRichter()
        {
            GutachtenGerichtsDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.NameRichter;
            }
            else return "";

        }
        public static string GetAnredeRichter()
        {
            GutachtenGerichtsDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.AnredeRichter;
            }
            else return "";

        }
        public static string GetBriefAnredeRichter()
        {
            GutachtenGerichtsDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.BriefAnredeRichter;
            }
            else return "";

        }
        public static string GetVerfahrenTyp()
        {
            GutachtenGerichtsDaten data = GetGutachtenIDs(GlobalData.GutachtenID);
            if (data != null)
            {
                return data.VerfahrensTyp;
            }
            else return "";

        }
        /// <summary>
        /// Despite its name, this returns the court data record and not a GutachtenIDs record. It
        /// returns null when nothing matches or when the query throws, after showing the error.
        /// </summary>
        public static GutachtenGerichtsDaten GetGutachtenIDs(string strGutachtenID)
        {
            try
            {
                GutachtenGerichtsDaten data =
                    (GutachtenGerichtsDaten)Session.DefaultSession.FindObject(typeof(GutachtenGerichtsDaten),
                    new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID));
                if (data != null)
                {
                    return data;
                }

            }
            catch (Exception ex)
            {
                string t = String.Format("Fehler beim Laden der Gutachten Gerichts Daten={0}", ex.Message);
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
