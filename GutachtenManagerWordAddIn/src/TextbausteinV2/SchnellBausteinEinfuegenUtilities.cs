/*
 * Inserts quick text blocks into Word. CheckTextSchnellbaustein reads the word at the cursor, and
 * if it starts with "SB" followed by a four-character number, it searches the folder named by
 * parameter 1200 for matching .docx files. The user picks one by its short name, and the file is
 * inserted through WordFunc.InsertFile. AddText inserts RTF or plain text through the clipboard,
 * and the pasted text takes on the formatting around the cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using GutachtenManagerWordAddIn.Parameter;
using DataModels;
using GutachtenManagerWordAddIn;
using GutachtenManagerWordAddIn.WordInterop;
using System.Windows.Ink;
using LormeTia.Dialoge;


namespace GutachtenManagerWordAddIn.TextbausteinV2
{
    public class SchnellBausteinEinfuegenUtilities
    {
        /// <summary>
        /// Returns false when the word does not start with "SB" or is shorter than six characters,
        /// or when a matching file name contains more than one dash; otherwise it returns true,
        /// even when no file matched or the dialog was cancelled.
        /// </summary>
        public static bool CheckTextSchnellbaustein(NetOffice.WordApi.Application appWord)
        {

            // The selection is widened one word back and one word forward so that its text covers
            // the word at the cursor; the widened range remains selected afterwards.
            appWord.Selection.MoveStart(NetOffice.WordApi.Enums.WdUnits.wdWord, -1);
            appWord.Selection.MoveEnd(NetOffice.WordApi.Enums.WdUnits.wdWord, 1);
            appWord.Selection.Select();
            string strSelectedParagraph = appWord.Selection.Text.ToString();

            int intFormatStartPos = 0;
            int intFormatEndPos = 0;

            if (strSelectedParagraph.StartsWith("SB") && strSelectedParagraph.Length >= 6)
            {
                // Characters 2 to 5 form the number, so "SB0042 " gives "0042".
                string strTextNr = strSelectedParagraph.Substring(2, 4);
                string strBaustein = GutachtenManagerWordAddIn.Parameter.ParameterBoundary.GetParameterString(1200);
                string strPath = strBaustein + @"\Schnellbausteine\" ;
                // The search includes subfolders, and the wildcard also matches longer numbers
                // such as SB00421-x.docx, which the six-character check below drops.
                var allFiles = Directory.EnumerateFiles(strPath, "SB"+strTextNr + "*.docx", SearchOption.AllDirectories)
                .Where(s => s.EndsWith(".docx"));
                List<string> LstSBPath = allFiles.ToList();
                // If no file is found, nothing is shown and the method still returns true.
                if (LstSBPath.Count >= 1)
                {
                    List<TextSchnellbausteine> lstTextAuswahl = new List<TextSchnellbausteine>();
                    // auslesen der Kurzbezeichnung aus den Dateinamen
                    foreach (string strFilename in LstSBPath)
                    {
                        string strTextFile = System.IO.Path.GetFileNameWithoutExtension(strFilename);
                        // A name such as "SB0042-Dach" splits into "SB0042" and "Dach", giving
                        // TextNr "0042" and the short name "Dach"; a name without a dash yields
                        // one part and is skipped without a message.
                        string[] strArrayText = strTextFile.Split('-');
                        if (strArrayText.Length == 2)
                        {
                            TextSchnellbausteine oTextAuswahl = new TextSchnellbausteine();
                            if (strArrayText[0].Length == 6)
                            {
                                oTextAuswahl.TextNr = strArrayText[0].Substring(2, 4);
                                oTextAuswahl.KurzBeschreibung = strArrayText[1];
                                lstTextAuswahl.Add(oTextAuswahl);
                            }
                        }

                        // Any name with two or more dashes ends the whole lookup with a message
                        // and returns false, even if other files were valid.
                        if (strArrayText.Length > 2)
                        {
                            MessageBox.Show(@"Im Dateiname darf nur 1 mal ein - vorkommen !!! (Dateiname bitte ändern)");
                            return false;
                        }
                    }


                    // Auswahldialog für weiteres verzweigen öffnen 
                    SchnellbausteinAuswaehlen dlgAuswahl = new SchnellbausteinAuswaehlen();
                    // The dialog is modal; only OK together with a non-empty short name leads to
                    // an insert.
                    dlgAuswahl.ListeSchnellbausteine = lstTextAuswahl;
                    DialogResult result = dlgAuswahl.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        if ( dlgAuswahl.KurzbezeichnungText != null && dlgAuswahl.KurzbezeichnungText.Length > 0)
                        {
                            // Parameter 1200 is read again only to build the fallback path, used
                            // when no found file matches "SB" plus number plus "-" plus short name
                            // (compared case-insensitively); that fallback points at the top-level
                            // Schnellbausteine folder.
                            string strBausteinDir = GutachtenManagerWordAddIn.Parameter.ParameterBoundary.GetParameterString(1200);
                            // The path is taken from the files found, so a file in a subfolder
                            // is inserted from where it lies.
                            string strKomplPfad = LstSBPath.FirstOrDefault(s => string.Equals(System.IO.Path.GetFileNameWithoutExtension(s), "SB" + strTextNr + "-" + dlgAuswahl.KurzbezeichnungText, StringComparison.OrdinalIgnoreCase))
                                ?? strBausteinDir + "\\Schnellbausteine\\SB" + strTextNr + "-"+ dlgAuswahl.KurzbezeichnungText + ".docx";

                            WordFunc.InsertFile(strKomplPfad);
                        }
                    }
                }
                  

            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Saves the clipboard content, pastes strText as RTF at the selection, then clears the
        /// clipboard and restores it; when image, audio and text are all present, only the text is
        /// kept.
        /// </summary>
        public static void AddText(string strText)
        {
            try
            {
                object oldContent = null; // just to make sure we are storing the complete clipboard data
                int contentType = 0;

                if (System.Windows.Clipboard.ContainsImage())
                {
                    oldContent = System.Windows.Clipboard.GetData(System.Windows.DataFormats.Bitmap);
                    contentType = 1;
                }
                if (System.Windows.Clipboard.ContainsAudio())
                {
                    oldContent = System.Windows.Clipboard.GetData(System.Windows.DataFormats.WaveAudio);
                    contentType = 2;
                }
                if (System.Windows.Clipboard.ContainsText())
                {
                    oldContent = System.Windows.Clipboard.GetData(System.Windows.DataFormats.UnicodeText);
                    contentType = 3;
                }

                Microsoft.Office.Interop.Word._Application appWordOffice = AddinModule.CurrentInstance.WordApp;

                NetOffice.WordApi.Application appWord = new NetOffice.WordApi.Application(null, appWordOffice);

                NetOffice.WordApi.Document doc = appWord.ActiveDocument;

                RtfHelpClass.CopyRtfTextToClipboard(strText);
                // This paste mode makes the inserted text take on the formatting around the
                // insertion point while keeping emphasis such as bold or italic.
                appWord.Selection.PasteAndFormat(NetOffice.WordApi.Enums.WdRecoveryType.wdFormatSurroundingFormattingWithEmphasis);

                // Clear runs before the restore so the pasted RTF block does not stay on the
                // clipboard when nothing was saved.
                System.Windows.Clipboard.Clear(); // after using clipboard as text;
                // Restore previous data
                if (oldContent != null)
                {
                    if (contentType == 1)
                        System.Windows.Clipboard.SetData(System.Windows.DataFormats.Bitmap, oldContent);
                    if (contentType == 2)
                        System.Windows.Clipboard.SetData(System.Windows.DataFormats.WaveAudio, oldContent);
                    if (contentType == 3)
                        System.Windows.Clipboard.SetData(System.Windows.DataFormats.UnicodeText, oldContent);
                }

                appWord.ActiveWindow.SetFocus();
            }
            catch (Exception ex)
            {
                // Errors are shown in a dialog and not rethrown, so callers cannot tell whether
                // the paste happened.
                ShowExceptionInDialog.ShowException("Textbaustein:", "#00012 : Fehler in Aufruf AddText ", ex);
            }
        }
    }
}
