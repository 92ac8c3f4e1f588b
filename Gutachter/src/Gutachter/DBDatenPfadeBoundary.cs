/*
 * Reads and writes a directory path stored in the database row whose PathTyp equals the given
 * number, through the XPO default session. ReadPath returns that row's VerzeichnisPath or an empty
 * string. WritePath only updates an existing row. Both log and show errors instead of throwing,
 * and both disconnect the default session at the end when the global close-after-use flag is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;


namespace Gutachter
{
    public class DBDatenPfadeBoundary
    {
        public static string ReadPath(int PathTyp)
        {
            // Stays empty when no row matches or an exception is caught, so callers get "" rather
            // than null in both cases.
            string strDatenPfade = "";
            try
            {
                GutachterDBV60.DatenPfade DaPfade = (GutachterDBV60.DatenPfade)Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.DatenPfade),
                    new BinaryOperator("PathTyp", PathTyp));

                if (DaPfade != null)
                {
                    strDatenPfade = DaPfade.VerzeichnisPath;
                }
            }
            catch (Exception ex)
            {
                var strError = string.Format("Fehler beim lesen DBDatenPfade Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                // A finally block runs on success and on error alike, so the disconnect also
                // follows a shown error message.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return strDatenPfade;
        }

        public static void WritePath(int PathTyp, string strPath)
        {
            try
            {
                GutachterDBV60.DatenPfade DaPfade = (GutachterDBV60.DatenPfade)Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.DatenPfade),
                    new BinaryOperator("PathTyp", PathTyp));

                // A missing row is ignored without a message, and no new row is created.
                if (DaPfade != null)
                {
                    DaPfade.VerzeichnisPath = strPath;
                    // In read-only mode the new path is still assigned to the loaded object, but
                    // it is not saved.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        DaPfade.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception ex)
            {
                var strError = string.Format("Fehler beim speichern DBDatenPfade Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

    }
}
