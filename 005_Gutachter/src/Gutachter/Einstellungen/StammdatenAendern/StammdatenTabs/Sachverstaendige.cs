using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Gutachter.Einstellungen.StammdatenAendern.StammdatenTabs
{
    /// <summary>
    /// Not yet joined (README), M87. Reiter "Sachverstaendige" der Stammdaten: Name und Kürzel je Sachverständiger (Tabelle Sachverstaendige). Neue Zeilen
    /// bekommen die nächste freie IDD, gelöschte Zeilen werden beim Speichern gelöscht.
    /// </summary>
    public class Sachverstaendige : UserControl
    {
        private DataGridView dgvDaten;
        private Button btSpeichern;
        private readonly List<GutachterDBV60.Sachverstaendige> m_Geloescht = new List<GutachterDBV60.Sachverstaendige>();

        public Sachverstaendige()
        {
            dgvDaten = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = true };
            dgvDaten.Columns.Add("Name", "Sachverständiger");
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
                XPCollection<GutachterDBV60.Sachverstaendige> coll = new XPCollection<GutachterDBV60.Sachverstaendige>(Session.DefaultSession);
                coll.Sorting.Add(new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (GutachterDBV60.Sachverstaendige dat in coll)
                {
                    int i = dgvDaten.Rows.Add(dat.Sachverstaendiger, dat.KuerzelSachverstaendiger);
                    dgvDaten.Rows[i].Tag = dat;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Laden Sachverstaendige Grund = {0}", ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        private void dgvDaten_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            GutachterDBV60.Sachverstaendige dat = e.Row.Tag as GutachterDBV60.Sachverstaendige;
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
                foreach (GutachterDBV60.Sachverstaendige dat in m_Geloescht)
                    dat.Delete();
                int iNextIDD = 1;
                foreach (DataGridViewRow row in dgvDaten.Rows)
                {
                    GutachterDBV60.Sachverstaendige dat = row.Tag as GutachterDBV60.Sachverstaendige;
                    if (dat != null && dat.IDD >= iNextIDD) iNextIDD = dat.IDD + 1;
                }
                foreach (DataGridViewRow row in dgvDaten.Rows)
                {
                    if (row.IsNewRow) continue;
                    GutachterDBV60.Sachverstaendige dat = row.Tag as GutachterDBV60.Sachverstaendige;
                    if (dat == null)
                    {
                        dat = new GutachterDBV60.Sachverstaendige();
                        dat.IDD = iNextIDD++;
                    }
                    dat.Sachverstaendiger = row.Cells[0].Value == null ? "" : row.Cells[0].Value.ToString();
                    dat.KuerzelSachverstaendiger = row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString();
                    dat.Save();
                }
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler beim Speichern Sachverstaendige Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            LadeDaten();
        }
    }
}
