using Independentsoft.Office.Word.Tables;

namespace LormeTia.WordNet.Bilddokumentation
{
	/// <summary>
	/// Daten für einen Run im Tabellen
	/// </summary>
	public class TablePictureRunData
	{
		/// <summary>
		/// Bild
		/// </summary>
		public Independentsoft.Office.Word.Run runDraw { get; set; }
		/// <summary>
		/// Beschreibung
		/// </summary>
		public string Beschreibung { get; set; }
		/// <summary>
		/// Dateinameausgeben
		/// </summary>
		public int DateinameAusgeben { get; set; }
		/// <summary>
		/// Vortext Dateiname
		/// </summary>
		public string VortextDatei { get; set; }
		/// <summary>
		/// Dateiname
		/// </summary>
		public string Dateiname { get; set; }
		/// <summary>
		/// Aufnahmedatum ausgeben
		/// </summary>
		public int AufnahmeVonAusgeben { get; set; }
		/// <summary>
		/// Vortext Aufnameam   
		/// </summary>
		public string VortextAufnameVom { get; set; }
		/// <summary>
		/// Aufnahmem am
		/// </summary>
		public string AufnameVom { get; set; }
		/// <summary>
		/// Beschreibung Ausgeben
		/// </summary>
		public int BeschreibungAusgeben { get; set; }

		/// <summary>
		/// Tabelle 
		/// </summary>
		public Table table { get; set; }

		/// <summary>
		/// Filename
		/// </summary>
		public string Filename { get; set; }
	}
}
