/*
 * Drives the Word instance that hosts the add-in. Each static method wraps
 * AddinModule.CurrentInstance.WordApp in a NetOffice Application and works on the active document
 * or the current selection: inserting shapes, pictures, text, page breaks, files or Excel
 * clipboard content, applying styles, refreshing fields and tables of contents, or exporting a
 * PDF. Errors raised inside a method's try block are shown in a dialog or message box and are not
 * rethrown, so callers get no result or status back. The static _color is set by SetColor and read
 * by InsertPfeil and InsertEllipse. WordHelpFunction supplies the bookmark-name lookups that
 * CopyExcelClipboardToWord uses to tag inserted tables and values with PH_ or PL_ bookmarks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NetOffice.WordApi;
using NetOffice.WordApi.Support;
using NetOffice.OfficeApi;

namespace GutachtenManagerWordAddIn.WordInterop
{
    /// <summary>
    /// Holds no state apart from _color, and every method looks up the Word application again on
    /// each call.
    /// </summary>
    public class WordFunc
    {
        /// <summary>
        /// Inserts a fixed image file as an inline picture, sizes it to 13 by 9 cm and selects it
        /// so that InsertCaption can label it with a caption placed below.
        /// </summary>
        public static void Test()
        {
            
            try
            {
                Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

                NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
                NetOffice.WordApi.Document dok = applicationWord.ActiveDocument;

                string filename = @"c:\BilderHS\_P1000762.jpg";
                InlineShape inshape = dok.InlineShapes.AddPicture(filename, Type.Missing, Type.Missing, Type.Missing);
                // CentimetersToPoints uses 28.35 points per centimetre, so 9 cm gives about 255
                // points and 13 cm about 369.
                inshape.Height = applicationWord.CentimetersToPoints(9);
                inshape.Width = applicationWord.CentimetersToPoints(13);
                inshape.Select();
                // InsertCaption labels whatever is currently selected, which is why the picture
                // must be selected on the line before.
                applicationWord.Selection.InsertCaption("Abbildung", " Beschreibung", "EinfügenBeschriftung", NetOffice.WordApi.Enums.WdCaptionPosition.wdCaptionPositionBelow, 0);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Adds shape type 36 with its top-left corner at 200/200 points, 20 wide and 150 high,
        /// fills and outlines it in _color, and turns it by 135 degrees.
        /// </summary>
        public static void InsertPfeil()
        {
            try
            {
                Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

                NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
                NetOffice.WordApi.Document dok = applicationWord.ActiveDocument;
                
                // first parameter is defining pfeile
                int code = 36;

                NetOffice.WordApi.Shape testarrow = applicationWord.ActiveDocument.Shapes.AddShape(code, 200, 200, 20, 150);
                // The channels are passed in B, G, R order so that red ends up in the low byte of
                // the packed integer, which is the layout Word's RGB property expects; for red
                // (255,0,0) the call becomes FromArgb(0,0,255), and its low byte 0xFF is read as
                // red.
                testarrow.Fill.ForeColor.RGB = (System.Drawing.Color.FromArgb(_color.B,_color.G,_color.R)).ToArgb();
                testarrow.Line.ForeColor.RGB = (System.Drawing.Color.FromArgb(_color.B, _color.G, _color.R)).ToArgb();
                testarrow.Rotation = 135;
            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show(e2.Message);
                if (e2.InnerException != null)
                    System.Windows.Forms.MessageBox.Show(e2.InnerException.Message);
            }
        }

        /// <summary>
        /// Adds shape type 9 at 200/200 points, 100 wide and 50 high, with its outline in _color;
        /// hiding the fill leaves only the border visible.
        /// </summary>
        public static void InsertEllipse()
        {
            try
            {
                Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

                NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
                NetOffice.WordApi.Document dok = applicationWord.ActiveDocument;
                int code = 9;

                NetOffice.WordApi.Shape testarrow = applicationWord.ActiveDocument.Shapes.AddShape(code, 200, 200, 100, 50);
                testarrow.Line.ForeColor.RGB = (System.Drawing.Color.FromArgb(_color.B, _color.G, _color.R)).ToArgb();
                testarrow.Fill.Visible = NetOffice.OfficeApi.Enums.MsoTriState.msoFalse;
            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show(e2.Message);
                if (e2.InnerException != null)
                    System.Windows.Forms.MessageBox.Show(e2.InnerException.Message);
            }
        }

        /// <summary>
        /// Adds a horizontal text box at 100/100 points, 150 wide and 30 high, with its border
        /// hidden. The wrapper lookup comes before the try, so a failure there reaches the caller
        /// and not the dialog.
        /// </summary>
        public static void InsertTextfeld()
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document dok = applicationWord.ActiveDocument;

            try
            {
                // msoTextOrientationHorizontal = Normale Ansicht
                NetOffice.OfficeApi.Enums.MsoTextOrientation orientation = NetOffice.OfficeApi.Enums.MsoTextOrientation.msoTextOrientationHorizontal;
                NetOffice.WordApi.Shape textfeld = applicationWord.ActiveDocument.Shapes.AddTextbox(orientation, 100, 100, 150, 30);
                textfeld.Line.Visible = NetOffice.OfficeApi.Enums.MsoTriState.msoFalse;
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim Einfügen einer Textbox", "Siehe Details der Fehlerbeschreibung", ex, true, true);
            }
        }

   
        /// <summary>
        /// The shared colour read by InsertPfeil and InsertEllipse. It starts as red and keeps its
        /// value for the rest of the process unless SetColor replaces it.
        /// </summary>
        public static System.Drawing.Color _color = System.Drawing.Color.Red;
        /// <summary>
        /// Only an OK result replaces _color; cancelling the dialog leaves the previous colour in
        /// place.
        /// </summary>
        public static void SetColor()
        {
            System.Windows.Forms.ColorDialog colord = new System.Windows.Forms.ColorDialog();

            System.Windows.Forms.DialogResult dr = colord.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            { _color = colord.Color; }
        }

        /// <summary>
        /// Inserts the content of the named file at the current selection; a failed insert, such as
        /// a missing file, is reported in the dialog.
        /// </summary>
        public static void InsertFile(String strFilename)
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            try
            {
                applicationWord.Selection.InsertFile(strFilename);
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim Einfügen einer Datei", "Siehe Details der Fehlerbeschreibung", ex, true, true);
            }

        }

        /// <summary>
        /// Looks up the style by name in the active document and applies it to the selection. An
        /// unknown name makes the indexer throw, and the dialog then shows strMsg, which asks
        /// whether that format exists.
        /// </summary>
        public static void SetFormat(String Format)
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            string strMsg = string.Format("Ist das Format {0} vorhanden ?", Format);
            try
            {
                object style = doc.Styles[Format];

                applicationWord.Selection.Style = style;
                // Keyboard focus is handed back to the document window so that typing continues in
                // the text after the call.
                Window win = applicationWord.ActiveWindow;
                win.SetFocus();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim setzen des Format", strMsg, ex, true, true);
            }
      
        }

        /// <summary>
        /// Updates every table of contents in the active document; when there are none, the loop
        /// does nothing and only the focus moves.
        /// </summary>
        public static void InhaltsVerzeichnisAktualisieren()
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            try
            {
                foreach (NetOffice.WordApi.TableOfContents toc in doc.TablesOfContents)
                    toc.Update();

                Window win = applicationWord.ActiveWindow;
                win.SetFocus();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim aktualisieren des Inhaltsverzeichnis", "Word nochmals starten", ex, true, true);
            }
        }

        /// <summary>
        /// Inserts a page break at the selection and then returns focus to the document window.
        /// </summary>
        public static void NeueSeiteEinfuegen()
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            try
            {
                applicationWord.Selection.InsertBreak(NetOffice.WordApi.Enums.WdBreakType.wdPageBreak);
                Window win = applicationWord.ActiveWindow;
                win.SetFocus();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim Einfügen einer neuen Seite", "Word nochmals starten", ex, true, true);
            }
        }

        /// <summary>
        /// Exports the active document as a PDF next to its own file, using the same base name; for
        /// example, D:\x\Bericht.docx gives D:\x\Bericht.pdf.
        /// </summary>
        public static void CreatePDF()
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            try
            {
                // get path and filename
                string fullPath = System.IO.Path.GetDirectoryName(doc.FullName);
                string fileName = System.IO.Path.GetFileNameWithoutExtension(doc.FullName);

                // create output name and save
                string outputPDFFile = fullPath + "\\" + fileName + ".pdf";
                // The third argument makes Word open the PDF once the export has finished.
                applicationWord.ActiveDocument.ExportAsFixedFormat(outputPDFFile, NetOffice.WordApi.Enums.WdExportFormat.wdExportFormatPDF, true);
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim erstellen der PDF", "Word nochmals starten", ex, true, true);
            }
        }

        /// <summary>
        /// Types the fixed lead-in "Fragen zu " at the selection and leaves the cursor after it;
        /// SchreibAntwortenEinleitung does the same with "Antwort zu ".
        /// </summary>
        public static void SchreibFragenEinleitung()
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            try
            {
                applicationWord.Selection.TypeText("Fragen zu ");
                Window win = applicationWord.ActiveWindow;
                win.SetFocus();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim einfügen der Fragen", "Word nochmals starten", ex, true, true);
            }
        }

        public static void SchreibAntwortenEinleitung()
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            try
            {
                applicationWord.Selection.TypeText("Antwort zu ");
                Window win = applicationWord.ActiveWindow;
                win.SetFocus();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim einfügen der Antwort", "Word nochmals starten", ex, true, true);
            }
        }

        /// <summary>
        /// Puts Excel content from the clipboard into the document and tags it with a bookmark so
        /// it can be found again. When bEineTabelle is set, a table is pasted either by a normal
        /// paste or by PasteExcelTable, chosen by bExcelPaste; otherwise excelNamenData.Value is
        /// written as text. verschieben is the table's left indent in centimetres. The clipboard is
        /// cleared at the end unless an exception jumps to the dialog.
        /// </summary>
        public static void CopyExcelClipboardToWord(GutachtenManagerWordAddIn.ExcelInterop.ExcelNamenDatas excelNamenData, bool bExcelPaste,  float verschieben)
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;
            NetOffice.WordApi.Application application = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = application.ActiveDocument;

            try
            {
              
                    if (excelNamenData.bEineTabelle == true)
                    {
                        if (bExcelPaste == false)
                        {
                            // A normal paste keeps the source formatting. DoEvents lets Word
                            // finish the paste before its bookmarks are read.
                            application.Selection.PasteAndFormat(NetOffice.WordApi.Enums.WdRecoveryType.wdFormatOriginalFormatting);
                            System.Windows.Forms.Application.DoEvents();

                            // bookmarks mit dem Namen bekommen
                            List<string> bookmarks = WordHelpFunction.GetBookmarkList(application);
                            // Nothing is renamed or indented when the document has no bookmarks,
                            // or when no bookmark name starts with RANGE.
                            if (bookmarks.Count > 0)
                            {
                                // Name des neun Bookmarks finden, welches von der Datenbank noch nicht benutzt wurde
                                string namenbookmarknew = WordHelpFunction.FindNewBookmarknamefromList(bookmarks);
                                if (namenbookmarknew.Length > 0)
                                {
                                    // falls basierend auf unseren PlatzhalterName ein Bookmark bereits vorhanden ist, wird besagter dazugezählt
                                    int ianzdavon = WordHelpFunction.WieoftIstderBookmarkInDerListe(bookmarks, excelNamenData.PlatzhalterName);
                                    // The suffix counts the existing names that contain
                                    // PlatzhalterName. With PlatzhalterName "Kosten" and bookmarks
                                    // PH_Kosten_0 and PH_Kosten_1, the count is 2 and the new name
                                    // is PH_Kosten_2.
                                    string wordDestbookmarknew = string.Format("PH_{0}_{1}", excelNamenData.PlatzhalterName, ianzdavon);

                                    // The table is reached through the RANGE bookmark's range. The
                                    // PH_ bookmark is then set over the whole table before the
                                    // RANGE bookmark is deleted, so the table stays bookmarked the
                                    // whole time.
                                    Table tab = application.ActiveDocument.Bookmarks[namenbookmarknew].Range.Tables[1];
                                    Range rnge = tab.Range;
                                    application.ActiveDocument.Bookmarks.Add(wordDestbookmarknew, rnge);

                                    // alten Bookmark wieder loeschen
                                    application.ActiveDocument.Bookmarks[namenbookmarknew].Delete();

                                    // Einzug in die Tabelle setzen
                                    tab.Rows.LeftIndent = application.CentimetersToPoints(verschieben);
                                }
                            }
                        }
                        else
                        {
                            // In this branch the PH_ bookmark is placed at the insertion point
                            // before the paste, so it anchors the spot where the table lands; its
                            // suffix is counted as in the other branch.
                            List<string> bookmarks2 = WordHelpFunction.GetBookmarkList(application);

                            Range rngeStart = application.Selection.Range;
                            int ianzdavon1 = WordHelpFunction.WieoftIstderBookmarkInDerListe(bookmarks2, excelNamenData.PlatzhalterName);
                            string wordDestbookmarknew1 = string.Format("PH_{0}_{1}", excelNamenData.PlatzhalterName, ianzdavon1);
                            application.ActiveDocument.Bookmarks.Add(wordDestbookmarknew1, rngeStart);
                            rngeStart.Select();

                            // The flags request no link to Excel, Excel's own formatting rather
                            // than Word's, and RTF.
                            application.Selection.PasteExcelTable(false, false, true);

                            // The table is found through the anchoring bookmark. The bookmark is
                            // then deleted and added again under the same name, so that it spans
                            // the whole table.
                            Table tab1 = application.ActiveDocument.Bookmarks[wordDestbookmarknew1].Range.Tables[1];
                            Range rnge1 = tab1.Range;
                            application.ActiveDocument.Bookmarks[wordDestbookmarknew1].Delete();
                            application.ActiveDocument.Bookmarks.Add(wordDestbookmarknew1, rnge1);

                            // verschieben is in centimetres, so 1.5 gives a left indent of about
                            // 42.5 points.
                            tab1.Rows.LeftIndent = application.CentimetersToPoints(verschieben);
                        }
                    }
                    else
                    {
                        // A single value is written as text at the selection and tagged with a PL_
                        // bookmark.
                        string wordDestbookmarknew = "";
                        // bookmarks mit dem Namen bekommen
                        List<string> bookmarks = WordHelpFunction.GetBookmarkList(application);
                        if (bookmarks.Count > 0)
                        {
                            // The search text is still empty at this point, and IndexOf("")
                            // returns 0 for every name, so the count equals the number of
                            // bookmarks; with 3 bookmarks the name becomes PL_Name_3. With no
                            // bookmarks, the else branch gives the same suffix of 0.
                            int ianzdavon = WordHelpFunction.WieoftIstderBookmarkInDerListe(bookmarks, wordDestbookmarknew);
                            wordDestbookmarknew = string.Format("PL_{0}_{1}", excelNamenData.PlatzhalterName, ianzdavon);
                        }
                        else
                        {
                            wordDestbookmarknew = string.Format("PL_{0}_0", excelNamenData.PlatzhalterName);
                        }

                        Range rnge = application.Selection.Range;
                        // Setting Text replaces the selected range, so the bookmark added below
                        // spans exactly the inserted value.
                        rnge.Text = excelNamenData.Value;
                        rnge.Select();
                        application.ActiveDocument.Bookmarks.Add(wordDestbookmarknew, rnge);
                        System.Windows.Forms.Application.DoEvents();
                    }

                // Clearing the clipboard stops the same Excel content from being pasted a second
                // time by a later call.
                System.Windows.Forms.Clipboard.Clear();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim Einfügen der Exceltabelle", "Word nochmals starten", ex, true, true);
            }
        }

        /// <summary>
        /// Copies the whole main text of another Word file into the active document at the
        /// selection. It opens the source in a separate Word instance, copies it there to the
        /// clipboard, pastes it here and closes the source again.
        /// </summary>
        public static void CopyContentToWordAndPasteInTargetWordfile(String strQuelleFilename)
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document dok = applicationWord.ActiveDocument;

            NetOffice.WordApi.Application aWord = null;
            try 
            {
                string strMsg5 = string.Format("Start WorddateiInClipboardKopieren::WordContentInClipboard   Bilddokumentation");
                FendaRix.GlobalData.Logger.Logger.Error(strMsg5);

                // The separate instance runs with alerts turned off, so opening the source file
                // raises no prompts in it.
                aWord = new NetOffice.WordApi.Application();
                aWord.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;
                NetOffice.WordApi.Document ausgangsdoc = aWord.Documents.Open(strQuelleFilename);

                // Dokument öffnen, alles markieren, kopieren in Zwischenablage
                aWord.Selection.WholeStory();
                aWord.Selection.Copy();
                
                // The pauses and message pumping around the copy and the paste give the clipboard
                // transfer between the two Word processes time to complete.
                Thread.Sleep(300);
                System.Windows.Forms.Application.DoEvents();

                // The paste has its own try, so a failed paste still reaches the Close of the
                // source document below.
                try
                {
                    // The pasted content takes on the formatting around the insertion point while
                    // keeping emphasis such as bold and italic.
                    applicationWord.Selection.PasteAndFormat(NetOffice.WordApi.Enums.WdRecoveryType.wdFormatSurroundingFormattingWithEmphasis);
                }
                catch (Exception ex)
                {
                    LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim Einfügen der Zwischenablage", "Siehe Details der Fehlerbeschreibung", ex, true, true);
                }
                Thread.Sleep(300);
                System.Windows.Forms.Application.DoEvents();
                
                ausgangsdoc.Close();

                strMsg5 = string.Format("Ende  WorddateiInClipboardKopieren::WordContentInClipboard   Bilddokumentation");
                FendaRix.GlobalData.Logger.Logger.Error(strMsg5);

            }
            catch (Exception ex)
            {
                string strMsg5 = string.Format("Error in WorddateiInClipboardKopieren::WordContentInClipboard Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg5);
                MessageBox.Show(strMsg5);
            }
            finally 
            {
                // Once the second instance exists, it is quit and its wrapper disposed whether or
                // not the copy worked, so the extra Word process ends.
                aWord.Quit();
                aWord.Dispose();
            }
        }

        /// <summary>
        /// Refreshes the fields in the current story by selecting the whole story, updating its
        /// fields and collapsing the selection again, so the document is not left fully selected.
        /// </summary>
        public static void FotoNrAktualisieren()
        {
            Microsoft.Office.Interop.Word._Application acs = AddinModule.CurrentInstance.WordApp;

            NetOffice.WordApi.Application applicationWord = new NetOffice.WordApi.Application(null, acs);
            NetOffice.WordApi.Document doc = applicationWord.ActiveDocument;

            try
            {
                applicationWord.Selection.WholeStory();
                applicationWord.Selection.Fields.Update();
                applicationWord.Selection.Collapse();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim aktualisieren der FotoNummern", "Word nochmals starten", ex, true, true);
            }
        }
    }


    /// <summary>
    /// Name lookups over the active document's bookmarks, used by CopyExcelClipboardToWord to find
    /// pasted tables and to number new PH_ and PL_ bookmarks.
    /// </summary>
    public class WordHelpFunction
    {
        /// <summary>
        /// Collects the names of all bookmarks in the active document. On an error it shows a
        /// message and returns the names gathered so far, which may be an empty list.
        /// </summary>
        public static List<String> GetBookmarkList(NetOffice.WordApi.Application app)
        {
            List<string> strLi = new List<string>();
            try
            {
                foreach (NetOffice.WordApi.Bookmark b in app.ActiveDocument.Bookmarks)
                {
                    strLi.Add(b.Name);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Fehler in GetBookmarkList Grund = {0}", e.Message));
            }
            return (strLi);
        }
        /// <summary>
        /// Returns the first name in list order that begins with RANGE, or an empty string when
        /// none does; the match is case-sensitive.
        /// </summary>
        public static String FindNewBookmarknamefromList(List<string> li)
        {
            foreach (String strg in li)
            {
                if (strg.StartsWith("RANGE"))
                    return strg;
            }
            return ("");
        }

        /// <summary>
        /// Counts the names that contain strName anywhere, case-sensitively. For PH_Kosten_0,
        /// PH_Kosten_1 and PL_Datum_0, the name Kosten gives 2, and an empty strName matches every
        /// name.
        /// </summary>
        public static Int32 WieoftIstderBookmarkInDerListe(List<string> li,String strName)
        {
            Int32 anzahl =0;
            foreach (String strg in li)
            {
                if (strg.IndexOf(strName) != -1)
                    anzahl++;
            }
            return (anzahl);
        }


    }
}
