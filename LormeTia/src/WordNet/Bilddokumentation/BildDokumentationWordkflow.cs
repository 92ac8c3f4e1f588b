/*
 * Builds a picture documentation inside an existing Word file. Create loads the active pictures
 * for GutachtenID and ObjectName from the database and prefixes their file names with the picture
 * folder, while CreateFromExternPictureList takes a ready list; both check the target and schema
 * files first and then share CreateBilderDokumentation. That method opens the document named by
 * Dateiname, finds the "#Bilder" placeholder, hands the pictures to one of three table builders
 * chosen by TableTyp, and replaces "XYXY" with the numbering text. It then saves the document,
 * optionally updates its Word fields, reports progress through a named memory-mapped trace
 * channel, and logs the elapsed time.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;

using Independentsoft.Office.Word;

using LormeTia.Mapfiles;
using LibGlobal = FendaRix.GlobalData;
using DataModels;
using DraroNia.DatabaseOperation.Bilddaten;
using LormeTia.WordNet.WordNetBasic;
using LormeTia.WordInterop;
using System.Threading;
using LormeTia.GMException;
using LormeTia.Utilities.DateiOperation;
using LormeTia.BildProcess.PictureProcess;
using Vintasoft.Imaging;

namespace LormeTia.WordNet.Bilddokumentation
{
    /// <summary>
    /// Callers must set Dateiname (the document that is opened and saved) and, for Create,
    /// GutachtenID and ObjectName before calling one of the public methods.
    /// </summary>
    public class BildDokumentationWordkflow
    {
        /// <summary>
        /// Together with ObjectName, selects the pictures that Create reads from the database.
        /// </summary>
        public string GutachtenID { get; set; }
        public string ObjectName { get; set; }
        /// <summary>
        /// Full path of the Word document that is opened, filled, saved and field-updated; it is
        /// separate from the Zieldatei that the pre-checks examine.
        /// </summary>
        public string Dateiname { get; set; }
        /// <summary>
        /// Passed unchanged to the table builders, while the file-name prefix in Create comes from
        /// the parameter object's BilderPath.
        /// </summary>
        public string BilderPath { get; set; }
        public FotodokumentationParameter BildDokuParameter;

        List<TablePictureRunData> tableDataList = new List<TablePictureRunData>();

        /// <summary>
        /// Order: register the imaging licence, run the file checks (which throw before the
        /// database is touched), load the pictures, prefix their paths, then build the document.
        /// </summary>
        public void Create(FotodokumentationParameter bildDokuParameter)
        {
            //Neue Version die aus der Datenbank liest und in 1. Tabellevorlage rein schreibt

            ImagingGlobalSettings.RegisterImaging("Lizenz Nutzer", "lizenz@imaging-user.example", LibGlobal.VintasoftKey_Imaging);

            //Alle Vorlagendateien vorhanden
            CheckAlleWordVorlagen(bildDokuParameter);

            List<Bilddaten> ImageList = null;

            try
            {
                //Bilder vorhanden
                BilddatenOP OP = new BilddatenOP();
                // Returns only the pictures the database marks as active for this ID and object.
                ImageList = OP.GetAllActivPicture(GutachtenID, ObjectName);

                int anzahl = ImageList.Count();
                // An empty result stops the run with an exception, so no document is opened or
                // saved without pictures.
                if (anzahl == 0)
                {
                    string error = string.Format("Es gibt keine Bilder zur ID = {0}", GutachtenID);
                    throw new BilddokumentationException(enumBilddokumentationsException.EsGibtKeineBilderZuDieserID, error);
                }

                //Pfad vor den Bildnamen hängen
                foreach (Bilddaten item in ImageList)
                {
                    // Plain string concatenation, so BilderPath must already end with a directory
                    // separator: "D:\Bilder\" + "a.jpg" gives "D:\Bilder\a.jpg", whereas
                    // "D:\Bilder" would give "D:\Bildera.jpg".
                    item.Bildname = bildDokuParameter.BilderPath + item.Bildname;
                }
            }
            catch (Exception e)
            {
                var error = string.Format("Fehler beim einlesen der Bilder aus der Datenbank Error = {0}", e.Message);
                throw new BilddokumentationException(enumBilddokumentationsException.CommonError, error);
            }

            // Called outside the try block, so exceptions from building or saving the document
            // reach the caller with their own codes instead of being converted to CommonError.
            CreateBilderDokumentation(bildDokuParameter, ImageList);
        }

        /// <summary>
        /// Die Bilder werden aus einer mitgelieferten Bilderliste erstellt
        /// 
        /// Die Bilder müssen schon im Format ImageList vorliegen
        /// </summary>
        /// <param name="bildDokuParameter"></param>
        /// <param name="bildListe"></param>
        public void CreateFromExternPictureList(FotodokumentationParameter bildDokuParameter, List<Bilddaten> bildListe)
        {
            // Same licence registration and file checks as Create, but the picture names are used
            // exactly as given: no path prefix is added and an empty list is not rejected here.
            ImagingGlobalSettings.RegisterImaging("Lizenz Nutzer", "lizenz@imaging-user.example", LibGlobal.VintasoftKey_Imaging);

            //Alle Vorlagendateien vorhanden
            CheckAlleWordVorlagen(bildDokuParameter);

            //Hier erstellen Sie Ihre Bilddokumentation
            CreateBilderDokumentation(bildDokuParameter, bildListe);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bildDokuParameter"></param>
        /// <param name="bildListe"></param>
        private void CreateBilderDokumentation(FotodokumentationParameter bildDokuParameter, List<Bilddaten> bildListe)
        {
            // Shared build step for both public entry points; everything up to the save works on
            // the in-memory WordDocument, and the file on disk changes only at Save.
            string strOut = string.Format("");
            LibGlobal.Logger.Logger.Debug("");
            LibGlobal.Logger.Logger.Debug("");
            LibGlobal.Logger.Logger.Debug("Start BildDokumentation");

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            FotodokumentationParameter bildDok = bildDokuParameter;

            //1. öffne das Word document
            WordDocument MoreDoc = new WordDocument(Dateiname);

            //2. ermittle die Seiteinformation´s (Größe,Ränder...)
            DocPageInformation DocuPageinfo = new DocPageInformation();
            // Page size and margins are read once from the opened document and passed to the table
            // builder so it can size the pictures for this page.
            DocuPageinfo.SettingDocInformation(MoreDoc);

            //3. Suche das Schlüsselwort im Document
            var PlatzhalterString = "#Bilder";

            // A null result means the placeholder text is absent, and the run stops before any
            // table is built.
            ContentInfoClass inforContent = WordNetFunction.GetContentFromPlatzhalter(MoreDoc, PlatzhalterString);
            if (inforContent == null)
            {
                var err = String.Format("Der Platzhalter = {0} konnte nicht in der Worddatei =  {1}  gefunden werden !!",
                PlatzhalterString, Path.GetFileName(Dateiname));

                throw new BilddokumentationException(enumBilddokumentationsException.EsGibtKeineBilderZuDieserID, err);
            }

            //4. Initialisiere Table-Klasse hier werden die Variablen von der .exe mitgeliefert
            //Initialisieren die Tabellen klasse im Dokument mit den Exe-Parameter
            var table = new ModifyTable(bildDok);

            //5. Initialisieren die Picture-Klasse im Dokument
            var PictureTool = new PictureFunction();

            // Exactly one builder runs: Table7 and Table8 have their own builders that also
            // receive the document, and every other table type goes to the one-picture-per-table
            // builder.
            if (bildDok.TableTyp != enumTabletyp.Table7_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten &&
                bildDok.TableTyp != enumTabletyp.Table8_3BilderNebeneinander_NummerierungUnten_BeschreibungUnten)
            {
                //Erstellt ein Table 1PicturePro 
                CreateTableAndWritePicture_1Table1Picture createTableAndWritePicture_1Table1Picture = new CreateTableAndWritePicture_1Table1Picture();
                createTableAndWritePicture_1Table1Picture.CreateTableAndWriteRunToTable_1Table1Picture(bildListe, DocuPageinfo, inforContent,
                table, PictureTool, BilderPath, bildDok);
            }

            if (bildDok.TableTyp == enumTabletyp.Table7_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten)
            {
                //Erstellt ein Table 2 Picture 
                CreateTableAndWritePicture_1Table2Picture createTableAndWritePicture_1Table2Picture = new CreateTableAndWritePicture_1Table2Picture(MoreDoc);
                createTableAndWritePicture_1Table2Picture.CreateTableAndWriteRunToTable_1Table2Picture(bildListe, DocuPageinfo, inforContent,
                                    table, PictureTool, BilderPath, bildDok);
            }

            if (bildDok.TableTyp == enumTabletyp.Table8_3BilderNebeneinander_NummerierungUnten_BeschreibungUnten)
            {
                //Erstellt ein Table 3 Picture 
                CreateTableAndWritePicture_1Table3Picture createTableAndWritePicture_1Table3Picture = new CreateTableAndWritePicture_1Table3Picture(MoreDoc);
                createTableAndWritePicture_1Table3Picture.CreateTableAndWriteRunToTable_1Table3Picture(bildListe, DocuPageinfo, inforContent,
                                    table, PictureTool, BilderPath, bildDok);
            }
            MemoryMapfileInterface Mapfile = new MemoryMapfileInterface();
            // Opens the named trace channel that receives the progress messages below; it is
            // closed again only after the optional field update.
            Mapfile.Open("BILDDOKUMENTATION_TRACE", 128, 5000);

            try
            {
                strOut = string.Format("Worddatei {0} wird gespeichert...", Path.GetFileName(Dateiname));
                Mapfile.WriteMapfile(strOut, strOut.Length);

                // Replaces the "XYXY" token throughout the document with the numbering text before
                // saving, so the saved file contains the final text.
                MoreDoc.Replace("XYXY", bildDok.NummerierungText);

                // Overwrites the file the document was opened from.
                MoreDoc.Save(Dateiname, true);
            }
            catch (Exception ex)
            {
                var err = String.Format("Die Datei = {0} konnte nicht gespeichert werden", Path.GetFileName(Dateiname));
                // The original exception is kept as the inner exception, so the cause of the
                // failed save is not lost.
                throw new BilddokumentationException(enumBilddokumentationsException.WorddateiKonnteNichtGespeichertWerden, err, ex);
            }
            finally
            {
            }

            strOut = string.Format("Wordfelder werden aktualisiert...", Path.GetFileName(Dateiname));
            Mapfile.WriteMapfile(strOut, strOut.Length);

            // Runs after Save because the field update works on the file path, not on the
            // in-memory document.
            if (bildDokuParameter.FelderAktualisieren == true)
            {
                WordFelderAktualisieren Felder = new WordFelderAktualisieren();
                Felder.FieldUpdate(Dateiname);
            }

            Mapfile.CloseMapfile();

            stopWatch.Stop();
            // Get the elapsed time as a TimeSpan value.
            TimeSpan ts = stopWatch.Elapsed;

            // Format and display the TimeSpan value. 
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
            ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            strOut = string.Format("Ende Bilddokumentation Dauer = {0}", elapsedTime);
            LibGlobal.Logger.Logger.Debug(strOut);
            LibGlobal.Logger.Logger.Debug("");
            LibGlobal.Logger.Logger.Debug("");
        }

        /// <summary>
        /// Checks the target file and then the schema file, each for existence and then for not
        /// being locked; the first failure throws with its own exception code, and the message
        /// names the file followed by "nicht vorhanden" or "im Zugriff".
        /// </summary>
        private void CheckAlleWordVorlagen(FotodokumentationParameter bildDokuParameter)
        {
            //Prüfe ob die Dokumentation vorhanden ist
            string strError = string.Format("Die Datei {0} ist ", Path.GetFileName(bildDokuParameter.Zieldatei));

            bool bOK = CheckDatei.IsDateiVorhanden(bildDokuParameter.Zieldatei);
            if (bOK == false)
            {
                strError += "nicht vorhanden";
                throw new BilddokumentationException(enumBilddokumentationsException.ZieldateiNichtVorhanden, strError);
            }
            else
            {
                // The half-second wait happens only before the lock check on the target file; the
                // schema file is checked without a delay.
                Thread.Sleep(500);
                bool bOK2 = CheckDatei.DateiNichtImZugriff(bildDokuParameter.Zieldatei);
                if (bOK2 == false)
                {
                    strError += "im Zugriff";
                    throw new BilddokumentationException(enumBilddokumentationsException.ZieldateiImZugriff, strError);
                }
            }

            //Schema prüfen
            strError = string.Format("Die Datei {0} ist ", Path.GetFileName(bildDokuParameter.BilddokumentationSchemaDatei));
            bOK = CheckDatei.IsDateiVorhanden(bildDokuParameter.BilddokumentationSchemaDatei);
            if (bOK == false)
            {
                strError += "nicht vorhanden";
                // The full schema path is appended directly after "nicht vorhanden", so the
                // message shows where the file was expected.
                strError += bildDokuParameter.BilddokumentationSchemaDatei;
                throw new BilddokumentationException(enumBilddokumentationsException.SchemaDateiNichtVorhanden, strError);

            }
            else
            {
                bool bOK2 = CheckDatei.DateiNichtImZugriff(bildDokuParameter.BilddokumentationSchemaDatei);
                if (bOK2 == false)
                {
                    strError += "im Zugriff";
                    throw new BilddokumentationException(enumBilddokumentationsException.SchemaDateiImZugriff, strError);
                }
            }
        }
    }
}
