/*
 * Sums the billable time costs and the unbilled expenses of the current appraisal
 * (GlobalData.GutachtenID) and writes the total as text into the KostenStand field of its
 * GutachtenIDs record. The public entry point runs both summing methods before the write, because
 * the write reads the two fields they fill. Called alone, the write would use old or zero sums.
 * Each step catches its own exceptions, logs them and shows a message box, so a failure in one
 * step does not stop the next.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using Gutachter;

using static FendaRix.GlobalData;
using static FendaRix.GlobalData;


namespace Gutachter
{
    public class KostenStandBoundary
    {
        /// <summary>
        /// Running totals. Each Create method resets its own total before summing, and
        /// WriteKostenInGutachtenIDs reads both.
        /// </summary>
        private double dAufwendungen = 0;
        private double dAuslagen = 0;

        public KostenStandBoundary()
        {
        }

        public void WriteAuslagenUndAufwendungenInGutachtenIDs()
        {
            CreateAufwendungen();
            CreateAuslagen();

            WriteKostenInGutachtenIDs();
        }

        public void CreateAufwendungen()
        {

            try
            {
                dAufwendungen = 0;

                // Counts only appointments with an ID of at least 1, belonging to the current
                // appraisal, whose Status equals the name of the Abrechnen enum value.
                XPCollection<GutachterDBV60.ZeitenAppointments> allZeiten = new XPCollection<GutachterDBV60.ZeitenAppointments>(CriteriaOperator.Parse("[AppointmentID] >= 1 AND GutachtenID = (?) AND Status = (?)",
                                                            GlobalData.GutachtenID,
                                                            ZeitenErfassen.AbrechnungsStatus.Abrechnen.ToString()));

                foreach (GutachterDBV60.ZeitenAppointments zeiten in allZeiten)
                {
                    dAufwendungen += zeiten.Gesamtkosten;
                }
                Console.WriteLine(string.Format("Aufwendungen Aktuell = {0}", dAufwendungen));
            }
            catch (Exception ex)
            {
                string sMessage = string.Format("Fehler in CreateAufwendungen Grund={0}", ex.Message);
                Logger.Debug(sMessage);
                System.Windows.Forms.MessageBox.Show(sMessage);
            }
        }

        public void CreateAuslagen()
        {
            try
            {
                dAuslagen = 0;

                XPCollection<GutachterDBV60.Auslagen> allAuslagen = new XPCollection<GutachterDBV60.Auslagen>(CriteriaOperator.Parse("GutachtenID = (?) AND Abgerechnet = False",
                                                            GlobalData.GutachtenID));

                foreach (GutachterDBV60.Auslagen ausl in allAuslagen)
                {
                    double cost = 0;
                    // Kosten is stored as text and parsed with the current culture. A value that
                    // does not parse adds 0, because TryParse sets cost to 0 on failure.
                    double.TryParse(ausl.Kosten, out cost);
                    dAuslagen += cost;
                }

                Console.WriteLine(string.Format("Auslagen Aktuell = {0}", dAuslagen));
            }
            catch (Exception ex)
            {
                string sMessage = string.Format("Fehler in CreateAuslagen Grund={0}", ex.Message);
                Logger.Debug(sMessage);
                System.Windows.Forms.MessageBox.Show(sMessage);
            }
        }

        private void WriteKostenInGutachtenIDs()
        {
            try
            {
                GutachterDBV60.GutachtenIDs gthIDs = (GutachterDBV60.GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenIDs),
                                                                new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                // The "F" format uses two decimals by default. For example, 120.5 + 30 gives
                // "150.50", or "150,50" under a German culture.
                gthIDs.KostenStand = (dAufwendungen + dAuslagen).ToString("F");
                // In read-only mode the new value stays on the object in memory and is not saved.
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                {
                    gthIDs.Save();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                string sMessage = string.Format("Fehler in WriteKostenInGutachtenIDs Grund={0}", ex.Message);
                Logger.Debug(sMessage);
                System.Windows.Forms.MessageBox.Show(sMessage);
            }
            finally
            {
                // Sits in finally, so the session is disconnected after both success and error
                // whenever this setting is on.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
    }
}
