/*
 * Builds the folder paths where a case's documents, pictures and Serienbrief sources are stored.
 * GetDokumentenPath supplies the base path, optionally extended by year or by year and quarter.
 * GetOrdnerBezeichnung turns a GutachtenID into the case folder name, and the other methods join
 * these with a fixed subfolder.
 */
namespace Gutachter
{
    public class DokumentenAblagePathUtility
    {
        public DokumentenAblagePathUtility()
        {

        }

        public static string GetDokumentenAblagePath()
        {

            string path;
            path = GetDokumentenPath();
            //if vorgangID is not empty, vorgangideffekt is not activ , for testzwecke
            if (GlobalData.GutachtenID != "") path = GetDokumentenPath() + GetOrdnerBezeichnung(GlobalData.GutachtenID)+ "\\Dokumente\\";
            return path;
        }
        public static string GetBilderAblagePath()
        {

            // Base path and case folder are joined directly, so the base must end with a
            // separator.
            string path = GetDokumentenPath() + GetOrdnerBezeichnung(GlobalData.GutachtenID) + string.Format("\\Bilder\\", new object[] { });
            return path;


        }

        public static string GetSerienbriefQuelleAblagePath()
        {
          
            string path = GetDokumentenPath() + GetOrdnerBezeichnung(GlobalData.GutachtenID) + string.Format("\\Serienbrief\\", new object[] { });
            return path;


        }
        public static string GetBilderAblagePath(string ObjectName)
        {
            string path = GetDokumentenPath() + GetOrdnerBezeichnung(GlobalData.GutachtenID) + string.Format("\\Bilder\\{0}\\", ObjectName);
            return path;


        }
        public static string GetAngebotsDokumentenAblagePath()
        {

            string path;
            path = GlobalData.AngebotsPath;
            return path;
        }
        public static string GetDokumentenPath()
        {
            string path;
            path = GlobalData.DokumentePath;
            // Da die anderen Pfade aus diesem Pfad resultieren ist hier die Information des Quartals und des Jahres einzubauen
            if (GlobalData.Parameter.GetParameter(2134) == "1") path += string.Format("{0}\\", GlobalData.AktuelleAkteJahr);
            if (GlobalData.Parameter.GetParameter(2134) == "2") path += string.Format("{0}\\{1}\\", GlobalData.AktuelleAkteJahr, GlobalData.AktuelleAkteQuartal);

            return path;
        }

        public static string GetOrdnerBezeichnung(string strGutachtenID)
        {
            string strOrdnerBezeichnung = strGutachtenID;
            // prüfen ob enhanced aktivist
            string strGutAt = GlobalData.Parameter.GetParameter(2210);
            // Only when parameter 2210 is "1" is a stored folder name looked up; a null or empty
            // result falls back to the ID itself.
            if (strGutAt == "1")
            {
                strOrdnerBezeichnung =DraroNia.DatabaseOperation.GutachtenIDs.GutachtenIDsOP.ReadGutachtenIDsOrdnerBezeichnung(strGutachtenID);
                if (string.IsNullOrEmpty(strOrdnerBezeichnung)) strOrdnerBezeichnung = strGutachtenID;
            }
               
            return strOrdnerBezeichnung;
        
        }

    }

}
