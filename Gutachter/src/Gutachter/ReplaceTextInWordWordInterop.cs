/*
 * Replaces "$"-prefixed placeholders in an open Word document, driven through NetOffice
 * automation, with values returned by a ReplaceTextPlatzhalter. ReplaceText takes the Word
 * application and document from that object and runs three passes in a fixed order: shape text
 * frames, then tables (or the current selection when there are none), then the first section's
 * headers and footers. Each pass writes a numbered status text to map before it starts. Every pass
 * hands ranges to SearchAndReplaceData, which keeps finding the next placeholder, asks for its
 * value and writes the value in until a search fails. Failures are logged and rethrown to the
 * caller.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Linq;          //XMLFiles
using DevExpress.Xpo;
using NetOffice.WordApi;
using LormeTia.Mapfiles;
using FendaRix;

namespace Gutachter
{
    public class ReplaceTextInWordWordInterop
    {
        /// <summary>
        /// Receives the status texts of the three passes; it is set once, by the constructor.
        /// </summary>
        MemoryMapfileInterface map;
        //Objekt-Referenzen werden bentigt
        private ReplaceTextPlatzhalter _RepaceTextPlatzhalter = null;
        public NetOffice.WordApi.Application oWordApp = null;//Ausgangspunkt 
        public NetOffice.WordApi.Document vk_my_doc = null;

        public ReplaceTextInWordWordInterop(MemoryMapfileInterface _map) : base()
        {
            map =_map;
        }

        /// <summary>
        /// The three passes run in this order, and the first exception from any of them ends the
        /// whole call.
        /// </summary>
        public void ReplaceText(ReplaceTextPlatzhalter replacePlatzhalter)
        {
            // Stored first because SearchAndReplaceData resolves every found placeholder through
            // this object's AuswertenTag.
            _RepaceTextPlatzhalter = replacePlatzhalter;
            oWordApp = _RepaceTextPlatzhalter.oWordApp;
            vk_my_doc = _RepaceTextPlatzhalter.vk_my_doc;

            //Fields Rechnungsdatum bleibt immer gleich
            ReplaceTextFieldData(vk_my_doc);

            //Daten fr die Headerzeilen der Tabelle
            ReplaceTextTableData(vk_my_doc);

            //Daten für Kopf und Fusszeilen
            ReplaceTextKopfFussData(vk_my_doc);

        }

        private void  ReplaceTextFieldData(NetOffice.WordApi.Document vk_my_doc)
        {
            // Status texts are written together with their length in characters; the numbers 8 to
            // 10 mark this class's three steps.
            string strStatus = "8. Platzhalter in Textfeld ersetzen";
            map.WriteMapfile(strStatus, strStatus.Length);



            try
            {

                // Shapes are 1-based in Word, so the loop runs to Count inclusive.
                int Anzahl = vk_my_doc.Shapes.Count;
                for (int j = 1; j <= Anzahl; j++)
                {
                    object ncount = (object)j;
                    NetOffice.WordApi.Shape lol = vk_my_doc.Shapes[ncount];
                    NetOffice.WordApi.Range rnd = null;
                    //Hier distanzieren sich die Shape-Typen  12.01.2023
                    //textbox
                    try { rnd = lol.TextFrame.TextRange; }
                    catch { }

                    // A shape without a usable text frame leaves rnd null, and
                    // SearchAndReplaceData then returns at once without searching.
                    SearchAndReplaceData(rnd);
                }

            }
            catch (Exception ex)
            {
                var info = string.Format("Fehler in ReplaceTextInWord::ReplaceTextFieldData Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(info);

                // An error leaves the remaining shapes unprocessed and propagates out of
                // ReplaceText, skipping the table and header passes.
                throw ex;
            }
        }

        //==========================
        private   void ReplaceTextTableData(NetOffice.WordApi.Document vk_my_doc)
        {
            string strStatus = "9. Platzhalter in Tabellen ersetzen";
            map.WriteMapfile(strStatus, strStatus.Length);

            string info;
            try
            {
                int Count = vk_my_doc.Tables.Count;
                for (int j = 1; j <= Count; j++)
                {
                    object ncount = (object)j;
                    NetOffice.WordApi.Table lol = vk_my_doc.Tables[j];

                    NetOffice.WordApi.Range rnd = lol.Range;

                    SearchAndReplaceData(rnd);
                }
                //es gibt keine Platzhalter
                if (Count == 0)
                {
                    // When the document has no tables, the application's current selection range
                    // is searched instead.
                    NetOffice.WordApi.Range rnd = oWordApp.Selection.Range;
                    SearchAndReplaceData(rnd);
                }
            }
            catch (Exception ex)
            {
                info = string.Format("Fehler in ReplaceTextInWord::ReplaceTextTableData Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(info);

                throw ex;
            }
        }

        private   void ReplaceTextKopfFussData(NetOffice.WordApi.Document vk_my_doc)
        {
            string strStatus = "10. Platzhalter in Kopf und Fusszeile ersetzen";
            map.WriteMapfile(strStatus, strStatus.Length);

            try
            {
                FendaRix.GlobalData.Logger.Logger.Error("");
                FendaRix.GlobalData.Logger.Logger.Error("");
                //Kopfzeile Rechts
                //wdHeaderFooterEvenPages = 3,
                //wdHeaderFooterFirstPage = 2,
                //wdHeaderFooterPrimary = 1


                NetOffice.WordApi.Range rnd;
                // Only Sections[1] is handled, the first section in Word's 1-based numbering; this
                // method leaves the headers and footers of later sections as they are.
                rnd = vk_my_doc.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range;
                SearchAndReplaceData(rnd);
                rnd = vk_my_doc.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
                SearchAndReplaceData(rnd);
                rnd = vk_my_doc.Sections[1].Headers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
                SearchAndReplaceData(rnd);

                rnd = vk_my_doc.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range;
                SearchAndReplaceData(rnd);
                rnd = vk_my_doc.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
                SearchAndReplaceData(rnd);
                rnd = vk_my_doc.Sections[1].Footers[NetOffice.WordApi.Enums.WdHeaderFooterIndex.wdHeaderFooterEvenPages].Range;
                SearchAndReplaceData(rnd);
            }
            catch (Exception ex)
            {
                var info = string.Format("Fehler in ReplaceTextInWord::ReplaceTextKopfFussData Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(info);
                throw ex;
            }
        }

        //Wird direkt auf die Liste
        private void SearchAndReplaceData(NetOffice.WordApi.Range rnd)
        {
            // Loops until the wildcard search fails: each pass finds the next placeholder,
            // resolves it and writes the value over it. A null range leaves bFound false, so the
            // loop exits on its first pass.
            object FindText;
            object ReplaceText;

            bool bFound = false;
            string strFindText;

            while (true == true)
            {
                // With wildcards on, "$*>" matches from a dollar sign to the end of the word,
                // e.g. "$Name"; each pass looks for the next placeholder.
                FindText = "$*>";
                ReplaceText = "";

                if (rnd != null)
                {
                    //2. Durchlauf Platzhalter (Platzhalter- und Testdatentexte) werden √ºberschrieben
                    try
                    {
                        rnd.Find.ClearFormatting();

                        // When Find.Execute succeeds on a Range, Word redefines that range to the
                        // matched text, which is why rnd.Text below holds just the placeholder.
                        // With wdFindContinue the search carries on past the range's boundary
                        // instead of stopping there.
                        bFound = rnd.Find.Execute(
                                FindText,
                                true, // MatchCase,
                                true, //MatchWholeWord,
                                true, //wdMatchWildcards,
                                false,//MatchSoundsLike,
                                false, //MatchAllWordForms,
                                true,
                                NetOffice.WordApi.Enums.WdFindWrap.wdFindContinue,
                                false, //Format,
                                "", //Ersatztext
                                NetOffice.WordApi.Enums.WdReplace.wdReplaceNone,  //only find, the text is read below
                                false,
                                false,
                                false,
                                false);  //ReplaceAll
                    }
                    catch (Exception ex)
                    {
                        var info = string.Format("Fehler beim suchen von $*> in ReplaceTextInWord::SearchAndReplaceData (direkt hinter Execute) Grund = {0}", ex.Message);
                        FendaRix.GlobalData.Logger.Logger.Error(info);
                        throw ex;
                    }

                    if (bFound == true)
                    {
                        // Example: for a match "$Name", the value from AuswertenTag, say "42", is
                        // logged and then written into the document in place of "$Name".
                        string strGefundenerPlatzhalter = rnd.Text;

                        //auf Platzhalterauswertung soll geprüft werden
                        string replaceTestDaten = _RepaceTextPlatzhalter.AuswertenTag(strGefundenerPlatzhalter, null);
                        string strLog = string.Format(" ReplaceTextInWord::SearchAndReplaceData  Wert = {0} wird durch {1} ersetzt", strGefundenerPlatzhalter, replaceTestDaten);
                        FendaRix.GlobalData.Logger.Logger.Error(strLog);

                        //Platzhaltertext  ersetzen durch Daten
                        FindText = strGefundenerPlatzhalter;
                        ReplaceText = replaceTestDaten;

                        try
                        {
                            //Finde in rnd den wert der im FindText stehen soll
                            rnd.Find.ClearFormatting();

                            // The second search is literal (wildcards off) on the exact
                            // placeholder text and runs with wdReplaceOne. It narrows rnd to that
                            // occurrence again before the value is written through rnd.Text.
                            bool bPlatzhalterGefunden = rnd.Find.Execute(
                                FindText,
                                true, // MatchCase,
                                true, //MatchWholeWord,
                                false, //wdMatchWildcards,
                                false,//MatchSoundsLike,
                                false, //MatchAllWordForms,
                                true,
                                NetOffice.WordApi.Enums.WdFindWrap.wdFindContinue,
                                false, //Format,
                                "", //Ersatztext
                              NetOffice.WordApi.Enums.WdReplace.wdReplaceOne,  //Replace, ReplaceText
                                false,
                                false,
                                false,
                                false);  //ReplaceAll
                            if (bPlatzhalterGefunden)
                            {
                                // A null value from AuswertenTag is written as the fixed marker
                                // text "????4" instead.
                                if (ReplaceText != null)
                                    rnd.Text = (string)ReplaceText;
                                else
                                    rnd.Text = "????4";
                            }
                        }
                        catch (Exception ex)
                        {
                            // FindText holds the literal placeholder at this point, so the log
                            // names the text whose replacement failed.
                            string strFind = (string)FindText;
                            var info = string.Format("Fehler beim suchen von {0} in ReplaceTextInWord::SearchAndReplaceData (direkt hinter Execute) Grund = {1}", strFind, ex.Message);
                            FendaRix.GlobalData.Logger.Logger.Error(info);
                            throw ex;
                        }
                    }
                    else
                    {
                        // A failed search is logged here and is also the loop's only normal exit.
                        var info = string.Format("bFound ist jetzt false", new object[] { });
                        FendaRix.GlobalData.Logger.Logger.Error(info);
                    }
                }

                if (bFound == false)
                {
                    break;
                }
            }

            //Buffer loeschen
            strFindText = "";
            // Puts an empty string on the Windows clipboard once the loop ends; clipboard access
            // requires the calling thread to run in STA mode.
            System.Windows.Forms.Clipboard.SetDataObject(strFindText);

        }
    }
}
