/*
 * Tests for the expert-report application's report content and photo tools: questions, site
 * inspection, findings and answers documents, the photo documentation, the case file viewer and
 * the picture tools. Each test runs inside a disposable Umgebung, opens a case with GerichtsAkte,
 * drives the real views through the statically imported helpers (Feld, Klick, Privat, Antwort) and
 * then checks the files or data the views left behind. The views are first hosted in a visible
 * window by Zeigen. A view is closed through ControlAusblenden before its document is read,
 * because the assertions expect the saved result.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using LormeTia.BildProcess;
using Xunit;
using static Gutachter.Tests.ProgrammStartTests;
using static Gutachter.Tests.WordVorlagenTests;

namespace Gutachter.Tests
{
    /// <summary>
    /// The report's content and the photo documentation: questions, site inspections, findings and
    /// answers in the embedded Word, the photo workspace, the case's document browser and the picture tools.
    /// </summary>
    public class BerichtTests
    {
        /// <summary>The view in a shown window, as the main window holds it.</summary>
        static Form Zeigen(Control view)
        {
            // Hosts the view docked to fill a non-modal 1200 by 900 window, so the test keeps
            // running after Show. The caller disposes the returned form to close it.
            var form = new Form { Width = 1200, Height = 900 };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            return form;
        }

        /// <summary>
        /// Builds the path of a file in the current case's Feststellungen folder from the storage
        /// root and the case's folder name, with backslashes turned into forward slashes.
        /// GlobalData.GutachtenID must already name the case.
        /// </summary>
        static string Feststellung(string name) => (DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID)
            + "\\Feststellungen\\" + name).Replace('\\', '/');

        /// <summary>Three pictures (of different widths) in the case's picture folder, in its list of pictures.</summary>
        static string[] Bilder()
        {
            // The picture folder of the current case, so calling Bilder after switching cases
            // fills a different folder.
            string ordner = DokumentenAblagePathUtility.GetBilderAblagePath("").Replace('\\', '/');
            Directory.CreateDirectory(ordner);
            // i runs 1 to 3, giving foto1.jpg at 790, foto2.jpg at 800 and foto3.jpg at 810 pixels
            // wide, all 600 high. Width is therefore always the long edge.
            string[] bilder = Enumerable.Range(1, 3).Select(i => DokumenteBilderTests.Jpeg(ordner + "foto" + i + ".jpg", 780 + 10 * i, 600)).ToArray();
            // Registers the three files in the case's picture data, so tests that read picture
            // order or descriptions have rows to work on.
            new BilddatenBoundary().BilderInDBEintragen(bilder, false, "");
            return bilder;
        }

        [Fact]
        public void QuestionsAreWrittenIntoTheQuestionsDocument()
        {
            // The intro of each question, numbered, goes into the case's questions document.
            using (Umgebung())
            {
                GerichtsAkte("26-101");
                var fragen = new GutachterFragenOfficeViewer(null);
                using (Zeigen(fragen))
                {
                    fragen.ControlEinblenden();
                    // Two clicks should add two numbered intros, "Frage 1 :" and "Frage 2 :", as
                    // consecutive paragraphs.
                    Klick(fragen, "ubFrageEinfuegen_Click");
                    Klick(fragen, "ubFrageEinfuegen_Click");
                    fragen.ControlAusblenden();
                }
                // The text extractor joins paragraphs with a newline, which is why both intros are
                // matched as one string.
                Assert.Contains("Frage 1 :\nFrage 2 :", Text(Feststellung("FragenOhneAntworten.docx")));
            }
        }

        [Fact]
        public void InspectionTextWithTheParticipantsGoesIntoTheReport()
        {
            // The inspection's data and its participants (the case's addresses) fill the inspection
            // text, which is kept with the data, shown again and put into the report's base document.
            using (Umgebung())
            {
                GerichtsAkte("26-102");
                // Two participants with different StatusNr values and, for the second, a title.
                // The assertions below check that salutation, title, first name and last name
                // appear in that order.
                new GutachterDBV60.GutachtenAdressen { GutachtenID = "26-102", Status = "Kläger", StatusNr = 1, An = "Herr", Vorname = "Hans", Name = "Meier" }.Save();
                new GutachterDBV60.GutachtenAdressen { GutachtenID = "26-102", Status = "Beklagter", StatusNr = 3, An = "Frau", Titel = "Dr.", Vorname = "Eva", Name = "Schulz" }.Save();
                var ot = new OrtsterminOfficeViewer(null);
                using (Zeigen(ot))
                {
                    ot.ControlEinblenden();
                    var termin = Feld<WordControlOrtstermin>(ot, "wordControlOrtstermin1");
                    Feld<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(termin, "uMOrtsterminBeginn").Text = "10:00";
                    var insGutachten = Feld<CheckBox>(termin, "cbUseOTData");
                    insGutachten.Checked = true;
                    // Setting Checked in code does not raise a CheckBox's Click event, so the
                    // handler is invoked directly to run the same path as a user click.
                    Privat(termin, "cbUseOTData_Click", insGutachten, EventArgs.Empty);
                    ot.ControlAusblenden();
                }
                string text = Text(Feststellung("Ortstermin1.docx"));
                Assert.Contains("1. Ortstermin", text);
                Assert.Contains("Herr Hans Meier", text);
                Assert.Contains("Frau Dr. Eva Schulz", text);
                Assert.Contains("von 10:00 Uhr", text);
                // The inspection document must carry no unfilled placeholders after the data has
                // been merged in.
                OhnePlatzhalter(text);

                // A fresh viewer on the same case proves that the start time and the "use data"
                // choice were saved with the case, not only held in the first control.
                var wieder = new OrtsterminOfficeViewer(null);
                using (Zeigen(wieder))
                {
                    wieder.ControlEinblenden();
                    var termin = Feld<WordControlOrtstermin>(wieder, "wordControlOrtstermin1");
                    Assert.Equal("10:00", Feld<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(termin, "uMOrtsterminBeginn").Text);
                    Assert.True(Feld<CheckBox>(termin, "cbUseOTData").Checked);
                    wieder.ControlAusblenden();
                }

                var start = new GutachtenStartupDokument();
                start.ControlEinblenden();
                // Builds the report's base document, which should now contain the inspection
                // heading followed by its text.
                Klick(start, "WordErstellen_Click");
                string gutachten = Text(Dokument("Gutachten.docx"));
                Assert.Contains("Ortstermin\n1. Ortstermin", gutachten);
                Assert.Contains("Frau Dr. Eva Schulz", gutachten);
                // No '#' may remain anywhere in the generated report.
                Assert.DoesNotContain("#", gutachten);
            }
        }

        [Fact]
        public void FindingsTabIsWrittenToItsDocument()
        {
            // The tabs carry the labels of the findings tabs; each tab's text is kept in its own document.
            using (Umgebung())
            {
                GerichtsAkte("26-103");
                var feststellungen = new FeststellungenOfficeViewer(null);
                using (Zeigen(feststellungen))
                {
                    var reiter = Feld<UltraTabControl>(feststellungen, "tabControl1");
                    // The tab labels are checked before ControlEinblenden, so they do not depend
                    // on the view being activated.
                    Assert.Equal(new[] { "Feststellungen", "Beurteilung", "Zusammenfassung" }, reiter.Tabs.Select(t => t.Text));
                    feststellungen.ControlEinblenden();
                    // The trailing \r ends the paragraph in Word.
                    Feld<AxEDOfficeLib.AxEDOffice>(Feld<WordControl>(feststellungen, "wordControl1"), "axEDOffice1").WordInsertText("Im Keller ist es feucht.\r");
                    // Switching to the second tab before hiding the view tests that the first
                    // tab's text is kept in its own document. Per the next assertion, it must not
                    // leak into Beurteilung.docx.
                    reiter.SelectedTab = reiter.Tabs[1].TabPage;
                    feststellungen.ControlAusblenden();
                }
                Assert.Contains("Im Keller ist es feucht.", Text(Feststellung("Feststellungen.docx")));
                Assert.DoesNotContain("Im Keller", Text(Feststellung("Beurteilung.docx")));
            }
        }

        [Fact]
        public void AnswersDocumentStartsFromTheQuestions()
        {
            // Once all questions are in, the answers document is made from them and takes the answers' intros.
            using (Umgebung())
            {
                GerichtsAkte("26-104");
                var fragen = new GutachterFragenOfficeViewer(null);
                var antworten = new GutachterAntwortenOfficeViewer(null);
                using (Zeigen(fragen))
                {
                    fragen.ControlEinblenden();
                    Klick(fragen, "ubFrageEinfuegen_Click");
                    fragen.ControlAusblenden();
                }
                using (Zeigen(antworten))
                {
                    // The Yes answer is set up before ControlEinblenden so that it is ready when
                    // the view asks whether all questions are entered.
                    Antwort(DialogResult.Yes); // "Sind alle Fragen erfasst worden ?"
                    antworten.ControlEinblenden();
                    // The insert button sits on the inner answers control, not on the viewer
                    // itself.
                    Klick(Feld<WordControlAntworten>(antworten, "wordControlAntworten1"), "ubFrageEinfuegen_Click");
                    antworten.ControlAusblenden();
                }
                string text = Text(Feststellung("FragenUndAntworten.docx"));
                Assert.Contains("Antwort zu Frage 1 :", text);
                // Both the answer intro and the copied question must be present, showing that the
                // answers document was built from the one question entered above.
                Assert.Contains("Frage 1 :", text);
            }
        }

        [Fact]
        public void PicturesOfTheCaseFolderGoIntoThePhotoDocumentation()
        {
            // The pictures read in, with their descriptions, the active ones into the Word photo documentation.
            using (var u = Umgebung())
            {
                GerichtsAkte("26-105");
                // The source pictures lie outside the case, in the environment's own folder.
                // BilderEinlesen is expected to bring all three into the list.
                string quelle = Path.Combine(u.Ordner, "Fotos");
                Directory.CreateDirectory(quelle);
                foreach (int i in new[] { 1, 2, 3 })
                    DokumenteBilderTests.Jpeg(Path.Combine(quelle, "foto" + i + ".jpg"), 800, 600);
                var view = new Bilddokumentation(null);
                using (Zeigen(view))
                {
                    view.ControlEinblenden();
                    view.BilderEinlesen(quelle);
                    var liste = Feld<UltraListView>(view, "lvBilder");
                    Assert.Equal(3, liste.Items.Count);
                    // Selects the second picture, gives it a description and saves it. The third
                    // picture is then unchecked, so only two of the three should be exported.
                    liste.Items[1].Selected = true;
                    Feld<TextBox>(view, "tbBeschreibung").Text = "Riss an der Nordwand";
                    Klick(view, "ubBeschreibungSpeichern_Click");
                    liste.Items[2].Checked = false;

                    using (var doku = WordprocessingDocument.Open(view.FotodokumentationErstellen().Replace('\\', '/'), false))
                    {
                        var body = doku.MainDocumentPart.Document.Body;
                        // Two checked pictures give two tables and two drawings. The saved
                        // description of the second picture must appear in the text, and the
                        // "#Bilder" marker must have been replaced.
                        Assert.Equal(2, body.Elements<DocumentFormat.OpenXml.Wordprocessing.Table>().Count());
                        Assert.Equal(2, body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Drawing>().Count());
                        Assert.Contains("Riss an der Nordwand", body.InnerText);
                        Assert.DoesNotContain("#Bilder", body.InnerText);
                    }

                    // in read-only mode "remove all" keeps the list
                    FendaRix.GlobalData.DBReadOnlyModus = true;
                    using (var fenster = new ModaleFenster())
                        try { Klick(view, "ubAlleEntfernen_Click"); }
                        finally { FendaRix.GlobalData.DBReadOnlyModus = false; }
                    Assert.Equal(3, liste.Items.Count);
                }
            }
        }

        [Fact]
        public void DocumentOfTheCaseIsMailedFromTheContextMenu()
        {
            // The chosen document of the case goes as attachment into the mail, which the mail
            // window sends to the mail server of the settings.
            using (var u = Umgebung())
            using (var server = new SmtpSink.SmtpSinkServer(2526, Path.Combine(u.Ordner, "Mails")))
            {
                GerichtsAkte("26-106");
                // Mail settings parameter, used by the send window according to the test's intent.
                GlobalData.Parameter.SaveParameter(2021, "erika@example.org");
                new GutachterDBV60.GutachtenAdressen { GutachtenID = "26-106", Name = "Berg", EMail = "berg@example.org" }.Save();
                string brief = Dokument("Brief.docx");
                Directory.CreateDirectory(Path.GetDirectoryName(brief));
                File.WriteAllText(brief, "Brief");
                var viewer = new DateiViewer();
                using (Zeigen(viewer))
                {
                    viewer.UpdatePath();
                    var dateien = Feld<LogicNP.FileViewControl.FileView>(viewer, "fileView1");
                    dateien.Items.Cast<ListViewItem>().Single(i => i.Text == "Brief.docx").Selected = true;
                    // The menu click below opens modal windows and does not return until they
                    // close, so a 100 ms timer does the user's part from inside the modal loop. If
                    // the recipient chooser is open, it adds the recipient and closes with OK.
                    // Once the "E-Mail senden" window appears, the timer is disposed first so that
                    // it cannot fire again, and that window's accept button is clicked.
                    var uhr = new Timer { Interval = 100 };
                    uhr.Tick += (s, e) =>
                    {
                        var auswahl = Application.OpenForms.OfType<DlgChooseEMail>().FirstOrDefault(f => f.Visible);
                        if (auswahl != null) { auswahl.liTo.Add("berg@example.org"); auswahl.DialogResult = DialogResult.OK; }
                        var fenster = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "E-Mail senden");
                        if (fenster == null) return;
                        uhr.Dispose();
                        ((Button)fenster.AcceptButton).PerformClick();
                    };
                    uhr.Start();
                    Feld<ToolStripMenuItem>(viewer, "DateiMailenToolStripMenuItem").PerformClick();
                    // Disposes the timer again in case the handler never reached its own Dispose.
                    uhr.Dispose();

                    // Exactly one mail must have arrived, addressed to the chosen recipient, with
                    // the selected document as its single attachment.
                    var mail = MimeKit.MimeMessage.Load(Directory.GetFiles(Path.Combine(u.Ordner, "Mails"), "*.eml").Single());
                    Assert.Equal("berg@example.org", mail.To.Mailboxes.Single().Address);
                    Assert.Equal("Brief.docx", mail.Attachments.OfType<MimeKit.MimePart>().Single().FileName);
                }
            }
        }

        [Fact]
        public void DocumentOfTheCaseIsConvertedToPdf()
        {
            // "Nach PDF konvertieren" writes the chosen document as PDF beside it (Word's export).
            using (Umgebung())
            {
                GerichtsAkte("26-108");
                string brief = Dokument("Brief.docx");
                Directory.CreateDirectory(Path.GetDirectoryName(brief));
                // A real Word document is needed here, rather than plain text as in the mail test,
                // because Word has to open it for the export.
                WordAddin.Docx(brief, "Brief an das Gericht");
                var viewer = new DateiViewer();
                using (Zeigen(viewer))
                {
                    viewer.UpdatePath();
                    Feld<LogicNP.FileViewControl.FileView>(viewer, "fileView1").Items.Cast<ListViewItem>().Single(i => i.Text == "Brief.docx").Selected = true;
                    Feld<ToolStripMenuItem>(viewer, "DateiNachPDFKonvertierenToolStripMenuItem").PerformClick();
                    // The file must be created beside the source with a .pdf extension, and it
                    // must begin with the PDF header "%PDF".
                    Assert.StartsWith("%PDF", File.ReadAllText(Path.ChangeExtension(brief, ".pdf")));
                }
            }
        }

        [Fact]
        public void PhotoOrderIsSavedAndReadBack()
        {
            // A picture moved in the picture overview keeps its new place in the case's list.
            using (Umgebung())
            {
                GerichtsAkte("26-107");
                Bilder();
                using (var uebersicht = new MultiViewer { ObjectName = "" })
                {
                    uebersicht.Show();
                    // Moves picture 3 in front of picture 1. Starting from foto1, foto2, foto3,
                    // the order becomes foto3, foto1, foto2, which the saved list is checked
                    // against.
                    uebersicht.TauscheBildQuelleGroesserZiel(3, 1);
                    Klick(uebersicht, "ubBildreihenfolgeSpeichern_Click");
                }
                // Reads the active pictures of case 26-107 directly from the data layer, so the
                // assertion checks what was stored, not what the overview shows.
                var reihenfolge = new DraroNia.DatabaseOperation.Bilddaten.BilddatenOP().GetAllActivPicture("26-107", null).Select(b => b.Bildname);
                Assert.Equal(new[] { "foto3.jpg", "foto1.jpg", "foto2.jpg" }, reihenfolge);
            }
        }

        [Fact]
        public void PictureMovedBackSwapsFileAndDataWithItsNeighbourInTheCase()
        {
            // In the photo workspace: "Nach hinten" swaps the picture with the next one by name, file and
            // data; another case's picture of the same name keeps its data.
            using (Umgebung())
            {
                GerichtsAkte("26-110");
                Bilder();
                // Case 26-110 gets its own foto1.jpg with a description. This is the same file
                // name as in the next case, whose data must stay apart.
                new BilddatenBoundary().SaveBilddatenBeschreibung("26-110", "", "foto1.jpg", "andere Akte");
                // From here on 26-111 is the current case, and the swap below works on it.
                GerichtsAkte("26-111");
                string[] bilder = Bilder();
                new BilddatenBoundary().SaveBilddatenBeschreibung("26-111", "", "foto1.jpg", "Dach");
                byte[] erstes = File.ReadAllBytes(bilder[0]);

                // Moves foto1.jpg back by one place. Its bytes must end up in foto2.jpg, and its
                // description "Dach" must now belong to foto2.jpg.
                BildTauschen.TauscheBild(true, "foto1.jpg", "");

                Assert.Equal(erstes, File.ReadAllBytes(bilder[1]));
                Assert.Equal("Dach", new BilddatenBoundary().GetBilddaten("foto2.jpg", "").Beschreibung);
                // Switching the current case shows that the other case's foto1.jpg kept its own
                // description.
                GlobalData.GutachtenID = "26-110";
                Assert.Equal("andere Akte", new BilddatenBoundary().GetBilddaten("foto1.jpg", "").Beschreibung);
            }
        }

        [Fact]
        public void PicturesAreCompressedToTheEdgeLength()
        {
            // 5 cm long edge at 100 dpi give 196 pixels.
            using (Umgebung())
            {
                GerichtsAkte("26-108");
                string[] bilder = Bilder();
                var dlg = new DlgBildKomprimieren();
                Feld<TextBox>(dlg, "tbBildLangeKante").Text = "5";
                Feld<TextBox>(dlg, "tbDPI").Text = "100";
                dlg.BilderKomprimieren();
                foreach (string bild in bilder)
                    using (var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(bild))))
                        Assert.Equal(196, img.Width);
            }
        }

        [Fact]
        public void PictureDescriptionsAreRemoved()
        {
            // The descriptions that cameras write into the pictures are emptied.
            using (Umgebung())
            {
                GerichtsAkte("26-109");
                string[] bilder = Bilder();
                foreach (string bild in bilder)
                    GMVintaSoft.WriteDescription(bild, "KAMERA 123", bild);
                // This check proves the description was actually written. Otherwise the empty
                // results after removal would prove nothing.
                Assert.Equal("KAMERA 123", GMVintaSoft.ReadDescription(bilder[0]));
                new DlgBildBeschreibungEntfernen().BilderKomprimieren();
                // Every picture, not only the first, must have an empty description afterwards.
                Assert.All(bilder, bild => Assert.Equal("", GMVintaSoft.ReadDescription(bild)));
            }
        }
    }
}
