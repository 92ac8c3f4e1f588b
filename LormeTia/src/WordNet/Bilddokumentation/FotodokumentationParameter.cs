using DraroNia.DatabaseOperation.Bilddaten;

namespace LormeTia.WordNet.Bilddokumentation
{
	/// <summary>
	/// Parameter für die Erstellung der Fotodokumentation
	/// </summary>
	public class FotodokumentationParameter
	{
		/// <summary>
		/// Layout-typ
		/// </summary>
		public enumTabletyp TableTyp { get; set; }
		/// <summary>
		/// Anzahl Leerzeichen zwischen 2 Bildern
		/// </summary>
		public int AnzahlLeerzeichenZwischen2Bildern { get; set; }
		/// <summary>
		/// lange Kante
		/// </summary>
		public double LangeKante { get; set; }
		/// <summary>
		/// kurze Kante
		/// </summary>
		public double KurzeKante { get; set; }
		/// <summary>
		/// Rahmenstärke
		/// </summary>
		public double RahmenStaerke { get; set; }
		/// <summary>
		/// Tabelle nach rechts schieben
		/// </summary>
		public double TabelleNachRechtsSchieben { get; set; }
		/// <summary>
		/// DPI
		/// </summary>
		public int DPI { get; set; }
		/// <summary>
		/// Qualität
		/// </summary>
		public int Quality { get; set; }
		/// <summary>
		/// Neue Seite nach X Bildern
		/// </summary>
		public int SeitenUmbruchNachXBildern { get; set; }
		/// <summary>
		/// Nummerierung des Lichtbilds
		/// </summary>
		public int BildNummerierunginBold { get; set; }
		/// <summary>
		/// Keine Bilder auf gleiche Hoehe setzen
		/// </summary>
		public int BilderGleicheHoehe { get; set; }
		/// <summary>
		/// Bilderpfad
		/// </summary>
		public string BilderPath { get; set; }
		/// <summary>
		/// Zieldatei
		/// </summary>
		public string Zieldatei { get; set; }
		/// <summary>
		/// Schemadatei
		/// </summary>
		public string BilddokumentationSchemaDatei { get; set; }
		/// <summary>
		/// Projektnummer in der Bilddokumentationsbeschriftung
		/// </summary>
		public string ProjektID { get; set; }
		/// <summary>
		/// Objektname in der Bilddokumentationsbeschriftung
		/// </summary>
		public string ObjectName { get; set; }
		/// <summary>
		/// Dateiname in der Bildbeschriftung ausgeben
		/// </summary>
		public int DateinameAusgeben { get; set; }
		/// <summary>
		/// Vortext zum Dateinamen in der Bildbeschriftung
		/// </summary>
		public string VortextDateiname { get; set; }
		/// <summary>
		/// Aufnahmedatum in der Bildbeschriftung ausgeben
		/// </summary>
		public int AufnahmeDatumAusgeben { get; set; }
		/// <summary>
		/// Vortext in der Bildbeschriftung ausgeben
		/// </summary>
		public string VortextAufnahmeDatum { get; set; }
		/// <summary>
		/// Beschreibung ausgeben
		/// </summary>
		public int BeschreibungAusgeben { get; set; }
		/// <summary>
		/// Text der Nummerierung
		/// </summary>
		public string NummerierungText { get; set; }
		/// <summary>
		/// Felder aktualisieren
		/// </summary>
		public bool FelderAktualisieren { get; set; }

		/// <summary>
		/// Erstellt die Parameter Klasse
		/// </summary>
		/// <param name="TerminalNr">Terminalnr</param>
		public void Create(int TerminalNr)
		{
			// Reads the layout settings stored for this workstation number; the data layer decides
			// what happens when that number has none.
			BildDokumentationsParameterOP bildDokumentationsParameterOP = new BildDokumentationsParameterOP();

			// A null result means no settings row exists, and the else branch below only shows a
			// message.
			DataModels.BildDokumentationsParameter bildDokumentationsParameter = bildDokumentationsParameterOP.GetBildDokumentationsParameter(TerminalNr);

			// When no row is found every property keeps its default (0, null, false), so callers
			// must not assume the object was filled after Create returns.
			if(bildDokumentationsParameter != null)
			{
				// Each .Value throws InvalidOperationException if the stored column is null, which
				// aborts the copy partway and leaves the earlier properties already set.
				TableTyp = (enumTabletyp)bildDokumentationsParameter.TableTyp.Value;
				AnzahlLeerzeichenZwischen2Bildern = bildDokumentationsParameter.AnzahlLeerzeichenZwischen2Bildern.Value;
				// Only LangeKante is loaded here; KurzeKante is never assigned in this method, so
				// it stays at whatever the caller set (0 by default).
				LangeKante = bildDokumentationsParameter.LangeKante.Value;
				RahmenStaerke = bildDokumentationsParameter.RahmenStaerke.Value;
				TabelleNachRechtsSchieben = bildDokumentationsParameter.TabelleNachRechtsSchieben.Value;
				DPI = bildDokumentationsParameter.DPI.Value;
				Quality = bildDokumentationsParameter.Quality.Value;
				SeitenUmbruchNachXBildern = bildDokumentationsParameter.SeitenUmbruchNachXBildern.Value;
				BildNummerierunginBold = bildDokumentationsParameter.BildNummerierunginBold.Value;
				BilderGleicheHoehe = bildDokumentationsParameter.BilderAufGleicheHoehe.Value;
				DateinameAusgeben = bildDokumentationsParameter.DateinameAusgeben.Value;
				// Text fields are copied as they are and may be null; the int and bool fields
				// above are read through .Value.
				VortextDateiname = bildDokumentationsParameter.VortextDateiname;
				AufnahmeDatumAusgeben = bildDokumentationsParameter.AufnahmeDatumAusgeben.Value;
				VortextAufnahmeDatum = bildDokumentationsParameter.VortextAufnahmeDatum;
				BeschreibungAusgeben = bildDokumentationsParameter.BeschreibungAusgeben.Value;
				NummerierungText = bildDokumentationsParameter.FotoNrBeschreibung;
				// FelderAktualisieren is read without .Value, so here the data model holds a plain
				// bool and a missing value cannot throw.
				FelderAktualisieren = bildDokumentationsParameter.FelderAktualisieren;
			}
			else
			{
				// Only a message box is shown and nothing is thrown, so an unattended run blocks
				// here until someone dismisses the dialog.
				System.Windows.Forms.MessageBox.Show("BildDokumentationsParameter nicht gefunden");
			}

		}
	}
}
