/*
 * The caller sets ListeSchnellbausteine before the dialog is shown. Load lists those objects; OK
 * or a double-click takes the selected one and stores its KurzBeschreibung. The caller should read
 * KurzbezeichnungText only when DialogResult is OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataModels;

namespace GutachtenManagerWordAddIn.TextbausteinV2
{
    /// <summary>
    /// Picks one of the quick text blocks found for a code "SBnnnn": the list shows number and short
    /// description; OK (or a double-click) returns the short description of the chosen one.
    /// </summary>
    public class SchnellbausteinAuswaehlen : Form
    {
        private ListBox lbSchnellbausteine;
        private Button btOK;
        private Button btAbbruch;

        public List<TextSchnellbausteine> ListeSchnellbausteine { get; set; }

        /// <summary>Short description of the chosen block; null when none was chosen.</summary>
        public string KurzbezeichnungText { get; private set; }

        public SchnellbausteinAuswaehlen()
        {
            InitializeComponent();
        }

        private void SchnellbausteinAuswaehlen_Load(object sender, EventArgs e)
        {
            // A null list counts as empty. The objects themselves are listed, and the Format
            // handler set in InitializeComponent supplies the text shown.
            foreach (TextSchnellbausteine baustein in ListeSchnellbausteine ?? new List<TextSchnellbausteine>())
                lbSchnellbausteine.Items.Add(baustein);
            // The first entry is preselected, so Enter, through AcceptButton, takes it at once.
            if (lbSchnellbausteine.Items.Count > 0)
                lbSchnellbausteine.SelectedIndex = 0;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            TextSchnellbausteine baustein = lbSchnellbausteine.SelectedItem as TextSchnellbausteine;
            // With nothing selected, for example when the list is empty, a message appears and the
            // dialog stays open.
            if (baustein == null)
            {
                MessageBox.Show("Bitte einen Textbaustein auswählen");
                return;
            }
            KurzbezeichnungText = baustein.KurzBeschreibung;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Each entry shows "SB", then TextNr, two spaces and KurzBeschreibung, e.g. "SB12  Dach".
        /// A double-click runs the same handler as OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSchnellbausteine = new ListBox();
            this.btOK = new Button();
            this.btAbbruch = new Button();
            this.SuspendLayout();
            this.lbSchnellbausteine.Location = new Point(12, 12);
            this.lbSchnellbausteine.Size = new Size(360, 160);
            this.lbSchnellbausteine.Name = "lbSchnellbausteine";
            this.lbSchnellbausteine.FormattingEnabled = true;
            this.lbSchnellbausteine.Format += (s, e) => e.Value = "SB" + ((TextSchnellbausteine)e.ListItem).TextNr + "  " + ((TextSchnellbausteine)e.ListItem).KurzBeschreibung;
            this.lbSchnellbausteine.DoubleClick += new EventHandler(this.btOK_Click);
            this.btOK.Location = new Point(216, 182);
            this.btOK.Size = new Size(75, 25);
            this.btOK.Text = "OK";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btAbbruch.DialogResult = DialogResult.Cancel;
            this.btAbbruch.Location = new Point(297, 182);
            this.btAbbruch.Size = new Size(75, 25);
            this.btAbbruch.Text = "Abbruch";
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btAbbruch;
            this.ClientSize = new Size(384, 219);
            this.Controls.AddRange(new Control[] { this.lbSchnellbausteine, this.btOK, this.btAbbruch });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Textschnellbaustein auswählen";
            this.Load += new EventHandler(this.SchnellbausteinAuswaehlen_Load);
            this.ResumeLayout(false);
        }
    }
}
