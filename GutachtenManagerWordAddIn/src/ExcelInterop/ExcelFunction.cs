/*
 * Reads the named ranges of an Excel workbook into a list of placeholder records and copies a
 * named range's content to the clipboard. OpenExcelfile must run first: it starts the Excel
 * instance that ErstelleAlleNameAusNamensManager and CopyToClipboardExcelNameData work on through
 * the shared app field. ErstelleAlleNameAusNamensManager fills ExcelNamenCollections,
 * GetExcelNamenDatas looks records up there, and CopyToClipboardExcelNameData jumps to a record's
 * reference. Close quits that Excel instance. Errors in most methods are shown in a dialog instead
 * of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using LormeTia.Dialoge;
using System.IO;
using System.Windows.Forms;
using NetOffice.OfficeApi.Enums;
using GutachtenManagerWordAddIn;
using NetOffice.ExcelApi;
using NetOffice.ExcelApi.Enums;
using System.Text.RegularExpressions;


namespace GutachtenManagerWordAddIn.ExcelInterop
{
    public class ExcelFunction
    {
        /// <summary>
        /// Namen in einem Excel Dokumenten zuordnen
        /// Es wird die Folgende Attribute zugeordnet
        /// Name            Platzaltername für die Dokumentation des Gutachten
        
        /// BeziehtSich     Zellebereich im Excel Dokumente
        /// Comment         Dieses Feld wird zurzeit nicht benötigt
          
        /// </summary>
        public List<ExcelNamenDatas> ExcelNamenCollections = new List<ExcelNamenDatas>();
        public bool isTabelleInClipboard { get; set; }
  
        /// <summary>
        /// Stays null until OpenExcelfile succeeds, so the methods that use it depend on that call
        /// having run first.
        /// </summary>
        NetOffice.ExcelApi.Application app = null;
        NetOffice.ExcelApi.Workbook wb = null;
        NetOffice.ExcelApi.Sheets excelSheets = null;
        public ExcelFunction()
        {
           
        }

        public void OpenExcelfile(string strFilename, bool bVisible = false)
        {
            try
            {
                app = new NetOffice.ExcelApi.Application();
                // The window stays hidden while the workbook loads and is shown only afterwards,
                // if bVisible asks for it.
                app.Visible = false;
                wb = app.Workbooks.Open(strFilename);
                excelSheets = wb.Sheets;
                
                if (bVisible)
                    app.Visible = true;
                else
                    app.Visible = false;

                // Set after opening, so it affects only later operations, for example quitting
                // without a save prompt.
                app.DisplayAlerts = false;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Fehler öffnen des Exceldokument {0}",
                    Path.GetFileName(strFilename));
                // When this branch runs, app, wb or excelSheets may be left null or only partly
                // set up.
                ShowExceptionInDialog.ShowException(strMessage, "Word nochmals starten", ex, true, true);
            }

        }
        public void Close()
        {
            try
            {
                // Any exception here is ignored, including the one raised when no file was opened
                // and app is still null.
                app.Visible = true;
                app.Quit();
                app.Dispose();
            }
            catch
            { 

            }
        }

        
        public void ErstelleAlleNameAusNamensManager()
        {
            try
            {
                
                // Each run rebuilds the list from scratch, so calling it again does not add
                // duplicate records.
                ExcelNamenCollections.Clear();
                
                NetOffice.ExcelApi.Names names = app.Names;
                foreach (NetOffice.ExcelApi.Name name in names)
                {
                    string strRef = name.RefersTo.ToString();
                    string[] strAdrr = strRef.Split('!');
                    // For a RefersTo of "='Sheet 1'!$A$1", the part before '!' is "='Sheet 1'",
                    // and stripping '=' and then quotes leaves "Sheet 1".
                    string sheetName = RemoveCharFromString(strAdrr[0], '=');
                    sheetName = RemoveCharFromString(sheetName, '\'');

                    // A name is skipped when nothing is left of the part before '!' after
                    // stripping.
                    if (sheetName.Length > 0)
                    {

                        
                        string strBezieht = (string)name.RefersToR1C1;
                        // Skips references that contain REF as a whole word, such as the broken
                        // reference "#REF!".
                        bool B = IsMatch(strBezieht,"REF");
                        if (!B)
                        {
                            ExcelNamenDatas data = new ExcelNamenDatas();

                            data.SheetName = sheetName;
                            data.PlatzhalterName = name.Name;
                            data.Value = name.Value;
                            data.BeziehtSichAuf = (string)name.RefersToR1C1;

                            data.Kommentar = name.Comment;
                            // A colon marks a range of several cells, e.g. "=Sheet1!R1C1:R3C2",
                            // and such a record counts as a table.
                            data.bEineTabelle = IsZeichenVorhanden(data.BeziehtSichAuf, ':');


                            // The value comes from the current selection, not from the named
                            // range, so every record built in one run gets the same ZellenWert. It
                            // is set only when exactly one cell with a value is selected.
                            NetOffice.ExcelApi.Range rg = app.Selection as NetOffice.ExcelApi.Range;
                            if (rg != null && rg.Count == 1 && rg.Value != null)
                            {
                                string strAktiverZellenwert = rg.Value.ToString();
                                data.ZellenWert = strAktiverZellenwert;
                            }
                            ExcelNamenCollections.Add(data);
                        }

                     }
                }

               

            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Fehler beim zusammenstellen der Namen Grund = {0}", ex.Message);
                ShowExceptionInDialog.ShowException(strMessage, "Word/Excel nochmals starten", ex, true, true);
            }
        }

        private bool IsMatch(string strValue, string strPattern)
        {
            string strMatch = "REF";
            // The \b boundaries match "#REF!" but not a word that contains REF, such as
            // "REFERENZ".
            string pattern =  @"\b" + strMatch + @"\b";
            

            Regex r = new Regex(pattern);
            Match match = r.Match(strValue);

            if (match.Success)
            {
                return true;
            }
            return false;
        }

          
      
        /// <summary>
        /// Kopiere den ZellenInbhalt z.B. ein Bild in den Clipboard
        /// 
        /// </summary>
        /// <param name="excelNameData"></param>
        public void CopyToClipboardExcelNameData(ExcelNamenDatas excelNameData)
        {
            try
            {
                // Clearing first means a failed Goto or Copy does not leave older clipboard
                // content in place.
                Clipboard.Clear();
               
                // BeziehtSichAuf holds the R1C1 form read from the workbook, so records must come
                // from ErstelleAlleNameAusNamensManager on this same app.
                app.Goto(excelNameData.BeziehtSichAuf);

                NetOffice.ExcelApi.Range o1 = app.Selection as NetOffice.ExcelApi.Range;
                o1.Copy();
                // Only a non-table record gets its Value overwritten, and it receives the cell's
                // displayed text.
                if (!excelNameData.bEineTabelle)
                    excelNameData.Value = (string)o1.Text;

               
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Fehler CopyToClipboardExcelNameData  Grund = {0}", ex.Message);
                ShowExceptionInDialog.ShowException(strMessage, "Word/Excel nochmals starten", ex, true, true);
            }
        }
        /// <summary>
        /// Wenn man das Platzhalter kennt, bekommt ma die Daten
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public ExcelNamenDatas GetExcelNamenDatas(string Name)
        {
            // Returns the first record whose name matches exactly, case included, or null if the
            // list has no such name.
            foreach (ExcelNamenDatas n in ExcelNamenCollections)
            {
                if (n.PlatzhalterName == Name)
                    return n;
            }
            return null;
        }
      


        private string RemoveCharFromString(string strValue, char val)
        {
            int iFoundIndex = -1;
            do
            {

                 // Removes one occurrence per pass until IndexOf finds none, so every instance of
                 // the character is gone; "''x''" with '\'' becomes "x".
                 iFoundIndex = strValue.IndexOf(val);
              
                if (iFoundIndex != -1)
                    strValue = strValue.Remove(iFoundIndex, 1);

            } while (iFoundIndex != -1);
            return strValue;
        }
        private bool IsZeichenVorhanden(string strValue,char pruefZeichen)
        {
            try
            {
                // A null strValue makes IndexOf throw, and the catch turns that into false.
                if (strValue.IndexOf(pruefZeichen) != -1)
                    return true;
            }
            catch
            {
                return false;
            }
            return false;
        }
    
    }

    /// <summary>
    /// Holds one named range as read from the workbook; CopyToClipboardExcelNameData can later
    /// overwrite Value.
    /// </summary>
    public class ExcelNamenDatas
    {
        /// <summary>
        /// Name das vergeben wurde zum bsp.: Foto1
        /// </summary> 
        public string PlatzhalterName { get; set; }
        /// <summary>
        /// LinkToExcel, einfachste ist ein Hyperlink
        /// </summary>
        public string BeziehtSichAuf { get; set; }
        /// <summary>
        /// Kommentarfeld, wird noch zurzeit  nicht verwendet
        /// </summary>
        public string Kommentar { get; set; }
        /// <summary>
        /// Name des Exceltabellenblations
        /// </summary>
        public string SheetName { get; set; }
        /// <summary>
        /// Value ist der Inhalt auf der der PlatzhalterName verweist
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Wenn True enthält der Platzhalter eine Tabelle
        /// </summary>
        public bool bEineTabelle { get; set; }
        /// <summary>
        /// Der Wert, der im excelblatt angewählt ist. 
        /// </summary>
        public string ZellenWert { get; set; }
        
    }
   
}
