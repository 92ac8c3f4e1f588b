/*
 * Drives the settings dialogs and views without showing them: the tests set control values, call
 * the private handlers by name and then check the database, GlobalData or a freshly built view.
 * Most tests start from Umgebung, which prepares a working folder. Several of them call Init again
 * to show that a saved value is read on the next start. Views are built with ControlEinblenden, or
 * have their Load handler invoked directly, before their fields are read. Antwort is called before
 * the click or method whose handler it belongs to, so it is in place while that handler runs.
 */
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
    /// of the explorer group "Einstellungen".
    /// </summary>
    public class EinstellungenTests
    {
        /// <summary>
        /// The Init assertion stops a test at its start if the environment fails to come up,
        /// instead of letting a later assertion fail without a clear cause. The caller disposes the
        /// returned environment through using.
        /// </summary>
        static ProgrammUmgebung Umgebung()
        {
            var u = new ProgrammUmgebung().MitArbeitsordner();
            Assert.True(u.Init());
            return u;
        }

        [Fact]
        public void WordTestOpensTheInvitationTemplate()
        {
            // Option -> "Word testen" opens the court invitation template in Word.
            using (var u = Umgebung())
            using (var dialog = new DlgWordVorhandenTesten())
            {
                // The handler is invoked by name, so the dialog never has to be shown. Only the
                // start of the result label is compared, so text after that sentence does not
                // matter.
                Klick(dialog, "ubTestStarten_Click");
                Assert.StartsWith("Word ist vorhanden und kann benutzt werden.", Feld<Label>(dialog, "lbErgebniss").Text);
            }
        }

        [Fact]
        public void OutlookTestReadsTheCalendar()
        {
            // Option -> "Outlook testen" logs on to MAPI and counts the calendar's appointments.
            using (var dialog = new DlgOutlookVorhandenTesten())
            {
                // Unlike the Word test, no ProgrammUmgebung is created before this dialog.
                Klick(dialog, "btTestStarten_Click");
                Assert.StartsWith("Outlook ist vorhanden und kann benutzt werden.", Feld<Label>(dialog, "lbErgebniss").Text);
            }
        }

        [Fact]
        public void VatOptionIsReadAtTheNextStart()
        {
            // The rate and "no VAT" are saved; the next start reads the rate, the invoices the switch.
            using (var u = Umgebung())
            using (var dialog = new DlgMehrwertsteuerOption())
            {
                // Rate "7" and the exemption box are entered. Init then reloads the settings, so
                // GlobalData.MwSt holds the stored rate rather than the text in the dialog.
                Feld<TextBox>(dialog, "tbMwSt").Text = "7";
                Feld<CheckBox>(dialog, "cbMwStBefreit").Checked = true;
                Antwort(DialogResult.OK);
                Klick(dialog, "btOK_Click");
                Assert.True(u.Init());
                Assert.Equal(7, GlobalData.MwSt);
                // The checked box is expected back as the text "1" under parameter 2077.
                Assert.Equal("1", GlobalData.Parameter.GetParameterFromDB(2077));

                // a rate that is no number is refused
                Feld<TextBox>(dialog, "tbMwSt").Text = "sieben";
                // The same dialog is reused with a non-numeric rate. Parameter 2010 must still
                // read "7" from the first save, which shows that the refused input left storage
                // unchanged.
                Antwort(DialogResult.OK);
                Klick(dialog, "btOK_Click");
                Assert.Equal("7", GlobalData.Parameter.GetParameterFromDB(2010));
            }
        }

        [Fact]
        public void PlaceholderDialogListsThePlaceholdersOfTheTemplates()
        {
            // Extras -> "Platzhalter Dialog" lists the placeholders with their remarks; the filter narrows the list.
            using (var u = Umgebung())
            using (var dialog = new DlgPlatzhalter())
            {
                var liste = Feld<ListView>(dialog, "lvPlatzhalter");
                // The presence of $GutachtenNr shows that the list is unfiltered before the filter
                // is typed.
                Assert.Contains(liste.Items.Cast<ListViewItem>(), i => i.Text == "$GutachtenNr");
                Feld<TextBox>(dialog, "tbFilter").Text = "iban";
                // Single fails unless the filter "iban" leaves exactly one entry, and that entry
                // must be $IBAN.
                Assert.Equal("$IBAN", liste.Items.Cast<ListViewItem>().Single().Text);
            }
        }

        [Fact]
        public void TextBlockToolOpensTheDefaultDialogWhichSavesAndListsABlock()
        {
            // With the default text block version "3", Extras -> "Textbausteine" opens
            // DlgTextbausteinV3; a block saved there is listed again.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                // The version is checked first, because the test expects the toolbar click to open
                // the V3 dialog only for this version.
                Assert.Equal("3", GlobalData.TextbausteinVersion);
                // The toolbar click is simulated by calling the private handler with a ButtonTool
                // keyed "Textbausteine". The dialog it opens is then found among
                // Application.OpenForms.
                Privat(form1, "ultraToolbarsManager1_ToolClick", form1,
                    new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(new Infragistics.Win.UltraWinToolbars.ButtonTool("Textbausteine")));
                var dialog = Application.OpenForms.OfType<DlgTextbausteinV3>().Single();
                try
                {
                    // TextbausteinAktiv is expected to be true while the dialog is open and false
                    // once it has been closed. Close sits in finally, so a failed assertion does
                    // not leave the form open.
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
                    // The second instance is shown so that it lists the stored blocks. Its entry
                    // joins group and name as "Feuchte: Kellerwand", and selecting index 0 brings
                    // the saved text back into tbText.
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
            // With the reminder switched on, an inspection date entered for a case reminds its
            // display interval (parameter 3, hours) before the start, and not earlier.
            using (var u = Umgebung())
            using (var kalender = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(null))
            {
                // The reminder switch and a display interval of 48 are stored before SetTermin, so
                // the appointments are entered with the reminder settings in place.
                GlobalData.Parameter.SaveParameter((int)IParameter.ParameterTypen.Werkzeug_ErinnerungJaNein, "1");
                GlobalData.Parameter.SaveParameter((int)IParameter.ParameterTypen.Werkzeug_ErinnerungDisplay, "48");
                // Each case number is put into GlobalData.GutachtenID before its appointment is
                // entered, and the reminder text starts with that number. The first appointment is
                // tomorrow at 10:00, at most 34 hours ahead and so inside 48 hours. The second is
                // five days ahead at 10:00, at least 106 hours away, so it is not due.
                foreach (var (akte, tage) in new[] { ("26-020", 1), ("26-021", 5) })
                {
                    GlobalData.GutachtenID = akte;
                    TerminInKalenderEintragen.SetTermin(kalender, new DateTimePicker { Value = DateTime.Today.AddDays(tage) },
                        new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit { Text = "10:00" }, "3 O 12/26", "Meier ./. Schulz", "Keller");
                }
                Assert.Equal(2, kalender.Appointments.Count);
                // About 1.5 seconds of message pumping, 30 times 50 ms, gives the reminder the
                // chance to open its form.
                for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                var erinnerungen = Application.OpenForms.Cast<Form>().Where(f => f.Text == "Erinnerung").ToList();
                try
                {
                    // Exactly one "Erinnerung" form must open, for case 26-020. Every form that
                    // was found is closed in finally.
                    Assert.Single(erinnerungen);
                    Assert.Contains("26-020:-> Ortstermin in Sachen Meier ./. Schulz", erinnerungen[0].Controls.OfType<Label>().Single().Text);
                }
                finally { erinnerungen.ForEach(f => f.Close()); }
            }
        }
        [Fact]
        public void TemplateViewsListTheWordAndExcelTemplates()
        {
            // Explorer "Alle Wordvorlagen" and "Alle Excelvorlagen" show the folders and
            // files of the Word and the Excel templates.
            using (var u = Umgebung())
            {
                // The tuple array is typed as AlleWordVorlagen, so an AlleExcelVorlagen must be
                // assignable to it. Each view is disposed by the using directly below.
                foreach (var (ansicht, ordner, eintrag) in new (AlleWordVorlagen, string, string)[] {
                    (new AlleWordVorlagen(null), "VorlagenGM", "Angebot.docx"), (new AlleExcelVorlagen(null), "Aktendaten", "ZusatzAktendaten.xlsx") })
                    using (ansicht)
                    {
                        ansicht.ControlEinblenden();
                        var dateien = Feld<LogicNP.FileViewControl.FileView>(ansicht, "fileView1");
                        var baum = Feld<LogicNP.FolderViewControl.FolderView>(ansicht, "folderView1");
                        // The unselected view must list the subfolder that holds the templates.
                        Assert.Contains(dateien.Items.Cast<ListViewItem>(), i => i.Text == ordner);
                        // The tree is moved to the folder that actually contains the template
                        // file, found by a recursive search under Daten/Vorlagen. Single fails if
                        // that file name occurs more than once. After the move, the file list must
                        // show exactly that one file.
                        Assert.True(baum.SelectNode(System.IO.Path.GetDirectoryName(System.IO.Directory.GetFiles(System.IO.Path.Combine(u.Ordner, "Daten", "Vorlagen"), eintrag, System.IO.SearchOption.AllDirectories).Single()), true));
                        Assert.Equal(new[] { eintrag }, dateien.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                    }
            }
        }

        /// <summary>"Stammdaten ändern" as the explorer bar shows it.</summary>
        static StammdatenAendern Stammdaten()
        {
            // The view sits in no form here, so its Load handler is invoked directly to fill its
            // controls. The caller owns the returned view and disposes it.
            var ansicht = new StammdatenAendern(null);
            ansicht.ControlEinblenden();
            Privat(ansicht, "StammdatenAendern_Load", ansicht, EventArgs.Empty);
            return ansicht;
        }

        [Fact]
        public void ParameterAndPerDiemChangedInTheirDialogsAreRead()
        {
            // "Parameter ändern" stores the value that the next start reads; the per-diem dialog its amount.
            using (var u = Umgebung())
            {
                // Value "1" is saved for parameter 2080. After Init, TextbausteinVersion reads
                // "1", so the restart takes the version from that parameter.
                using (var dialog = new Einstellungen.EinstellungenMenue.DlgParameter { Parameter = "2080", Wert = "1" })
                    Klick(dialog, "btSpeichern_Click");
                Assert.True(u.Init());
                Assert.Equal("1", GlobalData.TextbausteinVersion);
                using (var dialog = new DlgTagegeld())
                {
                    // Per-diem number 2 with the amount "30,00" is expected in the reloaded grid
                    // at row index 1, cell 2, as the same text.
                    dialog.tbNummer.Text = "2";
                    dialog.tbTagegeld.Text = "30,00";
                    Klick(dialog, "ubSpeichern_Click");
                }
                using (var ansicht = Stammdaten())
                    Assert.Equal("30,00", Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(ansicht, "ultraGrid_Tagegeld").Rows[1].Cells[2].Value);
            }
        }

        [Fact]
        public void PerDiemRowChosenOpensThePerDiemDialogAfterOpeningAndAfterSaving()
        {
            // "Stammdaten ändern" from the main window, tab "TageGeld ändern": a row chosen and "Ändern"
            // open the per-diem dialog of that row, as long as the user selected no parameter row, also after a save.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            using (var form1 = AktenUndAdressenTests.Hauptfenster(u))
            {
                // View "51" places exactly one StammdatenAendern in the main panel.
                Feld<ViewController>(form1, "m_ViewController").SelectView("51");
                var ansicht = form1.MainPanel.Controls.OfType<StammdatenAendern>().Single();
                var tabs = Feld<TabControl>(ansicht, "tabStammdaten");
                tabs.SelectedTab = tabs.TabPages["tabTageGeld"];
                // After the tab switch, DoEvents lets the tab's controls finish before their rows
                // are selected.
                Application.DoEvents();
                var tagegeld = Feld<DataGridView>(ansicht, "ultraGrid_Tagegeld");
                foreach (int zeile in new[] { 1, 2 })
                {
                    // The parameter grid must have no selected row, because the test expects the
                    // menu to open the per-diem dialog only while no parameter row is selected.
                    Assert.Empty(Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(ansicht, "ultraGridStammdaten").Selected.Rows);
                    tagegeld.Rows[zeile].Selected = true;
                    string nummer = null;
                    // The handler for DlgTagegeld is set up before PerformClick, so it deals with
                    // the dialog that the click opens. It records the number and saves. The second
                    // pass therefore checks the menu again after a save.
                    ZeitenTests.Dialog<DlgTagegeld>(d => { nummer = d.tbNummer.Text; Klick(d, "ubSpeichern_Click"); });
                    Feld<MenuItem>(ansicht, "menuItem1").PerformClick();
                    // Row index 1 must open number "2" and index 2 number "3", so each index shows
                    // per-diem number index plus one.
                    Assert.Equal((zeile + 1).ToString(), nummer);
                }
            }
        }

        [Fact]
        public void FeeGroupSavedIsOfferedForTheCourtCase()
        {
            // A fee group changed in its dialog and one switched off in the list reach the fee
            // selection of the court case.
            using (var u = Umgebung())
            {
                using (var dialog = new Einstellungen.EinstellungenMenue.DlgHonorarParameter())
                {
                    // Subject group 6 is saved with cost 95 and activated in its dialog.
                    dialog.tbID.Text = "6";
                    dialog.tbSachgebietNr.Text = "6";
                    dialog.tbSachgebiet.Text = "Bauwesen";
                    dialog.tbKosten.Text = "95";
                    dialog.cbAktivieren.Checked = true;
                    Klick(dialog, "btSpeichern_Click");
                }
                using (var ansicht = Stammdaten())
                {
                    var liste = Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(ansicht, "ultraGridHonorarListe");
                    // Row index 12, the thirteenth row, is switched off in the list. Afterwards no
                    // combo entry may end in "Honorargruppe 13".
                    liste.Rows[12].Cells["Aktivieren"].Value = false;
                    Antwort(DialogResult.OK);
                    Klick(ansicht, "btHonorargruppeSpeichern_Click");
                }
                var auswahl = new ComboBox();
                HonorarUtility.FillComboBox(ref auswahl);
                var texte = auswahl.Items.Cast<string>().ToList();
                // Combo entries join number and name with three spaces. FindHonorar takes that
                // exact text and must return cost 95 from the dialog.
                Assert.Contains("SachgebietsNr 6   Sachgebiet Bauwesen", texte);
                Assert.DoesNotContain(texte, t => t.EndsWith("Honorargruppe 13"));
                Assert.Equal(95, HonorarUtility.FindHonorar("SachgebietsNr 6   Sachgebiet Bauwesen").Kosten);
            }
        }

        [Fact]
        public void ChamberAddressIsSavedAndFoundAgain()
        {
            // The chamber address, which the annual report is addressed to.
            using (var u = Umgebung())
            {
                // The address is saved in one view instance and read back in a new one, so the
                // check reads what was stored rather than what is still on screen.
                using (var ansicht = Stammdaten())
                {
                    Feld<TextBox>(ansicht, "tbName").Text = "Handwerkskammer Köln";
                    Feld<TextBox>(ansicht, "tbStadt").Text = "Köln";
                    Klick(ansicht, "ubSpeichern_Click");
                }
                using (var ansicht = Stammdaten())
                    Assert.Equal("Handwerkskammer Köln", Feld<TextBox>(ansicht, "tbName").Text);
                // The filter ID >= 1 picks the stored chamber record so that its city can be
                // checked in the database.
                var kammer = Session.DefaultSession.FindObject<GutachterDBV60.KammerAnschrift>(new DevExpress.Data.Filtering.BinaryOperator("ID", 1, DevExpress.Data.Filtering.BinaryOperatorType.GreaterOrEqual));
                Assert.Equal("Köln", kammer.Stadt);
            }
        }

        [Fact]
        public void StorageFoldersSavedAreCreatedForTheNextCase()
        {
            // A subfolder added to "Ablage Verzeichnis" is made for each new case.
            using (var u = Umgebung())
            {
                using (var ansicht = Stammdaten())
                {
                    var ordner = Feld<TextBox>(ansicht, "tbDokumentenAblagePath");
                    // "Schriftverkehr" is appended to the existing lines rather than replacing
                    // them.
                    ordner.Lines = ordner.Lines.Concat(new[] { "Schriftverkehr" }).ToArray();
                    Klick(ansicht, "ubDokAblagePathSpeichern_Click");
                }
                // Creating the folders for case 26-030 must make the added subfolder. "Rechnung"
                // must exist as well, which shows that the lines already there were kept.
                DirectoryHelp.CreateDokumentenAblage("26-030");
                Assert.True(System.IO.Directory.Exists(System.IO.Path.Combine(u.Ordner, "Daten", "Dokumente", "26-030", "Schriftverkehr")));
                Assert.True(System.IO.Directory.Exists(System.IO.Path.Combine(u.Ordner, "Daten", "Dokumente", "26-030", "Rechnung")));
            }
        }

        [Fact]
        public void PhotoOptionsAreSavedAndShownAgain()
        {
            // Height of the photos, caption position, embedding and blank lines.
            using (var u = Umgebung())
            {
                using (var ansicht = Stammdaten())
                {
                    Feld<TextBox>(ansicht, "tbBildhoehe").Text = "10";
                    Feld<ComboBox>(ansicht, "cbBeschriftungposition").SelectedIndex = 1;
                    Feld<ComboBox>(ansicht, "cbBilderEinbetten").SelectedIndex = 1;
                    Feld<TextBox>(ansicht, "tbAnzahlZeilenZwischenFotos").Text = "2";
                    Klick(ansicht, "ubBildOptionenSpeichern_Click");
                }
                using (var ansicht = Stammdaten())
                {
                    // The height is compared as a number, so "10" read back in another text form,
                    // such as with decimals, still passes.
                    Assert.Equal(10, double.Parse(Feld<TextBox>(ansicht, "tbBildhoehe").Text));
                    Assert.Equal(1, Feld<ComboBox>(ansicht, "cbBeschriftungposition").SelectedIndex);
                    Assert.Equal(1, Feld<ComboBox>(ansicht, "cbBilderEinbetten").SelectedIndex);
                    Assert.Equal("2", Feld<TextBox>(ansicht, "tbAnzahlZeilenZwischenFotos").Text);
                }
            }
        }

        [Fact]
        public void ChosenBankBecomesTheActiveBankOfTheLetters()
        {
            // "Bank 2" makes the second account the active one that $NameBank and $IBAN print.
            using (var u = Umgebung())
            using (var ansicht = Stammdaten())
            {
                Feld<TextBox>(ansicht, "tbBanknameBank2").Text = "Sparkasse Bonn";
                Feld<TextBox>(ansicht, "tbKontonrBank2").Text = "DE12 3705 0198 0000 0000 00";
                Feld<TextBox>(ansicht, "tbBlzBank2").Text = "COLSDE33";
                // The data of bank 2 is saved first, and then the bank 2 button makes that bank
                // the active one.
                Klick(ansicht, "ubBankdatebSpeichern_Click");
                Klick(ansicht, "ubBank2_Click");
                // Parameters 2013 and 2014 hold the name and account text entered for bank 2.
                // Parameter 2054 and tbBanknameAkt hold the active name after the switch.
                Assert.Equal("Sparkasse Bonn", GlobalData.Parameter.GetParameterFromDB(2013));
                Assert.Equal("DE12 3705 0198 0000 0000 00", GlobalData.Parameter.GetParameterFromDB(2014));
                Assert.Equal("Sparkasse Bonn", Feld<TextBox>(ansicht, "tbBanknameAkt").Text);
                Assert.Equal("Sparkasse Bonn", GlobalData.Parameter.GetParameterFromDB(2054));
            }
        }

        [Fact]
        public void ResettingTheDataDirectoryClearsTheServerPath()
        {
            // "Orginalzustand setzen" forgets the data directory of a server; the start then
            // uses the working folder beside the program again.
            using (var u = Umgebung())
            using (var ansicht = Stammdaten())
            {
                Antwort(DialogResult.OK);
                // ultraButton1_Click is the reset handler, and the OK answer set just before it is
                // given to that handler.
                Klick(ansicht, "ultraButton1_Click");
                // The ?? "" makes a null and an empty path both count as cleared.
                Assert.Equal("", new ProgrammParameter().ReadParameter().DatenbankPath ?? "");
            }
        }

        [Fact]
        public void FindingsTabLabelIsSavedForTheFindings()
        {
            // The label of a findings tab, which the findings view shows.
            using (var u = Umgebung())
            {
                // A label record for tab "1" is stored first, so the dialog for tab 1 has a value
                // to load.
                new GutachterDBV60.DatenFeststellungenReiterBezeichnung { TabNummer = "1", BezeichnungReiter = "T1", Platzhalter = "$T1" }.Save();
                using (var dialog = new DlgReiterBez(1))
                {
                    Privat(dialog, "DlgReiterBez_Load", dialog, EventArgs.Empty);
                    Assert.Equal("T1", Feld<TextBox>(dialog, "tbReiterBezeichnung").Text);
                    Feld<TextBox>(dialog, "tbReiterBezeichnung").Text = "Keller";
                    Klick(dialog, "ubSpeichern_Click");
                }
                // The label is read back with the integer 1, although TabNummer was stored as the
                // string "1".
                Assert.Equal("Keller", new DatenFeststellungenReiterBezeichnungBoundary().LoadDatas(1).BezeichnungReiter);
            }
        }

        [Fact]
        public void CaseStatusNamedIsInTheStatusListOfTheCases()
        {
            // A status given a text and colour joins the list the case overview uses.
            using (var u = Umgebung())
            {
                using (var status = new Einstellungen.StammdatenAendern.AktenStatusCtrl())
                {
                    Privat(status, "AktenStatusCtrl_Load", status, EventArgs.Empty);
                    var tabelle = Feld<DataGridView>(status, "dgvStatus");
                    // The control starts with 10 rows. Only row 0 receives a text, and its colour
                    // is given as an ARGB integer in the cell's Tag.
                    Assert.Equal(10, tabelle.Rows.Count);
                    tabelle.Rows[0].Cells[1].Value = "01 Auftrag erhalten";
                    tabelle.Rows[0].Cells[2].Tag = System.Drawing.Color.Yellow.ToArgb();
                    Klick(status, "btSpeichern_Click");
                }
                var liste = new AktenStatusDataBoundary();
                liste.Init();
                // Single shows that only the named status is listed, so the nine rows without text
                // do not appear.
                Assert.Equal("01 Auftrag erhalten", liste.Liste.Single().StatusText);
                // The colours are compared as ARGB because Color equality also compares how a
                // colour was created, and Color.Yellow differs from a colour built from the same
                // ARGB value.
                Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), liste.GetColor("01 Auftrag erhalten").ToArgb());
            }
        }

        [Fact]
        public void DataPathsSavedAreUsedForTheTemplates()
        {
            // With separate data paths the template folder comes from the saved path.
            using (var u = Umgebung())
            using (var pfade = new Einstellungen.StammdatenAendern.DatenpathEinstellen())
            {
                string vorlagen = System.IO.Path.Combine(u.Ordner, "Daten", "Vorlagen");
                Feld<Label>(pfade, "lbVorlagenPath").Text = vorlagen;
                Feld<Label>(pfade, "lbDokumentenAblagePath").Text = System.IO.Path.Combine(u.Ordner, "Daten", "Dokumente");
                Antwort(DialogResult.OK);
                Klick(pfade, "btSpeichern_Click");
                // The stored path comes back with a trailing backslash.
                Assert.Equal(vorlagen + "\\", DBDatenPfadeBoundary.ReadPath(1));
                // The switch is a static global, so finally resets it to keep it from reaching
                // later tests. With the switch set, SetWordPath builds VorlagenRoot as the stored
                // path plus "Word\".
                GlobalData.DatenPathEinzelnEinstellen = true;
                try
                {
                    GlobalData.SetWordPath();
                    Assert.Equal(vorlagen + "\\Word\\", GlobalData.VorlagenRoot);
                }
                finally { GlobalData.DatenPathEinzelnEinstellen = false; }
            }
        }

        [Fact]
        public void ProgramFunctionSwitchedOffIsHiddenInTheExplorerBar()
        {
            // With the password of parameter 2221, "Kalkulation" is switched off for this
            // terminal; the next start hides its explorer item.
            using (var u = Umgebung())
            {
                // Parameter 2221 is stored as "1;geheim", and the dialog's password is checked
                // against this value.
                GlobalData.Parameter.SaveParameter(2221, "1;geheim");
                using (var funktionen = new Einstellungen.StammdatenAendern.ProgrammFunktionen())
                {
                    Privat(funktionen, "ProgrammFunktionen_Load", funktionen, EventArgs.Empty);
                    var kalkulation = Feld<CheckBox>(funktionen, "cbKalkulation");
                    // Every function starts switched on, matching the 58 "1" characters checked
                    // after the wrong password.
                    Assert.True(kalkulation.Checked);
                    kalkulation.Checked = false;
                    // The password dialog is modal and blocks btSave_Click. A Windows Forms timer
                    // keeps ticking inside that modal loop, checks every 100 ms for the dialog,
                    // fills in the text and sets DialogResult to close it. The timer is disposed
                    // on its first hit so that it cannot answer a later dialog.
                    void Passwort(string text)
                    {
                        var timer = new Timer { Interval = 100 };
                        timer.Tick += (s, e) =>
                        {
                            var passwort = Application.OpenForms.OfType<DlgPasswort>().FirstOrDefault();
                            if (passwort == null) return;
                            timer.Dispose();
                            passwort.Password.Text = text;
                            passwort.DialogResult = DialogResult.OK;
                        };
                        timer.Start();
                        Antwort(DialogResult.OK);
                        Klick(funktionen, "btSave_Click");
                    }
                    // a wrong password changes nothing
                    Passwort("falsch");
                    // After the wrong password the stored string for terminal 1 is still all ones.
                    Assert.Equal(new string('1', 58), Session.DefaultSession.FindObject<GutachterDBV60.ProgrammFunktionen>(
                        new DevExpress.Data.Filtering.BinaryOperator("TerminalID", 1)).ProgrammFunktion);
                    // "Geheim" differs from the stored "geheim" only in case, and the test expects
                    // Kalkulation to be hidden after this save.
                    Passwort("Geheim");
                }
                // Lizenz is called with a date ten days ahead before the new main window is built.
                Lizenz(u, "", "", DateTime.Today.AddDays(10));
                using (var form1 = new Form1())
                {
                    Assert.True(form1.InitCtrls());
                    var leiste = Feld<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>(form1, "ultraExplorerBar1");
                    // The buttons are gathered from the FlowLayoutPanels inside the explorer bar,
                    // and their texts are compared.
                    var knoepfe = leiste.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Select(b => b.Text).ToList();
                    Assert.Contains("Kalender", knoepfe);
                    Assert.DoesNotContain("Kalkulation", knoepfe);
                }
            }
        }

        [Fact]
        public void ExpertAddedIsFoundForTheCase()
        {
            // An expert with his abbreviation, which the case takes for its numbers.
            using (var u = Umgebung())
            {
                using (var tab = new Einstellungen.StammdatenAendern.StammdatenTabs.Sachverstaendige())
                {
                    // CreateControl creates the child controls so that the single grid and the
                    // single button can be found.
                    tab.CreateControl();
                    var tabelle = tab.Controls.OfType<DataGridView>().Single();
                    tabelle.Rows.Add("Dr. Erika Muster", "EM");
                    tab.Controls.OfType<Button>().Single().PerformClick();
                }
                // The case record names the expert by the full name that was entered. The
                // abbreviation is then looked up through GlobalData.GutachtenID.
                new GutachterDBV60.GutachtenIDs { GutachtenID = "26-031", Nummer = 31, Jahr = 2026, Sachverstaendiger = "Dr. Erika Muster" }.Save();
                GlobalData.GutachtenID = "26-031";
                Assert.Equal("EM", SachverstaendigerUtil.GetSachverstaendigerKuerzel());
            }
        }
        [Fact]
        public void BillingGroupsActivitiesAndFeesAreOfferedToTheTimeRecording()
        {
            // A billing group and a fee are offered in "Tätigkeitsdaten bearbeiten";
            // the activity saved there is offered when times are recorded.
            using (var u = Umgebung())
            {
                using (var gruppen = new RechnungsGruppenParameter())
                {
                    gruppen.ControlEinblenden();
                    // Panel1 of the split container holds the table for activity groups, and
                    // Panel2 holds the table for expense groups.
                    var taetigkeitenGruppen = gruppen.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<StammdatenTabelle>().Single();
                    Privat(taetigkeitenGruppen, "Neu");
                    Feld<TextBox>(taetigkeitenGruppen, "tbRechnungGruppe").Text = "Ortstermin";
                    Feld<TextBox>(taetigkeitenGruppen, "tbRechnungsText").Text = "Durchführung des Ortstermins";
                    Privat(taetigkeitenGruppen, "SpeichernUndNeuLaden");
                    gruppen.ControlAusblenden();
                }
                using (var gebuehren = new GebuehrenParameter())
                {
                    gebuehren.ControlEinblenden();
                    Antwort(DialogResult.OK);
                    Klick(gebuehren, "ubNeu_Click_1");
                    Feld<TextBox>(gebuehren, "tbGebuehrenNr").Text = "G6";
                    Feld<TextBox>(gebuehren, "tbGebuehr").Text = "Honorargruppe 6";
                    Feld<TextBox>(gebuehren, "tbStundensatz").Text = "90";
                    // The fee is saved with number "G6" and name "Honorargruppe 6".
                    Klick(gebuehren, "ubSpeichern_Click_1");
                    gebuehren.ControlAusblenden();
                }
                using (var taetigkeiten = new TaetigkeitenParameter())
                {
                    taetigkeiten.ControlEinblenden();
                    var gruppe = Feld<ComboBox>(taetigkeiten, "cbRechnungGruppe");
                    var gebuehr = Feld<ComboBox>(taetigkeiten, "cbGebuehren");
                    Assert.Contains("Ortstermin", gruppe.Items.Cast<object>());
                    Assert.Contains("Honorargruppe 6", gebuehr.Items.Cast<string>());
                    Antwort(DialogResult.OK);
                    Klick(taetigkeiten, "ubNeu_Click");
                    // Neu proposes "16" as the next sort value in this environment.
                    Assert.Equal("16", Feld<TextBox>(taetigkeiten, "tbSortierung").Text);
                    gruppe.Text = "Ortstermin";
                    gebuehr.Text = "Honorargruppe 6";
                    Feld<TextBox>(taetigkeiten, "tbTaetigkeit").Text = "Ortstermin vorbereiten";
                    Klick(taetigkeiten, "ubSpeichern_Click");
                    taetigkeiten.ControlAusblenden();
                }
                var taetigkeit = new XPCollection<GutachterDBV60.Taetigkeiten>(Session.DefaultSession).Single(t => t.Taetigkeit == "Ortstermin vorbereiten");
                Assert.Equal("Ortstermin", taetigkeit.RechnungGruppe);
                // The activity stores the fee name chosen in the combo, "Honorargruppe 6", and not
                // the number "G6".
                Assert.Equal("Honorargruppe 6", taetigkeit.GebuehrenNummer);
            }
        }

        [Fact]
        public void ExpenseItemIsSavedWithItsBillingGroup()
        {
            // An expense group and an expense item of that group with unit and price.
            using (var u = Umgebung())
            {
                using (var gruppen = new RechnungsGruppenParameter())
                {
                    gruppen.ControlEinblenden();
                    var auslagenGruppen = gruppen.Controls.OfType<SplitContainer>().Single().Panel2.Controls.OfType<StammdatenTabelle>().Single();
                    Privat(auslagenGruppen, "Neu");
                    Feld<TextBox>(auslagenGruppen, "tbAuslagenGruppe").Text = "Fahrtkosten";
                    Privat(auslagenGruppen, "SpeichernUndNeuLaden");
                    gruppen.ControlAusblenden();
                }
                using (var auslagen = new AuslagenParameter())
                {
                    auslagen.ControlEinblenden();
                    var gruppe = Feld<ComboBox>(auslagen, "cbRechnungGruppe");
                    Assert.Contains("Fahrtkosten", gruppe.Items.Cast<object>());
                    Antwort(DialogResult.OK);
                    Klick(auslagen, "ubNeu_Click_1");
                    gruppe.Text = "Fahrtkosten";
                    Feld<ComboBox>(auslagen, "cbEinheit").Text = "km";
                    Feld<TextBox>(auslagen, "tbPreisEinheit").Text = "0,42";
                    Feld<TextBox>(auslagen, "tbRechnungsText").Text = "Fahrtkosten pro km";
                    Klick(auslagen, "ubSpeichern_Click_1");
                    auslagen.ControlAusblenden();
                }
                var stamm = new XPCollection<GutachterDBV60.AuslagenStammdaten>(Session.DefaultSession).Single(a => a.RechnungsText == "Fahrtkosten pro km");
                Assert.Equal("km", stamm.Einheit);
                // Both unit and price are stored as the text that was entered.
                Assert.Equal("0,42", stamm.PreisProEinheit);
            }
        }

        [Fact]
        public void EmployeeAddedIsAnOwnerOfTheCalendar()
        {
            // A new employee of this terminal (table Owners1) is listed where the time
            // evaluation reads the employees; a name is required.
            using (var u = Umgebung())
            using (var mitarbeiter = new MitarbeiterParameter())
            {
                mitarbeiter.ControlEinblenden();
                Privat(mitarbeiter, "Neu");
                // With "Mitarbeiter 1" already present, Neu proposes the abbreviation "M2".
                Assert.Equal("M2", Feld<TextBox>(mitarbeiter, "tbKuerzel").Text);
                Antwort(DialogResult.OK);
                // Saving without a name must be refused, so the grid still shows only the existing
                // row.
                Privat(mitarbeiter, "SpeichernUndNeuLaden");
                Assert.Equal(1, mitarbeiter.Controls.OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().Single().Rows.Count);
                Privat(mitarbeiter, "Neu");
                Feld<TextBox>(mitarbeiter, "tbName").Text = "Erika Beispiel";
                Privat(mitarbeiter, "SpeichernUndNeuLaden");
                mitarbeiter.ControlAusblenden();
                // Ordered by OwnerKey, the existing employee comes first and the new one is
                // appended after it.
                var namen = DatabaseUtilities.GetDataTable("Select Name from Owners1 Order by OwnerKey").Rows.Cast<System.Data.DataRow>().Select(r => r[0]).ToArray();
                Assert.Equal(new object[] { "Mitarbeiter 1", "Erika Beispiel" }, namen);
            }
        }

        [Fact]
        public void CategoryAddedIsOfferedForTheCases()
        {
            // The category list of the cases.
            using (var u = Umgebung())
            using (var kategorien = new KategorieBearbeiten())
            {
                kategorien.ControlEinblenden();
                Privat(kategorien, "Neu");
                Feld<TextBox>(kategorien, "tbKategorie").Text = "Bauschaden";
                Privat(kategorien, "SpeichernUndNeuLaden");
                kategorien.ControlAusblenden();
                var auswahl = new ComboBox();
                KategorieCBFuellen.FillComboBox(auswahl);
                // The list holds only the new category, so none existed before.
                Assert.Equal(new object[] { "Bauschaden" }, auswahl.Items.Cast<object>().ToArray());
            }
        }

        [Fact]
        public void ServiceArticleIsOfferedForInvoicesByLineItems()
        {
            // A service saved, then changed, is offered by the invoice by line items.
            using (var u = Umgebung())
            using (var leistungen = new LeistungenRechnungNachPositionen())
            {
                leistungen.ControlEinblenden();
                Privat(leistungen, "Neu");
                Feld<TextBox>(leistungen, "tbKurzbezeichnung").Text = "Ortstermin";
                Feld<TextBox>(leistungen, "tbEinheit").Text = "Stunde";
                Privat(leistungen, "SpeichernUndNeuLaden");
                // Row "1" is reopened, and a price is added and saved again.
                Privat(leistungen, "ZeileAnzeigen", "1");
                Feld<TextBox>(leistungen, "tbPreisProEinheit").Text = "95,00";
                Privat(leistungen, "SpeichernUndNeuLaden");
                leistungen.ControlAusblenden();
                var auswahl = new ComboBox();
                new LeistungArtikelBoundary().FillCombo(auswahl);
                // The combo still has a single entry, so the second save changed the service
                // instead of adding another one. The reloaded price shows the change was stored.
                Assert.Equal(new object[] { "Ortstermin" }, auswahl.Items.Cast<object>().ToArray());
                Assert.Equal("95,00", new LeistungArtikelBoundary().LoadDataKurzbezeichnung("Ortstermin").PreisProEinheit);
            }
        }
    }
}
