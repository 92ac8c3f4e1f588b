/*
 * Builds the journal of expert reports as a Word document from a template. Create reads every row
 * of the GutachtenUebersicht view, ordered by ID, and copies the template to the storage path as
 * GutachtenJournal plus the configured Word extension. It grows the table titled "Positionen" to
 * one row per record and writes ten columns per record. It then replaces the $-placeholders with
 * the totals, counts and period held by the StatisticJournal given to the constructor. The filled
 * file is saved and opened through the shell; a missing table only produces a message box.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Independentsoft.Office.Word;

namespace Gutachter
{
    /// <summary>
    /// Wird vom Frmstatistic aufgerufen.
    /// erstellt das Journal der Gutachten als Worddokument
    /// </summary>
    public class CreateWordJournal
    {
        /// <summary>
        /// Supplies the sums, counts, period and kind that fill the placeholders; it is read only
        /// after all table rows have been written.
        /// </summary>
        StatisticJournal statisticJournal = null;
        public CreateWordJournal(StatisticJournal _StatisticJournal)
        {
            statisticJournal = _StatisticJournal;
        }
        /// <summary>
        /// strQuellDatei is the path of the Word template, while the result always goes to the same
        /// file name under GlobalData.AblagePath.
        /// </summary>
        public void Create(string strQuellDatei)
        {
            #region aaa
            try
            {
                System.Data.OleDb.OleDbDataAdapter myCommand;
                System.Data.DataSet myDataset;
                System.Data.OleDb.OleDbConnection objconnect;
                objconnect = new System.Data.OleDb.OleDbConnection();
                objconnect.ConnectionString = GlobalData.ConnectionStringDBv2OleDb;
                objconnect.Open();
                myCommand = new System.Data.OleDb.OleDbDataAdapter(String.Format("Select * from GutachtenUebersicht order by ID"), objconnect);
                myDataset = new DataSet();
                // Fill returns the number of rows loaded, and that count decides below how many
                // table rows are added; the connection is closed at once, so all later work uses
                // the in-memory DataSet.
                int records = myCommand.Fill(myDataset, "Übersicht");
                objconnect.Close();

                    string szAblagePath ="";
                    WordDocument wordDoc = null;
                    szAblagePath = GlobalData.AblagePath + String.Format("GutachtenJournal{0}", GlobalData.WordExtention);

                    wordDoc = new WordDocument(strQuellDatei);
                    // The unchanged template is saved to the target path first, so a copy exists
                    // there even when the Positionen table is missing and nothing else is written.
                    wordDoc.Save(szAblagePath, true);

                    //1 Tabelle suchen
                    Independentsoft.Office.Word.Tables.Table wTable = null;
                    // The table is located by its title rather than its position, so the template
                    // must keep a table titled Positionen.
                    wTable = WordNetTableFunction.FindTableFromTitle(wordDoc, "Positionen");
                    if (wTable!=null)
                        {
                            // The template row already counts as one data row, so records - 1
                            // clones give one row per record: with 3 records, i runs 0 and 1 and
                            // adds 2 clones. With 0 records no row is added and the template row
                            // keeps its original content.
                            for (int i = 0; i < (records - 1); i++)
                            {
                                // Every clone is taken from row 2, the row where writing starts;
                                // because values are written only after all clones exist, each
                                // clone copies the untouched template row.
                                Independentsoft.Office.Word.Tables.Row nr = WordNetTableFunction.GetRowFromTable(wTable,2).Clone();
                                wTable.Add(nr);

                            }

                            //Werte schreiben
                            int z = 2;

                            // Rows are filled in the query's ID order, starting at row 2, and x
                            // steps through columns 1 to 10, so the field order here must match
                            // the column order of the template table.
                            foreach (DataRow dr in myDataset.Tables[0].Rows)
                            {
                                int x = 1;
                                string szText = String.Format("{0}", dr["GutachtenID"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["Sache"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["Aktenzeichen"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["Datum"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["Netto"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["Mwst"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["Brutto"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["BetragOffenBrutto"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["EinnahmeBrutto"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);
                                szText = String.Format("{0}", dr["Bezahlt"].ToString());
                                WordNetTableFunction.WriteCell(wTable, z, x++, szText);


                                z++;
                            }

                            // Each Replace swaps a $-token throughout the document; amounts use
                            // "n2", two decimals with group separators in the current culture, so
                            // 1234.5 becomes 1.234,50 under a German culture.
                            wordDoc.Replace("$GutName", GlobalData.Parameter.GetParameter(2016));
                            wordDoc.Replace("$Netto", statisticJournal.dNetto.ToString("n2"));
                            wordDoc.Replace("$Mwst", statisticJournal.dMwst.ToString("n2"));
                            wordDoc.Replace("$Brutto", statisticJournal.dBrutto.ToString("n2"));
                            wordDoc.Replace("$GesamtNetto", statisticJournal.dGesamtEinahmeNetto.ToString("n2"));
                            wordDoc.Replace("$GesamtMw", statisticJournal.dGesamtEinahmeMwst.ToString("n2"));
                            wordDoc.Replace("$Gesamteinnahme", statisticJournal.dGesamtEinahme.ToString("n2"));
                            wordDoc.Replace("$Außenstaende", statisticJournal.dAussenStaende.ToString("n2"));
                            wordDoc.Replace("$MwAußen", statisticJournal.dAussenStaendeMwst.ToString("n2")); 
                            wordDoc.Replace("$NettAußen", statisticJournal.dAussenStaendeNetto.ToString("n2"));

                            wordDoc.Replace("$Start", statisticJournal.dtStart);
                            wordDoc.Replace("$Ende", statisticJournal.dtEnd);
                            // $Datum receives the day the journal is created, while $Start and
                            // $Ende come from the statistic's period.
                            wordDoc.Replace("$Datum", DateTime.Now.ToShortDateString());
                            wordDoc.Replace("$Art", statisticJournal.art);
                            wordDoc.Replace("$NumGericht", statisticJournal.iGerichtlich.ToString());
                            wordDoc.Replace("$NumSchriftlich", statisticJournal.iSchriftlich.ToString());
                            wordDoc.Replace("$NumMuendlich", statisticJournal.iMuendlich.ToString());
                            wordDoc.Replace("$NumVersicherung", statisticJournal.iVersicherung.ToString());

                            // This second save writes the filled document to the same path as the
                            // earlier copy, and the shell then opens it with the program
                            // registered for its extension.
                            wordDoc.Save(szAblagePath, true);

                            System.Diagnostics.Process.Start(szAblagePath);


                        }
                        else
                        {
                            MessageBox.Show("Tabelle Positionen in der Datei GutachtenJournal.docx kann nicht gefunden werden !!! Vorlage fehlerhaft");
                        }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion


        }

        private string GetZahl(string strWert)
        {
            string szrc = strWert;
            double dWert = 0;
            if (double.TryParse(strWert, out dWert))
            {
                szrc = dWert.ToString("n2");
            }
            return szrc;
        }
    }
}
