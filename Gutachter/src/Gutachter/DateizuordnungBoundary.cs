/*
 * Looks up the file names assigned to a task (Aufgabe) in the Dateizuordnung table, either the
 * reporter file name or the Word file name.
 */
using GutachterDBV60;

namespace Gutachter
{
    public class DateizuordnungBoundary
    {
        public DateizuordnungBoundary() {}

        /// <summary>
        /// Loads all Dateizuordnung rows and returns DateinameReporter of the first row whose
        /// Aufgabe equals strAufgabe exactly, case-sensitively. Returns "" when nothing matches or
        /// loading fails; a failure is logged and shown first. The finally block also runs on the
        /// early return, so a hit still disconnects.
        /// </summary>
        public static string GetDateinameReporter(string strAufgabe)
        {
	        try
	        {
		        DevExpress.Xpo.XPCollection daten = new DevExpress.Xpo.XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.Dateizuordnung));
		        foreach(GutachterDBV60.Dateizuordnung da in daten)
		        {
			        if(da.Aufgabe == strAufgabe)
			        {
				        return da.DateinameReporter;
			        }
		        }
	        }
	        catch(System.Exception error)
	        {
		        string strMsg = string.Format("Dateizuordnung: Fehler beim laden der Reporterdateiname Grund = {0}", error.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
		        System.Windows.Forms.MessageBox.Show(strMsg);
            }
            finally
            {
                if(GlobalData.DBCoseAfterUse)DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
	        return "";
        }

        /// <summary>
        /// Same scan as GetDateinameReporter, but returns DateinameWord. A missing entry and a load
        /// error both yield "", so callers cannot tell them apart.
        /// </summary>
        public static string GetDateinameWord(string strAufgabe)
        {
	        try
	        {
		        DevExpress.Xpo.XPCollection daten = new DevExpress.Xpo.XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.Dateizuordnung));
		        foreach(GutachterDBV60.Dateizuordnung da in daten)
		        {
			        if(da.Aufgabe == strAufgabe)
			        {
				        return da.DateinameWord;
			        }
		        }
	        }
	        catch(System.Exception error)
	        {
		        string strMsg = string.Format("Dateizuordnung: Fehler beim laden der Reporterdateiname Grund = {0}", error.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
		        System.Windows.Forms.MessageBox.Show(strMsg);
            }
            finally
            {
                if(GlobalData.DBCoseAfterUse)DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
	        return "";
        }
    }
}
