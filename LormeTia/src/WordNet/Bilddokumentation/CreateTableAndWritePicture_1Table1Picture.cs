/*
 * Builds a picture documentation in a Word document with one table per picture, in two passes over
 * the input list. The first pass prepares each picture by compressing it, framing it and measuring
 * it. It then creates and inserts an empty, indented table into cla.Content, followed by blank
 * lines and a page break. It also collects a TablePictureRunData entry holding the picture run,
 * the texts and the table. The second pass hands each collected entry to the table helper, which
 * fills the tables already placed in the document. Progress text goes to a memory-mapped trace
 * channel and to the logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;

using LormeTia;
using LormeTia.WordNet.WordNetBasic;
using DraroNia.DatabaseOperation;
using DataModels;
using LormeTia.Mapfiles;
using LormeTia.BildProcess.PictureProcess;


namespace LormeTia.WordNet.Bilddokumentation
{
    public class CreateTableAndWritePicture_1Table1Picture
    {
        /// <summary>
        /// Shared with every helper built from it and changed per picture: KurzeKante keeps the
        /// last picture's value, while LangeKante is set back after each picture.
        /// </summary>
        FotodokumentationParameter BildDokuParameter;
        /// <summary>
        /// Replaced for each successfully prepared picture. The second pass uses whichever instance
        /// was created last.
        /// </summary>
        BilddokumentationTableFunction bildDokumentationTableFunction;

        /// <summary>
        /// Inserts every table before any picture is written into a table. If a picture fails, the
        /// user can choose to skip it; answering No aborts with a BilddokumentationException, and
        /// the second pass never runs.
        /// </summary>
        public void CreateTableAndWriteRunToTable_1Table1Picture(List<Bilddaten> li, DocPageInformation docPageInformation, ContentInfoClass cla,
                                                                 ModifyTable modTable, PictureFunction picFunction, string _BilderPath,
                                                                 FotodokumentationParameter _BildDokuParameter)
        {

            FendaRix.GlobalData.Logger.Logger.Error("Start Bilddokumentation");
            BildDokuParameter = _BildDokuParameter;
            int AnzBilder = li.Count();

            // The trace channel is opened here and closed in the finally block, so it is released
            // on success and on abort alike.
            MemoryMapfileInterface map = new MemoryMapfileInterface();
            map.Open("BILDDOKUMENTATION_TRACE", 128, 5000);
            try
            {
                int bild = 1;
                int gesamt = li.Count();
                string txt = "";
                foreach (Bilddaten te in li)
                {
                    try
                    {
                        CreateTableInWordDocument(te, picFunction, modTable, docPageInformation ,cla, AnzBilder);
                        // The counter only advances after a picture succeeds. With three pictures
                        // where the second fails, the third is reported as "2 von 3".
                        txt = String.Format("Bilder werden ins Dokument einfuegen {0} von {1}", bild++, gesamt);
                        map.WriteMapfile(txt, txt.Length);
                        FendaRix.GlobalData.Logger.Logger.Error(txt);
                    }
                    catch (Exception ex)
                    {
                        String str = String.Format("Fehler einfügen Bilddatei = {0} Grund= {1}", te.Bildname, ex);
                        FendaRix.GlobalData.Logger.Logger.Error(str);
                        MessageBox.Show(str, "Bilder einfügen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult dialogResult = MessageBox.Show("Restliche Bilder weiter einfügen", "GM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.No)
                        {
                            throw(new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, "Abbruch nach Fehlermeldung"));
                        }
                    }
                }

                txt = String.Format("Bilder in die Tabelle einfügen");
                map.WriteMapfile(txt, txt.Length);
                FendaRix.GlobalData.Logger.Logger.Error(txt);

                bild = 1;
                // Each entry carries the table that the first pass inserted for the same picture,
                // so tables and pictures are paired by list order.
                foreach(TablePictureRunData da in this.tableDataList)
                {
                 
                    Add1PictureAndRunToTable(da);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                map.CloseMapfile();
            }

        }

        /// <summary>
        /// Any failure is logged and rethrown as BilddokumentationException, which lands in the
        /// caller's per-picture catch. LangeKante is restored on both paths.
        /// </summary>
        private void CreateTableInWordDocument(Bilddaten te, PictureFunction picFunction, ModifyTable modTable, DocPageInformation  docPageInformation  , ContentInfoClass cla , int GesamtAnzahlBilder)
        {
            string strLog = "";
            string strTempFile = string.Empty;
            // Captured before the try block so the catch can restore LangeKante even when the
            // failure happens before the second capture further down.
            double savedLangeKante = BildDokuParameter.LangeKante;

            try
            {
                BildDokuHelpFunctions bildDokuHelpFunction = new BildDokuHelpFunctions(BildDokuParameter);

                string strDestFilename = te.Bildname;
                
                // Returns a temporary compressed copy; the original file named by te.Bildname is
                // only read, never deleted.
                string strTempFilename = LormeTia.BildProcess.GMVintaSoft.CompressPicture(strDestFilename, this.BildDokuParameter.LangeKante, this.BildDokuParameter.DPI, this.BildDokuParameter.Quality);

                System.Drawing.Bitmap fotoBitmap = picFunction.GetBitmapFromFile(strTempFilename);
                strTempFile = picFunction.ZeichneRahmenUmsBild(strTempFilename, fotoBitmap, this.BildDokuParameter.RahmenStaerke, this.BildDokuParameter.LangeKante);

                this.BildDokuParameter.KurzeKante = picFunction.GetBildKurzeKante(fotoBitmap, this.BildDokuParameter.LangeKante);
                this.FormatFoto = picFunction.GetBildFormat(fotoBitmap);

                savedLangeKante = BildDokuParameter.LangeKante;
                // With equal heights enabled, a portrait picture takes the short edge as its long
                // edge. For example, if GetBildKurzeKante gives 9 for LangeKante 12, LangeKante
                // becomes 9 and KurzeKante is recomputed from 9. ModifyTableForPictureOutput and
                // GetDrawingObject below read these reduced values.
                if (BildDokuParameter.BilderGleicheHoehe == 1)
                {
                    if (this.FormatFoto == BildFormat.Hochformat)
                    {
                        this.BildDokuParameter.LangeKante = this.BildDokuParameter.KurzeKante;
                        this.BildDokuParameter.KurzeKante = picFunction.GetBildKurzeKante(fotoBitmap, this.BildDokuParameter.LangeKante);
                    }
                }

                picFunction.BitmapDispose(fotoBitmap);

                String strFotobeschreibung = "";
                // 0 takes the EXIF description, 1 takes te.Beschreibung, and 2 takes EXIF with
                // te.Beschreibung as the fallback when EXIF is empty. Any other value leaves the
                // description empty. EXIF is read from the compressed temp copy, before it is
                // deleted.
                if (FendaRix.GlobalData.SchreibLeseXMLFilename == 0)
                {
                    strFotobeschreibung = picFunction.GetBeschreibungVonExif(strTempFilename);
                }
                if (FendaRix.GlobalData.SchreibLeseXMLFilename == 1)
                {
                    strFotobeschreibung = te.Beschreibung;
                }
                if (FendaRix.GlobalData.SchreibLeseXMLFilename == 2)
                {
                    strFotobeschreibung = picFunction.GetBeschreibungVonExif(strTempFilename);
                    if (String.IsNullOrEmpty(strFotobeschreibung))
                    {
                        strFotobeschreibung = te.Beschreibung;
                    }
                }

                DateTime dtAufnahmeDatum = picFunction.GetAufnahmeDatum(strTempFilename);

                this.bildDokumentationTableFunction = new BilddokumentationTableFunction(BildDokuParameter);

                Independentsoft.Office.Word.Tables.Table tb = modTable.ModifyTableForPictureOutput(BildDokuParameter, FormatFoto, docPageInformation);
                // The offset is configured in centimetres and converted to points for the table
                // indent.
                int rightOffset = WordNetFunction.PointsFromCM(BildDokuParameter.TabelleNachRechtsSchieben);

               tb.Indent = new Independentsoft.Office.Word.Tables.Width(TableWidthUnit.Point,rightOffset);

                Independentsoft.Office.Word.DrawingObject drawPicture = bildDokumentationTableFunction.GetDrawingObject(strTempFile,this.FormatFoto);
                
                Independentsoft.Office.Word.Run runDrawingImage = new Independentsoft.Office.Word.Run();
                runDrawingImage.Add(drawPicture);
                
                TablePictureRunData td = new TablePictureRunData();
                td.runDraw = runDrawingImage;
                td.Beschreibung = strFotobeschreibung;
                td.DateinameAusgeben = BildDokuParameter.DateinameAusgeben;
                td.VortextDatei = BildDokuParameter.VortextDateiname;
                td.Dateiname = System.IO.Path.GetFileNameWithoutExtension(te.Bildname);
                td.AufnahmeVonAusgeben = BildDokuParameter.AufnahmeDatumAusgeben;
                td.VortextAufnameVom = BildDokuParameter.VortextAufnahmeDatum;
                td.AufnameVom = dtAufnahmeDatum.ToShortDateString();
                td.BeschreibungAusgeben = BildDokuParameter.BeschreibungAusgeben;
                td.table = tb;
                td.Filename = strDestFilename;
                this.tableDataList.Add(td);

                // Both temporary files are removed before the table is inserted; td keeps the Run
                // that was built from the framed file.
                picFunction.DeleteFile(strTempFile);
                picFunction.DeleteFile(strTempFilename);

                //Tabelle in die Dokument einfügen
                cla.Content.Insert(cla.index++,tb);
                bildDokuHelpFunction.LeerzeilenEinfuegen(cla);
                bildDokuHelpFunction.SeitenUmbruchEinfuegen(cla, GesamtAnzahlBilder);
                // When an exception is thrown above, the catch block below restores LangeKante
                // instead.
                this.BildDokuParameter.LangeKante = savedLangeKante;

                strLog = String.Format(">>>Bild = {0} wurde eingefügt End", te.Bildname);
                FendaRix.GlobalData.Logger.Logger.Debug(strLog);
                FendaRix.GlobalData.Logger.Logger.Debug("");
            }
            catch (System.Exception ex)
            {
                if (File.Exists(strTempFile))  picFunction.DeleteFile(strTempFile);
                this.BildDokuParameter.LangeKante = savedLangeKante;

                string strText =string.Format("Message: {0}", ex.Message);
                if (ex.InnerException != null && ex.InnerException.Message != null) strText += String.Format("InnerException : {0}", ex.InnerException.Message);
                string strErrorMessage = String.Format("Fehler beim einfügen der Bilder  Fehler = {0}", strText);
                FendaRix.GlobalData.Logger.Logger.Error(strErrorMessage);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, strErrorMessage);
            }
        }


        /// <summary>
        /// Relies on the table helper field being set. That always holds when tableDataList has
        /// entries, because an entry is added only after the field was assigned.
        /// </summary>
        private void Add1PictureAndRunToTable(TablePictureRunData da)
        {
            bildDokumentationTableFunction.BildUndBeschreibungInDerTabelleEinfuegen(da);
        }


        /// <summary>
        /// Starts as Querformat and is overwritten from each picture's bitmap.
        /// </summary>
        private BildFormat FormatFoto = BildFormat.Querformat;

        /// <summary>
        /// Grows by one entry per successful picture and is never cleared, so entries persist
        /// across calls on the same instance.
        /// </summary>
        private List<TablePictureRunData> tableDataList = new List<TablePictureRunData>() ;




    }


}
