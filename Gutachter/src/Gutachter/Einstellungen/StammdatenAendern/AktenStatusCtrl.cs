/*
 * Shows every AktenStatus row, sorted by Status, in a grid where only the status text can be typed
 * and the colour is picked by double-clicking its cell. Loading happens on the Load event outside
 * the designer. Each colour is kept both as the cell's back colour and, as an ARGB int, in the
 * cell's Tag. Speichern walks all rows and hands the status, the text and the Tag colour to
 * AktenStatusDataBoundary.SaveStatus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter.Einstellungen.StammdatenAendern
{
    /// <summary>
    /// Reiter "Aktenstatus" der Stammdaten: Text und Farbe jedes Aktenstatus (Tabelle AktenStatus).
    /// Ein Doppelklick auf die Farbzelle wählt die Farbe.
    /// </summary>
    public class AktenStatusCtrl : UserControl
    {
        private DataGridView dgvStatus;
        private Button btSpeichern;

        public AktenStatusCtrl()
        {
            dgvStatus = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            dgvStatus.Columns.Add("Status", "Status");
            dgvStatus.Columns.Add("StatusText", "Statustext");
            dgvStatus.Columns.Add("Farbe", "Farbe");
            // The status number is the key, and the colour changes only through the colour dialog,
            // so both columns are read-only.
            dgvStatus.Columns[0].ReadOnly = true;
            dgvStatus.Columns[2].ReadOnly = true;
            dgvStatus.Columns[1].Width = 300;
            dgvStatus.CellDoubleClick += new DataGridViewCellEventHandler(dgvStatus_CellDoubleClick);
            btSpeichern = new Button { Text = "Speichern", Dock = DockStyle.Bottom, Height = 30 };
            btSpeichern.Click += new EventHandler(btSpeichern_Click);
            Controls.Add(dgvStatus);
            Controls.Add(btSpeichern);
            Load += new EventHandler(AktenStatusCtrl_Load);
        }

        private void AktenStatusCtrl_Load(object sender, EventArgs e)
        {
            // DesignMode is checked so the query does not run inside the designer.
            if (!DesignMode) LadeStatus();
        }

        private void LadeStatus()
        {
            // Clearing first keeps a repeated load from duplicating rows.
            dgvStatus.Rows.Clear();
            try
            {
                XPCollection<AktenStatus> coll = new XPCollection<AktenStatus>(Session.DefaultSession);
                coll.Sorting.Add(new SortProperty("Status", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (AktenStatus akt in coll)
                {
                    int i = dgvStatus.Rows.Add(akt.Status, akt.StatusText, "");
                    // The stored int is an ARGB value. Color.FromArgb shows it, and the same int
                    // goes into Tag, so a row whose colour is never changed saves back the value
                    // it was loaded with.
                    dgvStatus.Rows[i].Cells[2].Style.BackColor = Color.FromArgb(akt.StatusFarbe);
                    dgvStatus.Rows[i].Cells[2].Tag = akt.StatusFarbe;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Laden des Aktenstatus Grund = {0}", ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        private void dgvStatus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and clicks on other columns are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 2) return;
            DataGridViewCell cell = dgvStatus.Rows[e.RowIndex].Cells[2];
            using (ColorDialog dlg = new ColorDialog { Color = cell.Style.BackColor })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                cell.Style.BackColor = dlg.Color;
                // ToArgb stores the new colour in the same int form that LadeStatus put into Tag
                // and that saving reads.
                cell.Tag = dlg.Color.ToArgb();
            }
        }

        private void btSpeichern_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvStatus.Rows)
            {
                string strText = row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString();
                // An empty text cell is saved as an empty string, and the status and Tag are cast
                // back to int, the form LadeStatus stored them in.
                AktenStatusDataBoundary.SaveStatus((int)row.Cells[0].Value, strText, (int)row.Cells[2].Tag);
            }
        }
    }
}
