/*
 * Gives each header and footer picture of a letterhead file a file name that starts with that
 * file's own name. RenamePictureFilename collects the pictures of every section's six header and
 * footer parts, or of the body's parts when there are no sections, prefixes the names that lack
 * the prefix, and saves the file in place only if a name changed. KopfUndFusszeileKopieren calls
 * it before it loads the letterhead. WordDokumentenInfo and ContentInfoClass carry no logic.
 */
using System;
using System.Collections.Generic;
using Independentsoft.Office.Word.Sections;
using Independentsoft.Office.Word;
using Independentsoft.Office;
using Independentsoft.Office.Drawing;

namespace LormeTia.WordNet.WordNetBasic
{
    public class
    WordDokumentenInfo
    {
        public WordDokumentenInfo()
        {
        }
    }


    /// <summary>
    /// Diese Klasse dient mir dazu die Namen aller Bilder zu ändern.
    /// 
    /// Im Briefkopf sind auch die Picturenamen gleich, aber es macht bei den Picturenamen einen Unterschied, ob die in der gleichen Datei sind.
    /// </summary>
    class 
    BriefkopfRenameImageName
    {
        /// <summary>
        /// Rename Picture-Filenames
        /// </summary>
        /// <param name="strBKFilename">Word-Datei, welche enthalten ist</param>
        public static void 
        RenamePictureFilename(string strBKFilename)
        {
            // Loads the file separately from the caller, which loads it again after this method
            // returns.
            WordDocument doc = new WordDocument(strBKFilename);

            // Example: for "Briefkopf.docx" the prefix is "Briefkopf".
            string strBKName = System.IO.Path.GetFileNameWithoutExtension(strBKFilename);
            
            IList<IPicture> li = new List<IPicture>();

            bool boSave;

            // Pictures come from the sections when the document reports any, otherwise from the
            // body's own header and footer parts; the two sources are never combined.
            if (doc.GetSections().Count > 0)
            {
                foreach (Section sec in doc.GetSections())
                {
                    // Null parts yield empty lists from the helpers, so the loops below need no
                    // null checks.
                    var ipicHeader = GetHeaderPictures(sec.Header);
                    var ipicFooter = GetFooterPictures(sec.Footer);
                    var ipicFirstPageHeader = GetHeaderPictures(sec.FirstPageHeader);
                    var ipicFirstPageFooter = GetFooterPictures(sec.FirstPageFooter);
                    var ipicEvenPageHeader = GetHeaderPictures(sec.EvenPageHeader);
                    var ipicEvenPageFooter = GetFooterPictures(sec.EvenPageFooter);

                    foreach (IPicture pic in ipicHeader)
                    {
                        li.Add(pic);
                    }

                    foreach (IPicture pic in ipicFooter)
                    {
                        li.Add(pic);
                    }

                    foreach (IPicture pic in ipicFirstPageHeader)
                    {
                        li.Add(pic);
                    }

                    foreach (IPicture pic in ipicFirstPageFooter)
                    {
                        li.Add(pic);
                    }

                    foreach (IPicture pic in ipicEvenPageHeader)
                    {
                        li.Add(pic);
                    }

                    foreach (IPicture pic in ipicEvenPageFooter)
                    {
                        li.Add(pic);
                    }

                }
            }
            else
            {
                // keine Sections vorhanden
                var ipicHeader          = GetHeaderPictures(doc.Body.Header);
                var ipicFooter          = GetFooterPictures(doc.Body.Footer);
                var ipicFirstPageHeader = GetHeaderPictures(doc.Body.FirstPageHeader);
                var ipicFirstPageFooter = GetFooterPictures(doc.Body.FirstPageFooter);
                var ipicEvenPageHeader  = GetHeaderPictures(doc.Body.EvenPageHeader);
                var ipicEvenPageFooter  = GetFooterPictures(doc.Body.EvenPageFooter);

                foreach (IPicture pic in ipicHeader)
                {
                    li.Add(pic);
                }

                foreach (IPicture pic in ipicFooter)
                {
                    li.Add(pic);
                }

                foreach (IPicture pic in ipicFirstPageHeader)
                {
                    li.Add(pic);
                }

                foreach (IPicture pic in ipicFirstPageFooter)
                {
                    li.Add(pic);
                }

                foreach (IPicture pic in ipicEvenPageHeader)
                {
                    li.Add(pic);
                }

                foreach (IPicture pic in ipicEvenPageFooter)
                {
                    li.Add(pic);
                }

            }





            // Pictures durchlaufen.
            boSave = false;
            // Only Drawing Picture and Vml Image objects are renamed; any other IPicture is left
            // unchanged.
            foreach (IPicture pic in li)
            {
                if (pic is Independentsoft.Office.Drawing.Picture)
                {
                    Independentsoft.Office.Drawing.Picture pic2 = (Independentsoft.Office.Drawing.Picture)pic;
                    if (pic2 != null)
                    {
                        // Example: prefix "Briefkopf" and "image1.png" give "Briefkopfimage1.png";
                        // on a later call that name already starts with the prefix and is kept, so
                        // repeated runs do not lengthen it. The test is a culture-sensitive
                        // StartsWith, and a null FileName would throw here.
                        if (pic2.FileName.StartsWith( strBKName ) == false )
                        {
                            Guid myGuid = Guid.NewGuid();
                            pic2.FileName =  strBKName + pic2.FileName;
                            boSave = true;
                        }
                    }
                }
                else if (pic is Independentsoft.Office.Vml.Image)
                {
                    Independentsoft.Office.Vml.Image pic2 = (Independentsoft.Office.Vml.Image)pic;
                    if (pic2 != null)
                    {
                        if (pic2.FileName.StartsWith(strBKName) == false)
                        {
                            Guid myGuid = Guid.NewGuid();
                            pic2.FileName = strBKName + pic2.FileName;
                            boSave = true;
                        }
                    }
                }
            }

            // An unchanged file is not rewritten, so calling this on an already prefixed
            // letterhead leaves the file as it is.
            if ( boSave == true )
                doc.Save(strBKFilename, true);
        }









        /// <summary>
        /// Returns only the IPicture objects among the header's content elements; a null header
        /// gives an empty list rather than null.
        /// </summary>
        private static IList<IPicture> GetHeaderPictures( Independentsoft.Office.Word.HeaderFooter.Header header)
        {
            if (header == null) return new List<IPicture>();

            IList<IContentElement> elems = header.GetContentElements();
            IList<IPicture> pics = new List<IPicture>();

            foreach (IContentElement elem in elems)
            {
                if (elem is IPicture)
                {
                    pics.Add((IPicture)elem);
                }
            }
            return pics;
        }

        /// <summary>
        /// Footer counterpart of GetHeaderPictures, with the same null handling.
        /// </summary>
        private static IList<IPicture> GetFooterPictures(Independentsoft.Office.Word.HeaderFooter.Footer footer)
        {
            if (footer == null) return new List<IPicture>();

            IList<IContentElement> elems = footer.GetContentElements();
            IList<IPicture> pics = new List<IPicture>();

            foreach (IContentElement elem in elems)
            {
                if (elem is IPicture)
                {
                    pics.Add((IPicture)elem);
                }
            }
            return pics;
        }
    }

    /// <summary>
    /// Pairs a block-element list with an int position; the class has no methods.
    /// </summary>
    public class
    ContentInfoClass
    {
        public IList<IBlockElement> Content;
        public int index;
    }
}
