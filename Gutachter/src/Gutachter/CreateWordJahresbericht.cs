/*
 * Builds a yearly report .docx from a Word template. It fills the template's "Positionen" table
 * with one row per Berichtkammer record and replaces the $Handwerkkammer and $Jahr placeholders.
 * Create drives the flow: LoadDataSet prepares the sorted collection, the template is copied to a
 * working file under GlobalData.AblagePath, rows are cloned and written, and
 * LoadHandwerkskammerAdresse fills m_Adresse just before the address placeholder is replaced. The
 * working file is then saved and passed to ReplaceTextPlatzhalter, which writes the final file
 * named after the year. Each data step disconnects the default XPO session in its finally block
 * when GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using GutachterDBV60;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;

namespace Gutachter
{
    public class CreateWordJahresbericht
    {
        /// <summary>
        /// Set by LoadDataSet; Create reads its Count and iterates it, so LoadDataSet must run
        /// first.
        /// </summary>
        private XPCollection xpCollection;

        /// <summary>
        /// Used both in the output file name Jahresbericht_{m_Jahr}.docx and as the $Jahr
        /// replacement text.
        /// </summary>
        private String m_Jahr;
        /// <summary>
        /// Stays null when no KammerAnschrift is found, which makes Create insert a hint text
        /// instead of an address.
        /// </summary>
        private String m_Adresse;

        public CreateWordJahresbericht(String jahr)
        {
            m_Jahr = jahr;
        }
        public void Create(String strFilename)
        {
            try
            {
                LoadDataSet();

                String filename = GlobalData.AblagePath + String.Format("Jahresbericht_{0}.docx", m_Jahr);
                String fileZwischen = GlobalData.AblagePath + String.Format("Jahresbericht.docx");

                // The copy overwrites, so the template at strFilename is never modified and a
                // working file left from an earlier run is replaced.
                System.IO.File.Copy(strFilename, fileZwischen, true);

                Independentsoft.Office.Word.WordDocument worddocument = new Independentsoft.Office.Word.WordDocument(fileZwischen);

                // Zur erstmalige Kommunikation mit Word
                worddocument.Save(fileZwischen, true);

                // XPCollection loads its objects on first access, so the records are fetched here
                // rather than in LoadDataSet.
                int count = xpCollection.Count;

                // Tabelle aus Dokument (Datei) auslesen
                Independentsoft.Office.Word.Tables.Table table = WordNetTableFunction.FindTableFromTitle(worddocument, "Positionen", 1);

                // A null table means the template lacks it; then no rows are written, the final
                // file is not produced and only a message box is shown.
                if (table != null)
                {
                    // Prototyp anlegen
                    Independentsoft.Office.Word.Tables.Row newrow = (WordNetTableFunction.GetRowFromTable(table, 2)).Clone();

                    // Anzahl der Spalten feststellen
                    int iSpalten = newrow.Content.Count;

                    //  Zeilen erzeugen je nach Tabellengrösse - 1, weil schon eine da ist auf der durch das Template vordefinierten
                    for (int i = 0; i < count - 1; i++)
                    {
                        // Zeile hinzufügen
                        Independentsoft.Office.Word.Tables.Row addrow = (WordNetTableFunction.GetRowFromTable(table, 2)).Clone();

                        // Hinzufügen der Zeile
                        table.Add(addrow);
                    }

                    // Daten hinzufügen
                    int rowCounter = 2;
                    // Rows start at index 2, which is the template row, and count - 1 clones of it
                    // were appended above, so each record gets its own row. For example, 3 records
                    // add 2 clones and fill rows 2, 3 and 4. With no records no row is added and
                    // the template row keeps its content.
                    foreach (Berichtkammer bericht in xpCollection)
                    {
                        int column = 1;
                        String strInsertString = String.Format("{0}", bericht.LfdNr);
                        WordNetTableFunction.WriteCell(table, rowCounter, column++, strInsertString);
                        // iSpalten is the cell count of the template row. A seven-cell layout gets
                        // GutachtenNr in column 2 and shifts the later values one column right.
                        // Any other layout gets the six remaining values from column 1 on.
                        if (iSpalten == 7)
                        {
                            strInsertString = String.Format("{0}", bericht.GutachtenNr);
                            WordNetTableFunction.WriteCell(table, rowCounter, column++, strInsertString);
                        }
                        // ToShortDateString formats with the current culture.
                        strInsertString = String.Format("{0}", bericht.AuftragsDatum.ToShortDateString());
                        WordNetTableFunction.WriteCell(table, rowCounter, column++, strInsertString);
                        strInsertString = String.Format("{0}", bericht.AbgabeDatum.ToShortDateString());
                        WordNetTableFunction.WriteCell(table, rowCounter, column++, strInsertString);
                        strInsertString = String.Format("{0}", bericht.AuftragGeber);
                        WordNetTableFunction.WriteCell(table, rowCounter, column++, strInsertString);
                        strInsertString = String.Format("{0}", bericht.Sache);
                        WordNetTableFunction.WriteCell(table, rowCounter, column++, strInsertString);
                        strInsertString = String.Format("{0}", bericht.Aktenzeichen);
                        WordNetTableFunction.WriteCell(table, rowCounter, column++, strInsertString);

                        rowCounter++;
                    }
                    // Das Lesen der Grunddaten
                    LoadHandwerkskammerAdresse();

                    // Adresse einfügen
                    if (m_Adresse != null)
                    {
                        // The address text holds "\r" between its lines and is inserted as a
                        // single run.
                        Independentsoft.Office.Word.Run runObject = WordNetFunction.GetRunObject(m_Adresse);
                        worddocument.Replace("$Handwerkkammer", runObject);
                    }
                    else
                    {
                        worddocument.Replace("$Handwerkkammer", "Kammer Adresse bitte unter Einstellungen eintragen !!!");
                    }

                    // Jahr 
                    worddocument.Replace("$Jahr", m_Jahr);

                    // Saved before ReplaceTextPlatzhalter runs, because it reads this working file
                    // and writes the final file.
                    worddocument.Save(fileZwischen, true);

                    // Replacen von Variablen in Dokumenten/ Datei
                    ReplaceTextPlatzhalter replacetext = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                    replacetext.Create();
                    replacetext.ReplaceFieldDatas(fileZwischen, filename, true, false, true, true);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Tabelle Positionen in der Datei JahresBerichtKammer.docx kann nicht gefunden werden !!! Vorlage fehlerhaft");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the report succeeded or threw.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
        private void LoadHandwerkskammerAdresse()
        {
            try
            {
                // Takes the first KammerAnschrift whose ID is at least 1.
                GutachterDBV60.KammerAnschrift kammeranschrift = (GutachterDBV60.KammerAnschrift)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.KammerAnschrift),
                                                new BinaryOperator("ID", 1, BinaryOperatorType.GreaterOrEqual));
                if (kammeranschrift != null)
                {
                    // Lines are joined with "\r". Postfach and Strasse are added only when
                    // non-empty, and Stadt only when Plz is non-empty. With an empty Postfach this
                    // gives "An die\rName\rStrasse\rPlz Stadt".
                    String postanschrift = "An die\r";
                    postanschrift = postanschrift + kammeranschrift.Name + "\r";
                    if (kammeranschrift.Postfach != null && kammeranschrift.Postfach.Length > 0) postanschrift = postanschrift + "Postfach " + kammeranschrift.Postfach + "\r";
                    if (kammeranschrift.Strasse != null && kammeranschrift.Strasse.Length > 0) postanschrift = postanschrift + kammeranschrift.Strasse + "\r";
                    if (kammeranschrift.Plz != null && kammeranschrift.Plz.Length > 0) postanschrift = postanschrift + kammeranschrift.Plz + " " + kammeranschrift.Stadt;
                    m_Adresse = postanschrift;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
        // Das Lesen der Daten
        private void LoadDataSet()
        {
            try
            {
                // Sorted by LfdNr ascending so the table rows follow the running number; the query
                // itself runs when the collection is first accessed.
                xpCollection = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.Berichtkammer));
                xpCollection.Sorting.AddRange(new SortProperty[] { new SortProperty("LfdNr", DevExpress.Xpo.DB.SortingDirection.Ascending) });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
    }
}
