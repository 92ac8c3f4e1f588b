/*
 * Fills $ placeholders in an Excel workbook with Syncfusion XlsIO and opens the result.
 * TranslateDokument reads the source's first worksheet and collects the placeholder tokens. It
 * asks the ReplaceTextPlatzhalter given to the constructor for each value, writes the workbook to
 * the target path and starts it with the shell.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Spreadsheet;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Collections;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Syncfusion.XlsIO;

using Syncfusion.XlsIO.Implementation;
using System.Collections.Generic;

namespace Gutachter
{
    public class ExcelTranslateDokument
    {
        /// <summary>
        /// Supplies each replacement text through AuswertenTag.
        /// </summary>
        private ReplaceTextPlatzhalter repText;
        private ArrayList liste = new ArrayList(100);

        public ExcelTranslateDokument(ReplaceTextPlatzhalter re)
        {
            repText = re;

        }

        public bool TranslateDokument(string strQuelle, string strZiel, bool bSaven, bool ExcelQuit)
        {

            // Provide the license key here of Sytem Syncfusion.Licensing dll
            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("SyncfusionLicenseProvider.RegisterLicense");

            // Excel Engine instance
            ExcelEngine excelEngine = new ExcelEngine();
            // New stream or Existing Stream



            using (FileStream excelStream = new FileStream(strQuelle, FileMode.Open))
            {
                IWorkbook workbook = excelEngine.Excel.Workbooks.Open(excelStream); //Workbook open
                IWorksheet sheet = workbook.Worksheets[0];

               
                // The target is written in Excel 2013 format whatever the source version.
                workbook.Version = ExcelVersion.Excel2013;

                // Alle Platzhalter suchen, sie beginnen (ohne Leerzeichen) mit '$' (sie müssen ohne sonstige Formatierung sein, dann werden sie erkannt)
                List<string> placeholders = new List<string>();
                // Only the first worksheet is searched, so placeholders on other sheets stay as
                // they are.
                var special = sheet.FindAll("$", Syncfusion.XlsIO.ExcelFindType.Text);
                if (special != null)
                        foreach (var s in special) { 
                        // Manchmal findet er wohl 
                        // mehrere Treffer gleichzeitig
                        var part = s.Value.Split(' ');
                        // A cell with several space-separated words keeps only the words starting
                        // with $, while a single-word cell is taken whole. Example: "Ort: $Ort
                        // $Datum" yields $Ort and $Datum, but "Betrag$" yields Betrag$.
                        if (part.Length > 1)
                        {
                            foreach (var p in part) {
                                if (p.StartsWith("$")) {
                                    placeholders.Add(p);
                                }
                            }
                        }
                        else
                        {
                            placeholders.Add(s.Value);
                        }
                        }
                // alle Platzhalter ersetzen
                foreach (string ph in placeholders) {
                    // Each token is replaced everywhere on the sheet, so a duplicate token finds
                    // nothing left on its second pass.
                    sheet.Replace(ph, repText.AuswertenTag(ph, null), ExcelFindOptions.None);
                }
 
                // FileMode.Create overwrites an existing target file.
                using (FileStream s = new FileStream(strZiel, FileMode.Create))
                {
                    workbook.SaveAs(s);
                }
               
            }
             // The target is opened with its associated program only after both streams are
             // closed; nothing here catches exceptions, so true is returned whenever the method
             // completes.
             System.Diagnostics.Process.Start(strZiel);
            return true;

        }
    }

}
