/*
 * Calls WordFunc.InhaltsVerzeichnisAktualisieren between Begin and End debug log entries;
 * exceptions are not caught here and reach the caller.
 */
using GutachtenManagerWordAddIn.WordInterop;


namespace GutachtenManagerWordAddIn.Function
{
    public class WordInhaltsverzeichnis
    {
        public static void Aktualisisieren()
        {
            FendaRix.GlobalData.Logger.Logger.Debug("Inhaltsverzeichnis aktualisieren Begin");
            WordFunc.InhaltsVerzeichnisAktualisieren();
            FendaRix.GlobalData.Logger.Logger.Debug("Inhaltsverzeichnis aktualisieren End");
        }
    }
}
