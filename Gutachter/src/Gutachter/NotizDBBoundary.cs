/*
 * Stores one note text per Gutachten ID in the GutachterDBV60.Notizen table through the XPO
 * default session, using three static methods to read, replace and delete it. A write deletes
 * first and then inserts: WriteNotizInDB removes the row found for the ID and then saves a new
 * object, so it replaces the first matching row instead of adding another. All three methods show
 * errors in a message box and return normally instead of throwing. Reading and deleting disconnect
 * the default session afterwards when GlobalData.DBCoseAfterUse is set.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    public class NotizDBBoundary
    {
        public NotizDBBoundary()
        {
        }

        /// <summary>
        /// Replaces the note for the ID, so even an empty Text results in a row that holds an empty
        /// string. In read-only mode nothing is deleted or saved and the user is told so, possibly
        /// once from the delete step and again here.
        /// </summary>
        public static void WriteNotizInDB(string strGutachtenID, string Text) 
        {
            try 
            {
                LoescheNotizAusDB(strGutachtenID);
                GutachterDBV60.Notizen l = new GutachterDBV60.Notizen(); 
                l.GutachtenID       = strGutachtenID;
                l.Notizen_          = Text;
                if (FendaRix.GlobalData.DBReadOnlyModus == false) {
                    l.Save();
                }
                else {
                    System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception Ex)
            {
                string strInfo = string.Format("Fehler beim eintragen der Notizdaten Grund = {0}", Ex.Message);
                System.Windows.Forms.MessageBox.Show(strInfo);
            }
        }

        /// <summary>
        /// Returns the note text of the first row whose GutachtenID matches, or an empty string
        /// when no row matches or the query throws.
        /// </summary>
        public static string ReadNotizAusDB(string strGutachtenID)
        {
            string strNotitzen = string.Empty;
            try {
                var gop1 = new GroupOperator();
                gop1.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                GutachterDBV60.Notizen Notizen_ = (GutachterDBV60.Notizen)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.Notizen), gop1);
                if (Notizen_ != null) {
                    strNotitzen = Notizen_.Notizen_;
                }
            }
            catch (Exception Ex)
            {
                string strInfo = string.Format("Fehler beim lesen der Notizdaten Grund = {0}", Ex.Message);
                System.Windows.Forms.MessageBox.Show(strInfo);
            }
            finally
            {
                // Runs after success and failure alike, so the disconnect also happens after an
                // error.
                if (GlobalData.DBCoseAfterUse == true) Session.DefaultSession.Disconnect();
            }
            return strNotitzen;

        }

        /// <summary>
        /// When no row matches, nothing is deleted and no message appears.
        /// </summary>
        public static void LoescheNotizAusDB(string strGutachtenID)
        {
            string strNotitzen = string.Empty;
            try {
                var gop1 = new GroupOperator();
                gop1.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                GutachterDBV60.Notizen Notizen_ = (GutachterDBV60.Notizen)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.Notizen), gop1);
                if (Notizen_ != null) {
                    if (FendaRix.GlobalData.DBReadOnlyModus == false) Notizen_.Delete();
                    else System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception Ex)
            {
                string strInfo = string.Format("Fehler beim löschen der Notizdaten Grund = {0}", Ex.Message);
                System.Windows.Forms.MessageBox.Show(strInfo);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true) Session.DefaultSession.Disconnect();
            }
        }

    }
}
