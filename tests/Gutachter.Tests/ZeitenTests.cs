using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Xunit;
using static Gutachter.Tests.ProgrammStartTests;
using static Gutachter.Tests.WordVorlagenTests;

namespace Gutachter.Tests
{
    /// <summary>
    /// Calendar, time recording and expenses (M49–M56): the appointment calendar, appointments from
    /// the case masks, time entries and their evaluation, the import of service records, expenses
    /// and the repair-cost calculation, with their Word documents.
    /// </summary>
    public class ZeitenTests
    {
        /// <summary>Runs SQL on the installation's database, as another program would.</summary>
        static void Sql(ProgrammUmgebung u, string sql)
        {
            using (var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + u.Datenbank))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
            }
        }

        /// <summary>Selects the appointment in the shown schedule view, as a click on it does.</summary>
        static void Waehlen(UltraScheduleControlBase ansicht, string betreff)
        {
            foreach (ListViewItem item in ansicht.Items) item.Selected = ((Appointment)item.Tag).Subject == betreff;
        }

        [Fact]
        public void CalendarAppointmentIsStoredWithItsOwnerAndDeleted()
        {
            // M49: an appointment of the calendar is written to ZeitenAppointments with its owner when
            // the calendar is left, shown again in the next calendar, and deleted from there.
            using (var u = Umgebung())
            {
                Sql(u, "INSERT INTO Owners (OwnerKey, Name, Visible) VALUES ('EM', 'Erika Muster', 1)");
                using (var form1 = new Form1())
                {
                    var planer = new TerminPlaner(form1);
                    Assert.Equal("Erika Muster", planer.ultraCalendarInfo1.Owners.Single().Name);
                    var beginn = new DateTime(2026, 5, 4, 9, 0, 0);
                    planer.ultraCalendarInfo1.Appointments.Add(new Appointment(beginn, beginn.AddHours(2)) { Subject = "Besprechung", OwnerKey = "EM" });
                    planer.ControlAusblenden();

                    var neu = new TerminPlaner(form1);
                    var form = new Form();
                    form.Controls.Add(neu);
                    form.Show();
                    neu.ultraCalendarInfo1.GetDay(beginn, true).Selected = true;
                    var tag = Feld<UltraDayView>(neu, "ultraDayView1");
                    Assert.Equal(new[] { "Besprechung" }, tag.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                    Assert.Equal("Erika Muster", tag.Items[0].SubItems[3].Text);
                    Assert.Equal(beginn.AddHours(2), neu.ultraCalendarInfo1.Appointments.Single().EndDateTime);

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
            // M50: the case masks enter the inspection into the internal calendar and into Outlook;
            // a new date replaces the case's older one, a date without a time enters nothing.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-020");
                var planer = new TerminPlaner(form1);
                var datum = new DateTimePicker();
                var zeit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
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
                var kalender = new NetOffice.OutlookApi.Application().GetNamespace("MAPI").GetDefaultFolder(NetOffice.OutlookApi.Enums.OlDefaultFolders.olFolderCalendar).Items;
                var outlook = Enumerable.Range(1, kalender.Count).Select(i => (NetOffice.OutlookApi.AppointmentItem)kalender[i]).Where(t => t.Subject.StartsWith("26-020:->")).Single();
                Assert.Equal(new DateTime(2026, 6, 8, 14, 0, 0), outlook.Start);
                Assert.Contains("Ort\t\t   : Fassade Nordseite", outlook.Body);
            }
        }
    }
}
