/*
 * Builds a time report as a Word document for the current case. It loads the case's time entries
 * through XPO, fills the template's placeholders into a temporary copy, and grows the "Positionen"
 * table to one row per entry. It then grows the "Zusammenfassung" table to one row per group total
 * plus a grand total, saves the copy, copies it to the output path and opens it. Create calls
 * LoadDataSet first, which fills the public xpCollection that the row loop reads, and m_Anschrift
 * is set from the placeholder replacer's Auftraggeber value. Any missing table or failed setup
 * step shows a message and ends Create without an output file.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using static FendaRix.GlobalData;
using GutachterDBV60;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;
using Row = Independentsoft.Office.Word.Tables.Row;

#endregion

namespace ZeitenErfassen
{
    public class CreateWordZeiterfassung
    {
        /// <summary>
        /// Filled by LoadDataSet and sorted ascending by StartDateTime; its Count decides how many
        /// rows the Positionen table gets.
        /// </summary>
        public XPCollection<ZeitenAppointments> xpCollection;

        /// <summary>
        /// Decides which Status filter LoadDataSet adds: none for AlleAusgeben, "Abrechnen" for
        /// Abrechnen, "Abgerechnet" for Abgerechnete.
        /// </summary>
        private AufwendungenAusgabeTyp m_AusgabeTyp;
        /// <summary>
        /// Stays empty until Create has run the placeholder replacement, then holds the replacer's
        /// Auftraggeber text.
        /// </summary>
        public string m_Anschrift = "";

        public CreateWordZeiterfassung(AufwendungenAusgabeTyp typ)
        {
            m_AusgabeTyp = typ;
        }

        /// <summary>
        /// strFilename is the template; it is only read, the placeholders go into a temp copy and
        /// all table edits happen on that copy. Declining to overwrite an existing output file
        /// returns before anything is written.
        /// </summary>
        public void Create(string strFilename)
        {
            try
            {
                // Must run before the table loop, because that loop reads xpCollection;
                // LoadDataSet reports its own errors and does not throw.
                LoadDataSet();

                var strVorlageDokument = strFilename;
                var strWordOutputFile = "";
                var strPath = Gutachter.GlobalData.AblagePath;
                var strPathTempFilename = "ZeitErfassungHlp.docx";
                // Plain string concatenation, so AblagePath has to end with a path separator for
                // the temp file to land inside that folder.
                var strTempFilename = strPath + strPathTempFilename;

                // With GutachtenID 17 and WordExtention ".docx" the name becomes
                // "17_LeistungsNachweis.docx", otherwise "LeistungsNachweis.docx", both under the
                // document storage path.
                if (Gutachter.GlobalData.DokumentGutachtennrVorstellen)
                    strWordOutputFile = Gutachter.DokumentenAblagePathUtility.GetDokumentenAblagePath() +
                                        string.Format("{0}_LeistungsNachweis{1}", Gutachter.GlobalData.GutachtenID,
                                            Gutachter.GlobalData.WordExtention);
                else
                    strWordOutputFile = Gutachter.DokumentenAblagePathUtility.GetDokumentenAblagePath() +
                                        string.Format("LeistungsNachweis{0}", Gutachter.GlobalData.WordExtention);

                // Datum vor Dateinamen einfügen
                if (Gutachter.GlobalData.DatumVorDateinameEinfuegen) strWordOutputFile = Gutachter.GlobalFunction.AddDatumBeforeFilename(strWordOutputFile);

                // Datum hinter Dateinamen einfügen
                if (Gutachter.GlobalData.DatumHinterDateinameEinfuegen) strWordOutputFile = Gutachter.GlobalFunction.AddDatumAfterFilename(strWordOutputFile);

                if (!Gutachter.CheckFile.AbfrageFileUeberschreiben(strWordOutputFile)) return;

                try
                {
                    // Deleting up front means a locked output file fails here, with a message,
                    // before any Word work is done.
                    if (File.Exists(strWordOutputFile)) //Gibt es die Datei?
                        File.Delete(strWordOutputFile); //Datei löschen
                }
                catch (Exception e2)
                {
                    var strtemp1 = string.Format("Fehler in CreateWordZeiterfassung  Grund={0}", e2.Message);
                    Logger.Debug(strtemp1);
                    MessageBox.Show(strtemp1);
                    return;
                }

                // GetGruppeFromTaetigkeit is called on tb inside the row loop, so tb.Create has to
                // succeed first; an exception shows a message and ends Create.
                var tb = new TaetigkeitenBoundary();
                try
                {
                    tb.Create();
                }
                catch (Exception e2)
                {
                    var strtemp1 = string.Format(
                        "Fehler in TaetigkeitenBoundary  Grund={0}",
                        e2.Message);
                    Logger.Debug(strtemp1);
                    MessageBox.Show(strtemp1);
                    return;
                }

                System.Windows.Forms.Application.DoEvents();

                var rp = new Gutachter.ReplaceTextPlatzhalter(Gutachter.GlobalData.GutachtenID, false, "");
                rp.Create();

                // Writes the template with its placeholders replaced into strTempFilename;
                // everything below loads and edits that copy.
                rp.ReplaceFieldDatas(strFilename, strTempFilename, false, false, true, true);
                m_Anschrift = rp.Auftraggeber;


                var wordDocument = new WordDocument(strTempFilename);


                // Number of data rows the Positionen table must end up with.
                var count = xpCollection.Count;

                //Tabelle suchen
                var spitz = Gutachter.WordNetTableFunction.FindTableFromTitle(wordDocument, "Positionen", 1);

                if (spitz != null)
                {
                    // Tabelle als Spitz kopieren
                    for (var i = 0; i < count - 1; i++)
                    {
                        // Row 2 is the sample row and is cloned count-1 times, so it and its
                        // clones give exactly count rows from row 2 on; with 4 entries, 3 clones
                        // are added and rows 2 to 5 are filled. With 0 entries nothing is cloned
                        // and row 2 keeps its template text.
                        var spalten = Gutachter.WordNetTableFunction.GetRowFromTable(spitz, 2).Clone();
                        spitz.Add(spalten);
                    }

                    // The column count picks the layout: 3 columns give date, activity, hours and
                    // 5 give date, start, end, activity, hours. Any other count leaves the cloned
                    // rows unwritten.
                    var cellcount = Gutachter.WordNetTableFunction.GetCellCount(spitz);

                    var Zeile = 2;
                    // Zeile walks the rows in step with the sorted collection, starting at row 2
                    // where the sample row sat.
                    foreach (var time in xpCollection)
                    {
                        var strGruppe = tb.GetGruppeFromTaetigkeit(time.Taetigkeit);

                        var spalte = 1;
                        if (cellcount == 3)
                        {
                            var strMessage = string.Format(
                                "{0}",
                                time.StartDateTime.ToShortDateString());

                            // Kommentar is appended on a new line only when it is non-empty.
                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);

                            // Täteigkeit mit Komentar
                            if (time.Kommentar != null && time.Kommentar.Length > 0)
                                strMessage =
                                    string.Format("{0}", time.Taetigkeit + Environment.NewLine + time.Kommentar);
                            else strMessage = string.Format("{0}", time.Taetigkeit);

                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);


                            // The "F" format gives two decimals in the current culture, so 1.5
                            // hours is written as "1.50" or "1,50".
                            strMessage = string.Format("{0}", time.TotalStunden.ToString("F"));
                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);
                        }

                        if (cellcount == 5)
                        {
                            var strMessage = string.Format(
                                "{0}",
                                time.StartDateTime.ToShortDateString());
                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);

                            // Uhrzeit
                            strMessage = string.Format("{0}", time.StartDateTime.ToShortTimeString());
                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);
                            strMessage = string.Format("{0}", time.EndDateTime.ToShortTimeString());
                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);

                            // Täteigkeit mit Komentar
                            strMessage = string.Format("{0}", time.Taetigkeit + "\r" + time.Kommentar);
                            // In this layout Taetigkeit and Kommentar are always joined with "\r",
                            // whether or not Kommentar has text.
                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);


                            strMessage = string.Format("{0}", time.TotalStunden.ToString("F"));
                            Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, spalte++, strMessage);
                        }


                        Zeile++;
                    }
                }
                else
                {
                    // At this point the temp file already exists, but the output file is not
                    // created.
                    MessageBox.Show("Tabelle Positionen kann in der Vorlage nicht gefunden werden !!! Vorlage fehlerhaft");
                    return;
                }


                // Zusammenfassung nach Spalte
                var clRechnung = new RechnungJVEGErstellen();
                // Create fills _AufwandListe with one RechnungsGruppe and its ZeitAufwand per
                // entry, and the list is walked twice below: once to add rows and once to write
                // them.
                var blRet = clRechnung.Create();

                //Tabelle suchen
                spitz = Gutachter.WordNetTableFunction.FindTableFromTitle(wordDocument, "Zusammenfassung", 2);



                if (spitz != null)
                {
                    foreach (var cl in clRechnung._AufwandListe)
                    {
                        // The list is cloned once per entry, plus one extra clone below, all
                        // copied before any cell is written. In a two-row template with 3 groups,
                        // rows 2 to 4 get the groups, row 5 keeps the sample text and row 6 gets
                        // the total.
                        var spalten = Gutachter.WordNetTableFunction.GetRowFromTable(spitz, 2).Clone();
                        spitz.Add(spalten);
                    }

                    var spalten1 = Gutachter.WordNetTableFunction.GetRowFromTable(spitz, 2).Clone();
                    spitz.Add(spalten1);



                    // Sum of every group's ZeitAufwand; the "n2" format adds group separators and
                    // two decimals, so 1234.5 becomes "1,234.50" in an English culture.
                    double dGesamt = 0;

                    var Zeile = 2;
                    foreach (var cl in clRechnung._AufwandListe)
                    {
                        var strMessage = string.Format("{0}", cl.RechnungsGruppe);
                        Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, 1, strMessage);

                        strMessage = string.Format("{0}", cl.ZeitAufwand.ToString("n2"));
                        Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile, 2, strMessage);

                        dGesamt += cl.ZeitAufwand;
                        Zeile++;
                    }


                    var strgesamt = string.Format("Gesamtstunden");
                    // Zeile+1 skips the row right after the last group, so the total lands one row
                    // lower.
                    Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile + 1, 1, strgesamt);

                    strgesamt = string.Format("{0}", dGesamt.ToString("n2"));
                    Gutachter.WordNetTableFunction.WriteCell(spitz, Zeile + 1, 2, strgesamt);
                }
                else
                {
                    MessageBox.Show("Tabelle Zusammenfassung kann in der Vorlage nicht gefunden werden !!! Vorlage fehlerhaft");
                    return;
                }

                // Saves the edited temp copy, overwrites the output with it, and lets the shell
                // open the result with the program registered for the file type.
                wordDocument.Save(strTempFilename, true);
                File.Copy(strTempFilename, strWordOutputFile, true);

                // Word muss nun gestart werden
                Process.Start(strWordOutputFile);
            }
            catch (Exception eE)
            {
                // Any exception not handled above reaches the caller.
                throw eE;
            }
            finally
            {
            }
        }


        /// <summary>Lädt die Zeiteinträge des Gutachtens</summary>
        private void LoadDataSet()
        {
            try
            {
                // Always restricted to the current case's GutachtenID; at most one Status
                // condition is added to the same group.
                var opBuchungstyp_F = new GroupOperator();
                opBuchungstyp_F.Operands.Add(new BinaryOperator("GutachtenID", Gutachter.GlobalData.GutachtenID,BinaryOperatorType.Equal));
                // AlleAusgeben adds no Status condition, so every entry of the case is loaded; an
                // enum value other than the two checked below also adds none.
                if (m_AusgabeTyp == AufwendungenAusgabeTyp.AlleAusgeben)
                {
                }
                else
                {
                    if (m_AusgabeTyp == AufwendungenAusgabeTyp.Abrechnen)
                        opBuchungstyp_F.Operands.Add(new BinaryOperator("Status", "Abrechnen", BinaryOperatorType.Equal));
                    if (m_AusgabeTyp == AufwendungenAusgabeTyp.Abgerechnete)
                        opBuchungstyp_F.Operands.Add(new BinaryOperator("Status", "Abgerechnet", BinaryOperatorType.Equal));
                }

                xpCollection = new XPCollection<ZeitenAppointments>(opBuchungstyp_F);
                xpCollection.Sorting.AddRange(new[] { new SortProperty("StartDateTime", DevExpress.Xpo.DB.SortingDirection.Ascending) });
                // Reading Count makes XPO load the collection here, inside this try, instead of
                // later in Create.
                var count = xpCollection.Count;
                Console.WriteLine(count);
            }
            catch (Exception e1)
            {
                // On failure xpCollection keeps its earlier value, which is null on the first
                // call.
                var strtemp = string.Format(
                    "CreateWordRechnungNachPositionen: Fehler beim Laden der Gutachten Daten={0}",
                    e1.Message);
                Logger.Debug(strtemp);
                MessageBox.Show(strtemp);
            }
        }
    }
}
