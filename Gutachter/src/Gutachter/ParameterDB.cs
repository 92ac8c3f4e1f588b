namespace Gutachter
{
	/// <summary>
	/// Parameter-IDs (Tabelle Parameter) der Gutachtennummernvergabe, gelesen mit GetParameterFromDB.
	/// Die IDs beider Parameter sind im Code nirgends genannt; der Enum-Wert ist daher keine vergebene Parameter-ID.
	/// </summary>
	public enum ParameterDB
	{
		/// <summary>
		/// "0" = keine Startnummer hinterlegt: beim ersten Gutachten des Jahres wird nachgefragt (StartGutachtenID).
		/// </summary>
		StartGutachtenNr,

		/// <summary>
		/// "0" = Nummer vor Jahr ("00724"), sonst Jahr-Nummer ("24-007").
		/// </summary>
		GutachtenIDFormat
	}
}
