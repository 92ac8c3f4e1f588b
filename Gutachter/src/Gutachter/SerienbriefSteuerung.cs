namespace Gutachter
{
    /// <summary>
    /// Werte der Serienbrief-Einstellung (Parameter 2151, GlobalData.WordSerienbriefFunktion).
    /// 0 öffnet Dokumente über die Dateizuordnung, jeder andere Wert über SerienBriefHlp in Word.
    /// </summary>
    public static class SerienbriefSteuerung
    {
        public const int Aus = 0;
        public const int Serienbrief = 1;
        /// <summary>
        /// Seriendruck: die Rollennummer des Empfängers gilt unverändert (keine Verschiebung bei
        /// gerichtlichen Akten).
        /// </summary>
        public const int Seriendruck = 2;
    }
}
