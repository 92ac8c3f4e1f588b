/*
 * Builds a Word cost document for the current Gutachten from its KostenErhoehung records. Create
 * first calls LoadDataSet to fill xpCollection, opens the template and replaces the Anlagennummer
 * placeholder. It grows the "Positionen" table to one row per record and writes each record into
 * it, then KostenTabelleFuellen writes the sum, VAT and total into "Zusammenfassung". The filled
 * document is saved to KalkQuelle.docx, ReplaceTextPlatzhalter turns it into KalkZiel.docx, and
 * that file is copied to the target name. The doc and xpCollection fields carry state between
 * these steps, so they must run in this order on one instance.
 */
namespace Gutachter
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using LormeTia;
    using Independentsoft.Office.Word;
    using Independentsoft.Office.Word.Tables;

    public class CreateWordKostenBeseitigung
    {
        private Independentsoft.Office.Word.WordDocument doc = null;
        private string strAnlage;
        private XPCollection xpCollection;

        public CreateWordKostenBeseitigung()
        {
        }

        /// <summary>
        /// Returns the written target path, or null when the user declines to overwrite or the old
        /// target cannot be deleted; bAutoClose skips the overwrite question. strZieldatei must not
        /// be null because its Length is read.
        /// </summary>
        public string Create(string _Anlagennummer, string strVorlageFilename, string strZieldatei, bool bAutoClose)
        {
            strAnlage = _Anlagennummer;
            try
            {
                LoadDataSet();

                string sPath = DokumentenAblagePathUtility.GetDokumentenAblagePath();
                string sVorlageFile = strVorlageFilename;
                string sQuelleKalculation = GlobalData.AblagePath + "KalkQuelle.docx";
                string sZielKalculation = GlobalData.AblagePath + "KalkZiel.docx";
                string sZielFilename;

                // An empty target name is built from the document storage path, with the Gutachten
                // ID and an underscore put in front of "Kostenbeseitigung" when
                // DokumentGutachtennrVorstellen is set.
                if (strZieldatei.Length == 0)
                {
                    if (GlobalData.DokumentGutachtennrVorstellen)
                        sZielFilename = string.Format("{0}{1}_Kostenbeseitigung{2}", sPath, GlobalData.GutachtenID, GlobalData.WordExtention);
                    else
                        sZielFilename = string.Format("{0}Kostenbeseitigung{1}", sPath, GlobalData.WordExtention);
                }
                else
                {
                    sZielFilename = strZieldatei;
                }

                // Both date options can be on; the date is then added before the name first and
                // after it second.
                if (GlobalData.DatumVorDateinameEinfuegen)
                {
                    sZielFilename = GlobalFunction.AddDatumBeforeFilename(sZielFilename);
                }

                if (GlobalData.DatumHinterDateinameEinfuegen)
                {
                    sZielFilename = GlobalFunction.AddDatumAfterFilename(sZielFilename);
                }

                // The overwrite question is asked only after the final name, including any date,
                // is known, so it refers to the file actually written.
                if (bAutoClose || CheckFile.AbfrageFileUeberschreiben(sZielFilename))
                {
                    try
                    {
                        // On a failed delete the reason is logged and shown, and the method stops
                        // with null before any file is written.
                        if (System.IO.File.Exists(sZielFilename))
                        {
                            System.IO.File.Delete(sZielFilename);
                        }
                    }
                    catch (Exception Error)
                    {
                        String S = System.IO.Path.GetFileName(sZielFilename);
                        String S2 = String.Format("Fehler beim löschen der Zieldatei = {0} Grund={1}", S, Error.Message);
                        FendaRix.GlobalData.Logger.Logger.Debug(S2);
                        MessageBox.Show(S2);
                        return null;
                    }

                    // The template is saved at once as KalkQuelle.docx, overwriting any earlier
                    // copy in the storage path.
                    doc = new Independentsoft.Office.Word.WordDocument(sVorlageFile);
                    doc.Save(sQuelleKalculation, true);

                    doc.Replace("$KoBeAnlagenNummer", strAnlage, 0);

                    int iPosCount = xpCollection.Count;

                    Independentsoft.Office.Word.Tables.Table table1 = WordNetTableFunction.FindTableFromTitle(doc, "Positionen", 0);
                    if (table1 != null)
                    {
                        //Zeilen am Ende fuegen
                        for (int i = 0; i < iPosCount - 1; i++)
                        {
                            // Row 2 is the data row of the template; count minus one clones are
                            // appended, so 3 records give 2 clones and fill rows 2, 3 and 4. With
                            // 0 or 1 records nothing is cloned and row 2 keeps its template
                            // content when there are none.
                            Row neuZeile = WordNetTableFunction.GetRowFromTable(table1, 2).Clone();
                            table1.Add(neuZeile);
                        }
                        //werte in die zeilen eintragen.
                        int iZeile = 2;
                        int iSpalte;
                        // Columns 1 to 6 receive Pos, Menge, Einheit, Arbeitsgang, Preis and
                        // PreisGesamt in the collection's ID order.
                        foreach (GutachterDBV60.KostenErhoehung krz in xpCollection)
                        {
                            iSpalte = 1;
                            string sData;
                            sData = string.Format("{0}", krz.Pos);
                            WordNetTableFunction.WriteCell(table1, iZeile, iSpalte++, sData);
                            sData = string.Format("{0}", krz.Menge);
                            WordNetTableFunction.WriteCell(table1, iZeile, iSpalte++, sData);
                            sData = string.Format("{0}", krz.Einheit);
                            WordNetTableFunction.WriteCell(table1, iZeile, iSpalte++, sData);
                            sData = string.Format("{0}", krz.Arbeitsgang);
                            WordNetTableFunction.WriteCell(table1, iZeile, iSpalte++, sData);
                            double preis = 0;
                            // Preis and PreisGesamt are strings; TryParse uses the current culture
                            // and leaves 0 on failure, so an unparsable price is written as 0 with
                            // two decimals.
                            double.TryParse(krz.Preis, out preis);
                            sData = string.Format("{0:n2}", preis);
                            WordNetTableFunction.WriteCell(table1, iZeile, iSpalte++, sData);
                            double.TryParse(krz.PreisGesamt, out preis);
                            sData = string.Format("{0:n2}", preis);
                            WordNetTableFunction.WriteCell(table1, iZeile, iSpalte++, sData);

                            iZeile++;
                        }
                    }
                    else
                    {
                        // A missing table only shows a message; the document is still finished and
                        // copied to the target.
                        MessageBox.Show("Tabelle Positionen in der Datei Kalkulation.docx kann nicht gefunden werden !!! Vorlage fehlerhaft");
                    }
                    KostenTabelleFuellen();
                    // Saved again so the file read by ReplaceTextPlatzhalter contains the filled
                    // tables.
                    doc.Save(sQuelleKalculation, true);

                    ReplaceTextPlatzhalter textPl = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                    textPl.Create();

                    Application.DoEvents();

                    if (!bAutoClose)
                        textPl.ReplaceFieldDatas(sQuelleKalculation, sZielKalculation, false, false, true, true);
                    else
                        textPl.ReplaceFieldDatas(sQuelleKalculation, sZielKalculation, false, false, true, true);

                    // The target is then replaced by KalkZiel.docx, the output of the placeholder
                    // replacement.
                    System.IO.File.Delete(sZielFilename);
                    System.IO.File.Copy(sZielKalculation, sZielFilename, true);

                    return sZielFilename;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            // Reached when the user declines to overwrite the target.
            return null;
        }

        /// <summary>
        /// Loads the KostenErhoehung records whose GutachtenID equals the current one, sorted by ID
        /// ascending. On an error it only logs and shows the message and leaves xpCollection
        /// unassigned; the default session is disconnected afterwards when DBCoseAfterUse is set.
        /// </summary>
        private void LoadDataSet()
        {
            try
            {
                DevExpress.Data.Filtering.GroupOperator group = new DevExpress.Data.Filtering.GroupOperator(
                    new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID,
                    DevExpress.Data.Filtering.BinaryOperatorType.Equal));

                xpCollection = new XPCollection(DevExpress.Xpo.Session.DefaultSession,
                    typeof(GutachterDBV60.KostenErhoehung),
                    group
                    );

                xpCollection.Sorting.AddRange(new SortProperty[] { new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending) });
            }
            catch (System.Exception ex)
            {
                string str = string.Format("3Fehler beim Laden der Gutachten Daten={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                MessageBox.Show(str);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Adds up PreisGesamt of all records, with unparsable values counting as 0, and writes the
        /// sum, the VAT and their total into column 2, rows 1 to 3, of "Zusammenfassung". Example:
        /// totals 100 and 50 with MwSt 19 give 150, 28.5 and 178.5.
        /// </summary>
        private void KostenTabelleFuellen()
        {
            double summe = 0;
            foreach (GutachterDBV60.KostenErhoehung krz in xpCollection)
            {
                double preis = 0;
                try
                {
                    preis = System.Convert.ToDouble(krz.PreisGesamt);
                }
                catch
                { }
                summe += preis;
            }
            double mwst = summe * GlobalData.MwSt / 100;
            double netto = summe + mwst;

            Independentsoft.Office.Word.Tables.Table table1 = WordNetTableFunction.FindTableFromTitle(doc, "Zusammenfassung", 1);
            if (table1 != null)
            {
                string data1 = string.Format("{0:n2}", summe);
                WordNetTableFunction.WriteCell(table1, 1, 2, data1);
                data1 = string.Format("{0:n2}", mwst);
                WordNetTableFunction.WriteCell(table1, 2, 2, data1);
                data1 = string.Format("{0:n2}", netto);
                WordNetTableFunction.WriteCell(table1, 3, 2, data1);
            }
            else
            {
                MessageBox.Show("Tabelle Zusammenfassung in der Datei Kalkulation kann nicht gefunden werden !!! Vorlage fehlerhaft");
            }
        }
    }
}
