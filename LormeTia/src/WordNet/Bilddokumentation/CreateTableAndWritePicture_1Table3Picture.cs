/*
 * Lays out a photo documentation in a Word document with up to three pictures per table. The
 * public entry method runs three steps in a fixed order: it first inserts the empty tables into
 * the content, then compresses, frames and wraps every picture in a run, and finally writes those
 * runs into the table cells. The steps share the two lists and the parameter object, whose edge
 * lengths are changed per picture and restored afterwards. Progress goes to a memory mapfile
 * opened by the entry method, which Close later closes, so Close must not be called before that
 * method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;
using Independentsoft.Office.Word;
using LormeTia.WordNet.WordNetBasic;
using LormeTia.BildProcess.PictureProcess;
using System.IO;
using LormeTia.GMException;
using FendaRix;
using DataModels;
using LormeTia.Mapfiles;
using LormeTia.BildProcess;

namespace LormeTia.WordNet.Bilddokumentation
{
    public class CreateTableAndWritePicture_1Table3Picture
    {
        /// <summary>
        /// Shared by all steps and changed in place. LangeKante and KurzeKante are set here and
        /// read by the table and drawing helpers.
        /// </summary>
        private FotodokumentationParameter BildDokuParameter = null;
        WordDocument doc = null;
        /// <summary>
        /// One entry per picture, in the order of the input list. InsertPictureInTable reads it by
        /// running index.
        /// </summary>
        List<TablePictureRunData> tableDataList = new List<TablePictureRunData>();
        /// <summary>
        /// Tables in the order they were inserted into the content. Their cells are filled only
        /// after all pictures are processed.
        /// </summary>
        List<Table> tableList = new List<Table>();
        MemoryMapfileInterface map = null;

        public CreateTableAndWritePicture_1Table3Picture(WordDocument _doc)
        {
            doc = _doc;
        }

        public void Close() { map.CloseMapfile(); }

        public void CreateTableAndWriteRunToTable_1Table3Picture(List<Bilddaten> li, DocPageInformation docPageInformation,  ContentInfoClass cla, ModifyTable modTable, PictureFunction picFunction, string _BilderPath, FotodokumentationParameter _BildDokuParameter)
        {
            // Mapfile fuer Trace
            map = new MemoryMapfileInterface();
            // Opened here, so Close and the progress writes only work after this method has run.
            map.Open("BILDDOKUMENTATION_TRACE", 128, 5000);
            int AnzBilder = li.Count();
            BildDokuParameter = _BildDokuParameter;
            // Reads index 0, so the list must hold at least one picture. Only the first picture's
            // ratio sets the start edge lengths for the tables.
            string k = li[0].Bildname;
            double quotient = picFunction.GetBildVerhaeltniss(k);
            BildDokuParameter.LangeKante = 5.0;
            // For a ratio strictly between 0 and 1, the short edge follows it. For example, 0.75
            // gives 5.0 * 0.75 = 3.75. Any other ratio, including 0 or an error value, falls back
            // to the fixed 3.32.
            if (quotient > 0 && quotient < 1)
                BildDokuParameter.KurzeKante = BildDokuParameter.LangeKante * quotient;
            else
                BildDokuParameter.KurzeKante = 3.32f;
            BildFormat bildFormat = BildFormat.Querformat;
            BildDokuHelpFunctions bildDokuHelpFunction = new BildDokuHelpFunctions(BildDokuParameter);
            // The order matters: the tables must exist before InsertPictureInTable walks
            // tableList, and the runs must be in tableDataList before that.
            CreateTable(li, docPageInformation, cla, modTable, picFunction, AnzBilder, bildFormat, bildDokuHelpFunction);
            CreateAllPictureInList(li, picFunction);
            InsertPictureInTable(AnzBilder);
        }

        private void CreateTable(List<Bilddaten> li, DocPageInformation docPageInformation, ContentInfoClass cla, ModifyTable modTable, PictureFunction picFunction, int AnzBilder, BildFormat bildFormat, BildDokuHelpFunctions bildDokuHelpFunction)
        {
            BilddokumentationTableFunction bildTable = new BilddokumentationTableFunction(BildDokuParameter);
            int AnzcountPicture = li.Count;
            // Full tables for three pictures plus one table for the remainder. For example, 7
            // pictures give 2 full tables and one table for a single picture.
            int quotient = AnzcountPicture / 3;
            int modResultat = AnzcountPicture % 3;

            // Full tables keep whatever TableTyp the parameters already hold. Only the remainder
            // table changes it below.
            for (int i = 0; i < quotient; i++)
            {
                bildFormat = BildFormat.Querformat;
                Table t = modTable.ModifyTableForPictureOutput(BildDokuParameter, bildFormat, docPageInformation);
                tableList.Add(t);
                // The post-increment moves the insert position past the table, so the blank lines
                // and the page break that follow come after it.
                cla.Content.Insert(cla.index++, t);
                bildDokuHelpFunction.LeerzeilenEinfuegen(cla);
                bildDokuHelpFunction.SeitenUmbruchEinfuegen(cla, AnzBilder);
            }
            if (modResultat > 0)
            {
                bildFormat = BildFormat.Querformat;
                // One leftover picture gets a single-picture table type, and two get the
                // side-by-side type. The changed TableTyp stays in the parameters afterwards.
                if (modResultat == 1)
                    BildDokuParameter.TableTyp = enumTabletyp.Table0_NummerierungUnten_BeschreibungUnten;
                if (modResultat == 2)
                    BildDokuParameter.TableTyp = enumTabletyp.Table7_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten;
                Table t = modTable.ModifyTableForPictureOutput(BildDokuParameter, bildFormat, docPageInformation);
                tableList.Add(t);
                cla.Content.Insert(cla.index++, t);
                bildDokuHelpFunction.LeerzeilenEinfuegen(cla);
                bildDokuHelpFunction.SeitenUmbruchEinfuegen(cla, AnzBilder);
            }
        }

        private void CreateAllPictureInList(List<Bilddaten> li, PictureFunction picFunction)
        {
            int d = 0;
            foreach (var bild in li)
            {
                // The counter is incremented after formatting, so the first message reports 0 of
                // N.
                string msg3 = string.Format("Bilder werden ins Dokument einfuegen {0} von {1}", d++, li.Count);
                map.WriteMapfile(msg3, msg3.Length);
                CreatePictureList(bild, picFunction);
            }
        }

        private void CreatePictureList(Bilddaten te, PictureFunction picFunction)
        {
            string comDatei = String.Empty;
            try
            {
                BildDokuHelpFunctions bildDokuHelpfunctions = new BildDokuHelpFunctions(BildDokuParameter);

                string orgdatei = te.Bildname;
                string kompDatei = GMVintaSoft.CompressPicture(orgdatei, BildDokuParameter.LangeKante, BildDokuParameter.DPI, BildDokuParameter.Quality);
                System.Drawing.Bitmap b = picFunction.GetBitmapFromFile(kompDatei);
                // The frame is drawn on the compressed copy and written to a new file. Both
                // temporary files are deleted at the end of the method.
                comDatei = picFunction.ZeichneRahmenUmsBild(kompDatei, b, BildDokuParameter.RahmenStaerke, BildDokuParameter.LangeKante);
                BildDokuParameter.KurzeKante = picFunction.GetBildKurzeKante(b, BildDokuParameter.LangeKante);
                BildFormat bildFormat = picFunction.GetBildFormat(b);
                // Saves the long edge, because the equal-height branch overwrites it for portrait
                // pictures. It is restored before the next picture.
                double hhh = BildDokuParameter.LangeKante;
                if (BildDokuParameter.BilderGleicheHoehe == 1)
                {
                    // With equal heights on, a portrait picture takes the short edge of a
                    // landscape picture as its long edge. Its short edge is then recomputed from
                    // the bitmap, so its height matches the landscape pictures.
                    if (bildFormat == BildFormat.Hochformat)
                    {
                        BildDokuParameter.LangeKante = BildDokuParameter.KurzeKante;
                        BildDokuParameter.KurzeKante = picFunction.GetBildKurzeKante(b, BildDokuParameter.LangeKante);
                    }
                }
                picFunction.BitmapDispose(b);
                // lese Beschreibung aus der Bilddatei
                string beschreibung = "";
                // 0 reads the description from EXIF, 1 takes it from the list data, and 2 tries
                // EXIF and falls back to the list data when it is null or empty. Any other value
                // leaves the description empty.
                if (GlobalData.SchreibLeseXMLFilename == 0)
                {
                    beschreibung = picFunction.GetBeschreibungVonExif(kompDatei);
                }
                if (GlobalData.SchreibLeseXMLFilename == 1)
                {
                    beschreibung = te.Beschreibung;
                }
                if (GlobalData.SchreibLeseXMLFilename == 2)
                {
                    beschreibung = picFunction.GetBeschreibungVonExif(kompDatei);
                    if (string.IsNullOrEmpty(beschreibung))
                    {
                        beschreibung = te.Beschreibung;
                    }
                }
                // lese das Aufnahmedatum aus der Bilddatei
                DateTime dt = picFunction.GetAufnahmeDatum(kompDatei);
                BilddokumentationTableFunction bildTable = new BilddokumentationTableFunction(BildDokuParameter);
                // Built from the framed file with the edge lengths as they are now. This happens
                // before that file is deleted below.
                DrawingObject d = bildTable.GetDrawingObject(comDatei, bildFormat);
                Run r1 = new Run();
                r1.Add(d);
                TablePictureRunData tableData = new TablePictureRunData();
                tableData.runDraw = r1;
                tableData.Beschreibung = beschreibung;
                tableData.DateinameAusgeben = BildDokuParameter.DateinameAusgeben;
                tableData.VortextDatei = BildDokuParameter.VortextDateiname;
                tableData.Dateiname = Path.GetFileNameWithoutExtension(te.Bildname);
                tableData.AufnahmeVonAusgeben = BildDokuParameter.AufnahmeDatumAusgeben;
                tableData.VortextAufnameVom = BildDokuParameter.VortextAufnahmeDatum;
                tableData.AufnameVom = dt.ToShortDateString();
                tableData.BeschreibungAusgeben = BildDokuParameter.BeschreibungAusgeben;
                tableDataList.Add(tableData);
                // Loesche das Bild mit Rahmen
                picFunction.DeleteFile(comDatei);
                // Loesche das komprimierte Bild
                picFunction.DeleteFile(kompDatei);

                // Restores the long edge so that each picture starts from the same value.
                BildDokuParameter.LangeKante = hhh;
                string msgEnd = String.Format(">>>Bild = {0} wurde eingefügt End", te.Bildname);
                GlobalData.Logger.Logger.Debug(msgEnd);
                GlobalData.Logger.Logger.Debug("");
            }
            catch (Exception e)
            {
                // Only the framed file is removed here. The exception is logged and then rethrown
                // with the CommonError code, which ends the whole layout.
                if (File.Exists(comDatei))
                    picFunction.DeleteFile(comDatei);
                string msg = String.Format("Error in BildDokumentationWordkflow::Create  Grund = {0}", e.Message);
                GlobalData.Logger.Logger.Error(msg);
                throw new BilddokumentationException(enumBilddokumentationsException.CommonError, msg);
            }
        }

        /// <summary>
        /// Pairs tables and runs in order: each table takes up to three consecutive runs, in
        /// columns 1, 3 and 5 of row 1.
        /// </summary>
        private void InsertPictureInTable(int AnzBilder)
        {
            int d = 0;
            foreach (var t in tableList)
            {
                TablePictureRunData tableData = tableDataList[d++];
                WordNetTableFunction.WriteRunInCell(t, 1, 1, tableData.runDraw);
                // The guard stops at the last picture. For example, with 5 pictures the second
                // table gets runs 3 and 4 in columns 1 and 3, and column 5 stays empty.
                if (d < AnzBilder)
                {
                    tableData = tableDataList[d++];
                    WordNetTableFunction.WriteRunInCell(t, 1, 3, tableData.runDraw);
                }
                if (d < AnzBilder)
                {
                    tableData = tableDataList[d++];
                    WordNetTableFunction.WriteRunInCell(t, 1, 5, tableData.runDraw);
                }
            }
        }
    }
}
