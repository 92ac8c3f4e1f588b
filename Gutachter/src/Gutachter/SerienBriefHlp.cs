using System;
using System.IO;
using System.Linq;

namespace Gutachter
{
    /// <summary>
    /// Öffnet Word-Vorlagen und -Dokumente in Word als Serienbrief: ist im Ordner "Serienbrief"
    /// der aktuellen Akte eine Datenquelle (Textdatei) abgelegt, wird die neueste davon als
    /// Seriendruck-Datenquelle verbunden.
    /// </summary>
    public static class SerienBriefHlp
    {
        public static void OeffneSerienbriefVorlage(string strVorlage)
        {
            OeffneInWord(strVorlage);
        }

        public static void OeffneWordDokumentSerienbrief(string strDokument)
        {
            OeffneInWord(strDokument);
        }

        private static void OeffneInWord(string strDatei)
        {
            if (!File.Exists(strDatei))
                throw new FileNotFoundException("Word-Datei nicht gefunden", strDatei);

            NetOffice.WordApi.Application wordApp = new NetOffice.WordApi.Application();
            wordApp.Visible = true;
            NetOffice.WordApi.Document doc = wordApp.Documents.Open(strDatei);

            string strQuelle = GetSerienbriefQuelle();
            if (strQuelle.Length > 0)
                doc.MailMerge.OpenDataSource(strQuelle);

            wordApp.Activate();
        }

        /// <summary>
        /// Die neueste Textdatei im Serienbrief-Ordner der Akte, oder "" ohne Akte oder Quelle.
        /// </summary>
        private static string GetSerienbriefQuelle()
        {
            if (string.IsNullOrEmpty(GlobalData.GutachtenID))
                return "";
            string strOrdner = DokumentenAblagePathUtility.GetSerienbriefQuelleAblagePath();
            if (!Directory.Exists(strOrdner))
                return "";
            FileInfo quelle = new DirectoryInfo(strOrdner).GetFiles("*.txt").OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
            return quelle == null ? "" : quelle.FullName;
        }
    }
}
