/*
 * Replaces a placeholder text throughout a Word document with the content of a given run.
 * ReplaceText passes each top-level block of the body, and of each section's first-page, default
 * and even-page headers and footers, to AlleElementeDurchlaufen. That method hands each paragraph
 * it reaches to IteriationParagraph. There, the text of all runs in the paragraph is joined, so a
 * placeholder split across runs is still found. The text is then rebuilt in the last run that held
 * text, with runNew's items inserted at each occurrence.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Windows;
using DevExpress.Xpo.DB;
using System.Windows.Forms;

using Independentsoft.Office;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;
using Independentsoft.Office.Word.Sections;
using Independentsoft.Office.Word.Fields;
using Independentsoft.Office.Word.Drawing;


namespace Gutachter
{
    public class ReplaceTextwithRunObjectsWordNet
    {
        /// <summary>
        /// Each header and footer is searched only when the section defines it; a null one is
        /// skipped.
        /// </summary>
        public static void ReplaceText(WordDocument doc, string strReplaceText, Run runNew)
        {
            foreach (IBlockElement element in doc.Body.Content)
            {
                AlleElementeDurchlaufen(element, strReplaceText, runNew);
            }
            foreach (Section sec in doc.GetSections())
            {
                if (sec.FirstPageHeader != null) // Definition der ersten Kopfzeile
                {
                    foreach (IBlockElement element in sec.FirstPageHeader.Content)
                    {
                        AlleElementeDurchlaufen(element, strReplaceText, runNew);
                    }
                }
                if (sec.FirstPageFooter != null) // Definition des ersten Seitenfusses
                {
                    foreach (IBlockElement element in sec.FirstPageFooter.Content)
                    {
                        AlleElementeDurchlaufen(element, strReplaceText, runNew);
                    }
                }
                if (sec.Header != null) //Definies the paragraph used as a header for the default
                {
                    foreach (IBlockElement element in sec.Header.Content)
                    {
                        AlleElementeDurchlaufen(element, strReplaceText, runNew);
                    }
                }
                if (sec.Footer != null) // Definition des Seitenfusses
                {
                    foreach (IBlockElement element in sec.Footer.Content)
                    {
                        AlleElementeDurchlaufen(element, strReplaceText, runNew);
                    }
                }
                if (sec.EvenPageHeader != null)// Definition der Kopfzeile
                {
                    foreach (IBlockElement element in sec.EvenPageHeader.Content)
                    {
                        AlleElementeDurchlaufen(element, strReplaceText, runNew);
                    }
                }
                if (sec.EvenPageFooter != null)// Definition der Seitenfusszeile
                {
                    foreach (IBlockElement element in sec.EvenPageFooter.Content)
                    {
                        AlleElementeDurchlaufen(element, strReplaceText, runNew);
                    }
                }
            }
        }

        /// <summary>
        /// GetContentElements returns the nested content at every depth, so paragraphs inside deeper
        /// structures, for example paragraphs in a table cell under a row, are reached.
        /// </summary>
        private static void AlleElementeDurchlaufen(IBlockElement element, string strReplaceText, Run runNew)
        {
            if (element is Paragraph)
                IteriationParagraph((Paragraph)element, strReplaceText, runNew);

            foreach (IContentElement item in element.GetContentElements())
            {
                if (item is Paragraph)
                {
                    IteriationParagraph((Paragraph)item, strReplaceText, runNew);
                }
            }
        }

        private static void IteriationParagraph(Paragraph currentParagraph, string strReplaceText, Run runNew)
        {
            String sRunParagraphCheck = "";
            Run foundRun = null;
            List<Run> lRuns = new List<Run>();
            // Only runs that are direct children of the paragraph contribute text; any other
            // content is passed over.
            for (int j = 0; j < currentParagraph.Content.Count; j++)
            {
                if (currentParagraph.Content[j] is Run)
                {
                    Run run = (Run)currentParagraph.Content[j];
                    foreach (IRunContent item in run.Content)
                    {
                        if (item is Text)
                        {
                            // foundRun ends up as the last run holding text. A run with several
                            // Text items is listed once per item, which does not matter for the
                            // removal below.
                            foundRun = run;
                            lRuns.Add(run);

                            Text text = (Text)item;
                            string strTextWert = text.Value;
                            sRunParagraphCheck += strTextWert;
                        }
                    }
                }
            }

            // For example, runs "Sehr {NA" and "ME} x" with placeholder "{NAME}" join to "Sehr
            // {NAME} x". The placeholder is found even though neither run holds all of it.
            if (sRunParagraphCheck.IndexOf(strReplaceText) != -1)
            {
                if (foundRun != null)
                {
                    // The text is split at every occurrence of the placeholder, also where it
                    // is followed by punctuation or embedded in a word.
                    string[] strArray = sRunParagraphCheck.Split(new string[] { strReplaceText }, StringSplitOptions.None);
                    // All text is removed from every collected run, so the paragraph's whole text
                    // ends up in foundRun and takes its formatting; non-text items stay where they
                    // were.
                    foreach (Run r in lRuns)
                        for (int k = r.Content.Count - 1; k >= 0; k--)
                            if (r.Content[k] is Text)
                                r.Content.RemoveAt(k);

                    // Pieces are appended after whatever remains in foundRun, with runNew's items
                    // placed before every piece except the first: ["Sehr ", " x"] gives "Sehr ",
                    // then runNew, then " x".
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        if (i > 0)
                        {
                            foreach (IRunContent item in runNew.Content)
                            {
                                foundRun.Add(item);
                            }

                        }
                        foundRun.AddText(strArray[i]);
                    }
                }
            }
        }
    }
}
