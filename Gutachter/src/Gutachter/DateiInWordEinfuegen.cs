/*
 * Automates Word through NetOffice to put content into documents at text placeholders, and
 * prepares the Ortstermin files and database records those documents use.
 * DateiInsWorddokumentEinfuegen and ObjectInsWorddokumentEinfuegen open the target in a visible
 * Word instance and check the placeholder with FindWord. They then save, locate the paragraph
 * holding the placeholder, clear it, insert a file or an embedded Excel object there, and leave
 * Word open. The two FeststellungenInsGutachtenEinfuegen overloads move the selection up before
 * each FindWord call, then replace the found text with the matching file from the case's
 * Feststellungen folder. CheckOrtsterminDateiVorhanden creates a first DatenOrtstermin record,
 * through GetDatenOrtstermin and GetEinladungsDaten, and a filled Ortstermin1 document when no
 * Ortstermin1 to Ortstermin5 file exists. All folder paths come from DokumentenAblagePathUtility
 * and the current GlobalData.GutachtenID.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;
using NetOffice.WordApi;

namespace Gutachter
{
    /// <summary>
    /// All work is done in static methods that share no fields; state passes only through
    /// GlobalData and the Word application object each method creates or receives.
    /// </summary>
    public class DateiInWordEinfuegen
    {
        public DateiInWordEinfuegen()
        {
        }

        /// <summary>
        /// Fügt eine Grafikdatei in ein Wordokument ein
        /// </summary>
        public static void DateiInsWorddokumentEinfuegen(string Platzhalter, string Quelldatei, string Zieldatei)
        {

            // Clears the shared GlobalData.BriefkopfVorlage before any Word work starts; the
            // file-based entry methods here all do the same.
            GlobalData.BriefkopfVorlage = "";
            NetOffice.WordApi.Application oWordApp = null;
            object missing = false;
            object Visible = true;
            object ReadOnly = false;
            object oTrue = true;
            object View = 2;
            // Missing.Value makes Word use the default for each optional InsertFile argument, so
            // no range, conversion or link option is requested.
            object Pictures = System.Reflection.Missing.Value;
            string strText;
            string path = System.Environment.CurrentDirectory;
            // The target is both opened and later saved under this same path; Quelldatei is only
            // the content that gets inserted.
            object filename = Zieldatei;


            try
            {

                // Word starten
                oWordApp = new NetOffice.WordApi.Application();
                // Suppressing alerts keeps Word from stopping the automation with dialog boxes;
                // Visible and Activate bring the instance to the front because on success it is
                // left running for the user.
                oWordApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;
                oWordApp.Visible = true;
                oWordApp.Activate();
                // word dokument öffnene
                NetOffice.WordApi.Document oDoc = oWordApp.Documents.Open(filename);

                // prüfen ob platzhalter vorhanden, wenn nicht Fehlermedlung

                NetOffice.WordApi.Range range;
                // FindWord searches forward from the current selection, case-sensitively and
                // without wrapping; here it only confirms the placeholder exists, and the range it
                // returns is not used. On a miss the Word instance is closed and nothing is saved.
                if (!FindWord(oWordApp, Platzhalter, out range))
                {
                    MessageBox.Show(string.Format("Der Platzhalter {0} konnte im Dokument nicht gefunden.", Platzhalter));
                    oWordApp.Quit();
                    oWordApp.Dispose();
                    return;
                }

                // dokument als zieldatei speichern
                object fileSaveAs = Zieldatei;
                // Saving happens before the placeholder is replaced, so the inserted content
                // reaches the file on disk only if the user saves again in the still-open Word
                // window.
                oDoc.SaveAs(fileSaveAs);

                // bookmark jetzt die paragraphen positionieren

                object Unit;
                object NumUnits;
                Unit = 0;
                // Word paragraphs are 1-based, and a document always has at least one paragraph
                // mark, so index 1 and parcount both address real paragraphs.
                int parcount = oDoc.Paragraphs.Count;
                object Name = oDoc.Paragraphs[1].Range.Start;
                object DefaultValue = oDoc.Paragraphs[parcount].Range.End;
                NetOffice.WordApi.Range wrange;
                // Starts from the last paragraph; if the loop below finds no paragraph containing
                // the placeholder, this last paragraph is the one that gets cleared and filled.
                wrange = oDoc.Paragraphs[parcount].Range;
                string str = string.Format("", new object[] { });
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                str = string.Format(">>>>>>>>>>>>>>>>>>>  Start Iteration", new object[] { });
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                str = string.Format("", new object[] { });
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                // Linear scan for the first paragraph whose text contains the placeholder
                // (case-sensitive IndexOf), logging each paragraph's text between the start and
                // end markers. Example: with the placeholder in paragraph 3 of 5, paragraphs 1 to
                // 3 are logged and wrange stays on paragraph 3.
                for (int i = 1; i <= parcount; i++)
                {
                    wrange = oDoc.Paragraphs[i].Range;
                    str = wrange.Text;
                    FendaRix.GlobalData.Logger.Logger.Debug(str);
                    if (wrange.Text.IndexOf(Platzhalter) != -1)
                    {
                        break;
                    }

                }
                str = string.Format("", new object[] { });
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                str = string.Format(">>>>>>>>>>>>>>>>>   End Iteration", new object[] { });
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                str = string.Format("", new object[] { });
                FendaRix.GlobalData.Logger.Logger.Debug(str);

                // Setting the text of the paragraph range removes the whole paragraph's text, not
                // only the placeholder, before InsertFile puts the source file's content in its
                // place.
                wrange.Select();
                wrange.Text = "";
                string FileName;
                FileName = Quelldatei;
                wrange.InsertFile(FileName, Pictures, Pictures, Pictures, Pictures);
                str = string.Format(" Date {0} wurde euingefügt ", FileName);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                // On success the Word instance and document stay open and are not disposed, so the
                // user continues working in Word.
                oWordApp.Activate();
            }
            catch (Exception ex)
            {
                // Any COM or file error is logged and shown, and the Word instance is shut down
                // only if it was created before the failure.
                string s = string.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(s);
                MessageBox.Show(s);
                if (oWordApp != null)
                {
                    oWordApp.Quit();
                    oWordApp.Dispose();
                }
            }


        }

        /// <summary>
        /// Fügt ein ExcelObjekt in ein Wordokument ein
        /// </summary>
        public static void ObjectInsWorddokumentEinfuegen(string Platzhalter, string Quelldatei, string Zieldatei)
        {
            GlobalData.BriefkopfVorlage = "";
            NetOffice.WordApi.Application oWordApp = null;
            object missing = false;
            object Visible = true;
            object ReadOnly = false;
            object oTrue = true;
            object View = 2;
            object Pictures = System.Reflection.Missing.Value;
            string path = System.Environment.CurrentDirectory;
            object filename = Zieldatei;


            try
            {

                // Word starten
                oWordApp = new NetOffice.WordApi.Application();
                oWordApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;
                oWordApp.Visible = true;
                // Same start-up as the file variant: alerts off, Word visible and in front,
                // because Word stays open after the object is inserted.
                oWordApp.Activate();
                // word dokument öffnene
                NetOffice.WordApi.Document oDoc = oWordApp.Documents.Open(filename);

                // prüfen ob platzhalter vorhanden, wenn nicht Fehlermedlung

                NetOffice.WordApi.Range range;
                // Only a presence check; a miss closes Word without saving and returns.
                if (!FindWord(oWordApp, Platzhalter, out range))
                {
                    MessageBox.Show(string.Format("Der Platzhalter {0} konnte im Dokument nicht gefunden.", Platzhalter));
                    oWordApp.Quit();
                    oWordApp.Dispose();
                    return;

                }

                // dokument als zieldatei speichern
                object fileSaveAs = Zieldatei;
                // As in the file variant, the save precedes the insertion, so the embedded object
                // is not part of the saved file until the user saves again.
                oDoc.SaveAs(fileSaveAs);

                // bookmark jetzt die paragraphen positionieren

                object Unit, NumUnits;
                object IconIndex, IconName, IconPath;

                Unit = 0;
                int parcount = oDoc.Paragraphs.Count;
                object Name = oDoc.Paragraphs[1].Range.Start;
                object DefaultValue = oDoc.Paragraphs[parcount].Range.End;

                NetOffice.WordApi.Range wrange;


                // Same first-containing-paragraph scan as the file variant, but each paragraph is
                // echoed to the console instead of the log; with no match the last paragraph is
                // used.
                wrange = oDoc.Paragraphs[parcount].Range;
                for (int i = 1; i <= parcount; i++)
                {
                    wrange = oDoc.Paragraphs[i].Range;
                    System.Console.WriteLine(wrange.Text);
                    if (wrange.Text.IndexOf(Platzhalter) != -1)
                    {
                        break;
                    }

                }

                wrange.Select();

                // Clears the text of the whole paragraph so the embedded object takes the
                // placeholder paragraph's place.
                wrange.Text = "";

                string OLEFileName;
                object oClass;
                object oFileName;
                object oIconPath;

                OLEFileName = Quelldatei;
                // ProgID of the embedded object class; the workbook at Quelldatei is embedded
                // under this class.
                oClass = "Excel.Sheet.8";
                oFileName = Quelldatei;
                oIconPath = 0;


                // Positional order is class, file name, link-to-file, display-as-icon, then icon
                // file, icon index, icon label and range; false for both flags embeds a copy shown
                // as its content rather than a linked icon, and Missing leaves the remaining
                // options at their defaults.
                wrange.InlineShapes.AddOLEObject(oClass, oFileName, ReadOnly, ReadOnly, Pictures, Pictures, Pictures, Pictures);
                oWordApp.Activate();





            }
            catch (Exception ex)
            {

                string s = string.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(s);
                MessageBox.Show(s);
                oWordApp.Quit();
                oWordApp.Dispose();
            }


        }

        /// <summary>
        /// Runs Find on the range of the application's current selection, so only text from the
        /// selection onward is searched. Returns true on a match, and Word then redefines the out
        /// range to exactly the matched text; on no match or an exception it returns false, with
        /// range left as the selection range or null.
        /// </summary>
        private static bool FindWord(NetOffice.WordApi.Application oWordApp, string strFindWord, out NetOffice.WordApi.Range range)
        {
            object Visible = false;
            object oTrue = true;
            object oFalse = false;
            object oTrue2 = true;
            object oRelace2 = NetOffice.WordApi.Enums.WdReplace.wdReplaceOne;
            object strFL = strFindWord;
            object strRS = "";
            object oFF1 = NetOffice.WordApi.Enums.WdFindWrap.wdFindStop;
            object oFF2 = NetOffice.WordApi.Enums.WdFindWrap.wdFindContinue;
            object oRelace = NetOffice.WordApi.Enums.WdReplace.wdReplaceNone;
            bool iV = false;
            range = null;

            try
            {
                bool FindRet = true;
                // gesuchtes Wort finden
                range = oWordApp.Selection.Range;
                range.Find.ClearFormatting();
                // Positional arguments: match case, no whole-word, wildcard, sounds-like or
                // word-form matching, search forward, stop at the end without wrapping, ignore
                // formatting, empty replacement with wdReplaceNone so the text is only found and
                // never changed, and the last four match flags off.
                FindRet = range.Find.Execute(strFL, oTrue, oFalse, oFalse, oFalse, oFalse, oTrue,
                                                    oFF1, oFalse, strRS, oRelace,
                                                    oFalse, oFalse, oFalse, oFalse);

                if (FindRet)
                {
                    iV = true;
                }

            }
            catch (System.Exception ex)
            {
                string s = string.Format("Fehler in FindWord() Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(s);
                // Parameter 2078 controls the dialog: only the value "0" shows the error, any
                // other value only logs it.
                string strKeineFehlermeldung = GlobalData.Parameter.GetParameter(2078);
                if (strKeineFehlermeldung == "0") MessageBox.Show(s);
            }
            return iV;
        }

        /// <summary>
        /// Fügt alle Schreiben von Externen in das GA ein
        /// </summary>

        public static void FeststellungenInsGutachtenEinfuegen(string Zieldatei)
        {
            // Unlike the single-file methods, this variant does not make Word visible, and it
            // saves and quits Word itself at the end.
            GlobalData.BriefkopfVorlage = "";
            NetOffice.WordApi.Application oWordApp = null;
            object missing = false;
            object Visible = true;
            object ReadOnly = false;
            object oTrue = true;
            object View = 2;
            object Pictures = System.Reflection.Missing.Value;
            string path = System.Environment.CurrentDirectory;
            object filename = Zieldatei;


            try
            {

                // Word starten
                oWordApp = new NetOffice.WordApi.Application();
                oWordApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;
                // word dokument öffnene
                NetOffice.WordApi.Document oDoc = oWordApp.Documents.Open(filename);


                // Reiterbezeichnungfeststellungen aus DB holen
                DevExpress.Xpo.XPCollection<GutachterDBV60.DatenFeststellungenReiterBezeichnung> reiterBezFeststellungenCollection = new DevExpress.Xpo.XPCollection<GutachterDBV60.DatenFeststellungenReiterBezeichnung>();
                // The collection is sorted by IDD; the two entries added below use
                // FragenOhneAntworten and FragenUndAntworten both as placeholder text and as file
                // name, and the loop covers whatever the collection holds, including them.
                reiterBezFeststellungenCollection.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] { new DevExpress.Xpo.SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending) });
                GutachterDBV60.DatenFeststellungenReiterBezeichnung feststReiter = new GutachterDBV60.DatenFeststellungenReiterBezeichnung();
                feststReiter.BezeichnungReiter = "FragenOhneAntworten";
                feststReiter.Platzhalter = "FragenOhneAntworten";
                reiterBezFeststellungenCollection.Add(feststReiter);
                feststReiter = new GutachterDBV60.DatenFeststellungenReiterBezeichnung();
                feststReiter.BezeichnungReiter = "FragenUndAntworten";
                feststReiter.Platzhalter = "FragenUndAntworten";
                reiterBezFeststellungenCollection.Add(feststReiter);


                // Probeschleife 
                foreach (GutachterDBV60.DatenFeststellungenReiterBezeichnung daten in reiterBezFeststellungenCollection)
                {
                    // Entries with an empty tab name are skipped.
                    if (daten.BezeichnungReiter.Length > 0)
                    {
                        int parcount = oDoc.Paragraphs.Count;
                        object Unit = NetOffice.WordApi.Enums.WdUnits.wdStory;
                        // FindWord searches only forward from the selection and does not wrap,
                        // which is why the selection is moved up before every search.
                        oWordApp.Selection.MoveUp(Unit, parcount + 1);

                        // Platzhalter findenzum regulären Platzhatler
                        string strSearch = daten.Platzhalter;
                        NetOffice.WordApi.Range wrange;
                        // Only the first match is handled per entry here; the matched range is the
                        // placeholder text itself, so clearing it leaves the rest of the paragraph
                        // intact.
                        if (FindWord(oWordApp, strSearch, out wrange))
                        {
                            string strFile = "";
                            wrange.Select();

                            wrange.Text = "";

                            // Example: tab name FragenUndAntworten with WordExtention .docx gives
                            // the documents path, the case folder, Feststellungen and
                            // FragenUndAntworten.docx.
                            string FileName = string.Format("{0}\\{1}\\Feststellungen\\{2}{3}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), daten.BezeichnungReiter, GlobalData.WordExtention);
                            if (File.Exists(FileName))
                            {
                                string filepath;
                                filepath = FileName;

                                wrange.InsertFile(filepath, Pictures, Pictures, Pictures, Pictures);
                                strFile = string.Format("File {0} wurde eingefügt", filepath);
                                FendaRix.GlobalData.Logger.Logger.Debug(strFile);
                            }
                            else
                            {
                                // The placeholder has already been cleared at this point, so a
                                // missing file leaves an empty spot and is only logged.
                                strFile = string.Format("File {0} wurde Nicht eingefügt", FileName.ToString());
                                FendaRix.GlobalData.Logger.Logger.Debug(strFile);
                            }

                        }


                    }
                }

                // SaveAs writes back to the path the document was opened from, then Quit(true)
                // closes Word with its save-changes flag set.
                oDoc.SaveAs(Zieldatei);
                oWordApp.Quit(true);


            }
            catch (Exception ex)
            {
                // On failure Word is shut down before the error is logged and shown.
                if (oWordApp != null)
                {
                    oWordApp.Quit();
                    oWordApp.Dispose();
                }
                string s = string.Format("Fehler1 in FeststellungenInsGutachtenEinfuegen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(s);
                MessageBox.Show(s);

            }


        }
        /// <summary>
        /// Works on a document the caller already has open and leaves it open and unsaved, so
        /// saving and closing stay with the caller. Placeholders come from the files present in the
        /// case folder, not from fixed names.
        /// </summary>
        public static void FeststellungenInsGutachtenEinfuegen(NetOffice.WordApi.Document _doc)
        {

            object oFalse = false;
            object oTrue = true;
            object oFalse3 = false;
            object oTrue4 = true;
            object View = 2;
            object wMissing = System.Reflection.Missing.Value;
            string path = System.Environment.CurrentDirectory;
            string s = string.Format(" FeststellungenInsGutachtenEinfuegen ", new object[] { });
            FendaRix.GlobalData.Logger.Logger.Debug(s);
            try
            {

                NetOffice.WordApi.Document oDoc = _doc;
                NetOffice.WordApi.Application oWordApp = oDoc.Application;

                // Feststellungsdateien absuchen
                string strFeststellungenPath = string.Format("{0}\\{1}\\Feststellungen\\", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));
                // Lists the case's Feststellungen folder; if the folder does not exist,
                // Directory.GetFiles throws and the catch block shows the error.
                Array fileEntries = Directory.GetFiles(strFeststellungenPath);

                List<GutachterDBV60.DatenFeststellungenReiterBezeichnung> list = new List<GutachterDBV60.DatenFeststellungenReiterBezeichnung>();
                foreach (string fileName in fileEntries)
                {
                    string ext = Path.GetExtension(fileName);
                    // Only files whose extension is exactly .docx, compared case-sensitively, are
                    // used. Example: Ortstermin2.docx becomes tab name Ortstermin2 and placeholder
                    // #Ortstermin2.
                    if (ext == ".docx")
                    {
                        GutachterDBV60.DatenFeststellungenReiterBezeichnung daten = new GutachterDBV60.DatenFeststellungenReiterBezeichnung();
                        daten.BezeichnungReiter = string.Format("{0}", Path.GetFileNameWithoutExtension(fileName));
                        daten.Platzhalter = string.Format("#{0}", Path.GetFileNameWithoutExtension(fileName));
                        list.Add(daten);

                    }

                }


                // Probeschleife 
                foreach (GutachterDBV60.DatenFeststellungenReiterBezeichnung daten in list)
                {
                    if (daten.BezeichnungReiter.Length > 0)
                    {
                        bool loopFinished = false;

                        // Repeats the search for the same placeholder until FindWord fails, so
                        // every occurrence is replaced, each pass starting again after moving the
                        // selection up. The loop ends only if the inserted content does not itself
                        // contain that placeholder.
                        do
                        {

                            int parcount = _doc.Paragraphs.Count;
                            object Unit = NetOffice.WordApi.Enums.WdUnits.wdStory;

                            oWordApp.Selection.MoveUp(Unit, parcount + 1);

                            // Platzhalter findenzum regulären Platzhatler
                            string strSearch = daten.Platzhalter;
                            NetOffice.WordApi.Range wrange;
                            if (FindWord(oWordApp, strSearch, out wrange))
                            {
                                loopFinished = true;
                                string strFile = "";
                                wrange.Select();

                                wrange.Text = "";

                                // The path is rebuilt with GlobalData.WordExtention, not with the
                                // .docx extension found above, so the file inserted is the one
                                // carrying the configured extension.
                                string FileName = string.Format("{0}\\{1}\\Feststellungen\\{2}{3}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), daten.BezeichnungReiter, GlobalData.WordExtention);
                                if (File.Exists(FileName))
                                {
                                    string filepath;
                                    filepath = FileName;

                                    wrange.InsertFile(filepath, wMissing, wMissing, wMissing, wMissing);
                                    strFile = string.Format("File {0} wurde eingefügt", filepath);
                                    FendaRix.GlobalData.Logger.Logger.Debug(strFile);
                                }
                                else
                                {
                                    strFile = string.Format("File {0} wurde Nicht eingefügt", FileName.ToString());
                                    FendaRix.GlobalData.Logger.Logger.Debug(strFile);
                                }


                            }
                            else
                            {
                                // A failed search ends the do-while for this placeholder; the log
                                // text reuses strFeststellungenPath, which is no longer needed
                                // after the folder listing.
                                loopFinished = false;
                                strFeststellungenPath = string.Format("File {0} wurde Nicht GEFUNDEN", strSearch);
                                FendaRix.GlobalData.Logger.Logger.Debug(strFeststellungenPath);
                            }

                        } while (loopFinished);
                    }
                }


            }
            catch (Exception ex)
            {
                // An exception stops all remaining placeholders, while those already replaced stay
                // in the document.
                string s1 = string.Format("Fehler2 in FeststellungenInsGutachtenEinfuegen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(s1);
                MessageBox.Show(s1);

            }


        }


        /// <summary>
        /// Ensures a first Ortstermin document exists for the current case: only when none of
        /// Ortstermin1 to Ortstermin5 is present does it create the database record and copy and
        /// fill the template.
        /// </summary>
        public static void CheckOrtsterminDateiVorhanden()
        {
            string[] arrOrtstermine;
            arrOrtstermine = new string[] { "Ortstermin1", "Ortstermin2", "Ortstermin3", "Ortstermin4", "Ortstermin5" };
            bool isOneOrtsterminAvaible = false;
            // Stops at the first existing file; numbers above 5 are never checked.
            foreach (string strOt in arrOrtstermine)
            {
                string strFile = string.Format("{0}\\{1}\\Feststellungen\\{2}{3}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), strOt, GlobalData.WordExtention);
                if (File.Exists(strFile))
                {
                    isOneOrtsterminAvaible = true;
                    break;
                }
            }

            // wenn keine Ortsterminbericht gefunden, wird ein Ortsterminbericht 1 vorbereitet
            if (!isOneOrtsterminAvaible)
            {
                // The database record is prepared before the document below is copied and filled.
                SetDataInDatenOrtstermin();
            }

            if (!isOneOrtsterminAvaible)
            {
                // Ortstermin Originaldatei - kopieren nach Ortsterminefeststellungen abägeln
                string strFromFile1 = "";
                string strFromFile = "";
                string strOt = "Ortstermin";
                string strOt1 = "Ortstermin1" + GlobalData.WordExtention;

                // The template path is FeststellungenWord directly followed by Ortstermin and the
                // extension, with no separator added, so FeststellungenWord must already end in
                // one.
                strFromFile1 = string.Format("{0}{1}{2}", GlobalData.FeststellungenWord, strOt, GlobalData.WordExtention);

                string strToFile = string.Format("{0}\\{1}\\Feststellungen\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID), strOt1);
                // File.Copy without overwrite throws when the target exists, and this check keeps
                // an existing Ortstermin1 file untouched.
                if (!File.Exists(strToFile))
                {
                    string strToFollder = string.Format("{0}\\{1}\\Feststellungen", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));

                    if (!Directory.Exists(strToFollder))
                    {
                        Directory.CreateDirectory(strToFollder);
                    }
                    File.Copy(strFromFile1, strToFile);
                    GlobalData.BriefkopfVorlage = "";
                    // Placeholders are filled for invitation number 1, reading and writing the
                    // same path, so the copied file is updated in place; DoEvents lets pending UI
                    // messages run before the replacement.
                    ReplaceTextPlatzhalter replaceText = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                    replaceText.EinladungNrGA = 1;
                    replaceText.Create();
                    System.Windows.Forms.Application.DoEvents();
                    replaceText.ReplaceFieldDatas(strToFile, strToFile, false, false, true, true);

                }



            }




        }


        /// <summary>
        /// Creates the DatenOrtstermin row for number 1 only if none exists yet and invitation
        /// number 1 exists; otherwise it does nothing. Date, start time and load date are taken
        /// from the invitation, the end time is the literal ??:?? and participants come from
        /// CreateOrtsterminTeilnehmer.
        /// </summary>
        public static void SetDataInDatenOrtstermin()
        {
            // Daten in die Tabelle Datenortsttermin eintragen

            try
            {
                int nr = 1;
                GutachterDBV60.DatenOrtstermin daten = GetDatenOrtstermin(nr);
                if (daten == null)
                {
                    GutachterDBV60.EinladungDaten einladung = GetEinladungsDaten(nr);
                    if (einladung != null)
                    {
                        CreateOrtsterminTeilnehmer createTeilnehmer = new CreateOrtsterminTeilnehmer();
                        string strTeiln = createTeilnehmer.Create();
                        GutachterDBV60.DatenOrtstermin data = new GutachterDBV60.DatenOrtstermin();
                        data.GutachtenID = GlobalData.GutachtenID;
                        data.Ortstermin = "1";
                        data.GeladenAm = einladung.GeladenAm;
                        data.OrtsterminAm = einladung.Datum;
                        data.OrtsterminBeginn = einladung.Zeit;
                        data.OrtsterminEnde = "??:??";
                        data.OrtsterminInGAVerwenden = true;
                        data.Teilnehmer = strTeiln;
                        data.Save();

                        // force insert to DB 
                        System.Threading.Thread.Sleep(800);  // Warten
                        System.Windows.Forms.Application.DoEvents();


                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged at debug level and shown, never rethrown.
                string s = string.Format("Fehler  static SetDataInDatenOrtstermin  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(s);
                MessageBox.Show(s);
            }
        }


        /// <summary>
        /// Returns the first EinladungDaten of the current case with the given invitation number,
        /// or null when none matches or the query fails.
        /// </summary>
        public static GutachterDBV60.EinladungDaten GetEinladungsDaten(int OTNr)
        {

            try
            {
                // A GroupOperator defaults to And, so both the case ID and the invitation number
                // must match.
                DevExpress.Data.Filtering.GroupOperator opOrtsterminChoice = new DevExpress.Data.Filtering.GroupOperator();
                opOrtsterminChoice.Operands.Clear();
                // gutachtenID
                opOrtsterminChoice.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                opOrtsterminChoice.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("Einladungnr", OTNr, DevExpress.Data.Filtering.BinaryOperatorType.Equal));

                // FindObject on the default XPO session returns one matching object or null.
                object xpReDatObj = DevExpress.Xpo.Session.DefaultSession.FindObject(
                typeof(GutachterDBV60.EinladungDaten)
                , opOrtsterminChoice);
                GutachterDBV60.EinladungDaten ortTermDat = (GutachterDBV60.EinladungDaten)xpReDatObj;
                if (ortTermDat != null)
                {
                    return ortTermDat;
                }


                return null;



            }
            catch (Exception ex)
            {
                string s = string.Format("Fehler  static GetEinladungsDaten(int OTNr)  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(s);
                MessageBox.Show(s);

            }
            finally
            {
               // The finally block runs on every return path, so with DBCoseAfterUse the session
               // is disconnected even after an object is returned.
               if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Same lookup pattern as GetEinladungsDaten, on DatenOrtstermin filtered by case and
        /// Ortstermin number; null means not found or failed.
        /// </summary>
        public static GutachterDBV60.DatenOrtstermin GetDatenOrtstermin(int OTNr)
        {
            try
            {
                DevExpress.Data.Filtering.GroupOperator opOrtsterminChoice = new DevExpress.Data.Filtering.GroupOperator();
                opOrtsterminChoice.Operands.Clear();
                // gutachtenID
                opOrtsterminChoice.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                opOrtsterminChoice.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("Ortstermin", OTNr, DevExpress.Data.Filtering.BinaryOperatorType.Equal));

                object xpReDatObj = DevExpress.Xpo.Session.DefaultSession.FindObject(
                typeof(GutachterDBV60.DatenOrtstermin)
                , opOrtsterminChoice);
                GutachterDBV60.DatenOrtstermin ortTermDat = (GutachterDBV60.DatenOrtstermin)xpReDatObj;
                if (ortTermDat != null)
                {
                    return ortTermDat;
                }


                return null;

            }
            catch (Exception ex)
            {
                string s = string.Format("Fehler  static GetDatenOrtstermin(int OTNr)  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(s);
                MessageBox.Show(s);

            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return null;
        }
    }
}
