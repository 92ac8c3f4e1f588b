/*
 * Base for Stammdaten tabs that edit name and short-code pairs of an XPO table type T in a grid,
 * with each loaded row's object kept in the row's Tag. Subclasses only map the grid columns to T's
 * properties through the five abstract methods. On Speichern, rows the user deleted are deleted
 * from the database, rows without a Tag count as new and get IDD values above the largest one
 * still in the grid, and every row is saved. The grid is then reloaded from the database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Gutachter.Einstellungen.StammdatenAendern.StammdatenTabs
{
    /// <summary>
    /// Ein Reiter der Stammdaten mit Name und Kürzel je Zeile einer Tabelle T. Neue Zeilen
    /// bekommen die nächste freie IDD, gelöschte Zeilen werden beim Speichern gelöscht.
    /// </summary>
    public abstract class NameKuerzelTab<T> : UserControl where T : XPLiteObject, new()
    {
        private DataGridView dgvDaten;
        private Button btSpeichern;
        /// <summary>
        /// Holds the objects of rows deleted in the grid since the last load; LadeDaten clears it,
        /// so a reload forgets pending deletions.
        /// </summary>
        private readonly List<T> m_Geloescht = new List<T>();

        /// <summary>
        /// Used only in the load and save error messages.
        /// </summary>
        private readonly string m_Bezeichnung;

        /// <summary>
        /// bezeichnung goes into the error messages, and spaltenName becomes the header of the name
        /// column.
        /// </summary>
        protected NameKuerzelTab(string bezeichnung, string spaltenName)
        {
            m_Bezeichnung = bezeichnung;
            // Row headers are shown so a row can be selected and removed with Delete; adding rows
            // stays at its default, which gives the new-row line at the bottom.
            dgvDaten = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = true };
            dgvDaten.Columns.Add("Name", spaltenName);
            dgvDaten.Columns.Add("Kuerzel", "Kürzel");
            dgvDaten.Columns[0].Width = 300;
            dgvDaten.UserDeletingRow += new DataGridViewRowCancelEventHandler(dgvDaten_UserDeletingRow);
            btSpeichern = new Button { Text = "Speichern", Dock = DockStyle.Bottom, Height = 30 };
            btSpeichern.Click += new EventHandler(btSpeichern_Click);
            Controls.Add(dgvDaten);
            Controls.Add(btSpeichern);
            Load += new EventHandler(Daten_Load);
        }

        private void Daten_Load(object sender, EventArgs e)
        {
            if (!DesignMode) LadeDaten();
        }

        private void LadeDaten()
        {
            dgvDaten.Rows.Clear();
            m_Geloescht.Clear();
            try
            {
                XPCollection<T> coll = new XPCollection<T>(Session.DefaultSession);
                // Sorting by IDD keeps the grid in key order.
                coll.Sorting.Add(new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (T dat in coll)
                {
                    int i = dgvDaten.Rows.Add(GetName(dat), GetKuerzel(dat));
                    // The Tag links the row to its object; saving tells existing rows from new
                    // ones by whether it is set.
                    dgvDaten.Rows[i].Tag = dat;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Laden {0} Grund = {1}", m_Bezeichnung, ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        private void dgvDaten_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // New rows have no Tag and are simply dropped; only loaded objects need a database
            // delete.
            T dat = e.Row.Tag as T;
            if (dat != null) m_Geloescht.Add(dat);
        }

        private void btSpeichern_Click(object sender, EventArgs e)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            try
            {
                // Deleted rows are no longer in the grid, so the IDD scan below only sees the rows
                // that remain.
                foreach (T dat in m_Geloescht)
                    dat.Delete();
                // The next IDD is one more than the highest IDD among loaded rows still in the
                // grid, or 1 if there are none; for example IDD 1, 4 and 2 give 5, so two new rows
                // get 5 and 6.
                int iNextIDD = 1;
                foreach (DataGridViewRow row in dgvDaten.Rows)
                {
                    T dat = row.Tag as T;
                    if (dat != null && GetIDD(dat) >= iNextIDD) iNextIDD = GetIDD(dat) + 1;
                }
                foreach (DataGridViewRow row in dgvDaten.Rows)
                {
                    // Skips the empty new-row line at the bottom.
                    if (row.IsNewRow) continue;
                    T dat = row.Tag as T;
                    if (dat == null)
                    {
                        dat = new T();
                        SetIDD(dat, iNextIDD++);
                    }
                    SetWerte(dat, row.Cells[0].Value == null ? "" : row.Cells[0].Value.ToString(),
                        row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString());
                    // Every row is saved, whether it changed or not.
                    dat.Save();
                }
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler beim Speichern {0} Grund = {1}", m_Bezeichnung, ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            // Reloading after success or failure shows what the database now holds and clears the
            // deletion list.
            LadeDaten();
        }

        /// <summary>
        /// Subclasses map these to the IDD key and to the name and short-code properties of T.
        /// </summary>
        protected abstract int GetIDD(T dat);
        protected abstract void SetIDD(T dat, int idd);
        protected abstract string GetName(T dat);
        protected abstract string GetKuerzel(T dat);
        protected abstract void SetWerte(T dat, string name, string kuerzel);
    }
}
