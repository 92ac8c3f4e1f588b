/*
 * Returns the full paths of the files directly in strPath whose lowercased name contains
 * "gutachten"; subfolders are not searched. A failure such as a missing directory is shown in a
 * message box and logged as an error, and the method returns the paths collected before it,
 * possibly none.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Gutachter
{
    public class GutachtenDokumenteVerwalten
    {
        public GutachtenDokumenteVerwalten() { }

        public static List<string> GetAllGutachtenDokumente(String strPath, String strGutachtenNr)
        {
            List<String> strGutachtenListe = new List<String>();
            try
            {
                String[] strDateien = Directory.GetFiles(strPath);

                foreach (String strDatei in strDateien)
                {
                    String strName = Path.GetFileName(strDatei);
                    strName = strName.ToLower();
                    int idx = strName.IndexOf("gutachten");
                    if (idx >= 0)
                        strGutachtenListe.Add(strDatei);
                }
            }
            catch (Exception e)
            {
                string strMsg = String.Format("Error in GutachtenDokumenteVerwalten::GetAllGutachtenDokumente : " + e.Message);
                System.Windows.Forms.MessageBox.Show(strMsg);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
            }

            return strGutachtenListe;
        }
    }
}
