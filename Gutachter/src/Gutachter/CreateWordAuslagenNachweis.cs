/*
 * Produces a Word proof of expenses for the current GutachtenID. LoadDataSet fills xpCollection.
 * Create then places the template with its placeholders replaced in a working file under
 * GlobalData.AblagePath, adds one row per expense to its Positionen table and writes the summed
 * cost into the Zusammenfassung table. The working file is saved, copied to the document filing
 * path and opened. The constructor's output type picks billed, unbilled or all expenses, and its
 * date flag decides whether each text gets its date in front.
 */
using System;
using System.Collections.Generic;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using FendaRix;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    public class CreateWordAuslagenNachweis
    {
        #region Membersvariables
        private AuslagenAusgabeTyp m_AusgabeTyp;
        #endregion
        public XPCollection xpCollection;
        private bool bDatumAusgeben = false;
        public string m_Anschrift="";
        #region Constructors and Destructors
        public CreateWordAuslagenNachweis(bool _bDatumAusgeben,AuslagenAusgabeTyp ausgabeTyp)
        {
            bDatumAusgeben = _bDatumAusgeben;
            m_AusgabeTyp = ausgabeTyp;
        }
        #endregion
        public void Create(string strFilename)
        {
            try
            {
                LoadDataSet();
                // spath starts as the source name but is overwritten. All edits go to AblagePath
                // plus AuslagenHlp.docx, and only the finished file is copied to targetFilename.
                string sorceFilename = strFilename;
                string targetFilename = "";
                string spath = sorceFilename;
                string trgFilename = GlobalData.AblagePath;
                string fname = "AuslagenHlp.docx";
                spath = trgFilename+fname;
                // With the number prefix on, GutachtenID 4711 and extension .docx give
                // 4711_AuslagenNachweis.docx inside the filing path. The date options can then add
                // a date before and/or after the name.
                if (GlobalData.DokumentGutachtennrVorstellen)
                    targetFilename = DokumentenAblagePathUtility.GetDokumentenAblagePath() + string.Format("{0}_AuslagenNachweis{1}", GlobalData.GutachtenID, GlobalData.WordExtention);
                else
                    targetFilename = DokumentenAblagePathUtility.GetDokumentenAblagePath() + string.Format("AuslagenNachweis{0}", GlobalData.WordExtention);

                if (GlobalData.DatumVorDateinameEinfuegen)
                {
                    targetFilename = GlobalFunction.AddDatumBeforeFilename(targetFilename);
                }
                if (GlobalData.DatumHinterDateinameEinfuegen)
                {
                    targetFilename = GlobalFunction.AddDatumAfterFilename(targetFilename);
                }
                if (CheckFile.AbfrageFileUeberschreiben(targetFilename) == false)
                {
                    return;
                }

                #region Zieldatei löschen
                // An existing target is deleted first. If it cannot be deleted, for instance
                // because it is still open, the method logs and shows the reason and stops.
                try
                {
                    if (File.Exists(targetFilename))
                    {
                        File.Delete(targetFilename);
                    }

                }
                catch (Exception e)
                {
                    var fileName = Path.GetFileName(targetFilename);
                    var logText = string.Format("Fehler beim löschen der Zieldatei = {0} Grund={1}",fileName, e.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(logText);
                    MessageBox.Show(logText);
                    return;
                }
                #endregion
                Application.DoEvents();
                #region Platzhalter in der Vorlage ersetzen
                ReplaceTextPlatzhalter Rtp = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                this.m_Anschrift = Rtp.Auftraggeber;

                // spath is opened right after this call, so the placeholder step has to come
                // before the table filling below.
                Rtp.Create();
                Rtp.ReplaceFieldDatas(strFilename, spath, false,false, true,true);
                #endregion

                #region Positionen
                var wordvorlage = new WordDocument(spath);
                var Anzahl = this.xpCollection.Count;
                decimal Gesamtkosten = 0;
                Independentsoft.Office.Word.Tables.Table t = WordNetTableFunction.FindTableFromTitle(wordvorlage, "Positionen", 1);
                // Row 2 of Positionen is the template row. It is cloned Anzahl - 1 times and
                // appended, so 3 expenses give rows 2, 3 and 4. With no expenses the loop does not
                // run, and row 2 keeps its template content.
                if (t != null)
                {
                    // Tabelle um die weiteren Einträge erweitern
                    for (int r = 0; r < Anzahl - 1; r++)
                    {
                        // Zeile 2 ist Template
                        Independentsoft.Office.Word.Tables.Row rw = WordNetTableFunction.GetRowFromTable(t, 2).Clone();
                        t.Add(rw);
                    }

                    // Each expense writes six cells left to right: position, quantity, unit, text,
                    // unit price and cost. Spalte++ moves one cell per value.
                    int Zeile = 2;
                    foreach (GutachterDBV60.Auslagen exc in xpCollection)
                    {
                        int Spalte = 1;
                        var strCreateString = string.Format("{0}", exc.Position);
                        WordNetTableFunction.WriteCell(t, Zeile, Spalte++, strCreateString);

                        strCreateString = string.Format("{0}", exc.Menge);
                        WordNetTableFunction.WriteCell(t, Zeile, Spalte++, strCreateString );

                        strCreateString = string.Format("{0}", exc.MengenEinheit);
                        WordNetTableFunction.WriteCell(t, Zeile, Spalte++, strCreateString);
                        strCreateString = string.Format("{0}", exc.Text);
                        if (!bDatumAusgeben)
                            WordNetTableFunction.WriteCell(t, Zeile, Spalte++, strCreateString);
                        else
                        {
                            // With the date flag, the cell holds the short date in the current
                            // culture, a colon, a line break and then the text.
                            strCreateString =  exc.Datum.ToShortDateString() + ":" + Environment.NewLine +  exc.Text;
                            WordNetTableFunction.WriteCell(t, Zeile, Spalte++, strCreateString);
                        }
                        strCreateString = string.Format("{0}", exc.PreisME);
                        WordNetTableFunction.WriteCell(t, Zeile, Spalte++,strCreateString );

                        strCreateString = string.Format("{0}", exc.Kosten);
                        WordNetTableFunction.WriteCell(t, Zeile, Spalte++, strCreateString);

                        decimal Kosten = 0;
                        // Costs are stored as text. TryParse uses the current culture and leaves
                        // Kosten at 0 on failure, so entries "10" and "abc" give a total of 10.
                        decimal.TryParse(exc.Kosten, out Kosten);
                        Gesamtkosten = Gesamtkosten + Kosten;

                        Zeile++;
                    }
                }
                else
                {
                    MessageBox.Show("Tabelle Positionen kann in der Datei KostenNachweis.docx nicht gefunden werden !!! Vorlage fehlerhaft");
                    return;
                }

                // Row 1, column 2 of the summary table receives the total in "C" format, the
                // current culture's currency format.
                t = WordNetTableFunction.FindTableFromTitle(wordvorlage, "Zusammenfassung", 2);
                if (t != null)
                {
                    WordNetTableFunction.WriteCell(t, 1, 2,Gesamtkosten.ToString("C"));
                }
                else
                {
                    MessageBox.Show("Tabelle Zusammenfassung kann in der Datei KostenNachweis.docx nicht gefunden werden !!! Vorlage fehlerhaft");
                    return;
                }

                #endregion

                // The working copy is saved over itself and copied to targetFilename, replacing
                // any file there. It is then opened with the program the shell associates with its
                // extension.
                wordvorlage.Save(spath, true);
                File.Copy(spath, targetFilename, true);
                System.Diagnostics.Process.Start(targetFilename);
            }
            catch (Exception e)
            {
                // Any exception from Create reaches the caller. Exceptions in LoadDataSet are only
                // logged and shown.
                throw e;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Formats a number with two decimals and group separators; "1234.5" becomes "1,234.50"
        /// under an English culture. Text that does not parse is returned unchanged.
        /// </summary>
        private string GetValue(string strValue)
        {
            double  cf_amount;
            if (Double.TryParse(strValue, out cf_amount))
            {
                return cf_amount.ToString("n2");
            }
            else
                return strValue;


        }



        #region private functions
        private void LoadDataSet()
        {
            try {
                var ka = new GroupOperator();
                ka.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));

                // AlleAusgeben adds no condition. Abgerechnete keeps billed expenses and Abrechnen
                // unbilled ones, in each case combined with the GutachtenID filter by And.
                if (m_AusgabeTyp != AuslagenAusgabeTyp.AlleAusgeben)
                {
                    if (m_AusgabeTyp == AuslagenAusgabeTyp.Abgerechnete)
                        ka.Operands.Add(new BinaryOperator("Abgerechnet", true));
                    if (m_AusgabeTyp == AuslagenAusgabeTyp.Abrechnen)
                        ka.Operands.Add(new BinaryOperator("Abgerechnet", false));
                }
                // Sorting by IDD ascending fixes the order of the rows in the Positionen table.
                xpCollection = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.Auslagen), ka);
                xpCollection.Sorting.AddRange(new SortProperty[] { new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending) });

            }
            catch (Exception e)
            {
                var strLogErrorText = string.Format("CreateWordAuslagenNachweis: Fehler beim Laden der Gutachten Daten={0}",  e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLogErrorText);
                MessageBox.Show(strLogErrorText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
        #endregion
    }
}
