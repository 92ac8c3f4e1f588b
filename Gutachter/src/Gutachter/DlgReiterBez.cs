/*
 * Shows and edits the single DatenFeststellungenReiterBezeichnung record whose TabNummer equals
 * the number given to the constructor. On load, the record is looked up through the default XPO
 * session and its fields fill the text boxes. Saving looks the record up again, copies the four
 * editable fields back and saves them unless the database is read-only, then closes the dialog.
 * Both paths disconnect the default session afterwards when GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using log4net;
using GutachterDBV60;

namespace Gutachter {
    public partial class DlgReiterBez : Form     {
        /// <summary>
        /// Lookup key for both loading and saving; set only in the constructor.
        /// </summary>
        int TabNummer;
        public DlgReiterBez(int tabNummer) {
            InitializeComponent();

            TabNummer = tabNummer;

        }
        private void ubAbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DlgReiterBez_Load(object sender, EventArgs e)
        {
            DatenFeststellungenReiterBezeichnung werte = LoadDatas(TabNummer);
            // With no matching record, or a failed query, every field stays empty.
            if (werte == null)
                return;
            Int32 IDD = (Int32)werte.IDD;
            tbIDD.Text = IDD.ToString();
            tbTabno.Text = werte.TabNummer;
            tbReiterBezeichnung.Text = werte.BezeichnungReiter;
            tbPlatzhalterBezeichnung.Text = werte.Platzhalter;
            tbVorlageDateiname.Text= werte.VorlageDateiname;
            tbKommentar.Text= werte.Kommentar;

        }

        /// <summary>
        /// Returns the first object whose TabNummer matches, or null when none matches or the query
        /// throws; a failure is logged and shown, not rethrown.
        /// </summary>
        public DatenFeststellungenReiterBezeichnung LoadDatas(int TabNummer)
        {
            DatenFeststellungenReiterBezeichnung Werte=null;
            try
            {
                GroupOperator go = new GroupOperator();
                go.Operands.Add(new BinaryOperator("TabNummer", TabNummer, BinaryOperatorType.Equal)); // Filter int
                Werte = (DatenFeststellungenReiterBezeichnung)DevExpress.Xpo.Session.DefaultSession.
                    FindObject(typeof(DatenFeststellungenReiterBezeichnung), go);


            }

            catch (Exception ex)
            {
                string text = string.Format("Fehler beim Laden der DatenFeststellungenReiterBezeichnung Grund={0}",
                    ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(text);
                MessageBox.Show(text);

            }

            finally
            {
                // Runs after success and failure alike, so the session is released on both paths.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return Werte;
        }

        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                DatenFeststellungenReiterBezeichnung werte = null;
                try
                {
                    // Same filter as in LoadDatas, so the same record is found again.
                    GroupOperator go = new GroupOperator();
                    go.Operands.Add(new BinaryOperator("TabNummer", TabNummer, BinaryOperatorType.Equal)); // Filter int
                    werte = (DatenFeststellungenReiterBezeichnung)DevExpress.Xpo.Session.DefaultSession.
                        FindObject(typeof(DatenFeststellungenReiterBezeichnung), go);
                }

                catch (Exception ex)
                {
                    string text = string.Format("Fehler beim Laden der DatenFeststellungenReiterBezeichnung Grund={0}",
                        ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(text);
                    MessageBox.Show(text);

                }


                // If the lookup failed or found nothing, werte is null here; the resulting
                // exception goes to the outer catch, which reports it as a save error.
                werte.BezeichnungReiter = tbReiterBezeichnung.Text;
                werte.Platzhalter = tbPlatzhalterBezeichnung.Text;
                werte.VorlageDateiname= tbVorlageDateiname.Text;
                werte.Kommentar = tbKommentar.Text;

                // In read-only mode the edited values are neither saved nor kept, because the
                // dialog still closes below.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    werte.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }


            catch (Exception ex2)
            {
                string text = string.Format("Fehler beim speichern  der DatenFeststellungenReiterBezeichnung Grund={0}",
                    ex2.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(text);
                MessageBox.Show(text);

            }

            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }


            // The dialog closes whether the save succeeded, failed or was refused.
            this.Close();

        }

        private void btVorlageAuswaehlen_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = GlobalData.FeststellungenWord;
            openFileDialog1.Filter = string.Format("Alle Dateien (*.*)|*.*"
                    +"|Worddokument (*.docm)|*.docm"
                    +"|Wordvorlage (*.dotm)|*.dotm"
                    + "|Worddokument (*.docx)|*.docx"
                    + "|Wordvorlage (*.dotx)|*.dotx" );
            openFileDialog1.FilterIndex = 0;
            DialogResult dlgres = openFileDialog1.ShowDialog();

            if (dlgres == DialogResult.OK)
            {
               // Only the base name is kept, so a selected Bericht.dotm becomes "Bericht", with no
               // folder and no extension.
               string dateiname = System.IO.Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
                tbVorlageDateiname.Text = dateiname;

            }
        }
    }
}
