/*
 * Maps the active rows of GutachterDBV60.HonorarTabelle, those with Aktivieren true, to combo box
 * entries. Parameter 2086 picks the mode. Mode 0 lists rows with HonorarGruppe below 101 as
 * SachgebietsNr plus Sachgebiet, mode 1 lists rows from group 101 upward by Sachgebiet alone, and
 * mode 2 lists rows below 101 by Sachgebiet alone; any other value lists nothing. FillComboBox
 * builds the list, and most Find methods map a name or an entry text back by the same rules. Every
 * lookup uses Session.DefaultSession, shows and logs errors, and disconnects when
 * GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.Xpo;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using static FendaRix.GlobalData;
namespace Gutachter
{
    public class HonorarUtility
    {
        public HonorarUtility()
        {
        }

        /// <summary>
        /// Appends one entry for each matching row, in ascending ID order. The box is not cleared
        /// first, so positions agree with FindComboboxIndex only when it starts empty.
        /// </summary>
        public static void FillComboBox(ref ComboBox cb)
        {
            try
            {
                GroupOperator GruppoParam = new GroupOperator();
                bool bParam = true;
                GruppoParam.Operands.Add(
                    new BinaryOperator("Aktivieren", bParam, BinaryOperatorType.Equal));
                // The empty sort array leaves the ordering to the following Sorting call, which
                // sorts by ID so the entries come out in a stable order.
                XPCollection list = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.HonorarTabelle), GruppoParam, new SortProperty[0]);
                list.Sorting.AddRange(new SortProperty[]
                {
                    new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending)
                });

                foreach (GutachterDBV60.HonorarTabelle dataRow in list)
                {
                    // The parameter is read again for every row and every mode check. The three
                    // checks exclude each other, so at most one entry is added per row.
                    if (GlobalData.Parameter.GetParameter(2086) == "0")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            // For example, SachgebietsNr 3 and Sachgebiet Bau give "SachgebietsNr
                            // 3   Sachgebiet Bau" with three spaces. FindHonorar must rebuild
                            // exactly this text to find the row again.
                            string dataToInsert = string.Format("SachgebietsNr {0}   Sachgebiet {1}", dataRow.SachgebietsNr, dataRow.Sachgebiet);
                            cb.Items.Add(dataToInsert);
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "1")
                    {
                        if (dataRow.HonorarGruppe >= 101)
                        {
                            string dataToInsert = string.Format("{0}", dataRow.Sachgebiet);
                            cb.Items.Add(dataToInsert);
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "2")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            string dataToInsert = string.Format("{0}", dataRow.Sachgebiet);
                            cb.Items.Add(dataToInsert);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string fehler = string.Format("Fehler beim laden der Honorarliste Grund = {0}", ex.Message);
                Logger.Debug(fehler);
                MessageBox.Show(fehler);
            }
            finally
            {
                // Runs on success and on error alike, so the connection is released whenever
                // DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Returns the combo text of the first active row that lies in the mode's group range and
        /// whose Sachgebiet equals the argument. It returns an empty string when nothing matches or
        /// an error occurs. No sorting is set, so with duplicate names the row found depends on the
        /// order the collection loads.
        /// </summary>
        public static string FindComboboxText(string Sachgebiet)
        {
            try
            {
                GroupOperator GruppoParam = new GroupOperator();
                bool bParam = true;
                GruppoParam.Operands.Add(
                    new BinaryOperator("Aktivieren", bParam, BinaryOperatorType.Equal));
                XPCollection collection = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.HonorarTabelle), GruppoParam, new SortProperty[0]);
                foreach (GutachterDBV60.HonorarTabelle dataRow in collection)
                {
                    if (GlobalData.Parameter.GetParameter(2086) == "0")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            if (dataRow.Sachgebiet == Sachgebiet)
                            {
                                string dataToInsert = string.Format("SachgebietsNr {0}   Sachgebiet {1}", dataRow.SachgebietsNr, dataRow.Sachgebiet);
                                return dataToInsert;
                            }
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "1")
                    {
                        if (dataRow.HonorarGruppe >= 101)
                        {
                            if (dataRow.Sachgebiet == Sachgebiet)
                            {
                                string dataToInsert = string.Format("{0}", dataRow.Sachgebiet);
                                return dataToInsert;
                            }
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "2")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            if (dataRow.Sachgebiet == Sachgebiet)
                            {
                                string dataToInsert = string.Format("{0}", dataRow.Sachgebiet);
                                return dataToInsert;
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                string fehler = string.Format("Fehler in FindComboBoxText Grund={0}", ex.Message);
                Logger.Debug(fehler);
                MessageBox.Show(fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return "";
        }

        /// <summary>
        /// Returns the zero-based position that FillComboBox gives the matching row, or -1 when
        /// nothing matches or an error occurs. Sorting by ID, as in FillComboBox, keeps the
        /// counting in the same order.
        /// </summary>
        public static int FindComboboxIndex(string Sachgebiet)
        {
            try
            {
                GroupOperator GruppoParam = new GroupOperator();
                bool bParam = true;
                GruppoParam.Operands.Add(
                    new BinaryOperator("Aktivieren", bParam, BinaryOperatorType.Equal));
                XPCollection Tabelle = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.HonorarTabelle), GruppoParam, new SortProperty[0]);
                Tabelle.Sorting.AddRange(new SortProperty[]
                {
                    new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending)
                });
                // Counts only rows that FillComboBox would list. Example in mode 1 with rows ID 1
                // group 5, ID 2 group 101 name A, and ID 3 group 120 name B: row 1 is skipped, row
                // 2 raises index to 1, and row 3 matches, so 1 is returned, which is B's position
                // in the box.
                int index = 0;

                foreach (GutachterDBV60.HonorarTabelle dataRow in Tabelle)
                {
                    if (GlobalData.Parameter.GetParameter(2086) == "0")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            if (dataRow.Sachgebiet == Sachgebiet)
                            {
                                string str = string.Format("SachgebietsNr {0}   Sachgebiet {1}", dataRow.SachgebietsNr, dataRow.Sachgebiet);
                                return index;
                            }
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "1")
                    {
                        if (dataRow.HonorarGruppe >= 101)
                        {
                            if (dataRow.Sachgebiet == Sachgebiet)
                            {
                                string str = string.Format("{0}", dataRow.Sachgebiet);
                                return index;
                            }
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "2")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            if (dataRow.Sachgebiet == Sachgebiet)
                            {
                                string str = string.Format("{0}", dataRow.Sachgebiet);
                                return index;
                            }
                        }
                    }

                    // Incremented only for active rows inside the mode's group range, matching the
                    // entries FillComboBox adds.
                    if (((GlobalData.Parameter.GetParameter(2086) == "0" || GlobalData.Parameter.GetParameter(2086) == "2") && dataRow.HonorarGruppe < 101)
                        || (GlobalData.Parameter.GetParameter(2086) == "1" && dataRow.HonorarGruppe >= 101))
                        ++index;
                }
                return -1;
            }
            catch (Exception ex)
            {
                string fehler = string.Format("Fehler in FindComboBoxText Grund={0}", ex.Message);
                Logger.Debug(fehler);
                MessageBox.Show(fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return -1;
        }

        /// <summary>
        /// The reverse of FillComboBox: finds the active row whose mode-specific combo text equals
        /// the given value. It returns null when nothing matches, the mode is unknown or an error
        /// occurs.
        /// </summary>
        public static GutachterDBV60.HonorarTabelle FindHonorar(string strComboBoxValue)
        {
            try
            {
                GroupOperator GruppoParam = new GroupOperator();
                bool bParam = true;
                GruppoParam.Operands.Add(
                    new BinaryOperator("Aktivieren", bParam, BinaryOperatorType.Equal));
                XPCollection list = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.HonorarTabelle), GruppoParam, new SortProperty[0]);
                foreach (GutachterDBV60.HonorarTabelle dataRow in list)
                {
                    if (GlobalData.Parameter.GetParameter(2086) == "0")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            string strTemp = string.Format("SachgebietsNr {0}   Sachgebiet {1}", dataRow.SachgebietsNr, dataRow.Sachgebiet);
                            // Mode 0 compares the whole formatted text, so the number, the spacing
                            // and the name must all agree; a bare Sachgebiet never matches here.
                            if (strTemp.CompareTo(strComboBoxValue) == 0)
                                return dataRow;
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "1")
                    {
                        if (dataRow.HonorarGruppe >= 101)
                        { 
                            if (dataRow.Sachgebiet == strComboBoxValue)
                            {
                                string strTemp = string.Format("{0}", dataRow.Sachgebiet);
                                if (strTemp.CompareTo(strComboBoxValue) == 0)
                                    return dataRow;
                            }
                        }
                    }
                    if (GlobalData.Parameter.GetParameter(2086) == "2")
                    {
                        if (dataRow.HonorarGruppe < 101)
                        {
                            string strTemp = string.Format("{0}", dataRow.Sachgebiet);
                            // CompareTo is culture-sensitive and returns 0 for equal text. A null
                            // argument compares as smaller, so it never matches.
                            if (strTemp.CompareTo(strComboBoxValue) == 0)
                                return dataRow;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string fehler = string.Format("Fehler in FindHonorar Grund = {0}", ex.Message);
                Logger.Debug(fehler);
                MessageBox.Show(fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            // Reached when no row matched or after a caught exception, so callers must handle
            // null.
            return (GutachterDBV60.HonorarTabelle)null;
        }

        /// <summary>
        /// Looks up by Sachgebiet alone, ignoring parameter 2086 and HonorarGruppe. It returns the
        /// first active row with that name in unsorted load order, or null.
        /// </summary>
        public static GutachterDBV60.HonorarTabelle FindHonorarFromSachgebiet(string strValue)
        {
            try
            {
                GroupOperator GruppoParam = new GroupOperator();
                bool bParam = true;
                GruppoParam.Operands.Add(
                    new BinaryOperator("Aktivieren", bParam, BinaryOperatorType.Equal));
                XPCollection list = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.HonorarTabelle), GruppoParam, new SortProperty[0]);
                foreach (GutachterDBV60.HonorarTabelle dataRow in list)
                {
                    string strTemp = string.Format("{0}", dataRow.Sachgebiet);
                    if (strTemp.CompareTo(strValue) == 0)
                        return dataRow;
                }
            }
            catch (Exception ex)
            {
                string fehler = string.Format("Fehler in FindHonorarFromSachgebiet Grund = {0}", ex.Message);
                Logger.Debug(fehler);
                MessageBox.Show(fehler);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return (GutachterDBV60.HonorarTabelle)null;
        }
    }
}
