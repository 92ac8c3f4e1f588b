/*
 * Edits Word documents built from templates: it inserts other .docx files at #-placeholders,
 * empties paragraphs that hold a placeholder, deletes leftover placeholders, and checks whether a
 * placeholder or a «-field is present. The Independentsoft searches join the Text of all runs in
 * each top-level body paragraph before matching, so a placeholder split across runs is still
 * found; paragraphs inside tables are not searched by these methods. Each file-based method opens
 * the document from disk, changes it in memory and saves it back over the same path. Most
 * file-based methods catch exceptions, log them and usually show a message box, then return a
 * neutral result instead of rethrowing.
 */
using System;
using System.Collections.Generic;

using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using GutachterDBV60;
using DraroNia;
using Independentsoft.Office.Word;
using GMWord.Document;

namespace Gutachter
{
    public class WordNetFunction
    {
        /// <summary>
        /// The result is in twips, 1440 per inch, which is about 566.93 per centimetre, and the
        /// cast truncates it. So 1 cm gives 566 and 2.5 cm gives 1417.
        /// </summary>
        public static int PointsFromCM(double cm)
        {
            //[Twips] = [Centimeters] * 1440 / 2.54

            double dPt = 1440.0 / 2.54;
            int iTwip = (int)(dPt * cm);
            return iTwip;
        }

        /// <summary>
        /// Builds one run from text whose lines are separated by carriage returns. Each piece
        /// becomes a Text element, and a break goes between consecutive pieces but not after the
        /// last one. For example, a\rb\rc gives three Text elements and two breaks. Text without a
        /// CR, including an empty string, gives a single Text and no break. Nothing here catches,
        /// so a null argument throws to the caller.
        /// </summary>
        public static Independentsoft.Office.Word.Run GetRunObject(string strText)
        {
            Independentsoft.Office.Word.Run run = new Independentsoft.Office.Word.Run();
            string[] strlist = strText.Split(new char[] { '\x000D' });
            int iCount = strlist.Length;
            int i = 0;
            foreach (string strText2 in strlist)
            {
                i = i + 1;
                Independentsoft.Office.Word.Text text = new Independentsoft.Office.Word.Text(strText2);
                run.Add(text);
                if (strText.Length > 0 && strlist.Length > 1)
                {
                    if (i < iCount)
                        run.AddBreak();
                }
            }
            return run;
        }
        
        /// <summary>
        /// Deletes every remaining placeholder, meaning a # followed by word characters, except
        /// #Bilder and #Kalkulation, then saves the file over itself. Because every other
        /// placeholder still present is removed, run this only after all intended insertions are
        /// done.
        /// </summary>
        public static void NichtBenoetigtePlatzhalterLoeschen(string strZieldatei)
        {


            string strError = String.Format(" NichtBenoetigtePlatzhalterLoesche ");
            FendaRix.GlobalData.Logger.Logger.Debug(strError);
            try
            {
                GMWordDocument document = new GMWordDocument(strZieldatei);

                Regex m_regex = new Regex(@"\#\w+\b");

                List<string> liste = document.FindAllPattern(m_regex);

                foreach (string str in liste)
                {
                    // The comparison is exact, so only the complete tokens #Bilder and
                    // #Kalkulation are kept. A longer match such as #BilderAlt is a different
                    // string and is removed.
                    if (str != "#Bilder" && str != "#Kalkulation")
                    {
                        document.Replace(str, "");
                    }
                }
                document.Save(strZieldatei, true);

            }
            catch (Exception ex)
            {
                // Errors here are only logged; unlike most methods in this class, no message box
                // is shown.
                strError = String.Format("Fehler in NichtBenoetigtePlatzhalterLoesche Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }
        }


        

        /// <summary>
        /// Empties every top-level body paragraph whose joined run text contains strPlatzhalter.
        /// All content of that paragraph is cleared, not just the placeholder, and the paragraph
        /// stays in the document as an empty paragraph. The file is saved over itself even when
        /// nothing matched.
        /// </summary>
        public static void PlatzhalterLoeschenMitWordNet(string strZiel, string strPlatzhalter)
        {
            try
            {

              
                // Open existing document
                WordDocument document = new Independentsoft.Office.Word.WordDocument(strZiel);
                    // Iterate through the document's body
                for (int j = 0; j < document.Body.Content.Count; j++)
                {
                    // If the document's body contains paragraph
                    if (document.Body.Content[j] is Paragraph)
                    {
                        // Convert object to paragraph
                        Paragraph paragraph = (Paragraph)document.Body.Content[j];
                        // Collects the text of all runs first, so a placeholder split across runs
                        // still matches, for example #Bil in one run followed by der in the next.
                        string strParEntry = "";
                        // Iterate through paragraphs content

                        for (int i = 0; i < paragraph.Content.Count; i++)
                        {
                            // If the paragraph's content contains run
                            if (paragraph.Content[i] is Run)
                            {
                              

                                // Convert object to run
                                Run run = (Run)paragraph.Content[i];
                                // Iterate through the run's content
                                foreach (IRunContent runContent in run.Content)
                                {
                                    // If the run's content contains text
                                    if (runContent is Text)
                                    {
                                       
                                        // Convert object to text
                                        Text text = (Text)runContent;
                                        string inhalt = text.Value;

                                        strParEntry += inhalt;
                                    }
                                }
                            }
                        }
                        if (strParEntry.IndexOf(strPlatzhalter) > -1)
                        {
                           
                            paragraph.Content.Clear();
                           
                        }
                    }
                }
                document.Save(strZiel, true);
            }
            catch (Exception ex)
            {
                string strError = String.Format("Fehler in FuegeDateiEinMitWordNet Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
                MessageBox.Show(strError);
            }
        }

        /// <summary>
        /// Uses the same paragraph scan as PlatzhalterLoeschenMitWordNet but changes nothing.
        /// Returns true at the first top-level paragraph containing strPlatzhalter, and false when
        /// none does or when opening the file fails, in which case the error is also logged and
        /// shown.
        /// </summary>
        public static bool IsPlatzhalterVorhandenWordNet(string strDateiname, string strPlatzhalter)
        {
            try
            {
                // Open existing document
                WordDocument document = new Independentsoft.Office.Word.WordDocument(strDateiname);
                // Iterate through the document's body
                for (int j = 0; j < document.Body.Content.Count; j++)
                {
                    // If the document's body contains paragraph
                    if (document.Body.Content[j] is Paragraph)
                    {
                        // Convert object to paragraph
                        Paragraph paragraph = (Paragraph)document.Body.Content[j];
                        string strParEntry = "";
                        // Iterate through paragraphs content

                        for (int i = 0; i < paragraph.Content.Count; i++)
                        {
                            // If the paragraph's content contains run
                            if (paragraph.Content[i] is Run)
                            {

                                // Convert object to run
                                Run run = (Run)paragraph.Content[i];
                                // Iterate through the run's content
                                foreach (IRunContent runContent in run.Content)
                                {
                                    // If the run's content contains text
                                    if (runContent is Text)
                                    {

                                        // Convert object to text
                                        Text text = (Text)runContent;
                                        string inhalt = text.Value;

                                        strParEntry += inhalt;
                                    }
                                }
                            }
                        }
                        if (strParEntry.IndexOf(strPlatzhalter) > -1)
                        {

                            return true;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                string strError = String.Format("Fehler in FuegeDateiEinMitWordNet Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
                MessageBox.Show(strError);
            }
            return false;
        }
        
        /// <summary>
        /// Inserts each .docx file from the Feststellungen subfolder of the current order's folder
        /// into strZieldatei, at the placeholder formed from that file's name. Syncfusion DocIO
        /// performs the replacement, not the Independentsoft model used elsewhere in this class. If
        /// the folder does not exist, the method returns without any change or message.
        /// </summary>
        public static void FeststellungenInsGutachtenEinfuegenWordNet(string strZieldatei, bool bErstelleOTDatei)
        {
            string strError = String.Format(" FeststellungenInsGutachtenEinfuegen ");

            FendaRix.GlobalData.Logger.Logger.Debug(strError);

            string strPfadHauptVerzeichnis = DokumentenAblagePathUtility.GetDokumentenPath();
            string strAuftragsverzeichnis = DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);
            // The folder name comes from GetOrdnerBezeichnung for GlobalData.GutachtenID, so that
            // ID must be set before this is called. These path calls sit outside the try, so their
            // exceptions reach the caller.
            string strVerzeichnis = strPfadHauptVerzeichnis + @"\" + strAuftragsverzeichnis+"\\Feststellungen";


            if (!Directory.Exists(strVerzeichnis))
            {
                 return;
            }
            try
            {
                string[] dateien = Directory.GetFiles(strVerzeichnis);
                foreach (var dat in dateien)
                {

                    // Lower-casing makes the extension check case-insensitive, so .DOCX files are
                    // included too. Every other extension, including .doc, is skipped.
                    string strExt = Path.GetExtension(dat).ToLower();
                    if (strExt == ".docx")
                    {
                        // The file name without its extension names the placeholder, so
                        // Befund.docx fills #Befund.
                        string strPlatzhalter = "#" + Path.GetFileNameWithoutExtension(dat);
                        if (File.Exists(dat))
                        {
                            // The target is reopened and saved for each source file, so each
                            // insertion builds on the previous one. If an exception occurs
                            // partway, earlier insertions are already saved and the catch below
                            // ends the loop for the remaining files.
                            Syncfusion.DocIO.DLS.WordDocument wordDoc = new Syncfusion.DocIO.DLS.WordDocument(strZieldatei);
                            Syncfusion.DocIO.DLS.IWordDocument document = new Syncfusion.DocIO.DLS.WordDocument(dat);
                            wordDoc.Replace(strPlatzhalter, document, false, true, false);
                            wordDoc.Save(strZieldatei, Syncfusion.DocIO.FormatType.Docx);
                            wordDoc.Close();
                            strError = String.Format("File {0} wurde eingefügt", dat);
                            FendaRix.GlobalData.Logger.Logger.Debug(strError);
                        }
                        else
                        {
                            // In this branch the placeholder's paragraph is emptied through the
                            // Independentsoft path instead of being filled.
                            PlatzhalterLoeschenMitWordNet(strZieldatei, strPlatzhalter);
                            strError = String.Format("File {0} wurde Nicht eingefügt", dat.ToString());
                            FendaRix.GlobalData.Logger.Logger.Debug(strError);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                strError = String.Format("Fehler3 in FeststellungenInsGutachtenEinfuegen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
                System.Windows.Forms.MessageBox.Show(strError);
            }

        }


        /// <summary>
        /// Reports whether a FragenUndAntworten file with the extension GlobalData.WordExtention
        /// exists in the same Feststellungen folder. There is no exception handling, so path errors
        /// reach the caller.
        /// </summary>
        private static bool CheckFragenUndAntwortenVorhanden()
        {
            string strPfadHauptVerzeichnis = DokumentenAblagePathUtility.GetDokumentenPath();
            string strAuftragsverzeichnis = DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);
            string strVerzeichnis = strPfadHauptVerzeichnis + @"\" + strAuftragsverzeichnis + "\\Feststellungen";

            string strFilnameOT = strVerzeichnis + "\\FragenUndAntworten" + GlobalData.WordExtention;

            bool bExist = System.IO.File.Exists(strFilnameOT);

            return bExist;

        }

        /// <summary>
        /// Inserts the whole body of strQuelle into strZiel at every top-level paragraph whose
        /// joined run text contains strPlatzhalter, then saves strZiel over itself.
        /// </summary>
        public static void FuegeDateiEinMitWordNet(string strQuelle, string strZiel, string strPlatzhalter)
        {
            try
            {

                // An empty 0-byte source is skipped without touching the target. A missing source
                // makes FileInfo.Length throw FileNotFoundException, which ends in the catch
                // below.
                FileInfo fi = new FileInfo(strQuelle);
                if (fi.Length == 0)
                    return;

                // Open existing source document
                FendaRix.GlobalData.Logger.Logger.Error("ChangePictureFilename Begin ");
                // Renames the source's pictures first and saves the source if anything changed.
                // The source is opened again only later, so the blocks inserted below carry the
                // prefixed picture names.
                ChangePictureFilename(strQuelle);
                FendaRix.GlobalData.Logger.Logger.Error("ChangePictureFilename End ");
                WordDocument documentZiel = new Independentsoft.Office.Word.WordDocument(strZiel);
                FendaRix.GlobalData.Logger.Logger.Error("Datei open Zieldatei " + strZiel);
                FendaRix.GlobalData.Logger.Logger.Error(string.Format("AnzahlContent Ziel = {0}", documentZiel.Body.Content.Count));

                // Iterate through the document's body
                for (int j = 0; j < documentZiel.Body.Content.Count; j++)
                {
                    // If the document's body contains paragraph
                    if (documentZiel.Body.Content[j] is Paragraph)
                    {
                        // Convert object to paragraph
                        Paragraph paragraph = (Paragraph)documentZiel.Body.Content[j];
                        string strParEntry = "";
                        // Iterate through paragraphs content

                        for (int i = 0; i < paragraph.Content.Count; i++)
                        {
                            // If the paragraph's content contains run
                            if (paragraph.Content[i] is Run)
                            {
                                
                                // Convert object to run
                                Run run = (Run)paragraph.Content[i];
                                // Iterate through the run's content
                                foreach (IRunContent runContent in run.Content)
                                {
                                    // If the run's content contains text
                                    if (runContent is Text)
                                    {

                                        // Convert object to text
                                        Text text = (Text)runContent;
                                        string inhalt =text.Value;
                                        
                                        strParEntry += inhalt;
                                    }
                                }
                            }
                        }
                        if (strParEntry.IndexOf(strPlatzhalter) > -1)
                        {

                            // The placeholder paragraph's style is remembered and given to every
                            // paragraph inserted from the source, so the inserted text takes on
                            // the style set at that spot.
                            string strParStyle = paragraph.StyleName;
                            paragraph.Content.Clear();
                            // eigentliches Einfügen
                            int k = j;
                            // Open existing source document
                            WordDocument documentQuelle = new Independentsoft.Office.Word.WordDocument(strQuelle);
                            FendaRix.GlobalData.Logger.Logger.Error("Datei open Quelldatei " + strQuelle);
                            FendaRix.GlobalData.Logger.Logger.Error(string.Format("AnzahlContent Quelle = {0}", documentQuelle.Body.Content.Count));

                            // Source blocks are inserted starting at index j, ahead of the emptied
                            // placeholder paragraph, which moves down and stays as an empty
                            // paragraph. For example, a source with 3 blocks and a match at j = 5
                            // fills indices 5 to 7 and moves the empty paragraph to 8. The source
                            // is reopened for every match, so each insertion uses its own block
                            // objects. The outer loop reads Count on every pass, so it goes on to
                            // scan the inserted blocks as well.
                            foreach (Independentsoft.Office.Word.IBlockElement block in documentQuelle.Body.Content)
                            {
                                if (block is Paragraph)
                                {

                                    ((Paragraph)block).StyleName = strParStyle;

                                }
                                FendaRix.GlobalData.Logger.Logger.Error("Insert Content k = " + k.ToString());
                                documentZiel.Body.Content.Insert(k++, block);
                            }
                        }

                    }
                }
                FendaRix.GlobalData.Logger.Logger.Error("SaveDatei Start" + strZiel);
                documentZiel.Save(strZiel, true);
                FendaRix.GlobalData.Logger.Logger.Error("SaveDatei Ende" + strZiel);
            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler in FuegeDateiEinMitWordNet Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
                MessageBox.Show(strError);
            }
        }
        
        /// <summary>
        /// Returns true when the file contains at least one word that directly follows a «
        /// character, as in «Name». Returns false when there is none, or when reading fails, after
        /// logging and showing the error.
        /// </summary>
        public static bool IsVorlageEinSeienBrief(string strFilename)
        {
            try
            {
                GMWordDocument document = new GMWordDocument(strFilename);
                Regex m_regex = new Regex(@"\«\w+\b");
                List<string> liste = document.FindAllPattern(m_regex);
                if (liste.Count > 0)
                    return true;


            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler in IsVorlageEinSeienBrief Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
                MessageBox.Show(strError);
            }
            return false;
        }

        /// <summary>
        /// Prefixes the file name of every Drawing picture and Vml image in the document with the
        /// document's base name, unless the name already starts with it. The file is saved only
        /// when at least one name changed. For example, in Anlage.docx the picture image1.png
        /// becomes Anlageimage1.png. Because of the StartsWith check, repeated calls leave names
        /// that were already renamed as they are.
        /// </summary>
        public static void ChangePictureFilename(string strFilename)
        {
            try
            {
                WordDocument document = new Independentsoft.Office.Word.WordDocument(strFilename);
                string strFileWithoutPath = Path.GetFileNameWithoutExtension(strFilename);
                IList<Independentsoft.Office.IPicture> bildListe = document.GetPictures();
                bool bIsChanged = false;
                foreach (Independentsoft.Office.IPicture bild in bildListe)
                {
                    if (bild is Independentsoft.Office.Drawing.Picture)
                    {
                        // Convert object to Drawing.Picture
                        Independentsoft.Office.Drawing.Picture picture = (Independentsoft.Office.Drawing.Picture)bild;
                        if (picture != null)
                        {
                            if (!picture.FileName.StartsWith(strFileWithoutPath))
                            {
                                picture.FileName = strFileWithoutPath + picture.FileName;
                                bIsChanged = true;
                            }
                        }
                    }
                    else if (bild is Independentsoft.Office.Vml.Image)
                    {
                        Independentsoft.Office.Vml.Image picture = (Independentsoft.Office.Vml.Image)bild;
                        if (picture != null)
                        {
                            if (!picture.FileName.StartsWith(strFileWithoutPath))
                            {
                                picture.FileName = strFileWithoutPath + picture.FileName;
                                bIsChanged = true;
                            }
                        }

                    }
                }
                if (bIsChanged)
                    document.Save(strFilename, true);

            }
            catch (Exception ex)
            {
                // The error is only logged, so FuegeDateiEinMitWordNet continues with the
                // unrenamed source after a failure here.
                string strError = string.Format("Fehler in ChangePictureFilename Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
                
            }
        }



    }
}
