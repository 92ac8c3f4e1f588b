/*
 * Copies the header and footer content of a letterhead document into a target Word document and
 * saves the target in place. A database parameter selects the library. With Syncfusion DocIO,
 * every section of the target has all eight header and footer bodies cleared and refilled from the
 * letterhead's first section through CopyContent. Otherwise, Independentsoft's Word API replaces
 * the target's first-page and primary headers and footers with empty ones and appends the
 * letterhead's block elements to them.
 */
using System;
using FendaRix;
using Syncfusion.DocIO.DLS;


namespace Gutachter
{
    public class KopfUndFusszeileEinfuegenWordNet
    {

        public static void DoWork(string strBriefkopfDatei, string strZielDatei)
        {
            // Only the exact string "1" selects the Syncfusion branch; any other value, null
            // included, falls through to the Independentsoft branch.
            string strUseSyncFusion = GlobalData.Parameter.GetParameterFromDB( ParameterID.WORD_USE_SYNCFUSION_API);

            if (strUseSyncFusion == "1")
            {
                WordDocument document = new WordDocument(strZielDatei);
                //Iterate through all the sections in a word document
                foreach (WSection section in document.Sections)
                {
                    //getting all the headers and footers of that particular section
                    WHeadersFooters headerfooters = section.HeadersFooters;

                    // The letterhead file is reopened on every section pass, and each pass writes
                    // into the headers and footers of the current section.
                    WordDocument newdoc = new WordDocument(strBriefkopfDatei);

                    //FirstPageHeader
                    WTextBody textBody = headerfooters.FirstPageHeader;
                    // Clearing first means the target section ends up with only the letterhead's
                    // paragraphs and tables, not both sets. The same clear-then-copy pair repeats
                    // for each of the eight parts below.
                    textBody.ChildEntities.Clear();
                    // The source is always the letterhead's first section, whichever target
                    // section is being filled.
                    WTextBody textBody2 = newdoc.Sections[0].HeadersFooters.FirstPageHeader;
                    CopyContent(textBody, textBody2);

                    //FirstPageFooter
                    textBody = headerfooters.FirstPageFooter;
                    textBody.ChildEntities.Clear();
                    textBody2 = newdoc.Sections[0].HeadersFooters.FirstPageFooter;
                    CopyContent(textBody, textBody2);

                    //OddHeader
                    textBody = headerfooters.OddHeader;
                    textBody.ChildEntities.Clear();
                    textBody2 = newdoc.Sections[0].HeadersFooters.OddHeader;
                    CopyContent(textBody, textBody2);

                    //OddFooter
                    textBody = headerfooters.OddFooter;
                    textBody.ChildEntities.Clear();
                    textBody2 = newdoc.Sections[0].HeadersFooters.OddFooter;
                    CopyContent(textBody, textBody2);

                    //EvenHeader
                    textBody = headerfooters.EvenHeader;
                    textBody.ChildEntities.Clear();
                    textBody2 = newdoc.Sections[0].HeadersFooters.EvenHeader;
                    CopyContent(textBody, textBody2);

                    //EvenFooter
                    textBody = headerfooters.EvenFooter;
                    textBody.ChildEntities.Clear();
                    textBody2 = newdoc.Sections[0].HeadersFooters.EvenFooter;
                    CopyContent(textBody, textBody2);

                    //Header
                    textBody = headerfooters.Header;
                    textBody.ChildEntities.Clear();
                    textBody2 = newdoc.Sections[0].HeadersFooters.Header;
                    CopyContent(textBody, textBody2);

                    //Footer
                    textBody = headerfooters.Footer;
                    textBody.ChildEntities.Clear();
                    textBody2 = newdoc.Sections[0].HeadersFooters.Footer;
                    CopyContent(textBody, textBody2);
                }
                // Writes back over the target path in Docx format, regardless of the file's
                // extension.
                document.Save(strZielDatei, Syncfusion.DocIO.FormatType.Docx);
                document.Close();
            }
            else
            {
                //Problem Umlaute im Pfad des Bildes mit NetPetit

                BriefkopfRenameImageWordNet.RenamePictureFilename(strBriefkopfDatei);

                // Despite its name, docZiel holds the letterhead and is only read; doc is the
                // target that receives the content and gets saved.
                Independentsoft.Office.Word.WordDocument docZiel = new Independentsoft.Office.Word.WordDocument(strBriefkopfDatei);
                Independentsoft.Office.Word.WordDocument doc = new Independentsoft.Office.Word.WordDocument(strZielDatei);
                Independentsoft.Office.Word.HeaderFooter.Header hf = new Independentsoft.Office.Word.HeaderFooter.Header();
                // Fresh, empty header and footer objects drop whatever the target had in its
                // first-page and primary parts, so the appends below leave exactly the
                // letterhead's blocks there.
                doc.Body.FirstPageHeader = hf;
                hf = new Independentsoft.Office.Word.HeaderFooter.Header();
                doc.Body.Header = hf;

                Independentsoft.Office.Word.HeaderFooter.Footer footer = new Independentsoft.Office.Word.HeaderFooter.Footer();
                doc.Body.FirstPageFooter = footer;
                footer = new Independentsoft.Office.Word.HeaderFooter.Footer();
                doc.Body.Footer = footer;
              
                
                // Each letterhead part is copied only when present; a missing one leaves the
                // matching target part empty after the reset above.
                if (docZiel.Body.FirstPageHeader != null)
                {
                    foreach (Independentsoft.Office.Word.IBlockElement paragraph in docZiel.Body.FirstPageHeader.Content)
                    {
                        if (doc.Body.FirstPageHeader != null) doc.Body.FirstPageHeader.Content.Add(paragraph);
                    }
                }

                if (docZiel.Body.FirstPageFooter != null)
                {
                    foreach (Independentsoft.Office.Word.IBlockElement paragraph in docZiel.Body.FirstPageFooter.Content)
                    {
                        if (doc.Body.FirstPageFooter != null) doc.Body.FirstPageFooter.Content.Add(paragraph);
                    }
                }

                if (docZiel.Body.Header != null)
                {
                    foreach (Independentsoft.Office.Word.IBlockElement paragraph in docZiel.Body.Header.Content)
                    {
                        if (doc.Body.Header != null) doc.Body.Header.Content.Add(paragraph);
                    }
                }

                if (docZiel.Body.Footer != null)
                {
                    foreach (Independentsoft.Office.Word.IBlockElement paragraph in docZiel.Body.Footer.Content)
                    {
                        if (doc.Body.Footer != null) doc.Body.Footer.Content.Add(paragraph);
                    }
                }

                // The even-page parts are not reset, so the letterhead's blocks are appended after
                // the target's existing even-page content. Nothing is copied when the target has
                // no such part.
                if (docZiel.Body.EvenPageHeader != null)
                {
                    foreach (Independentsoft.Office.Word.IBlockElement paragraph in docZiel.Body.EvenPageHeader.Content)
                    {
                        if (doc.Body.EvenPageHeader != null) doc.Body.EvenPageHeader.Content.Add(paragraph);
                    }
                }

                if (docZiel.Body.EvenPageFooter != null)
                {
                    foreach (Independentsoft.Office.Word.IBlockElement paragraph in docZiel.Body.EvenPageFooter.Content)
                    {
                        if (doc.Body.EvenPageFooter != null) doc.Body.EvenPageFooter.Content.Add(paragraph);
                    }
                }

                // The second argument lets Save overwrite the existing target file.
                doc.Save( strZielDatei,true);
            }
        }
        /// <summary>
        /// Inserts clones of the paragraphs and tables of textBody2 at the start of textBody, in
        /// their original order; any other entity type is skipped. textBody is the target and
        /// textBody2 the source.
        /// </summary>
        private static void CopyContent(WTextBody textBody, WTextBody textBody2)
        {
            // The insertion position advances by one per copied item. For example, a source of
            // [paragraph, table, paragraph] goes in at 0, 1 and 2, keeping its order ahead of
            // anything already in the target.
            int index = 0;
            //Iterating through the section to get all the content
            foreach (IEntity entity in textBody2.ChildEntities)
            {
                Console.WriteLine(entity);
                //Checking the header footer content is paragraph
                if (entity.EntityType == EntityType.Paragraph)
                {
                    //Cloning that particular paragraph to a new paragraph
                    IWParagraph para = (IWParagraph)entity.Clone();
                    //Adding the cloned paragraph to a new section header footer
                    textBody.ChildEntities.Insert(index++, para);
                }
                //checking header footer has table
                if (entity.EntityType == EntityType.Table)
                {
                    // Cloning leaves the letterhead's own tree untouched while the copy is
                    // inserted into the target.
                    IWTable table = (IWTable)entity.Clone();
                    textBody.ChildEntities.Insert(index++, table);
                }
            }

        }
    }
}
