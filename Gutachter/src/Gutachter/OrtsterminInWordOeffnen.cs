/*
 * Opens the Ortstermin document with the given number for the current case, first copying the
 * Ortstermin template into the Feststellungen folder when it is missing. Unlike
 * CheckOrtsterminDateiVorhanden, the copy is opened as it is, without filling placeholders.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Gutachter
{
    public class OrtsterminInWordOeffnen
    {

        public void OpenWord(int OTNr)
        {

            try
            {



                // Ortsterminefeststellungen Unterordner prüfen ob vorhanden
                string strToFollder = string.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));


                // Creates the Feststellungen folder so the copy below has a target directory.
                if (!Directory.Exists(strToFollder))
                {
                    Directory.CreateDirectory(strToFollder);
                }
                string strOriginalPath = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID) + string.Format("\\Feststellungen\\", new object[] { }); ;
                string strOriginalFile;
                // Example: OTNr 2 with WordExtention .docx gives Ortstermin2.docx; the number is
                // used as given, without a range check.
                strOriginalFile = string.Format("Ortstermin{0}{1}", OTNr, GlobalData.WordExtention);
                string strFromFolder = strOriginalPath + strOriginalFile;
                if (File.Exists(strFromFolder))
                {
                    // A file reported as in use is not opened; the user gets a message and the
                    // method returns.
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
                    string strOt = "Ortstermin";
                    string strOt1 = Path.GetFileName(strFromFolder);
                    // Every number starts from the same Ortstermin template, and the copy takes
                    // the numbered name built above.
                    strFromFile = string.Format("{0}{1}{2}", GlobalData.FeststellungenWord, strOt, GlobalData.WordExtention);
                    string strToFile = string.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), strOt1);
                    // File.Copy does not overwrite, and failures here or in Process.Start are
                    // shown by the catch block rather than thrown.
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
