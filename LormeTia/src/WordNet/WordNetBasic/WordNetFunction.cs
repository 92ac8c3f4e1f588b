/*
 * Reads and edits Word documents through the Independentsoft Office Word library. It finds
 * placeholder text in top-level paragraphs and table cells, blanks or replaces the matching
 * paragraphs, and moves one document's body into another. Paragraph searches join the Text pieces
 * of every run before matching, so a placeholder split over several runs is still found, while
 * table cells are read one at a time through WordNetTableFunction. Insert operations first run
 * ChangePictureFilename on the source file, which may rewrite it on disk, then open the target,
 * edit its body list in place and save over the same path. Methods that work on a document catch
 * every exception, log it, show it in a message box and return a default (false, null, an empty or
 * partial list), so their callers never receive it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Independentsoft.Office;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;
using static FendaRix.GlobalData;
using System.Windows.Forms;
using FendaRix;
using Independentsoft.Office.Drawing;
using static FendaRix.GlobalData;
using Independentsoft.Office.Vml;

namespace LormeTia.WordNet.WordNetBasic
{
    /// <summary>
    /// Stateless set of static helpers with no fields, so each call opens its own WordDocument
    /// instance and calls share nothing but the files on disk.
    /// </summary>
    class WordNetFunction
    {
        /// <summary>
        /// Multiplies by the fixed factor and truncates toward zero through the int cast, so
        /// fractions are dropped rather than rounded. For example, 1 cm gives 566 and 2.5 cm gives
        /// 1417 (from 1417.32).
        /// </summary>
        public static int PointsFromCM(double cm)
        {
            double POINTS_PER_CM = 566.9291338582677;
            int newvalue = (int)(POINTS_PER_CM * cm);
            return newvalue;
        }
        /// <summary>
        /// Builds one run from multi-line text, turning each carriage return into a line break
        /// inside the run.
        /// </summary>
        public static Independentsoft.Office.Word.Run GetRunObject(string strText)
        {
            Independentsoft.Office.Word.Run run = new Independentsoft.Office.Word.Run();
            string[] arrText = strText.Split('\r');
            int len = arrText.Length;
            int k = 0;
            foreach (string subText in arrText)
            {
                // k counts the pieces from 1, so the last piece can be told apart and gets no
                // break after it.
                ++k;
                Independentsoft.Office.Word.Text text = new Independentsoft.Office.Word.Text(subText);
                run.Add(text);
                // A break is added only when there is more than one piece and the current piece is
                // not the last. So "A\rB\rC" gives A, break, B, break, C, with two breaks and none
                // trailing. An empty string splits into one empty piece and yields a run holding a
                // single empty Text. A '\n' that follows a '\r' is not removed and stays at the
                // start of the next piece.
                if ((strText.Length > 0)
                    && (arrText.Length > 1))
                {
                    if (k < len)
                        run.AddBreak();
                }
            }
            return run;
        }
        /// <summary>
        /// Returns a new paragraph holding one run whose only content is a page break, ready to be
        /// added to a body content list.
        /// </summary>
        public static Independentsoft.Office.Word.Paragraph GetPageBreakParagraph()
        {
            Independentsoft.Office.Word.Run run = new Independentsoft.Office.Word.Run();
            run.AddBreak(Independentsoft.Office.Word.BreakType.Page);
            Independentsoft.Office.Word.Paragraph p = new Independentsoft.Office.Word.Paragraph();
            p.Add(run);
            return p;
        }
        /// <summary>
        /// Opens strZiel, empties every top-level body paragraph whose joined text contains
        /// strPlatzhalter, and saves back to the same path. Paragraphs inside tables are not
        /// examined. The file is saved even when nothing matched.
        /// </summary>
        public static void PlatzhalterLoeschenMitWordNet(string strZiel, string strPlatzhalter)
        {
            try
            {
                Independentsoft.Office.Word.WordDocument docZiel = new Independentsoft.Office.Word.WordDocument(strZiel);
                for (int i = 0; i < docZiel.Body.Content.Count; i++)
                {
                    if (docZiel.Body.Content[i] is Independentsoft.Office.Word.Paragraph)
                    {
                        Independentsoft.Office.Word.Paragraph para = (Independentsoft.Office.Word.Paragraph)docZiel.Body.Content[i];
                        // Joins the Value of every Text element of every run, so a placeholder
                        // stored as "«Na" in one run and "me»" in the next still matches. Other
                        // run content, such as breaks, adds nothing to the joined text.
                        string strText = "";
                        for (int j = 0; j < para.Content.Count; j++)
                        {
                            if (para.Content[j] is Independentsoft.Office.Word.Run)
                            {
                                Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)para.Content[j];
                                foreach (Independentsoft.Office.Word.IRunContent runContent in run.Content)
                                {
                                    if (runContent is Independentsoft.Office.Word.Text)
                                    {
                                        Independentsoft.Office.Word.Text serienBrief = (Independentsoft.Office.Word.Text)runContent;
                                        string str = serienBrief.Value;
                                        strText += str;
                                    }
                                }
                            }
                        }
                        // IndexOf with an empty placeholder returns 0, so an empty strPlatzhalter
                        // matches, and clears, every paragraph.
                        if (strText.IndexOf(strPlatzhalter) > -1)
                        {
                            // Clearing the paragraph's content instead of removing the paragraph
                            // keeps every body index unchanged, so the loop over i stays valid and
                            // an empty paragraph remains where the placeholder was.
                            para.Content.Clear();
                        }
                    }
                }
                docZiel.Save(strZiel, true);
            }
            catch (Exception ex)
            {
                string st = string.Format("Fehler in FuegeDateiEinMitWordNet Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
        }
        /// <summary>
        /// Reports whether strPlatzhalter occurs in the document, checking cells of top-level
        /// tables first and then top-level paragraphs. Returns true on the first hit, and false
        /// when nothing matched or an exception was caught.
        /// </summary>
        public static bool IsPlatzhalterVorhandenWordNet(string strDateiname, string strPlatzhalter)
        {
            try
            {
                Independentsoft.Office.Word.WordDocument docZiel = new Independentsoft.Office.Word.WordDocument(strDateiname);
                foreach (var item in docZiel.Body.Content)
                {
                    if (item is Independentsoft.Office.Word.Tables.Table)
                    {
                        int j, i;
                        Independentsoft.Office.Word.Tables.Table table = (Independentsoft.Office.Word.Tables.Table)item;
                        // Rows and cells are addressed from 1 through WordNetTableFunction. The
                        // single cell count from GetCellCount is used for every row.
                        int totalrows = WordNetTableFunction.GetRowCount(table);
                        int totalcells = WordNetTableFunction.GetCellCount(table);
                        for (j = 1; j <= totalrows; j++)
                        {
                            for (i = 1; i <= totalcells; i++)
                            {
                                // Each cell is matched on its own, so the placeholder must lie
                                // within one cell text as ReadCell returns it.
                                string strT = WordNetTableFunction.ReadCell(table, j, i);
                                int ponkt = strT.IndexOf(strPlatzhalter);
                                if (ponkt > -1)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                // The paragraph pass joins run text the same way as PlatzhalterLoeschenMitWordNet,
                // so both methods agree on which paragraphs match.
                for (int i = 0; i < docZiel.Body.Content.Count; i++)
                {
                    if (docZiel.Body.Content[i] is Independentsoft.Office.Word.Paragraph)
                    {
                        Independentsoft.Office.Word.Paragraph para = (Independentsoft.Office.Word.Paragraph)docZiel.Body.Content[i];
                        string strText = "";
                        for (int j = 0; j < para.Content.Count; j++)
                        {
                            if (para.Content[j] is Independentsoft.Office.Word.Run)
                            {
                                Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)para.Content[j];
                                foreach (Independentsoft.Office.Word.IRunContent runContent in run.Content)
                                {
                                    if (runContent is Independentsoft.Office.Word.Text)
                                    {
                                        Independentsoft.Office.Word.Text serienBrief = (Independentsoft.Office.Word.Text)runContent;
                                        string str = serienBrief.Value;
                                        strText += str;
                                    }
                                }
                            }
                        }
                        if (strText.IndexOf(strPlatzhalter) > -1)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string st = string.Format("Fehler in FuegeDateiEinMitWordNet Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
            // Reached both when nothing matched and after a caught exception.
            return false;
        }
        /// <summary>
        /// Opens the document once and tests each candidate with SearchPlatzhalterHlp, returning
        /// the candidates that were found, in the order given. A duplicate in the input appears as
        /// often in the result. If an exception occurs part-way, the matches collected so far are
        /// returned.
        /// </summary>
        public static List<string> SucheAlleGefundenenPlatzhalter(string strDateiname, List<string> listePlatzhalter)
        {
            List<string> lstVorhandenPlatzhalter = new List<string>();
            try
            {
                Independentsoft.Office.Word.WordDocument docZiel = new Independentsoft.Office.Word.WordDocument(strDateiname);
                foreach (string Platzhalter in listePlatzhalter)
                {
                    string strPlatzhalter = WordNetFunction.SearchPlatzhalterHlp(docZiel, Platzhalter);
                    // The helper returns the placeholder on a hit and "" otherwise. So an empty
                    // candidate is never added, even though IndexOf matches it everywhere.
                    if (strPlatzhalter.Length > 0)
                        lstVorhandenPlatzhalter.Add(Platzhalter);
                }
            }
            catch (Exception ex)
            {
                string st = string.Format("Fehler in SucheAlleGefundenenPlatzhalter Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
            return lstVorhandenPlatzhalter;
        }
        /// <summary>
        /// Runs the same two-pass search as IsPlatzhalterVorhandenWordNet on an already opened
        /// document, but returns the placeholder itself for a hit and "" for none. It has no try
        /// block, so its exceptions reach the caller's handler.
        /// </summary>
        private static string SearchPlatzhalterHlp(Independentsoft.Office.Word.WordDocument doc, string strPlatzhalter)
        {
            foreach (var item in doc.Body.Content)
            {
                if (item is Independentsoft.Office.Word.Tables.Table)
                {
                    int j, i;
                    Independentsoft.Office.Word.Tables.Table table = (Independentsoft.Office.Word.Tables.Table)item;
                    int totalrows = WordNetTableFunction.GetRowCount(table);
                    int totalcells = WordNetTableFunction.GetCellCount(table);
                    for (j = 1; j <= totalrows; j++)
                    {
                        for (i = 1; i <= totalcells; i++)
                        {
                            string strT = WordNetTableFunction.ReadCell(table, j, i);
                            int ponkt = strT.IndexOf(strPlatzhalter);
                            if (ponkt > -1)
                            {
                                return strPlatzhalter;
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < doc.Body.Content.Count; i++)
            {
                if (doc.Body.Content[i] is Independentsoft.Office.Word.Paragraph)
                {
                    Independentsoft.Office.Word.Paragraph para = (Independentsoft.Office.Word.Paragraph)doc.Body.Content[i];
                    string strText = "";
                    for (int j = 0; j < para.Content.Count; j++)
                    {
                        if (para.Content[j] is Independentsoft.Office.Word.Run)
                        {
                            Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)para.Content[j];
                            foreach (Independentsoft.Office.Word.IRunContent runContent in run.Content)
                            {
                                if (runContent is Independentsoft.Office.Word.Text)
                                {
                                    Independentsoft.Office.Word.Text serienBrief = (Independentsoft.Office.Word.Text)runContent;
                                    string str = serienBrief.Value;
                                    strText += str;
                                }
                            }
                        }
                    }
                    if (strText.IndexOf(strPlatzhalter) > -1)
                    {
                        return strPlatzhalter;
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Finds the first top-level paragraph whose joined run text contains strPlatzhalter,
        /// empties it, and returns the body content list together with that paragraph's index. A
        /// caller can then insert elements at that spot. Only the in-memory document changes;
        /// nothing is saved here. Returns null when no paragraph matches or an exception was
        /// caught, so callers must check for null.
        /// </summary>
        public static ContentInfoClass GetContentFromPlatzhalter(Independentsoft.Office.Word.WordDocument doc, string strPlatzhalter)
        {
            try
            {
                for (int i = 0; i < doc.Body.Content.Count; i++)
                {
                    if (doc.Body.Content[i] is Independentsoft.Office.Word.Paragraph)
                    {
                        Independentsoft.Office.Word.Paragraph para = (Independentsoft.Office.Word.Paragraph)doc.Body.Content[i];
                        string strText = "";
                        for (int j = 0; j < para.Content.Count; j++)
                        {
                            if (para.Content[j] is Independentsoft.Office.Word.Run)
                            {
                                Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)para.Content[j];
                                foreach (Independentsoft.Office.Word.IRunContent runContent in run.Content)
                                {
                                    if (runContent is Independentsoft.Office.Word.Text)
                                    {
                                        Independentsoft.Office.Word.Text serienBrief = (Independentsoft.Office.Word.Text)runContent;
                                        string str = serienBrief.Value;
                                        strText += str;
                                    }
                                }
                            }
                        }
                        if (strText.IndexOf(strPlatzhalter) > -1)
                        {
                            // Clearing happens before returning, so the placeholder text is
                            // already gone even if the caller inserts nothing.
                            para.Content.Clear();
                            ContentInfoClass contentInfo = new ContentInfoClass();
                            contentInfo.Content = doc.Body.Content;
                            // index is the zero-based position in doc.Body.Content, and inserting
                            // at it places new elements before the emptied paragraph.
                            contentInfo.index = i;
                            return contentInfo;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string st = string.Format("Fehler in GetContentFromPlatzhalter Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
            return null;
        }
        /// <summary>
        /// Replaces the text of each top-level paragraph in strZiel that contains strPlatzhalter
        /// with the whole body of strQuelle, then saves strZiel over itself. The source file itself
        /// may be rewritten on disk before it is read.
        /// </summary>
        public static void FuegeDateiEinMitWordNet(string strQuelle, string strZiel, string strPlatzhalter)
        {
            try
            {
                System.IO.FileInfo fInfo = new System.IO.FileInfo(strQuelle);
                // A zero-byte source returns at once without opening the target. A missing source
                // makes FileInfo.Length throw, which ends in the catch below.
                if (fInfo.Length == 0)
                    return;    // wenn in der angegebenen docQuelldatei nichts enthalten ist gleich wieder raus.
                Logger.Error("ChangePictureFilename Begin ");
                // Picture names are prefixed in the source file first, so the pictures carried
                // into the target have names starting with the source file's base name.
                WordNetFunction.ChangePictureFilename(strQuelle);
                Logger.Error("ChangePictureFilename End ");
                Independentsoft.Office.Word.WordDocument docZiel = new Independentsoft.Office.Word.WordDocument(strZiel);
                Logger.Error("Datei open Zieldatei " + strZiel);
                Logger.Error(string.Format("AnzahlContent Ziel = {0}", docZiel.Body.Content.Count));
                // Count is read again on every pass, so after an insertion the loop walks over the
                // newly inserted elements before it reaches the emptied placeholder paragraph.
                for (int i = 0; i < docZiel.Body.Content.Count; i++)
                {
                    if (docZiel.Body.Content[i] is Independentsoft.Office.Word.Paragraph)
                    {
                        Independentsoft.Office.Word.Paragraph para = (Independentsoft.Office.Word.Paragraph)docZiel.Body.Content[i];
                        string strText = "";
                        for (int j = 0; j < para.Content.Count; j++)
                        {
                            if (para.Content[j] is Independentsoft.Office.Word.Run)
                            {
                                Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)para.Content[j];
                                foreach (Independentsoft.Office.Word.IRunContent runContent in run.Content)
                                {
                                    if (runContent is Independentsoft.Office.Word.Text)
                                    {
                                        Independentsoft.Office.Word.Text serienBrief = (Independentsoft.Office.Word.Text)runContent;
                                        string str = serienBrief.Value;
                                        strText += str;
                                    }
                                }
                            }
                        }
                        if (strText.IndexOf(strPlatzhalter) > -1)
                        {
                            // The style is read before clearing so that every inserted paragraph
                            // can take the placeholder paragraph's style. Tables and other block
                            // elements are inserted unchanged.
                            string strStyleName = para.StyleName;
                            para.Content.Clear();
                            int counterInsert = i;
                            // The source is opened again for each matching paragraph, so each
                            // match receives elements from its own WordDocument instance.
                            Independentsoft.Office.Word.WordDocument docQuelle = new Independentsoft.Office.Word.WordDocument(strQuelle);
                            Logger.Error("Datei open Quelldatei " + strQuelle);
                            Logger.Error(string.Format("AnzahlContent Quelle = {0}", docQuelle.Body.Content.Count));
                            foreach (Independentsoft.Office.Word.IBlockElement insert in docQuelle.Body.Content)
                            {
                                if (insert is Independentsoft.Office.Word.Paragraph)
                                {
                                    ((Independentsoft.Office.Word.Paragraph)insert).StyleName = strStyleName;
                                }

                                Logger.Error("Insert Content k = " + counterInsert.ToString());
                                // counterInsert starts at the placeholder's index and grows after
                                // each insert, which keeps the source order. With the placeholder
                                // at index 3 and two source elements, they land at 3 and 4, and
                                // the emptied paragraph moves to 5.
                                docZiel.Body.Content.Insert(counterInsert++, insert);
                            }
                        }
                    }
                }
                Logger.Error("SaveDatei Start" + strZiel);
                docZiel.Save(strZiel, true);
                Logger.Error("SaveDatei Ende" + strZiel);
            }
            catch (Exception ex)
            {
                string st = string.Format("Fehler in FuegeDateiEinMitWordNet Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
        }
        /// <summary>
        /// Makes the body of strZiel hold the block elements of strQuelle. It applies the same
        /// empty-source check and picture renaming as FuegeDateiEinMitWordNet, then clears the
        /// target body, appends every source element in order and saves over strZiel. No
        /// placeholder is involved.
        /// </summary>
        public static void FuegeWordDateiImBriefkopfEin(string strQuelle, string strZiel)
        {
            try
            {
                System.IO.FileInfo fInfo = new System.IO.FileInfo(strQuelle);
                if (fInfo.Length == 0)
                    return;    // wenn in der angegebenen docQuelldatei nichts enthalten ist gleich wieder raus.
                Logger.Error("ChangePictureFilename Begin ");
                WordNetFunction.ChangePictureFilename(strQuelle);
                Logger.Error("ChangePictureFilename End ");
                Independentsoft.Office.Word.WordDocument docZiel = new Independentsoft.Office.Word.WordDocument(strZiel);
                Independentsoft.Office.Word.WordDocument docQuelle = new Independentsoft.Office.Word.WordDocument(strQuelle);
                Logger.Error("Datei open Zieldatei " + strZiel);
                Logger.Error(string.Format("AnzahlContent Quelle = {0}", docQuelle.Body.Content.Count));
                // Clearing first means the target's earlier body content is discarded rather than
                // merged.
                docZiel.Body.Content.Clear();
                foreach (IBlockElement element in docQuelle.Body.Content)
                {
                    docZiel.Body.Add(element);
                }
                Logger.Error("SaveDatei Start" + strZiel);
                docZiel.Save(strZiel, true);
                Logger.Error("SaveDatei Ende" + strZiel);
            }
            catch (Exception ex)
            {
                string st = string.Format("Fehler in FuegeDateiEinMitWordNet Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
        }
        /// <summary>
        /// Decides whether a template is a merge letter by looking for fixed «…» field texts. One
        /// pass over the top-level body items checks tables and paragraphs with different rules.
        /// The first hit returns true; no hit, or any caught exception, returns false.
        /// </summary>
        public static bool IsVorlageEinSeienBrief(string strFilename)
        {
            try
            {
                Independentsoft.Office.Word.WordDocument doc = new Independentsoft.Office.Word.WordDocument(strFilename);
                foreach (var item in doc.Body.Content)
                {
                    if (item is Independentsoft.Office.Word.Tables.Table)
                    {
                        int j, i;
                        Independentsoft.Office.Word.Tables.Table table = (Independentsoft.Office.Word.Tables.Table)item;
                        int totalrows = WordNetTableFunction.GetRowCount(table);
                        int totalcells = WordNetTableFunction.GetCellCount(table);
                        for (j = 1; j <= totalrows; j++)
                        {
                            for (i = 1; i <= totalcells; i++)
                            {
                                string strT = WordNetTableFunction.ReadCell(table, j, i);
                                // In a table cell, any of the seven field texts counts, found
                                // anywhere in the cell text.
                                int ponktAutoSeriendruckfeld = strT.IndexOf("«AutoSeriendruckfeld»");
                                int ponktAn = strT.IndexOf("«An»");
                                int ponktName = strT.IndexOf("«Name»");
                                int ponktZusatz = strT.IndexOf("«Zusatz»");
                                int ponktStrasse = strT.IndexOf("«Strasse»");
                                int ponktPLZ = strT.IndexOf("«Plz»");
                                int ponktStadt = strT.IndexOf("«Stadt»");
                                if ((ponktAutoSeriendruckfeld > -1) || (ponktAn > -1) || (ponktName > -1)
                                    || (ponktZusatz > -1) || (ponktStrasse > -1) || (ponktPLZ > -1) || (ponktStadt > -1))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    // Paragraphs are checked one Text element at a time, not on joined run text,
                    // and only with StartsWith on three field texts. A field split across runs, or
                    // preceded by other text in the same element, does not match here.
                    if (item is Independentsoft.Office.Word.Paragraph)
                    {
                        Independentsoft.Office.Word.Paragraph para = (Independentsoft.Office.Word.Paragraph)item;
                        for (int i = 0; i < para.Content.Count; i++)
                        {
                            if (para.Content[i] is Independentsoft.Office.Word.Run)
                            {
                                Independentsoft.Office.Word.Run run = (Independentsoft.Office.Word.Run)para.Content[i];
                                for (int j = 0; j < run.Content.Count; j++)
                                {
                                    if (run.Content[j] is Independentsoft.Office.Word.Text)
                                    {
                                        Independentsoft.Office.Word.Text text = (Independentsoft.Office.Word.Text)run.Content[j];
                                        if (text.Value.StartsWith("«Anrede»") || text.Value.StartsWith("«Zusatz»")
                                            || text.Value.StartsWith("«Plz»"))
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string st = string.Format("Fehler in IsVorlageEinSeienBrief Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
            return false;
        }
        /// <summary>
        /// Prefixes the file name of every DrawingML picture and VML image with the document's file
        /// name without extension, then saves over the same file only if at least one name changed.
        /// </summary>
        public static void ChangePictureFilename(string strFilename)
        {
            try
            {
                Independentsoft.Office.Word.WordDocument doc = new Independentsoft.Office.Word.WordDocument(strFilename);
                // Drops the directory and the last extension, so C:\x\Vorlage.docx gives the
                // prefix Vorlage.
                string strPrefixFilename = System.IO.Path.GetFileNameWithoutExtension(strFilename);
                IList<Independentsoft.Office.IPicture> pictures = doc.GetPictures();
                bool isChanged = false;
                foreach (var item in pictures)
                {
                    // Pictures of any other IPicture type are left unchanged.
                    if (item is Independentsoft.Office.Drawing.Picture)
                    {
                        Independentsoft.Office.Drawing.Picture picture = (Independentsoft.Office.Drawing.Picture)item;
                        if (picture != null)
                            if (!picture.FileName.StartsWith(strPrefixFilename))
                            {
                                picture.FileName = strPrefixFilename + picture.FileName;
                                isChanged = true;
                            }
                    }
                    else if (item is Independentsoft.Office.Vml.Image)
                    {
                        Independentsoft.Office.Vml.Image picture = (Independentsoft.Office.Vml.Image)item;
                        if (picture != null)
                            if (!picture.FileName.StartsWith(strPrefixFilename))
                            {
                                picture.FileName = strPrefixFilename + picture.FileName;
                                isChanged = true;
                            }
                    }
                }

                // Saving only on change leaves an already prefixed file untouched on disk.
                if (isChanged)
                    doc.Save(strFilename, true);
            }
            catch (Exception ex)
            {
                // The error is logged and shown but not rethrown, so FuegeDateiEinMitWordNet and
                // FuegeWordDateiImBriefkopfEin carry on with the unrenamed source after a failure
                // here.
                string st = string.Format("Fehler in ChangePictureFilename Grund = {0}", ex.Message);
                Logger.Error(st);
                MessageBox.Show(st);
            }
        }
    }
}
