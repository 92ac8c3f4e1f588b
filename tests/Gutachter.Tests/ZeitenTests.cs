/*
 * Drives the program's work areas and dialogs directly and then checks what reached the database,
 * the calendars and the generated Word documents. Each test builds an installation with Umgebung,
 * creates a case with PrivatAkte or GerichtsAkte, and opens a work area through Bereich. It then
 * calls handlers by name with Klick, and reads the results back through fresh XPO sessions or by
 * running SQL. Modal dialogs and message boxes block the calling code, so Dialog and Antwort are
 * always arranged before the click that brings them up. The shared helpers (Feld, Klick, Antwort,
 * Dokument, Text) come in through the two using static imports.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Infragistics.Win.UltraWinSchedule;
using Xunit;
using ZeitenErfassen;
using static Gutachter.Tests.ProgrammStartTests;
using static Gutachter.Tests.WordVorlagenTests;

namespace Gutachter.Tests
{
    /// <summary>
    /// Calendar, time recording and expenses: the appointment calendar, appointments from
    /// the case masks, time entries and their evaluation, the import of service records, expenses
    /// and the repair-cost calculation, with their Word documents.
    /// </summary>
    public class ZeitenTests
    {
        /// <summary>Runs SQL on the installation's database, as another program would.</summary>
        internal static void Sql(ProgrammUmgebung u, string sql)
        {
            // Each call opens and disposes its own connection on the installation's database file.
            // Statements separated by semicolons run in one call: the evaluation test passes an
            // UPDATE and an INSERT in one string.
            using (var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + u.Datenbank))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
            }
        }

        /// <summary>Selects the appointment in the shown schedule view, as a click on it does.</summary>
        static void Waehlen(UltraScheduleControlBase ansicht, string betreff)
        {
            // Every item is assigned, so a non-matching item that was selected before becomes
            // unselected, and several items with the same subject all stay selected. Each Tag is
            // cast to Appointment, so an item carrying anything else throws.
            foreach (ListViewItem item in ansicht.Items) item.Selected = ((Appointment)item.Tag).Subject == betreff;
        }

        /// <summary>Fills the next dialog of type T that the program shows, as the user would.</summary>
        internal static void Dialog<T>(Action<T> ausfuellen) where T : Form
        {
            // A Windows Forms timer ticks through the UI message loop, which also runs while a
            // modal dialog is open, so the callback can reach a dialog that ShowDialog is still
            // waiting on. The timer polls every 100 ms and has no timeout.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a hidden or already closed form of the same type is
                // never filled; the first visible one wins.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer is disposed before the dialog is filled, so the callback runs once
                // even if filling opens a further dialog. A later dialog needs its own Dialog
                // call.
                timer.Dispose();
                ausfuellen(dialog);
            };
            timer.Start();
        }

        /// <summary>The work area shown in a window, as the main window shows it.</summary>
        internal static T Bereich<T>(T bereich) where T : UserControlBase
        {
            // The 1100 by 700 window gives the docked area a real size, and Show is not modal, so
            // the test goes on at once. The form is left open and the area instance is returned,
            // so tests can reach its private fields through Feld.
            var form = new Form { Width = 1100, Height = 700 };
            bereich.Dock = DockStyle.Fill;
            form.Controls.Add(bereich);
            form.Show();
            bereich.ControlEinblenden();
            return bereich;
        }

        /// <summary>A new time entry of the employee M1 in the time recording's calendar, through its entry dialog.</summary>
        static void Zeit(Zeiterfassung erfassung, DateTime von, DateTime bis, string taetigkeit, Action<DlgZeitEingabe> fehler = null)
        {
            // The fill is registered first because DisplayAppointmentDialog blocks until the entry
            // dialog closes. When fehler is given, it is expected to press OK against a refusal,
            // and the dialog is then closed so that nothing is saved.
            Dialog<DlgZeitEingabe>(d =>
            {
                // The date picker gets only the day part; von and bis carry the full times, so an
                // end before the start can be given on purpose.
                Feld<DateTimePicker>(d, "dtDatum").Value = von.Date;
                Feld<DateTimePicker>(d, "dtVon").Value = von;
                Feld<DateTimePicker>(d, "dtBis").Value = bis;
                Feld<ComboBox>(d, "cbTaetigkeit").Text = taetigkeit;
                if (fehler != null) { fehler(d); d.Close(); }
                else Klick(d, "btOK_Click");
            });
            // A new appointment starting and ending at von is handed to the calendar's own dialog;
            // its owner key is what later appears as the stored employee name.
            Feld<UltraCalendarInfo>(erfassung, "ultraCalendarInfo1").DisplayAppointmentDialog(new Appointment(von, von) { OwnerKey = "M1" }, false);
        }

        /// <summary>
        /// A separate session on the same connection string reads the rows from the database.
        /// Objects already held by the default session are not used, so the result shows what the
        /// program actually stored.
        /// </summary>
        static XPCollection<GutachterDBV60.ZeitenAppointments> Zeiten(string id) =>
            new XPCollection<GutachterDBV60.ZeitenAppointments>(new Session { ConnectionString = Session.DefaultSession.ConnectionString }, new BinaryOperator("GutachtenID", id));

        /// <summary>A stored time entry of a case.</summary>
        internal static void Eintrag(string id, DateTime von, double stunden, string taetigkeit, string status = "Abrechnen", string mitarbeiter = "Erika Muster", string kommentar = "")
        {
            // The entry is saved through the default session with a fixed rate of 95. Example:
            // stunden 1.5 from 09:00 gives an end of 10:30 and Gesamtkosten of 142.5. The subject
            // "id: activity" matches the form the time calendar shows.
            new GutachterDBV60.ZeitenAppointments { GutachtenID = id, StartDateTime = von, EndDateTime = von.AddHours(stunden), Subject = id + ": " + taetigkeit, Datum = von,
                Von = von, Bis = von.AddHours(stunden), TotalStunden = stunden, Taetigkeit = taetigkeit, Kommentar = kommentar, Stundensatz = 95, Gesamtkosten = stunden * 95,
                Status = status, Mitarbeiter = mitarbeiter }.Save();
        }

        /// <summary>Selects the grid's rows whose cell has the given value, as clicks on the rows do.</summary>
        static void Zeilen(DataGridView raster, string spalte, params string[] werte)
        {
            // Each row is set, so rows outside the given values end up unselected. A cell value of
            // null in the named column would throw at ToString.
            raster.ClearSelection();
            foreach (DataGridViewRow zeile in raster.Rows) zeile.Selected = werte.Contains(zeile.Cells[spalte].Value.ToString());
        }

        [Fact]
        public void CalendarAppointmentIsStoredWithItsOwnerAndDeleted()
        {
            // An appointment of the calendar is written to ZeitenAppointments with its owner when
            // the calendar is left, shown again in the next calendar, and deleted from there.
            using (var u = Umgebung())
            {
                // The owner row must exist before Form1 and the planner are made, because the
                // planner takes its owners from this table when it is built.
                Sql(u, "INSERT INTO Owners (OwnerKey, Name, Visible) VALUES ('EM', 'Erika Muster', 1)");
                // the main window makes the calendar at the start, before the time recording names its owners' table
                WinScheduleDatabaseSupportBase.OWNERS_TABLE_NAME = "Owners";
                using (var form1 = new Form1())
                {
                    var planer = new TerminPlaner(form1);
                    // Single also proves that the table holds exactly this one owner.
                    Assert.Equal("Erika Muster", planer.ultraCalendarInfo1.Owners.Single().Name);
                    var beginn = new DateTime(2026, 5, 4, 9, 0, 0);
                    planer.ultraCalendarInfo1.Appointments.Add(new Appointment(beginn, beginn.AddHours(2)) { Subject = "Besprechung", OwnerKey = "EM" });
                    // Leaving the planner is the step that stores the appointment; without it the
                    // next planner would see nothing.
                    planer.ControlAusblenden();

                    // A second planner loads from the database, so anything it shows must have
                    // been stored.
                    var neu = new TerminPlaner(form1);
                    var form = new Form();
                    form.Controls.Add(neu);
                    form.Show();
                    // Selecting the day makes the day view list that day's appointments. The view
                    // sits on a shown form so that its items exist.
                    neu.ultraCalendarInfo1.GetDay(beginn, true).Selected = true;
                    var tag = Feld<UltraDayView>(neu, "ultraDayView1");
                    // In the day view's rows, sub-item 2 holds the subject and sub-item 3 the
                    // owner's name.
                    Assert.Equal(new[] { "Besprechung" }, tag.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                    Assert.Equal("Erika Muster", tag.Items[0].SubItems[3].Text);
                    Assert.Equal(beginn.AddHours(2), neu.ultraCalendarInfo1.Appointments.Single().EndDateTime);

                    // The order matters: select the item, arrange the Yes to the confirmation,
                    // then delete. Hiding the planner stores the deletion, and a third planner
                    // proves it.
                    Waehlen(tag, "Besprechung");
                    Antwort(DialogResult.Yes);
                    Klick(neu, "ubTerminLoeschen_Click");
                    neu.ControlAusblenden();
                    Assert.Empty(new TerminPlaner(form1).ultraCalendarInfo1.Appointments);
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void InspectionDateOfTheCaseGoesIntoTheCalendarAndOutlook()
        {
            // The case masks enter the inspection into the internal calendar and into Outlook;
            // a new date replaces the case's older one, a date without a time enters nothing.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                // The case number prefixes the calendar subjects checked below.
                PrivatAkte("26-020");
                var planer = new TerminPlaner(form1);
                var datum = new DateTimePicker();
                var zeit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
                // Three rounds trace the rules: 1 June 10:30 is entered, 8 June 14:00 replaces it,
                // and 15 June with no time enters nothing. Only 8 June 14:00 should remain in both
                // calendars.
                foreach (var (tag, uhrzeit) in new[] { (1, "10:30"), (8, "14:00"), (15, "") })
                {
                    datum.Value = new DateTime(2026, 6, tag);
                    zeit.Text = uhrzeit;
                    OutlookClass.TerminFromGUIToOutlook(datum, zeit, "K-12", "Riss in der Fassade", "Fassade Nordseite");
                    form1.DatenInTerminKalenderEintragen(datum, zeit, "K-12", "Riss in der Fassade", "Fassade Nordseite");
                }
                planer.ControlAusblenden();

                var termin = new TerminPlaner(form1).ultraCalendarInfo1.Appointments.Single();
                Assert.Equal(new DateTime(2026, 6, 8, 14, 0, 0), termin.StartDateTime);
                Assert.Equal("26-020:-> Ortstermin in Sachen Riss in der Fassade", termin.Subject);
                // Outlook's item collection is COM-based and counted from 1, hence Range(1,
                // Count).
                var kalender = new NetOffice.OutlookApi.Application().GetNamespace("MAPI").GetDefaultFolder(NetOffice.OutlookApi.Enums.OlDefaultFolders.olFolderCalendar).Items;
                // Single over the case's prefix proves that the older Outlook appointment was
                // replaced too, not added to.
                var outlook = Enumerable.Range(1, kalender.Count).Select(i => (NetOffice.OutlookApi.AppointmentItem)kalender[i]).Where(t => t.Subject.StartsWith("26-020:->")).Single();
                Assert.Equal(new DateTime(2026, 6, 8, 14, 0, 0), outlook.Start);
                Assert.Contains("Ort\t\t   : Fassade Nordseite", outlook.Body);
            }
        }

        [Fact]
        public void WorkingTimeOfTheCaseGoesIntoItsCostTotal()
        {
            // Time entries of a case, with the case's hourly rate; leaving the time recording
            // writes the sum of their costs into the case's cost total.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-021");
                var bereich = Bereich(new ZeiterfassungContainer(form1));
                var erfassung = Feld<Zeiterfassung>(bereich, "zeiterfassung1");
                // 09:00 to 11:00 gives 2 hours and 14:00 to 15:30 gives 1.5 hours, both at the
                // case's rate of 95.
                Zeit(erfassung, new DateTime(2026, 3, 2, 9, 0, 0), new DateTime(2026, 3, 2, 11, 0, 0), "Aktenstudium");
                Zeit(erfassung, new DateTime(2026, 3, 3, 14, 0, 0), new DateTime(2026, 3, 3, 15, 30, 0), "Ortstermin");
                bereich.ControlAusblenden();

                var zeit = Zeiten("26-021").Single(z => z.Taetigkeit == "Ortstermin");
                Assert.Equal(1.5, zeit.TotalStunden);
                Assert.Equal(95, zeit.Stundensatz);
                // The owner key M1 given by the Zeit helper is stored as this employee name.
                Assert.Equal("Mitarbeiter 1", zeit.Mitarbeiter);
                Assert.Equal("Abrechnen", zeit.Status);
                // KostenStand is a string, so the expected (2 + 1.5) × 95 = 332.5 is formatted
                // with "F" in the current culture.
                Assert.Equal((332.5).ToString("F"), Session.DefaultSession.FindObject<GutachterDBV60.GutachtenIDs>(new BinaryOperator("GutachtenID", "26-021")).KostenStand);
            }
        }

        [Fact]
        public void TimeEntryIsEditedInTheTimeCalendar()
        {
            // Editing an entry: opened again in the time calendar, an entry keeps its case while
            // another case is current; its new end is shown at once and stored with hours, cost and comment.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-029");
                var erfassung = Feld<Zeiterfassung>(Bereich(new ZeiterfassungContainer(form1)), "zeiterfassung1");
                var von = new DateTime(2026, 3, 2, 9, 0, 0);
                Zeit(erfassung, von, von.AddHours(1), "Telefonat");
                // Switching the current case proves that the reopened entry keeps 26-029 and does
                // not take the current case.
                GlobalData.GutachtenID = "26-099";
                var info = Feld<UltraCalendarInfo>(erfassung, "ultraCalendarInfo1");
                // This fill is registered before the existing entry's dialog is opened; its first
                // assertion shows that the dialog came up loaded with the stored activity.
                Dialog<DlgZeitEingabe>(d =>
                {
                    Assert.Equal("Telefonat", Feld<ComboBox>(d, "cbTaetigkeit").Text);
                    Feld<DateTimePicker>(d, "dtBis").Value = von.AddHours(2);
                    Feld<TextBox>(d, "tbKommentar").Text = "Rückruf";
                    Klick(d, "btOK_Click");
                });
                info.GetDay(von, true).Selected = true;
                info.DisplayAppointmentDialog(info.Appointments.Single());
                // the day view's list shows the new end at once
                Assert.Equal(von.AddHours(2).ToString("g"), Feld<UltraDayView>(erfassung, "ultraDayView1").Items[0].SubItems[1].Text);
                // the calendar's worker that brings the stored entry in step with it
                System.Threading.Thread.Sleep(1500);

                var zeit = Zeiten("26-029").Single();
                // The new end gives 2 hours, and at 95 per hour 190. The comment is stored
                // alongside them.
                Assert.Equal(new[] { "2", "190", "Rückruf" }, new[] { zeit.TotalStunden.ToString(), zeit.Gesamtkosten.ToString(), zeit.Kommentar });
                Assert.Equal("26-029: Telefonat", info.Appointments.Single().Subject);
            }
        }

        [Fact]
        public void TimeEntryNeedsAnEndAfterItsStartAnActivityAndACase()
        {
            // The checks of the entry dialog: each refuses the entry with a message.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-022");
                var erfassung = Feld<Zeiterfassung>(Bereich(new ZeiterfassungContainer(form1)), "zeiterfassung1");
                var tag = new DateTime(2026, 3, 2);
                // Inside each fehler callback the message box answer must be arranged before OK is
                // pressed, because the message blocks the click. The three refusals are an end
                // before the start, an empty activity, and an empty current case.
                Zeit(erfassung, tag.AddHours(11), tag.AddHours(9), "Aktenstudium", d => { Antwort(DialogResult.OK); Klick(d, "btOK_Click"); });
                Zeit(erfassung, tag.AddHours(9), tag.AddHours(11), "", d => { Antwort(DialogResult.OK); Klick(d, "btOK_Click"); });
                GlobalData.GutachtenID = "";
                Zeit(erfassung, tag.AddHours(9), tag.AddHours(11), "Aktenstudium", d => { Antwort(DialogResult.OK); Klick(d, "btOK_Click"); });

                // Neither the calendar nor the table gains an entry from any refused attempt.
                Assert.Empty(Feld<UltraCalendarInfo>(erfassung, "ultraCalendarInfo1").Appointments);
                Assert.Empty(Zeiten("26-022"));
            }
        }

        [Fact]
        public void ProofOfHoursListsTheEntriesToBillWithTheirGroups()
        {
            // The proof of hours of the case in Word: the entries to bill with date, activity
            // and hours, and the hours per invoice group; billed entries are left out.
            using (var u = Umgebung())
            {
                GerichtsAkte("26-023");
                Eintrag("26-023", new DateTime(2026, 3, 2, 9, 0, 0), 2, "Aktenstudium", kommentar: "Band I");
                Eintrag("26-023", new DateTime(2026, 3, 4, 10, 0, 0), 1.5, "Ortstermin");
                Eintrag("26-023", new DateTime(2026, 3, 5, 10, 0, 0), 0.5, "Fahrzeit");
                // Already billed, so it counts neither toward the 4 billable hours nor in the
                // document.
                Eintrag("26-023", new DateTime(2026, 2, 1, 10, 0, 0), 3, "Gutachten schreiben", "Abgerechnet");
                var auswerten = Bereich(new ZeitenAuswerten());
                Assert.Equal("LeistungsNachweis.docx", Feld<Label>(auswerten, "lbDateiname").Text);
                // Billable hours are 2 + 1.5 + 0.5 = 4, formatted with "F".
                Assert.Equal(4.0.ToString("F"), Feld<Label>(auswerten, "lbAbrechenbareStunden").Text);

                // Mono cannot hand the document to Word by its type, which the program reports.
                Antwort(DialogResult.OK);
                Klick(auswerten, "ubSpeichern_Click");

                // Text renders the document with its table cells and paragraphs joined by line
                // breaks, so cell order can be asserted as one string.
                string text = Text(Dokument("LeistungsNachweis.docx"));
                Assert.Contains("Landgericht Bonn", text);
                Assert.Contains("Gutachten Nr. 26-023, Aktenzeichen: 3 O 12/26", text);
                // The comment "Band I" follows the activity in the date's row, before the hours.
                Assert.Contains(new DateTime(2026, 3, 2).ToShortDateString() + "\nAktenstudium\nBand I\n" + 2.0.ToString("F"), text);
                Assert.DoesNotContain("Gutachten schreiben", text);
                // Ortstermin 1.5 and Fahrzeit 0.5 make the group "Durchführung Ortstermin" 2.00,
                // next to Aktenstudium's 2.00.
                Assert.Contains("Aktenstudium\n" + 2.0.ToString("n2") + "\nDurchführung Ortstermin\n" + 2.0.ToString("n2"), text);
                Assert.Contains("Gesamtstunden\n" + 4.0.ToString("n2"), text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void EvaluationFiltersByPeriodEmployeeAndCase()
        {
            // The list of times by period and employee, of the case or of all cases (filter
            // setting), and by the filter row; the totals follow the rows shown.
            using (var u = Umgebung())
            {
                // The UPDATE has no WHERE, so every existing owner is renamed to the default
                // employee of Eintrag; Max Berg is added as a second owner.
                Sql(u, "UPDATE Owners1 SET Name = 'Erika Muster'; INSERT INTO Owners1 (OwnerKey, Name, Visible) VALUES ('M2', 'Max Berg', 1)");
                PrivatAkte("26-024");
                Eintrag("26-024", new DateTime(2026, 3, 2, 9, 0, 0), 2, "Aktenstudium");
                Eintrag("26-024", new DateTime(2026, 4, 10, 9, 0, 0), 1, "Ortstermin", mitarbeiter: "Max Berg");
                // This entry belongs to another case and stays hidden until the filter setting
                // switches to all cases.
                Eintrag("26-025", new DateTime(2026, 3, 3, 9, 0, 0), 4, "Aktenstudium");
                var auswerten = Bereich(new ZeitenAuswerten());
                var raster = Feld<DataGridView>(auswerten, "ultraGrid1");
                string[] Taetigkeiten() => raster.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["Tätigkeit"].Value + " " + r.Cells["GutachtenNr"].Value).ToArray();
                // At first only the current case's entries show, the later date first.
                Assert.Equal(new[] { "Ortstermin 26-024", "Aktenstudium 26-024" }, Taetigkeiten());

                // An end of 31 March drops the April entry.
                Feld<DateTimePicker>(auswerten, "dtEndTime").Value = new DateTime(2026, 3, 31);
                Assert.Equal(new[] { "Aktenstudium 26-024" }, Taetigkeiten());
                Feld<DateTimePicker>(auswerten, "dtEndTime").Value = new DateTime(2026, 12, 31);
                Feld<ComboBox>(auswerten, "cbMitarbeiter").SelectedItem = "Max Berg";
                Assert.Equal(new[] { "Ortstermin 26-024" }, Taetigkeiten());
                // Resetting the employee to "Alle" leaves the case filter as the only change in
                // the next step.
                Feld<ComboBox>(auswerten, "cbMitarbeiter").SelectedItem = "Alle";

                // Choosing "rbAlle" in the filter dialog shows the entries of all cases, and the
                // fill is registered before the button opens the dialog.
                Dialog<DlgFilterEinstellung>(d => { Feld<RadioButton>(d, "rbAlle").Checked = true; Klick(d, "btOK_Click"); d.Close(); });
                Klick(auswerten, "ubFilterEinstellen_Click");
                Assert.Equal(3, Taetigkeiten().Length);
                // All cases together give 2 + 1 + 4 = 7 hours.
                Assert.Equal(7.0.ToString("F"), Feld<Label>(auswerten, "lbGesamtStunden").Text);

                // The filter row's text box is found among the grid's child controls by its Tag,
                // the column name. "Akten" keeps both Aktenstudium rows, so the total becomes 2 +
                // 4 = 6.
                raster.Controls.OfType<TextBox>().Single(t => (string)t.Tag == "Tätigkeit").Text = "Akten";
                Assert.Equal(new[] { "Aktenstudium 26-025", "Aktenstudium 26-024" }, Taetigkeiten());
                Assert.Equal(6.0.ToString("F"), Feld<Label>(auswerten, "lbGesamtStunden").Text);
            }
        }

        [Fact]
        public void SelectedEntriesAreMarkedBilledWithTheInvoiceNumberAndBack()
        {
            // The selected entries become billed under the invoice number asked for; cancelling
            // that question changes nothing; an entry can be set back to be billed.
            using (var u = Umgebung())
            {
                PrivatAkte("26-026");
                Eintrag("26-026", new DateTime(2026, 3, 2, 9, 0, 0), 2, "Aktenstudium");
                Eintrag("26-026", new DateTime(2026, 3, 3, 9, 0, 0), 1, "Telefonat");
                Eintrag("26-026", new DateTime(2026, 3, 4, 9, 0, 0), 1.5, "Ortstermin");
                var auswerten = Bereich(new ZeitenAuswerten());
                var raster = Feld<DataGridView>(auswerten, "ultraGrid1");
                // A null invoice number concatenates as an empty string, so an unbilled entry
                // reads "Abrechnen " with a trailing space.
                string Stand(string taetigkeit) { var z = Zeiten("26-026").Single(e => e.Taetigkeit == taetigkeit); return z.Status + " " + z.RechnungsNummer; }

                Zeilen(raster, "Tätigkeit", "Aktenstudium", "Telefonat");
                // Setting DialogResult on a modal form closes it, so OK confirms the number RE001.
                Dialog<DlgRgNr>(d => { Feld<TextBox>(d, "tbRechnungsNr").Text = "RE001"; d.DialogResult = DialogResult.OK; });
                Klick(auswerten, "menuItem4_Click");
                Assert.Equal("Abgerechnet RE001", Stand("Telefonat"));
                Assert.Equal("Abgerechnet RE001", Stand("Aktenstudium"));
                Assert.Equal("Abrechnen ", Stand("Ortstermin"));
                // Only Ortstermin's 1.5 hours remain billable.
                Assert.Equal(1.5.ToString("F"), Feld<Label>(auswerten, "lbAbrechenbareStunden").Text);

                Zeilen(raster, "Tätigkeit", "Ortstermin");
                // Abort stands for the cancelled question and must leave the entry unchanged.
                Dialog<DlgRgNr>(d => d.DialogResult = DialogResult.Abort);
                Klick(auswerten, "menuItem4_Click");
                Assert.Equal("Abrechnen ", Stand("Ortstermin"));

                Zeilen(raster, "Tätigkeit", "Telefonat");
                // Setting back needs no dialog; the invoice number is gone afterwards.
                Klick(auswerten, "menuItem7_Click");
                Assert.Equal("Abrechnen ", Stand("Telefonat"));
            }
        }

        [Fact]
        public void HourlyRateChangesOnTheSelectedEntryOrOnAllEntriesOfItsRate()
        {
            // The new rate goes into the selected entry, or into all entries of the case with
            // the selected entry's rate; the costs and the case's cost total follow.
            using (var u = Umgebung())
            {
                PrivatAkte("26-027");
                Eintrag("26-027", new DateTime(2026, 3, 2, 9, 0, 0), 2, "Aktenstudium");
                Eintrag("26-027", new DateTime(2026, 3, 3, 9, 0, 0), 1, "Telefonat");
                Eintrag("26-027", new DateTime(2026, 3, 4, 9, 0, 0), 1, "Fahrzeit");
                var auswerten = Bereich(new ZeitenAuswerten());
                var raster = Feld<DataGridView>(auswerten, "ultraGrid1");
                double Satz(string taetigkeit) => Zeiten("26-027").Single(e => e.Taetigkeit == taetigkeit).Stundensatz;

                Zeilen(raster, "Tätigkeit", "Telefonat");
                Dialog<DlgZeitenStundensatzAendernMultiRecord>(d =>
                {
                    Assert.Equal("95", Feld<TextBox>(d, "tbAktStundensatz").Text);
                    Feld<TextBox>(d, "tbNeuerStundensatz").Text = "120";
                    // Only the selected Telefonat entry changes: 1 hour × 120 = 120.
                    Klick(d, "btAendernInSelektierterPosition_Click");
                });
                Klick(auswerten, "stundenSaetzeAendern_Click");
                Assert.Equal(120, Zeiten("26-027").Single(e => e.Taetigkeit == "Telefonat").Gesamtkosten);
                Assert.Equal(95, Satz("Aktenstudium"));
                // Expected cost total: 2 h × 95 + 1 h × 120 + 1 h × 95 = 405.
                Assert.Equal((2 * 95 + 120 + 95.0).ToString("F"), Session.DefaultSession.FindObject<GutachterDBV60.GutachtenIDs>(new BinaryOperator("GutachtenID", "26-027")).KostenStand);

                Zeilen(raster, "Tätigkeit", "Fahrzeit");
                // The selected Fahrzeit has rate 95, so "all" changes every entry of the case at
                // 95 (Aktenstudium and Fahrzeit) to 100, and Telefonat stays at 120.
                Dialog<DlgZeitenStundensatzAendernMultiRecord>(d => { Feld<TextBox>(d, "tbNeuerStundensatz").Text = "100"; Klick(d, "btAendernAlle_Click"); });
                Klick(auswerten, "stundenSaetzeAendern_Click");
                Assert.Equal(new[] { 100.0, 120, 100 }, new[] { "Aktenstudium", "Telefonat", "Fahrzeit" }.Select(Satz));
                // Aktenstudium's cost follows its new rate: 2 h × 100 = 200.
                Assert.Equal(200, Zeiten("26-027").Single(e => e.Taetigkeit == "Aktenstudium").Gesamtkosten);
            }
        }

        [Fact]
        public void ServiceRecordsAreTakenOverIntoTheTimeCalendar()
        {
            // The service records become entries of the time calendar with the case's hourly
            // rate and the terminal's first employee; billed records stay billed.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                GerichtsAkte("26-028");
                // Times are strings here; "09:00" to "11:30" must become a 2.5-hour entry.
                new GutachterDBV60.LeistungsNachweisDaten { GutachtenID = "26-028", Datum = new DateTime(2026, 3, 2), Von = "09:00", Bis = "11:30", Leistung = "Aktenstudium", Kommentar = "Band II" }.Save();
                new GutachterDBV60.LeistungsNachweisDaten { GutachtenID = "26-028", Datum = new DateTime(2026, 3, 9), Von = "14:00", Bis = "15:00", Leistung = "Ortstermin", Abgerechnet = true, RechnungsNummer = "RE007" }.Save();
                var erfassung = Feld<Zeiterfassung>(Bereich(new ZeiterfassungContainer(form1)), "zeiterfassung1");

                // The takeover reports with a message, answered before the click.
                Antwort(DialogResult.OK);
                Klick(erfassung, "LeistungsnachweiseUebernehmen_Click");

                Assert.Equal(2, Feld<UltraCalendarInfo>(erfassung, "ultraCalendarInfo1").Appointments.Count);
                var zeit = Zeiten("26-028").Single(z => z.Taetigkeit == "Aktenstudium");
                Assert.Equal(new DateTime(2026, 3, 2, 11, 30, 0), zeit.EndDateTime);
                Assert.Equal(2.5, zeit.TotalStunden);
                // 2.5 hours × 262.5 / 2.5 = 105, the court case's hourly rate.
                Assert.Equal(262.5, zeit.Gesamtkosten);
                Assert.Equal("Band II", zeit.Kommentar);
                Assert.Equal("Mitarbeiter 1", zeit.Mitarbeiter);
                Assert.Equal("Abrechnen", zeit.Status);
                Assert.Equal("Abgerechnet", Zeiten("26-028").Single(z => z.Taetigkeit == "Ortstermin").Status);
            }
        }

        /// <summary>An expense of the master data, at a price in the culture's own notation.</summary>
        static void Stammauslage(string text, string gruppe, string einheit, double preis) =>
            new GutachterDBV60.AuslagenStammdaten { Sortierung = 10 + text.Length, RechnungGruppe = gruppe, RechnungsText = text, Einheit = einheit, PreisProEinheit = preis.ToString() }.Save();

        static void Auslage(Auslagen auslagen, string text, string menge)
        {
            // The expense is chosen by its item text; null leaves nothing selected, which the
            // refusal test uses.
            Feld<ComboBox>(auslagen, "cbAuslage").SelectedItem = text;
            Feld<TextBox>(auslagen, "tbMenge").Text = menge;
            Klick(auslagen, "ubHinzufuegen_Click");
        }

        static XPCollection<GutachterDBV60.Auslagen> AuslagenDerAkte(string id) =>
            new XPCollection<GutachterDBV60.Auslagen>(new Session { ConnectionString = Session.DefaultSession.ConnectionString }, new BinaryOperator("GutachtenID", id));

        /// <summary>
        /// A fresh session reads the cost total as stored, not as cached.
        /// </summary>
        static string Kostenstand(string id) => new Session { ConnectionString = Session.DefaultSession.ConnectionString }
            .FindObject<GutachterDBV60.GutachtenIDs>(new BinaryOperator("GutachtenID", id)).KostenStand;

        [Fact]
        public void ExpensesAreEnteredEditedAndDeletedWithTheCaseCostTotal()
        {
            // An expense of the master data with its quantity; edited in its dialog, billed and
            // deleted; the case's cost total holds the expenses not yet billed.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-030");
                Stammauslage("Einschreiben", "Porto", "Stück", 2.5);
                var auslagen = Bereich(new Auslagen(form1));
                Auslage(auslagen, "Einschreiben", "4");
                var auslage = AuslagenDerAkte("26-030").Single();
                // 4 × 2.5 = 10.00; the first expense of the case gets position "1", and the master
                // data's group becomes the short name.
                Assert.Equal(new[] { "1", "4", "Stück", "Einschreiben", 10.0.ToString("F"), "Porto" }, new[] { auslage.Position, auslage.Menge, auslage.MengenEinheit, auslage.Text, auslage.Kosten, auslage.Kurzbezeichnung });
                Assert.Equal(10.0.ToString("F"), Kostenstand("26-030"));

                var raster = Feld<DataGridView>(auslagen, "ultraGrid1");
                // Editing acts on the current row, so the first row's cell is made current before
                // each edit and before the delete.
                raster.CurrentCell = raster.Rows[0].Cells["Menge"];
                Dialog<AuslagenDialog>(d => { Feld<TextBox>(d, "tbMenge").Text = "6"; Klick(d, "btUebernehmen_Click"); d.Close(); });
                Klick(auslagen, "ubBearbeiten_Click");
                // The quantity changes from 4 to 6, so the cost becomes 6 × 2.5 = 15.00, and the
                // cost total follows.
                Assert.Equal(15.0.ToString("F"), AuslagenDerAkte("26-030").Single().Kosten);
                Assert.Equal(15.0.ToString("F"), Kostenstand("26-030"));
                Assert.Equal("6", raster.Rows[0].Cells["Menge"].Value);

                raster.CurrentCell = raster.Rows[0].Cells["Menge"];
                Dialog<AuslagenDialog>(d => { Feld<CheckBox>(d, "cbAbgerechnet").Checked = true; Feld<TextBox>(d, "tbRgNr").Text = "RE002"; Klick(d, "btUebernehmen_Click"); d.Close(); });
                Klick(auslagen, "ubBearbeiten_Click");
                Assert.Equal("RE002", AuslagenDerAkte("26-030").Single().RechnungsNr);
                // Billed expenses leave the cost total, so it drops to 0.00.
                Assert.Equal(0.0.ToString("F"), Kostenstand("26-030"));

                raster.CurrentCell = raster.Rows[0].Cells["Menge"];
                // Yes answers the delete confirmation; afterwards both the table and the grid are
                // empty.
                Antwort(DialogResult.Yes);
                Klick(auslagen, "ubLoeschen_Click");
                Assert.Empty(AuslagenDerAkte("26-030"));
                Assert.Equal(0, raster.Rows.Count);
            }
        }

        [Fact]
        public void ExpenseNeedsACaseAnExpenseOfTheMasterDataAndAQuantity()
        {
            // The checks before an expense is taken: each refuses it with a message.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-031");
                Stammauslage("Einschreiben", "Porto", "Stück", 2.5);
                var auslagen = Bereich(new Auslagen(form1));
                // The three refusals are an empty quantity, a quantity that is no number, and no
                // expense chosen; each message is answered before its attempt.
                foreach (var (text, menge) in new[] { ("Einschreiben", ""), ("Einschreiben", "null"), (null, "2") })
                {
                    Antwort(DialogResult.OK);
                    Auslage(auslagen, text, menge);
                }
                GlobalData.GutachtenID = "";
                Antwort(DialogResult.OK);
                Auslage(auslagen, "Einschreiben", "2");
                Assert.Empty(AuslagenDerAkte("26-031"));
                // Without a current case nothing is stored under an empty case number either.
                Assert.Empty(AuslagenDerAkte(""));
            }
        }

        [Fact]
        public void ExpenseStatementListsTheExpensesToBillWithTheirSum()
        {
            // The expense statement in Word from the expense view: the expenses not yet billed
            // with date, quantity, unit, text, price and cost, and their sum.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-032");
                Stammauslage("Einschreiben", "Porto", "Stück", 2.5);
                Stammauslage("Fahrtkosten", "Fahrt Ortstermin", "Km", 0.5);
                // A billed expense already holds position 1, so the new ones become 2 and 3 and
                // the statement leaves this one out.
                new GutachterDBV60.Auslagen { GutachtenID = "26-032", Position = "1", Menge = "1", MengenEinheit = "Stück", Text = "Gutachten binden", PreisME = "30", Kosten = "30", Abgerechnet = true, Datum = new DateTime(2026, 2, 1) }.Save();
                var auslagen = Bereich(new Auslagen(form1));
                Feld<DateTimePicker>(auslagen, "dtDatum").Value = new DateTime(2026, 3, 10);
                Auslage(auslagen, "Einschreiben", "2");
                Auslage(auslagen, "Fahrtkosten", "40");
                Assert.Equal("KostenNachweis.docx", Feld<Label>(auslagen, "lbDateiname").Text);
                // With the date shown, each text is preceded by the date and a colon.
                Feld<CheckBox>(auslagen, "cbDatumAusgeben").Checked = true;

                // Mono cannot hand the document to Word by its type, which the program reports.
                Antwort(DialogResult.OK);
                Klick(auslagen, "ubErstellen_Click");

                string text = Text(Dokument("AuslagenNachweis.docx"));
                Assert.Contains("Auslagennachweis\nGutachten Nr. 26-032, Aktenzeichen: K-12", text);
                // Position 2: 2 Stück at 2.5 gives 5.00. The price appears as the double's own
                // ToString.
                Assert.Contains("2\n2\nStück\n" + new DateTime(2026, 3, 10).ToShortDateString() + ":\nEinschreiben\n" + 2.5 + "\n" + 5.0.ToString("F"), text);
                Assert.Contains("3\n40\nKm\n", text);
                Assert.DoesNotContain("Gutachten binden", text);
                // Einschreiben 5 plus Fahrtkosten 40 × 0.5 = 20 gives 25, formatted as currency.
                Assert.Contains("Summe der Auslagen\n" + 25m.ToString("C"), text);
                OhnePlatzhalter(text);
            }
        }

        /// <summary>A position as the repair-cost dialog takes it.</summary>
        static void Position(Kalkulation kalkulation, string knopf, string menge, string einheit, string arbeitsgang, string preis)
        {
            // The dialog fill is registered before the button that opens the dialog, which is
            // either the new-position or the change-position button.
            Dialog<DlgKostenDerNachbesserung>(d =>
            {
                Feld<TextBox>(d, "tbMenge").Text = menge;
                Feld<ComboBox>(d, "cbMengenEinheit").Text = einheit;
                Feld<RichTextBox>(d, "rtArbeitsgang").Text = arbeitsgang;
                Feld<TextBox>(d, "tbPreis").Text = preis;
                Klick(d, "ubUebernehmen_Click");
            });
            Klick(kalkulation, knopf);
        }

        [Fact]
        public void RepairCostsAreCalculatedAndWrittenAsAnAnnex()
        {
            // Positions of the repair costs with quantity and unit price, their totals, and the
            // annex in Word with the sum, the VAT and the gross amount; a quantity that is no number
            // leaves the position without a total.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                GerichtsAkte("26-033");
                var kalkulation = Bereich(new Kalkulation(form1));
                Position(kalkulation, "ubNeuePosition_Click", "12", "qm", "Putz erneuern", "40");
                Position(kalkulation, "ubNeuePosition_Click", "1", "pauschal", "Gerüst stellen", "300");
                // "viel" is no number, so this position gets no total.
                Position(kalkulation, "ubNeuePosition_Click", "viel", "Stück", "Fliesen", "20");
                var raster = Feld<DataGridView>(kalkulation, "ultraGrid1");
                // Changing acts on the current row, here the first position.
                raster.CurrentCell = raster.Rows[0].Cells[1];
                // The quantity changes from 12 to 10, so the total drops from 480 to 10 × 40 =
                // 400.
                Position(kalkulation, "ubPositionAendern_Click", "10", "qm", "Putz erneuern", "40");
                // A cancelled dialog must add no position.
                Dialog<DlgKostenDerNachbesserung>(d => Klick(d, "ubAbbrechen_Click"));
                Klick(kalkulation, "ubNeuePosition_Click");

                var positionen = new XPCollection<GutachterDBV60.KostenErhoehung>(new Session { ConnectionString = Session.DefaultSession.ConnectionString }, new BinaryOperator("GutachtenID", "26-033"));
                // "#.#0" writes at least two decimals, e.g. 400 as "400.00" in the current
                // culture; the third position's total is empty.
                Assert.Equal(new[] { "1 " + 400.0.ToString("#.#0"), "2 " + 300.0.ToString("#.#0"), "3 " }, positionen.Select(p => p.Pos + " " + p.PreisGesamt));
                // The sum counts only positions with a total: 400 + 300 = 700.
                Assert.Equal(700.0.ToString("n2"), Feld<Label>(kalkulation, "lbSumme").Text);

                // The annex number appears in the heading as "Anlage 3".
                Feld<TextBox>(kalkulation, "tbAnlage").Text = "3";
                // Mono cannot hand the document to Word by its type, which the program reports.
                Antwort(DialogResult.OK);
                Klick(kalkulation, "ubWordErstellen_Click");

                string text = Text(Dokument("Kostenbeseitigung.docx"));
                Assert.Contains("Anlage 3\nKosten der Beseitigung\nGutachten Nr. 26-033\nIn der Sache: Meier ./. Schulz", text);
                Assert.Contains("1\n10\nqm\nPutz erneuern\n" + 40.0.ToString("n2") + "\n" + 400.0.ToString("n2"), text);
                // VAT is 133 on 700 net, i.e. 19 %, and the gross amount is 700 + 133 = 833.
                Assert.Contains("Summe netto\n" + 700.0.ToString("n2") + "\nMehrwertsteuer\n" + 133.0.ToString("n2") + "\nSumme brutto\n" + 833.0.ToString("n2"), text);
                OhnePlatzhalter(text);
            }
        }
    }
}
