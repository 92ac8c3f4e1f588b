/*
 * Lays out pictures two per table, side by side, in three ordered phases. First, CreateTable sizes
 * a template table for each pair from the two source pictures' aspect ratios, which include EXIF
 * rotation, and inserts a clone of it into the document. A landscape single-picture table is
 * inserted when the count is odd. Second, CreatePictureList compresses and frames every picture
 * and collects its run and texts into tableDataList in input order. Third, InsertPictureInTable
 * walks the tables and consumes two list entries per table, so both lists must stay in the same
 * order. A memory-mapped trace channel opened by the main method stays open until Close is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using ImageMagick;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;

using LormeTia;
using LormeTia.WordNet.WordNetBasic;

using Vintasoft.Imaging.ImageProcessing;
using Vintasoft.Imaging.Codecs.ImageFiles.Jpeg;
using Vintasoft.Imaging.Codecs.ImageFiles.Tiff;
using Independentsoft.Office.Word;

using DraroNia.DatabaseOperation;
using DataModels;
using LormeTia.Mapfiles;
using LormeTia.BildProcess.PictureProcess;

namespace LormeTia.WordNet.Bilddokumentation
{
    /// <summary>
    /// 2 Bilder nebeneinander mit Einzelabzmessungen in 1 Reihe, Bilder in der Mitte, Nummerierung unten, Beschreibungen unter den Nummerierungen
    /// </summary>
    public class CreateTableAndWritePicture_1Table2Picture
    {
        /// <summary>
        /// Shared with every helper created here. The odd-count branch of CreateTable also
        /// overwrites its TableTyp, so that change persists after the call.
        /// </summary>
        FotodokumentationParameter BildDokuParameter;

        private WordDocument doc;
        /// <summary>
        /// One entry per picture, in input order; InsertPictureInTable reads it sequentially.
        /// </summary>
        List<TablePictureRunData> tableDataList = new List<TablePictureRunData>();
        /// <summary>
        /// One table per pair plus one for an odd remaining picture, in the order they were
        /// inserted into the document.
        /// </summary>
        List<Independentsoft.Office.Word.Tables.Table> tableList = new List<Independentsoft.Office.Word.Tables.Table>();

        /// <summary>
        /// Set only by the main method, so Close must not be called before it.
        /// </summary>
        MemoryMapfileInterface map = null;

        public CreateTableAndWritePicture_1Table2Picture(WordDocument _doc)
        {
            doc = _doc;
        }



        public void Close()
        {
                map.CloseMapfile();
        }
        /// <summary>
        /// Every table is inserted before any picture is prepared. An exception while preparing a
        /// picture leaves the already inserted tables empty and propagates to the caller.
        /// </summary>
        public void CreateTableAndWriteRunToTable_1Table2Picture(List<Bilddaten> li, DocPageInformation docPageInformation , ContentInfoClass cla , 
                                                                 ModifyTable modTable, PictureFunction picFunction, string _BilderPath, FotodokumentationParameter _BildDokuParameter)
        {
            map = new MemoryMapfileInterface();
            map.Open("BILDDOKUMENTATION_TRACE", 128, 5000);
           
            BildDokuParameter = _BildDokuParameter;

            int AnzBilder = li.Count();

            BildFormat bildFormat = BildFormat.Querformat;

            BildDokuHelpFunctions bildDokuHelpFunction = new BildDokuHelpFunctions(BildDokuParameter);


            ////Tabellen erzeugen
            CreateTable(li, docPageInformation,cla ,modTable, picFunction, AnzBilder, bildFormat, bildDokuHelpFunction);

            ////Bildbilder Einfugen
            CreateAllPictureInList(li, picFunction);
            ////Bilder in der Tabelle einfügen
            InsertPictureInTable(AnzBilder);

           
        } //CreateTableAndWriteRunToTable_1Table2Picture

        /// <summary>
        /// Splits the list into pairs and a remainder. For 5 pictures, AnzahlPaare is 2 and
        /// AnzahlRest is 1, giving three tables: pictures 0+1, 2+3, and a single-picture table for
        /// picture 4.
        /// </summary>
        private void CreateTable(List<Bilddaten> li, DocPageInformation docPageInformation, ContentInfoClass cla, ModifyTable modTable, PictureFunction picFunction, int AnzBilder, BildFormat bildFormat, 
                                 BildDokuHelpFunctions bildDokuHelpFunction)
        {
            int index = 0;
            int index2 = 1;
            BilddokumentationTableFunction fun = new BilddokumentationTableFunction(BildDokuParameter);
            int AnzahlBilder = li.Count;
            int AnzahlPaare = AnzahlBilder / 2;
            int AnzahlRest = AnzahlBilder % 2;

            //Tabelle aus dem Template erzeugen            
            Independentsoft.Office.Word.WordDocument doc = new Independentsoft.Office.Word.WordDocument(BildDokuParameter.BilddokumentationSchemaDatei);
            IList<Independentsoft.Office.Word.Tables.Table> tables = doc.GetTables();
            Independentsoft.Office.Word.Tables.Table templateTable2 = tables[(int)BildDokuParameter.TableTyp];

            if (templateTable2 == null) return;

            for (int x = 0; x < AnzahlPaare; x++)
            {
                // index and index2 address the two pictures of the current pair: 0 and 1, then 2
                // and 3, and so on.
                BreiteHoehe bh1 = GetBreiteHoehe(index, BildDokuParameter.LangeKante, li, picFunction);
                BreiteHoehe bh2 = GetBreiteHoehe(index2, BildDokuParameter.LangeKante, li, picFunction);

                index += 2;
                index2 += 2;

                // The picture row is as tall as the taller of the two pictures, so both fit.
                double maxHoehe = bh1.Height;
                if (bh2.Height > maxHoehe)
                {
                    maxHoehe = bh2.Height;
                }

                // Resizes the shared template in place. Cloning it right afterwards gives each
                // pair its own copy, while the next pair resizes the template again.
                this.Table_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten(templateTable2,BildDokuParameter, bildFormat, docPageInformation, bh1.Width, bh2.Width, maxHoehe);

                
                Independentsoft.Office.Word.Tables.Table tb = templateTable2.Clone();
                
                this.tableList.Add(tb);
                int rightOffset = WordNetFunction.PointsFromCM(BildDokuParameter.TabelleNachRechtsSchieben);
				
				tb.Indent = new Independentsoft.Office.Word.Tables.Width(TableWidthUnit.Point, rightOffset);
                
				//Tabelle in die Dokument einfügen
                cla.Content.Insert(cla.index++,tb);
                bildDokuHelpFunction.LeerzeilenEinfuegen(cla);
			    bildDokuHelpFunction.SeitenUmbruchEinfuegen(cla, AnzBilder);
            } //for

            // Runs at most once. It switches the shared TableTyp to the single-picture layout and
            // builds that table through ModifyTableForPictureOutput in landscape format.
            for (int x = 0; x < AnzahlRest; x++)
            {
                bildFormat = BildFormat.Querformat;
                 BildDokuParameter.TableTyp = enumTabletyp.Table0_NummerierungUnten_BeschreibungUnten;
                Independentsoft.Office.Word.Tables.Table tb = modTable.ModifyTableForPictureOutput(BildDokuParameter, bildFormat, docPageInformation);
                this.tableList.Add(tb);

                int rightOffset = WordNetFunction.PointsFromCM(BildDokuParameter.TabelleNachRechtsSchieben);
				
				tb.Indent = new Independentsoft.Office.Word.Tables.Width(TableWidthUnit.Point, rightOffset);
                
				//Tabelle in die Dokument einfügen
                cla.Content.Insert(cla.index++,tb);
                bildDokuHelpFunction.LeerzeilenEinfuegen(cla);
			    bildDokuHelpFunction.SeitenUmbruchEinfuegen(cla, AnzBilder);
            } //for;

        } //CreateTable


        /// <summary>
        /// Scales the frame so its longer side equals LangeKante. With LangeKante 10, a 3000×4000
        /// picture gives ratio 0.75, so width is 7.5 and height is 10. A 4000×3000 picture gives
        /// 1.333, so width is 10 and height is 7.5. An index past the list end yields a 10×10
        /// square.
        /// </summary>
        private BreiteHoehe GetBreiteHoehe(int bildIndex,double LangeKante, List<Bilddaten> li, PictureFunction picFunction)
        {
            BreiteHoehe bh = new  BreiteHoehe();
            bh.Height = LangeKante;
            bh.Width = LangeKante;

            if (bildIndex < li.Count)
            {
                string strSourceFilename = li[bildIndex].Bildname;
                double verhaeltnis = GetBildVerhaeltniss(strSourceFilename,picFunction);

                if (verhaeltnis > 0 && verhaeltnis < 1)
                {
                    bh.Width = LangeKante * verhaeltnis;
                    bh.Height = LangeKante;
                    return bh;
                }
                else
                {
                    bh.Width = LangeKante;
                    bh.Height = LangeKante / verhaeltnis;
                    return bh;
                }
            }
            return bh;
        }

        /// <summary>
        /// Returns width divided by height as displayed, swapping the two when EXIF orientation
        /// reports a quarter turn. A failure is logged and shown in a message box, and leaves the
        /// ratio at 0.
        /// </summary>
        public double GetBildVerhaeltniss(string strFilename, PictureFunction picFunction)
        {
            double verhaeltnis = 0;


            try
            {
                MagickImage magickImage = new MagickImage(strFilename);

                int rotationGrad = this.MussBildGedrehtWerden(strFilename);

                double width = magickImage.Width;
                double height = magickImage.Height;

                // MussBildGedrehtWerden returns only 0, 90, 180 or 270, so exactly one of these
                // two branches applies.
                if (rotationGrad == 0 || rotationGrad == 180)
                {
                    verhaeltnis = (double)width / (double)height;
                }
                if (rotationGrad == 90 || rotationGrad == 270)
                {
                    verhaeltnis = (double)height / (double)width;
                }
            }
            catch (Exception ex)
            {
                string txt = String.Format("Fehler in GetBildVerhaeltniss in 2 Bilder nebeneinander Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(txt);
                MessageBox.Show(txt);
            }
            return verhaeltnis;

        }

        /// <summary>
        /// Reads the EXIF orientation from a copy placed in a Temp folder under the user's
        /// application data directory. The copy overwrites any earlier file of the same name and is
        /// deleted after reading. Non-JPEG files and read errors are swallowed, and those pictures
        /// count as unrotated.
        /// </summary>
        public int MussBildGedrehtWerden(string strBild)
        {
            string fName = Path.GetFileName(strBild);

            string temp = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GutachtenManager65", "Temp") + Path.DirectorySeparatorChar;
            if (!Directory.Exists(temp))
            {
                Directory.CreateDirectory(temp);
            }
            string strDest = temp + fName;
            File.Copy(strBild, strDest, true);

            int rotationDegree = 0;

            try
            {
                using (JpegFile jpegFile = new JpegFile(strDest))
                {
                    // get EXIF from the image file

                    if (jpegFile.Page.Exif != null)
                    {

                        ExifData exif = jpegFile.Page.Exif;
                        if (exif.ImageFileDirectory != null)
                        {
                            foreach (TiffTag tg in exif.ImageFileDirectory.Tags)
                            {

                                if (tg.Id == (ushort)ImageFileDirectoryTagID.Orientation)
                                {
                                    // Follows the EXIF orientation values: 3 means upside down, 6
                                    // and 8 mean a quarter turn either way, and any other value
                                    // leaves 0.
                                    string stringOrientation = tg.Data.ToString();
                                    switch (stringOrientation)
                                    {
                                        case "3":
                                            rotationDegree = 180;
                                            break;
                                        case "6":
                                            rotationDegree = 90;
                                            break;
                                        case "8":
                                            rotationDegree = 270;
                                            break;
                                    }
                                }

                            }
                        }
                    }
                    jpegFile.Dispose();
                }
                File.Delete(strDest);
            }
            catch (Exception)
            {
            }
            return rotationDegree;
        }

        /// <summary>
        /// Widths and heights are in centimetres, because AdjustTableAllRow converts them with
        /// PointsFromCM. The columns are picture 1, a 0.3 cm gap, and picture 2. The rows are the
        /// picture row followed by two 0.5 cm rows.
        /// </summary>
        private void Table_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten(Independentsoft.Office.Word.Tables.Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo, double breite1, double breite2, double hoehe1)
        {
    

            double[] breite;
            double[] hoehe;

                breite = new double[] { breite1, 0.3d, breite2 };

             hoehe = new double[] { hoehe1, 0.5d, 0.5d };

             AdjustTableAllRow(tbl, breite, hoehe);
        }

        /// <summary>
        /// Uses 1-based row and column numbers for the WordNetTableFunction lookups. Each row gets
        /// an exact height and every cell in it a width, and missing rows or cells are skipped.
        /// Errors are logged and shown, not thrown, so a table may be only partly resized.
        /// </summary>
        private void AdjustTableAllRow(Independentsoft.Office.Word.Tables.Table tbl, double[] breite, double[] hoehe)
        {
            try
            {
                for (int i = 1; i <= hoehe.Count(); i++)
                {
                    Row tableRow = WordNetTableFunction.GetRowFromTable(tbl, i);
                    if (tableRow != null)
                    {
                        tableRow.Height = new RowHeight(HeightRule.Exact, LormeTia.WordNet.WordNetBasic.WordNetFunction.PointsFromCM(hoehe[i - 1]));
                        tableRow.Height.HeightRule = HeightRule.Exact;

                        if (tableRow == null) return ;
                        
                        for (int j = 1; j <= breite.Count(); j++)
                        {
                          
                            Cell tableCell = WordNetTableFunction.GetCell(tbl, i, j);
                            if (tableCell != null)
                                tableCell.Width = new Independentsoft.Office.Word.Tables.Width(TableWidthUnit.Point, WordNetFunction.PointsFromCM(breite[j - 1]));
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                string message = string.Format("Error in ModifyTable::AdjustTable  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(message);
                System.Windows.Forms.MessageBox.Show(message);
            }

        }

        private void CreateAllPictureInList(List<Bilddaten> li, PictureFunction picFunction)
        {
            int index = 0;

            foreach (Bilddaten te in li)
            {

                // The counter starts at 0, so the first of four pictures is reported as "0 von 4".
                string message = String.Format("Bilder werden ins Dokument einfuegen {0} von {1}", index++, li.Count);
                map.WriteMapfile(message, message.Length);


                CreatePictureList(te, picFunction);
            }
        }

        /// <summary>
        /// Does the same preparation as the one-picture-per-table variant but builds no table.
        /// td.table stays unset, because the target table comes from tableList by position.
        /// </summary>
        private void CreatePictureList(Bilddaten te, PictureFunction picFunction)
        {
            string tempFile = string.Empty;
            try
            {
                BildDokuHelpFunctions bildDokuHelpFunction = new BildDokuHelpFunctions(BildDokuParameter);

                string strDestFilename = te.Bildname;
            

                string strTempFilename = LormeTia.BildProcess.GMVintaSoft.CompressPicture(strDestFilename, this.BildDokuParameter.LangeKante, this.BildDokuParameter.DPI, this.BildDokuParameter.Quality);
                System.Drawing.Bitmap fotoBitmap = picFunction.GetBitmapFromFile(strTempFilename);
                tempFile = picFunction.ZeichneRahmenUmsBild(strTempFilename, fotoBitmap, this.BildDokuParameter.RahmenStaerke, this.BildDokuParameter.LangeKante);
             
               this.BildDokuParameter.KurzeKante = picFunction.GetBildKurzeKante(fotoBitmap, this.BildDokuParameter.LangeKante);
                BildFormat formatFoto = picFunction.GetBildFormat(fotoBitmap);

                double savedLangeKante = this.BildDokuParameter.LangeKante;
                if (this.BildDokuParameter.BilderGleicheHoehe == 1)
                {
                    if (formatFoto == BildFormat.Hochformat)
                    {
                        this.BildDokuParameter.LangeKante = this.BildDokuParameter.KurzeKante;
                        this.BildDokuParameter.KurzeKante = picFunction.GetBildKurzeKante(fotoBitmap, this.BildDokuParameter.LangeKante);
                    }
                }

                picFunction.BitmapDispose(fotoBitmap);

                String strFotobeschreibung = "";
                // 0 takes the EXIF description, 1 takes te.Beschreibung, and 2 takes EXIF with
                // te.Beschreibung as the fallback. Other values leave the description empty.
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

                BilddokumentationTableFunction fun = new BilddokumentationTableFunction(BildDokuParameter);

                Independentsoft.Office.Word.DrawingObject drawPicture = fun.GetDrawingObject(tempFile, formatFoto);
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
                this.tableDataList.Add(td);

                picFunction.DeleteFile(tempFile);
                picFunction.DeleteFile(strTempFilename);

                // Undoes the portrait adjustment above, so the next picture starts from the
                // configured LangeKante.
                this.BildDokuParameter.LangeKante = savedLangeKante;

                string strLog = String.Format(">>>Bild = {0} wurde eingefügt End", te.Bildname);
                FendaRix.GlobalData.Logger.Logger.Debug(strLog);
                FendaRix.GlobalData.Logger.Logger.Debug("");
            }
            catch (System.Exception ex)
            {
                if (File.Exists(tempFile)) picFunction.DeleteFile(tempFile);


                string strErrorMessage = String.Format("Error in BildDokumentationWordkflow::Create  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strErrorMessage);

                // No prompt is shown here, so the first failing picture ends the whole run through
                // CreateAllPictureInList.
                throw  new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, strErrorMessage);
            }
            
        }
        /// <summary>
        /// Each table takes the next entry into cell (1,1) and its description into (3,1). While
        /// entries remain, it takes a second entry into (1,3) with its description in (3,3), and
        /// clears the gap cell (2,2). With 3 pictures, the first table gets entries 0 and 1; the
        /// second gets entry 2, after which index equals 3, so it stays single.
        /// </summary>
        private void InsertPictureInTable(int AnzBilder)
        {
            int index = 0;
            int counter = 0;
            foreach (Independentsoft.Office.Word.Tables.Table tbl in this.tableList)
            {
                counter += 1;

                TablePictureRunData da = this.tableDataList[index++];

                WordNetTableFunction.WriteRunInCell(tbl, 1, 1, da.runDraw);

                if (da.BeschreibungAusgeben == 1) WordNetTableFunction.WriteTextInCell(tbl, 3, 1, da.Beschreibung);

                if (index < AnzBilder)
                {
                    da = this.tableDataList[index++];
                    WordNetTableFunction.WriteRunInCell(tbl, 1, 3, da.runDraw);
                    WordNetTableFunction.WriteTextInCell(tbl, 2, 2, "");
                    if (da.BeschreibungAusgeben == 1) WordNetTableFunction.WriteTextInCell(tbl, 3, 3, da.Beschreibung);
                }
            }//foreach
        }
        



    } //end public class CreateTableAndWritePicture_1Table2Picture

    /// <summary>
    /// Holds a picture frame size in the same unit as LangeKante, which is centimetres once it is
    /// passed on to the table sizing.
    /// </summary>
    public class BreiteHoehe
    {
        public double Width
        {
            get;
            set;
        }

        public double Height
        {
            get;
            set;
        }
    }
}
