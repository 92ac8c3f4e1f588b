/*
 * Lets the user maintain the activity records (Taetigkeiten): the grid lists them ordered by
 * Sortierung, and the fields below edit one record at a time. ControlEinblenden opens a private
 * XPO session on the default connection string and then fills the grid and both combo boxes;
 * ControlAusblenden disconnects that session, so every handler depends on ControlEinblenden having
 * run first. Records are keyed by their Sortierung value: the grid click, save and delete all look
 * the record up by the text in tbSortierung, and "0" in that box means no record is selected. When
 * parameter 2148 reads "0", the fee number column and combo are hidden.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Infragistics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using ZeitenErfassen;
using GutachterDBV60;

namespace Gutachter
{
    public partial class TaetigkeitenParameter : UserControlBase
    {
        /// <summary>
        /// XPO session used for every lookup, save and delete in this control; it stays null until
        /// ControlEinblenden creates it.
        /// </summary>
        Session session = null;
        
        public TaetigkeitenParameter()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Called when the control is shown; it builds a fresh session each time, so objects loaded
        /// before an earlier hide are not reused.
        /// </summary>
        public override bool ControlEinblenden()
        {
            session = new Session();
            session.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;

            // LoadRowDatas checks the same parameter to leave the GebuehrenNummer column out of
            // the grid, so the hidden combo and the missing column stay in step.
            string Uebernahme = GlobalData.Parameter.GetParameter(2148);
            if (Uebernahme == "0")
            {
                lbGebuehrText.Visible = false;
                cbGebuehren.Visible = false;
            }
           

            LoadDatas();

            // Clicking any cell selects the whole row, which ultraGrid1_Click needs because it
            // reads Selected.Rows.
            this.ultraGrid1.DisplayLayout.Override.CellClickAction =  CellClickAction.RowSelect;
            Console.WriteLine("TaetigkeitenParameter::ControlEinblenden");
            return (true);
        }

        /// <summary>
        /// Disconnects the session opened in ControlEinblenden.
        /// </summary>
        public override void ControlAusblenden()
        {
            session.Disconnect();
            Console.WriteLine("TaetigkeitenParameter::ControlAusblenden");
        }

        /// <summary>
        /// Grid rows come first, which also refills the fee combo, then the billing groups.
        /// </summary>
        private void LoadDatas()
        {
            LoadRowDatas();
            LoadRechnungsGruppen();
        }

        /// <summary>
        /// Fills the grid from a plain SQL query through DatabaseUtilities rather than through the
        /// session; the first column is always Sortierung, which ultraGrid1_Click reads as the
        /// record key.
        /// </summary>
        private void LoadRowDatas( )
        {
            try
            {
                string Uebernahme = GlobalData.Parameter.GetParameter(2148);
                if (Uebernahme == "0")
                {
                    string text1 = String.Format("Select Sortierung,RechnungGruppe,Taetigkeit from Taetigkeiten order by Sortierung ASC");
                    DataTable dataExtern = DatabaseUtilities.GetDataTable(text1);
                    this.ultraGrid1.DataSource = dataExtern;
                }
                else
                {
                    string text1 = String.Format("Select Sortierung,RechnungGruppe,Taetigkeit,GebuehrenNummer from Taetigkeiten order by Sortierung ASC");
                    DataTable dataExtern = DatabaseUtilities.GetDataTable(text1);
                    this.ultraGrid1.DataSource = dataExtern;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Fehler beim Lesen der LeistungenRechnungNachPositionen in LoadRowDatas Grund={0}", ex.Message));
            }
            finally
            {
                // Runs even when the query failed; only the default session is disconnected, never
                // this control's own session.
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }

            // Sits after the try block, so the fee combo is refilled even when the grid query
            // failed.
            FillCbGebuehren();  
        }

        /// <summary>
        /// Fills the billing group combo with the RechnungGruppe of each
        /// TaetigkeitenRechnungsGruppe object, in collection order; ubSpeichern_Click refuses to
        /// save until one of them is chosen.
        /// </summary>
        private void LoadRechnungsGruppen()
        {
            var rechnungGruppen = new XPCollection<TaetigkeitenRechnungsGruppe>(session);
            try
            {
                // Clearing first keeps repeated loads from adding duplicate entries.
                this.cbRechnungGruppe.Items.Clear();
                foreach (TaetigkeitenRechnungsGruppe rechnungGruppe in rechnungGruppen)
                {
                     this.cbRechnungGruppe.Items.Add(rechnungGruppe.RechnungGruppe);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error = " + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the fixed items set in InitializeComponent with the fee numbers from the
        /// database, sorted ascending by GebuehrenNummer.
        /// </summary>
        private void FillCbGebuehren()
        {
            try
            {
                var gebuehrdaten = new XPCollection(session, typeof(Gebuehr));
                gebuehrdaten.Sorting.Add(new SortProperty("GebuehrenNummer", DevExpress.Xpo.DB.SortingDirection.Ascending));
                this.cbGebuehren.Items.Clear();
                // The leading empty entry lets the user choose no fee number, which is then saved
                // as an empty GebuehrenNummer.
                this.cbGebuehren.Items.Add("");
                foreach (Gebuehr gebdata in gebuehrdaten)
                    this.cbGebuehren.Items.Add(gebdata.Gebuehren);
            }
            catch (Exception ex)
            {
                string message = String.Format("Fehler beim Laden  FillCbGebuehren()  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(message);
                MessageBox.Show(message);
            }
        }

        /// <summary>
        /// Sorting ascending makes the last element the highest Sortierung. Example: existing
        /// values 10, 20, 35 give 35 + 10, so "45"; an empty table gives "10".
        /// </summary>
        string FindHoechsteNummer() // gibt die höchste Nummer im TaetigkeitsStamm plus 10 zurück
        {
            try
            {
                var daten = new XPCollection<Taetigkeiten>(this.session);
                daten.Sorting.Add(new SortProperty("Sortierung", DevExpress.Xpo.DB.SortingDirection.Ascending));

                int anzahl = daten.Count;
                if (anzahl == 0)
                    return "10";
                Taetigkeiten letzterEintrag = (Taetigkeiten)daten[anzahl - 1];
                int neueNummer = letzterEintrag.Sortierung + 10;
                return neueNummer.ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Enables the Sortierung box, prefills the proposed number and clears the other fields. If
        /// the user changes the number to one that already exists, Speichern updates that record
        /// instead of creating a new one.
        /// </summary>
        private void ubNeu_Click(object sender, EventArgs e)
        {
            this.tbSortierung.Enabled = true;
            this.tbSortierung.Text = FindHoechsteNummer();
            this.cbRechnungGruppe.Text = "";
            this.tbTaetigkeit.Text = "";
            this.cbGebuehren.Text = "";
            System.Windows.Forms.MessageBox.Show("Bitte jetzt die Daten eingeben und anschliessend auf Speichern drücken");

        }

        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            // "0" is the value set after every save and delete, meaning nothing is prepared;
            // nothing is saved then.
            if (this.tbSortierung.Text == "0")
                return;

            if(this.cbRechnungGruppe.Text.Length == 0)
            {
                MessageBox.Show("Bitte RechnungsGruppe auswählen !!!"); 
            }
            else if (this.tbTaetigkeit.Text.Length == 0)
            {
                MessageBox.Show("Bitte Tätigkeit eingeben !!!");
            }
            else
            {
                try
                {
                    // Found means update in place, not found means create a new object, so
                    // Sortierung serves as the record key.
                    Taetigkeiten td = this.session.FindObject<Taetigkeiten>(CriteriaOperator.Parse("[Sortierung] = (?)", this.tbSortierung.Text));
                    if (td != null)
                    {
                        int sortierung = 0;
                        // TryParse leaves 0 when the text is not a whole number.
                        int.TryParse(this.tbSortierung.Text, out sortierung);
                        td.Sortierung = sortierung;
                        td.RechnungGruppe = this.cbRechnungGruppe.Text;
                        td.Taetigkeit = this.tbTaetigkeit.Text;
                        td.GebuehrenNummer = this.cbGebuehren.Text;
                        // In read-only mode the new values are set on the object in the session
                        // but not written; the grid reload below reads from the database and so
                        // shows the stored values.
                        if (FendaRix.GlobalData.DBReadOnlyModus == false)
                        {  
                            td.Save();
                        }
                        else
                        {
                            MessageBox.Show("Datenbank ist im Nur-Lesemode");
                        }
                    }
                    else
                    {
                        Taetigkeiten taeigkeit = new Taetigkeiten(this.session);
                        int sortierung = 0;
                        int.TryParse(this.tbSortierung.Text, out sortierung);
                        taeigkeit.Sortierung = sortierung;
                        taeigkeit.RechnungGruppe = this.cbRechnungGruppe.Text;
                        taeigkeit.Taetigkeit = this.tbTaetigkeit.Text;
                        taeigkeit.GebuehrenNummer = this.cbGebuehren.Text;
                        if (FendaRix.GlobalData.DBReadOnlyModus == false)
                        {
                            taeigkeit.Save();
                        }
                        else
                        {
                            MessageBox.Show("Datenbank ist im Nur-Lesemode"); 
                        }

                    }
                }
                catch (Exception ex)
                {
                    string message = String.Format("Fehler beim speichern der Taetigkeit Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(message);
                    MessageBox.Show(message);
                }

                // Runs whether or not the save succeeded: the grid is refreshed and the form goes
                // back to the "0" state.
                LoadRowDatas();

                this.tbSortierung.Enabled = false;
                this.tbSortierung.Text = "0";
                this.cbGebuehren.SelectedIndex = -1;
                this.cbRechnungGruppe.SelectedIndex = -1;
                this.tbTaetigkeit.Text = "";
            }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // Same "0" guard as in ubSpeichern_Click; nothing is deleted without a selected or
            // prepared record.
            if (this.tbSortierung.Text == "0")
                return;
            try
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(String.Format("Sind Sie ganz sicher das der Tätigkeitseintrag gelöscht werden soll ???")
                    , "Gutachten Manager", System.Windows.Forms.MessageBoxButtons.YesNo);

                // Only an explicit Yes deletes; No leaves the form unchanged.
                if (dr == DialogResult.Yes)
                {
                    int sortierung = 0;
                    try
                    {
                        sortierung = Convert.ToInt32(this.tbSortierung.Text);
                    }
                    catch { System.Windows.Forms.MessageBox.Show("Bitte ein gültige Nummer eingeben"); }

                    // The lookup uses the raw text; when no record matches, nothing is deleted but
                    // the form is still reset below.
                    Taetigkeiten ts = this.session.FindObject<Taetigkeiten>(CriteriaOperator.Parse("[Sortierung] = (?)", this.tbSortierung.Text));
                    if (ts != null)
                    {
                        if (FendaRix.GlobalData.DBReadOnlyModus == false)
                            ts.Delete();
                        else
                            MessageBox.Show("Datenbank ist im Nur-Lesemode"); 
                    }

                    LoadRowDatas();
                    this.tbSortierung.Enabled = false;
                    this.tbSortierung.Text = "0";
                    this.cbGebuehren.SelectedIndex = -1;
                    this.cbRechnungGruppe.SelectedIndex = -1;
                    this.tbTaetigkeit.Text = "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// Reads Sortierung from cell 0 of the first selected row and loads the matching record
        /// through the session into the edit fields, enabling the Sortierung box so the record can
        /// then be saved or deleted.
        /// </summary>
        private void ultraGrid1_Click(object sender, EventArgs e)
        {
            if (this.ultraGrid1.Selected.Rows.Count > 0)
            {
                UltraGridRow r = this.ultraGrid1.Selected.Rows[0];
                string nummer = r.Cells[0].Value.ToString();
                try
                {
                    // When no record matches, the fields keep their previous contents.
                    Taetigkeiten ts = this.session.FindObject<Taetigkeiten>(CriteriaOperator.Parse("[Sortierung] = (?)", nummer));
                    if (ts != null)
                    {
                        this.tbSortierung.Enabled = true;
                        this.tbSortierung.Text = ts.Sortierung.ToString();
                        this.cbRechnungGruppe.Text = ts.RechnungGruppe;
                        this.tbTaetigkeit.Text = ts.Taetigkeit;
                        this.cbGebuehren.Text = ts.GebuehrenNummer;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(String.Format("Nummer ungültig, Bitte Max Mustermann informieren 0000/000000 info@softwarehaus.example Grund={0}", ex.Message));
                }
            }
            
        }
    }
}
