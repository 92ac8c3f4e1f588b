/*
 * Duplicates a Gutachten under a new ID. KopiereGutachten reads the source ID record and obtains a
 * new ID, which a dialog can replace, and registers it. It then copies the detail record that
 * matches the source's GutachtenTyp, and finally every address record. Each private helper either
 * reads one record from Session.DefaultSession by GutachtenID or creates and saves a new record
 * carrying the new ID. The Get and Copy helpers show errors and rethrow them, so a failure stops
 * the copy partway, and nothing here undoes records already saved. Methods that query the session
 * disconnect it in their finally blocks when GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FendaRix;
using GutachterDBV60;

namespace Gutachter
{
    public class CopyGutachten
    {
        public CopyGutachten() {}

        /// <summary>
        /// Returns the new ID even when no source ID record is found. In that case no detail or
        /// address data is copied and GlobalData.GutachtenID keeps its old value.
        /// </summary>
        public string KopiereGutachten(string strQuellGutachtenID)
        {
            string	strDisplayNameGericht = "";

            //Quelldaten
            GutachtenIDManager	gutachtenIDManager = new GutachtenIDManager();
            GutachtenIDs		gutachtenIDDataAlt = gutachtenIDManager.GetGutachtenDaten(strQuellGutachtenID);

            GutachtenIDManager	gutachtenIDManagerNeu = new GutachtenIDManager();
            gutachtenIDManagerNeu.LoadDatas();

            string	strGutachtenID = gutachtenIDManagerNeu.GetNextGutachterID();

            string strParameter = GlobalData.Parameter.GetParameterFromDB(2121); //1 = FragenVorKopieren nach Neuer GGAuftragsnummer
            // Any parameter value other than "0", including null, opens the dialog. Only an OK
            // result replaces the ID from GetNextGutachterID, so cancelling keeps the generated
            // one.
            if (strParameter != "0")
            {
                DlgGutachtenIDAbfragen dlgInName = new DlgGutachtenIDAbfragen(strQuellGutachtenID);
                dlgInName.ShowDialog();
                if (dlgInName.DialogResult == DialogResult.OK)
                {
                    strGutachtenID = dlgInName.tbGutachtenID.Text;
                    gutachtenIDManagerNeu.GutachtenID = strGutachtenID;
                }
            }
            
            // Runs for either ID choice, and before the null check on the source record below.
            gutachtenIDManagerNeu.CopyID(gutachtenIDDataAlt);

            //Gutachten kopieren
            if (gutachtenIDDataAlt != null)
            {
                // The type code picks the detail table: 1 copies GutachtenGerichtsDaten, 2 or 3
                // copy GutachtenPrivatDaten, and 4 copies GutachtenVersicherungDaten. Any other
                // value copies only the addresses.
                if (gutachtenIDDataAlt.GutachtenTyp == 1)
                {
				    //Gerichtsdaten kopieren
				    GutachtenGerichtsDaten gerichtsData = GetGerichtsData(strQuellGutachtenID);
				    if (gerichtsData != null)
				    {
					    // Type and place are joined by one space, e.g. GerichtTyp "Amtsgericht"
					    // and GerichtOrt "Bonn" give "Amtsgericht Bonn". SaveGerichtsDaten matches
					    // this text against GerichtAnschrift1.
					    strDisplayNameGericht = gerichtsData.GerichtTyp + " " + gerichtsData.GerichtOrt;
					    this.SaveGerichtsDaten(strDisplayNameGericht, strQuellGutachtenID, strGutachtenID);
					    this.CopyGerichtsDaten(strGutachtenID, gerichtsData);
				    }
                }
                if (gutachtenIDDataAlt.GutachtenTyp == 3 || gutachtenIDDataAlt.GutachtenTyp == 2)
                {
					//PrivatData kopieren
					GutachtenPrivatDaten PrivatData = GetPrivatData(strQuellGutachtenID);
					if (PrivatData != null) 
                    {
						this.CopyPrivatDaten(strGutachtenID, PrivatData);
					}
                }
				if (gutachtenIDDataAlt.GutachtenTyp == 4)
				{
					//VSData kopieren
					GutachtenVersicherungDaten versicherungData = GetVSData(strQuellGutachtenID);
					if (versicherungData != null)
					{
						this.CopyVSDaten(strGutachtenID, versicherungData);
					}
				}
				// The new ID is set globally before the addresses are copied, and only when a
				// source record exists.
				GlobalData.GutachtenID = strGutachtenID;
				this.CopyAdressen(strGutachtenID, strQuellGutachtenID);
            }
            return strGutachtenID;
		}

		/// <summary>
		/// Finds the source's court address row whose GerichtAnschrift1 equals the display name and
		/// saves a copy under the target ID; when no row matches, nothing is written. Unlike the
		/// other helpers, it logs and shows errors without rethrowing, so KopiereGutachten carries
		/// on after a failure here.
		/// </summary>
		private void SaveGerichtsDaten(string GerichtsName, string strQuellGutachtenID, string strZielGutachtenID)
		{
			try
			{
                GroupOperator op = new GroupOperator();
                op.Operands.Add(new BinaryOperator("GerichtAnschrift1", GerichtsName, BinaryOperatorType.Equal));
				op.Operands.Add(new BinaryOperator("GutachtenID", strQuellGutachtenID, BinaryOperatorType.Equal));

                // FindObject yields one object meeting both conditions, or null when none does.
                GutachterDBV60.GerichtsAdressDaten daten = (GutachterDBV60.GerichtsAdressDaten)Session.DefaultSession.FindObject(typeof(GutachterDBV60.GerichtsAdressDaten), op);
                if(daten != null)
                {
                    GutachterDBV60.GerichtsAdressDaten neueAdresse = new GutachterDBV60.GerichtsAdressDaten();
                    neueAdresse.GerichtAnschrift1 = daten.GerichtAnschrift1;
                    neueAdresse.GerichtAnschrift2 = daten.GerichtAnschrift2;
                    neueAdresse.GerichtAnschrift3 = daten.GerichtAnschrift3;
                    neueAdresse.Plz = daten.Plz;
                    neueAdresse.Stadt = daten.Stadt;
                    neueAdresse.Strasse = daten.Strasse;
                    neueAdresse.Telefon = daten.Telefon;
                    neueAdresse.Fax = daten.Fax;

                    neueAdresse.GutachtenID = strZielGutachtenID;
                    // In read-only mode the new object is built but never saved, and the user only
                    // sees a notice. The same rule applies in every copy method below.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        neueAdresse.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
		    catch(Exception ex)
		    {
		        string strMsg = $"Fehler beim speichern der Gerichtsadresse. Grund = {ex.Message}";
				FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
				MessageBox.Show(strMsg);
	        }
            finally
            {
                // The finally block runs after both success and failure, so the disconnect setting
                // holds even when the lookup throws.
                if(GlobalData.DBCoseAfterUse)Session.DefaultSession.Disconnect();
            }
        }

		/// <summary>
		/// Returns the source's court data, or null when none exists. Lookup errors are logged,
		/// shown and rethrown, which aborts KopiereGutachten before any court data is written.
		/// </summary>
		private GutachterDBV60.GutachtenGerichtsDaten GetGerichtsData(string strQuellGutachten)
		{
            try
            {
                GutachterDBV60.GutachtenGerichtsDaten gerichtsdata = (GutachterDBV60.GutachtenGerichtsDaten)Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenGerichtsDaten), new BinaryOperator("GutachtenID", strQuellGutachten));
                if (gerichtsdata != null)
                {
                    return gerichtsdata;
                }
            }
		    catch(Exception ex)
		    {
			    string strMsg = string.Format("Fehler beim laden der Daten (CopyGutachten::GetGerichtsData)  Grund = {0}", ex.Message);
			    FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
			    MessageBox.Show(strMsg);
			    throw;
		    }
            finally
            {
                if(GlobalData.DBCoseAfterUse)Session.DefaultSession.Disconnect();
            }
			return null;
		}

		/// <summary>
		/// Same pattern as GetGerichtsData for the private data, except that the error is only
		/// shown, not logged.
		/// </summary>
		private GutachterDBV60.GutachtenPrivatDaten GetPrivatData(string strQuellGutachten)
		{
			try
			{
				GutachterDBV60.GutachtenPrivatDaten privatData = (GutachterDBV60.GutachtenPrivatDaten)Session.DefaultSession.FindObject(typeof( GutachterDBV60.GutachtenPrivatDaten), new BinaryOperator("GutachtenID", strQuellGutachten));
				if (privatData != null)
				{
					return privatData;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show($"Fehler beim laden der Daten (CopyGutachten::GetPrivatData)  Grund = {ex.Message}");
				throw;
			}
            finally
            {
                if(GlobalData.DBCoseAfterUse)Session.DefaultSession.Disconnect();
            }
			return null;
        }

		/// <summary>
		/// Same pattern as GetPrivatData for the insurance data: null when absent, and errors are
		/// shown and rethrown.
		/// </summary>
		private GutachterDBV60.GutachtenVersicherungDaten GetVSData(string strQuellGutachten)
		{
			try
			{
				GutachterDBV60.GutachtenVersicherungDaten versicherungsData = (GutachterDBV60.GutachtenVersicherungDaten)Session.DefaultSession.FindObject(typeof( GutachterDBV60.GutachtenVersicherungDaten), new BinaryOperator("GutachtenID", strQuellGutachten));
				if (versicherungsData != null)
				{
					return versicherungsData;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show($"Fehler beim laden der Daten (CopyGutachten::GetVSData)  Grund = {ex.Message}");
				throw;
			}
            finally
            {
                if(GlobalData.DBCoseAfterUse)Session.DefaultSession.Disconnect();
            }
			return null;
        }

		/// <summary>
		/// Builds a new GutachtenGerichtsDaten under the new ID, with every assigned field taken
		/// from the source record. A save error is shown and rethrown to KopiereGutachten.
		/// </summary>
		private void CopyGerichtsDaten(string strNewGutachtenID, GutachterDBV60.GutachtenGerichtsDaten gerichtData)
		{
			try
			{
				GutachterDBV60.GutachtenGerichtsDaten data = new GutachterDBV60.GutachtenGerichtsDaten();

				data.GutachtenID = strNewGutachtenID;
				data.GerichtTyp = gerichtData.GerichtTyp;
				data.GerichtOrt = gerichtData.GerichtOrt;
				data.Aktenzeichen = gerichtData.Aktenzeichen;
				data.Gutachterauftrag = gerichtData.Gutachterauftrag;
				data.Akteneingang = gerichtData.Akteneingang;
				data.Beweisbeschluss = gerichtData.Beweisbeschluss;
				data.BesichtigungsDatum = gerichtData.BesichtigungsDatum;
				data.BesichtigungsZeit = gerichtData.BesichtigungsZeit;
				data.Sache = gerichtData.Sache;
				data.HonorarGruppe = gerichtData.HonorarGruppe;
				data.Sachgebiet = gerichtData.Sachgebiet;
				data.HonorarKosten = gerichtData.HonorarKosten;
				data.Besichtigungsobjekt = gerichtData.Besichtigungsobjekt;
				data.BemerkungZurAkte = gerichtData.BemerkungZurAkte;
				data.Fertigstellung = gerichtData.Fertigstellung;
				data.KostenRahmen = gerichtData.KostenRahmen;
				data.NameRichter = gerichtData.NameRichter;
				data.GerichtsAkteSeiten = gerichtData.GerichtsAkteSeiten;
				data.AusfertigungGutachten = gerichtData.AusfertigungGutachten;
				data.AnredeRichter = gerichtData.AnredeRichter;
				data.BriefAnredeRichter = gerichtData.BriefAnredeRichter;
				data.VerfahrensTyp = gerichtData.VerfahrensTyp;
                data.BesichtigungsZeitEnde = gerichtData.BesichtigungsZeitEnde;
				if (!FendaRix.GlobalData.DBReadOnlyModus)
				{
					data.Save(); 
				}
				else
				{
					MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
			catch(Exception e)
			{
				string strMsg =
                    $"Fehler beim kopieren der Gerichtsdaten (CopyGutachten::CopyGerichtsDaten)  Grund = {e.Message}";
                MessageBox.Show(strMsg);
                throw;
			}
        }

		/// <summary>
		/// Builds a new GutachtenPrivatDaten under the new ID from the source's fields. Errors are
		/// shown and rethrown, as in CopyGerichtsDaten.
		/// </summary>
		private void CopyPrivatDaten(string strNewGutachtenID, GutachterDBV60.GutachtenPrivatDaten privatData)
		{
			try
			{
				GutachterDBV60.GutachtenPrivatDaten data = new GutachterDBV60.GutachtenPrivatDaten();
				data.GutachtenID = strNewGutachtenID;
				data.GutachtenForm = privatData.GutachtenForm;
				data.Kosten = privatData.Kosten;
				data.Stundensatz = privatData.Stundensatz;
				data.Kilometergeld = privatData.Kilometergeld;
				data.Kundenzeichen = privatData.Kundenzeichen;
				data.GutachtenAuftragDatum = privatData.GutachtenAuftragDatum;
				data.BesichtigungsDatum = privatData.BesichtigungsDatum;
				data.BesichtigungsZeit = privatData.BesichtigungsZeit;
				data.Sache = privatData.Sache;
				data.BesichtigungsObjekt=privatData.BesichtigungsObjekt;
				data.BemerkungZurAkte = privatData.BemerkungZurAkte;
				data.ZweckDesGutachtens=privatData.ZweckDesGutachtens;
				data.Fertigstellung = privatData.Fertigstellung;
				data.AusfertigungGutachten = privatData.AusfertigungGutachten;
                data.BesichtigungsZeitEnde = privatData.BesichtigungsZeitEnde;
				if (!FendaRix.GlobalData.DBReadOnlyModus)
				{
					data.Save();
				}
				else
				{
					MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
			catch(Exception e)
			{
				string strMsg =
                    $"Fehler beim kopieren der Privatdaten (CopyGutachten::CopyPrivatDaten)  Grund = {e.Message}";
                MessageBox.Show(strMsg);
                throw;
			}
        }

        /// <summary>
        /// Builds a new GutachtenVersicherungDaten under the new ID from the source's fields.
        /// Errors are shown and rethrown, as in CopyGerichtsDaten.
        /// </summary>
        private void CopyVSDaten(string strNewGutachtenID, GutachterDBV60.GutachtenVersicherungDaten pData)
		{
			try
			{
				GutachterDBV60.GutachtenVersicherungDaten data = new GutachterDBV60.GutachtenVersicherungDaten();
				data.GutachtenID = strNewGutachtenID;
				data.GutachterAuftrag = pData.GutachterAuftrag;
				data.Schadenstag = pData.Schadenstag;
				data.SchadensNr = pData.SchadensNr;
				data.SchadensObjekt = pData.SchadensObjekt;
				data.AdresseSchadensObjekt = pData.AdresseSchadensObjekt;
				data.VersicherungsNummer = pData.VersicherungsNummer;
				data.Sachbearbeiter = pData.Sachbearbeiter;
				data.KostenStunde = pData.KostenStunde;
				data.OrtsterminDatum = pData.OrtsterminDatum;
				data.OrtsterminZeit = pData.OrtsterminZeit;
				data.VersicherungsUmfang = pData.VersicherungsUmfang;
				data.Bemerkung = pData.Bemerkung;
				data.VersicherungsUmfang = pData.VersicherungsUmfang;
				data.Fertigstellung = pData.Fertigstellung;
                data.OrtsterminZeitEnde = pData.OrtsterminZeitEnde;
				if (!FendaRix.GlobalData.DBReadOnlyModus)
				{
					data.Save();
				}
				else
				{
					MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
			catch(Exception e)
			{
				string strMsg =
					$"Fehler beim kopieren der Versicherungsdaten (CopyGutachten::CopyVSDaten)  Grund = {e.Message}";
				MessageBox.Show(strMsg);
				throw;
			}
        }

		/// <summary>
		/// Copies each address of the source to the new ID; an empty source set saves nothing. The
		/// first failing save shows the error and rethrows, and copies saved before it stay in
		/// place.
		/// </summary>
		private void CopyAdressen(string strNewGutachtenID, string strQuellGutachtenID)
		{
            try
            {
                GroupOperator op = new GroupOperator();
                op.Operands.Add(new BinaryOperator("GutachtenID", strQuellGutachtenID, BinaryOperatorType.Equal));

                XPCollection daten = new XPCollection(Session.DefaultSession, typeof(GutachtenAdressen), op);
                // Ascending StatusNr order fixes the order in which the new address rows are
                // created and saved.
                daten.Sorting.AddRange(new SortProperty[] { new SortProperty("StatusNr", DevExpress.Xpo.DB.SortingDirection.Ascending) });

                foreach (GutachtenAdressen Adressic in daten)
                {
                    GutachtenAdressen adresse = new GutachtenAdressen();
				    adresse.GutachtenID = strNewGutachtenID;
				    adresse.GutachtenTyp =Adressic.GutachtenTyp;
				    adresse.StatusNr = Adressic.StatusNr;
				    adresse.Status = Adressic.Status;
				    adresse.An = Adressic.An;
				    adresse.Titel = Adressic.Titel;
				    adresse.Vorname = Adressic.Vorname;
				    adresse.Name = Adressic.Name;
				    adresse.Zusatz = Adressic.Zusatz;
				    adresse.Strasse = Adressic.Strasse;
				    adresse.Plz = Adressic.Plz;
				    adresse.Stadt = Adressic.Stadt;
				    adresse.Telefon1 = Adressic.Telefon1;
				    adresse.Telefon2 = Adressic.Telefon2;
				    adresse.Fax = Adressic.Fax;
				    adresse.EMail = Adressic.EMail;
				    adresse.Web = Adressic.Web;
				    adresse.Handy = Adressic.Handy;
				    adresse.Anrede = Adressic.Anrede;
				    adresse.IhrZeichen = Adressic.IhrZeichen;
				    adresse.Bemerkung = Adressic.Bemerkung;
				    adresse.OrtsterminEinladungErstellen = Adressic.OrtsterminEinladungErstellen;

					// In read-only mode the notice appears once per source address, not once per
					// call.
					if (!FendaRix.GlobalData.DBReadOnlyModus)
					{
						adresse.Save();
					}
					else
					{
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
			    }
			}
			catch(Exception e)
			{
				string strMsg =
					$"Fehler beim kopieren der Adressen (CopyGutachten::CopyAdressen)  Grund = {e.Message}";
				MessageBox.Show(strMsg);
				throw;
            }
            finally
            {
                if(GlobalData.DBCoseAfterUse)Session.DefaultSession.Disconnect();
            }
        }
	}
}
