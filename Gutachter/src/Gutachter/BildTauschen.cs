using System;


namespace Gutachter
{
    public class BildTauschen
    {
        public BildTauschen()
        {

        }
        /// <param name="strBildname"> Name von dem eine bestimmt Richtung nach vor oder zurück </param>
        /// <param name="bPlusTausch">Richtung bestimmen bei TRUE wird der nach vorher</param>
        /// <param name="ObjectName"> Objektname wichtig wegen des Mappingordner der Zugehörigen Filme</param>
        public static void TauscheBild(bool bPlusTausch, string strBildname, string ObjectName)
        {
            TauscheDatei(bPlusTausch, strBildname, ObjectName);
        }

        /// <summary>
        /// Swaps the named file with its neighbour in the folder's file list order, then swaps the
        /// stored picture data under the same two names.
        /// </summary>
        public static void TauscheDatei(bool bPlusTausch, string strBildname, string ObjectName)
        {

            try
            {
                string strBildPath = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName);
           
                // A missing folder ends the swap without any message.
                if (!System.IO.Directory.Exists(strBildPath))
                {
                    return;
                }
              
                // The neighbour is the next file by name, so the file kinds in the folder decide
                // what gets swapped.
                string[] files = System.IO.Directory.GetFiles(strBildPath);
                // in name order, as NTFS lists them; other file systems list in no order
                System.Array.Sort(files, System.StringComparer.OrdinalIgnoreCase);
        

                int i = 0;
                foreach (string f in files)
                {
                    {
                        string strFilename = System.IO.Path.GetFileName(f);
                        if (strBildname == strFilename)
                        {

                            if (bPlusTausch)
                            {

                                // For the last file in the list there is no i + 1, and for the
                                // first file there is no i - 1 below; the resulting exception is
                                // only logged, so nothing is swapped.
                                string strAltePath = files[i];
                                string strNeuePath = files[i + 1];

                                // Three copies through a relative temp.jpg in the current working
                                // directory; if a later copy fails, the files can be left half
                                // swapped.
                                System.IO.File.Copy(strAltePath, "temp.jpg", true);
                                System.IO.File.Copy(strNeuePath, strAltePath, true);
                                System.IO.File.Copy("temp.jpg", strNeuePath, true);
                                
                                string strBildName1 = System.IO.Path.GetFileName(strAltePath);
                                string strBildName2 = System.IO.Path.GetFileName(strNeuePath);
                                
                                // The database swap runs only after all three file copies have
                                // succeeded.
                                TauscheDBInhalt(bPlusTausch, strBildName1, strBildName2, ObjectName);


                            }
                            else
                            {
                                string strAltePath = files[i];
                                string strNeuePath = files[i - 1];

                                System.IO.File.Copy(strAltePath, "temp.jpg", true);
                                System.IO.File.Copy(strNeuePath, strAltePath, true);
                                System.IO.File.Copy("temp.jpg", strNeuePath, true);

                                string strBildName1 = System.IO.Path.GetFileName(strAltePath);
                                string strBildName2 = System.IO.Path.GetFileName(strNeuePath);

                                TauscheDBInhalt(bPlusTausch, strBildName1, strBildName2, ObjectName);
                     
                            }
                            return;
                        }
                    }
                    // Keeps the form responsive while long folders are scanned.
                    System.Threading.Thread.Sleep(1);
                    System.Windows.Forms.Application.DoEvents();
                    // Must stay in step with the foreach so that files[i] is the current entry.
                    ++i;
                }


            }
            catch (System.Exception ex)
            {
                string info = string.Format("Fehler beim Files tauschen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
            }
        }
        /// <param name="strBildname1"> Name des ersten Bildes </param>
        /// <param name="strBildname2"> Name des zweiten Bildes </param>
        /// <param name="bPlusTausch">Richtung bestimmen bei TRUE wird der nach vorher</param>
        /// <param name="ObjectName"> Objektname wichtig wegen des Mappingordner der Zugehörigen Filme</param>
        public static void TauscheDBInhalt(bool bPlusTausch, string strBildname1, string strBildname2, string ObjectName)
        {
            BilddatenBoundary BilddatenBound = new BilddatenBoundary();

            BilddatenBound.TauscheDBInhalt(ObjectName, bPlusTausch, strBildname1, strBildname2);
        }
    }
}
