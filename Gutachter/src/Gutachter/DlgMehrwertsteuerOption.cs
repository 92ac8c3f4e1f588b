/*
 * Reads the VAT rate (parameter 2010) and the no-VAT flag (parameter 2077) straight from the
 * database into the controls when the window is built. OK checks that the rate is a number and
 * that the database is writable, and only then saves both parameters and closes. The new values
 * are not applied to the running program here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Mehrwertsteuer-Einstellungen: Steuersatz in Prozent
    /// (Parameter 2010) und "keine Mehrwertsteuer" (Parameter 2077 = "1"), die die Rechnungen lesen.
    /// </summary>
    public class DlgMehrwertsteuerOption : Form
    {
        private TextBox tbMwSt;
        private CheckBox cbMwStBefreit;
        private Button btOK;
        private Button btAbbrechen;

        public DlgMehrwertsteuerOption()
        {
            Text = "Mehrwertsteuer Option";
            Controls.Add(new Label { Text = "MwSt in %", Location = new Point(12, 15), Size = new Size(100, 20) });
            tbMwSt = new TextBox { Text = GlobalData.Parameter.GetParameterFromDB(2010), Location = new Point(120, 12), Size = new Size(80, 22) };
            // Any stored value other than exactly "1", including an empty one, leaves the box
            // unchecked.
            cbMwStBefreit = new CheckBox { Text = "Keine Mehrwertsteuer berechnen", Checked = GlobalData.Parameter.GetParameterFromDB(2077) == "1", Location = new Point(120, 42), Size = new Size(250, 22) };
            btOK = new Button { Text = "OK", Location = new Point(200, 76), Size = new Size(80, 26) };
            btOK.Click += new EventHandler(btOK_Click);
            btAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(290, 76), Size = new Size(80, 26) };
            Controls.Add(tbMwSt);
            Controls.Add(cbMwStBefreit);
            Controls.Add(btOK);
            Controls.Add(btAbbrechen);
            AcceptButton = btOK;
            CancelButton = btAbbrechen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(382, 114);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            double dMwSt;
            // The parsed value is only used as a check: the raw text is what gets saved, so "19"
            // is stored as "19". Parsing follows the current culture.
            if (!double.TryParse(tbMwSt.Text, out dMwSt))
            {
                MessageBox.Show("Bitte den Steuersatz als Zahl eingeben");
                return;
            }
            // This check comes after the number check, so bad input is reported first even in
            // read-only mode.
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            GlobalData.Parameter.SaveParameter(2010, tbMwSt.Text);
            // The flag is always written as "1" or "0", matching the "1" comparison used when the
            // window opens.
            GlobalData.Parameter.SaveParameter(2077, cbMwStBefreit.Checked ? "1" : "0");
            MessageBox.Show("Die Änderung gilt nach einem Neustart des Programms");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
