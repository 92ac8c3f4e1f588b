/*
 * Opens a Word document in whatever program the shell associates with it, after making sure the
 * Feststellungen folder for the current GutachtenID exists. An existing file is opened only when
 * GlobalFunction.CheckDateiBereitsImZugriff reports it free. A missing file is first created by
 * copying a template into that folder under the requested file name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using LormeTia.Mapfiles;
using NetOffice.WordApi;
using FendaRix;

namespace Gutachter
{
    public class FragenOhneAntwortenExternInWord
    {
        public void OpenWord(string strFilename)
        {
            try
            {
                string pfadFormular = string.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));
                // The folder is created up front so that the File.Copy below has a destination
                // folder.
                if (!Directory.Exists(pfadFormular))
                {
                    Directory.CreateDirectory(pfadFormular);
                }
                string strWordDatei = strFilename;
                if (File.Exists(strWordDatei))
                {
                    bool istImZugriff = GlobalFunction.CheckDateiBereitsImZugriff(strWordDatei, false);
                    if (istImZugriff)
                    {
                        MessageBox.Show(string.Format("Es kann nur ein Benutzer mit der Datei {0} arbeiten. Versuchen sie es später nochmals", Path.GetFileName(strWordDatei)));
                        return;
                    }
                    // Process.Start on a document path hands the path to the shell, which launches
                    // the associated application.
                    Process.Start(strWordDatei);
                }
                else
                {
                    string empty = "Feststellungen";
                    string fileName = Path.GetFileName(strWordDatei);
                    string sourceFileName = GlobalData.FeststellungenWord + empty +GlobalData.WordExtention;
                    // Only the file name of strFilename is kept, so the copy lands in the
                    // Feststellungen folder whatever directory the caller passed.
                    string destFileName = string.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), fileName);
                    File.Copy(sourceFileName, destFileName);
                    string logMessage = string.Format("OfficeViewer :  Kopiere Datei {0}  nach  {1}", sourceFileName, destFileName);
                    FendaRix.GlobalData.Logger.Logger.Debug(logMessage);
                    Process.Start(destFileName);
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from creating the folder, copying or launching, ends here
                // as a message box and is not rethrown.
                MessageBox.Show(string.Format("Fehler Worddatei öffnen Grund = {0}", ex.Message));
            }
        }
    }
}
