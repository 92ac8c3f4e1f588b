/*
 * Decides whether a target file may be written, asking before an existing file is replaced;
 * AbfrageFileUeberschreiben takes the decision from CheckDestinationFile and then deletes the file
 * so the caller can create it anew.
 */
using Syncfusion.XlsIO;
using System;
using System.IO;
using System.Windows.Forms;
using Gutachter;

namespace Gutachter
{
    public class CheckFile
    {
        /// <summary>
        /// Returns true when the file may be written, after deleting it, and false when the user
        /// declines or deletion fails; an unexpected error elsewhere is logged and shown and still
        /// yields true.
        /// </summary>
        public static bool AbfrageFileUeberschreiben(string strFilename)
        {
            try
            {
                if (CheckDestinationFile(strFilename))
                {
                    try
                    {
                        // File.Delete does nothing for a missing file, so the case where no file
                        // exists also passes through here.
                        File.Delete(strFilename);
                    }
                    catch (Exception ex)
                    {
                        string strKurzName = Path.GetFileName(strFilename); ;
                        string strmsg = string.Format("Fehler beim löschen der Zieldatei = {0} Grund={1}", strKurzName, ex.Message);
                        FendaRix.GlobalData.Logger.Logger.Debug(strmsg);
                        MessageBox.Show(strmsg);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                string strmsg = string.Format("Fehler in AbfrageFileUeberschreiben  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strmsg);
                MessageBox.Show(strmsg);                
            }
            return true;
        }

        /// <summary>
        /// When GlobalData.DokumentÜberschreibenAbfragen is off, returns true without checking the
        /// file, so AbfrageFileUeberschreiben deletes an existing file without asking; otherwise it
        /// asks only if the file exists, and any answer other than Yes gives false.
        /// </summary>
        public static bool CheckDestinationFile(string fileName)
        {
            if (!GlobalData.DokumentÜberschreibenAbfragen) return true;

            var fileInfo = new FileInfo(fileName);

            if (fileInfo.Exists)
            {
                string strFilename = Path.GetFileName(fileName); ;
                var gMMessageBox = new GMMessageBox();
                string strInfo = string.Format("Die Zieldatei {0} ist bereits vorhanden. Soll die Datei überschrieben werden ?", strFilename);
                var dlgResult = gMMessageBox.Show(strInfo, "Gutachten Manager", MessageBoxButtons.YesNo);
                if (dlgResult == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else return true;
        }
    }
}
