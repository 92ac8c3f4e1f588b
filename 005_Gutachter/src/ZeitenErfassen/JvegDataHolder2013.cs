namespace ZeitenErfassen
{
	/// <summary>
	/// Die Auslagen einer JVEG-2013-Rechnung aus der Auslagenerfassung (RechnungJVEGErstellenJveg2013).
	/// Anzahlen (Tage, Stück, Stunden, km) und Beträge stehen getrennt; die Sätze (…Kosten bei
	/// Tagegeld und Lichtbildern) sind Betrag je Stück.
	/// </summary>
	public class JvegDataHolder2013
	{
		public double HilfskraefteStunden = 0.0;
		public double SonstigeHilfaufwendungen = 0.0;
		public string SonstigeHilfsaufwendungText = "";
		public double FahrtOrtsterminKm = 0.0;

		public double Tagegeld14_24 = 0.0;
		public double Tagegeld14_24Kosten = 0.0;
		public double Tagegeld24 = 0.0;
		public double Tagegeld24Kosten = 0.0;
		public double TagegeldGesamt = 0.0;

		public double FotoOriginal = 0.0;
		public double FotoOriginalKosten = 0.0;
		public double FotoAbzug = 0.0;
		public double FotoAbzugKosten = 0.0;
		public double FotoAbzugGesamt = 0.0;

		public int KopienBisDIN3Bis50SW = 0;
		public int KopienBisDIN3Ab51SW = 0;
		public int KopienAbDIN3SW = 0;
		public int KopienBisDIN3Bis50Farbe = 0;
		public int KopienBisDIN3Ab51Farbe = 0;
		public int KopienAbDIN3Farbe = 0;
		public double KostenBisDIN3bis50SW = 0.0;
		public double KostenBisDIN3Ab51SW = 0.0;
		public double KostenAbDIN3SW = 0.0;
		public double KostenBisDIN3bis50Farbe = 0.0;
		public double KostenBisDIN3Ab51Farbe = 0.0;
		public double KostenAbDIN3Farbe = 0.0;
		public double GesamtKostenKopien = 0.0;

		public double Porto = 0.0;
		public double AuslagenSonstiges = 0.0;
		public string AuslagenSonstigesText = "";
	}
}
