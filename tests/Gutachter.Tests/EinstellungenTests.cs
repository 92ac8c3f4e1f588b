using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Xunit;
using static Gutachter.Tests.ProgrammStartTests;
using static Gutachter.Tests.WordVorlagenTests;

namespace Gutachter.Tests
{
    /// <summary>
    /// The global tools of the Option and Extras menus, text blocks and templates, and the settings
    /// of the explorer group "Einstellungen" (M16–M20, M72–M74, M76–M94).
    /// </summary>
    public class EinstellungenTests
    {
        static void Klick(object ziel, string name) => Privat(ziel, name, ziel, EventArgs.Empty);

        static ProgrammUmgebung Umgebung()
        {
            var u = new ProgrammUmgebung().MitArbeitsordner();
            Assert.True(u.Init());
            return u;
        }

        [Fact]
        public void WordTestOpensTheInvitationTemplate()
        {
            // M16: Option -> "Word testen" opens the court invitation template in Word.
            using (var u = Umgebung())
            using (var dialog = new DlgWordVorhandenTesten())
            {
                Klick(dialog, "ubTestStarten_Click");
                Assert.StartsWith("Word ist vorhanden und kann benutzt werden.", Feld<Label>(dialog, "lbErgebniss").Text);
            }
        }

        [Fact]
        public void OutlookTestReadsTheCalendar()
        {
            // M17: Option -> "Outlook testen" logs on to MAPI and counts the calendar's appointments.
            using (var dialog = new DlgOutlookVorhandenTesten())
            {
                Klick(dialog, "btTestStarten_Click");
                Assert.StartsWith("Outlook ist vorhanden und kann benutzt werden.", Feld<Label>(dialog, "lbErgebniss").Text);
            }
        }

        [Fact]
        public void VatOptionIsReadAtTheNextStart()
        {
            // M18: the rate and "no VAT" are saved; the next start reads the rate, the invoices the switch.
            using (var u = Umgebung())
            using (var dialog = new DlgMehrwertsteuerOption())
            {
                Feld<TextBox>(dialog, "tbMwSt").Text = "7";
                Feld<CheckBox>(dialog, "cbMwStBefreit").Checked = true;
                Antwort(DialogResult.OK);
                Klick(dialog, "btOK_Click");
                Assert.True(u.Init());
                Assert.Equal(7, GlobalData.MwSt);
                Assert.Equal("1", GlobalData.Parameter.GetParameterFromDB(2077));

                // a rate that is no number is refused
                Feld<TextBox>(dialog, "tbMwSt").Text = "sieben";
                Antwort(DialogResult.OK);
                Klick(dialog, "btOK_Click");
                Assert.Equal("7", GlobalData.Parameter.GetParameterFromDB(2010));
            }
        }

        [Fact]
        public void PlaceholderDialogListsThePlaceholdersOfTheTemplates()
        {
            // M19: Extras -> "Platzhalter Dialog" lists the placeholders with their remarks; the filter narrows the list.
            using (var u = Umgebung())
            using (var dialog = new DlgPlatzhalter())
            {
                var liste = Feld<ListView>(dialog, "lvPlatzhalter");
                Assert.Contains(liste.Items.Cast<ListViewItem>(), i => i.Text == "$GutachtenNr");
                Feld<TextBox>(dialog, "tbFilter").Text = "iban";
                Assert.Equal("$IBAN", liste.Items.Cast<ListViewItem>().Single().Text);
            }
        }

        [Fact]
        public void TextBlockToolOpensTheDefaultDialogWhichSavesAndListsABlock()
        {
            // M72: with the default text block version "3", Extras -> "Textbausteine" opens
            // DlgTextbausteinV3; a block saved there is listed again.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                Assert.Equal("3", GlobalData.TextbausteinVersion);
                Privat(form1, "ultraToolbarsManager1_ToolClick", form1,
                    new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(new Infragistics.Win.UltraWinToolbars.ButtonTool("Textbausteine")));
                var dialog = Application.OpenForms.OfType<DlgTextbausteinV3>().Single();
                try
                {
                    Assert.True(GlobalData.TextbausteinAktiv);
                    Feld<TextBox>(dialog, "tbGruppe").Text = "Feuchte";
                    Feld<TextBox>(dialog, "tbBezeichnung").Text = "Kellerwand";
                    Feld<TextBox>(dialog, "tbText").Text = "Die Kellerwand ist durchfeuchtet.";
                    Privat(dialog, "Speichern");
                }
                finally { dialog.Close(); }
                Assert.False(GlobalData.TextbausteinAktiv);
                using (var wieder = new DlgTextbausteinV3())
                {
                    wieder.Show();
                    var liste = Feld<ListBox>(wieder, "lbBausteine");
                    Assert.Equal(new object[] { "Feuchte: Kellerwand" }, liste.Items.Cast<object>().ToArray());
                    liste.SelectedIndex = 0;
                    Assert.Equal("Die Kellerwand ist durchfeuchtet.", Feld<TextBox>(wieder, "tbText").Text);
                }
            }
        }
        [Fact]
        public void AppointmentReminderShowsWhenItIsDue()
        {
            // M20: with the reminder switched on, an inspection date entered for a case reminds its
            // display interval (parameter 3, hours) before the start, and not earlier.
            using (var u = Umgebung())
            using (var kalender = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(null))
            {
                GlobalData.Parameter.SaveParameter((int)IParameter.ParameterTypen.Werkzeug_ErinnerungJaNein, "1");
                GlobalData.Parameter.SaveParameter((int)IParameter.ParameterTypen.Werkzeug_ErinnerungDisplay, "48");
                foreach (var (akte, tage) in new[] { ("26-020", 1), ("26-021", 5) })
                {
                    GlobalData.GutachtenID = akte;
                    TerminInKalenderEintragen.SetTermin(kalender, new DateTimePicker { Value = DateTime.Today.AddDays(tage) },
                        new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit { Text = "10:00" }, "3 O 12/26", "Meier ./. Schulz", "Keller");
                }
                Assert.Equal(2, kalender.Appointments.Count);
                for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                var erinnerungen = Application.OpenForms.Cast<Form>().Where(f => f.Text == "Erinnerung").ToList();
                try
                {
                    Assert.Single(erinnerungen);
                    Assert.Contains("26-020:-> Ortstermin in Sachen Meier ./. Schulz", erinnerungen[0].Controls.OfType<Label>().Single().Text);
                }
                finally { erinnerungen.ForEach(f => f.Close()); }
            }
        }
    }
}
