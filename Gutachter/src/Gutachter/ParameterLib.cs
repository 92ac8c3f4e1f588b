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
            /// row, enlarges them. No other code reads this parameter, so the number is a free one
            /// after the highest number in use (2222; 2223 is ParameterID.WORD_USE_SYNCFUSION_API).
            /// </summary>
            PARAM_FORM_M2000REToolbarMode = 2224
        }
    }
}
