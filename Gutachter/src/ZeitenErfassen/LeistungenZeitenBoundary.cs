/*
 * Reads and rewrites time-entry rows of type ZeitenAppointments, each looked up by its
 * AppointmentID, through DevExpress XPO sessions. The insert and update entry points copy their
 * arguments into a carrier object, start a background thread with it and return true at once. Each
 * worker waits a second, opens its own Session on the default session's connection string, finds
 * the row, overwrites fields from the carrier and saves it unless the global read-only flag is
 * set. The lookup runs synchronously on the default session, and the Leistungsnachweis variant
 * runs synchronously on a fresh session. Failures are logged through the shared logger and shown
 * in a message box rather than thrown, and the global close-after-use flag decides whether the
 * default session is disconnected afterwards.
 */
using System;
using DevExpress.Xpo;
using GutachterDBV60;
using System.Windows.Forms;
using FendaRix;

using DevExpress.Data.Filtering;

namespace ZeitenErfassen
{
    /// <summary>
    /// Holds only static members and no state of its own; the shared state it touches is the XPO
    /// default session and the global flags.
    /// </summary>
    public class LeistungenZeitenBoundary
    {

        /// <summary>
        /// Returns the first ZeitenAppointments row whose AppointmentID equals the argument, or
        /// null when none matches or the query throws. The row belongs to the default session,
        /// which the finally block may disconnect before the caller receives it.
        /// </summary>
        public static GutachterDBV60.ZeitenAppointments GetZeitenAppointmentsData(int AppointmentID)
        {
            try
            {
                // The group holds a single equality operand, so the filter matches exactly
                // AppointmentID = value; further operands would be combined with AND, the group's
                // default.
                GroupOperator _filter = new GroupOperator();
                _filter.Operands.Add(new BinaryOperator("AppointmentID", AppointmentID, BinaryOperatorType.Equal));

                GutachterDBV60.ZeitenAppointments theRecordSet =
                    DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.ZeitenAppointments>(_filter);

                if (theRecordSet != null)
                {
                    return theRecordSet;
                }
            }
            catch (Exception err)
            {
                string Meldung = string.Format("LeistungenZeitenBoundary::GetZeitenAppointmentsData  Grund = {0}", err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            finally
            {
				 // Runs on success, not-found and failure alike, so only the flag decides whether
				 // the disconnect happens.
				 if (Gutachter.GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
     		}
            // Reached when no row matched or after the exception was reported.
            return null;
        }
        /// <summary>
        /// No new row is created here: the values go to a background worker that overwrites the
        /// existing row with this AppointmentID. The method returns true whether or not that later
        /// work succeeds. Example: a call for AppointmentID 17 returns immediately, and about one
        /// second later the worker saves row 17 or reports that it was not found.
        /// </summary>
        public static bool InsertZeitenAppointments(int AppointmentID, string GutachtenNr, DateTime startZeit, DateTime endZeit,
            double totalStunden, string taetigkeit, string kommentar, double stundenSatz, double gesamtKosten,
            string Status, string strMitarbeiter, string RgNr = "", string Honorar = "")
        {
            try
            {
                // Serves only to carry the values to the worker thread, which copies them onto the
                // row it loads; the code shown never calls Save on this object.
                GutachterDBV60.ZeitenAppointments objData = new GutachterDBV60.ZeitenAppointments();
                objData.AppointmentID = AppointmentID;
                objData.GutachtenID = GutachtenNr;
                // Datum and Von both take the start time, so the date column keeps the full start
                // timestamp.
                objData.Datum = startZeit;
                objData.Von = startZeit;                    
                objData.Bis = endZeit;                    
                objData.TotalStunden = totalStunden;
                objData.Taetigkeit = taetigkeit;
                objData.Kommentar = kommentar;
                objData.Honorar = Honorar;
                objData.Stundensatz = stundenSatz;
                objData.Gesamtkosten = gesamtKosten;
                objData.Status = Status;
                objData.Mitarbeiter =strMitarbeiter;
                
                // The object passed to Start arrives as the object parameter of the worker method.
                System.Threading.Thread MyThread = new System.Threading.Thread(ThreadInsertAdditionalZeitenAppointments);
                MyThread.Start(objData);
                
            }
            catch (Exception Err)
            {
                string Meldung = string.Format("Error LeistungenZeitenBoundary::InsertZeitenAppointments  Grund = {0}", Err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            return true;
        }
        /// <summary>
        /// Worker for the insert path: loads the row with the carrier's AppointmentID in a private
        /// session, copies every field except the key and saves it. Unlike the update worker, it
        /// reports a missing row to both the log and the user.
        /// </summary>
        static void ThreadInsertAdditionalZeitenAppointments(object val)
        {
            // Delays the lookup by one second; the calling method has already returned by then.
            System.Threading.Thread.Sleep(1000);
            // Objects loaded through this session belong to it rather than to the default session;
            // it is disconnected at the end of the method.
            DevExpress.Xpo.Session CurrentSession = new DevExpress.Xpo.Session();
            CurrentSession.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;
            GutachterDBV60.ZeitenAppointments par = (GutachterDBV60.ZeitenAppointments)val;
            try
            {
                // Parsed criteria with a positional parameter; it matches the same rows as the
                // BinaryOperator filters elsewhere in this class.
                GutachterDBV60.ZeitenAppointments theRowData =
                 CurrentSession.FindObject<GutachterDBV60.ZeitenAppointments>(CriteriaOperator.Parse("AppointmentID = (?)", par.AppointmentID));
                if (theRowData != null)
                {
                    
                    theRowData.GutachtenID = par.GutachtenID;
                    theRowData.Datum = par.Datum;
                    theRowData.Von = par.Von;
                    theRowData.Bis = par.Bis;
                    theRowData.TotalStunden = par.TotalStunden;
                    theRowData.Taetigkeit = par.Taetigkeit;
                    theRowData.Kommentar = par.Kommentar;
                    theRowData.Honorar = par.Honorar;
                    theRowData.Stundensatz = par.Stundensatz;
                    theRowData.Gesamtkosten = par.Gesamtkosten;
                    theRowData.Status = par.Status;
                    theRowData.Mitarbeiter = par.Mitarbeiter;
         
                    // In read-only mode the changed fields exist only in this session and are
                    // never written.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        theRowData.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    } 
                   
                }
                else
                {
                    string Meldung = string.Format("Datensatz in der Zeiterfassung konnte nicht gefunden werden, AppointmentID = {0}", par.AppointmentID);
                    FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                    MessageBox.Show(Meldung);
                }
            }
            catch (Exception Err)
            {
                string Meldung = string.Format("Error LeistungenZeitenBoundary::ThreadInsertAdditionalZeitenAppointments  Grund = {0}", Err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            // Runs after both the success path and the caught-failure path.
            CurrentSession.Disconnect();
        }
        /// <summary>
        /// Same flow as InsertZeitenAppointments, except that Honorar is a required argument;
        /// returns true as soon as the worker thread has started.
        /// </summary>
        public static bool UpdateZeitenAppointments(int AppointmentID, string GutachtenNr, DateTime startZeit, DateTime endZeit,
          double totalStunden, string taetigkeit, string kommentar, double stundenSatz, double gesamtKosten,
          string Status, string strMitarbeiter, string Honorar)
        {
            try
            {
                GutachterDBV60.ZeitenAppointments objData = new GutachterDBV60.ZeitenAppointments();
                objData.AppointmentID = AppointmentID;
                objData.GutachtenID = GutachtenNr;
                objData.Datum = startZeit;
                objData.Von = startZeit;                    
                objData.Bis = endZeit;                    
                objData.TotalStunden = totalStunden;
                objData.Taetigkeit = taetigkeit;
                objData.Kommentar = kommentar;
                objData.Honorar = Honorar;
                objData.Stundensatz = stundenSatz;
                objData.Gesamtkosten = gesamtKosten;
                objData.Status = Status;
                objData.Mitarbeiter = strMitarbeiter;

                System.Threading.Thread MyThread = new System.Threading.Thread(ThreadUpdateZeitenAppointments);
                MyThread.Start(objData);
            }
            catch (Exception Err)
            {
                string Meldung = string.Format("Error LeistungenZeitenBoundary::UpdateZeitenAppointments  Grund = {0}", Err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            return true;
        }
        /// <summary>
        /// Worker for the full update; if no row matches the AppointmentID, it ends without saving
        /// or reporting anything.
        /// </summary>
        public static void ThreadUpdateZeitenAppointments(object val)
        {
            System.Threading.Thread.Sleep(1000);
            DevExpress.Xpo.Session CurrentSession = new DevExpress.Xpo.Session();
            CurrentSession.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;
            GutachterDBV60.ZeitenAppointments par = (GutachterDBV60.ZeitenAppointments)val;
            try
            {
                GroupOperator _filter = new GroupOperator();
                _filter.Operands.Add(new BinaryOperator("AppointmentID", par.AppointmentID, BinaryOperatorType.Equal));

                GutachterDBV60.ZeitenAppointments theRowData =
                  CurrentSession.FindObject<GutachterDBV60.ZeitenAppointments>(_filter);


                // A missing row is skipped silently here, unlike in the insert worker.
                if (theRowData != null)
                {
                     theRowData.GutachtenID = par.GutachtenID;
                     theRowData.Datum = par.Datum;
                     theRowData.Von = par.Von;
                     theRowData.Bis = par.Bis;
                     theRowData.TotalStunden = par.TotalStunden;
                     theRowData.Taetigkeit = par.Taetigkeit;
                     theRowData.Kommentar = par.Kommentar;
                     theRowData.Honorar = par.Honorar;
                     theRowData.Stundensatz = par.Stundensatz;
                     theRowData.Gesamtkosten = par.Gesamtkosten;
                     theRowData.Status = par.Status;
                     theRowData.Mitarbeiter = par.Mitarbeiter;

                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        theRowData.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    } 
                  
                }
            }
            catch (Exception Err)
            {
                string Meldung = string.Format("Error LeistungenZeitenBoundary::ThreadUpdateZeitenAppointments  Grund = {0}", Err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            CurrentSession.Disconnect();
        }
        /// <summary>
        /// Changes only the time span and the employee. The row's other fields are kept, and the
        /// worker recomputes hours and total cost from the stored hourly rate.
        /// </summary>
        public static bool UpdateNurZeitenAppointments(int AppointmentID,  DateTime startZeit, DateTime endZeit, string strMitarbeiter)
        {
            try
            {
                GutachterDBV60.ZeitenAppointments objData = new GutachterDBV60.ZeitenAppointments();
                objData.AppointmentID = AppointmentID;
                // The span travels in StartDateTime and EndDateTime rather than Von and Bis,
                // because those are the two properties the worker reads.
                objData.StartDateTime = startZeit;
                objData.EndDateTime = endZeit;
                objData.Mitarbeiter = strMitarbeiter;
                System.Threading.Thread MyThread = new System.Threading.Thread(ThreadUpdateNurZeitenAppointments);
                MyThread.Start(objData);
            }
            catch (Exception Err)
            {
                string Meldung = string.Format("Error LeistungenZeitenBoundary::UpdateNurZeitenAppointments  Grund = {0}", Err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            return true;
        }
        /// <summary>
        /// Worker for the time-only update: moves Datum, Von and Bis to the new span, derives hours
        /// and cost from it, sets the employee and saves.
        /// </summary>
        public static void ThreadUpdateNurZeitenAppointments(object val)
        {
            System.Threading.Thread.Sleep(1000);
            DevExpress.Xpo.Session CurrentSession = new DevExpress.Xpo.Session();
            CurrentSession.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;
            GutachterDBV60.ZeitenAppointments par = (GutachterDBV60.ZeitenAppointments)val;
            try
            {
                GroupOperator _filter = new GroupOperator();
                _filter.Operands.Add(new BinaryOperator("AppointmentID", par.AppointmentID, BinaryOperatorType.Equal));

                GutachterDBV60.ZeitenAppointments theRowData =
                  CurrentSession.FindObject<GutachterDBV60.ZeitenAppointments>(_filter);


                if (theRowData != null)
                {
                    theRowData.Datum = par.StartDateTime;
                    theRowData.Von = par.StartDateTime;
                    theRowData.Bis = par.EndDateTime;

                    // Example: 09:00 to 10:30 gives 1.5 hours, and with a stored Stundensatz of 80
                    // the total becomes 120. An end before the start yields negative hours and
                    // cost, which are written unchanged.
                    TimeSpan td = par.EndDateTime - par.StartDateTime;
                    Double ss = td.TotalHours;
                    Double gesamt = ss * theRowData.Stundensatz;

                    theRowData.TotalStunden = ss;
                    theRowData.Gesamtkosten = gesamt;

                    theRowData.Mitarbeiter = par.Mitarbeiter;

                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        theRowData.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    } 
                }
            }
            catch (Exception Err)
            {
                string Meldung = string.Format("Error LeistungenZeitenBoundary::ThreadUpdateNurZeitenAppointments  Grund = {0}", Err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            finally
            {
                // This worker also disconnects the shared default session when the flag is set,
                // even though its own work used CurrentSession.
                if (Gutachter.GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            CurrentSession.Disconnect();
        }
        /// <summary>
        /// Synchronous path for Leistungsnachweis entries: loads the row in a fresh session,
        /// overwrites its fields and saves before returning, so the change is stored by the time
        /// the call ends unless an error or read-only mode prevents it. Like the other entry
        /// points, it returns true in every case.
        /// </summary>
        public static bool InsertZeitenAppointmentsFromLeistungsNachweis(int AppointmentID, string GutachtenNr, DateTime startZeit, DateTime endZeit,
         double totalStunden, string taetigkeit, string kommentar, double stundenSatz, double gesamtKosten,
         string Status, string strMitarbeiter, string RgNr = "", string Honorar = "")
        {
            try
            {
                DevExpress.Xpo.Session theSession = new Session();
                theSession.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;

                theSession.Connect();

               
                    GroupOperator _filter = new GroupOperator();
                    _filter.Operands.Add(new BinaryOperator("AppointmentID", AppointmentID, BinaryOperatorType.Equal));

                    GutachterDBV60.ZeitenAppointments objData = theSession.FindObject<GutachterDBV60.ZeitenAppointments>(_filter);

                    
                
                if (objData != null)
                {

                    objData.AppointmentID = AppointmentID;
                    objData.GutachtenID = GutachtenNr;
                    objData.Datum = startZeit;
                    objData.Von = startZeit;
                    objData.Bis = endZeit;
                    objData.TotalStunden = totalStunden;
                    objData.Taetigkeit = taetigkeit;
                    objData.Kommentar = kommentar;
                    // Honorar is always set to this fixed text, whatever Honorar argument was
                    // passed.
                    objData.Honorar = "Stundensatz aus Akteneingabe;" ;
                    objData.Stundensatz = stundenSatz;
                    objData.Gesamtkosten = gesamtKosten;
                    objData.Status = Status;
                    objData.Mitarbeiter = strMitarbeiter;
                }
                else
                {
                    // A missing row is only written to the console; nothing is saved and no
                    // message box appears.
                    Console.WriteLine(string.Format("Appointmernt = {0} ist null", AppointmentID));
                }

                // Checked a second time so that the save runs only for a row that was found.
                if (objData != null)
                {
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        objData.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
                // Disconnects the private session on the path where no exception occurred.
                theSession.Disconnect();

            }
            catch (Exception Err)
            {
                string Meldung = string.Format("Error LeistungenZeitenBoundary::InsertZeitenAppointments  Grund = {0}", Err.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                MessageBox.Show(Meldung);
            }
            finally
            {
                // Independent of theSession: only the default session is affected, depending on
                // the global flag.
                if (Gutachter.GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return true;
        }

    }
}
