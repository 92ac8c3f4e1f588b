/*
 * Edits the value of one program parameter. The caller sets Parameter (the numeric ID), Wert and
 * Beschreibung through the properties, and Speichern passes the ID and the new Wert to
 * GlobalData.Parameter.SaveParameter. Only the Wert box can be edited; Beschreibung is shown but
 * not saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter.Einstellungen.EinstellungenMenue
{
    /// <summary>
    /// Ändert den Wert eines Programmparameters (Tabelle Parameter). Parameter ist die ParameterID.
    /// </summary>
    public class DlgParameter : Form
    {
        private TextBox tbParameter;
        private TextBox tbWert;
        private TextBox tbBeschreibung;
        private Button btSpeichern;
        private Button btAbbrechen;

        public DlgParameter()
        {
            Text = "Parameter ändern";
            // The third argument makes the box read-only, so the ID and the description can be set
            // only through the properties.
            tbParameter = AddZeile("Parameter", 12, true);
            tbWert = AddZeile("Wert", 40, false);
            tbBeschreibung = AddZeile("Beschreibung", 68, true);
            // The description box starts at y 68 and is 60 pixels high, so it ends at 128, just
            // above the buttons at y 138.
            tbBeschreibung.Multiline = true;
            tbBeschreibung.Height = 60;
            btSpeichern = new Button { Text = "Speichern", Location = new Point(300, 138), Size = new Size(80, 26) };
            btSpeichern.Click += new EventHandler(btSpeichern_Click);
            btAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(392, 138), Size = new Size(80, 26) };
            Controls.Add(btSpeichern);
            Controls.Add(btAbbrechen);
            AcceptButton = btSpeichern;
            CancelButton = btAbbrechen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(484, 176);
        }

        /// <summary>
        /// Adds a label and a 352-pixel text box at height y, with the label 3 pixels lower so the
        /// texts line up.
        /// </summary>
        private TextBox AddZeile(string strLabel, int y, bool bReadOnly)
        {
            Controls.Add(new Label { Text = strLabel, Location = new Point(12, y + 3), Size = new Size(100, 20) });
            TextBox tb = new TextBox { Location = new Point(120, y), Size = new Size(352, 22), ReadOnly = bReadOnly };
            Controls.Add(tb);
            return tb;
        }

        /// <summary>
        /// These properties are the dialog's interface to the caller and read or write the boxes
        /// directly.
        /// </summary>
        public string Parameter { get { return tbParameter.Text; } set { tbParameter.Text = value; } }
        public string Wert { get { return tbWert.Text; } set { tbWert.Text = value; } }
        public string Beschreibung { get { return tbBeschreibung.Text; } set { tbBeschreibung.Text = value; } }

        private void btSpeichern_Click(object sender, EventArgs e)
        {
            int iParameterID;
            // An empty or non-numeric Parameter means no row was handed in, and the dialog stays
            // open; for example "12" gives ID 12, while "" shows the message.
            if (!int.TryParse(Parameter, out iParameterID))
            {
                MessageBox.Show("Kein Parameter ausgewählt");
                return;
            }
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            // Wert is passed as text unchanged, and the dialog closes with OK right after, since
            // no result from SaveParameter is checked.
            GlobalData.Parameter.SaveParameter(iParameterID, Wert);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
