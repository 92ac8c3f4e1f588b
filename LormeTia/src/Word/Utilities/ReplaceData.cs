namespace LormeTia.Word.Utilities
{
    /// <summary>
    /// Daten, welche beim Ersetzen benötigt werden
    /// </summary>
    public class
    ReplaceData
    {

        /// <summary>
        /// Platzhalter, welcher gesucht wird
        /// </summary>
        public string Platzhalter { set; get; }
        /// <summary>
        /// Wert welcher anstatt des Platzhalters gesetzt wird
        /// </summary>
        public string ReplaceWert { set; get; }


        /// <summary>
        /// Konstruktor
        /// </summary>
        public ReplaceData()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="strPlatzhalter"> Platzhalter, welcher gesucht wird</param>
        /// <param name="strReplaceWert"> Wert welcher anstatt des Platzhalters gesetzt wird</param>
        public ReplaceData( string strPlatzhalter, string strReplaceWert )
        {
            // Values are stored as given; null is not rejected here, but ReplaceText later calls
            // Substring on Platzhalter and Split on ReplaceWert.
            Platzhalter = strPlatzhalter;
            ReplaceWert = strReplaceWert;
        }

    }
}
