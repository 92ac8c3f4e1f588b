namespace Gutachter
{
	/// <summary>
	/// Parameter-IDs (Tabelle Parameter) des Terminkalenders.
	/// </summary>
	public static class IParameter
	{
		/// <summary>
		/// Die IDs dieser Parameter sind im Code nirgends genannt; der Enum-Wert ist daher keine vergebene Parameter-ID.
		/// </summary>
		public enum ParameterTypen
		{
			/// <summary>"0" = der interne Kalender wird nicht benutzt.</summary>
			KalenderUse,

			/// <summary>"1" = Termine werden nicht in den Kalender eingetragen.</summary>
			FremdAktCode,

			/// <summary>"1" = Erinnerung für eingetragene Termine ein.</summary>
			Werkzeug_ErinnerungJaNein,

			/// <summary>Vorlauf der Erinnerung in Stunden.</summary>
			Werkzeug_ErinnerungDisplay
		}
	}
}
