/*
 * Reports which of a given list of placeholder strings occur as '$' words in a Word document,
 * covering the body and the header and footer parts of every section. Both Create overloads and
 * IsSuchtextImDokument clear the one field gefundenePlatzhalter, fill it through
 * AlleElementeDurchlaufen and IteriationParagraph, and then use it; Create returns the field
 * itself. A later call on the same instance therefore empties and refills a list a caller got
 * earlier. The document is only read, never saved.
 */
using System;
using System.Collections.Generic;
using Independentsoft.Office.Word;
using Independentsoft.Office;

namespace LormeTia.WordNet.WordNetBasic
{
    /// <summary>
    /// Such nach allen Platzhaltern in einem Word-Dokument. 
    /// Platzhalter beginnt mit dem Zeichen '$'
    /// </summary>
    public class
    SucheDollarPlatzhalterImDokument
    {

        /// <summary>
        /// intern verwendete Liste
        /// </summary>
        List<string>
        gefundenePlatzhalter = new List<string>();

        /// <summary>
        /// Suchfunktion für ein Word-Dokument. Rückgabewert ist eine string-Liste mit den gefundenen Platzhaltern.
        /// </summary>
        /// <param name="strDateiname">Dateiname des Word-Dokument, welches untersucht wird</param>
        /// <param name="listePlatzhalter">Liste mit fest definierten Platzhaltern</param>
        /// <returns>Rückgabewert ist eine string-Liste mit den gefundenen Platzhaltern.</returns>
        public List<String>
        Create( string strDateiname, List<string> listePlatzhalter )
        {
            // Without this, placeholders found in a previously searched document would stay in the
            // result.
            gefundenePlatzhalter.Clear();

            // Loads the file by name; the other overload takes an already loaded document.
            Independentsoft.Office.Word.WordDocument doc = new Independentsoft.Office.Word.WordDocument(strDateiname); ;
            return DurchlaufeAlleElemente( listePlatzhalter, doc);
        }


        /// <summary>
        /// Suchfunktion für ein Word-Dokument. Rückgabewert ist eine string-Liste mit den gefundenen Platzhaltern.
        /// </summary>
        /// <param name="doc">Word-Dokumentobjekt, welches untersucht wird</param>
        /// <param name="listePlatzhalter">Liste mit fest definierten Platzhaltern</param>
        public List<string>
        Create(Independentsoft.Office.Word.WordDocument doc, List<string> listePlatzhalter)
        {
            // Takes a document already in memory, so a caller can search one it has just changed
            // before saving it.
            gefundenePlatzhalter.Clear();
            return DurchlaufeAlleElemente(listePlatzhalter, doc);
        }
        

        /// <summary>
        /// Each placeholder gets a full pass over the document, so the work grows with the number
        /// of placeholders times document size. A placeholder is added at most once, so the result
        /// keeps the order of listePlatzhalter and a duplicate in it appears once; a null list
        /// throws at the foreach.
        /// </summary>
        private List<string>
        DurchlaufeAlleElemente(List<string> listePlatzhalter, WordDocument doc )
        {

            foreach (string platzhalter in listePlatzhalter)
            {
                foreach (IBlockElement ke in doc.Body.Content)
                {
                    AlleElementeDurchlaufen(ke, platzhalter);
                }

                //--------------------------------------------
                // Sections durchgehen
                //--------------------------------------------
                foreach (Independentsoft.Office.Word.Sections.Section currentSection in doc.GetSections())
                {
                    if (currentSection.FirstPageHeader != null)
                    { 
                        foreach (IBlockElement ke in currentSection.FirstPageHeader.Content)
                        {
                            AlleElementeDurchlaufen(ke, platzhalter);
                        }
                    }

                    if (currentSection.FirstPageFooter != null)
                    { 
                        foreach (IBlockElement ke in currentSection.FirstPageFooter.Content)
                        {
                            AlleElementeDurchlaufen(ke, platzhalter);
                        }
                    }

                    if (currentSection.Header != null)
                    { 
                        foreach (IBlockElement ke in currentSection.Header.Content)
                        {
                            AlleElementeDurchlaufen(ke, platzhalter);
                        }
                    }

                    if (currentSection.Footer != null)
                    { 
                        foreach (IBlockElement ke in currentSection.Footer.Content)
                        {
                            AlleElementeDurchlaufen(ke, platzhalter);
                        }
                    }


                    if (currentSection.EvenPageHeader != null)
                    { 
                        foreach (IBlockElement ke in currentSection.EvenPageHeader.Content)
                        {
                            AlleElementeDurchlaufen(ke, platzhalter);
                        }
                    }

                    if (currentSection.EvenPageFooter != null)
                    { 
                        foreach (IBlockElement ke in currentSection.EvenPageFooter.Content)
                        {
                            AlleElementeDurchlaufen(ke, platzhalter);
                        }
                    }
                }
            }


            // Placeholders that were not found are simply absent; an empty list means none were
            // found.
            return (gefundenePlatzhalter);
        }



        /// <summary>
        /// Abfrage, ob ein definierter Text im Word-Dokument enthalten ist.
        /// </summary>
        /// <param name="strSuchText">gesuchter Text, welcher auch dem Platzhalter entspricht</param>
        /// <param name="doc">Word-Dokumentobjekt, welches untersucht wird</param>
        public bool
        IsSuchtextImDokument( string strSuchText, WordDocument doc)
        {
            // Shares the field with Create, so this check also empties a list that Create returned
            // earlier on this instance.
            gefundenePlatzhalter.Clear();

                foreach (IBlockElement ke in doc.Body.Content)
                {
                    AlleElementeDurchlaufen(ke, strSuchText);
                }


                //--------------------------------------------
                // Sections durchgehen
                //--------------------------------------------
                foreach (Independentsoft.Office.Word.Sections.Section currentSection in doc.GetSections())
                {
                    if (currentSection.FirstPageHeader != null)
                    {
                        foreach (IBlockElement ke in currentSection.FirstPageHeader.Content)
                        {
                            AlleElementeDurchlaufen(ke, strSuchText);
                        }
                    }

                    if (currentSection.FirstPageFooter != null)
                    {
                        foreach (IBlockElement ke in currentSection.FirstPageFooter.Content)
                        {
                            AlleElementeDurchlaufen(ke, strSuchText);
                        }
                    }

                    if (currentSection.Header != null)
                    {
                        foreach (IBlockElement ke in currentSection.Header.Content)
                        {
                            AlleElementeDurchlaufen(ke, strSuchText);
                        }
                    }

                    if (currentSection.Footer != null)
                    {
                        foreach (IBlockElement ke in currentSection.Footer.Content)
                        {
                            AlleElementeDurchlaufen(ke, strSuchText);
                        }
                    }


                    if (currentSection.EvenPageHeader != null)
                    {
                        foreach (IBlockElement ke in currentSection.EvenPageHeader.Content)
                        {
                            AlleElementeDurchlaufen(ke, strSuchText);
                        }
                    }

                    if (currentSection.EvenPageFooter != null)
                    {
                        foreach (IBlockElement ke in currentSection.EvenPageFooter.Content)
                        {
                            AlleElementeDurchlaufen(ke, strSuchText);
                        }
                    }
                }

            // True once the search text was recorded as found anywhere in the body or in a
            // section's header or footer.
            if (gefundenePlatzhalter.Count > 0)
                return (true);
            else
                return (false);
        }




        /// <summary>
        /// Same traversal as in ReplaceTextRunObjects: the element itself if it is a paragraph,
        /// then the paragraphs among its content elements.
        /// </summary>
        private void
        AlleElementeDurchlaufen(IBlockElement element, string strSuchText)
        {
            if (element is Independentsoft.Office.Word.Paragraph)
                IteriationParagraph((Paragraph)element, strSuchText );




            foreach (IContentElement element2 in element.GetContentElements())
            {
                if (element2 is Independentsoft.Office.Word.Paragraph)
                {
                    IteriationParagraph((Paragraph)element2, strSuchText);
                }
            }
        }


        /// <summary>
        /// Hier erfolgt die Suche in jedem Section
        /// </summary>
        /// <param name="currentParagraph"></param>
        /// <param name="strSuchText"></param>
        private void 
        IteriationParagraph(Paragraph currentParagraph, string strSuchText)
        {
            string strDoc = "";
            Independentsoft.Office.Word.Run lastRun = null;

            List<Independentsoft.Office.Word.Run> ListRun = new List<Run>();

            // Only Run children of the paragraph are read; other paragraph content types are
            // skipped.
            for (int i = 0; i < currentParagraph.Content.Count; i++)
            {
                if (currentParagraph.Content[i] is Independentsoft.Office.Word.Run)
                {
                    Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)currentParagraph.Content[i];
                    foreach (IRunContent content in run.Content)
                    {
                        if (content is Independentsoft.Office.Word.Text)
                        {
                            lastRun = run;
                            ListRun.Add(run);

                            
                            Text text = (Independentsoft.Office.Word.Text)content;

                            string strValue = text.Value;

                            // Run texts are joined without separator, so a placeholder split over
                            // several runs is found as one word.
                            strDoc += strValue;
                        }
                    }
                }
            }


            //----------------------------------------
            // mögliche Treffer erkannt, jetzt Vorkommen-Definitionen prüfen
            //----------------------------------------
            if (strDoc.IndexOf(strSuchText) != -1)
            {
                // es gibt den Platzhalter doch im Dokument
                strDoc = strDoc.Replace("$", " $");
                // A space is first put before each '$' so that a placeholder glued to the previous
                // word becomes its own word. Example: "Kosten:$Betrag(netto)" becomes "Kosten:
                // $Betrag(netto)" and splits into "Kosten", "", "$Betrag", "netto)".
                string[] array = strDoc.Split(new char[4] { ' ', ':', '(', '\t' });

                foreach (string arrData in array)
                {
                    // A search text without a leading '$' is never reported, since every word
                    // checked here starts with '$' and must also start with the search text. An
                    // empty search text is reported as soon as a paragraph holds any '$' word.
                    if (arrData.StartsWith("$"))
                    { 
                        // This is a prefix test: searching "$Name" also counts "$Namen", and the
                        // search text itself, not the word, is recorded. StartsWith with a string
                        // argument compares culture-sensitively.
                        if (arrData.StartsWith(strSuchText))
                        {
                            // A linear scan keeps the list free of duplicates.
                            if (PlatzhalterBereitsInDerListe(strSuchText) == false)
                                gefundenePlatzhalter.Add(strSuchText);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Compares with ==, so the match is exact and case-sensitive.
        /// </summary>
        private bool
        PlatzhalterBereitsInDerListe( string strWert )
        {
            foreach (string str in gefundenePlatzhalter)
            {
                if (str == strWert)
                    return (true);
            }
            return (false);
        }
    }
}
