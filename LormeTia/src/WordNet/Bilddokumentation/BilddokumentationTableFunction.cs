/*
 * Fills a picture table that has already been placed in the document with the picture, the
 * description and an optional file-name and capture line. BildUndBeschreibungInDerTabelleEinfuegen
 * picks one layout method by the TableTyp in the parameters. Each layout method writes the picture
 * run and the text into fixed cell coordinates of the table passed in TablePictureRunData. Some
 * layouts write the description straight into a cell, while others append it line by line to the
 * cell's existing paragraph using that paragraph's mark formatting. GetDrawingObject creates the
 * inline picture objects, sized from the parameters' short and long edge, and numbers them with a
 * counter kept on the instance.
 */
using Independentsoft.Office;
using Independentsoft.Office.Drawing;
using Independentsoft.Office.Word.Drawing;
using System;
using System.Linq;
using LibGlobal = FendaRix.GlobalData;

namespace LormeTia.WordNet.Bilddokumentation
{
    /// <summary>
    /// BilddokumentationTableFunction 
    /// 
    /// 			Bild...
    /// Ort,Datum Beschreibung Dateinamen Aufnahme vom ...
    /// 
    /// </summary>
    public class BilddokumentationTableFunction
    {
        /// <summary>
        /// Supplies the table type used by the dispatcher and the edge lengths used by
        /// GetDrawingObject.
        /// </summary>
        private FotodokumentationParameter BildDokuParameter;

        /// <summary>
        /// Running picture number used for the IDs and names in GetDrawingObject; it starts at 0
        /// for each instance and is never reset, so pictures made through one instance get distinct
        /// numbers.
        /// </summary>
        int BilderID = 0;

        /// <summary>
        /// The parameter object is stored by reference, so later changes to it by the caller are
        /// seen by this instance.
        /// </summary>
        public BilddokumentationTableFunction(FotodokumentationParameter _BildDokuParameter)
        {
            BildDokuParameter = _BildDokuParameter;
        }

        /// <summary>
        /// Das wird in der xxx.dot Vorlage geändert
        /// 
        /// 1 - Tabellevorlage         2 - Tabellevorlage  
        /// +-------------------+   +------------------------------------+
        /// | Paragraph | Inhalt |   | Paragraph                 Inhalt   |
        /// +-------------------+   |------------------------------------|
        /// | Bild              |   | Bild     Beschreibung | Nummerierung | 
        /// +-------------------+   |------------------------------------| 
        /// 
        /// 2 - Tabellevorlage    =    3. Tabellevorlage
        /// +-------------------+   +------------------------------------+
        /// | Paragraph | Inhalt |   | Paragraph | Inhalt | Paragraph     |
        /// |------------------------------------|-------------|--------|
        /// | Bild      |  Bild      | Bild      | Bild Bild   | Bild      |
        /// +------------------------------------+-------------|--------|
        /// | Beschreibung |Nummerierung|Beschreibung|Beschr.|Beschr.    |
        /// +------------------------------------+-------------+--------+
        /// </summary>       
        /// <param name="da"></param>
        public void BildUndBeschreibungInDerTabelleEinfuegen(TablePictureRunData da)
        {
            // Entry point per table: selects the layout method by TableTyp. A TableTyp not listed
            // in the switch writes nothing and only produces the start and end log lines.
            LibGlobal.Logger.Logger.Debug("");
            LibGlobal.Logger.Logger.Debug(">>>");

            string Str = string.Format("Start BildUndBeschreibungInDerTabelleEinfuegen");
            LibGlobal.Logger.Logger.Debug(Str);

            switch (BildDokuParameter.TableTyp)
            {
                case enumTabletyp.Table0_NummerierungUnten_BeschreibungUnten:
                    Table_1BildPro_Opti_1_4_5_BildOben_BeschreibungUnten(da);
                    break;
                case enumTabletyp.Table1_NummerierungUnten_BeschriftungLinks:
                    Table_1BildPro_Opti_1_NummerierungOben_BeschreibungLinks_Bild(da);
                    break;
                case enumTabletyp.Table2_NummerierungUnten_BeschriftungRechts:
                    Table_1BildPro_Opti_1_Beschriftung_rechts_Nummerierung_oben(da);
                    break;
                case enumTabletyp.Table3_NummerierungLinks_BeschriftungLinks:
                    Table_1BildPro_Opti_2_3_4_5_NumBildBeschriftung(da);
                    break;
                case enumTabletyp.Table4_NummerierungRechts_BeschriftungRechts:
                    Table_1BildPro_Opti_1_2_2_NnuBeschriftungRechtsMitBild(da);
                    break;
                case enumTabletyp.Table5_NummerierungUnten_NummerierungLinks_BeschriftungLinks:
                    Table_1BildPro_mitBild_NummerierungLinks_BeschriftungLinks(da);
                    break;
                case enumTabletyp.Table6_NummerierungUnten_NummerierungRechts_BeschriftungRechts:
                    Table_1BildPro_mitBild_NummerierungRechts_BeschriftungRechts(da);
                    break;
                case enumTabletyp.Table7_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten:
                    Table_2Bilder_Neben_einander_Bild_Nummerierung_Beschriftung(da);
                    break;
                case enumTabletyp.Table8_3BilderNebeneinander_NummerierungUnten_BeschreibungUnten:
                    Table_3Bilder_Neben_einander_Bild_Nummerierung_Beschriftung(da);
                    break;
            }

            Str = string.Format("End BildUndBeschreibungInDerTabelleEinfuegen");
            LibGlobal.Logger.Logger.Debug(Str);

            LibGlobal.Logger.Logger.Debug(">>>");
            LibGlobal.Logger.Logger.Debug("");
        }

        /// <summary>
        /// Layout for Table0: picture in cell (1,1), description in cell (3,1), and the optional
        /// line in cell (2,2). When BeschreibungAusgeben is not 1 the description cell is set to an
        /// empty string instead of being left unchanged.
        /// </summary>
        private void Table_1BildPro_Opti_1_4_5_BildOben_BeschreibungUnten(TablePictureRunData da)
        {
            //Optimierung 5 
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 1, runDraw);

                //Schreibt die Beschreibung
                if (da.BeschreibungAusgeben == 1)
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 3, 1, da.Beschreibung);
                else
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 3, 1, "");

                //Schreibt den optionalen Text
                string Str = "";
                // The optional line is built from two independent parts. With both flags set to 1
                // the result is VortextDatei + Dateiname + " " + VortextAufnameVom + AufnameVom;
                // with only the capture flag set it starts with a space, and with neither flag set
                // it is empty.
                if (da.DateinameAusgeben == 1)
                {
                    Str += da.VortextDatei;
                    Str += da.Dateiname;
                }

                // Only the value 1 switches a part on; 0 or any other value leaves it out.
                if (da.AufnahmeVonAusgeben == 1)
                {
                    Str += " ";
                    Str += da.VortextAufnameVom;
                    Str += da.AufnameVom;
                }

                // Both branches write into the same cell, so the cell is always written, with the
                // empty string when nothing was selected.
                if (Str.Length > 0)
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 2, Str);
                }
                else
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 2, "");
                }
            }
            catch (Exception e)
            {
                // The method name in the message is the only clue to which layout failed; the
                // original exception's text is appended as "Grund".
                var error = string.Format("BilddokumentationTableFunction::Table_NummerierungUnten_BeschreibungUnten  " +
                    "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }
        /// <summary>
        /// Layout for Table1: picture in cell (1,3), description written directly into cell (1,1),
        /// optional line in cell (2,4).
        /// </summary>
        private void Table_1BildPro_Opti_1_NummerierungOben_BeschreibungLinks_Bild(TablePictureRunData da)
        {
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 3, runDraw);

                //Schreibt die Beschreibung
                if (da.BeschreibungAusgeben == 1)
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 1, 1, da.Beschreibung);
                else
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 1, 1, "");

                //Schreibt den optionalen Text
                string Str = "";
                // Same optional-line rule as in the other layouts: file-name part, then a space
                // and the capture part, each only when its flag is 1.
                if (da.DateinameAusgeben == 1)
                {
                    Str += da.VortextDatei;
                    Str += da.Dateiname;
                }

                if (da.AufnahmeVonAusgeben == 1)
                {
                    Str += " ";
                    Str += da.VortextAufnameVom;
                    Str += da.AufnameVom;
                }

                if (Str.Length > 0)
                {
                    // The optional line goes into (2,4), a different cell from the Table0 layout,
                    // because this template has more columns.
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 4, Str);
                }
                else
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 4, "");
                }
            }
            catch (Exception e)
            {
                var error = string.Format("Error in BilddokumentationTableFunction::Table_NummerierungUnten_BeschreibungLinks  " +
                    "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }
        /// <summary>
        /// Layout for Table2: picture in cell (1,1), description written directly into cell (1,3),
        /// optional line in cell (2,2).
        /// </summary>
        private void Table_1BildPro_Opti_1_Beschriftung_rechts_Nummerierung_oben(TablePictureRunData da)
        {
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 1, runDraw);

                //Schreibt die Beschreibung
                if (da.BeschreibungAusgeben == 1)
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 1, 3, da.Beschreibung);
                else
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 1, 3, "");

                //Schreibt den optionalen Text
                string Str = "";
                // Same optional-line rule: the capture part always starts with a space, even when
                // no file-name part precedes it.
                if (da.DateinameAusgeben == 1)
                {
                    Str += da.VortextDatei;
                    Str += da.Dateiname;
                }

                if (da.AufnahmeVonAusgeben == 1)
                {
                    Str += " ";
                    Str += da.VortextAufnameVom;
                    Str += da.AufnameVom;
                }

                if (Str.Length > 0)
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 2, Str);
                }
                else
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 2, "");
                }
            }
            catch (Exception e)
            {
                // Every catch here logs the error and rethrows as CommonError, so callers see one
                // exception type whichever cell write failed.
                var error = string.Format("Error in BilddokumentationTableFunction::Table_NummerierungUnten_BeschriftungRechts  " +
                   "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }
        /// <summary>
        /// Nicht Optimiert
        /// Original Tabelle 3 Zelle 1,1
        /// </summary>
        /// <param name="da"></param>
        private void Table_1BildPro_Opti_2_3_4_5_NumBildBeschriftung(TablePictureRunData da)
        {
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 3, runDraw);

                //Schreibt die Beschreibung
                Independentsoft.Office.Word.Paragraph para = LormeTia.WordNet.WordNetBasic.WordNetTableFunction.ReadCellGetParagraph(table, 1, 1);

                // The paragraph-mark formatting of the template cell is taken as the style source
                // for the description runs; it can be null, and then the runs keep default
                // formatting.
                Independentsoft.Office.Word.RunProperties runProperties = para.ParagraphMarkRunProperties;

                //Neue runLine erstellen;
                Independentsoft.Office.Word.Run runLine = new Independentsoft.Office.Word.Run();
                // This break run is added even when the description is switched off, so the
                // template text is always followed by a line break.
                runLine.AddBreak();

                //Umbruch in der Zelle einfügen
                para.Add(runLine);

                if (da.BeschreibungAusgeben == 1)
                {
                    // Each line of the description becomes its own run, and all but the last end
                    // in a break, so multi-line descriptions keep their line structure inside the
                    // cell.
                    var vsArray = GetRunArrayFromBeschreibung(da.Beschreibung);

                    Independentsoft.Office.Word.Paragraph target = new Independentsoft.Office.Word.Paragraph();


                    foreach (Independentsoft.Office.Word.Run runItem in vsArray)
                    {
                        // Copies font, size, bold, italic, style and underline from the template
                        // paragraph mark onto each run, so the appended lines look like the
                        // template text.
                        if ((Independentsoft.Office.Word.RunProperties)null != runProperties)
                        {
                            runItem.Fonts = runProperties.Fonts;
                            runItem.FontSize = runProperties.FontSize;
                            runItem.Bold = runProperties.Bold;
                            runItem.Italic = runProperties.Italic;
                            runItem.StyleName = runProperties.StyleName;
                            runItem.Underline = runProperties.Underline;
                        }

                        //Editieren die Zelle mit der Beschreibung
                        para.Add(runItem);
                    }
                }

                //Schreibt den optionalen Text
                string Str = "";
                // Same optional-line rule as the directly written layouts, written into cell (2,3)
                // here.
                if (da.DateinameAusgeben == 1)
                {
                    Str += da.VortextDatei;
                    Str += da.Dateiname;
                }

                if (da.AufnahmeVonAusgeben == 1)
                {
                    Str += " ";
                    Str += da.VortextAufnameVom;
                    Str += da.AufnameVom;
                }

                if (Str.Length > 0)
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 3, Str);
                }
                else
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 3, "");
                }
            }
            catch (Exception e)
            {
                var error = string.Format("Error in BilddokumentationTableFunction::Table_NummerierungLinks_BeschriftungLinks  " +
                   "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }
        /// <summary>
        /// Layout for Table4: the mirror of Table3. The picture goes into cell (1,1), the
        /// description is appended to the paragraph of cell (1,3), and the optional line goes into
        /// cell (2,1).
        /// </summary>
        private void Table_1BildPro_Opti_1_2_2_NnuBeschriftungRechtsMitBild(TablePictureRunData da)
        {
            //Nicht Optimiert
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 1, runDraw);

                //Schreibt die Beschreibung
                Independentsoft.Office.Word.Paragraph para = LormeTia.WordNet.WordNetBasic.WordNetTableFunction.ReadCellGetParagraph(table, 1, 3);

                // Formatting source for the appended description; a null value skips the property
                // copy below.
                Independentsoft.Office.Word.RunProperties runProperties = para.ParagraphMarkRunProperties;

                //Neue runLine erstellen;
                Independentsoft.Office.Word.Run runLine = new Independentsoft.Office.Word.Run();
                // Added regardless of BeschreibungAusgeben, so the template cell gains a line
                // break even without a description.
                runLine.AddBreak();

                //Umbruch in der Zelle einfügen
                para.Add(runLine);

                if (da.BeschreibungAusgeben == 1)
                {
                    // An empty description yields one empty run and no extra break; a null
                    // description throws inside the try and surfaces as CommonError.
                    var vsArray = GetRunArrayFromBeschreibung(da.Beschreibung);

                    Independentsoft.Office.Word.Paragraph target = new Independentsoft.Office.Word.Paragraph();


                    foreach (Independentsoft.Office.Word.Run runItem in vsArray)
                    {
                        if ((Independentsoft.Office.Word.RunProperties)null != runProperties)
                        {
                            runItem.Fonts = runProperties.Fonts;
                            runItem.FontSize = runProperties.FontSize;
                            runItem.Bold = runProperties.Bold;
                            runItem.Italic = runProperties.Italic;
                            runItem.StyleName = runProperties.StyleName;
                            runItem.Underline = runProperties.Underline;
                        }

                        //Editieren die Zelle mit der Beschreibung
                        para.Add(runItem);
                    }
                }

                //Schreibt den optionalen Text
                string Str = "";
                // Same optional-line rule: file-name part, then a space and the capture part, each
                // only when its flag equals 1.
                if (da.DateinameAusgeben == 1)
                {
                    Str += da.VortextDatei;
                    Str += da.Dateiname;
                }

                if (da.AufnahmeVonAusgeben == 1)
                {
                    Str += " ";
                    Str += da.VortextAufnameVom;
                    Str += da.AufnameVom;
                }

                if (Str.Length > 0)
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 1, Str);
                }
                else
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 1, "");
                }
            }
            catch (Exception e)
            {
                var error = string.Format("Error in BilddokumentationTableFunction::Table_NummerierungRechts_BeschriftungRechts  " +
                   "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }

        /// <summary>
        /// Layout for Table5: same cell plan as Table3 for picture (1,3) and description (1,1), but
        /// the optional line goes into cell (2,4).
        /// </summary>
        private void Table_1BildPro_mitBild_NummerierungLinks_BeschriftungLinks(TablePictureRunData da)
        {
            //Nicht Optimiert
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 3, runDraw);

                //Schreibt die Beschreibung
                Independentsoft.Office.Word.Paragraph para = LormeTia.WordNet.WordNetBasic.WordNetTableFunction.ReadCellGetParagraph(table, 1, 1);

                // Paragraph-mark properties of the description cell, used to format the appended
                // runs like the template.
                Independentsoft.Office.Word.RunProperties runProperties = para.ParagraphMarkRunProperties;

                //Neue runLine erstellen;
                Independentsoft.Office.Word.Run runLine = new Independentsoft.Office.Word.Run();
                // The break separates the template text from the appended description and is
                // inserted unconditionally.
                runLine.AddBreak();

                //Umbruch in der Zelle einfügen
                para.Add(runLine);

                if (da.BeschreibungAusgeben == 1)
                {
                    var vsArray = GetRunArrayFromBeschreibung(da.Beschreibung);

                    Independentsoft.Office.Word.Paragraph target = new Independentsoft.Office.Word.Paragraph();


                    // Each run is styled and then appended to the original cell paragraph, so it
                    // keeps the template's paragraph settings.
                    foreach (Independentsoft.Office.Word.Run runItem in vsArray)
                    {
                        if ((Independentsoft.Office.Word.RunProperties)null != runProperties)
                        {
                            runItem.Fonts = runProperties.Fonts;
                            runItem.FontSize = runProperties.FontSize;
                            runItem.Bold = runProperties.Bold;
                            runItem.Italic = runProperties.Italic;
                            runItem.StyleName = runProperties.StyleName;
                            runItem.Underline = runProperties.Underline;
                        }

                        //Editieren die Zelle mit der Beschreibung
                        para.Add(runItem);
                    }
                }

                //Schreibt den optionalen Text
                string Str = "";
                // Same optional-line rule, written into cell (2,4) for this template.
                if (da.DateinameAusgeben == 1)
                {
                    Str += da.VortextDatei;
                    Str += da.Dateiname;
                }

                if (da.AufnahmeVonAusgeben == 1)
                {
                    Str += " ";
                    Str += da.VortextAufnameVom;
                    Str += da.AufnameVom;
                }

                if (Str.Length > 0)
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 4, Str);
                }
                else
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 4, "");
                }
            }
            catch (Exception e)
            {
                var error = string.Format("Error in BilddokumentationTableFunction::Table_NummerierungUnten_NummerierungLinks_BeschriftungLinks  " +
                   "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }
        /// <summary>
        /// Layout for Table6: same cell plan as Table4 for picture (1,1) and description (1,3), but
        /// the optional line goes into cell (2,2).
        /// </summary>
        private void Table_1BildPro_mitBild_NummerierungRechts_BeschriftungRechts(TablePictureRunData da)
        {
            //Nicht Optimiert
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 1, runDraw);

                //Schreibt die Beschreibung
                Independentsoft.Office.Word.Paragraph para = LormeTia.WordNet.WordNetBasic.WordNetTableFunction.ReadCellGetParagraph(table, 1, 3);

                // Formatting source for the appended description runs; when null, the runs are
                // appended without copied properties.
                Independentsoft.Office.Word.RunProperties runProperties = para.ParagraphMarkRunProperties;

                //Neue runLine erstellen;
                Independentsoft.Office.Word.Run runLine = new Independentsoft.Office.Word.Run();
                // Unconditional line break after the existing text of cell (1,3).
                runLine.AddBreak();

                //Umbruch in der Zelle einfügen
                para.Add(runLine);

                if (da.BeschreibungAusgeben == 1)
                {
                    var vsArray = GetRunArrayFromBeschreibung(da.Beschreibung);

                    Independentsoft.Office.Word.Paragraph target = new Independentsoft.Office.Word.Paragraph();


                    // Description lines are appended in their original order, each run formatted
                    // like the template paragraph mark when that is available.
                    foreach (Independentsoft.Office.Word.Run runItem in vsArray)
                    {
                        if ((Independentsoft.Office.Word.RunProperties)null != runProperties)
                        {
                            runItem.Fonts = runProperties.Fonts;
                            runItem.FontSize = runProperties.FontSize;
                            runItem.Bold = runProperties.Bold;
                            runItem.Italic = runProperties.Italic;
                            runItem.StyleName = runProperties.StyleName;
                            runItem.Underline = runProperties.Underline;
                        }

                        //Editieren die Zelle mit der Beschreibung
                        para.Add(runItem);
                    }
                }

                //Schreibt den optionalen Text
                string Str = "";
                // Same optional-line rule, written into cell (2,2) for this template.
                if (da.DateinameAusgeben == 1)
                {
                    Str += da.VortextDatei;
                    Str += da.Dateiname;
                }

                if (da.AufnahmeVonAusgeben == 1)
                {
                    Str += " ";
                    Str += da.VortextAufnameVom;
                    Str += da.AufnameVom;
                }

                if (Str.Length > 0)
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 2, Str);
                }
                else
                {
                    LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteTextInCell(table, 2, 2, "");
                }
            }
            catch (Exception e)
            {
                var error = string.Format("Error in BilddokumentationTableFunction::Table_NummerierungUnten_NummerierungRechts_BeschriftungRechts  " +
                   "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }
        /// <summary>
        /// Layout for Table7: this method writes only the picture into cell (1,1) of the table it
        /// is given; numbering and description are not written here.
        /// </summary>
        private void Table_2Bilder_Neben_einander_Bild_Nummerierung_Beschriftung(TablePictureRunData da)
        {
            //Nicht Optimiert
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 1, runDraw);
            }
            catch (Exception e)
            {
                var error = string.Format("Error in BilddokumentationTableFunction::Table_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten  " +
                    "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }
        /// <summary>
        /// Layout for Table8: like Table7, only the picture is written into cell (1,1) of the given
        /// table.
        /// </summary>
        private void Table_3Bilder_Neben_einander_Bild_Nummerierung_Beschriftung(TablePictureRunData da)
        {
            //Nicht Optimiert
            try
            {
                Independentsoft.Office.Word.Tables.Table table = da.table;
                Independentsoft.Office.Word.Run runDraw = da.runDraw;

                //Schreibt das Bild in die Zelle 
                LormeTia.WordNet.WordNetBasic.WordNetTableFunction.WriteRunInCell(table, 1, 1, runDraw);
            }
            catch (Exception e)
            {
                var error = string.Format("Error in BilddokumentationTableFunction::Table_9BilderAufSeite_NummerierungUnten  " +
                 "Grund = {0}", e.Message);
                LibGlobal.Logger.Logger.Error(error);
                throw new LormeTia.GMException.BilddokumentationException(LormeTia.GMException.enumBilddokumentationsException.CommonError, error);
            }
        }

        /// <summary>
        /// Erstellt ein Office.Word.DrawingObject Bild
        /// </summary>
        /// <param name="strFilename"></param>
        /// <param name="FormatFoto"></param>
        /// <returns></returns>
        public Independentsoft.Office.Word.DrawingObject GetDrawingObject(string strFilename, BildFormat FormatFoto)
        {
            double Breit = 0;
            double Höhe = 0;

            if (FormatFoto == BildFormat.Querformat)
            {
                Breit = BildDokuParameter.KurzeKante;
                Höhe = BildDokuParameter.LangeKante;
            }

            if (FormatFoto == BildFormat.Hochformat)
            {
                Breit = BildDokuParameter.LangeKante;
                Höhe = BildDokuParameter.KurzeKante;
            }

            // The path is lower-cased before it is passed to the picture, and the same lower-cased
            // text is used as the picture name and description.
            Picture picture = new Picture(strFilename.ToLower());

            // Höhe is passed as the first and Breit as the second dimension to both the Extents
            // and the DrawingObjectSize, so with the example above 13 cm comes first and 9 cm
            // second.
            Unit length = new Unit(Höhe, UnitType.Centimeters);
            Unit length2 = new Unit(Breit, UnitType.Centimeters);
            Offset off = new Offset(0, 0);
            Extents ext = new Extents(length, length2);
            picture.ShapeProperties.PresetGeometry = new PresetGeometry(Independentsoft.Office.Drawing.ShapeType.Rectangle);
            picture.ShapeProperties.Transform2D = new Transform2D(off, ext);
            picture.ID = BilderID.ToString();
            picture.Name = strFilename.ToLower();
            // A stretch fill with a plain fill rectangle makes the image fill the given extents
            // instead of keeping its own pixel size.
            Independentsoft.Office.Drawing.Stretch stretch = new Independentsoft.Office.Drawing.Stretch();
            stretch.FillRectangle = new Independentsoft.Office.Drawing.FillRectangle();
            picture.Stretch = stretch;

            Inline inline = new Inline(picture);
            inline.Size = new DrawingObjectSize(length, length2);
            // The inline and the picture share the current counter value as ID, and the inline is
            // named "Picture 0", "Picture 1" and so on.
            inline.ID = BilderID.ToString();
            inline.Name = string.Format("Picture {0}", BilderID);
            inline.Description = strFilename.ToLower();

            // The counter is incremented only after a successful build, so a failure while loading
            // the picture does not use up a number.
            BilderID++;

            Independentsoft.Office.Word.DrawingObject o = new Independentsoft.Office.Word.DrawingObject(inline);

            return o;
        }

        /// <summary>
        /// Turns a description into a list of runs, one per line. Splitting on '\n' and trimming
        /// '\r' from both ends handles both "\n" and "\r\n" line ends. Example: "Nord\r\nSüd" gives
        /// the runs "Nord" with a break and "Süd" without one. A trailing newline produces a final
        /// empty run.
        /// </summary>
        private System.Collections.Generic.List<Independentsoft.Office.Word.Run> GetRunArrayFromBeschreibung(string Beschreibung)
        {
            System.Collections.Generic.List<Independentsoft.Office.Word.Run> runArray = new System.Collections.Generic.List<Independentsoft.Office.Word.Run>();

            string[] strStr = Beschreibung.Split('\n');

            int Anzahl = strStr.Count();
            // The counter i starts at 1 and is compared with the number of parts, so the break is
            // left off only on the last run.
            int i = 1;

            foreach (string itemStr in strStr)
            {
                //Entferne den Wagenrücklauf am Ende
                string strLine = itemStr.Trim('\r');

                //Neue Zeile erstellen
                Independentsoft.Office.Word.Run runNewLine = new Independentsoft.Office.Word.Run(strLine);
                runArray.Add(runNewLine);

                //Zeilenumbruch anhängen, außer bei der letzten Zeile
                if (i < Anzahl)
                {
                    runNewLine.AddBreak();
                }
                i++;
            }

            return runArray;
        }


    }
}
