/*
 * Writes Begin and End debug log entries around a single call to WordFunc.CreatePDF, with no error
 * handling of its own.
 */
using GutachtenManagerWordAddIn.WordInterop;


namespace GutachtenManagerWordAddIn.Function
{
    public class PdfErzeugen
    {
        public static void DoIt()
        {
            FendaRix.GlobalData.Logger.Logger.Debug("PDF erzeugen Begin");
            WordFunc.CreatePDF();
            FendaRix.GlobalData.Logger.Logger.Debug("PDF erzeugen End");
        }
    }
}
