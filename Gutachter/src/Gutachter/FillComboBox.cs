/*
 * Fills WinForms combo boxes with one text entry per GutachtenIDs record read through the XPO
 * default session, newest Jahr first and, within a year, highest Nummer first. Each method clears
 * the list, builds a criteria group, loads and sorts an XPCollection, and formats each record as
 * its ID followed by Aktenzeichen and Sache. It then preselects the entry whose leading ID equals
 * GlobalData.GutachtenID. Load errors are only written to the console, and the default session is
 * disconnected afterward when GlobalData.DBCoseAfterUse is set. The methods differ in whether
 * closed records are excluded, whether caller criteria are added and whether an "Alle" entry leads
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
    public class FillComboBox
    {
        public FillComboBox() { }

        /// <summary>
        /// Lists only records whose abgeschlossen field equals "Nein", narrowed further by the
        /// caller's operands; the group uses the GroupOperator default, And, so every condition
        /// must hold.
        /// </summary>
        public static void ComboBoxFuellen(ComboBox cbGutachten, GroupOperator criteria)
        {
            cbGutachten.Items.Clear();
            try
            {
                GroupOperator groupOperatorAll = new GroupOperator();
                groupOperatorAll.Operands.Add(
                    new BinaryOperator("abgeschlossen", "Nein", BinaryOperatorType.Equal));

                // The inner try swallows a null criteria or an operand that is not a
                // BinaryOperator; operands copied before that point stay in the group, and the
                // open-records condition added above is kept in every case.
                try
                {
                    foreach (BinaryOperator item in criteria.Operands)
                    {
                        groupOperatorAll.Operands.Add(item);
                    }
                }
                catch { }

                XPCollection gutachtenDatenCollection =
                    new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs), groupOperatorAll);

                // Jahr is added first and so is the primary sort key; Nummer only orders records
                // within the same Jahr, both descending.
                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Jahr", DevExpress.Xpo.DB.SortingDirection.Descending));
                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending));
                
                foreach (GutachterDBV60.GutachtenIDs rec in gutachtenDatenCollection)
                {
                    // Parts are joined with two spaces and null parts are skipped, e.g. ID A12,
                    // Aktenzeichen null and Sache Dach give "A12  Dach"; the ID must come first
                    // and contain no space, because GutachtenIDFromString takes the text before
                    // the first space.
                    String s1 = rec.GutachtenID.ToString();
                    if(rec.Aktenzeichen != null)
                        s1 = s1 + "  " + rec.Aktenzeichen.ToString();
                    if (rec.Sache != null)
                        s1 = s1 + "  " + rec.Sache.ToString();
                    cbGutachten.Items.Add(s1);
                }
                // Text is cleared first so that no earlier selection survives when the current ID
                // is not in the list; if several entries share that ID, the last one in the loop
                // wins.
                cbGutachten.Text = "";
                String GutachtenID = Gutachter.GlobalData.GutachtenID;
                foreach (String s1 in cbGutachten.Items)
                {
                    if (GutachtenIDFromString.GutachtenID(s1) == GutachtenID)
                        cbGutachten.Text = s1;
                }
            }
            catch (Exception e)
            {
                // Errors do not reach the caller; the combo box keeps whatever entries were added
                // before the failure.
                Console.WriteLine(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the shared default session is disconnected
                // even after an exception when DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Same as ComboBoxFuellen but without the open-records condition, so only the caller's
        /// operands filter the records; with a null or empty criteria group no condition is added
        /// here.
        /// </summary>
        public static void ComboBoxFuellenAlleGutachten(ComboBox cbGutachten, GroupOperator criteria)
        {
            cbGutachten.Items.Clear();
            try
            {
                GroupOperator groupOperatorAll = new GroupOperator();
                try
                {
                    foreach (BinaryOperator item in criteria.Operands)
                    {
                        groupOperatorAll.Operands.Add(item);
                    }
                }
                catch { }

                XPCollection gutachtenDatenCollection =
                    new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs), groupOperatorAll);

                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Jahr", DevExpress.Xpo.DB.SortingDirection.Descending));
                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending));

                foreach (GutachterDBV60.GutachtenIDs rec in gutachtenDatenCollection)
                {
                    String s1 = rec.GutachtenID.ToString();
                    if (rec.Aktenzeichen != null)
                        s1 = s1 + "  " + rec.Aktenzeichen.ToString();
                    if (rec.Sache != null)
                        s1 = s1 + "  " + rec.Sache.ToString();
                    cbGutachten.Items.Add(s1);
                }
                cbGutachten.Text = "";

                String GutachtenID = Gutachter.GlobalData.GutachtenID;

                foreach (String s1 in cbGutachten.Items)
                {
                    if (GutachtenIDFromString.GutachtenID(s1) == GutachtenID)
                        cbGutachten.Text = s1;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Fills the list with a leading "Alle" entry followed by the open records (abgeschlossen
        /// equals "Nein"); no caller criteria are taken.
        /// </summary>
        public static void ComboBoxFuellenKundenDaten(ComboBox cbGutachten)
        {
            cbGutachten.Items.Clear();
            cbGutachten.Items.Add("Alle");
            try
            {
                GroupOperator groupOperatorAbgeschlossen = new GroupOperator();
                groupOperatorAbgeschlossen.Operands.Add(
                    new BinaryOperator("abgeschlossen", "Nein", BinaryOperatorType.Equal));

                XPCollection gutachtenDatenCollection =
                    new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs ), groupOperatorAbgeschlossen);
                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Jahr", DevExpress.Xpo.DB.SortingDirection.Descending));
                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending));

                foreach (GutachterDBV60.GutachtenIDs rec in gutachtenDatenCollection)
                {
                    String s1 = rec.GutachtenID.ToString();
                    if (rec.Aktenzeichen != null)
                        s1 = s1 + "  " + rec.Aktenzeichen.ToString();
                    if (rec.Sache != null)
                        s1 = s1 + "  " + rec.Sache.ToString();
                    cbGutachten.Items.Add(s1);
                }
                // "Alle" is always at index 0, so selecting index 0 stays in range even when no
                // record was loaded; the Text assignments below run after it.
                cbGutachten.SelectedIndex = 0;
                cbGutachten.Text = "";
                String GutachtenID = Gutachter.GlobalData.GutachtenID;
                foreach (String s1 in cbGutachten.Items)
                {
                    if (GutachtenIDFromString.GutachtenID(s1) == GutachtenID)
                        cbGutachten.Text = s1;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Same steps as the ComboBox overload, for a ToolStripComboBox, so both kinds of control
        /// get the same entries in the same order.
        /// </summary>
        public static void ComboBoxFuellenKundenDaten(ToolStripComboBox cbGutachten)
        {
            cbGutachten.Items.Clear();
            cbGutachten.Items.Add("Alle");
            try
            {
                GroupOperator groupOperatorAbgeschlossen = new GroupOperator();
                groupOperatorAbgeschlossen.Operands.Add(
                    new BinaryOperator("abgeschlossen", "Nein", BinaryOperatorType.Equal));

                XPCollection gutachtenDatenCollection =
                    new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs), groupOperatorAbgeschlossen);
                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Jahr", DevExpress.Xpo.DB.SortingDirection.Descending));
                gutachtenDatenCollection.Sorting.AddRange(new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Descending));

                foreach (GutachterDBV60.GutachtenIDs rec in gutachtenDatenCollection)
                {
                    String s1 = rec.GutachtenID.ToString();
                    if (rec.Aktenzeichen != null)
                        s1 = s1 + "  " + rec.Aktenzeichen.ToString();
                    if (rec.Sache != null)
                        s1 = s1 + "  " + rec.Sache.ToString();
                    cbGutachten.Items.Add(s1);
                }
                cbGutachten.SelectedIndex = 0;
                cbGutachten.Text = "";
                String GutachtenID = Gutachter.GlobalData.GutachtenID;
                foreach (String s1 in cbGutachten.Items)
                {
                    if (GutachtenIDFromString.GutachtenID(s1) == GutachtenID)
                        cbGutachten.Text = s1;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
    }
}
