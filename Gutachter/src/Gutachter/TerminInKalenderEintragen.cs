/*
 * Writes an on-site inspection appointment for the current report into an Infragistics calendar,
 * and sets its reminder from stored parameters. Both static methods first read the calendar-use
 * and foreign-file-code parameters and return early when calendar use is "0" or the code is "1".
 * SetTermin builds the start time from a date picker and an "HH:MM" masked text. It then deletes
 * earlier appointments whose subject carries the same report ID and adds a new one. SetErinnerung
 * walks the appointments from last to first and reads each one's reminder flag.
 */
using System;
using System.Windows.Forms;
using Gutachter;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using GlobalData = Gutachter.GlobalData;
using FendaRix;

namespace Gutachter
{
    /// <summary>
    /// Summary description for TerminInKalenderEintragen.
    /// </summary>
    public class TerminInKalenderEintragen
    {
        public TerminInKalenderEintragen()
        {
        }

        #region Termin

        /// <summary>
        /// Termin in den Kalender eintragen
        /// </summary>
        /// <param name="ultraCalendarInfo1"></param>
        /// <param name="dtPicker"></param>
        /// <param name="uhrZeit"></param>
        /// <param name="Aktenzeichen"></param>
        /// <param name="Sache"></param>
        /// <param name="BesichtigungsObjekt"></param>
        public static void SetTermin(UltraCalendarInfo ultraCalendarInfo1, DateTimePicker dtPicker, UltraMaskedEdit uhrZeit, string Aktenzeichen, string Sache, string BesichtigungsObjekt)
        {

            string TermInfo = string.Format("SetTermin 1");
            // Logs a trace marker at error level before the parameter checks.
            FendaRix.GlobalData.Logger.Logger.Error(TermInfo);

            // Only the exact text "0" stops here. Any other value lets the method continue.
            string Kalender = GlobalData.Parameter.GetParameter((int)IParameter.ParameterTypen.KalenderUse);
            if (Kalender == "0") return;

            string aktGutachtenNummer = GlobalData.Parameter.GetParameter((int)IParameter.ParameterTypen.FremdAktCode);
            if (aktGutachtenNummer == "1") return;

            // This second marker is logged only after both checks pass, so the log shows whether
            // an early return was taken.
            TermInfo = string.Format("SetTermin 2");
            FendaRix.GlobalData.Logger.Logger.Error(TermInfo);


            try
            {
                DateTime Datum = dtPicker.Value;

                string uhrZeitWert = uhrZeit.Text;

                string St = "";
                string Mi = ""; 

                int Stunde = 0;
                int Minute = 0;

                // Characters 0–1 are the hour and 3–4 the minute, with position 2 skipped as the
                // separator. For example, "09:30" gives St "09" and Mi "30". Shorter text leaves
                // both strings empty.
                if (uhrZeitWert.Length >= 5)
                {
                    St = uhrZeitWert.Substring(0, 2);
                    Mi = uhrZeitWert.Substring(3, 2);
                }
                
                // Empty or non-numeric parts throw a FormatException here, and both values are
                // reset to zero.
                try
                {
                   Stunde = Convert.ToInt16(St);
                   Minute = Convert.ToInt16(Mi);
                }
                catch
                {
                    Stunde = 0;
                    Minute = 0;
                }

                // An hour above 23 or a minute above 59 makes this constructor throw, which the
                // outer catch reports. For example, "25:00" is reported this way.
                DateTime termin = new DateTime(Datum.Year, Datum.Month, Datum.Day, Stunde, Minute, 0);

                //1. Termin-Kopfzeile
                  string cAktID = string.Format("{0}", GlobalData.GutachtenID);

                //2. Termin=Aktenzeichen und Sache
                string cTerminZeile2 = string.Format("{0}:-> Ortstermin in Sachen {1}", GlobalData.GutachtenID, Sache);

                //3. Termin=Aktenzeichen-Sache-Ort
                string cTerminZeile3 = string.Format("Aktenzeichen : {0}", Aktenzeichen) + Environment.NewLine;
                cTerminZeile3 = cTerminZeile3 + string.Format("Sache\t\t   : {0}", Sache) + Environment.NewLine;
                cTerminZeile3 = cTerminZeile3 + string.Format("Ort\t\t   : {0}", BesichtigungsObjekt);

                string Zeile = cTerminZeile3;

                // An hour of zero covers both midnight and unparsable text. In that case no old
                // entries are removed and no new one is added.
                if (Stunde > 0)
                {

                    //1. löschen der nicht mehr benötigten termine
                    for (int i = ultraCalendarInfo1.Appointments.Count - 1; i >= 0; i--)
                    {
                            try
                            {
                                Appointment zeile = ultraCalendarInfo1.Appointments[i];
                                // Subjects shorter than the ID throw here and are skipped by the
                                // empty catch. The ID must end the subject or be followed by ':',
                                // so ID 12 leaves entries whose subject starts with 123.
                                string PruefZeile = zeile.Subject.Substring(0, cAktID.Length);
                                if (PruefZeile == cAktID && (zeile.Subject.Length == cAktID.Length || zeile.Subject[cAktID.Length] == ':')) ultraCalendarInfo1.Appointments.Remove(zeile);

                            }
                            catch
                            {

                            }

                    }


                    // Start and end are the same instant, so the appointment has no duration.
                    Appointment appointment = new Appointment(termin, termin);
                    // The subject begins with the ID followed by ':'. A later call for the same
                    // report therefore matches this entry and removes it.
                    appointment.Subject = cTerminZeile2;
                    appointment.Description = Zeile;;
                    string wert = GlobalData.Parameter.GetParameter((int)IParameter.ParameterTypen.Werkzeug_ErinnerungJaNein);
                    // Only the parameter value "1" turns the reminder on. Any other value turns it
                    // off.
                    if (wert == "1") appointment.Reminder.Enabled = true;
                    else appointment.Reminder.Enabled = false;
                    appointment.Reminder.DisplayIntervalUnits = DisplayIntervalUnits.Hours;

                    string wertDisplay = GlobalData.Parameter.GetParameter((int)IParameter.ParameterTypen.Werkzeug_ErinnerungDisplay);
                    int DisplayIntervall = 2;
                    // The parsed number is taken in hours, as set by the interval units above.
                    int.TryParse(wertDisplay, out DisplayIntervall);

                    appointment.Reminder.DisplayInterval = DisplayIntervall;
                    ultraCalendarInfo1.Appointments.Add(appointment);


                }
            }
            catch (Exception e)
            {
                // Exceptions from building the time or adding the entry are shown to the user.
                // Removals already done stay in effect.
                MessageBox.Show(string.Format("Fehler : {0}", e.Message));
            }
        }

        /// <summary>
        /// Prüft den Termin
        /// </summary>
        /// <param name="ultraCalendarInfo1"></param>
        public static void SetErinnerung(UltraCalendarInfo ultraCalendarInfo1)
        {
            try
            {
                string Kalender = GlobalData.Parameter.GetParameter((int)IParameter.ParameterTypen.KalenderUse);
                if (Kalender == "0") return;

                string aktGutachtenNummer = GlobalData.Parameter.GetParameter((int)IParameter.ParameterTypen.FremdAktCode);
                if (aktGutachtenNummer == "1") return;


                // The appointments are visited by index from the last to the first.
                int cntr = ultraCalendarInfo1.Appointments.Count - 1;
                for (int i = cntr; i >= 0; i--)
                {
                    Appointment zeile = ultraCalendarInfo1.Appointments[i];
                    bool test = zeile.HasReminder;
                }

            }
            catch (Exception e)
            {
                // Errors are shown the same way as in SetTermin.
                MessageBox.Show(string.Format("Fehler : {0}", e.Message));
            }
        }
        #endregion
    }
}
