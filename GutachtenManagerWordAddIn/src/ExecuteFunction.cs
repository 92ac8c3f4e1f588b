/*
 * Routes command keys from the add-in to Word actions. ExecuteCmd matches a string key against
 * fixed literals and calls one routine for formatting, document, photo, drawing, text block, Excel
 * or parameter work. Keys 101 to 104 apply fixed style names. Keys 105 to 109 take their style
 * name from GetFormat, which reads stored parameters and falls back to "Standard". No state is
 * kept between calls.
 */
using System.Windows.Forms;

using DraroNia.DatabaseOperation.WordAddinParamter;

using GutachtenManagerWordAddIn.Function;
using GutachtenManagerWordAddIn.Parameter;

namespace GutachtenManagerWordAddIn
{
    public class ExecuteFunction
    {
        /// <summary>
        /// Get string format
        /// </summary>
        /// <param name="strNr"></param>
        /// <returns></returns>
        private static string GetFormat(string strNr)
        {
            WordAddInParameterBoundary _wordAddInParameter = new WordAddInParameterBoundary();
            string strFormat = "";

            // Keys 105 to 109 map to stored style parameters 1100, 1110, 1120, 1130 and 1140, the
            // parameters their captions come from.
            if (strNr == "105")
            {
                strFormat = ParameterBoundary.GetParameterString(1100);
                // A null or empty parameter does not return here but falls through to the final
                // fallback; for example, key "107" with parameter 1120 empty gives "Standard".
                if (strFormat != null && strFormat.Length > 0) { return strFormat; }
            }
            if (strNr == "106")
            {
                strFormat = ParameterBoundary.GetParameterString(1110);
                if (strFormat != null && strFormat.Length > 0) { return strFormat; }
            }
            if (strNr == "107")
            {
                strFormat = ParameterBoundary.GetParameterString(1120);
                if (strFormat != null && strFormat.Length > 0) { return strFormat; }
            }
            if (strNr == "108")
            {
                strFormat = ParameterBoundary.GetParameterString(1130);
                if (strFormat != null && strFormat.Length > 0) { return strFormat; }
            }
            if (strNr == "109")
            {
                strFormat = ParameterBoundary.GetParameterString(1140);
                if (strFormat != null && strFormat.Length > 0) { return strFormat; }
            }
            return "Standard";
        }

        /// <summary>
        /// Execute command
        /// </summary>
        /// <param name="strKey"></param>
        public static void ExecuteCmd(string strKey)
        {
            // Each key is tested in its own if rather than an else-if chain. Because the literals
            // differ, at most one branch runs, and an unmatched key such as "502" does nothing.
            if (strKey == "101") { WordSetFormat.SetWordFormat("Überschrift 1"); } // Überschrift 1
            if (strKey == "102") { WordSetFormat.SetWordFormat("Überschrift 2"); } // Überschrift 2
            if (strKey == "103") { WordSetFormat.SetWordFormat("Überschrift 3"); } // Überschrift 3
            if (strKey == "104") { WordSetFormat.SetWordFormat("Standard"); } // Standard

            // The style name is fetched through GetFormat when the key is handled, then passed to
            // the same SetWordFormat call used for the fixed styles above.
            if (strKey == "105") { WordSetFormat.SetWordFormat(GetFormat("105")); }
            if (strKey == "106") { WordSetFormat.SetWordFormat(GetFormat("106")); }
            if (strKey == "107") { WordSetFormat.SetWordFormat(GetFormat("107")); }
            if (strKey == "108") { WordSetFormat.SetWordFormat(GetFormat("108")); }
            if (strKey == "109") { WordSetFormat.SetWordFormat(GetFormat("109")); }

            if (strKey == "201") { WordInhaltsverzeichnis.Aktualisisieren(); } // Inhaltsverzeichnis aktualisieren
            if (strKey == "202") { WordNeueSeite.Einfuegen(); } // Neueseite einfuegen
            if (strKey == "203") { PdfErzeugen.DoIt(); } // Pdf erzeugen

            if (strKey == "301") { FotoDokumentation.CallDialog(); } // Foto Dokumentation
            if (strKey == "302") { FotoDokumentation.FotoNrRefresh(); } // Foto Nr refresh

            if (strKey == "303") { WordInterop.WordFunc.InsertPfeil(); } // Pfeil einfuegen
            if (strKey == "304") { WordInterop.WordFunc.InsertEllipse(); } // Ellipse einfuegen
            if (strKey == "305") { WordInterop.WordFunc.InsertTextfeld(); } // Textfeld einfuegen
            if (strKey == "306") { WordInterop.WordFunc.SetColor(); } // Farbe setzen

            if (strKey == "401") { Function.Textbaustein.TextbausteinEinfuegen(); } // Textbaustein einfuegen

            if (strKey == "501") { ExcelFunction.ExcelTabellenAuswahl(); } // Excel Tabelle auswaehlen
            if (strKey == "503") { ExcelFunction.ExcelOeffnen(); } // Excel oeffnen

            if (strKey == "601") { StartParameterInput.CallParameterDialog(); } // Parametereingabe

            // Key "1000" runs Test, which only forwards to WordFunc.Test.
            if (strKey == "1000")
            {
                Test();
            } // Test

        }

        /// <summary>
        /// Test function
        /// </summary>
        private static void Test()
        {
            WordInterop.WordFunc.Test();
        }

    }
}
