/*
 * Every change in the filter box reloads the whole Platzhalter table from the default XPO session,
 * sorted by placeholder name, and rebuilds the list from scratch. A double click copies the first
 * column of the selected row to the clipboard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Gutachter
{
    /// <summary>
    /// Liste der Platzhalter (Tabelle Platzhalter) mit Bemerkung; ein
    /// Doppelklick kopiert den Platzhalter in die Zwischenablage, zum Einfügen in eine Vorlage.
    /// </summary>
    public class DlgPlatzhalter : Form
    {
        private TextBox tbFilter;
        private ListView lvPlatzhalter;

        public DlgPlatzhalter()
        {
            Text = "Platzhalter";
            tbFilter = new TextBox { Dock = DockStyle.Top };
            // Fires on every keystroke, so each typed character runs a fresh database query.
            tbFilter.TextChanged += delegate { LadePlatzhalter(); };
            lvPlatzhalter = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lvPlatzhalter.Columns.Add("Platzhalter", 200);
            lvPlatzhalter.Columns.Add("Bemerkung", 400);
            lvPlatzhalter.DoubleClick += new EventHandler(lvPlatzhalter_DoubleClick);
            Controls.Add(lvPlatzhalter);
            // tbFilter is added after the filling list so it is docked first and takes the top
            // strip; with the two adds reversed, the list would cover it.
            Controls.Add(tbFilter);
            ClientSize = new Size(620, 500);
            // The first load runs with an empty filter, so every row is shown.
            LadePlatzhalter();
        }

        /// <summary>
        /// Shows the placeholders whose name or remark contains the filter text.
        /// </summary>
        private void LadePlatzhalter()
        {
            // The list is cleared before the query, so a failed load leaves it empty.
            lvPlatzhalter.Items.Clear();
            try
            {
                XPCollection<GutachterDBV60.Platzhalter> coll = new XPCollection<GutachterDBV60.Platzhalter>(Session.DefaultSession);
                coll.Sorting.Add(new SortProperty("Platzhalter_", DevExpress.Xpo.DB.SortingDirection.Ascending));
                // The filter is lower-cased once; each name and remark is lower-cased per row,
                // which makes the match case-insensitive.
                string strFilter = tbFilter.Text.ToLower();
                foreach (GutachterDBV60.Platzhalter p in coll)
                {
                    // A null name or remark counts as empty: such rows still show with no filter
                    // but cannot match a non-empty one.
                    string strName = p.Platzhalter_ ?? "";
                    string strBemerkung = p.Bemerkung ?? "";
                    if (strFilter.Length > 0 && !strName.ToLower().Contains(strFilter) && !strBemerkung.ToLower().Contains(strFilter))
                        continue;
                    lvPlatzhalter.Items.Add(new ListViewItem(new[] { strName, strBemerkung }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Laden der Platzhalter Grund = {0}", ex.Message));
            }
            finally
            {
                // Runs after errors too, so the connection is dropped whenever DBCoseAfterUse is
                // set.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        private void lvPlatzhalter_DoubleClick(object sender, EventArgs e)
        {
            // SelectedItems[0].Text is the first column, i.e. the placeholder name, never the
            // remark.
            if (lvPlatzhalter.SelectedItems.Count > 0)
                Clipboard.SetText(lvPlatzhalter.SelectedItems[0].Text);
        }
    }
}
