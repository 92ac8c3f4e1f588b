/*
 * Edits a court address, with a list of offered addresses above the fields. Choosing an entry
 * copies its nine values into every field except court type and place. For NeuAnlegen the caller
 * fills type and place before showing; OnLoad then offers matching pool addresses, and OK saves
 * under GutachtenIDNeu. For Ändern the caller calls SetValues, OK only closes, and the caller
 * reads the public fields. After each database access the default session is disconnected when
 * DBCoseAfterUse is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter
{
    /// <summary>
    /// Anschrift des Gerichts einer Akte (GerichtsAdressDaten). Mit Typ.NeuAnlegen bietet der Dialog die
    /// Adressen des Gerichts aus dem Adresspool (GerichtsAdressDatenPool) zur Übernahme an und speichert die
    /// Adresse unter der GutachtenID "NEU"; Gerichtsmaske ordnet sie beim Anlegen der Akte zu.
    /// Mit Typ.Ändern wählt der Benutzer eine der gespeicherten Adressen des Gerichts aus.
    /// </summary>
    public class DlgGerichtAdresse : Form
    {
        public enum Typ
        {
            NeuAnlegen,
            Ändern
        }

        /// <summary>
        /// Decides whether OnLoad queries the pool and whether OK saves.
        /// </summary>
        private readonly Typ m_Typ;
        // Anschrift2, Anschrift3, Strasse, Postfach, Plz, Stadt, Telefon, Fax, EMail je angebotener Adresse
        private readonly List<string[]> m_Adressen = new List<string[]>();
        /// <summary>
        /// Its item at index i shows m_Adressen[i], so both are always added and cleared together.
        /// </summary>
        private ListBox lbAdressen;
        public ComboBox cbGerichtsTyp;
        public TextBox tbGerichtAnschrift1;
        public TextBox tbGerichtAnschrift2;
        public TextBox tbGerichtAnschrift3;
        public TextBox tbStrasse;
        public TextBox tbPostfach;
        public TextBox tbPlz;
        public TextBox tbStadt;
        public TextBox tbTelefon;
        public TextBox tbFax;
        public TextBox tbEMail;
        private Button btOK;
        private Button btAbbrechen;

        public DlgGerichtAdresse(string strTitel, Typ typ)
        {
            m_Typ = typ;
            InitializeComponent();
            Text = strTitel;
            // Court types come from GlobalData.GerichtsArten when set, else from three fixed
            // entries.
            if (GlobalData.GerichtsArten != null)
                GlobalData.GerichtsArten.FillComboBox(cbGerichtsTyp);
            else
                cbGerichtsTyp.Items.AddRange(new object[] { "Amtsgericht", "Landgericht", "Oberlandesgericht" });
        }

        /// <summary>
        /// Rows stack 28 pixels apart from y 80. After the eleven rows y is 388, so the buttons sit
        /// at 396 and the client height is 434.
        /// </summary>
        private void InitializeComponent()
        {
            lbAdressen = new ListBox { Location = new Point(12, 12), Size = new Size(460, 60) };
            lbAdressen.SelectedIndexChanged += new EventHandler(lbAdressen_SelectedIndexChanged);
            Controls.Add(lbAdressen);
            int y = 80;
            cbGerichtsTyp = new ComboBox();
            AddZeile("Gerichtstyp", cbGerichtsTyp, ref y);
            tbGerichtAnschrift1 = AddTextZeile("Gerichtsort", ref y);
            tbGerichtAnschrift2 = AddTextZeile("Anschrift 2", ref y);
            tbGerichtAnschrift3 = AddTextZeile("Anschrift 3", ref y);
            tbStrasse = AddTextZeile("Strasse", ref y);
            tbPostfach = AddTextZeile("Postfach", ref y);
            tbPlz = AddTextZeile("Plz", ref y);
            tbStadt = AddTextZeile("Stadt", ref y);
            tbTelefon = AddTextZeile("Telefon", ref y);
            tbFax = AddTextZeile("Fax", ref y);
            tbEMail = AddTextZeile("E-Mail", ref y);
            btOK = new Button { Text = "OK", Location = new Point(300, y + 8), Size = new Size(80, 26) };
            btOK.Click += new EventHandler(btOK_Click);
            btAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(392, y + 8), Size = new Size(80, 26) };
            Controls.Add(btOK);
            Controls.Add(btAbbrechen);
            AcceptButton = btOK;
            CancelButton = btAbbrechen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(484, y + 46);
        }

        private TextBox AddTextZeile(string strLabel, ref int y)
        {
            TextBox tb = new TextBox();
            AddZeile(strLabel, tb, ref y);
            return tb;
        }

        private void AddZeile(string strLabel, Control ctrl, ref int y)
        {
            Controls.Add(new Label { Text = strLabel, Location = new Point(12, y + 3), Size = new Size(100, 20) });
            ctrl.Location = new Point(120, y);
            ctrl.Size = new Size(352, 22);
            Controls.Add(ctrl);
            y += 28;
        }

        /// <summary>
        /// Beim Neuanlegen: die Adressen des Gerichts aus dem Pool, die erste ist gewählt.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Ändern gets its entries from SetValues instead.
            if (m_Typ != Typ.NeuAnlegen) return;
            // The key is the court type, a space and the place, for example "Amtsgericht
            // Musterstadt". It must match GerichtAnschrift1 exactly.
            XPCollection<GerichtsAdressDatenPool> pool = new XPCollection<GerichtsAdressDatenPool>(Session.DefaultSession,
                new BinaryOperator("GerichtAnschrift1", cbGerichtsTyp.Text + " " + tbGerichtAnschrift1.Text, BinaryOperatorType.Equal));
            foreach (GerichtsAdressDatenPool p in pool)
                AdresseAnbieten(new[] { p.GerichtAnschrift2, p.GerichtAnschrift3, p.Strasse, p.Postfach, p.Plz, p.Stadt, p.Telefon, p.Fax, p.EMail1 }, false);
            if (lbAdressen.Items.Count > 0)
                lbAdressen.SelectedIndex = 0;
            if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
        }

        private void AdresseAnbieten(string[] werte, bool bAuswaehlen)
        {
            m_Adressen.Add(werte);
            // The entry text shows value 0, value 2, then 4 and 5: Anschrift2, Strasse, Plz Stadt.
            lbAdressen.Items.Add(string.Format("{0}, {1}, {2} {3}", werte[0], werte[2], werte[4], werte[5]));
            // Only the first matching address is selected. Selecting raises
            // lbAdressen_SelectedIndexChanged, which fills the fields.
            if (bAuswaehlen && lbAdressen.SelectedIndex < 0)
                lbAdressen.SelectedIndex = lbAdressen.Items.Count - 1;
        }

        public void SetFocusToPlz()
        {
            ActiveControl = tbPlz;
        }

        /// <summary>
        /// Lists the stored addresses of the court and selects the one with this second address
        /// line (the first one when none matches).
        /// </summary>
        public void SetValues(string strGerichtsName, string strGerichtAnschrift2)
        {
            m_Adressen.Clear();
            lbAdressen.Items.Clear();
            try
            {
                // Stored addresses are queried, not the pool, by the name exactly as passed.
                XPCollection<GerichtsAdressDaten> coll = new XPCollection<GerichtsAdressDaten>(Session.DefaultSession,
                    new BinaryOperator("GerichtAnschrift1", strGerichtsName, BinaryOperatorType.Equal));
                foreach (GerichtsAdressDaten gda in coll)
                    AdresseAnbieten(new[] { gda.GerichtAnschrift2, gda.GerichtAnschrift3, gda.Strasse, gda.Postfach, gda.Plz, gda.Stadt, gda.Telefon, gda.Fax, gda.EMail1 },
                        gda.GerichtAnschrift2 == strGerichtAnschrift2);
                // With no match the first address is chosen, and with none stored the fields stay
                // as they are.
                if (lbAdressen.SelectedIndex < 0 && lbAdressen.Items.Count > 0)
                    lbAdressen.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler beim Laden der Gerichtsadressen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        private void lbAdressen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbAdressen.SelectedIndex < 0) return;
            // The order must match the arrays built in OnLoad and SetValues; index 8 (EMail1) goes
            // to tbEMail.
            TextBox[] felder = { tbGerichtAnschrift2, tbGerichtAnschrift3, tbStrasse, tbPostfach, tbPlz, tbStadt, tbTelefon, tbFax, tbEMail };
            for (int i = 0; i < felder.Length; i++)
                felder[i].Text = m_Adressen[lbAdressen.SelectedIndex][i];
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // With Ändern, OK closes without saving.
            if (m_Typ == Typ.NeuAnlegen)
            {
                if (FendaRix.GlobalData.DBReadOnlyModus)
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    return;
                }
                // If saving fails the dialog stays open with the entered values.
                if (!SpeichernNeu()) return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Stores the address under GutachtenID "NEU", replacing an earlier "NEU" row of the court.
        /// </summary>
        private bool SpeichernNeu()
        {
            // The same combined key as in OnLoad, stored both as GerichtAnschrift1 and as
            // BezeichnungGericht.
            string strGericht = cbGerichtsTyp.Text + " " + tbGerichtAnschrift1.Text;
            try
            {
                GroupOperator group = new GroupOperator();
                group.Operands.Add(new BinaryOperator("GerichtAnschrift1", strGericht, BinaryOperatorType.Equal));
                group.Operands.Add(new BinaryOperator("GutachtenID", AdressenAnschriftManager.GutachtenIDNeu, BinaryOperatorType.Equal));
                GerichtsAdressDaten gda = (GerichtsAdressDaten)Session.DefaultSession.FindObject(typeof(GerichtsAdressDaten), group);
                if (gda == null)
                    gda = new GerichtsAdressDaten();
                gda.GutachtenID = AdressenAnschriftManager.GutachtenIDNeu;
                gda.GerichtAnschrift1 = strGericht;
                gda.BezeichnungGericht = strGericht;
                gda.GerichtAnschrift2 = tbGerichtAnschrift2.Text;
                gda.GerichtAnschrift3 = tbGerichtAnschrift3.Text;
                gda.Strasse = tbStrasse.Text;
                gda.Postfach = tbPostfach.Text;
                gda.Plz = tbPlz.Text;
                gda.Stadt = tbStadt.Text;
                gda.Telefon = tbTelefon.Text;
                gda.Fax = tbFax.Text;
                gda.EMail1 = tbEMail.Text;
                gda.Save();
                return true;
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler beim Speichern der Gerichtsadresse Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
                MessageBox.Show(strMsg);
                return false;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
    }
}
