/*
 * Drives the program's own forms end to end to create, change, copy, delete and search case files
 * and to maintain addresses, then checks the database rows, case folders, calendar entries and
 * messages they leave behind. ModaleFenster runs beside each test on a UI timer and answers the
 * modal windows that a clicked button opens, so the click returns instead of waiting for a user. A
 * test registers an action for each dialog type with Bei before the click that opens that dialog.
 * Each test builds a fresh working environment, usually with the main window from Hauptfenster,
 * seeds rows through XPO objects or plain SQL, and asserts through XPO queries by GutachtenID
 * (Finde, Zeilen).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;
using Xunit;
using static Gutachter.Tests.ProgrammStartTests;

namespace Gutachter.Tests
{
    /// <summary>
    /// Answers the modal windows a job opens while a test drives it: a message box gets the button
    /// named in Antwort (else its first) and its text is kept in Meldungen; a form of a type given
    /// with Bei is handed to its action, which fills it and presses its button; one that is still open
    /// after that is closed, so that a failing job ends its test instead of waiting for a user.
    /// </summary>
    sealed class ModaleFenster : IDisposable
    {
        /// <summary>
        /// The nonpublic form type that MessageBox shows, found by reflection; a message box is
        /// recognised only by this exact type.
        /// </summary>
        static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        /// <summary>
        /// Texts of the answered message boxes in the order they came; tests check them with
        /// Contains or with exact equality.
        /// </summary>
        public readonly List<string> Meldungen = new List<string>();
        /// <summary>
        /// Caption of the button to press; the default "Yes" accepts every confirmation the tests
        /// meet, and a box without such a button gets its first button pressed.
        /// </summary>
        public string Antwort = "Yes";
        /// <summary>
        /// Keyed by the exact runtime type, so a subclass of a registered dialog is not matched; a
        /// later Bei for the same type replaces the earlier action.
        /// </summary>
        readonly Dictionary<Type, Action<Form>> aktionen = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Each form instance is handled once; a dialog opened again is a new instance and is
        /// handled again, which lets one registered action serve several openings.
        /// </summary>
        readonly HashSet<Form> gesehen = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer raises its ticks through the UI thread's message loop, and a modal
        /// dialog or message box pumps that loop too, so ticks still arrive while PerformClick is
        /// blocked inside ShowDialog.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        public ModaleFenster()
        {
            timer.Tick += (s, e) =>
            {
                // Copied first, because pressing a button or closing a form changes OpenForms
                // while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // An invisible form is skipped without being marked, so a dialog that is
                    // created but not yet shown is picked up on a later tick.
                    if (!f.Visible || !gesehen.Add(f)) continue;
                    // Out variable of TryGetValue; the lambda below captures it, and each pass of
                    // the loop gets its own copy.
                    Action<Form> aktion;
                    // Forms of other types are marked as seen and left alone. A registered action
                    // is queued with BeginInvoke rather than run inside the tick, so it runs on
                    // the dialog's own modal loop; if it opens further modal windows, the timer
                    // keeps answering them. A form still visible after its action is closed, so
                    // ShowDialog returns even when the save was refused.
                    if (f.GetType() == MessageBoxForm)
                    {
                        // The message text is read from the form's private field msgbox_text
                        // before a button is pressed.
                        Meldungen.Add((string)MessageBoxForm.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        // Only the buttons directly on the box are searched; knoepfe[0] throws
                        // when the box has none.
                        var knoepfe = f.Controls.OfType<Button>().ToList();
                        (knoepfe.FirstOrDefault(b => b.Text == Antwort) ?? knoepfe[0]).PerformClick();
                    }
                    else if (aktionen.TryGetValue(f.GetType(), out aktion))
                        f.BeginInvoke(new Action(() => { aktion(f); if (f.Visible) f.Close(); }));
                }
            };
            // Started at once, so the object must exist before the click it has to answer; every
            // test creates it before the main window.
            timer.Start();
        }

        /// <summary>
        /// Register before the click: a dialog of a type with no action is marked as seen on the
        /// first tick it is visible, and an action added later never reaches that instance. Returns
        /// this so that calls can be chained.
        /// </summary>
        public ModaleFenster Bei<T>(Action<T> aktion) where T : Form
        {
            // The cast cannot fail, because the dictionary key is the form's exact type.
            aktionen[typeof(T)] = f => aktion((T)f);
            return this;
        }

        /// <summary>
        /// Only stops the ticks; windows that are still open stay open.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }

    /// <summary>Case files and addresses through the main program's forms.</summary>
    public class AktenUndAdressenTests
    {
        /// <summary>
        /// The first number of the current year: in 2026 the year part is 26, giving "26-001". The
        /// tests that use it start from an empty case table.
        /// </summary>
        static readonly string Nr1 = string.Format("{0:D2}-001", DateTime.Now.Year - 2000);

        /// <summary>
        /// PerformClick runs the click handler synchronously, so any modal dialog it opens has to
        /// be answered by ModaleFenster before this returns.
        /// </summary>
        static void Klick(object ziel, string name) => Feld<Button>(ziel, name).PerformClick();

        /// <summary>
        /// Searches depth first by caption: the control's own buttons come first, then each child's
        /// subtree in order. Returns null when no button matches, and the caller's PerformClick
        /// then throws.
        /// </summary>
        static Button Knopf(Control c, string text)
        {
            return c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text)
                ?? c.Controls.Cast<Control>().Select(k => Knopf(k, text)).FirstOrDefault(b => b != null);
        }

        /// <summary>The main window as AppLoader starts it, on a demo whose test time runs; it closes without asking (2189).</summary>
        internal static Form1 Hauptfenster(ProgrammUmgebung u)
        {
            // Licence arguments as ProgrammStartTests.Lizenz takes them, with an expiry ten days
            // ahead.
            ProgrammStartTests.Lizenz(u, "", "", DateTime.Today.AddDays(10));
            // Init has to succeed before the parameters can be written.
            Assert.True(u.Init());
            // Parameters 2000 and 2016 are stored with the values that the later assertions of
            // these tests depend on.
            GlobalData.Parameter.SaveParameter(2000, "1");
            GlobalData.Parameter.SaveParameter(2016, "Erika Muster");
            GlobalData.Parameter.SaveParameter(2189, "1");
            // Cleared so that no case is current when the main window initialises.
            GlobalData.GutachtenID = "";
            var form1 = new Form1();
            Assert.True(form1.InitCtrls());
            // Show and then DoEvents, so the load and shown handlers run before the tests click
            // anything.
            form1.Show();
            Application.DoEvents();
            return form1;
        }

        /// <summary>
        /// For example, id "26-007" gives &lt;working folder&gt;/Daten/Dokumente/26-007.
        /// </summary>
        static string Ordner(ProgrammUmgebung u, string id) => Path.Combine(u.Ordner, "Daten", "Dokumente", id);

        /// <summary>
        /// XPO's FindObject returns the first object of T whose GutachtenID equals id, or null when
        /// there is none.
        /// </summary>
        static T Finde<T>(string id) => Session.DefaultSession.FindObject<T>(new BinaryOperator("GutachtenID", id));

        /// <summary>Fills the court mask as a user would: court, place (its address comes from the pool), file number, subject, fee group and procedure.</summary>
        static void GerichtsmaskeAusfuellen(Gerichtsmaske m, string aktenzeichen)
        {
            Feld<ComboBox>(m, "cbGerichtsTyp").Text = "Amtsgericht";
            Feld<TextBox>(m, "tbGerichtsort").Text = "Bonn";
            // Setting Text moves no focus, so the Leave handler is called by reflection; it takes
            // the court address from the pool and can open DlgGerichtAdresse, which callers accept
            // through ModaleFenster.
            m.GetType().GetMethod("tbGerichtsort_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { m, EventArgs.Empty });
            Feld<TextBox>(m, "tbAktenZeichen").Text = aktenzeichen;
            Feld<TextBox>(m, "tbSache").Text = "Feuchte Wand";
            Feld<TextBox>(m, "tbBesichtungsobjekt").Text = "Haus Musterweg 5";
            // Time of the site inspection; the first test finds it again as an appointment.
            Feld<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(m, "ultraMaskedUhrzeit").Text = "10:30";
            // Index choices; the first test shows index 0 giving a fee of 65 and procedure index 1
            // giving "Rechtsstreit".
            Feld<ComboBox>(m, "cbHonorar").SelectedIndex = 0;
            Feld<ComboBox>(m, "cbVerfahrensTyp").SelectedIndex = 1;
        }

        /// <summary>
        /// Registers the two dialogs of a court case: the address choice is accepted with its
        /// AcceptButton, and the case dialog is filled and saved. The result goes on to further Bei
        /// calls, and a later Bei&lt;DlgGerichtsAkteNeu&gt; replaces the fill-and-save action.
        /// </summary>
        static ModaleFenster GerichtsakteAnlegen(ModaleFenster fenster, string aktenzeichen)
        {
            return fenster
                .Bei<DlgGerichtAdresse>(d => ((Button)d.AcceptButton).PerformClick())
                .Bei<DlgGerichtsAkteNeu>(d =>
                {
                    GerichtsmaskeAusfuellen(Feld<Gerichtsmaske>(d, "gerichtsmaske1"), aktenzeichen);
                    Klick(d, "ubSpeichern");
                });
        }

        /// <summary>
        /// Needs an empty case table, so the new case gets Nr1.
        /// </summary>
        [Fact]
        public void NewCourtCaseFromTheOverviewGetsNumberFolderAddressAndAppointmentsAndIsFoundBySearch()
        {
            // "Neue Akte" in the case overview asks the case type, the court dialog saves the case under the
            // next number with the court address taken from the pool, makes its folder and enters the site
            // inspection in the program's calendar and in Outlook. the search finds it and makes it current.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                // The pool entry has to exist before the Leave handler looks up "Bonn".
                new GerichtsAdressDatenPool { GerichtAnschrift1 = "Amtsgericht Bonn", Strasse = "Wilhelmstr. 21", Plz = "53111", Stadt = "Bonn" }.Save();
                // Switches the Outlook path on; the count taken next is compared after the case is
                // saved.
                GlobalData.OutlookVorhanden = 1;
                var outlook = new NetOffice.OutlookApi.Application().GetNamespace("MAPI").GetDefaultFolder(NetOffice.OutlookApi.Enums.OlDefaultFolders.olFolderCalendar).Items;
                int outlookVorher = outlook.Count;
                // a billed time entry of another case, read by the calendar with the appointments, stays
                ZeitenTests.Eintrag("25-100", new DateTime(2026, 5, 4, 9, 0, 0), 2, "Aktenstudium", "Abgerechnet");
                // The planner is created before the case, so its calendar has to show the
                // appointment that the case adds.
                var planer = new TerminPlaner(form1);
                var views = Feld<ViewController>(form1, "m_ViewController");
                views.SelectView("3");
                views.SelectView("1");
                // The case-type dialog keeps its default choice, which is the court case.
                GerichtsakteAnlegen(fenster, "3 O 12/26").Bei<DlgAktenArtAuswaehlen>(d => Klick(d, "ubWeiter"));
                // The whole chain of case type, court dialog and address choice runs inside this
                // one click.
                Knopf(form1.m_GutachtenUebersicht, "Neue Akte").PerformClick();
                Assert.Contains(string.Format("Gutachten wurde unter der Nummer {0} angelegt !", Nr1), fenster.Meldungen);

                Assert.Equal(GutachtenTyp.Gerichtlich, new GutachtenIDManager().GetGutachtenTyp(Nr1));
                var gericht = Finde<GutachtenGerichtsDaten>(Nr1);
                Assert.Equal("3 O 12/26", gericht.Aktenzeichen);
                Assert.Equal("Rechtsstreit", gericht.VerfahrensTyp);
                Assert.Equal(65, gericht.HonorarKosten);
                Assert.Equal("Wilhelmstr. 21", Finde<GerichtsAdressDaten>(Nr1).Strasse);
                using (var wahl = new DlgGerichtAdresse("Adresse zuordnen", DlgGerichtAdresse.Typ.Ändern))
                {
                    wahl.SetValues("Amtsgericht Bonn", "");
                    Assert.Equal("53111", wahl.tbPlz.Text);
                }
                Assert.True(Directory.Exists(Path.Combine(Ordner(u, Nr1), "Feststellungen")));
                // Exactly two appointments in this order: the earlier time entry first, then the
                // new inspection.
                Assert.Equal(new[] { "25-100: Aktenstudium", Nr1 + ":-> Ortstermin in Sachen Feuchte Wand" }, planer.ultraCalendarInfo1.Appointments.Cast<Infragistics.Win.UltraWinSchedule.Appointment>().Select(a => a.Subject));
                // After the planner is hidden, the time entry of the other case still has its
                // status.
                planer.ControlAusblenden();
                Assert.Equal("Abgerechnet", new XPCollection<ZeitenAppointments>(new BinaryOperator("GutachtenID", "25-100")).Single().Status);
                Assert.Equal(outlookVorher + 1, outlook.Count);
                Assert.EndsWith("Ortstermin in Sachen Feuchte Wand", ((NetOffice.OutlookApi.AppointmentItem)outlook[outlook.Count]).Subject);
                // The new case is in the overview's first row.
                Assert.Equal(Nr1, form1.m_GutachtenUebersicht.dgAkten.Rows[0].Cells[0].Value);

                GlobalData.GutachtenID = "";
                using (var suchen = new DlgSuchen(form1))
                {
                    suchen.Show();
                    // Lower case "feuchte" still finds "Feuchte Wand", so the search ignores case.
                    Feld<TextBox>(suchen, "tbSuchen").Text = "feuchte";
                    Klick(suchen, "btSuchen");
                    var treffer = Feld<ListView>(suchen, "lvView").Items;
                    Assert.Equal(Nr1, treffer[0].Text);
                    // Selecting the hit makes the case current and puts its file number into the
                    // window title.
                    treffer[0].Selected = true;
                    Assert.Equal(Nr1, GlobalData.GutachtenID);
                    Assert.Contains("Akt. Zeichen:3 O 12/26", form1.Text);
                }
            }
        }

        /// <summary>
        /// The dialog is shown without a modal loop, so ModaleFenster only answers the address
        /// choice and the message box.
        /// </summary>
        [Fact]
        public void CourtCaseWithoutFileNumberIsNotCreated()
        {
            // Error path: the mandatory fields are checked before a number is drawn; the dialog stays open.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            using (var dlg = new DlgGerichtsAkteNeu(true))
            {
                fenster.Bei<DlgGerichtAdresse>(d => ((Button)d.AcceptButton).PerformClick());
                dlg.Show();
                // The empty file number is the only field left out.
                GerichtsmaskeAusfuellen(Feld<Gerichtsmaske>(dlg, "gerichtsmaske1"), "");
                Klick(dlg, "ubSpeichern");
                Assert.Contains("Bitte das Aktenzeichen eingeben", fenster.Meldungen);
                Assert.True(dlg.Visible);
                // No row in GutachtenIDs shows that no number was drawn.
                Assert.Empty(new XPCollection<GutachtenIDs>(Session.DefaultSession));
            }
        }

        /// <summary>
        /// The fill action of DlgPrivatAkteNeu clicks ubHoleDatenAusAngebot, which opens
        /// DlgAngeboteAnsehen modally inside the queued action; the timer answers it there.
        /// </summary>
        [Fact]
        public void PrivateCaseIsCreatedAndChangedFromTheOverview()
        {
            // A private case through "Neue Akte" with the data of an offer, then "Akte ändern" opens it
            // again and saves the change.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                // The offer whose object and purpose the case has to take over.
                new AngebotDaten { AngebotNr = "A-12", Objekt = "Gartenweg 3", ZweckDesGutachtens = "Kaufberatung" }.Save();
                var uebersicht = form1.m_GutachtenUebersicht;
                fenster
                    .Bei<DlgAngeboteAnsehen>(d =>
                    {
                        ((DataGridView)Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(d, "ultraGrid1")).Rows[0].Selected = true;
                        // Takes the offer selected in row 0.
                        Klick(d, "ubÜbernehmen");
                    })
                    .Bei<DlgAktenArtAuswaehlen>(d => { Feld<RadioButton>(d, "rbPrivat").Checked = true; Klick(d, "ubWeiter"); })
                    .Bei<DlgPrivatAkteNeu>(d =>
                    {
                        var m = Feld<Privatemask>(d, "privatemask1");
                        Feld<TextBox>(m, "tbKundenzeichen").Text = "Familie Beispiel";
                        Feld<TextBox>(m, "tbSache").Text = "Risse im Putz";
                        Klick(m, "ubHoleDatenAusAngebot");
                        Klick(d, "ubSpeichern");
                    });
                Knopf(uebersicht, "Neue Akte").PerformClick();
                var privat = Finde<GutachtenPrivatDaten>(Nr1);
                Assert.Equal("Familie Beispiel", privat.Kundenzeichen);
                Assert.Equal("Gartenweg 3", privat.BesichtigungsObjekt);
                Assert.Equal("Kaufberatung", privat.ZweckDesGutachtens);
                // The default private type is PrivatSchriftlich.
                Assert.Equal(GutachtenTyp.PrivatSchriftlich, new GutachtenIDManager().GetGutachtenTyp(Nr1));

                string geladen = null;
                // Replaces the first DlgPrivatAkteNeu action; geladen shows that "Akte ändern"
                // loads the stored case into the dialog.
                fenster.Bei<DlgPrivatAkteNeu>(d =>
                {
                    var m = Feld<Privatemask>(d, "privatemask1");
                    geladen = Feld<TextBox>(m, "tbKundenzeichen").Text;
                    Feld<TextBox>(m, "tbSache").Text = "Risse im Putz und Keller";
                    Klick(d, "ubSpeichern");
                });
                // The case from above is the only row, so row 0 is selected.
                uebersicht.dgAkten.CurrentCell = uebersicht.dgAkten.Rows[0].Cells[0];
                Knopf(uebersicht, "Akte ändern").PerformClick();
                Assert.Equal("Familie Beispiel", geladen);
                Assert.Equal("Risse im Putz und Keller", GutachtenIDManager.GetGutachtenIDs(Nr1).Sache);
            }
        }

        /// <summary>
        /// The insurance case gets the first number as well and its folder.
        /// </summary>
        [Fact]
        public void InsuranceCaseIsCreatedFromTheOverview()
        {
            // An insurance case with claim number and insured object.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                fenster
                    .Bei<DlgAktenArtAuswaehlen>(d => { Feld<RadioButton>(d, "rbVersicherung").Checked = true; Klick(d, "ubWeiter"); })
                    .Bei<DlgVersicherungsAkteNeu>(d =>
                    {
                        var m = Feld<VersicherungsMask>(d, "versicherungsMask1");
                        Feld<TextBox>(m, "tbSchadensNr").Text = "S-4711";
                        Feld<TextBox>(m, "tbSchadensObjekt").Text = "Wasserschaden Keller";
                        Klick(d, "ubSpeichern");
                    });
                Knopf(form1.m_GutachtenUebersicht, "Neue Akte").PerformClick();
                Assert.Equal("S-4711", Finde<GutachtenVersicherungDaten>(Nr1).SchadensNr);
                Assert.Equal(GutachtenTyp.Versicherung, new GutachtenIDManager().GetGutachtenTyp(Nr1));
                Assert.True(Directory.Exists(Ordner(u, Nr1)));
            }
        }

        /// <summary>
        /// Clerk and expert are inserted with SQL into the working database before the dialog loads
        /// its lists.
        /// </summary>
        [Fact]
        public void CustomerPanelOfParameter2121GivesTheCaseItsNumber()
        {
            // With parameter 2121 = 2 the court mask shows the expert/clerk panel, whose number the case gets.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                GlobalData.Parameter.SaveParameter(2121, "2");
                using (var db = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + u.Datenbank))
                {
                    db.Open();
                    var cmd = db.CreateCommand();
                    cmd.CommandText = "INSERT INTO Sachverstaendige (KuerzelSachverstaendiger, Sachverstaendiger) VALUES ('EM', 'Erika Muster');"
                        + "INSERT INTO Sachbearbeiter (Sachbearbeiter, KuerzelSachbearbeiter) VALUES ('Max Meier', 'MM')";
                    cmd.ExecuteNonQuery();
                }
                Gerichtsmaske maske = null;
                GerichtsakteAnlegen(fenster, "3 O 12/26").Bei<DlgGerichtsAkteNeu>(d =>
                {
                    maske = Feld<Gerichtsmaske>(d, "gerichtsmaske1");
                    var panel = Feld<KundeBasis>(maske, "kundenCtrl");
                    Feld<TextBox>(panel, "tbGutachtennr").Text = "GA-0815";
                    Feld<ComboBox>(panel, "cbSachverstaendiger").SelectedIndex = 0;
                    // Index 1 is "Max Meier", the row that comes after the seed's clerk.
                    Feld<ComboBox>(panel, "cbSachbearbeiter").SelectedIndex = 1; // after the seed's clerk
                    // The panel fields are set before the court fields and the Leave lookup.
                    GerichtsmaskeAusfuellen(maske, "3 O 12/26");
                    Klick(d, "ubSpeichern");
                });
                // The dialog is opened directly; its DlgGerichtsAkteNeu action replaced the one
                // from GerichtsakteAnlegen.
                new DlgGerichtsAkteNeu(true).ShowDialog();
                // With parameter 2121 = 2 the panel is a BrimezaCtrl, and the case is stored under
                // the number typed into it rather than under Nr1.
                Assert.IsType<BrimezaCtrl>(Feld<KundeBasis>(maske, "kundenCtrl"));
                var akte = GutachtenIDManager.GetGutachtenIDs("GA-0815");
                Assert.Equal("Erika Muster", akte.Sachverstaendiger);
                Assert.Equal("Max Meier", akte.Sachbearbeiter);
                Assert.NotNull(Finde<GutachtenGerichtsDaten>("GA-0815"));
            }
        }

        /// <summary>
        /// nummer is read before the court fields are filled, so it comes from the panel's combo
        /// boxes and today's date.
        /// </summary>
        [Fact]
        public void CustomerPanelOfParameter2121Is1NumbersTheCaseFromTheSeedLists()
        {
            // With parameter 2121 = 1 the court mask's panel builds the number from the seed's project type, clerk and branch.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                GlobalData.Parameter.SaveParameter(2121, "1");
                string nummer = null;
                GerichtsakteAnlegen(fenster, "3 O 12/26").Bei<DlgGerichtsAkteNeu>(d =>
                {
                    var maske = Feld<Gerichtsmaske>(d, "gerichtsmaske1");
                    var panel = Feld<KundeBasis>(maske, "kundenCtrl");
                    Feld<ComboBox>(panel, "cbSachbearbeiter").Text = "Sachbearbeiter 1";
                    Feld<ComboBox>(panel, "cbNiederlassung").Text = "Zentrale";
                    Feld<ComboBox>(panel, "cbWegen").Text = "Risse";
                    Feld<ComboBox>(panel, "cbProjectArt").Text = "Wertermittlung";
                    nummer = Feld<TextBox>(panel, "tbGutachtennr").Text;
                    GerichtsmaskeAusfuellen(maske, "3 O 12/26");
                    Klick(d, "ubSpeichern");
                });
                new DlgGerichtsAkteNeu(true).ShowDialog();
                // Date part in yyMMdd of today, followed by fixed segments the test expects for
                // these choices.
                Assert.Equal(string.Format("GU{0:yyMMdd}-1-WE-SB1-ZE", DateTime.Now), nummer);
                Assert.Equal("Sachbearbeiter 1", GutachtenIDManager.GetGutachtenIDs(nummer).Sachbearbeiter);
            }
        }

        /// <summary>A court case "26-007" with an address, a note and its folder, as the jobs leave one.</summary>
        static void Gerichtsakte(ProgrammUmgebung u)
        {
            // Seeds one row in each of the AktenTabellen tables, with GutachtenTyp 1 for a court
            // case.
            new GutachtenIDs { GutachtenID = "26-007", Nummer = 7, Jahr = 2026, Aktenzeichen = "3 O 12/26", Sache = "Feuchte Wand", GutachtenTyp = 1 }.Save();
            new GutachtenGerichtsDaten { GutachtenID = "26-007", GerichtTyp = "Amtsgericht", GerichtOrt = "Bonn", Aktenzeichen = "3 O 12/26" }.Save();
            new GerichtsAdressDaten { GutachtenID = "26-007", GerichtAnschrift1 = "Amtsgericht Bonn", Strasse = "Wilhelmstr. 21" }.Save();
            new GutachtenAdressen { GutachtenID = "26-007", StatusNr = 1, Status = "Antragsteller", Name = "Mustermann" }.Save();
            NotizDBBoundary.WriteNotizInDB("26-007", "Telefonat");
            // Creating the Feststellungen subfolder also creates the case folder that the number
            // change and delete tests check.
            Directory.CreateDirectory(Path.Combine(Ordner(u, "26-007"), "Feststellungen"));
        }

        /// <summary>
        /// The tables whose rows the number change and the deletion have to move or remove for a
        /// case.
        /// </summary>
        static readonly Type[] AktenTabellen = { typeof(GutachtenIDs), typeof(GutachtenGerichtsDaten), typeof(GutachtenAdressen), typeof(Notizen) };

        /// <summary>
        /// Counts the rows of the given XPO class whose GutachtenID equals id.
        /// </summary>
        static int Zeilen(Type tabelle, string id) => new XPCollection(Session.DefaultSession, tabelle, new BinaryOperator("GutachtenID", id)).Count;

        /// <summary>
        /// The dialog is shown without a modal loop; its button runs synchronously.
        /// </summary>
        [Fact]
        public void CaseNumberIsChangedInEveryTableAndInTheFolderName()
        {
            // Option -> "Gutachtennummer ändern".
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            using (var dlg = new DlgGutachtenNummerAendern())
            {
                Gerichtsakte(u);
                dlg.Show();
                Feld<TextBox>(dlg, "tbGutachtenNummerAlt").Text = "26-007";
                Feld<TextBox>(dlg, "tbGutachtenNummerNeu").Text = "26-070";
                Klick(dlg, "btGutachtenNummerAendern");
                foreach (Type tabelle in AktenTabellen)
                {
                    // Every seeded row moves: none is left under the old number and exactly one is
                    // under the new one.
                    Assert.Equal(0, Zeilen(tabelle, "26-007"));
                    Assert.Equal(1, Zeilen(tabelle, "26-070"));
                }
                // The folder is renamed, and its Feststellungen subfolder goes with it.
                Assert.False(Directory.Exists(Ordner(u, "26-007")));
                Assert.True(Directory.Exists(Path.Combine(Ordner(u, "26-070"), "Feststellungen")));
            }
        }

        /// <summary>
        /// Both confirmations are answered "Yes" by Antwort's default.
        /// </summary>
        [Fact]
        public void DeletedCaseIsGoneFromEveryTable()
        {
            // "Akte löschen" in the case overview, confirmed.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                Gerichtsakte(u);
                // A second case, so that the overview keeps one row after the deletion.
                new GutachtenIDs { GutachtenID = "26-008", Nummer = 8, Jahr = 2026 }.Save();
                new ZeitenAppointments { GutachtenID = "26-007", AppointmentID = 1 }.Save();
                new GutachterDBV60.Auslagen { GutachtenID = "26-007", Text = "Kopien" }.Save();
                var uebersicht = form1.m_GutachtenUebersicht;
                uebersicht.RefreshShowData();
                // With 26-008 present, 26-007 is the second row of the overview.
                uebersicht.dgAkten.CurrentCell = uebersicht.dgAkten.Rows[1].Cells[0];
                Knopf(uebersicht, "Akte löschen").PerformClick();
                Assert.Contains("Akte 26-007 wirklich löschen ?", fenster.Meldungen);
                // times and expenses only after their own question
                Assert.Contains("Es sind Zeiten und Auslagen zum Auftrag abgelegt. Sollen die Zeiten und Auslagen gelöscht werden ?", fenster.Meldungen);
                // Time entries and expenses are gone too, since their own question was answered
                // "Yes".
                Assert.Equal(0, Zeilen(typeof(ZeitenAppointments), "26-007") + Zeilen(typeof(GutachterDBV60.Auslagen), "26-007"));
                foreach (Type tabelle in AktenTabellen)
                    Assert.Equal(0, Zeilen(tabelle, "26-007"));
                Assert.Equal("", GlobalData.GutachtenID);
                Assert.Equal("26-008", uebersicht.dgAkten.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            }
        }

        /// <summary>
        /// The first number offered already exists, so the message box is answered during the first
        /// AcceptButton click and the same action then retries with a free number.
        /// </summary>
        [Fact]
        public void CopiedCaseGetsANewNumberThatIsNotTakenYet()
        {
            // "Akte kopieren" asks the new number (an existing one is refused) and copies the court data and addresses.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                Gerichtsakte(u);
                GlobalData.Parameter.SaveParameter(2121, "1"); // ask for the new number (not "0")
                var uebersicht = form1.m_GutachtenUebersicht;
                uebersicht.RefreshShowData();
                fenster.Bei<DlgGutachtenIDAbfragen>(d =>
                {
                    d.tbGutachtenID.Text = "26-007";
                    ((Button)d.AcceptButton).PerformClick();
                    d.tbGutachtenID.Text = "26-008";
                    ((Button)d.AcceptButton).PerformClick();
                });
                Knopf(uebersicht, "Akte kopieren").PerformClick();
                // Exactly one message: no other box came up while copying.
                Assert.Equal(new[] { "GutachtenNr bereits vorhanden" }, fenster.Meldungen);
                Assert.Equal("26-008", GlobalData.GutachtenID);
                Assert.Equal("3 O 12/26", Finde<GutachtenGerichtsDaten>("26-008").Aktenzeichen);
                Assert.Equal("Mustermann", Finde<GutachtenAdressen>("26-008").Name);
                Assert.Equal("Wilhelmstr. 21", Finde<GerichtsAdressDaten>("26-008").Strasse);
                // The source case keeps its single GutachtenIDs row.
                Assert.Equal(1, Zeilen(typeof(GutachtenIDs), "26-007"));
            }
        }

        /// <summary>
        /// The template is taken from the Setup folder next to the test assembly.
        /// </summary>
        [Fact]
        public void ExtraCaseDataAreSavedAsWorkbookInTheCaseFolder()
        {
            // The workbook chosen from the templates is saved as Feststellungen\ZusatzAktendaten.xlsx and loaded again.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            using (var ctrl = new Aktenzusatzdaten(form1))
            {
                Gerichtsakte(u);
                GlobalData.GutachtenID = "26-007";
                var tabelle = Feld<Infragistics.Win.UltraWinSpreadsheet.UltraSpreadsheet>(ctrl, "ultraSpreadsheet1");
                tabelle.Workbook = Infragistics.Documents.Excel.Workbook.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup", "Vorlagen", "Excel", "Aktendaten", "ZusatzAktendaten.xlsx"));
                Klick(ctrl, "btSpeichern");
                string datei = Path.Combine(Ordner(u, "26-007"), "Feststellungen", "ZusatzAktendaten.xlsx");
                var excel = new LormeTia.Excel.ExcelFunktionen();
                excel.OpenExcelfile(datei);
                // The saved file is read back through another class, and the defined name
                // "Baujahr" of the template has to be in it.
                Assert.Contains("Baujahr", excel.ErstelleAlleNameAusNamensManager().Select(n => n.PlatzhalterName));
                excel.Close();
                // Cleared so that the following assertion shows ControlEinblenden loading the
                // workbook from the case folder.
                tabelle.Workbook = null;
                Assert.True(ctrl.ControlEinblenden());
                Assert.NotNull(tabelle.Workbook);
            }
        }

        /// <summary>
        /// Starts from the note seeded by Gerichtsakte.
        /// </summary>
        [Fact]
        public void CaseNoteIsSavedAndLoadedAgain()
        {
            // The note of the current case is stored on "Speichern" and shown again.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            using (var notiz = new NotizenCtrl(form1))
            {
                Gerichtsakte(u);
                GlobalData.GutachtenID = "26-007";
                notiz.ControlEinblenden();
                Assert.Equal("Telefonat", Feld<TextBox>(notiz, "tbNotizen").Text);
                Feld<TextBox>(notiz, "tbNotizen").Text = "Telefonat mit dem Kläger";
                Klick(notiz, "ubSave");
                // Read straight from the database, so the assertion checks what was stored and not
                // what the text box shows.
                Assert.Equal("Telefonat mit dem Kläger", NotizDBBoundary.ReadNotizAusDB("26-007"));
            }
        }

        /// <summary>
        /// The role column is left empty in the new row; the numbering assigns it.
        /// </summary>
        [Fact]
        public void PersonsAddressesAreEnteredFromTheAddressView()
        {
            // "Adressdaten anzeigen" lists the involved persons of all cases; its button opens
            // DlgAdressenAnlegen for the current case, where a new row gets the next role number.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            using (var view = new MandantenAdressDatenVerwaltung(form1))
            {
                Gerichtsakte(u);
                GlobalData.GutachtenID = "26-007";
                view.ControlEinblenden();
                // Only the seeded Antragsteller exists at first.
                Assert.Single(view.dgAdressen.Rows.Cast<DataGridViewRow>());
                fenster.Bei<DlgAdressenAnlegen>(d =>
                {
                    var tabelle = Feld<DataGridView>(Feld<AdressEingabe>(d, "adressEingabe1"), "dgvAdressen");
                    tabelle.Rows.Add(null, "Antragsgegner", "Herrn", "", "Erich", "Beispiel");
                    Klick(d, "ubSpeichernUndVerlassen");
                });
                view.btEingeben.PerformClick();
                var neu = Session.DefaultSession.FindObject<GutachtenAdressen>(new BinaryOperator("Name", "Beispiel"));
                // The seeded address has StatusNr 1, so the new one gets 2.
                Assert.Equal(2, neu.StatusNr);
                Assert.Equal("26-007", neu.GutachtenID);
                Assert.Equal(2, view.dgAdressen.Rows.Count);
            }
        }

        /// <summary>
        /// Uses WordVorlagenTests' environment and private case, and needs no main window.
        /// </summary>
        [Fact]
        public void ClientEnteredWithTheAddressesOfAPrivateCaseBecomesItsClient()
        {
            // The client ("Auftraggeber") entered with the addresses of a private case is the case's
            // client in GutachtenIDs, which the overview and $PrAufVon show.
            using (var u = WordVorlagenTests.Umgebung())
            using (var fenster = new ModaleFenster())
            using (var dlg = new DlgAdressenAnlegen())
            {
                WordVorlagenTests.PrivatAkte("26-031");
                dlg.Show();
                Feld<DataGridView>(Feld<AdressEingabe>(dlg, "adressEingabe1"), "dgvAdressen").Rows.Add(null, "Auftraggeber", "Herrn", "", "Erich", "Beispiel");
                Klick(dlg, "ubSpeichernUndVerlassen");
                // Salutation, first name and surname joined with single spaces; the empty title
                // column adds nothing.
                Assert.Equal("Herrn Erich Beispiel", GutachtenIDManager.GetGutachtenIDs("26-031").Auftraggeber);
            }
        }

        /// <summary>
        /// m_Eingaben is addressed by position: 0, 4 and 10 are text fields, and 1 is the
        /// salutation combo box.
        /// </summary>
        [Fact]
        public void GlobalAddressIsStoredChangedAndDeleted()
        {
            // The global address book (AdressenGlobal) with the salutations of the seed database.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            using (var view = new GlobalAdressdatenbank(form1))
            {
                view.ControlEinblenden();
                Assert.Contains("Frau", ((ComboBox)view.m_Eingaben[1]).Items.Cast<string>());
                view.m_Eingaben[0].Text = "Bauamt Bonn";
                view.m_Eingaben[4].Text = "Meier";
                Knopf(view, "Speichern").PerformClick();
                var adresse = DraroNia.DatabaseOperation.AdressenGlobal.AdressenGlobalOP.GetAllGlobalAdress().Single();
                // Stored under the name typed in field 4.
                Assert.Equal("Meier", adresse.SpeichernUnter);
                Assert.Equal("Bauamt Bonn, Meier", view.lbAdressen.GetItemText(view.lbAdressen.Items[0]));
                Assert.Equal("Bauamt Bonn", view.m_Eingaben[0].Text);
                view.m_Eingaben[10].Text = "Bonn";
                // A second save with the same address still selected changes that record; the
                // check reads it back by its IDD.
                Knopf(view, "Speichern").PerformClick();
                Assert.Equal("Bonn", DraroNia.DatabaseOperation.AdressenGlobal.AdressenGlobalOP.GetGlobalAdressData(adresse.IDD).Stadt);
                Knopf(view, "Löschen").PerformClick();
                Assert.Empty(DraroNia.DatabaseOperation.AdressenGlobal.AdressenGlobalOP.GetAllGlobalAdress());
            }
        }

        /// <summary>
        /// One action serves both openings, because each opening is a new dialog instance.
        /// </summary>
        [Fact]
        public void CourtAddressPoolIsMaintained()
        {
            // "Gerichtsadressen bearbeiten" adds a court address, edits it (the dialog reads the row by
            // column position) and deletes it.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            using (var view = new GerichtsdatenAnlegen())
            {
                view.ControlEinblenden();
                string geladen = null;
                fenster.Bei<DlgGlobaleGerichtsAdresseBearbeiten>(d =>
                    {
                        geladen = d.cbGerichtsTyp.Text + "|" + d.tbGerichtAnschrift1.Text + "|" + d.tbStrasse.Text + "|" + d.tbPlz.Text;
                        d.cbGerichtsTyp.Text = "Landgericht";
                        d.tbGerichtAnschrift1.Text = "Bonn";
                        d.tbStrasse.Text = "Wilhelmstr. 21";
                        d.tbPlz.Text = "53111";
                        d.tbTelefon.Text = "0228 7020";
                        Klick(d, "ubSpeichern");
                    });
                Knopf(view, "Neue Gerichtsadresse").PerformClick();
                // A new address opens with all four fields empty.
                Assert.Equal("|||", geladen);
                Knopf(view, "Bearbeiten").PerformClick();
                Assert.Equal("Landgericht|Bonn|Wilhelmstr. 21|53111", geladen);
                var pool = new XPCollection<GerichtsAdressDatenPool>(Session.DefaultSession).Single();
                // The stored first line joins the court type and the first address line.
                Assert.Equal("Landgericht Bonn", pool.GerichtAnschrift1);
                Assert.Equal("0228 7020", pool.Telefon);
                // Editing changed the entry; it did not add a second one.
                Assert.Single(view.dgGerichte.Rows.Cast<DataGridViewRow>());
                Knopf(view, "Löschen").PerformClick();
                Assert.Empty(new XPCollection<GerichtsAdressDatenPool>(Session.DefaultSession));
            }
        }

        /// <summary>
        /// Three addresses are stored, two of them for Mustermann with different phone numbers.
        /// </summary>
        [Fact]
        public void ExistingAddressIsTakenOver()
        {
            // DlgAdresseUebernehmen lists each address of the cases once and hands on the chosen one.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster())
            using (var form1 = Hauptfenster(u))
            {
                Gerichtsakte(u);
                new GutachtenAdressen { GutachtenID = "26-008", StatusNr = 1, Name = "Mustermann", Telefon1 = "0228 1" }.Save();
                new GutachtenAdressen { GutachtenID = "26-008", StatusNr = 2, Vorname = "Erich", Name = "Beispiel", Stadt = "Bonn", Telefon1 = "0228 2" }.Save();
                using (var dlg = new DlgAdresseUebernehmen())
                {
                    dlg.Show();
                    DataGridView tabelle = Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(dlg, "ultraGrid1");
                    // Only two rows, so Mustermann is listed once.
                    Assert.Equal(2, tabelle.Rows.Count);
                    tabelle.Rows[0].Selected = true;
                    Klick(dlg, "ubÜbernehmen");
                    // Row 0 is the Beispiel address, and its phone number is what the dialog hands
                    // on.
                    Assert.Equal("0228 2", dlg.m_Datas.Telefon1);
                }
            }
        }
    }
}
