/*
 * Passes a format name to WordFunc.SetFormat and logs before and after the call.
 */
using System;
using GutachtenManagerWordAddIn.WordInterop;


namespace GutachtenManagerWordAddIn.Function
{
    public class WordSetFormat
    {
        public static void SetWordFormat(string Format)
        {
            try
            {
                FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Set Format to {0} Text Begin",Format));
                WordFunc.SetFormat(Format);
                FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Set Format to {0} Text End",Format));
            }
            catch (Exception ex)
            {
                // A failure is only written to the debug log with its message and any inner
                // exception message; the user sees nothing, and no End entry is logged.
                FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Fehler SetFormat to {0} Text Grund = {1} {2}", Format,ex.Message,ex.InnerException != null ? ex.InnerException.Message : string.Empty));
            }
        }
    }
}
