/*
 * Copies time-entry fields from every ZeitenErfassenDaten record onto the ZeitenAppointments
 * record with the same appointment id. TransferData first logs the row counts of both tables
 * through the two count methods. It then walks the source records and loads each match in its own
 * XPO session, which reuses the default session's connection string. It copies the fields and
 * saves unless the database is read-only. Each method disconnects the default session in its
 * finally block when the global close-after-use flag is set.
 */
using DevExpress.Xpo;
using System;
using System.Windows.Forms;

namespace ZeitenErfassen
{
    public class CopyZeitenErfassenDatenNachZeitenAppointments
    {
        public static void TransferData()
        {
            // Set by a missing match or an exception, so that one summary message box appears at
            // the end instead of one per failure.
            bool error = false;
            string strDebugZeile = string.Format("");

            // Blank debug lines set each transfer run apart in the log.
            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            strDebugZeile = string.Format("Start Datenübernahme ZeitenErfassen -> ZeitenApointment");
            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);

            // Both counts are logged before any change, so the log holds the table sizes to
            // compare with the transferred total.
            CountZeitenErfassenDaten();
            CountZeitenAppointment();
            int count = 0;
            try
            {
                // This session only reads the source rows; the target objects are loaded and saved
                // through separate sessions.
                Session tmpZeitenErfassenSession = new Session();
                tmpZeitenErfassenSession.ConnectionString = Session.DefaultSession.ConnectionString;
                XPCollection<GutachterDBV60.ZeitenErfassenDaten> tmpZeitenErfassenColl = new XPCollection<GutachterDBV60.ZeitenErfassenDaten>(tmpZeitenErfassenSession);
                foreach (GutachterDBV60.ZeitenErfassenDaten zd in tmpZeitenErfassenColl)
                {
                    // A fresh session for each record means Save below writes only this one
                    // appointment.
                    Session tmpZeitenApointmentSession = new Session();
                    tmpZeitenApointmentSession.ConnectionString = Session.DefaultSession.ConnectionString;
                    // The parameterised criteria match on AppointmentID; FindObject returns null
                    // when no row matches, which the else branch handles.
                    GutachterDBV60.ZeitenAppointments tmpZeitenAppointment = tmpZeitenApointmentSession.FindObject<GutachterDBV60.ZeitenAppointments>(DevExpress.Data.Filtering.CriteriaOperator.Parse("AppointmentID = (?)", zd.AppointmentId));
                    if (tmpZeitenAppointment != null)
                    {
                        if (tmpZeitenAppointment.AppointmentID == zd.AppointmentId)
                        {

                            tmpZeitenAppointment.GutachtenID = zd.GutachtenNr;
                            // Datum, Von and Bis come from the appointment's own start and end
                            // times, not from the source record; only the remaining fields are
                            // copied from zd.
                            tmpZeitenAppointment.Datum = tmpZeitenAppointment.StartDateTime;
                            tmpZeitenAppointment.Von = tmpZeitenAppointment.StartDateTime;
                            tmpZeitenAppointment.Bis = tmpZeitenAppointment.EndDateTime;
                            tmpZeitenAppointment.TotalStunden = zd.TotalStunden;
                            tmpZeitenAppointment.Taetigkeit = zd.Taetigkeit;
                            tmpZeitenAppointment.Kommentar = zd.Kommentar;
                            tmpZeitenAppointment.Stundensatz = zd.Stundensatz;
                            tmpZeitenAppointment.Gesamtkosten = zd.Gesamtkosten;
                            tmpZeitenAppointment.Status = zd.Status;
                            tmpZeitenAppointment.RechnungsNummer = zd.RechnungsNummer;
                            tmpZeitenAppointment.Mitarbeiter= zd.Mitarbeiter;
                            // In read-only mode nothing is saved and a message box appears for
                            // each matched record. Count still rises, so the logged total counts
                            // matched records, not written ones.
                            if (FendaRix.GlobalData.DBReadOnlyModus == false)
                            {
                                tmpZeitenAppointment.Save();
                            }
                            else
                            {
                                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                            }
                            count++;
                        }
                        else
                        {
                            // Logged with the source id so the unmatched ZeitenErfassenDaten row
                            // can be found again.
                            strDebugZeile = String.Format("Appointment = {0} nicht gefunden", zd.AppointmentId);
                            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
                            error = true;
                        }

                    }
                    else
                    {
                        strDebugZeile = String.Format("Appointment = {0} nicht gefunden", zd.AppointmentId);
                        FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
                        error = true;
                    }


                }
            }
            catch (Exception ex)
            {
                // An exception ends the whole loop. Appointments saved before it stay saved, and
                // count shows how many records were handled until then.
                strDebugZeile = String.Format("Error Übernahme der Zeiten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
                error = true;
            }
            finally
            {
                // Runs whether or not the transfer failed, so the disconnect rule also holds on
                // error.
                if (Gutachter.GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            // Shown once, after the loop, however many records failed.
            if (error)
            {
                strDebugZeile = "Nicht alle Zeitendaten wurden übernommen, bitte Max Mustermann kontaktieren tel 0000 000000";
                FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
                MessageBox.Show(strDebugZeile);
            }
            // For example, 40 source rows with 3 unmatched give 37 here, plus the error message
            // above.
            strDebugZeile = String.Format("Es wurde {0} Records übertragen",  count);
            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            strDebugZeile = String.Format("Ende Datenübernahme ZeitenErfassen -> ZeitenApointment");
            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            strDebugZeile = String.Format("");
            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            strDebugZeile = string.Format("");
            FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);

        }

        /// <summary>
        /// Logs how many ZeitenErfassenDaten rows exist. Reading Count loads the collection, and
        /// any failure is only logged, so TransferData goes on even if counting fails.
        /// </summary>
        public static void CountZeitenErfassenDaten()
        {
            try
            {
                Session tmpZeitenErfassenSession = new Session();
                tmpZeitenErfassenSession.ConnectionString = Session.DefaultSession.ConnectionString;
                XPCollection<GutachterDBV60.ZeitenErfassenDaten> tmpZeitenErfassenColl = new XPCollection<GutachterDBV60.ZeitenErfassenDaten>(tmpZeitenErfassenSession);
                string strDebugZeile = String.Format("Anzahl Records in ZeitenErfassenDaten = {0}", tmpZeitenErfassenColl.Count);
                FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            }
            catch (Exception ex)
            {
                string strDebugZeile = String.Format("Error in CountZeitenErfassenDaten  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            }
            finally
            {
                if (Gutachter.GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
        /// <summary>
        /// Same as CountZeitenErfassenDaten, but for the ZeitenAppointments table that receives the
        /// copied data.
        /// </summary>
        public static void CountZeitenAppointment()
        {
            try
            {
                Session tmpZeitenApointmentSession = new Session();
                tmpZeitenApointmentSession.ConnectionString = Session.DefaultSession.ConnectionString;
                XPCollection<GutachterDBV60.ZeitenAppointments> tmpZeitenAppointmentColl = new XPCollection<GutachterDBV60.ZeitenAppointments>(tmpZeitenApointmentSession);
                string strDebugZeile = String.Format("Anzahl Records in ZeitenAppointment = {0}", tmpZeitenAppointmentColl.Count);
                FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            }
            catch (Exception ex)
            {
                string strDebugZeile = String.Format("Error in CountZeitenAppointment  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strDebugZeile);
            }
            finally
            {
                if (Gutachter.GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
    }
}
