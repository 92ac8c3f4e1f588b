/*
 * Copies the letterhead's headers and footers into a target Word file. The letterhead file is
 * first passed to BriefkopfRenameImageName, which may rewrite it on disk, and only then loaded, so
 * the copied pictures carry the renamed file names. The target's first-page and default header and
 * footer are replaced by empty ones, and the block elements of each letterhead header and footer
 * kind are appended to the matching target part. The target is then saved back to its own path.
 */
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.HeaderFooter;

namespace LormeTia.WordNet.WordNetBasic
{
    /// <summary>
    /// Kopieren von Kopf und Fußzeilen
    /// </summary>
    class
    KopfUndFusszeileKopieren
    {
        /// <summary>
        ///  Diese Funktion kopiert einen Briefkopf in die gewünschte Word-Datei neu.
        /// </summary>
        /// <param name="strBriefkopfDatei">Word Datei, welche den Briefkopf enthält.</param>
        /// <param name="strZielDatei">Word Datei, welche zukünftig den Briefkopf enthält.</param>
        public static void
        KopiereKopfUndFusszeile(string strBriefkopfDatei, string strZielDatei)
        {
            // Laden des Briefkopf-Dokumentes, damit es aktualisiert werden kann
            BriefkopfRenameImageName.RenamePictureFilename(strBriefkopfDatei);


            // Loaded after the rename so that the renamed picture file names written to disk are
            // the ones read here.
            WordDocument docBriefkopfQuelle = new Independentsoft.Office.Word.WordDocument(strBriefkopfDatei);
            WordDocument docZiel = new Independentsoft.Office.Word.WordDocument(strZielDatei);

            // Fresh empty parts drop whatever first-page and default header and footer the target
            // had, so the letterhead replaces them rather than adding to them.
            Independentsoft.Office.Word.HeaderFooter.Header hea = new Independentsoft.Office.Word.HeaderFooter.Header();
            docZiel.Body.FirstPageHeader = hea;

            hea = new Independentsoft.Office.Word.HeaderFooter.Header();
            docZiel.Body.Header = hea;



            Independentsoft.Office.Word.HeaderFooter.Footer foot = new Independentsoft.Office.Word.HeaderFooter.Footer();
            docZiel.Body.FirstPageFooter = foot;


            foot = new Independentsoft.Office.Word.HeaderFooter.Footer();
            docZiel.Body.Footer = foot;



            if (docBriefkopfQuelle.Body.FirstPageHeader != null)
            {
                // The letterhead's block elements are added to the target part in their original
                // order.
                foreach (IBlockElement item in docBriefkopfQuelle.Body.FirstPageHeader.Content)
                {
                    if (docZiel.Body.FirstPageHeader != null)
                        docZiel.Body.FirstPageHeader.Content.Add(item);
                }
            }

            if (docBriefkopfQuelle.Body.FirstPageFooter != null)
            {
                foreach (IBlockElement item in docBriefkopfQuelle.Body.FirstPageFooter.Content)
                {
                    if (docZiel.Body.FirstPageFooter != null)
                        docZiel.Body.FirstPageFooter.Content.Add(item);
                }
            }





            if (docBriefkopfQuelle.Body.Header != null)
            {
                foreach (IBlockElement item in docBriefkopfQuelle.Body.Header.Content)
                {
                    if (docZiel.Body.Header != null)
                        docZiel.Body.Header.Content.Add(item);
                }
            }

            if (docBriefkopfQuelle.Body.Footer != null)
            {
                foreach (IBlockElement item in docBriefkopfQuelle.Body.Footer.Content)
                {
                    if (docZiel.Body.Footer != null)
                        docZiel.Body.Footer.Content.Add(item);
                }
            }




            // Even-page parts of the target are not reset above: source content is appended to an
            // existing even-page header or footer, and is skipped when the target has none.
            if (docBriefkopfQuelle.Body.EvenPageHeader != null)
            {
                foreach (IBlockElement item in docBriefkopfQuelle.Body.EvenPageHeader.Content)
                {
                    if (docZiel.Body.EvenPageHeader != null)
                        docZiel.Body.EvenPageHeader.Content.Add(item);
                }
            }

            if (docBriefkopfQuelle.Body.EvenPageFooter != null)
            {
                foreach (IBlockElement item in docBriefkopfQuelle.Body.EvenPageFooter.Content)
                {
                    if (docZiel.Body.EvenPageFooter != null)
                        docZiel.Body.EvenPageFooter.Content.Add(item);
                }
            }






            // Overwrites the target file in place.
            docZiel.Save(strZielDatei, true);
        }

    }
}
