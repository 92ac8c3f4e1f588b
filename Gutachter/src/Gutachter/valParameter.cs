namespace Gutachter
{
	/// <summary>
	/// Parameter-IDs (Tabelle Parameter) der Rechnungsnummernverwaltung.
	/// </summary>
	public enum valParameter
	{
		/// <summary>
		/// 0 = Rechnungsnummer automatisch bilden, 1 = von Hand eingeben (DlgRechnungsNummerManual).
		/// Die ID dieses Parameters ist im Code nirgends genannt; der Enum-Wert ist daher keine vergebene Parameter-ID.
		/// </summary>
		cAutomatischeNummernbildung
	}
}
