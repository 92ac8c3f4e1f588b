/*
 * Converts a Word file through Word automation via NetOffice. It starts Word, opens the source,
 * saves the file beside the source under the same base name with a .docx or .pdf extension, and
 * quits Word. Returns true on success. On any error, Word is quit, the reason is logged and shown
 * in a message box, and false is returned.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using static FendaRix.GlobalData;
using log4net;
using NetOffice.WordApi;
using word = NetOffice.WordApi;

namespace Gutachter
{
    public class Word2007DateiConverter
    {
        /// <summary>
        /// These values equal the save-format numbers that SaveAs receives below.
        /// </summary>
        public enum WordDateiTyp : int
        {
            xml = 12,
            pdf = 17
        }

        public static bool DateiConvertieren(string strSource, WordDateiTyp convertNach)
        {
            Object oMissing = Missing.Value;

            //create a new instance of the Word object
            word.Application appWord = new word.Application();

            object readOnly = false;
            object isVisible = true;
            object saveChanges = false;
            object confirmConversions = true;
            object oFormat = 2;
            // Keine Warnmeldungen von Word anzeigen
            appWord.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;

            string strConvDocEnd = ".docx";
            if (convertNach == WordDateiTyp.pdf)
                strConvDocEnd = ".pdf";
            try
            {
                // Konvertieren eines Wordfiles
                Object fName = strSource;
                Document docs = appWord.Documents.Open(fName, Missing.Value, readOnly, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                string strFile = Path.GetDirectoryName(strSource) + "\\"; // Verzeichnis
                string strName = Path.GetFileNameWithoutExtension(strSource); // Dateiname ohne Erweiterung
                // For example, "C:\Akten\G1.doc" converted to pdf is saved as "C:\Akten\G1.pdf".
                string strNewFileName = String.Format("{0}{1}{2}", strFile, strName, strConvDocEnd);
                object strVariableFileName = strNewFileName;
                object format = 12; // wdFormatXMLDocument
                if (convertNach == WordDateiTyp.pdf)
                    format = 17; // wdFormatPDF
                docs.SaveAs(strVariableFileName, format);

                // Word beenden
                appWord.Quit(false);
                appWord.Dispose();
                // Waits half a second after Word has been quit and disposed before reporting
                // success.
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception e)
            {
                appWord.Quit();
                string strMsg = string.Format("Fehler beim wandeln von .Doc -> .Docx  Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return false;
            }
            return true;
        }
    }
}
