/*
 * Tests that fill the main program's forms and dialogs, start their Word buttons and then read the
 * written .docx back to check the case data ended up in the text. Each test first builds an
 * installation with Umgebung, then stores case records through Akte, PrivatAkte or GerichtsAkte,
 * which also make that case current. It then shows a dialog, sets its controls through Feld, and
 * fires the button handler through Klick. Text turns the produced file into newline-separated
 * plain text, and OhnePlatzhalter checks that no template marker was left unfilled. GlobalData
 * holds static flags that several tests change, so Umgebung sets them again at the start of each
 * test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using static Gutachter.Tests.ProgrammStartTests;

namespace Gutachter.Tests
{
    /// <summary>
    /// The Word documents of the main program from the shipped templates: offer, order
    /// confirmations, base report document, info sheet and case note.
    /// </summary>
    public class WordVorlagenTests
    {
        /// <summary>
        /// Fires an event handler by its method name: the target is passed to Privat both as the
        /// object to call on and as the sender, with EventArgs.Empty as the arguments, as if the
        /// control's own click had raised it.
        /// </summary>
        internal static void Klick(object ziel, string name) => Privat(ziel, name, ziel, EventArgs.Empty);

        /// <summary>Answers the next message box that the program shows with the given button (within the test: the installation's end drops an answer not given).</summary>
        internal static void Antwort(DialogResult antwort)
        {
            // A Windows Forms timer only ticks while a message loop runs, and a modal message box
            // runs one. So the answer must be armed before the Klick that opens the box, because
            // that Klick does not return until the box is closed.
            var timer = new Timer { Interval = 100 };
            // Registered with the environment so that an answer still pending when the test ends
            // can be found and dropped there.
            ProgrammUmgebung.Antworten.Add(timer);
            timer.Tick += (s, e) =>
            {
                // Polls every 100 ms and finds the box by the type name of its form, not by a
                // reference. When no box is open yet, the tick returns and the timer keeps
                // polling.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // The timer is stopped before the answer is set, so a single box takes up a single
                // answer and a second Antwort is needed for a second box.
                timer.Dispose();
                ProgrammUmgebung.Antworten.Remove(timer);
                // Setting DialogResult on a modal form closes it, and the button value becomes the
                // result of the program's show call.
                box.DialogResult = antwort;
            };
            timer.Start();
        }

        /// <summary>An installation with its templates, opened as the program starts it, with the expert's data.</summary>
        internal static ProgrammUmgebung Umgebung()
        {
            // The caller owns the returned environment and disposes it in a using block. Init must
            // succeed, or the test stops at this assert before any parameter is written.
            var u = new ProgrammUmgebung().MitArbeitsordner();
            Assert.True(u.Init());
            // Parameters 2016 to 2018 hold the sender's name, street and town. The letterhead
            // assertions later expect the street and town joined as "Hauptstraße 5, 53111 Bonn" in
            // one line.
            GlobalData.Parameter.SaveParameter(2016, "Erika Muster");
            GlobalData.Parameter.SaveParameter(2017, "Hauptstraße 5");
            GlobalData.Parameter.SaveParameter(2018, "53111 Bonn");
            // as Form1_Load and InitCtrls set them (parameter 2026 = 1: Outlook is there)
            AppDomain.CurrentDomain.SetData("WordDialogAbschalten", 0);
            // Set here because every test starts through this method: a flag changed by one test,
            // such as the Word automation switch, is back to false in the next.
            GlobalData.OutlookVorhanden = 1;
            GlobalData.WordDokumentMitWordInteropErstellen = false;
            // An empty letterhead template here, so the letterhead comes only from what a test
            // chooses or from what the installation assigns to a template.
            GlobalData.BriefkopfVorlage = "";
            return u;
        }

        /// <summary>A case of the given type with its folders, made the current case as the overview does.</summary>
        internal static void Akte(string id, GutachtenTyp typ, string sache)
        {
            // Every case gets Nummer 7 and the same year, with the file number built as "AZ " plus
            // the id. For "26-013" that gives "AZ 26-013".
            new GutachterDBV60.GutachtenIDs { GutachtenID = id, Nummer = 7, Jahr = 2026, Aktenzeichen = "AZ " + id, Sache = sache, GutachtenTyp = (int)typ, Auftraggeber = "Eva Klein" }.Save();
            // The case's document folder must exist before a button writes into it, so it is
            // created first.
            DirectoryHelp.CreateDokumentenAblage(id);
            // Making the case current is the last step, and the typed helpers call Akte first. A
            // case set up later therefore replaces an earlier one as the current case.
            GlobalData.GutachtenID = id;
        }

        static void Auftraggeberin(string id)
        {
            // The client address with StatusNr 0. The private and insurance confirmations expect
            // the "An", name, street and town fields as separate lines of the address block, and
            // the Anrede field followed by a comma. Without it,
            // LetterWithoutAddressGreetsInGeneral gets the general salutation.
            new GutachterDBV60.GutachtenAdressen { GutachtenID = id, Status = "Auftraggeber", StatusNr = 0, An = "Frau", Vorname = "Eva", Name = "Klein",
                Strasse = "Lindenstraße 2", Plz = "50667", Stadt = "Köln", Anrede = "Sehr geehrte Frau Klein" }.Save();
        }

        internal static void PrivatAkte(string id)
        {
            // The case is stored as PrivatSchriftlich. Its private data holds the rate of 95 an
            // hour, which the line-item invoice in the invoice tests multiplies by the recorded
            // hours, for example 3.5 × 95 = 332.50.
            Akte(id, GutachtenTyp.PrivatSchriftlich, "Riss in der Fassade");
            new GutachterDBV60.GutachtenPrivatDaten { GutachtenID = id, Sache = "Riss in der Fassade", Kundenzeichen = "K-12", GutachtenAuftragDatum = "01.03.2026",
                BesichtigungsObjekt = "Fassade Nordseite", Stundensatz = "95", Kosten = "1000", ZweckDesGutachtens = "Beweissicherung", Fertigstellung = "30.04.2026" }.Save();
        }

        internal static void GerichtsAkte(string id)
        {
            Akte(id, GutachtenTyp.Gerichtlich, "Meier ./. Schulz");
            // Fee group 6 with a fee of 105 an hour. The court confirmation prints the group as
            // "Honorargruppe 6", and the JVEG invoices in the invoice tests use 105.
            new GutachterDBV60.GutachtenGerichtsDaten { GutachtenID = id, GerichtTyp = "Landgericht", GerichtOrt = "Bonn", Aktenzeichen = "3 O 12/26", Sache = "Meier ./. Schulz",
                Gutachterauftrag = "02.02.2026", Akteneingang = "05.02.2026", Beweisbeschluss = "20.01.2026", Sachgebiet = "Bauwesen", HonorarGruppe = 6, HonorarKosten = 105,
                BesichtigungsDatum = "12.03.2026", BesichtigungsZeit = "10:00", Besichtigungsobjekt = "Keller", NameRichter = "Dr. Roth", Fertigstellung = "30.06.2026" }.Save();
            // GerichtAnschrift1 is the first line of the court's address block and the court name
            // in the distribution list.
            new GutachterDBV60.GerichtsAdressDaten { GutachtenID = id, GerichtAnschrift1 = "Landgericht Bonn", Strasse = "Wilhelmstraße 21", Plz = "53111", Stadt = "Bonn",
                KurzBezeichnungGericht = "LG Bonn" }.Save();
        }

        /// <summary>
        /// Joins the current case's storage path and the file name, then turns every backslash into
        /// '/', both in the path and in a leading "\\" passed by the callers.
        /// </summary>
        internal static string Dokument(string name) => (DokumentenAblagePathUtility.GetDokumentenAblagePath() + name).Replace('\\', '/');

        /// <summary>All text of the document: body, headers and footers; paragraphs and line breaks as newlines.</summary>
        internal static string Text(string datei)
        {
            // The path is the assert's message, so a missing document shows which file was
            // expected.
            Assert.True(File.Exists(datei), datei);
            using (var d = WordprocessingDocument.Open(datei, false))
            {
                // The file is opened read-only. The text comes from the body first, then from all
                // headers, then from all footers, so letterhead lines in a header appear after the
                // body text.
                var teile = new DocumentFormat.OpenXml.OpenXmlElement[] { d.MainDocumentPart.Document }
                    .Concat(d.MainDocumentPart.HeaderParts.Select(h => h.Header))
                    .Concat(d.MainDocumentPart.FooterParts.Select(f => f.Footer));
                // Each paragraph becomes one line, and lines are joined with "\n". Inside a
                // paragraph, Text elements are concatenated and each Break adds "\n". Table cells
                // are paragraphs too, so a row reads as "Gericht\nLandgericht Bonn", and empty
                // paragraphs give empty lines.
                return string.Join("\n", teile.SelectMany(t => t.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>())
                    .Select(p => string.Concat(p.Descendants().Select(x => x is DocumentFormat.OpenXml.Wordprocessing.Text t ? t.Text
                        : x is DocumentFormat.OpenXml.Wordprocessing.Break ? "\n" : ""))));
            }
        }

        internal static void OhnePlatzhalter(string text)
        {
            // A '$' directly followed by a letter, digit or underscore counts as a marker that was
            // never replaced, as does a run of four question marks.
            Assert.DoesNotMatch(@"\$\w", text);
            Assert.DoesNotContain("????", text);
        }

        [Fact]
        public void OfferIsWrittenFromTheOfferTemplate()
        {
            // The offer's fields go into the offer template; the document is stored with the offer.
            using (var u = Umgebung())
            {
                // No current case, so the offer is written without a case. Its file is found by
                // the offer number that the click leaves in GlobalData.AngebotsNr.
                GlobalData.GutachtenID = "";
                var dialog = new DlgAngebot();
                dialog.Show();
                var angebot = Feld<Angebot>(dialog, "angebot1");
                Feld<ComboBox>(angebot, "cbAn").Text = "Herr";
                Feld<TextBox>(angebot, "tbVorname").Text = "Max";
                Feld<TextBox>(angebot, "tbName").Text = "Mustermann";
                Feld<TextBox>(angebot, "tbStrasse").Text = "Gartenweg 3";
                Feld<TextBox>(angebot, "tbPlz").Text = "53113";
                Feld<TextBox>(angebot, "tbStadt").Text = "Bonn";
                Feld<TextBox>(angebot, "tbAnrede").Text = "Sehr geehrter Herr Mustermann";
                Feld<TextBox>(angebot, "tbIhrZeichen").Text = "MM-7";
                Feld<TextBox>(angebot, "tbObjekt").Text = "Einfamilienhaus";
                Feld<TextBox>(angebot, "tbZweckDesGutachtens").Text = "Kaufentscheidung";
                Feld<TextBox>(angebot, "tbFragenZumGutachten").Text = "Ist das Dach dicht?";
                Feld<TextBox>(angebot, "tbKostenVon").Text = "1500";
                Feld<TextBox>(angebot, "tbVorschuss").Text = "500";

                Klick(angebot, "ubToWord_Click");

                string datei = AngebotDatenBoundary.GetWordPathAndDateiname(GlobalData.AngebotsNr);
                string text = Text(datei.Replace('\\', '/'));
                Assert.Contains("Max Mustermann", text);
                Assert.Contains("Gartenweg 3\n53113 Bonn", text);
                Assert.Contains("Sehr geehrter Herr Mustermann,", text);
                Assert.Contains("über: Einfamilienhaus", text);
                Assert.Contains("Vorschuss von 500 ", text);
                // The expected date is formatted with the current culture's short date pattern, so
                // it matches only if the program formats the date the same way.
                Assert.Contains("Bonn, den " + DateTime.Now.ToShortDateString(), text);
                // the letterhead that the new installation assigns to the offer
                Assert.Contains("Erika Muster\nHauptstraße 5, 53111 Bonn", text);
                OhnePlatzhalter(text);

                // a new offer starts without the previous client's fields
                Klick(angebot, "ubNeuesAngebotErstellen_Click");
                // Both the client's first name and the client's reference must be empty after the
                // new-offer button.
                Assert.Equal(new[] { "", "" }, new[] { Feld<TextBox>(angebot, "tbVorname").Text, Feld<TextBox>(angebot, "tbIhrZeichen").Text });
            }
        }
        [Fact]
        public void OffersAreListedDeletedAndTakenOver()
        {
            // The list of all offers; one is deleted, another taken over into the offer form.
            using (var u = Umgebung())
            {
                // Two stored offers, "a1" without a postcode and "b2" with postcode and advance,
                // so that taking one over can be told apart from the other.
                new GutachterDBV60.AngebotDaten { AngebotNr = "a1", Name = "Alt", Objekt = "Scheune" }.Save();
                new GutachterDBV60.AngebotDaten { AngebotNr = "b2", Name = "Berg", Plz = "53113", Objekt = "Garage", Vorschuss = "200" }.Save();
                using (var liste = new DlgAngeboteAnsehen())
                {
                    liste.Show();
                    var raster = Feld<DataGridView>(liste, "ultraGrid1");
                    // The assert fixes the grid's order: "b2" is listed first, so row 1 is the
                    // "a1" offer.
                    Assert.Equal(new[] { "Berg", "Alt" }, raster.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value));
                    raster.ClearSelection();
                    raster.Rows[1].Selected = true;
                    // Yes confirms the delete question the handler asks before it removes the
                    // selected row.
                    Antwort(DialogResult.Yes);
                    Klick(liste, "ubLoeschen_Click");
                    // Read through a new Session, so the check sees what is stored in the database
                    // rather than objects the default session already holds.
                    Assert.Equal(new[] { "b2" }.ToList(), new DevExpress.Xpo.XPCollection<GutachterDBV60.AngebotDaten>(new DevExpress.Xpo.Session { ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString }).Select(a => a.AngebotNr).ToList());

                    raster.ClearSelection();
                    raster.Rows[0].Selected = true;
                    // After the delete only "b2" is left in row 0; taking it over sets AuftragNr
                    // to its number.
                    Klick(liste, "ubÜbernehmen_Click");
                    Assert.Equal("b2", liste.AuftragNr);
                }
                var angebot = new Angebot();
                angebot.ControlEinblenden();
                // SetControls fills a freshly shown offer control from the stored offer with that
                // number.
                Privat(angebot, "SetControls", "b2");
                Assert.Equal("Berg", Feld<TextBox>(angebot, "tbName").Text);
                Assert.Equal("Garage", Feld<TextBox>(angebot, "tbObjekt").Text);
                Assert.Equal("200", Feld<TextBox>(angebot, "tbVorschuss").Text);
            }
        }

        [Fact]
        public void TemplateAndLetterheadAreChosenPerDocument()
        {
            // The chosen template and letterhead are kept for the offer; "no letterhead" leaves it out.
            using (var u = Umgebung())
            {
                GlobalData.GutachtenID = "";
                string vorlage = Path.Combine(u.Ordner, "Daten", "Vorlagen", "Word", "VorlagenGM", "Angebot", "AngebotKurz.docx");
                // The shipped offer template is copied under a new name into the same folder, so
                // choosing it changes only the file name and not the content.
                File.Copy(Path.Combine(Path.GetDirectoryName(vorlage), "Angebot.docx"), vorlage);
                // what the buttons store after their file dialogs
                VorlageDateiauswahlBoundary.SaveVorlagenAuswahl(VorlagenFunktion.Angebot, vorlage);
                // Stores the letterhead that goes with that template, as the letterhead button
                // would after its file dialog.
                BriefkopfVorlageBoundary.SaveBriefkopf("BriefkopfKurz.docx", "AngebotKurz.docx");

                // A new dialog is shown on each call, so both stored choices must be loaded again
                // from storage, which the two asserts check each time.
                string Erstellen(bool ohneBriefkopf)
                {
                    var dialog = new DlgAngebot();
                    dialog.Show();
                    var angebot = Feld<Angebot>(dialog, "angebot1");
                    Assert.Equal("AngebotKurz.docx", Feld<TextBox>(angebot, "tbDateinameWord").Text);
                    Assert.Equal("BriefkopfKurz.docx", Feld<TextBox>(angebot, "tbBriefkopf").Text);
                    Feld<CheckBox>(angebot, "cbKeinBriefkopf").Checked = ohneBriefkopf;
                    Feld<TextBox>(angebot, "tbName").Text = "Berg";
                    Klick(angebot, "ubToWord_Click");
                    return Text(AngebotDatenBoundary.GetWordPathAndDateiname(GlobalData.AngebotsNr).Replace('\\', '/'));
                }

                Assert.Contains("Sachverständigenbüro Erika Muster", Erstellen(false));
                // With "no letterhead" checked the office line disappears, while the offer text
                // still comes from the chosen template.
                string ohne = Erstellen(true);
                Assert.DoesNotContain("Sachverständigenbüro", ohne);
                Assert.Contains("Angebot für ein Gutachten", ohne);
            }
        }

        [Fact]
        public void TemplateChosenFromAnotherFolderMakesTheOfferAtOnce()
        {
            // "Vorlage auswählen" takes a template from another folder (Mono's file dialog gives a
            // path with '/'), and "Dokument erstellen" writes the offer from it.
            using (var u = Umgebung())
            using (var fenster = new ModaleFenster())
            {
                GlobalData.GutachtenID = "";
                // The template lies outside the installation's template folders.
                string vorlage = Path.Combine(u.Ordner, "Vorlagen", "AngebotKurz.docx");
                Directory.CreateDirectory(Path.GetDirectoryName(vorlage));
                File.Copy(Path.Combine(u.Ordner, "Daten", "Vorlagen", "Word", "VorlagenGM", "Angebot", "Angebot.docx"), vorlage);
                // A marker paragraph is put at the start of the copy, so the output proves it was
                // written from this copy and not from the shipped template.
                using (var doc = WordprocessingDocument.Open(vorlage, true))
                    doc.MainDocumentPart.Document.Body.PrependChild(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
                        new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text("Kurzangebot"))));
                var dialog = new DlgAngebot();
                dialog.Show();
                var angebot = Feld<Angebot>(dialog, "angebot1");
                // The path is handed to WordAddin.DateiWaehlen before the click that opens the
                // file dialog.
                WordAddin.DateiWaehlen(vorlage);
                Klick(angebot, "unWordTextZuordnen_Click");
                Feld<TextBox>(angebot, "tbName").Text = "Berg";
                Klick(angebot, "ubToWord_Click");
                Assert.Contains("Kurzangebot", Text(AngebotDatenBoundary.GetWordPathAndDateiname(GlobalData.AngebotsNr).Replace('\\', '/')));
            }
        }

        [Fact]
        public void PrivateOrderConfirmationBooksTheInspectionAndWritesTheLetter()
        {
            // Private case: advance and inspection date are saved, the invitation and the
            // appointment are booked, and the letter goes to the client's address.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-011");
                Auftraggeberin("26-011");
                var dialog = new DlgAuftragsbestätigung();
                dialog.Show();
                var bestaetigung = Feld<AuftragsBestaetigung>(dialog, "auftragsBestaetigung1");
                // For a private case the dialog proposes the private confirmation template before
                // any field is filled.
                Assert.Equal("AuftragbestaetigungPrivat.docx", Feld<TextBox>(bestaetigung, "tbDateinameWord").Text);
                Feld<TextBox>(bestaetigung, "tbVorschuss").Text = "500";
                bestaetigung.dtBesichtigungstermin.Value = new DateTime(2026, 3, 20);
                Feld<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(bestaetigung, "ultraMaskedUhrzeit").Text = "10:30";

                // The click saves the advance and the inspection date, books the invitation and
                // the appointment, and writes the letter.
                Klick(bestaetigung, "ubToWord_Click");

                string text = Text(Dokument("\\AuftragsbestätigungPrivat.docx"));
                Assert.Contains("Frau\nEva Klein\nLindenstraße 2\n50667 Köln", text);
                Assert.Contains("Sehr geehrte Frau Klein,", text);
                Assert.Contains("Auftrag vom 01.03.2026. Gegenstand des Gutachtens ist: Fassade Nordseite", text);
                Assert.Contains("Kostenvorschuss von 500 ", text);
                Assert.Contains("10:30 Uhr festgelegt", text);
                OhnePlatzhalter(text);
                // Read through the default session. The first invitation of the case gets number 1
                // and keeps the time as the text "10:30".
                var einladung = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.EinladungDaten>(new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", "26-011"));
                Assert.Equal(1, einladung.Einladungnr);
                Assert.Equal("10:30", einladung.Zeit);
                var kalender = new NetOffice.OutlookApi.Application().GetNamespace("MAPI").GetDefaultFolder(NetOffice.OutlookApi.Enums.OlDefaultFolders.olFolderCalendar).Items;
                // Outlook item collections count from 1, so the index Count is the appointment
                // added last.
                var termin1 = (NetOffice.OutlookApi.AppointmentItem)kalender[kalender.Count];
                Assert.Equal(new DateTime(2026, 3, 20, 10, 30, 0), termin1.Start);
                // The subject starts with the case id followed by ":->".
                Assert.StartsWith("26-011:->", termin1.Subject);
            }
        }

        [Fact]
        public void InsuranceOrderConfirmationTakesTheInsuranceData()
        {
            // For an insurance case: its own template and the claim data.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                Akte("26-012", GutachtenTyp.Versicherung, "Wasserschaden");
                // Claim data of the insurance case. The letter prints its claim number, policy
                // number, damaged object and order date.
                new GutachterDBV60.GutachtenVersicherungDaten { GutachtenID = "26-012", SchadensNr = "S-4711", VersicherungsNummer = "V-99", SchadensObjekt = "Küche",
                    GutachterAuftrag = "03.03.2026", AdresseSchadensObjekt = "Ringstraße 1, Bonn" }.Save();
                Auftraggeberin("26-012");
                var dialog = new DlgAuftragsbestätigung();
                dialog.Show();
                var bestaetigung = Feld<AuftragsBestaetigung>(dialog, "auftragsBestaetigung1");
                Feld<TextBox>(bestaetigung, "tbVorschuss").Text = "300";
                bestaetigung.dtBesichtigungstermin.Value = new DateTime(2026, 3, 21);
                Feld<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(bestaetigung, "ultraMaskedUhrzeit").Text = "09:00";

                Klick(bestaetigung, "ubToWord_Click");

                // The insurance case's letter is stored under the same file name as the private
                // one.
                string text = Text(Dokument("\\AuftragsbestätigungPrivat.docx"));
                Assert.Contains("Schadensnummer: S-4711, Versicherungsnummer: V-99", text);
                Assert.Contains("Auftrag vom 03.03.2026 zum Schaden an: Küche", text);
                Assert.Contains("um 09:00 Uhr festgelegt", text);
                Assert.Contains("Kostenvorschuss von 300 ", text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void CourtOrderConfirmationGoesToTheCourtWithTheDistributionList()
        {
            // The letter to the court, with the court's data and the distribution table.
            using (var u = Umgebung())
            {
                GerichtsAkte("26-013");
                new GutachterDBV60.GutachtenAdressen { GutachtenID = "26-013", Status = "Kläger", StatusNr = 1, An = "Herr", Vorname = "Karl", Name = "Meier",
                    Strasse = "Am Markt 1", Plz = "53111", Stadt = "Bonn" }.Save();
                // Two rows of the distribution list, roles "1" and "0", both marked as recipients.
                // The letter expects the plaintiff's address with its status and then the court
                // line.
                new GM62Print.DatabaseInterface.EmpfaengerListe { GutachtenID = "26-013", Rolle = "1", Empfaenger = true }.Save();
                new GM62Print.DatabaseInterface.EmpfaengerListe { GutachtenID = "26-013", Rolle = "0", Empfaenger = true }.Save();
                var dialog = new DlgAuftragBestaetigenGericht();
                dialog.Show();
                var bestaetigung = Feld<BestaetigungGericht>(dialog, "bestaetigungGericht1");

                // The court letter needs no field set in the dialog, because all its data comes
                // from the case's stored records.
                Klick(bestaetigung, "ubToWord_Click");

                string text = Text(Dokument("\\AuftragsbestätigungGericht.docx"));
                Assert.Contains("Landgericht Bonn\nWilhelmstraße 21\n53111 Bonn", text);
                Assert.Contains("Aktenzeichen: 3 O 12/26, unser Zeichen: 26-013", text);
                Assert.Contains("In der Sache Meier ./. Schulz", text);
                Assert.Contains("Beweisbeschluss vom 20.01.2026 und Ihren Auftrag vom 02.02.2026", text);
                Assert.Contains("Sachgebiet: Bauwesen, Honorargruppe 6", text);
                Assert.Contains("Ortstermin setze ich auf den 12.03.2026 um 10:00 Uhr an", text);
                Assert.Contains("Verteiler\nStatus\nHerr Karl Meier, Am Markt 1, 53111 Bonn\nKläger\nLandgericht Bonn zur Sachstandsinformation", text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void BaseReportDocumentIsMadeFromTheWordOrTheExcelTemplate()
        {
            // The report's base document of the case type; an Excel template gives a workbook.
            using (var u = Umgebung())
            {
                PrivatAkte("26-014");
                var start = new GutachtenStartupDokument();
                start.ControlEinblenden();
                // For a private case the base document proposes the private report template.
                Assert.Equal("PrivatGutachten.docx", Feld<TextBox>(start, "tbDateinameQuelle").Text);

                Klick(start, "WordErstellen_Click");

                string text = Text(Dokument("Gutachten.docx"));
                Assert.Contains("Privatgutachten", text);
                Assert.Contains("Gutachten Nr. 26-014", text);
                Assert.Contains("In der Sache: Riss in der Fassade", text);
                Assert.Contains("Zweck des Gutachtens: Beweissicherung", text);
                OhnePlatzhalter(text);

                Feld<TextBox>(start, "tbDateinameQuelle").Text = "Gutachten.xlsx";
                // SetZiel is called again after the source name changes, so that the target
                // becomes "Gutachten.xlsx" instead of the Word file.
                Privat(start, "SetZiel");
                // Mono cannot hand the workbook to a program by its type, which the program reports.
                Antwort(DialogResult.OK);
                // The same button writes the workbook when the source is an Excel template. The OK
                // answer closes the message that reports the workbook could not be opened.
                Klick(start, "WordErstellen_Click");

                using (var mappe = new ClosedXML.Excel.XLWorkbook(Dokument("Gutachten.xlsx")))
                {
                    var blatt = mappe.Worksheet(1);
                    // B1 holds the case id, B3 its subject and B4 the sender's name from parameter
                    // 2016.
                    Assert.Equal("26-014", blatt.Cell("B1").GetString());
                    Assert.Equal("Riss in der Fassade", blatt.Cell("B3").GetString());
                    Assert.Equal("Erika Muster", blatt.Cell("B4").GetString());
                }
            }
        }

        [Fact]
        public void InfoSheetListsTheCaseData()
        {
            // The info sheet of a court case.
            using (var u = Umgebung())
            {
                GerichtsAkte("26-015");
                // Made without an owner form and shown on its own. Its document is named after the
                // case id.
                var blatt = new GutachtenInfoBlatt(null);
                blatt.ControlEinblenden();

                Klick(blatt, "ubVorschau_Click");

                // The info sheet is stored as the case id followed by "_Deckblatt.docx".
                string text = Text(Dokument("\\26-015_Deckblatt.docx"));
                Assert.Contains("Gericht\nLandgericht Bonn", text);
                Assert.Contains("Richter\nDr. Roth", text);
                Assert.Contains("Fertigstellung\n30.06.2026", text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void CaseNoteIsPrintedAsWord()
        {
            // The note is saved and printed into the note template.
            using (var u = Umgebung())
            {
                PrivatAkte("26-016");
                var notiz = new NotizenCtrl(null);
                notiz.ControlEinblenden();
                // a line break as the text box gives it (Mono: "\n")
                Feld<TextBox>(notiz, "tbNotizen").Text = "Anruf von Frau Klein:" + Environment.NewLine + "Termin bestätigt.";

                Klick(notiz, "ubVorschau_Click");

                string text = Text(Dokument("\\26-016_Notizen.docx"));
                // The note's heading joins the case id and its subject with a comma.
                Assert.Contains("Akte 26-016, Riss in der Fassade", text);
                Assert.Contains("Anruf von Frau Klein:\nTermin bestätigt.", text);
                OhnePlatzhalter(text);
            }
        }
        [Fact]
        public void WordAutomationPathFillsTheSameLetter()
        {
            // Parameter 2197 = 1: the court confirmation goes through Word automation (the Word stand-in).
            using (var u = Umgebung())
            {
                GerichtsAkte("26-017");
                // Turns on the Word automation path. The next test's Umgebung sets it back to
                // false.
                GlobalData.WordDokumentMitWordInteropErstellen = true;
                var dialog = new DlgAuftragBestaetigenGericht();
                dialog.Show();

                Klick(Feld<BestaetigungGericht>(dialog, "bestaetigungGericht1"), "ubToWord_Click");

                string text = Text(Dokument("\\AuftragsbestätigungGericht.docx"));
                Assert.Contains("Landgericht Bonn\nWilhelmstraße 21\n53111 Bonn", text);
                Assert.Contains("Aktenzeichen: 3 O 12/26, unser Zeichen: 26-017", text);
                // The street and town of the sender, set by Umgebung, show that the letterhead is
                // filled on this path too.
                Assert.Contains("Hauptstraße 5, 53111 Bonn", text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void LetterWithoutAddressGreetsInGeneral()
        {
            // A private case without any address: the address stays empty and the general salutation is used.
            using (var u = Umgebung())
            using (var form1 = new Form1())
            {
                // No client address is stored for this case.
                PrivatAkte("26-018");
                var dialog = new DlgAuftragsbestätigung();
                dialog.Show();

                Klick(Feld<AuftragsBestaetigung>(dialog, "auftragsBestaetigung1"), "ubToWord_Click");

                string text = Text(Dokument("\\AuftragsbestätigungPrivat.docx"));
                // With no address, the address block is left as empty paragraphs, so the text
                // begins with two empty lines before the place and date line.
                Assert.StartsWith("\n\nBonn, den", text);
                Assert.Contains("Sehr geehrte Damen und Herren,", text);
                OhnePlatzhalter(text);
            }
        }
    }
}
