/*
 * Both entry points create a fresh ExcelBoundary with an empty Filename, let AuswahlFilename fill
 * it in, and then act on the result. One hands the chosen file to ExcelBoundary.DoWork. The other
 * opens the file with the program that Windows associates with it. Each call writes a Begin and an
 * End debug log entry around its work.
 */
using GutachtenManagerWordAddIn.ExcelInterop;


namespace GutachtenManagerWordAddIn.Function
{
    public class ExcelFunction
    {
        public static void ExcelTabellenAuswahl()
        {
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf Excel Tabelle Auswahl Begin");
            GutachtenManagerWordAddIn.ExcelInterop.ExcelBoundary excelControl = new ExcelInterop.ExcelBoundary();
            excelControl.Filename = string.Empty;

            excelControl.AuswahlFilename();

            // An empty Filename after AuswahlFilename means no file was chosen, so DoWork is
            // skipped.
            if (excelControl.Filename.Length > 0)
            {
                excelControl.DoWork();
            }
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf Excel Tabelle Auswahl End");
        }

        public static void ExcelOeffnen()
        {
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf Excel Dokument öffnen Begin");
            GutachtenManagerWordAddIn.ExcelInterop.ExcelBoundary excelControl = new ExcelInterop.ExcelBoundary();
            excelControl.Filename = string.Empty;

            excelControl.AuswahlFilename();

            // A file that does not exist, an empty name included, shows a prompt to assign an
            // Excel file first and opens nothing.
            if (System.IO.File.Exists(excelControl.Filename))
            {
                if (excelControl.Filename.Length > 0)
                {
                    System.Diagnostics.Process.Start(excelControl.Filename);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show ("Bitte vorher eine Exceldatei zuordnen !!!");
            }
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf Excel Dokument öffnen Ende");
        }
    }
}
