namespace Gutachter
{
    /// <summary>
    /// Parameter-Nummern (Tabelle Parameter, ParameterID) der Aktenmasken.
    /// </summary>
    public static class ParameterLib
    {
        public enum GMParameter
        {
            /// <summary>
            /// "0" keeps the designer size of the new-case dialogs; any other value, or a missing
            /// row, enlarges them. No other code reads this parameter, so the number is the next
            /// free one after the highest number in use (2222).
            /// </summary>
            PARAM_FORM_M2000REToolbarMode = 2223
        }
    }
}
