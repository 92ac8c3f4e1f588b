/*
 * Calls WordFunc.NeueSeiteEinfuegen between Begin and End debug log entries, with no error
 * handling of its own.
 */
using GutachtenManagerWordAddIn.WordInterop;


namespace GutachtenManagerWordAddIn.Function
{
    public class WordNeueSeite
    {
        public static void Einfuegen()
        {
            FendaRix.GlobalData.Logger.Logger.Debug("Neue Seite einfügen Begin");
            WordFunc.NeueSeiteEinfuegen();
            FendaRix.GlobalData.Logger.Logger.Debug("Neue Seite einfügen End");
        }
    }
}
