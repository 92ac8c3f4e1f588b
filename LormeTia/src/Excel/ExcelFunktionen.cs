/*
 * Reads named ranges from an Excel workbook through NetOffice COM automation. OpenExcelfile starts
 * an Excel instance and keeps it in fields together with the workbook and its sheets.
 * ErstelleAlleNameAusNamensManager and CopyToClipboardExcelNameData work on that instance, so
 * OpenExcelfile must run first, and Close quits it. GetExcelNamenDatas searches the list the
 * former builds. ExcelNamenDatas holds, for each workbook name, its sheet, its R1C1 reference,
 * value, comment, displayed cell text and whether the reference is a range.
 */
using DraroNia.DatabaseOperation;
using NetOffice.ExcelApi;
using System.Collections.Generic;
using System.Windows.Forms;
using NetOffice.ExcelApi.Enums;
using XlSaveAsAccessMode = NetOffice.ExcelApi.Enums.XlSaveAsAccessMode;


namespace LormeTia.Excel
{
    public class ExcelFunktionen
    {
        public bool isTabelleInClipboard { get; set; }

        public List<ExcelNamenDatas> ExcelNamenCollections = new List<ExcelNamenDatas>();

        private NetOffice.ExcelApi.Application app = null;
        private Workbook wb = null;
        private Sheets excelSheets = null;


        public ExcelFunktionen()
        {
        }

        public void OpenExcelfile(string strFilename, bool bVisible = false)
        {
            try
            {
                // Excel starts hidden and becomes visible only at the end when bVisible is true;
                // DisplayAlerts stays on, so Excel's own prompts can appear.
                app = new NetOffice.ExcelApi.Application();
                app.Visible = false;
                app.DisplayAlerts = true;
                wb = app.Workbooks.Open(strFilename);
                app.Visible = false;
                excelSheets = (Sheets)wb.Sheets;
                if (bVisible)
                    app.Visible = true;
                else
                    app.Visible = false;

            }
            catch (System.Exception ex)
            {
                string strMessage = string.Format("Fehler öffnen des Exceldokument {0}", System.IO.Path.GetFileName(strFilename));
                // A failed open is shown and logged but not rethrown, so the fields can stay null
                // and later calls end up in their own catch blocks.
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException(strMessage, "Word nochmals starten", ex, true);
            }
        }

        public void Close()
        {
            try
            {
                // Excel is made visible before Quit; any error, including a null app when no file
                // was opened, is swallowed.
                app.Visible = true;
                app.Quit();
                app.Dispose();
            }
            catch
            {

            }
        }


        public List<ExcelNamenDatas> ErstelleAlleNameAusNamensManager()
        {
            try
            {
                // The list is cleared and refilled on each call, and the method returns this same
                // field instance, so a list returned earlier changes with the next call.
                ExcelNamenCollections.Clear();

                var excelNames = app.Names;
                foreach (Name excelName in excelNames)
                {
                    var strValue = excelName.RefersTo.ToString();
                    // The sheet name is the part before '!' with every '=' and single quote
                    // removed: ='Blatt 1'!$A$1 gives Blatt 1. A name whose first part ends up
                    // empty is skipped.
                    var strHelp = strValue.Split('!');

                    var strSheetname = RemoveCharFromString(strHelp[0], '=');
                    strSheetname = RemoveCharFromString(strSheetname, '\'');

                    if (strSheetname.Length > 0)
                    {
                        var ExcelNamensDatas = new ExcelNamenDatas();

                        ExcelNamensDatas.SheetName = strSheetname;
                        ExcelNamensDatas.PlatzhalterName = excelName.Name;
                        ExcelNamensDatas.Value = excelName.Value;
                        ExcelNamensDatas.BeziehtSichAuf = (string)excelName.RefersToR1C1;
                        ExcelNamensDatas.Kommentar = excelName.Comment;
                        // A colon in the R1C1 reference marks a range such as R1C1:R3C2, which
                        // sets bEineTabelle.
                        ExcelNamensDatas.bEineTabelle = IsZeichenVorhanden(ExcelNamensDatas.BeziehtSichAuf, ':');

                        //Wert der Zelle einlesen
                        try
                        {
                            // Goto selects the referenced range in Excel, changing the active
                            // selection, and that selection is read back as the source.
                            app.Goto(ExcelNamensDatas.BeziehtSichAuf);
                            NetOffice.ExcelApi.Range source = app.Selection as Range;

                            if (source != null)
                            {
                                var value = source.Value;
                                if (value != null)
                                {
                                    // The displayed text of the cell is stored, not its raw value;
                                    // an empty cell gives an empty string.
                                    var strValueZelle = source.Text.ToString();
                                    ExcelNamensDatas.ZellenWert = strValueZelle;
                                }
                                else
                                {
                                    ExcelNamensDatas.ZellenWert = "";
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            string strMessage = string.Format("Fehler beim lesen der Excelzelle Grund = {0}", ex.Message);
                            // A read error for one name is logged without a message box, and the
                            // entry is still added with ZellenWert left null.
                            LormeTia.Dialoge.ShowExceptionInDialog.ShowException(strMessage, "Word/Excel nochmals starten", ex, false, false);
                        }

                        ExcelNamenCollections.Add(ExcelNamensDatas);
                    }
                }


                return ExcelNamenCollections;
            }
            catch (System.Exception ex)
            {
                string strMessage = string.Format("Fehler beim zusammenstellen der Namen Grund = {0}", ex.Message);
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException(strMessage, "Word/Excel nochmals starten", ex, true);
            }
            // null tells the caller that building the list failed; the error has already been
            // shown.
            return null;
        }


        public void CopyToClipboardExcelNameData(ExcelNamenDatas excelNameData)
        {
            try
            {
                // Clearing first means a failed copy leaves nothing older on the clipboard.
                Clipboard.Clear();
                app.Goto(excelNameData.BeziehtSichAuf);
                Range source = app.Selection as Range;
                source.Copy();

                // For a single cell the displayed text replaces Value; ranges keep the value read
                // from the name.
                if (excelNameData.bEineTabelle == false)
                    excelNameData.Value = (string)source.Text;
            }
            catch (System.Exception ex)
            {
                string strMessage = string.Format("Fehler CopyToClipboardExcelNameData  Grund = {0}", ex.Message);
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException(strMessage, "Word/Excel nochmals starten", ex, true);
            }
        }


        public ExcelNamenDatas GetExcelNamenDatas(string Name)
        {
            foreach (ExcelNamenDatas excelData in ExcelNamenCollections)
            {
                // Returns the first entry whose name matches exactly, case-sensitively, or null
                // when none matches or the list has not been built.
                if (excelData.PlatzhalterName == Name)
                    return excelData;
            }
            return null;
        }

        private string RemoveCharFromString(string strValue,char val)
        {
            int index = 0;
            do
            {                
                // Removes occurrences one at a time until none is left: ''a'' with a quote
                // character as val becomes a.
                index = strValue.IndexOf(val);
                if(index!=-1)
                    strValue = strValue.Remove(index, 1);
            }
            while (index != -1);
            return strValue;
        }

        private bool IsZeichenVorhanden(string strValue, char pruefZeichen)
        {
            try
            {
                // A null string throws inside the try and is caught, giving false.
                if (!(strValue.IndexOf(pruefZeichen) == -1))
                    return true;
                return false;
            }
            catch
            {
                return false;
            }
        }
    }

    public class ExcelNamenDatas
    {
        public string PlatzhalterName { get; set; }
        public string BeziehtSichAuf { get; set; }
        public string Kommentar { get; set; }
        public string SheetName { get; set; }
        public string Value { get; set; }
        public bool bEineTabelle { get; set; }
        public string ZellenWert { get; set; }
    }
}
