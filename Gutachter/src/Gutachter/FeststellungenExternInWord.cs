/*
 * Opens a case's Feststellungen Word file with the system's associated program. When the file does
 * not exist, it is first created as a copy of the Feststellungen template, and a file reported as
 * in use is not opened.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Gutachter
{
    public class FeststellungenExternInWord
    {

        public void OpenWord(string strFilename)
        {

            try
            {



                // Feststellungen Unterordner prüfen ob vorhanden
                string strToFollder = string.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));

                // The folder is created first so the template copy below always has a target
                // directory.
                if (!Directory.Exists(strToFollder))
                {
                    Directory.CreateDirectory(strToFollder);
                }
                string strFromFolder = strFilename;
                if (File.Exists(strFromFolder))
                {
                    // When CheckDateiBereitsImZugriff reports the file as in use, only a message
                    // is shown and nothing is opened.
                    bool locked = GlobalFunction.CheckDateiBereitsImZugriff(strFromFolder, false);

                    if (locked)
                    {
                        MessageBox.Show(string.Format("Es kann nur ein Benutzer mit der Datei {0} arbeiten. Versuchen sie es später nochmals", Path.GetFileName(strFromFolder)));
                        return;
                    }

                    //Word oeffnen
                    System.Diagnostics.Process.Start(strFromFolder);
                }
                else
                {
                    // Ortstermin Originaldatei - kopieren nach Ortsterminefeststellungen abäeglen
                    string strFromFile = "";
                    string strOt = "Feststellungen";
                    // Only the file name of the requested path is kept; the copy always goes into
                    // the case's Feststellungen folder under that name.
                    string strOt1 = Path.GetFileName(strFromFolder);
                    strFromFile = string.Format("{0}{1}{2}", GlobalData.FeststellungenWord, strOt, GlobalData.WordExtention);
                    string strToFile = string.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), strOt1);

                    // File.Copy does not overwrite; a failing copy or start ends in the catch
                    // block's message instead of being thrown.
                    File.Copy(strFromFile, strToFile);
                    string s = string.Format("OfficeViewer :  Kopiere Datei {0}  nach  {1}", strFromFile, strToFile);
                    FendaRix.GlobalData.Logger.Logger.Debug(s);
                    System.Diagnostics.Process.Start(strToFile);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Fehler Worddatei öffnen Grund = {0}", ex.Message));

            }

        }
    }


}
