/*
 * Reads and stores the last used picture-documentation path for this terminal, as a record in the
 * default XPO session that is found by TerminalID equal to GlobalData.TerminalNo. GetLastPath
 * returns the stored path, or falls back to c:\ when no record matches or the lookup throws.
 * SetLastPath only updates a record that already exists and never creates one. Both methods log
 * errors and show them in a message box instead of throwing, and both disconnect the default
 * session afterwards when GlobalData.DBCoseAfterUse is set.
 */
using System;



namespace Gutachter
{
    public class BilddokumentationLetzterPath
    {
        public static string GetLastPath()
        {
            // Fallback path, returned when no record matches or the lookup fails.
            string strBildPath = @"c:\";


   
            try
            {
                GutachterDBV60.BildDokumentationLetzterPath BilddokuPath = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.BildDokumentationLetzterPath>(DevExpress.Data.Filtering.CriteriaOperator.Parse("[TerminalID] = (?)", GlobalData.TerminalNo));

                if (BilddokuPath != null)
                {
                    return BilddokuPath.LetzterPath;
                }
            }
            catch (System.Exception ex)
            {
                string info = string.Format("Fehler beim lesen BilddokumentationLetzterParameter::GetLastPath Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                System.Windows.Forms.MessageBox.Show(info);
            }
            finally
            {
                // The finally block also runs after the early return of a found path, so the
                // disconnect happens on every path out of the method.
                if(GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return strBildPath;
        }

        public static void SetLastPath(string strPath)
        {
            try
            {
                GutachterDBV60.BildDokumentationLetzterPath BilddokuPath = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.BildDokumentationLetzterPath>(DevExpress.Data.Filtering.CriteriaOperator.Parse("[TerminalID] = (?)", GlobalData.TerminalNo));

                // If this terminal has no record, the given path is dropped without any message.
                if (BilddokuPath != null)
                {
                    BilddokuPath.LetzterPath = strPath;

                    // In read-only mode the new value stays only on the loaded object and is not
                    // written; the user is told instead.
                    if (FendaRix.GlobalData.DBReadOnlyModus==false)
                    {
                        BilddokuPath.Save();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                    
                }
            }
            catch (System.Exception ex)
            {
                string info = string.Format("Fehler beim lesen BilddokumentationLetzterParameter::SetLastPath Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                System.Windows.Forms.MessageBox.Show(info);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

           
        }

    }
}
