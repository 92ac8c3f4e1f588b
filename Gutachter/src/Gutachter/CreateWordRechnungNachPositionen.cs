/*
 * Builds an invoice-by-positions Word document from a template, filling it from the stored invoice
 * positions of the current GutachtenID and RechnungsNr. Create loads the positions through
 * LoadDataSet, clones a template row once per position and fills it, then
 * RechnungssummeTabelleFuellen writes totals, VAT, advance and score into a second table of the
 * same in-memory document. The result goes to a temp file, runs through placeholder replacement
 * into a second temp file, is copied to the document folder and opened. The collection, the
 * document and the advance are kept in fields so the summary step sees what Create prepared, which
 * is why it must run after both are set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using GutachterDBV60;
using DraroNia;
using static FendaRix.GlobalData;

using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;

namespace Gutachter
{
    #region class CreateWordRechnungNachPositionen

    /// <summary>
    /// Erstellt eine Rechnung nach Positionen als Word-Dokument.
    /// </summary>
    public class CreateWordRechnungNachPositionen
    {
        /// <summary>
        /// Positions of the current invoice, set by LoadDataSet and read by both the row loop and
        /// the summary calculation.
        /// </summary>
        private XPCollection xpCollection;
        /// <summary>
        /// Opened from the template in Create; RechnungssummeTabelleFuellen writes into this same
        /// instance, so it may only run after it is assigned.
        /// </summary>
        WordDocument doc = null;                // Word Object
        /// <summary>
        /// Receives the Auftraggeber text from the placeholder replacement after each run.
        /// </summary>
        private string m_Anschrift = "";
        /// <summary>
        /// Advance passed to Create; subtracted from the positions total and, when above zero,
        /// listed in summary rows 2 to 5.
        /// </summary>
        private double m_dVorschuss = 0.0;
        #region Public Funktions

        public CreateWordRechnungNachPositionen()
        {
        }

        /// <summary>
        /// strFilename is the template to fill, not the output. The output name is the document
        /// folder plus, if enabled, the GutachtenID prefix, e.g. GutachtenID 17 and invoice number
        /// text "125" give "17_RechnungNachPositionen_125" plus the Word extension.
        /// </summary>
        public void Create(string strFilename, double dVorschuss)
        {
            m_dVorschuss = dVorschuss;
            string sourceFile = strFilename;
            string destinationFile = "";
            string f1 = GlobalData.AblagePath;
            string f2 = "RechPosQuelle.docx";
            // Both temp names are fixed inside AblagePath, so each run overwrites the files of the
            // previous one.
            string tempFile = f1 + f2;
            string ff1 = GlobalData.AblagePath;
            string ff2 = "RechPosZiel.docx";
            string tempFile2 = ff1 + ff2;

            string strRgNrTmp = GlobalFunction.GetRgNrOhneSchraegstrich(GlobalData.RechnungsNr);

            if (GlobalData.DokumentGutachtennrVorstellen)
                destinationFile = DokumentenAblagePathUtility.GetDokumentenAblagePath() + "\\" + String.Format("{0}_RechnungNachPositionen_{1}{2}", GlobalData.GutachtenID, strRgNrTmp, GlobalData.WordExtention);
            else
                destinationFile = DokumentenAblagePathUtility.GetDokumentenAblagePath() + "\\" + String.Format("RechnungNachPositionen_{0}{1}", strRgNrTmp, GlobalData.WordExtention);

            if (GlobalData.DatumVorDateinameEinfuegen)
            {
                // When both date options are on, the date-before change is applied first and the
                // date-after change then works on that result.
                destinationFile = GlobalFunction.AddDatumBeforeFilename(destinationFile);
            }

            if (GlobalData.DatumHinterDateinameEinfuegen)
            {
                destinationFile = GlobalFunction.AddDatumAfterFilename(destinationFile);
            }


            try
            {
                // Errors inside LoadDataSet are shown there but not rethrown, so generation
                // continues afterwards.
                LoadDataSet();

                // If the user declines to overwrite, nothing is written.
                if (CheckFile.AbfrageFileUeberschreiben(destinationFile) == false)
                {
                    return;
                }

                try
                {
                    // Deleting up front means a destination that cannot be removed is reported and
                    // stops generation before any template work.
                    if (System.IO.File.Exists(destinationFile)) System.IO.File.Delete(destinationFile);
                }
                catch (Exception ex)
                {
                    string str = string.Format("Grund={0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(str);
                    System.Windows.Forms.MessageBox.Show(str);
                    return;
                }

                doc = new WordDocument(sourceFile);
                int anz = xpCollection.Count;

                // Zuersten die Tabelle "Positionen" bearbeiten
                Table table = WordNetTableFunction.FindTableFromTitle(doc, "Positionen", 2);
                if (table != null)
                {
                    // Row 2 is the template position row; adding anz-1 clones gives exactly anz
                    // position rows. Example: 3 positions give 2 clones, filled as rows 2, 3 and
                    // 4. With no positions the loop does not run and row 2 stays unfilled.
                    for (int i = 0; i < anz - 1; i++) // Zum Schluss muss noch die Zeile für die Rechnungssumme bleiben !!
                    {
                        // Cloning always takes row 2, which is still unfilled here because filling
                        // starts after this loop.
                        Row r = WordNetTableFunction.GetRowFromTable(table, 2).Clone();
                        table.Add(r);
                    }

                    int rowNr = 2;      // row 1 ist nur Titelzeile
                    foreach (RechnungNachPositionen item in xpCollection)
                    {
                        // Column counter; it starts with Arbeitsgang in column 1 when the Position
                        // column is skipped.
                        int tmpCol = 1;
                        string strTmp = "";

                        // Only when parameter 2208 is "0" is the Position column written;
                        // otherwise every later value moves one column left.
                        if (GlobalData.Parameter.GetParameter(2208) == "0")
                        {
                            // item.ID ist falsch, da die Rechnungpositionen verschiedene IDs haben !!!
                            // Es gibt eine Positionsnummer, Wert für Reihenfolge
                            strTmp = String.Format("{0}", item.Position);
                            WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, strTmp);
                        }

                        strTmp = String.Format("{0}", item.Arbeitsgang);
                        WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, strTmp);

                        // Menge is formatted as a number with two decimals if it parses, else
                        // written as stored text.
                        strTmp = String.Format("{0}", GetZahl(item.Menge));
                        WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, strTmp);

                        strTmp = String.Format("{0}", item.Einheit);
                        WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, strTmp);

                        // An empty price leaves the cell empty; a non-empty but unparsable price
                        // leaves TryParse at 0 and is written as 0 formatted to two decimals.
                        if (item.Preis.Length > 0)
                        {
                            double preis = 0.0;
                            double.TryParse(item.Preis, out preis);
                            strTmp = String.Format("{0:n2}", preis);
                            WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, strTmp);
                        }
                        else
                        {
                            WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, "");
                        }

                        if (item.PreisGesamt.Length > 0)
                        {
                            double preisGesamt = 0.0;
                            double.TryParse(item.PreisGesamt, out preisGesamt);
                            strTmp = String.Format("{0:n2}", preisGesamt);
                            WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, strTmp);
                        }
                        else
                        {
                            WordNetTableFunction.WriteCell(table, rowNr, tmpCol++, "");
                        }      

                        rowNr++;
                    }

                    // Summenbereiche füllen

                    RechnungssummeTabelleFuellen();
                }
                else
                {
                    // Without this table the document is still saved, replaced and opened, only
                    // without positions and totals.
                    MessageBox.Show("Tabelle Positionen kann in der Vorlage nicht gefunden werden !!! Vorlage fehlerhaft");
                }

                doc.Save(tempFile, true);

                // Placeholder replacement works on files, which is why the filled document was
                // saved to tempFile first; its output lands in tempFile2.
                ReplaceTextPlatzhalter replace = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                replace.Create();
                // Lets the UI process pending window messages before the replacement runs.
                Application.DoEvents();

                replace.ReplaceFieldDatas(tempFile, tempFile2, false, false, true, true);
                m_Anschrift = replace.Auftraggeber;

                // Copy is called with overwrite set, so the destination is replaced even if it
                // exists again.
                System.IO.File.Delete(destinationFile);
                System.IO.File.Copy(tempFile2, destinationFile, true);
                // Opens the finished document with the application registered for its extension.
                Process.Start(destinationFile);
            }
            catch (Exception ex)
            {
                // Failures reach the caller; only the overwrite refusal and a failed delete return
                // quietly.
                throw ex;
            }
            finally
            {
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the input unchanged unless it parses in the current culture; then it is
        /// reformatted with two decimals, e.g. "12" becomes 12.00 with the culture's separators.
        /// </summary>
        private string GetZahl(string strWert)
        {
            string strReturn = strWert;

            double dWert = 0;
            if (double.TryParse(strWert, out dWert))
            {
                strReturn = dWert.ToString("n2");
            }

            return strReturn;
        }

       
        #endregion

        #region XPO für RechnungPositionen

        /// <summary>
        /// Selects positions matching both GutachtenID and RechnungsNr, sorted by ID ascending,
        /// which fixes the row order in the document. Load errors are logged and shown but not
        /// rethrown.
        /// </summary>
        void LoadDataSet()
        {
            try
            {
                GroupOperator oper1 = new GroupOperator();
                oper1.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
                oper1.Operands.Add(new BinaryOperator("RechnungsNr", GlobalData.RechnungsNr, BinaryOperatorType.Equal));
                xpCollection = new XPCollection(Session.DefaultSession, typeof(RechnungNachPositionen), oper1);
                xpCollection.Sorting.AddRange(new SortProperty[] { new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending) });
            }
            catch (Exception ex)
            {
                String msg = String.Format("CreateWordRechnungNachPositionen: Fehler beim Laden der Gutachten Daten={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                // Disconnects the default session only when the global close-after-use option is
                // set, whether loading succeeded or not.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        #endregion

        #region RechnungssummenTabelle füllen

        /// <summary>
        /// Worked example: positions 1000, advance 300, MwSt 19 give 700 net, 133 VAT and 833
        /// total. With parameter 2077 "1" no VAT is applied: VAT 0, total 700, and the advance VAT
        /// row shows 0.
        /// </summary>
        private void RechnungssummeTabelleFuellen()
        {
            string strMwSt = GlobalData.Parameter.GetParameterFromDB(2077);

            double dKoeffizient = GlobalData.MwSt / 100.0;
            if (strMwSt == "1")
            {
                dKoeffizient = 0; // nicht MwSt abziehen
            }

            double dGesamtRechnungAllePositionen = 0.0;	   // alle Positionen zusammen
            foreach (RechnungNachPositionen item in xpCollection)
            {
                double dGesamt = 0.0;
                try
                {
                    // An empty or unparsable total throws and is caught, so that position counts
                    // as 0 in the sum.
                    dGesamt = Convert.ToDouble(item.PreisGesamt);
                }
                catch
                {
                }

                dGesamtRechnungAllePositionen += dGesamt;
            }

            // Summe Endbetrag
            double dSummeEndrechnung = dGesamtRechnungAllePositionen - m_dVorschuss;

            double dMwSt = dSummeEndrechnung * GlobalData.MwSt / 100.0;
            if (strMwSt == "1")
                dMwSt = 0;

            double dSummeEndbetrag = dSummeEndrechnung + dMwSt;

            // Rows are addressed by fixed index: 1 positions, 2 to 5 advance block, 6 VAT, 7
            // total, 8 score. All writes happen before deletions, and row 8 goes before rows 5 to
            // 2, so each index still points at its original row.
            Table table = WordNetTableFunction.FindTableFromTitle(doc, "Zusammenfassung", 3);
            if (table != null)
            {
                // Errechnen Werte
                string strTmp = String.Format("{0:n2}", dGesamtRechnungAllePositionen);
                WordNetTableFunction.WriteCell(table, 1, 2, strTmp);       // Positionen
                strTmp = String.Format("{0:n2}", dMwSt);
                WordNetTableFunction.WriteCell(table, 6, 2, strTmp);       // Gesamt MwSt

                strTmp = String.Format("{0:n2}", dSummeEndbetrag);
                WordNetTableFunction.WriteCell(table, 7, 2, strTmp);  // Gesamt Endbetrag             

                // Score
                if (GlobalData.Parameter.GetParameter(2086) == "1")
                {
                    // The score row stays only when parameter 2086 is "1" and the Gutachten is
                    // court-ordered; otherwise row 8 is removed.
                    GutachtenIDManager managerA = new GutachtenIDManager();
                    GutachtenTyp gutachtenTyp = managerA.GetGutachtenTyp(GlobalData.GutachtenID);

                    if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                    {
                        // Nur bei Gerichtlichen Gutachten muss das Feld "Score" eingetragen werden.
                        int intScore = (int)dSummeEndbetrag;
                        // The cast cuts off the fraction, e.g. 833.75 becomes 833 and is written
                        // with two decimals.
                        strTmp = String.Format("{0:n2}", intScore);
                        WordNetTableFunction.WriteCell(table, 8, 2, strTmp);  // Gesamt Score
                    }
                    else
                    {
                        WordNetTableFunction.DeleteRowFromTable(table, 8);
                    }
                }
                else
                {
                    try
                    {
                        // A failing deletion is ignored so the remaining summary steps still run.
                        WordNetTableFunction.DeleteRowFromTable(table, 8);
                    }
                    catch
                    {
                    }
                }

                // Vorschuss
                try
                {
                    // Example with advance 300 at 19 percent: 300.00, 57.00, 357.00 and positions
                    // minus advance 700.00. Zero or a negative advance removes rows 5 to 2, bottom
                    // up. Errors in this block are ignored.
                    if (m_dVorschuss > 0)
                    {
                        strTmp = String.Format("{0:n2}", m_dVorschuss);
                        WordNetTableFunction.WriteCell(table, 2, 2, strTmp);
                        strTmp = String.Format("{0:n2}", m_dVorschuss * dKoeffizient);
                        WordNetTableFunction.WriteCell(table, 3, 2, strTmp);
                        strTmp = String.Format("{0:n2}", m_dVorschuss + m_dVorschuss * dKoeffizient);
                        WordNetTableFunction.WriteCell(table, 4, 2, strTmp);
                        strTmp = String.Format("{0:n2}", dGesamtRechnungAllePositionen - m_dVorschuss);
                        WordNetTableFunction.WriteCell(table, 5, 2, strTmp);
                    }
                    else
                    {
                        WordNetTableFunction.DeleteRowFromTable(table, 5);
                        WordNetTableFunction.DeleteRowFromTable(table, 4);
                        WordNetTableFunction.DeleteRowFromTable(table, 3);
                        WordNetTableFunction.DeleteRowFromTable(table, 2);
                    }
                }
                catch
                {
                }
            }
            else
            {
                // The caller still saves and opens the document, just without the summary values.
                MessageBox.Show("Tabelle Zusammenfassung kann in der Datei Vorlage nicht gefunden werden !!! Vorlage fehlerhaft");
            }
        }

        #endregion


    }
    #endregion
}
