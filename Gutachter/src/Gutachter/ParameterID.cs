namespace Gutachter
{
    /// <summary>
    /// Nummern von Parametern (Tabelle Parameter), die über ihren Namen gelesen werden.
    /// </summary>
    public static class ParameterID
    {
        /// <summary>
        /// "1": Briefkopf über die DocIO-Schnittstelle (Syncfusion) einfügen, sonst über WordNet.
        /// </summary>
        public const int WORD_USE_SYNCFUSION_API = 2223;
    }
}
