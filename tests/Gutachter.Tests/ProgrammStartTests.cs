/*
 * Drives the main program's start and its jobs on a temporary installation from ProgrammUmgebung:
 * the setup wizard, GlobalData.Init, the main window, backup, licence checks, the key request
 * mail, login and the first demo start. The tests share process-wide state (GlobalData,
 * Session.DefaultSession, the connection data), so each one builds a fresh installation and calls
 * Init, or resets the connection itself, before touching the program. Privat and Feld reach
 * private methods and fields of forms and dialogs through reflection, and Lizenz writes the
 * licence file a test needs before Init reads it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Xpo;
using Xunit;

namespace Gutachter.Tests
{
    /// <summary>The start of the main program and its jobs.</summary>
    public class ProgrammStartTests
    {
        /// <summary>
        /// Walks up the base types until one declares a non-public instance method of that name,
        /// then invokes it; public methods are not searched, and the name must exist somewhere in
        /// the hierarchy.
        /// </summary>
        internal static object Privat(object ziel, string name, params object[] argumente)
        {
            Type typ = ziel.GetType();
            while (typ.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic) == null) typ = typ.BaseType;
            return typ.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ziel, argumente);
        }

        /// <summary>
        /// Like Privat but for instance fields, public or not, cast to T.
        /// </summary>
        internal static T Feld<T>(object ziel, string name)
        {
            Type typ = ziel.GetType();
            while (typ.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) typ = typ.BaseType;
            return (T)typ.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(ziel);
        }

        /// <summary>Writes the licence file of the installation, with the demo end as CheckLicence stores it.</summary>
        internal static void Lizenz(ProgrammUmgebung u, string name, string key, DateTime demoEnde, char status = '2')
        {
            // The year is kept as an offset from 2000 and also added to the month, so month 3 with
            // offset 30 gives a first field of 33.
            int jahr = demoEnde.Year - 2000;
            // Fields in order: month plus offset, day and month as two digits each, a fixed 05,
            // the offset again and the status character.
            string info = string.Format("{0:D2}-{1:D2}{2:D2}05--{3:D2}-{4}", demoEnde.Month + jahr, demoEnde.Day, demoEnde.Month, jahr, status);
            using (var w = new StreamWriter(Path.Combine(u.AppData, "licence", "Licence.xml")))
                new XmlSerializer(typeof(LicenceEntity)).Serialize(w, new LicenceEntity { Name = name, LicenceKey = key, AdditionalInfo = info });
        }

        [Fact]
        public void WizardBuildsTheWorkingFolderFromTheArchives()
        {
            // The wizard unpacks Datenbank.zip, Dokumente.zip and VorlagenDocx.zip into <folder>/Daten,
            // writes GMParameter.xml and the first parameters, and names the first employee.
            using (var u = new ProgrammUmgebung())
            {
                // Three archives are zipped from folders whose only top-level entries are
                // Datenbank, Dokumente and Vorlagen, the layout the wizard unpacks into Daten.
                string zip = Path.Combine(u.AppData, "zip");
                string quelle = Path.Combine(u.Ordner, "quelle");
                Directory.CreateDirectory(Path.Combine(quelle, "db", "Datenbank"));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GutachterDBV60.mdb"), Path.Combine(quelle, "db", "Datenbank", "GutachterDBV60.mdb"));
                Directory.CreateDirectory(Path.Combine(quelle, "dok", "Dokumente", "Temp"));
                Directory.CreateDirectory(Path.Combine(quelle, "vorl", "Vorlagen", "Word", "VorlagenGM"));
                Directory.CreateDirectory(zip);
                ZipFile.CreateFromDirectory(Path.Combine(quelle, "db"), Path.Combine(zip, "Datenbank.zip"));
                ZipFile.CreateFromDirectory(Path.Combine(quelle, "dok"), Path.Combine(zip, "Dokumente.zip"));
                ZipFile.CreateFromDirectory(Path.Combine(quelle, "vorl"), Path.Combine(zip, "VorlagenDocx.zip"));
                string ziel = Path.Combine(u.Ordner, "GM");
                Directory.CreateDirectory(ziel);
                // Only the files that are absent beforehand are noted, so the finally deletes what
                // the wizard wrote next to the program and leaves files that already existed.
                string[] kopien = new[] { "GMParameter.xml", "Licence.xml" }.Select(f => Path.Combine(Application.StartupPath, f)).Where(f => !File.Exists(f)).ToArray();
                // The first-start parameter object and a reset connection make the wizard open the
                // freshly unpacked database instead of a connection left by an earlier test.
                GlobalData.ProgrammParameterXmlFirstStart = new ProgrammParameter();
                DraroNia.ConnectionData.ResetConnection();
                try
                {
                    var schritt = new InstallWizard.VerzeichnisAuswahlen();
                    // The private path text box is filled directly because the wizard step reads
                    // the target folder from it.
                    Feld<TextBox>(schritt, "tbVerzeichnisPath").Text = ziel;
                    schritt.CreateArbeitsOrdner("Erika Muster");

                    Assert.True(File.Exists(Path.Combine(ziel, "Daten", "Datenbank", "GutachterDBV60.mdb")));
                    Assert.True(GlobalData.CheckValues(Path.Combine(ziel, "Daten")));
                    ProgrammParameterData parameter = new ProgrammParameter().ReadParameter();
                    Assert.True(parameter.DatenVerzeichnisAngelegt);
                    // The stored path is the chosen folder with a trailing backslash.
                    Assert.Equal(ziel + @"\", parameter.DatenbankPath);
                    Assert.Equal("4", GlobalData.Parameter.GetParameterFromDB(2000));
                    // Owners is mapped onto table Owners1 through a Persistent attribute before
                    // the query, so the lookup reads that table.
                    Session.DefaultSession.GetClassInfo(typeof(ZeitenErfassen.Owners)).AddAttribute(new PersistentAttribute("Owners1"));
                    // The first employee is stored under key M1 with the name given to
                    // CreateArbeitsOrdner.
                    Assert.Equal("Erika Muster", Session.DefaultSession.FindObject<ZeitenErfassen.Owners>(new DevExpress.Data.Filtering.BinaryOperator("OwnerKey", "M1")).Name);
                }
                finally
                {
                    foreach (string f in kopien) File.Delete(f);
                }
            }
        }

        [Fact]
        public void InitConnectsTheWorkingFolderAndReconnectsAMovedOne()
        {
            // GlobalData.Init opens the database of the working folder named in GMParameter.xml.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                // DatenbankPath uses backslashes and a trailing separator, so both sides are
                // converted to full paths and trimmed before they are compared with the folder
                // holding the database.
                Assert.Equal(Path.GetFullPath(Path.GetDirectoryName(u.Datenbank)), Path.GetFullPath(GlobalData.DatenbankPath.Replace('\\', '/')).TrimEnd('/'));
                // Parameter 2132 and the VAT rate come from the seed database, showing Init read
                // the working folder's file.
                Assert.Equal("30", GlobalData.Parameter.GetParameter(2132));
                Assert.Equal(19.0, GlobalData.MwSt);

                // The settings dialog stores a new place of the working folder for the next start.
                new ProgrammParameter().SetDatenbankPath(@"D:\Neu\");
                Assert.Equal(@"D:\Neu\", new ProgrammParameter().ReadParameter().DatenbankPath);
                Assert.True(new ProgrammParameter().ReadParameter().DatenVerzeichnisAngelegt);
            }
        }

        [Fact]
        public void LicenceMailThreadDisconnectingTheSessionLeavesTheStartsReadWhole()
        {
            // The licence check's mail thread reads Bestellinfo through the default session and disconnects
            // it after use, while the start reads ProgrammFunktionen through the same session.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                bool fertig = false;
                // Volatile read and write pair the flag between threads so the loop sees the stop
                // request and ends.
                var mail = new Thread(() => { while (!Volatile.Read(ref fertig)) new BestellinfoBoundary().GetHomepage(); });
                mail.Start();
                try
                {
                    // 300 lookups race the mail thread's disconnects; each must still return a
                    // whole row rather than null.
                    for (int i = 0; i < 300; i++)
                        Assert.NotNull(Session.DefaultSession.FindObject<GutachterDBV60.ProgrammFunktionen>(DevExpress.Data.Filtering.CriteriaOperator.Parse("TerminalID != (?)", 999)));
                }
                finally
                {
                    Volatile.Write(ref fertig, true);
                    // Join waits for the thread before the environment disconnects the session and
                    // deletes the folder.
                    mail.Join();
                }
            }
        }

        [Fact]
        public void MainWindowOpensWithTheCaseOverviewAndTheExplorerBarSwitchesViews()
        {
            // Form1 as AppLoader starts it, on a demo whose test time runs.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                // A demo end ten days ahead keeps the demo running, so the window starts without
                // the expiry path.
                Lizenz(u, "", "", DateTime.Today.AddDays(10));
                Assert.True(u.Init());
                // Parameter 2000 is set to "1", not the "0" that makes the first start ask for
                // master data and end.
                GlobalData.Parameter.SaveParameter(2000, "1");
                GlobalData.Parameter.SaveParameter(2016, "Erika Muster");
                new GutachterDBV60.GutachtenIDs { GutachtenID = "26-007", Nummer = 7, Jahr = 2026, Aktenzeichen = "3 O 12/26", Sache = "Feuchte Wand", GutachtenTyp = 1 }.Save();
                // Migration marker 2027 starts at "0" so Form1_Load runs every step up to "3".
                GlobalData.Parameter.SaveParameter(2027, "0");
                // A court address for a case ID with no GutachtenIDs row; the load step is
                // expected to remove it.
                new GutachterDBV60.GerichtsAdressDaten { GutachtenID = "NEU", GerichtAnschrift1 = "Amtsgericht Bonn" }.Save();
                DBLetzeAkteBoundary.WriteLastGutachtenID(GlobalData.TerminalNo, "26-007");
                // The current case is cleared so its restoring from the terminal's last case can
                // be observed.
                GlobalData.GutachtenID = "";
                using (var form1 = new Form1())
                {
                    Assert.True(form1.InitCtrls());
                    form1.Show();
                    // DoEvents lets the shown form run its Load handler before the assertions.
                    Application.DoEvents();
                    Assert.NotNull(form1.m_MainWindow);
                    // The last case of this terminal is current again, its data in the title.
                    Assert.Equal("26-007", GlobalData.GutachtenID);
                    Assert.Contains("Gutachtennr:26-007", form1.Text);
                    // Form1_Load: the one-time migrations ran to their last step, and the
                    // court address of a case that was never created is gone.
                    Assert.Equal("3", GlobalData.Parameter.GetParameterFromDB(2027));
                    Assert.Empty(new XPCollection<GutachterDBV60.GerichtsAdressDaten>(Session.DefaultSession));
                    Assert.True(GlobalData.m_bDemoVersion);

                    // The case overview lists the case; choosing it makes it the current case.
                    var uebersicht = form1.m_GutachtenUebersicht;
                    Assert.True(uebersicht.Visible);
                    Assert.Equal("26-007", uebersicht.dgAkten.Rows[0].Cells[0].Value);
                    // Row index 0 of the overview grid is chosen through the private handler, as a
                    // click would.
                    Privat(uebersicht, "AkteAuswaehlen", 0);
                    Assert.Equal("26-007", GlobalData.GutachtenID);
                    Assert.Equal("26-007", DBLetzeAkteBoundary.ReadLastGutachtenID(GlobalData.TerminalNo));
                    Assert.Contains("Gutachtennr:26-007", form1.Text);

                    // The case got its folder with the subfolders of AblagePath.txt.
                    Privat(form1, "CheckDokumentPath");
                    Assert.True(Directory.Exists(Path.Combine(u.Ordner, "Daten", "Dokumente", "26-007", "Feststellungen")));

                    // A press on "Aktennotiz" in the explorer bar shows that view.
                    var leiste = Feld<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>(form1, "ultraExplorerBar1");
                    // The explorer bar's buttons sit inside FlowLayoutPanels; the one labelled
                    // Aktennotiz is taken.
                    var knopf = leiste.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "Aktennotiz");
                    // OnMouseDown is protected, so a left-button press is invoked through
                    // reflection to raise the bar's view switch.
                    knopf.GetType().GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(knopf, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
                    Assert.True(form1.MainPanel.Controls.OfType<NotizenCtrl>().Single().Visible);
                    Assert.False(uebersicht.Visible);

                    // The timer shares the current case with the Word add-in through the map file.
                    Privat(form1, "timer1_Tick_1", form1, EventArgs.Empty);
                    var map = new LormeTia.Mapfiles.MemoryMapfileInterface();
                    // The map is opened with the same name and 2048-byte size and read back; its
                    // text begins with the case ID and '#'.
                    map.Open("GutachtenManagerGlobalInfo", 2048, 5000);
                    string geteilt = "";
                    map.ReadMapfile(ref geteilt, 2048);
                    Assert.StartsWith("26-007#", geteilt);

                    // On quit the views that were never opened close without a question or an error.
                    bool gefragt = false;
                    // A WinForms timer answers any MessageBoxForm with No and records that it
                    // appeared; it ticks on the message loop that a modal box runs.
                    var wache = new System.Windows.Forms.Timer { Interval = 100 };
                    // Registering it lets ProgrammUmgebung.Dispose dispose it even if the test
                    // fails first.
                    ProgrammUmgebung.Antworten.Add(wache);
                    wache.Tick += (s, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        if (box != null) { gefragt = true; box.DialogResult = DialogResult.No; }
                    };
                    wache.Start();
                    Feld<ViewController>(form1, "m_ViewController").CloseAll();
                    Assert.False(gefragt);
                    form1.Hide();
                }
            }
        }

        [Fact]
        public void QuitCopiesTheDatabaseToTheBackupFolder()
        {
            // On quit the database goes to the backup folder of parameter 2194.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                string sicherung = Path.Combine(u.Ordner, "Sicherung");
                Directory.CreateDirectory(sicherung);
                Assert.True(u.Init());
                // The backup folder is set directly rather than through parameter 2194.
                GlobalData.DB_Datei_SicherungsPath = sicherung;
                using (var form1 = new Form1())
                    Privat(form1, "DatabackupAccessFile");
                // Equal length is taken as proof that the whole file was copied.
                Assert.Equal(new FileInfo(u.Datenbank).Length, new FileInfo(Path.Combine(sicherung, "GutachterDBV60.mdb")).Length);
            }
        }

        [Fact]
        public void LicenceChecksRefuseKeysThatWereNotIssued()
        {
            // A key that the vendor did not compute is refused, and nothing is written.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                // The key string is not one the vendor issued; every check below must refuse it.
                Lizenz(u, "Erika Muster", "4F2A9C1B", DateTime.Today.AddDays(10));
                Assert.True(u.Init());
                // The file's text is kept so the refused calls can be shown to leave it unchanged.
                string datei = File.ReadAllText(GlobalData.LicenceFile);
                Assert.False(new AWCrypto().LicencKeyOk());
                // The six-digit prefix and the key form the same combined string that is passed
                // split differently to SetDemoLizenzKey next.
                Assert.False(CheckLicence.TestzeitErweitern("311227" + "4F2A9C1B"));
                Assert.False(new AWCrypto().SetDemoLizenzKey("31122" + "74F2A9C1B", "Erika Muster"));
                Assert.False(new AWCrypto().SetDemoLizenzKey("1234", "Erika Muster"));
                Assert.Equal(datei, File.ReadAllText(GlobalData.LicenceFile));
                using (var form1 = new Form1())
                {
                    var check = new CheckLicence(form1);
                    Assert.False(check.CheckLizenzeKeyMitName());
                    // The checksum of the untouched file still holds, though the key is refused.
                    Assert.True(check.CheckCheckSumme());
                }
                // An expired demo is seen as such; a changed date breaks the checksum.
                Lizenz(u, "", "", DateTime.Today.AddDays(-1));
                // A demo end yesterday gives an expiry date already past.
                Assert.True(CheckLicence.GetAblaufdatum() < DateTime.Now);
                // Inserting a 9 at the start of AdditionalInfo changes the encoded date, and the
                // checksum check must then fail.
                File.WriteAllText(GlobalData.LicenceFile, File.ReadAllText(GlobalData.LicenceFile).Replace("<AdditionalInfo>", "<AdditionalInfo>9"));
                using (var form1 = new Form1())
                    Assert.False(new CheckLicence(form1).CheckCheckSumme());
            }
        }

        [Fact]
        public void LicenceKeyRequestIsMailedToTheVendor()
        {
            // The request goes by mail, with the expert's data, to the mail server of the settings.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var server = new SmtpSink.SmtpSinkServer(2526, Path.Combine(u.Ordner, "Mails")))
            {
                Assert.True(u.Init());
                // Parameters 2016 and 2021 hold the expert's name and mail address that the
                // request carries.
                GlobalData.Parameter.SaveParameter(2016, "Erika Muster");
                GlobalData.Parameter.SaveParameter(2021, "erika@example.org");
                using (var form1 = new Form1())
                    Privat(form1, "MailLizenzcodeAnfordern");
                string mail = null;
                // The mail can arrive after the call returns, so the folder is polled up to 100
                // times at 100 ms, about ten seconds.
                for (int i = 0; i < 100 && mail == null; i++)
                {
                    Thread.Sleep(100);
                    mail = Directory.GetFiles(Path.Combine(u.Ordner, "Mails"), "*.eml").Select(File.ReadAllText).FirstOrDefault();
                }
                Assert.NotNull(mail);
                // The recipient is the vendor address and the body holds the name in brackets and
                // the mail address.
                Assert.Contains("To: gm@vendor.example", mail);
                Assert.Contains("Name :  [Erika Muster]", mail);
                Assert.Contains("erika@example.org", mail);
            }
        }

        [Fact]
        public void LoginSetsTheClerkAndTheTerminalNumberIsStored()
        {
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                // A clerk row is saved so the login combo box has exactly one entry to pick.
                new GutachterDBV60.Sachbearbeiter { Sachbearbeiter_ = "Hans Huber", KuerzelSachbearbeiter = "HH" }.Save();
                using (var login = new Login.DlgLogin())
                {
                    login.Show();
                    var auswahl = login.Controls.OfType<ComboBox>().Single();
                    auswahl.SelectedIndex = 0;
                    Assert.Equal("Hans Huber", auswahl.Text);
                    // Pressing Anmelden must close the dialog with OK and publish the clerk's name
                    // and short form in GlobalData.
                    login.Controls.OfType<Button>().First(b => b.Text == "Anmelden").PerformClick();
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
                Assert.Equal("Hans Huber", GlobalData.MA_Name);
                Assert.Equal("HH", GlobalData.MA_Kuerzel);

                using (var dlg = new DlgSetTerminalNr())
                {
                    // The Load handler is invoked directly; without a stored terminal number the
                    // box shows "1".
                    Privat(dlg, "DlgSetTerminalNr_Load", dlg, EventArgs.Empty);
                    Assert.Equal("1", Feld<TextBox>(dlg, "tbTermNo").Text);
                    Feld<TextBox>(dlg, "tbTermNo").Text = "3";
                    // OK stores the typed number, which a fresh ProgrammParameter reads back.
                    Privat(dlg, "btOK_Click", dlg, EventArgs.Empty);
                }
                Assert.Equal("3", new ProgrammParameter().GetTerminalNr());
            }
        }

        [Fact]
        public void FirstStartOfTheDemoAsksTheMasterDataOnce()
        {
            // On the demo's first start (parameter 2000 = "0") the main window asks the master data and
            // ends; the program is then marked as started, so the next start does not ask again.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var fenster = new ModaleFenster().Bei<LizenzkeyAnfordern>(d => d.Close()))
            {
                Assert.True(u.Init());
                // "0" in parameter 2000 marks the demo's first start.
                GlobalData.Parameter.SaveParameter(2000, "0");
                using (var form1 = new Form1())
                    Assert.False(form1.InitCtrls());
                Assert.Contains("Parameter wurden geändert, das Programm wird beendet. Bitte starten Sie das Programm erneut", fenster.Meldungen);
                // Parameter 2000 is now "2", so the next start does not ask again.
                Assert.Equal("2", GlobalData.Parameter.GetParameterFromDB(2000));
            }
        }
    }
}
