/*
 * On Load the four combo boxes are filled independently from m_Boundary, so a chosen Hauptgruppe
 * does not narrow the Gruppe list. Together, the four texts, whether picked or typed, form the key
 * for loading, saving and deleting a text. A successful save or delete refills all four lists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Textbausteine der Version 1 (Tabelle TextbausteinV2) über
    /// Hauptgruppe, Gruppe, Untergruppe und Name, gelesen und geschrieben mit
    /// TextbausteinDatenBoundaryV2. Solange das Fenster offen ist, ist GlobalData.TextbausteinAktiv
    /// gesetzt.
    /// </summary>
    public class DlgTextbausteinV2 : Form
    {
        /// <summary>
        /// One boundary object serves every lookup and write for the life of the window.
        /// </summary>
        private readonly TextbausteinDatenBoundaryV2 m_Boundary = new TextbausteinDatenBoundaryV2();
        private ComboBox cbHauptgruppe;
        private ComboBox cbGruppe;
        private ComboBox cbUntergruppe;
        private ComboBox cbTextbaustein;
        private TextBox tbText;

        public DlgTextbausteinV2()
        {
            Text = "Textbausteine";
            // With two columns, each NeueAuswahl call adds a label and then its combo box, so each
            // selector fills one row.
            TableLayoutPanel auswahl = new TableLayoutPanel { Dock = DockStyle.Top, Height = 120, ColumnCount = 2 };
            cbHauptgruppe = NeueAuswahl(auswahl, "Hauptgruppe");
            cbGruppe = NeueAuswahl(auswahl, "Gruppe");
            cbUntergruppe = NeueAuswahl(auswahl, "Untergruppe");
            cbTextbaustein = NeueAuswahl(auswahl, "Textbaustein");
            tbText = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
            FlowLayoutPanel knoepfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            // Uses the combo boxes' Text rather than the selected item, and overwrites the text
            // box, so unsaved edits are lost.
            knoepfe.Controls.Add(NeuerKnopf("Laden", delegate { tbText.Text = m_Boundary.GetText(cbHauptgruppe.Text, cbGruppe.Text, cbUntergruppe.Text, cbTextbaustein.Text); }));
            knoepfe.Controls.Add(NeuerKnopf("Speichern", delegate { Speichern(); }));
            knoepfe.Controls.Add(NeuerKnopf("Löschen", delegate { Loeschen(); }));
            // Clipboard.SetText throws on an empty string, hence the length guard.
            knoepfe.Controls.Add(NeuerKnopf("Kopieren", delegate { if (tbText.Text.Length > 0) Clipboard.SetText(tbText.Text); }));
            knoepfe.Controls.Add(NeuerKnopf("Schließen", delegate { Close(); }));
            // tbText is added first, so it is docked last and fills the space left between the top
            // panel and the button row.
            Controls.Add(tbText);
            Controls.Add(auswahl);
            Controls.Add(knoepfe);
            ClientSize = new Size(700, 500);
            // The flag is set in Load, not in the constructor, so it is only set while the window
            // is actually shown.
            Load += delegate { GlobalData.TextbausteinAktiv = true; LadeAuswahl(); };
            FormClosed += delegate { GlobalData.TextbausteinAktiv = false; };
        }

        private static ComboBox NeueAuswahl(TableLayoutPanel panel, string strLabel)
        {
            panel.Controls.Add(new Label { Text = strLabel, AutoSize = true });
            // The default DropDown style allows typing names that are not in the list, which is
            // how the key for a new text is entered.
            ComboBox cb = new ComboBox { Width = 500 };
            panel.Controls.Add(cb);
            return cb;
        }

        private static Button NeuerKnopf(string strText, EventHandler click)
        {
            Button bt = new Button { Text = strText, Width = 90 };
            bt.Click += click;
            return bt;
        }

        private static void Fuellen(ComboBox cb, DataSet ds)
        {
            cb.Items.Clear();
            // A null dataset, or one without tables, leaves the box empty instead of failing.
            if (ds == null || ds.Tables.Count == 0) return;
            foreach (DataRow row in ds.Tables[0].Rows)
                cb.Items.Add(row[0].ToString());
        }

        private void LadeAuswahl()
        {
            Fuellen(cbHauptgruppe, m_Boundary.GetHauptgruppe());
            Fuellen(cbGruppe, m_Boundary.GetGruppe());
            Fuellen(cbUntergruppe, m_Boundary.GetUntergruppe());
            Fuellen(cbTextbaustein, m_Boundary.GetTextbaustein());
        }

        private void Speichern()
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            // The lists are refilled only when SaveText reports success, so a newly saved name
            // then appears in them.
            if (m_Boundary.SaveText(cbHauptgruppe.Text, cbGruppe.Text, cbUntergruppe.Text, cbTextbaustein.Text, tbText.Text))
                LadeAuswahl();
        }

        private void Loeschen()
        {
            // Unlike Speichern, this returns without any message in read-only mode.
            if (FendaRix.GlobalData.DBReadOnlyModus) return;
            if (m_Boundary.LoescheTextbaustein(cbHauptgruppe.Text, cbGruppe.Text, cbUntergruppe.Text, cbTextbaustein.Text))
            {
                // After a successful delete the text box is cleared as well, so the removed text
                // is not left showing.
                tbText.Text = "";
                LadeAuswahl();
            }
        }
    }
}
