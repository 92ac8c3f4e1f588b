/*
 * Lets the user change the hourly rate of time entries of the current report, either for every
 * entry that still has the old rate or for the one entry with the given appointment ID. The
 * constructor stores the old rate and appointment ID and shows the old rate. Each button handler
 * parses the new rate and queries the XPO ZeitenAppointments entries filtered by
 * GlobalData.GutachtenID. It then recomputes each entry's total cost and saves the entry unless
 * the database is read-only. Afterwards both handlers refresh the cost totals when cost control is
 * on, and then close the dialog.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace Gutachter
{
    public partial class DlgZeitenStundensatzAendernMultiRecord : Form
    {

        #region Properties

        private String GutID { get; set; }
        /// <summary>
        /// Appointment ID of the selected entry, passed in by the caller; the single-entry change
        /// filters on it.
        /// </summary>
        private int AppID { get; set; }

        /// <summary>
        /// Old rate; the bulk change uses it as a filter value, so only entries whose stored rate
        /// equals it exactly are changed.
        /// </summary>
        private Double StundenSatz { get; set; }

        #endregion

        #region Constructor Destructor

        public DlgZeitenStundensatzAendernMultiRecord(String GutachtenID, int appID, Double stundensatz)
        {
            InitializeComponent();
            GutID = GutachtenID;
            AppID = appID;
            StundenSatz = stundensatz;
            // Formatted in the current culture, the same culture that TryParse uses to read the
            // new rate.
            tbAktStundensatz.Text = stundensatz.ToString();
        }

        #endregion

        #region Events click

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btAendernAlle_Click(object sender, EventArgs e)
        {
            Double stundensatz = 0.0;
            // If the text does not parse in the current culture, no entry is changed.
            if (!Double.TryParse(tbNeuerStundensatz.Text, out stundensatz))
            {
                MessageBox.Show("Ungültiger Stundensatz");
                return;
            }
            try
            {
                //Suchee nach Positionen im GutachtenID mit dem alten Stundensatz
                DevExpress.Xpo.XPCollection<GutachterDBV60.ZeitenAppointments> appts = new DevExpress.Xpo.XPCollection<GutachterDBV60.ZeitenAppointments>(DevExpress.Data.Filtering.CriteriaOperator.Parse("[GutachtenID] = (?) AND Stundensatz = (?)", GlobalData.GutachtenID, StundenSatz));
                
                foreach (GutachterDBV60.ZeitenAppointments pos in appts)
                {
                    //Setze neuen Stundensatz und aktualisiere Gesamtkosten
                    pos.Stundensatz = stundensatz;
                    // Total cost is recomputed from the new rate, e.g. 2.5 hours at 80.0 gives
                    // 200.0.
                    pos.Gesamtkosten = pos.TotalStunden * pos.Stundensatz;
                    //Speicherung der Änderung
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        pos.Save();
                    }
                    else
                    {
                        // In read-only mode nothing is saved, and this message appears once for
                        // each matching entry.
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception ex)
            {
                String err = String.Format("Fehler btAendernAlle_Click = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(err);
                MessageBox.Show(err);
            }
            // This runs even when the try block failed part way, so cost totals are rewritten from
            // whichever entries were saved.
            if (GlobalData.KostenkontrolleEin)
            {
                KostenStandBoundary BoundaryKosten = new KostenStandBoundary();
                BoundaryKosten.WriteAuslagenUndAufwendungenInGutachtenIDs();
            }
            // The dialog closes after both success and error.
            Close();
        }

        private void btAendernInSelektierterPosition_Click(object sender, EventArgs e)
        {
            Double stundensatz = 0.0;
            Double.TryParse(tbNeuerStundensatz.Text, out stundensatz);
            try
            {
                //Suche nach Position im AppointmentID (vom Zeitenmanager an Dialog übergeben)
                DevExpress.Xpo.XPCollection<GutachterDBV60.ZeitenAppointments> appts = new DevExpress.Xpo.XPCollection<GutachterDBV60.ZeitenAppointments>(DevExpress.Data.Filtering.CriteriaOperator.Parse("[GutachtenID] = (?) AND AppointmentID = (?)", GlobalData.GutachtenID, AppID));

                // Each matching entry is updated in the same way as in the bulk change.
                foreach (GutachterDBV60.ZeitenAppointments pos in appts)
                {
                    //Setze neuen Stundensatz und aktualisiere Gesamtkosten
                    pos.Stundensatz = stundensatz;
                    pos.Gesamtkosten = pos.TotalStunden * pos.Stundensatz;
                    //Speicherung der Änderung
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        pos.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception ex)
            {
                String err = String.Format("Fehler btAendernAlle_Click = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(err);
                MessageBox.Show(err);
            }
            // Same cost refresh as in the bulk change, and it also runs after an error.
            if (GlobalData.KostenkontrolleEin)
            {
                KostenStandBoundary BoundaryKosten = new KostenStandBoundary();
                BoundaryKosten.WriteAuslagenUndAufwendungenInGutachtenIDs();
            }
            Close();
        }

        #endregion
    }
}
