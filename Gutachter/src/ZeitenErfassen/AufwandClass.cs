namespace ZeitenErfassen
{
	/// <summary>
	/// Die abzurechnenden Stunden einer Rechnungsgruppe (TaetigkeitenRechnungsGruppe) mit dem Text,
	/// der in der Rechnung steht.
	/// </summary>
	public class AufwandClass
	{
		public string RechnungsGruppe = "";
		public string RechnungsText = "";
		public double ZeitAufwand = 0.0;
	}
}
