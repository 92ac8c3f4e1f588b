/*
 * Prepares the folder tree of a Gutachten. CreateDokumentenAblage creates the fixed Dokumente and
 * Bilder folders plus one folder per name from the storage table.
 * CopyFeststellungenVorlageNachDokumentenAblage places one copy of the Feststellungen Word
 * template per tab name. Both build paths as document root\folder name of the ID\subfolder, and
 * both report errors by message box and debug log instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using FendaRix;
using GutachterDBV60;

namespace Gutachter
{
    public class DirectoryHelp
    {
        public DirectoryHelp() {}

		/// <summary>
		/// Returns true even when filling the names or creating folders fails; errors only reach
		/// the user and the log.
		/// </summary>
		public static bool CreateDokumentenAblage(string strGutachtenID)
		{
			//letzten Namen des Pfads nicht vergessen
			string[] ordnerNamen = DokumentanAblageBoundaryV2.GetAblagenDatenStringArray();
			int AnzahlOrdNamen = ordnerNamen.Length;
            //Anzahl= Inhalt aus Datenbankablagen + 2 (Dokumente, Bilder)
            const int ZusatzReiter = 2;
			// The size is the stored names plus the two fixed ones. E.g. 3 stored names give 5
			// entries: indexes 0–1 are fixed and 2–4 are copied.
			string[] strOrdnerNamen = new string[AnzahlOrdNamen+ZusatzReiter];
			int zaehlerReiter = 0;

            try
            {
                strOrdnerNamen[zaehlerReiter++] ="Dokumente";
                strOrdnerNamen[zaehlerReiter++] ="Bilder";
                //foto-ordner werden in GlobalData=>Parameter-init erzeugt
                for(int i = 0; i < AnzahlOrdNamen; i++)
                {
                    strOrdnerNamen[i+zaehlerReiter] = ordnerNamen[i];
                }
            }
            catch(Exception e)
            {
                string	strMessage = $"Fehler beim NewVerzeichnisse Grund{e.Message}";
                MessageBox.Show(strMessage);
                FendaRix.GlobalData.Logger.Logger.Debug(strMessage);
            }

            //Namen der Verzeichnisse anlegen
			try
			{
				//Unterverzeichnisse anlegen
				foreach(string pfadName in strOrdnerNamen)
				{
					string strAblagePfad =string.Format (@"{0}\{1}\{2}",DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(strGutachtenID),pfadName);
					// Existing folders are left as they are. A failure leaves the loop, so later
					// folders in the list are not created.
					if(!(System.IO.Directory.Exists(strAblagePfad)))
					{
						System.IO.Directory.CreateDirectory(strAblagePfad);
					}
				}
			}
			catch(Exception e)
			{
                string strMessage = $"Fehler beim Anlegen des Unterverzeichnisse Grund{e.Message}";
                MessageBox.Show(strMessage);
                FendaRix.GlobalData.Logger.Logger.Debug(strMessage);
			}
			return true;
        }

		/// <summary>
		/// Writes into the Feststellungen subfolder, which must already exist. Tabs are handled in
		/// ascending IDD order and empty names are skipped. The catch sits outside the loop, so one
		/// failing copy stops the remaining tabs.
		/// </summary>
		public static void CopyFeststellungenVorlageNachDokumentenAblage(string strGutachtenID)
		{
            try
            {
	            XPCollection<DatenFeststellungenReiterBezeichnung> daten = new XPCollection<DatenFeststellungenReiterBezeichnung>();
	            daten.Sorting.AddRange(new SortProperty[] {new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending)});
	            foreach(DatenFeststellungenReiterBezeichnung data in daten)
	            {
		            if (data.BezeichnungReiter.Length > 0)
		            {
			            // Every tab gets the same template; only the target name differs. E.g. tab
			            // "Dach" becomes ...\Feststellungen\Dach plus the Word extension.
			            string strQuelle = $"{GlobalData.AblagePath}Feststellungen"+GlobalData.WordExtention;
			            string strZiel = string.Format(@"{0}\{1}\Feststellungen\{2}{3}",DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(strGutachtenID),data.BezeichnungReiter,GlobalData.WordExtention);
			            // File.Copy never overwrites, so an existing target file is kept and
			            // skipped; the remaining tabs still get their copy.
			            if (!File.Exists(strZiel))
			                File.Copy(strQuelle, strZiel);
						string	strInfo= "OfficeViewer :  Kopiere Datei "+ strQuelle + "  nach  "+ strZiel;
                        FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
		            }
	            }
            }
            catch(Exception e)
            {
	            string strMessage = $"Fehler CopyFeststellungenVorlageNachDokumentenAblage Grund{e.Message}";
                MessageBox.Show(strMessage);
                FendaRix.GlobalData.Logger.Logger.Debug(strMessage);
            }
        }
    }
}
