/*
 * Prefixes the file name of each picture in a Word document's headers and footers with the
 * document's own base name, and saves the document back only if a name changed.
 * RenamePictureFilename gathers pictures from the default, first-page and even-page header and
 * footer of every section, or of the body when the document reports no sections, through
 * GetHeaderPictures and GetFooterPictures. Both helpers return an empty list for a missing header
 * or footer, so absent variants add nothing. Only DrawingML pictures and VML images are renamed;
 * other IPicture types are collected but left alone.
 */
using Independentsoft.Office;
using Independentsoft.Office.Drawing;
using Independentsoft.Office.Vml;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.HeaderFooter;
using Independentsoft.Office.Word.Sections;
using System.Collections.Generic;

namespace Gutachter
{
    public class BriefkopfRenameImageWordNet
    {
        public static void RenamePictureFilename(string strBKFilename)
        {
            WordDocument doc = new WordDocument(strBKFilename);

            // For "Briefkopf.docx" the prefix is "Briefkopf", so a picture named "image1.png"
            // becomes "Briefkopfimage1.png".
            string dirName = System.IO.Path.GetFileNameWithoutExtension(strBKFilename);


            IList<IPicture> liste = new List<IPicture>();

            // Sections take precedence; the body's headers and footers are read only when the
            // section list is empty.
            if (doc.GetSections().Count > 0)
            {
                foreach (Section sec in doc.GetSections())
                {
                    IList<IPicture> picturesHeader = GetHeaderPictures(sec.Header);
                    IList<IPicture> picturesFooter = GetFooterPictures(sec.Footer);

                    IList<IPicture> picturesFirstPageHeader = GetHeaderPictures(sec.FirstPageHeader);
                    IList<IPicture> picturesFirstPageFooter = GetFooterPictures(sec.FirstPageFooter);

                    IList<IPicture> picturesEvenPageHeader = GetHeaderPictures(sec.EvenPageHeader);
                    IList<IPicture> picturesEvenPageFooter = GetFooterPictures(sec.EvenPageFooter);

                    foreach (var pic in picturesHeader)
                    {
                        liste.Add(pic);
                    }

                    foreach (var pic in picturesFooter)
                    {
                        liste.Add(pic);
                    }

                    foreach (var pic in picturesFirstPageHeader)
                    {
                        liste.Add(pic);
                    }

                    foreach (var pic in picturesFirstPageFooter)
                    {
                        liste.Add(pic);
                    }

                    foreach (var pic in picturesEvenPageHeader)
                    {
                        liste.Add(pic);
                    }

                    foreach (var pic in picturesEvenPageFooter)
                    {
                        liste.Add(pic);
                    }
                }
            }
            else
            {

                IList<IPicture> picturesHeader = GetHeaderPictures(doc.Body.Header);
                IList<IPicture> picturesFooter = GetFooterPictures(doc.Body.Footer);

                IList<IPicture> picturesFirstPageHeader = GetHeaderPictures(doc.Body.FirstPageHeader);
                IList<IPicture> picturesFirstPageFooter = GetFooterPictures(doc.Body.FirstPageFooter);

                IList<IPicture> picturesEvenPageHeader = GetHeaderPictures(doc.Body.EvenPageHeader);
                IList<IPicture> picturesEvenPageFooter = GetFooterPictures(doc.Body.EvenPageFooter);

                foreach (var pic in picturesHeader)
                {
                    liste.Add(pic);
                }

                foreach (var pic in picturesFooter)
                {
                    liste.Add(pic);
                }

                foreach (var pic in picturesFirstPageHeader)
                {
                    liste.Add(pic);
                }

                foreach (var pic in picturesFirstPageFooter)
                {
                    liste.Add(pic);
                }

                foreach (var pic in picturesEvenPageHeader)
                {
                    liste.Add(pic);
                }

                foreach (var pic in picturesEvenPageFooter)
                {
                    liste.Add(pic);
                }
            }

            // Set when any name changes, so an unchanged document is not rewritten.
            bool bNeeSaveDokument = false;

            foreach (var pic in liste)
            {
                if (pic is Independentsoft.Office.Drawing.Picture)

                {
                    Independentsoft.Office.Drawing.Picture p = (Independentsoft.Office.Drawing.Picture)pic;
                    if (p != null)
                    {
                        // The StartsWith check makes a second run leave "Briefkopfimage1.png" as
                        // it is; the comparison is case-sensitive, so a prefix in other casing is
                        // added again.
                        if (!p.FileName.StartsWith(dirName))
                        {
                            p.FileName = dirName + p.FileName;

                            bNeeSaveDokument = true;
                        }
                    }


                }
                else if (pic is Independentsoft.Office.Vml.Image)
                {
                    Independentsoft.Office.Vml.Image p = (Independentsoft.Office.Vml.Image)pic;
                    if (p != null)
                    {
                        if (!p.FileName.StartsWith(dirName))
                        {
                            p.FileName = dirName + p.FileName;

                            bNeeSaveDokument = true;
                        }
                    }


                }

            }


            // Writes the result back to the same path with the overwrite flag, replacing the
            // opened file.
            if (bNeeSaveDokument) doc.Save(strBKFilename, true);
        }

        /// <summary>
        /// Returns, in order, the header's content elements that are pictures themselves; a null
        /// header yields an empty list.
        /// </summary>
        private static IList<IPicture> GetHeaderPictures(Header header)
        {
            if (header == null) return new List<IPicture>();
            IList<IContentElement> contentElements = header.GetContentElements();

            IList<IPicture> pictures = new List<IPicture>();
            foreach (var cElement in contentElements)
            {
                if (cElement is IPicture)
                {
                    pictures.Add((IPicture)cElement);
                }
            }

            return pictures;
        }

        /// <summary>
        /// Same as GetHeaderPictures, applied to a footer.
        /// </summary>
        private static IList<IPicture> GetFooterPictures(Footer footer)
        {
            if (footer == null) return new List<IPicture>();
            IList<IContentElement> contentElements = footer.GetContentElements();

            IList<IPicture> pictures = new List<IPicture>();
            foreach (var cElement in contentElements)
            {
                if (cElement is IPicture)
                {
                    pictures.Add((IPicture)cElement);
                }
            }

            return pictures;
        }
    }
}
