/*
 * m_Bausteine keeps the loaded TextSchnellbausteine objects in the same order as the list box
 * entries, so a list index picks the matching object. LadeBausteine rebuilds both from the default
 * XPO session, sorted by Gruppe, and runs on Load and after every save or delete attempt.
 * Selecting an entry copies its group, short description and text into the three edit boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Gutachter
{
    /// <summary>
    /// Textbausteine der Version 2 und 3 (Schnellbausteine, Tabelle
    /// TextSchnellbausteine): links "Gruppe: Kurzbeschreibung", rechts der Text. Solange das
    /// Fenster offen ist, ist GlobalData.TextbausteinAktiv gesetzt.
    /// </summary>
    public class DlgTextbausteinV3 : Form
    {
        private ListBox lbBausteine;
        private TextBox tbGruppe;
        private TextBox tbBezeichnung;
        private TextBox tbText;
        /// <summary>
        /// Must stay index-aligned with lbBausteine.Items; every use looks objects up by
        /// lbBausteine.SelectedIndex.
        /// </summary>
        private readonly List<GutachterDBV60.TextSchnellbausteine> m_Bausteine = new List<GutachterDBV60.TextSchnellbausteine>();

        public DlgTextbausteinV3()
        {
            Text = "Textbausteine";
            // lbBausteine.SelectedIndex is what tells Speichern whether to update an existing
            // object or create a new one.
            lbBausteine = new ListBox { Dock = DockStyle.Left, Width = 220 };
            lbBausteine.SelectedIndexChanged += new EventHandler(lbBausteine_SelectedIndexChanged);
            TableLayoutPanel felder = new TableLayoutPanel { Dock = DockStyle.Top, Height = 56, ColumnCount = 2 };
            felder.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            felder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            felder.Controls.Add(new Label { Text = "Gruppe", AutoSize = true, Anchor = AnchorStyles.Left });
            tbGruppe = new TextBox { Dock = DockStyle.Fill };
            felder.Controls.Add(tbGruppe);
            felder.Controls.Add(new Label { Text = "Kurzbeschreibung", AutoSize = true, Anchor = AnchorStyles.Left });
            tbBezeichnung = new TextBox { Dock = DockStyle.Fill };
            felder.Controls.Add(tbBezeichnung);
            tbText = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
            FlowLayoutPanel knoepfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            // Clearing the selection makes the next Speichern create a new object; the change
            // handler returns early on -1, so the fields are reset here.
            knoepfe.Controls.Add(NeuerKnopf("Neu", delegate { lbBausteine.ClearSelected(); tbGruppe.Text = ""; tbBezeichnung.Text = ""; tbText.Text = ""; }));
            knoepfe.Controls.Add(NeuerKnopf("Speichern", delegate { Speichern(); }));
            knoepfe.Controls.Add(NeuerKnopf("Löschen", delegate { Loeschen(); }));
            knoepfe.Controls.Add(NeuerKnopf("Kopieren", delegate { if (tbText.Text.Length > 0) Clipboard.SetText(tbText.Text); }));
            knoepfe.Controls.Add(NeuerKnopf("Schließen", delegate { Close(); }));
            // The last control added docks first: the button row takes the full bottom, the list
            // the left side, the fields the top of the rest, and tbText fills what remains.
            Controls.Add(tbText);
            Controls.Add(felder);
            Controls.Add(lbBausteine);
            Controls.Add(knoepfe);
            ClientSize = new Size(700, 450);
            Load += delegate { GlobalData.TextbausteinAktiv = true; LadeBausteine(); };
            FormClosed += delegate { GlobalData.TextbausteinAktiv = false; };
        }

        private static Button NeuerKnopf(string strText, EventHandler click)
        {
            Button bt = new Button { Text = strText, Width = 90 };
            bt.Click += click;
            return bt;
        }

        private void LadeBausteine()
        {
            // Both are cleared together so the indexes stay aligned.
            m_Bausteine.Clear();
            lbBausteine.Items.Clear();
            try
            {
                XPCollection<GutachterDBV60.TextSchnellbausteine> coll = new XPCollection<GutachterDBV60.TextSchnellbausteine>(Session.DefaultSession);
                coll.Sorting.Add(new SortProperty("Gruppe", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (GutachterDBV60.TextSchnellbausteine tb in coll)
                {
                    m_Bausteine.Add(tb);
                    // The shown label is "Gruppe: Kurzbeschreibung"; a null part simply shows as
                    // empty.
                    lbBausteine.Items.Add(tb.Gruppe + ": " + tb.KurzBeschreibung);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Laden der Textbausteine Grund = {0}", ex.Message));
            }
            finally
            {
                // Runs after a failed load too, so the connection is dropped whenever
                // DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        private void lbBausteine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while the list is cleared or after Neu, and the edit boxes are then
            // left as they are.
            if (lbBausteine.SelectedIndex < 0) return;
            tbGruppe.Text = m_Bausteine[lbBausteine.SelectedIndex].Gruppe;
            tbBezeichnung.Text = m_Bausteine[lbBausteine.SelectedIndex].KurzBeschreibung;
            tbText.Text = m_Bausteine[lbBausteine.SelectedIndex].Text;
        }

        /// <summary>
        /// Saves the selected text block, or a new one when none is selected.
        /// </summary>
        private void Speichern()
        {
            if (FendaRix.GlobalData.DBReadOnlyModus)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            try
            {
                // The selected object is edited in place; with no selection a fresh object is
                // created instead.
                GutachterDBV60.TextSchnellbausteine tb = lbBausteine.SelectedIndex < 0 ? new GutachterDBV60.TextSchnellbausteine() : m_Bausteine[lbBausteine.SelectedIndex];
                tb.Gruppe = tbGruppe.Text;
                tb.KurzBeschreibung = tbBezeichnung.Text;
                tb.Text = tbText.Text;
                tb.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Speichern des Textbausteins Grund = {0}", ex.Message));
            }
            // Reloading runs even after a failed save. It drops the selection but keeps the edit
            // boxes, so a second Speichern would create a new entry.
            LadeBausteine();
        }

        private void Loeschen()
        {
            // Needs a selection, and returns without any message in read-only mode.
            if (lbBausteine.SelectedIndex < 0 || FendaRix.GlobalData.DBReadOnlyModus) return;
            try
            {
                // The object is deleted through its own session.
                m_Bausteine[lbBausteine.SelectedIndex].Delete();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Fehler beim Löschen des Textbausteins Grund = {0}", ex.Message));
            }
            // After the reload the edit boxes still show the deleted entry, and with no selection
            // a following Speichern would store it again as a new entry.
            LadeBausteine();
        }
    }
}
