/*
 * Edits one HonorarTabelle row in a dialog built in code. The caller fills the public text boxes
 * and the check box. Speichern parses Kosten, looks the row up through the default XPO session by
 * the ID in tbID, writes the four fields and saves. The dialog ends with DialogResult.OK only when
 * the parse, the read-only check and the save path get to the end without an exception. Abbrechen
 * and Escape give Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Gutachter.Einstellungen.EinstellungenMenue
{
    /// <summary>
    /// Ändert einen Eintrag der Honorartabelle (Sachgebiet, Nummer, Kosten, aktiviert); tbID ist
    /// der Schlüssel und nicht änderbar.
    /// </summary>
    public class DlgHonorarParameter : Form
    {
        /// <summary>
        /// These fields are public so the caller can fill them before ShowDialog; tbID is read-only
        /// and picks the row to update.
        /// </summary>
        public TextBox tbID;
        public TextBox tbSachgebietNr;
        public TextBox tbSachgebiet;
        public TextBox tbKosten;
        public CheckBox cbAktivieren;
        private Button btSpeichern;
        private Button btAbbrechen;

        public DlgHonorarParameter()
        {
            Text = "Honorar ändern";
            // Rows start at y 12 and are 28 pixels apart; each call adds a label and a text box at
            // that height.
            tbID = AddZeile("ID", 12);
            tbID.ReadOnly = true;
            tbSachgebietNr = AddZeile("Sachgebiet Nr.", 40);
            tbSachgebiet = AddZeile("Sachgebiet", 68);
            tbKosten = AddZeile("Kosten", 96);
            cbAktivieren = new CheckBox { Text = "Aktivieren", Location = new Point(120, 124), Size = new Size(200, 22) };
            Controls.Add(cbAktivieren);
            btSpeichern = new Button { Text = "Speichern", Location = new Point(300, 156), Size = new Size(80, 26) };
            btSpeichern.Click += new EventHandler(btSpeichern_Click);
            btAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(392, 156), Size = new Size(80, 26) };
            Controls.Add(btSpeichern);
            Controls.Add(btAbbrechen);
            // Enter runs the save handler, and Escape closes through the Cancel button without
            // saving.
            AcceptButton = btSpeichern;
            CancelButton = btAbbrechen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(484, 194);
        }

        /// <summary>
        /// Adds a label at x 12, set 3 pixels lower so it lines up with the text, and a 352-pixel
        /// text box at x 120, and returns the box to the caller.
        /// </summary>
        private TextBox AddZeile(string strLabel, int y)
        {
            Controls.Add(new Label { Text = strLabel, Location = new Point(12, y + 3), Size = new Size(100, 20) });
            TextBox tb = new TextBox { Location = new Point(120, y), Size = new Size(352, 22) };
            Controls.Add(tb);
            return tb;
        }

        /// <summary>
        /// Writes the fields onto the HonorarTabelle row with this ID. Kosten is read in the
        /// current culture, as the grid shows it.
        /// </summary>
        private void btSpeichern_Click(object sender, EventArgs e)
        {
            double dKosten;
            // Kosten is parsed first, so a bad number stops before the read-only check or any
            // database access, and the dialog stays open.
            if (!double.TryParse(tbKosten.Text, out dKosten))
            {
                MessageBox.Show("Kosten bitte als Zahl eingeben");
                return;
            }
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            try
            {
                int iID;
                // The parse result is not checked, so an unreadable ID leaves iID at 0 for the
                // lookup.
                int.TryParse(tbID.Text, out iID);
                GutachterDBV60.HonorarTabelle honorar = Session.DefaultSession.FindObject<GutachterDBV60.HonorarTabelle>(
                    new BinaryOperator("ID", iID, BinaryOperatorType.Equal));
                // When no row has this ID, nothing is written and the dialog still closes with OK
                // below.
                if (honorar != null)
                {
                    honorar.SachgebietsNr = tbSachgebietNr.Text;
                    honorar.Sachgebiet = tbSachgebiet.Text;
                    honorar.Kosten = dKosten;
                    honorar.Aktivieren = cbAktivieren.Checked;
                    honorar.Save();
                }
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler beim Speichern des Honorars Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                // The message is logged and shown, and return leaves the dialog open; the finally
                // block still runs.
                MessageBox.Show(strMsg);
                return;
            }
            finally
            {
                // Runs after success and failure alike and disconnects the shared default session
                // when the setting asks for it.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
