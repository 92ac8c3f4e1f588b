/*
 * Hosts an address-entry control in a dialog with three buttons: save, save and close, and close.
 * When the control loads, its ControlEinblenden is called. The save buttons check the global
 * read-only flag before calling Speichern.
 */
using System;
using System.Windows.Forms;
using FendaRix;
using DraroNia;
using LormeTia;
using Gutachter;

namespace Gutachter
{
    public partial class DlgAdressenAnlegen : Form
    {
        public DlgAdressenAnlegen()
        {
            InitializeComponent();
        }

        private void adressEingabe1_Load(object sender, EventArgs e)
        {
            adressEingabe1.ControlEinblenden();
        }

        private void ubVerlassen_Click(object sender, EventArgs e)
        {
            // In read-only mode the dialog closes without calling ControlAusblenden.
            if (FendaRix.GlobalData.DBReadOnlyModus)
                Close();
            else
            {
                adressEingabe1.ControlAusblenden();
                Close();
            }
        }

        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
            else
            {
                // The success message appears only when Speichern returns true.
                if (adressEingabe1.Speichern())
                    System.Windows.Forms.MessageBox.Show("Adressen wurden erfolgreich gespeichert !!!");
            }
        }

        private void ubSpeichernUndVerlassen_Click(object sender, EventArgs e)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
            else
            {
                // If Speichern returns false, the dialog stays open.
                if (adressEingabe1.Speichern())
                    Close();
            }
        }
    }
}
