/*
 * Builds a court invoice as a Word document from a template and files it under the invoice's own
 * name. Create loads the invoice data and the template, then runs
 * CalculatedRechnungsDatenJVEG2013.Calc, whose static totals are read by the summary steps that
 * follow. The table fillers run in a fixed order: time entries, time summary, expenses, expense
 * total, overall summary. Each filler finds its table by title and index and writes cells by row
 * and column into the shared doc field. The filled document is saved to a temporary file, which
 * ReplaceTextInRechnung then turns into the final invoice file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms; 
using GutachterDBV60;
using DevExpress.Xpo;


using static FendaRix.GlobalData;
using Infragistics.Win;

using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Fields;

namespace Gutachter
{
    public class RechnungDocErstellenJVEG2013
    {

        /// <summary>
        /// Kept only to be handed to Calc together with the rounding flag.
        /// </summary>
        LiquidationGerichtJVEG2013 Form;
        bool bStundenRunden;

        /// <summary>
        /// Set by Create and read by Zeitaufwand and Aufwendungen as the source of their rows.
        /// </summary>
        JVEG2013_RechnungGutachten jveg2013_RechnungGutachten;

        int _iHonorarGruppe = 0;
        string _sSachgebiet = "";
        /// <summary>
        /// Null until Create loads the template, so every table step depends on Create having run
        /// first.
        /// </summary>
        Independentsoft.Office.Word.WordDocument doc = null;
        string _strFileName = "";

        public RechnungDocErstellenJVEG2013(LiquidationGerichtJVEG2013 form,bool bRunden)
        {
            bStundenRunden = bRunden;
            Form = form;
        }

        string m_AuftraggeberAnschrift = "";
        string m_RechnungsDatum = "";

        /// <summary>
        /// Runs the whole build in one pass; the first exception inside the try stops all later
        /// steps, so no temporary or final file is written, and it is reported in a dialog.
        /// </summary>
        public void Create(string strVorlage,      string strAuftraggeber,string strRechDatum)
        {
            m_AuftraggeberAnschrift = strAuftraggeber;
            m_RechnungsDatum = strRechDatum;

            // Runs outside the try, so a failure while loading the invoice data reaches the caller
            // instead of the dialog.
            jveg2013_RechnungGutachten = RechnungsDatenUtility.GetRechnungsDatenJVEG2013(GlobalData.GutachtenID, GlobalData.RechnungsNr);

            try
            {
                // Start tick; each log line reports the milliseconds elapsed since this point.
                int a = Environment.TickCount;
                _strFileName = strVorlage;
                Logger.Error(string.Format("Start1  Lade Word ={0}", Environment.TickCount - a));
                doc = new Independentsoft.Office.Word.WordDocument(_strFileName);

                // Must run before SummeZeitaufwand, SummeAufwendung and GesamtBerechnung, which
                // only read the static results it fills in.
                CalculatedRechnungsDatenJVEG2013.Calc(Form, bStundenRunden);
                Logger.Error(string.Format("Start5    =  {0}", Environment.TickCount - a));
                Zeitaufwand();
                Logger.Error(string.Format("Start6    =  {0}", Environment.TickCount - a));
                SummeZeitaufwand();
                Console.WriteLine("Nach SummeZeitaufwand {0}", Environment.TickCount - GlobalData.tTim);
                Aufwendungen();
                Logger.Error(string.Format("Start7    =  {0}", Environment.TickCount - a));
                SummeAufwendung();
                Logger.Error(string.Format("Start8    =  {0}", Environment.TickCount - a));
                GesamtBerechnung();

                // Writes the filled document to the temporary path that ReplaceTextInRechnung
                // reads as its source, so this save has to come first.
                SaveWord();
                Logger.Error(string.Format("Start12    =  {0}", Environment.TickCount - a));
                ReplaceTextInRechnung();
                Logger.Error(string.Format("Start13    =  {0}", Environment.TickCount - a));
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Rechnung JVEG erstellen", "Fehler beim erstellen des Worddokumentes", ex, true, true);
            }
        }

        /// <summary>
        /// Fills the "Aufwand" table with one row per time entry; if the table is missing, only a
        /// message is shown and the build continues.
        /// </summary>
        void Zeitaufwand()
        {
            List<AufwendungenData> listAufwendungData = AufwendungenDataBoundary.GetAufwendungData(jveg2013_RechnungGutachten);
            Independentsoft.Office.Word.Tables.Table tableAufwand = WordNetTableFunction.FindTableFromTitle(doc, "Aufwand", 2);
            if (tableAufwand != null)
            {
                // The template holds one data row, so Count - 1 clones give exactly one row per
                // entry; for example, 3 entries add 2 clones. With an empty list no clone is added
                // and the template row stays unfilled.
                for (int i = 0; i < listAufwendungData.Count - 1; i++)
                {
                    Independentsoft.Office.Word.Tables.Row NewRow = WordNetTableFunction.GetFirstRowFromTable(tableAufwand).Clone();
                    tableAufwand.Add(NewRow);
                }

               // Entries are written in list order, one row each, from row index 1 upward.
               int iZaehler = 1;
               foreach (AufwendungenData data in listAufwendungData)
               {
                    WordNetTableFunction.WriteCell(tableAufwand, iZaehler, 1, data.Text);
                    WordNetTableFunction.WriteCell(tableAufwand, iZaehler, 2, data.Stunden);
                    WordNetTableFunction.WriteCell(tableAufwand, iZaehler, 3, "Std.");

                    // The minutes column is derived from the same hours string shown in column 2.
                    WordNetTableFunction.WriteCell(tableAufwand, iZaehler, 4, GetMinuten(data.Stunden));
                    WordNetTableFunction.WriteCell(tableAufwand, iZaehler, 5, "Min.");

                    iZaehler++;
               }
            }
            else
                MessageBox.Show("Tabelle AUFWAND kann nicht gefunden werden !!! Vorlage fehlerhaft");
        }

        /// <summary>
        /// Parses the hours with the current culture, multiplies by 60 and formats with no
        /// decimals. For example, 1.5 hours gives "90", and 0.26 hours gives 15.6, which is shown
        /// as "16". Unparseable text parses as 0 and gives "0".
        /// </summary>
        string GetMinuten(string strStunden)
        {
            string strReturn = "";
            double dStunden = 0;
            double.TryParse(strStunden, out dStunden);

            double dMinuten = dStunden * 60;
            strReturn = dMinuten.ToString("n0");
     
            return strReturn;
        }

        /// <summary>
        /// Writes the hour totals and the fee line into "ZeitaufwandZusammenfassung". A row is used
        /// only when its value is above zero, so later lines move up. For example, with
        /// Stundengesamt 0, the rounded hours land in row 1.
        /// </summary>
        void SummeZeitaufwand()
        {
            decimal iStundenGesamt = CalculatedRechnungsDatenJVEG2013.Stundengesamt;
            decimal iStundenaufgerundet = CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet;
            decimal iEuroAufwand = CalculatedRechnungsDatenJVEG2013.KostenAufwendung;
            decimal dStundenSatz = CalculatedRechnungsDatenJVEG2013.StundenSatz;
          
            Independentsoft.Office.Word.Tables.Table tableZeitaufwand = WordNetTableFunction.FindTableFromTitle(doc, "ZeitaufwandZusammenfassung", 3);
            if (tableZeitaufwand != null)
            {
                int CellYoffset = 1;
           
                if (iStundenGesamt > 0)
                {
                    string strStundenGesamt = iStundenGesamt.ToString("n2");
                    WordNetTableFunction.WriteCell(tableZeitaufwand, CellYoffset, 3, strStundenGesamt);
                    WordNetTableFunction.WriteCell(tableZeitaufwand, CellYoffset, 5, GetMinuten(strStundenGesamt));
                    CellYoffset++;
                }
                if (iStundenaufgerundet > 0)
                {
                    string strStundenaufgerundet = iStundenaufgerundet.ToString("n2");
                    WordNetTableFunction.WriteCell(tableZeitaufwand, CellYoffset, 3, strStundenaufgerundet);
                    WordNetTableFunction.WriteCell(tableZeitaufwand, CellYoffset, 5, GetMinuten(strStundenaufgerundet));
                    CellYoffset++;
                }

                // Appends the hourly rate, in currency format, to the label already in column 1 of
                // this row. The cell is cleared before the combined text is written back.
                if (iEuroAufwand > 0)
                {
                    string strSumme = WordNetTableFunction.ReadCell(tableZeitaufwand, CellYoffset, 1);
                    string strDStundenSatz =string.Format("{0:C}", dStundenSatz);
                    string strNew = strSumme + " " + strDStundenSatz;
                    WordNetTableFunction.WriteCell(tableZeitaufwand, CellYoffset, 1, "");
                    WordNetTableFunction.WriteCell(tableZeitaufwand, CellYoffset, 1, strNew);

                    // Uses the rounded hours rather than the total. For example, 3.50 hours at a
                    // rate of 85.00 gives "3.50 x 85.00 € = 297.50 €".
                    strNew = string.Format("{0} x {1} € = {2} €", iStundenaufgerundet.ToString("n2"), dStundenSatz.ToString("n2"), iEuroAufwand.ToString("n2"));
                    
                    WordNetTableFunction.WriteCell(tableZeitaufwand, CellYoffset, 2, strNew);
                    CellYoffset++;
                }
            }
            else
                MessageBox.Show("Tabelle ZeitaufwandZusammenfassung kann nicht gefunden werden !!! Vorlage fehlerhaft");
        }

        /// <summary>
        /// Fills the "Auslagen" table with one row per expense, growing the table the same way as
        /// Zeitaufwand.
        /// </summary>
        void Aufwendungen()
        {
            List<AuslagenDaten> listAuslagenData = AuslagenDatenBoundary.GetAuslagenData(jveg2013_RechnungGutachten);
            Independentsoft.Office.Word.Tables.Table tableAuslagen = WordNetTableFunction.FindTableFromTitle(doc, "Auslagen", 4);
            if (tableAuslagen != null)
            {
                for (int i = 0; i < listAuslagenData.Count - 1; i++)
                {
                    Independentsoft.Office.Word.Tables.Row NewRow = WordNetTableFunction.GetFirstRowFromTable(tableAuslagen).Clone();
                    tableAuslagen.Add(NewRow);
                }
                // Saves to the temporary file once the rows are added, and again after each row is
                // filled.
                SaveWord();
                int iZaehler = 1;
                foreach (AuslagenDaten data in listAuslagenData)
                {
                    // Each cell write has its own try, so a failed cell is skipped silently and
                    // the other cells and rows are still written.
                    try { WordNetTableFunction.WriteCell(tableAuslagen, iZaehler, 1, data.Text1); } catch { }
                    try { WordNetTableFunction.WriteCell(tableAuslagen, iZaehler, 2, data.Text2); } catch { }
                    try { WordNetTableFunction.WriteCell(tableAuslagen, iZaehler, 3, data.Euro);  } catch { }
                    try { WordNetTableFunction.WriteCell(tableAuslagen, iZaehler, 4, GlobalData.Waehrung); } catch { }
                    SaveWord();
                    iZaehler++;
                }

            }
            else
                MessageBox.Show("Tabelle Auslagen kann nicht gefunden werden !!! Vorlage fehlerhaft");
        }

        //Auslagen
        void SummeAufwendung()
        {
            // The table is looked up only when there are expenses; with Auslagen at zero, nothing
            // is written and no message appears, even if the table is absent.
            int CellYoffset = 1;
            if (CalculatedRechnungsDatenJVEG2013.Auslagen > 0)
            {
                Independentsoft.Office.Word.Tables.Table tableAuslagenGesamt = WordNetTableFunction.FindTableFromTitle(doc, "AuslagenGesamt", 5);
                if (tableAuslagenGesamt != null)
                {
                    string strEuro = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.Auslagen.ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strEuro);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                }
                else
                    MessageBox.Show("Tabelle AuslagenGesamt kann nicht gefunden werden !!! Vorlage fehlerhaft");
            }
        }

        /// <summary>
        /// Fills "Zusammenfassung" with a fixed row layout: 1 fee, 2 expenses, 3 net, 4–6 advance
        /// net, advance VAT and advance gross, 7 remaining net, 8 VAT, 9 total, 10 total again.
        /// Rows 1–7 stay blank when their value is zero. When no advance exists, rows 4–7 are
        /// removed at the end.
        /// </summary>
        void GesamtBerechnung()
        {
            string strZeile = "";

            // Converts the percentage to a fraction, for example 19 to 0.19. Only the advance's
            // VAT and gross use this value; all other figures come from the calculation.
            decimal dMwst = (decimal)GlobalData.MwSt / 100;

            // When stored parameter 2077 is "1", the advance is shown with zero VAT.
            string strMwStBefreit = GlobalData.Parameter.GetParameterFromDB(2077);
            if (strMwStBefreit == "1")
                dMwst = 0.0m;

            int CellYoffset = 1;

            Independentsoft.Office.Word.Tables.Table tableAuslagenGesamt = WordNetTableFunction.FindTableFromTitle(doc, "Zusammenfassung", 6);
            if (tableAuslagenGesamt != null)
            {
                if (CalculatedRechnungsDatenJVEG2013.KostenAufwendung > 0)
                {
                    strZeile = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.KostenAufwendung.ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                }
                CellYoffset++;
                if (CalculatedRechnungsDatenJVEG2013.Auslagen > 0)
                {
                    strZeile = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.Auslagen.ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                }
                CellYoffset++;

                if (CalculatedRechnungsDatenJVEG2013.Netto> 0)
                {
                    strZeile = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.Netto.ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                }
                CellYoffset++;
                if (CalculatedRechnungsDatenJVEG2013.Vorschuss > 0)
                {
                    strZeile = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.Vorschuss.ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                    CellYoffset++;

                    // For example, an advance of 500.00 at 0.19 gives a VAT row of 95.00 and a
                    // gross row of 595.00.
                    strZeile = string.Format("{0}", (CalculatedRechnungsDatenJVEG2013.Vorschuss * dMwst).ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                    CellYoffset++;

                    decimal bNetto = CalculatedRechnungsDatenJVEG2013.Vorschuss;
                    decimal bMwSt = CalculatedRechnungsDatenJVEG2013.Vorschuss * dMwst;
                    decimal iResult = bNetto + bMwSt;
                    strZeile = string.Format("{0}", iResult.ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                }
                else
                    CellYoffset = CellYoffset + 2;

                CellYoffset++;
                if (CalculatedRechnungsDatenJVEG2013.Vorschuss > 0)
                {
                    strZeile = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.RestNetto.ToString("n2"));
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                    WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                }
                CellYoffset++;

                strZeile = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.Mwst.ToString("n2"));
                WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                CellYoffset++;

                // Rows 9 and 10 both receive the total from the calculation.
                strZeile = string.Format("{0}", CalculatedRechnungsDatenJVEG2013.Gesamt.ToString("n2"));
                WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);
                CellYoffset++;

                decimal decGesamt = CalculatedRechnungsDatenJVEG2013.Gesamt;
                strZeile = string.Format("{0}", decGesamt.ToString("n2"));
                WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 2, strZeile);
                WordNetTableFunction.WriteCell(tableAuslagenGesamt, CellYoffset, 3, GlobalData.Waehrung);

                if (CalculatedRechnungsDatenJVEG2013.Vorschuss <= 0)
                {
                    // Deletes from the bottom up so that removing one row does not shift the
                    // indices of the rows still to be deleted.
                    WordNetTableFunction.DeleteRowFromTable(tableAuslagenGesamt, 7);
                    WordNetTableFunction.DeleteRowFromTable(tableAuslagenGesamt, 6);
                    WordNetTableFunction.DeleteRowFromTable(tableAuslagenGesamt, 5);
                    WordNetTableFunction.DeleteRowFromTable(tableAuslagenGesamt, 4);
                }
            }
            else
                MessageBox.Show("Tabelle AuslagenGesamt kann nicht gefunden werden !!! Vorlage fehlerhaft");
        }

        /// <summary>
        /// Removes every row from index 1 up to the last whose column 2 is empty or a single space.
        /// Each deletion shifts the later rows up and can make the loop skip one. The outer loop
        /// therefore repeats until a full pass deletes nothing. Errors are only logged.
        /// </summary>
        void LoescheLeerZeilen()
        {
            try
            {
                Independentsoft.Office.Word.Tables.Table tableAuslagenGesamt = WordNetTableFunction.FindTableFromTitle(doc, "Zusammenfassung", 6);
                if (tableAuslagenGesamt != null)
                {
                    bool bChange = false;
                    do
                    {
                        bChange = false;
                        int iZeile = WordNetTableFunction.GetRowCount(tableAuslagenGesamt);
                        for (int i = 1; i < iZeile; i++)
                        {
                            string strNummern = WordNetTableFunction.ReadCell(tableAuslagenGesamt, i, 2);
                            decimal dNummer = 0;
                            decimal.TryParse(strNummern, out dNummer);
                            if (strNummern == null || strNummern.Length == 0 || strNummern == " ")
                            {
                                bChange = true;
                                WordNetTableFunction.DeleteRowFromTable(tableAuslagenGesamt, i);
                            }
                        }
                    }
                    while (bChange);
                }
                else
                    MessageBox.Show("Tabelle AuslagenGesamt kann nicht gefunden werden !!! Vorlage fehlerhaft");
            }
            catch (Exception ex)
            {
                string strError = string.Format(" LoescheLeerZeilen in  JVEG2013  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
            }
        }

        /// <summary>
        /// Saves the current document to the temporary file. The path depends on
        /// ZieldokumentLokalErstellenUndDannKopieren: either the document store with "Temp" plus
        /// the Word extension, or a tempDoc folder under the user's application data, created if
        /// absent.
        /// </summary>
        void SaveWord()
        {
            string objSaveAsFilename = "";
            if (GlobalData.ZieldokumentLokalErstellenUndDannKopieren == false) 
            {
                objSaveAsFilename = DokumentenAblagePathUtility.GetDokumentenPath() + "Temp" + GlobalData.WordExtention;
            }
            else
            {
                string strTemp = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GutachtenManager\\tempDoc\\";
                if (!Directory.Exists(strTemp)) Directory.CreateDirectory(strTemp);

                objSaveAsFilename = strTemp + "Temp1.docx";
            }
            doc.Save(objSaveAsFilename, true);
        }

        /// <summary>
        /// Resolves the same temporary path as SaveWord, which must stay in step with it because
        /// that file is the source for placeholder replacement. Builds the final archive filename
        /// and writes the replaced document there, but only when CheckFile.CheckDestinationFile
        /// accepts the target; otherwise the replacer is closed and no final file is written.
        /// </summary>
        void ReplaceTextInRechnung()
        {
            Console.WriteLine("Start Replace Vor Create {0}", Environment.TickCount - GlobalData.tTim);
            ReplaceTextPlatzhalter rtp = new ReplaceTextPlatzhalter(GlobalData.GutachtenID,false,"");

            rtp.Create();

            Console.WriteLine("Start Replace Nach Create {0}", Environment.TickCount - GlobalData.tTim);

            object objSaveAsFilename = null;

            if (GlobalData.ZieldokumentLokalErstellenUndDannKopieren == false) 
            {
                objSaveAsFilename = DokumentenAblagePathUtility.GetDokumentenPath() + "Temp" + GlobalData.WordExtention;
            }
            else
            {
                string strTemp = (string)(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GutachtenManager\\tempDoc\\");
                if (!Directory.Exists(strTemp)) Directory.CreateDirectory(strTemp);

                objSaveAsFilename = (object)(strTemp + "Temp1.docx");
            }

            string strNewFileName = "";
            string strRechnungsNr = GlobalFunction.GetRgNrOhneSchraegstrich(GlobalData.RechnungsNr);

            // For example, with GutachtenID "123", invoice number "45" and ".docx", the name is
            // "\123_Rechnung_45.docx" with the prefix option and "\Rechnung_45.docx" without it.
            if (GlobalData.DokumentGutachtennrVorstellen)
                strNewFileName = DokumentenAblagePathUtility.GetDokumentenAblagePath() + string.Format("\\{0}_Rechnung_{1}{2}", GlobalData.GutachtenID, strRechnungsNr, GlobalData.WordExtention);
            else
                strNewFileName = DokumentenAblagePathUtility.GetDokumentenAblagePath() + string.Format("\\Rechnung_{0}{1}", strRechnungsNr, GlobalData.WordExtention);

            // The date options are applied one after another, so both can be active on the same
            // name.
            if (GlobalData.DatumVorDateinameEinfuegen)
            {
                strNewFileName = GlobalFunction.AddDatumBeforeFilename(strNewFileName);
            }
            if (GlobalData.DatumHinterDateinameEinfuegen)
            {
                strNewFileName = GlobalFunction.AddDatumAfterFilename(strNewFileName);
            }


            if (CheckFile.CheckDestinationFile(strNewFileName) == true)
            {
                // Lets the UI process pending messages before and after the replacement call.
                Application.DoEvents();
                rtp.ReplaceFieldDatas((string)objSaveAsFilename, strNewFileName, true, false, true, true);
                Application.DoEvents();
            }
            else
            {
                rtp.Close();
            }

        }

        public int HonorarGruppe
        {
            get { return _iHonorarGruppe; }
            set { _iHonorarGruppe = value; }
        }
        public string Sachgebiet
        {
            get { return _sSachgebiet; }
            set { _sSachgebiet = value; }
        }
    }
}
