/*
 * Fills a Word table with the parties involved in the current appraisal, chosen by
 * GlobalData.GutachtenID. One overload works on an Independentsoft WordDocument and looks for a
 * first cell equal to a given placeholder. The other drives Word through NetOffice and looks for a
 * first cell starting with "$BeteiligtePersonen". Both locate the placeholder row, add rows below
 * it for further parties, then write each party's status text into column 1 and its person text
 * into column 2, taking the count and texts from AdressenAnschriftManager. IsEmpfaengerAktiv
 * decides per 1-based party number whether a party is written, unless bShowAllwayAllPerson forces
 * all of them.
 */
using System;
using System.Windows.Forms;
using Independentsoft.Office.Word;
using System.Data;
using GutachterDBV60;
using Independentsoft.Office.Word.Tables;
using NetOffice.WordApi;
using GM62Print.DatabaseInterface;
using Gutachter;

namespace Gutachter
{
    public class BeteiligtePersonenEintragen
    {
        public BeteiligtePersonenEintragen()
        {
        }
        /// <summary>
        /// Returns an empty string once the placeholder row has been found and filled, and returns
        /// strPlatzhalter unchanged when no table holds it, so the caller can tell whether it was
        /// replaced; only the first matching row is processed.
        /// </summary>
        public static string BeteiligtePerson(WordDocument doc, bool bPlusTelnr, bool bAllInfo, bool bIhrZeichen, bool bShowAllwayAllPerson, string strPlatzhalter)
        {
            var tables = doc.GetTables();

            foreach (var word_table in tables)
            {
                for (int n = 0; n < word_table.Content.Count; n++)
                {
                    if (word_table.Content[n] is Independentsoft.Office.Word.Tables.Row)
                    {
                        try
                        {

                            // The whole first-cell text must equal strPlatzhalter; a prefix or
                            // extra surrounding text does not match.
                            var strCell1Text = WordNetTableFunction.ReadCell(word_table, n + 1, 1);

                            if (strCell1Text == strPlatzhalter)
                            {
                                int iRow = n + 1;
                                // The placeholder cell is cleared before the copies below are
                                // taken from this row, so the inserted rows start empty in column
                                // 1.
                                WordNetTableFunction.WriteCell(word_table, iRow, 1, "");

                                int iMaxEmpfänger = AdressenAnschriftManager.GetAnzahlBeteiligtePerson(GlobalData.GutachtenID);

                                // Adds count - 1 rows taken from the placeholder row, giving one
                                // row per party; with 3 parties, 2 rows are added. Rows are added
                                // for every party, active or not, and none when the count is 0 or
                                // 1.
                                for (int i = 0; i < iMaxEmpfänger - 1; i++)
                                {
                                    var currentRow = WordNetTableFunction.GetRowFromTable(word_table, n + 1);
                                    WordNetTableFunction.InsertRowInTable(word_table, iRow, currentRow);
                                    iRow++;
                                }

                                // Writing restarts at the placeholder row and iRow advances only
                                // for parties that are written, so written parties fill
                                // consecutive rows; with parties 1 and 3 active out of 3, party 1
                                // goes to row n + 1 and party 3 to row n + 2.
                                iRow = n + 1;
                                for (int i = 0; i < iMaxEmpfänger; i++)
                                {
                                    if (IsEmpfaengerAktiv((i + 1).ToString()) || bShowAllwayAllPerson)
                                    {
                                        string status = AdressenAnschriftManager.GetStatusTextFromStatus(GlobalData.GutachtenID, i + 1);

                                        WordNetTableFunction.WriteCellBeteiligte(word_table, iRow, 1, status);

                                        string empfaenger = AdressenAnschriftManager.GetBeteiligtePersonFromStatus(GlobalData.GutachtenID, i + 1, bPlusTelnr, bAllInfo, bIhrZeichen);
                                        WordNetTableFunction.WriteCellBeteiligte(word_table, iRow, 2, empfaenger);

                                        iRow++;
                                    }
                                }
                                return "";
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error in one row is logged and shown, then the scan continues
                            // with the next row and, if nothing matches later, ends by returning
                            // strPlatzhalter.
                            var strMsg = string.Format("Fehler beim Eintragen der beteiligten Personen, Ist die Tabelle geändert worden ??? Grund={0} inner = {1}", ex.Message, ex.InnerException);
                            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                            MessageBox.Show(strMsg);
                        }
                    }
                }
            }
            return strPlatzhalter;
        }


        /// <summary>
        /// Fills the first table row whose first cell begins with "$BeteiligtePersonen" through the
        /// running Word instance. Returns an empty string whether or not a placeholder was found.
        /// </summary>
        public static string BeteiligtePerson(NetOffice.WordApi.Application oWordApp, NetOffice.WordApi.Document vk_my_doc, bool bPlusTelnr, bool bAllInfo, bool bIhrZeichen, bool bShowAllwayAllPerson)
        {
            int countr, coli, rowi, maxi;
            int vk_my_int;

            maxi = vk_my_doc.Tables.Count;

            for (vk_my_int = 1; vk_my_int <= maxi; vk_my_int++)
            {
                var oTable = vk_my_doc.Tables[vk_my_int];

                coli = oTable.Columns.Count;
                rowi = oTable.Rows.Count;

                for (countr = 1; countr <= rowi; countr++)
                {
                    try
                    {

                        NetOffice.WordApi.Range strCell1 = null;
                        try
                        {
                            // If Cell throws for this position, strCell1 stays null and the row is
                            // skipped without a message.
                            strCell1 = vk_my_doc.Tables[vk_my_int].Cell(countr, 1).Range;
                        }
                        catch
                        {

                        }
                        if ((strCell1 != null) && (strCell1.Text != null))
                        {
                            // A prefix test is used because Word cell text carries end-of-cell
                            // characters after the visible text; 19 is the length of
                            // "$BeteiligtePersonen".
                            if ((strCell1.Text.Length >= 19) && (strCell1.Text.Substring(0, 19) == ("$BeteiligtePersonen")))
                            {
                                int iMaxEmpfänger = AdressenAnschriftManager.GetAnzahlBeteiligtePerson(GlobalData.GutachtenID);

                                object current = vk_my_doc.Tables[vk_my_int].Rows[countr];
                                NetOffice.WordApi.Row currentRow = (NetOffice.WordApi.Row)current;
                                // Selecting the row is what puts oWordApp.Selection on it, which
                                // InsertRowsBelow below relies on, so oWordApp must be the
                                // application that holds vk_my_doc.
                                currentRow.Select();

                                // Counts the parties that will be written so exactly that many
                                // rows exist; with 4 parties of which 1 and 3 are active this
                                // gives 2, so copies is 1.
                                int iMaxEmpfängerAktiv = 0;
                                for (int i = 0; i < iMaxEmpfänger; i++)
                                {
                                    if (IsEmpfaengerAktiv((i + 1).ToString()) || bShowAllwayAllPerson)
                                    {
                                        iMaxEmpfängerAktiv++;
                                    }
                                }

                                object copies = iMaxEmpfängerAktiv - 1;

                                // With a single party no rows are inserted or prefilled, and the
                                // placeholder row is written directly below.
                                if (iMaxEmpfänger > 1)
                                {
                                    // Inserts one row fewer than there are active parties below the
                                    // placeholder row. Together with the placeholder, this gives
                                    // exactly as many rows as will be written.
                                    if (iMaxEmpfängerAktiv > 1) oWordApp.Selection.InsertRowsBelow(copies);

                                    int iRow = 0;
                                    for (int i = 0; i < iMaxEmpfänger; i++)
                                    {
                                        if (IsEmpfaengerAktiv((i + 1).ToString()) || bShowAllwayAllPerson)
                                        {
                                            current = vk_my_doc.Tables[vk_my_int].Rows[countr + iRow];
                                            currentRow = (NetOffice.WordApi.Row)current;

                                            // Every cell of each target row, the placeholder row
                                            // included, is set to two line breaks, replacing the
                                            // placeholder text; columns beyond the second keep
                                            // this content.
                                            for (int j = 1; j <= currentRow.Cells.Count; j++)
                                            {
                                                NetOffice.WordApi.Range tmpRange = currentRow.Cells[j].Range;
                                                tmpRange.Text = Environment.NewLine + Environment.NewLine;
                                            }

                                            iRow++;
                                        }
                                    }
                                }

                                // Rows are counted from the placeholder row countr and advance
                                // only for written parties, matching the rows just inserted. With
                                // no active party nothing is written and the placeholder text
                                // stays in the table.
                                int iRowWrite = 0;
                                for (int i = 0; i < iMaxEmpfänger; i++)
                                {
                                    if (IsEmpfaengerAktiv((i + 1).ToString()) || bShowAllwayAllPerson)
                                    {
                                        current = vk_my_doc.Tables[vk_my_int].Rows[countr + iRowWrite];
                                        currentRow = (NetOffice.WordApi.Row)current;


                                        string status = AdressenAnschriftManager.GetStatusTextFromStatus(GlobalData.GutachtenID, i + 1);

                                        // Assumes at least two columns; a narrower row throws and
                                        // is reported by the catch below.
                                        NetOffice.WordApi.Range cell1 = currentRow.Cells[1].Range;
                                        cell1.Text = status;

                                        string empfaenger = AdressenAnschriftManager.GetBeteiligtePersonFromStatus(GlobalData.GutachtenID, i + 1, bPlusTelnr, bAllInfo, bIhrZeichen);

                                        NetOffice.WordApi.Range cell2 = currentRow.Cells[2].Range;
                                        cell2.Text = empfaenger;

                                        iRowWrite++;
                                    }
                                }

                                return "";
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is reported and the scan continues with the next row of the
                        // same table.
                        string strMsg = string.Format("Fehler beim Eintragen der beteiligten Personen, Ist die Tabelle geändert worden ??? Grund={0} inner = {1}", ex.Message, ex.InnerException);
                        FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                        MessageBox.Show(strMsg);
                    }

                }
            }
            return "";
        }


        /// <summary>
        /// Looks up the EmpfaengerListe entry for the current appraisal and the party number given
        /// as text ("1", "2", ...) and returns its Empfaenger flag; returns false when no entry
        /// exists or the query fails.
        /// </summary>
        public static bool IsEmpfaengerAktiv(string strRolle)
        {
            bool bIsEmpfaengerAktiv = false;
            try
            {
                EmpfaengerListe empfaengerListe = DevExpress.Xpo.Session.DefaultSession.FindObject<EmpfaengerListe>(DevExpress.Data.Filtering.CriteriaOperator.Parse("[GutachtenID] = (?) AND Rolle =(?)", new object[] { GlobalData.GutachtenID, strRolle }));

                if (empfaengerListe != null)
                    bIsEmpfaengerAktiv = empfaengerListe.Empfaenger;
            }
            catch (Exception ex)
            {
                var strMsg = string.Format("Fehler BeteiligtePersonenEintragen::IsEmpfaengerAktiv  Grund: {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
            }
            finally
            {
                // When GlobalData.DBCoseAfterUse is set, the default session is disconnected after
                // every lookup, failures included; the loops above call this once or more per
                // party.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return bIsEmpfaengerAktiv;
        }               
    }
}
