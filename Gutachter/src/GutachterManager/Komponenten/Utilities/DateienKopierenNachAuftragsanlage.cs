/*
 * Lets the user pick any number of files and copies each one into the document folder returned by
 * DokumentenAblagePathUtility.GetDokumentenAblagePath, creating that folder first. Cancelling the
 * dialog returns without touching the disk. Any exception is logged and shown in a message box,
 * and files copied before it stay in place.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Gutachter;

namespace GutachterManager.Komponenten.Utilities
{
    /// <summary>
    /// Übernimmt nach dem Anlegen einer Akte (Parameter 2212 = "1") externe Dateien: der Benutzer
    /// wählt sie aus, sie werden in den Dokumente-Ordner der neuen, aktuellen Akte
    /// (GlobalData.GutachtenID) kopiert. Vorhandene Dateien gleichen Namens bleiben unverändert.
    /// </summary>
    public class DateienKopierenNachAuftragsanlage
    {
        public void CopyFilesNachAuftragsAnlage()
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = "Externe Dateien in die neue Akte übernehmen";
                openFile.Filter = "Alle Dateien (*.*)|*.*";
                openFile.Multiselect = true;
                if (openFile.ShowDialog() != DialogResult.OK)
                    return;

                // Backslashes become the platform separator; CreateDirectory does nothing if the
                // folder already exists.
                string strZiel = DokumentenAblagePathUtility.GetDokumentenAblagePath().Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(strZiel);
                foreach (string strDatei in openFile.FileNames)
                {
                    // Only the file name is kept, so two selected files with the same name from
                    // different folders map to one target, and the existence check below skips the
                    // second.
                    string strZielDatei = Path.Combine(strZiel, Path.GetFileName(strDatei));
                    if (File.Exists(strZielDatei))
                    {
                        FendaRix.GlobalData.Logger.Logger.Debug(string.Format("CopyFilesNachAuftragsAnlage: {0} ist bereits vorhanden", strZielDatei));
                        continue;
                    }
                    // File.Copy does not overwrite here. An exception stops the loop and leaves
                    // the remaining files uncopied.
                    File.Copy(strDatei, strZielDatei);
                }
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler beim Kopieren der Dateien in die Akte Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
                MessageBox.Show(strMsg);
            }
        }
    }
}
