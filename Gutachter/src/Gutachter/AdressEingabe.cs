using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter
{
    /// <summary>
    /// Eingabe der Adressen der beteiligten Personen der aktuellen Akte (GutachtenAdressen), eine Zeile
    /// je Rolle (StatusNr, ohne Eingabe die Zeilennummer); DlgAdressenAnlegen zeigt sie.
    /// </summary>
    public class AdressEingabe : UserControlBase
    {
        /// <summary>
        /// Entries are property names of GutachtenAdressen in column order. Index 0 must stay
        /// StatusNr, because Speichern parses cell 0 as a number and writes cells 1 onward as
        /// strings.
        /// </summary>
        private static readonly string[] m_Felder = { "StatusNr", "Status", "An", "Titel", "Vorname", "Name", "Zusatz",
            "Strasse", "Plz", "Stadt", "Telefon1", "Telefon2", "Handy", "Fax", "EMail", "IhrZeichen", "Bemerkung" };
        private DataGridView dgvAdressen;
        private readonly List<GutachtenAdressen> m_Geloescht = new List<GutachtenAdressen>();
        private bool m_bGeaendert = false;

        public AdressEingabe()
        {
            dgvAdressen = new DataGridView { Dock = DockStyle.Fill };
            foreach (string strFeld in m_Felder)
                dgvAdressen.Columns.Add(strFeld, strFeld);
            // Any cell edit marks the control as changed.
            dgvAdressen.CellValueChanged += delegate { m_bGeaendert = true; };
            dgvAdressen.UserDeletingRow += new DataGridViewRowCancelEventHandler(dgvAdressen_UserDeletingRow);
            Controls.Add(dgvAdressen);
        }

        /// <summary>
        /// Loads the addresses of GlobalData.GutachtenID.
        /// </summary>
        public override bool ControlEinblenden()
        {
            dgvAdressen.Rows.Clear();
            // Deletions still pending from an earlier case are discarded.
            m_Geloescht.Clear();
            try
            {
                AdressenAnschriftManager manager = new AdressenAnschriftManager();
                foreach (GutachtenAdressen adr in manager.GetAllGutachtenAdressen(GlobalData.GutachtenID))
                {
                    object[] werte = new object[m_Felder.Length];
                    for (int i = 0; i < m_Felder.Length; i++)
                        werte[i] = typeof(GutachtenAdressen).GetProperty(m_Felder[i]).GetValue(adr, null);
                    int iRow = dgvAdressen.Rows.Add(werte);
                    // Tag holds the loaded object. Rows without a Tag are new.
                    dgvAdressen.Rows[iRow].Tag = adr;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Laden der Adressen Grund = {0}", ex.Message));
                return false;
            }
            // Reset after loading, so filling the grid does not count as a change.
            m_bGeaendert = false;
            return true;
        }

        /// <summary>
        /// Asks whether unsaved changes are to be saved.
        /// </summary>
        public override void ControlAusblenden()
        {
            // Answering No discards the changes. The flag is reset either way.
            if (m_bGeaendert && MessageBox.Show("Adressen wurden geändert. Speichern ?", "GM", MessageBoxButtons.YesNo) == DialogResult.Yes)
                Speichern();
            m_bGeaendert = false;
        }

        private void dgvAdressen_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            GutachtenAdressen adr = e.Row.Tag as GutachtenAdressen;
            // Only loaded rows need deleting in the database; new rows simply vanish.
            if (adr != null) m_Geloescht.Add(adr);
            m_bGeaendert = true;
        }

        /// <summary>
        /// Writes all rows to GutachtenAdressen; false when no case is open, a role number is not a
        /// number, or the database reports an error.
        /// </summary>
        public bool Speichern()
        {
            if (GlobalData.GutachtenID.Length == 0)
            {
                MessageBox.Show("Bitte eine Akte auswählen");
                return false;
            }
            try
            {
                // Deletions run first, before any row is saved.
                foreach (GutachtenAdressen adr in m_Geloescht)
                    adr.Delete();
                m_Geloescht.Clear();
                foreach (DataGridViewRow row in dgvAdressen.Rows)
                {
                    if (row.IsNewRow) continue;
                    int iStatusNr;
                    string strStatusNr = Convert.ToString(row.Cells[0].Value);
                    // An empty StatusNr takes the row position plus 1; for example, the third row
                    // gets 3. A non-number stops here, and the rows before it are already saved.
                    if (!int.TryParse(strStatusNr.Length == 0 ? (row.Index + 1).ToString() : strStatusNr, out iStatusNr))
                    {
                        MessageBox.Show("StatusNr bitte als Zahl eingeben");
                        return false;
                    }
                    GutachtenAdressen adr = row.Tag as GutachtenAdressen;
                    if (adr == null)
                    {
                        adr = new GutachtenAdressen();
                        adr.GutachtenID = GlobalData.GutachtenID;
                        // The new object is kept in Tag, so saving again updates the row instead
                        // of inserting it a second time.
                        row.Tag = adr;
                    }
                    adr.StatusNr = iStatusNr;
                    for (int i = 1; i < m_Felder.Length; i++)
                    {
                        PropertyInfo prop = typeof(GutachtenAdressen).GetProperty(m_Felder[i]);
                        // An empty cell is written as an empty string.
                        prop.SetValue(adr, Convert.ToString(row.Cells[i].Value), null);
                    }
                    adr.Save();
                }
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler beim Speichern der Adressen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return false;
            }
            finally
            {
                // This also runs after the early return for a bad StatusNr.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            // der Auftraggeber einer privaten oder Versicherungsakte steht auch in GutachtenIDs
            new WriteAuftraggeberInGutachtenIDs().WritePrivatAuftraggeber();
            m_bGeaendert = false;
            return true;
        }
    }
}
