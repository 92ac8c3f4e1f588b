/*
 * Applies '$' placeholder replacements to a Word file and saves the result under a new name.
 * ReplaceText loads the source once and works through the replacement list in order: a value
 * without a carriage return goes to the library's own Replace, a value with one is turned into a
 * Run by WordNetFunction.GetRunObject and handed to ReplaceTextRunObjects. That class visits the
 * body and every section's six header and footer parts, joins each paragraph's run text, and
 * rebuilds any paragraph that contains the placeholder. The elapsed time is logged after saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Independentsoft.Office.Word;
using LormeTia.Word.Utilities;
using System.Diagnostics;
using static FendaRix.GlobalData;

namespace LormeTia.WordNet.WordNetBasic
{
    /// <summary>
    /// Suchen und Ersetzen von Texten in einem Word-Dokument.
    /// </summary>
    class
    ReplaceTextInWord
    {
        public
        ReplaceTextInWord()
        {
            
        }

        /// <summary>
        /// Entries are applied in list order to the one in-memory document. An empty Platzhalter
        /// makes Substring throw and a null ReplaceWert makes Split throw; an empty list still
        /// produces a saved copy of the source.
        /// </summary>
        public void
        ReplaceText(string QuelleWordateiname, string ZielWorddateiname, List<ReplaceData> li )
        {
            WordDocument doc = new WordDocument(QuelleWordateiname);
            // Timing starts after the source is loaded and stops after the save.
            Stopwatch s = new Stopwatch();
            s.Start();

            foreach (ReplaceData data in li)
            {
                // Only entries like "$Name" are processed; an entry "Name" without the leading '$'
                // is skipped silently.
                if (data.Platzhalter.Substring(0, 1) == "$")
                {
                    // Only '\r' counts as a line break: "Line1\rLine2" gives two parts and takes
                    // the Run path, while "Line1\nLine2" gives one part and goes to doc.Replace.
                    string[] arr = data.ReplaceWert.Split(new char[1] { '\r' });

                    if (arr.Length > 1)
                    {
                        // Wert soll in eine Zeile geschrieben werden, welcher eine Zeilenschaltung enthält

                        Run runNew = WordNetFunction.GetRunObject(data.ReplaceWert);


                        ReplaceTextRunObjects.ReplaceText(doc, data.Platzhalter, runNew);
                    }
                    else
                    {
                        // $-Zeichen als Platzhalterbegrenzung kann in der OpenWord API nicht ausgewertet werden, 
                        // da die den String in einzelne Elemente zerreisst.

                        doc.Replace(data.Platzhalter, data.ReplaceWert, Independentsoft.Office.Word.ReplaceIn.All);
                    }
                }
            }

            // Saved under the target name even when nothing matched.
            doc.Save(ZielWorddateiname, true);
            s.Stop();

            string str = string.Format("Replacen dauert : {0}", s.Elapsed);
            // The timing message is written at Error level.
            FendaRix.GlobalData.Logger.Logger.Error(str);
        }
    }
        
        /// <summary>
        /// In dieser Klasse wird das Suchen und Ersetzen von Textteilen mit formatierten Texten durguchgeführt.
        /// + bei Suchen und Ersetzen/ersetzenTexte mit Enterbefehle
        /// </summary>
        class 
        ReplaceTextRunObjects
        {
            /// <summary>
            /// Visits the body first and then the header and footer parts of every section; the one
            /// runNew is inserted at every match found in any of them.
            /// </summary>
            public static void
            ReplaceText(WordDocument doc, string strReplaceText, Run runNew)
            {
                foreach (IBlockElement ke in doc.Body.Content)
                {
                    AlleElementeDurchlaufen(ke, strReplaceText, runNew);
                }


                //--------------------------------------------
                // Sections durchgehen
                //--------------------------------------------
                foreach (Independentsoft.Office.Word.Sections.Section currentSection in doc.GetSections())
                {
                    // Each of the six header and footer kinds may be null for a section and is
                    // then skipped.
                    if (currentSection.FirstPageHeader != null)
                    {
                        foreach (IBlockElement ke in currentSection.FirstPageHeader.Content)
                        {
                            AlleElementeDurchlaufen(ke, strReplaceText, runNew);
                        }
                    }

                    if (currentSection.FirstPageFooter != null)
                    {
                        foreach (IBlockElement ke in currentSection.FirstPageFooter.Content)
                        {
                            AlleElementeDurchlaufen(ke, strReplaceText, runNew);
                        }
                    }

                    if (currentSection.Header != null)
                    {
                        foreach (IBlockElement ke in currentSection.Header.Content)
                        {
                            AlleElementeDurchlaufen(ke, strReplaceText, runNew);
                        }
                    }

                    if (currentSection.Footer != null)
                    {
                        foreach (IBlockElement ke in currentSection.Footer.Content)
                        {
                            AlleElementeDurchlaufen(ke, strReplaceText, runNew);
                        }
                    }


                    if (currentSection.EvenPageHeader != null)
                    {
                        foreach (IBlockElement ke in currentSection.EvenPageHeader.Content)
                        {
                            AlleElementeDurchlaufen(ke, strReplaceText, runNew);
                        }
                    }

                    if (currentSection.EvenPageFooter != null)
                    {
                        foreach (IBlockElement ke in currentSection.EvenPageFooter.Content)
                        {
                            AlleElementeDurchlaufen(ke, strReplaceText, runNew);
                        }
                    }
                }
            }



            /// <summary>
            /// Handles the element itself when it is a paragraph, plus any paragraph among its
            /// GetContentElements; no deeper recursion happens here.
            /// </summary>
            private static void
            AlleElementeDurchlaufen(IBlockElement element, string strReplaceText, Run runNew )
            {
                if (element is Independentsoft.Office.Word.Paragraph)
                    IteriationParagraph((Paragraph)element, strReplaceText, runNew);




                foreach (IContentElement element2 in element.GetContentElements())
                {
                    if (element2 is Independentsoft.Office.Word.Paragraph)
                    {
                        IteriationParagraph((Paragraph)element2, strReplaceText, runNew );
                    }
                }
            }


            /// <summary>
            /// Reads the paragraph's text as one string across all its runs. When the placeholder
            /// occurs, the text of every run is removed and the whole paragraph is written again
            /// word by word into the last run that held text, so every word takes on that run's
            /// formatting and runNew's content stands where the placeholder was.
            /// </summary>
            private static void
            IteriationParagraph(Paragraph currentParagraph,  string strReplaceText, Run runNew )
            {
                string strDoc = "";
                Independentsoft.Office.Word.Run lastRun = null;

                List<Independentsoft.Office.Word.Run> ListRun = new List<Run>();


                for (int i = 0; i < currentParagraph.Content.Count; i++)
                {

                    if (currentParagraph.Content[i] is Independentsoft.Office.Word.Run)
                    {
                        //-----------------------------
                        // bestehendes Run-Objekt
                        //----------------------------

                        Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)currentParagraph.Content[i];
                        foreach (IRunContent content in run.Content)
                        {
                            if (content is Independentsoft.Office.Word.Text)
                            {
                                lastRun = run;
                                // A run with two Text elements is added twice; the second pass of
                                // the removal loop then finds no Text left in it.
                                ListRun.Add( run );

                                Independentsoft.Office.Word.Text text = (Independentsoft.Office.Word.Text)content;

                                string strValue = text.Value;

                                // Run texts are joined without separator, so a placeholder split
                                // across runs such as "$Na" + "me" is still found.
                                strDoc += strValue;
                            }
                        }
                    }
                }


                //----------------------------------------
                // mögliche Treffer erkannt, jetzt Vorkommen-Definitionen prüfen
                //----------------------------------------
                if (strDoc.IndexOf(strReplaceText) != -1 && lastRun != null )
                {
                    // Only spaces split words here; a placeholder followed by punctuation, such
                    // as "$Name:", is matched and the punctuation is kept after the new content.
                    string[] array = strDoc.Split(new char[1] { ' ' });

                    // die Texte aller Run-Objekte löschen; Tabs, Umbrüche und Bilder bleiben
                    foreach (Independentsoft.Office.Word.Run rr in ListRun)
                        for (int k = rr.Content.Count - 1; k >= 0; k--)
                            if (rr.Content[k] is Independentsoft.Office.Word.Text)
                                rr.Content.RemoveAt(k);


                    // die neuen Run-Texte setzen
                    foreach (string strPlatzhalter in array)
                    {
                        // wenn Platzhister gefunden wird, dann Run-Object einsetzen
                        if (strPlatzhalter.StartsWith(strReplaceText, StringComparison.Ordinal)
                            && (strPlatzhalter.Length == strReplaceText.Length
                                || !char.IsLetterOrDigit(strPlatzhalter[strReplaceText.Length])))
                        {
                            // wenn Fund eine Enterzeichen enthält soll das neue RunObjekt dieses auch beinhalten.

                            foreach (Independentsoft.Office.Word.IRunContent rr in runNew.Content)
                            {
                                // A word matches only if the placeholder is followed by the end of
                                // the word or by a character that is neither letter nor digit: for
                                // "$Name", the word "$Namen" stays plain text.
                                lastRun.Add(rr);
                            }

                            if (strPlatzhalter.Length > strReplaceText.Length)
                                lastRun.AddText(strPlatzhalter.Substring(strReplaceText.Length));
                        }
                        else
                        {
                            // alle anderen wörter als formatierte Texte einsetzen
                            lastRun.AddText( strPlatzhalter );
                        }

                        // Each word, including the last, gets a space after it, so the paragraph
                        // ends with an extra space; runs of spaces survive because Split yields
                        // empty words, e.g. "a  b" splits to "a", "", "b" and is rebuilt as "a  b
                        // ".
                        lastRun.AddText(" ");
                    }
                }
            }
        }


}
