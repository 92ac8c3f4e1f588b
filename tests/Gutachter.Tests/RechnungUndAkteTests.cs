using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Xunit;
using static Gutachter.Tests.ProgrammStartTests;
using static Gutachter.Tests.WordVorlagenTests;
using static Gutachter.Tests.ZeitenTests;

namespace Gutachter.Tests
{
    /// <summary>Invoices, the journal and the annual report, case numbers of the main program.</summary>
    public class RechnungUndAkteTests
    {
        /// <summary>Invoicing as the main window sets it up (Form1_Load, InitCtrls): German number format (2086 = 0), own invoice numbers (2030 = 1).</summary>
        sealed class Abrechnung : IDisposable
        {
            readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            public Abrechnung()
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                GlobalData.RechnungsNummerGleichGutachtenNummer = GlobalData.Parameter.GetParameter(2030) != "1";
            }
            public void Dispose()
            {
                Thread.CurrentThread.CurrentCulture = kultur;
                GlobalData.RechnungsNummerGleichGutachtenNummer = true;
            }
        }

        /// <summary>The JVEG invoice of a new court case (fee 105 an hour), with hours entered as minutes in its first rows.</summary>
        static LiquidationGerichtJVEG2013 JvegRechnung(Form1 form1, string id, params int[] minuten)
        {
            GerichtsAkte(id);
            var rechnung = Bereich(new LiquidationGerichtJVEG2013(form1));
            var zeilen = new[] { rechnung.aufCtrl01, rechnung.aufCtrl02, rechnung.aufCtrl03 };
            for (int i = 0; i < minuten.Length; i++) Feld<TextBox>(zeilen[i], "tbMinuten").Text = minuten[i].ToString();
            return rechnung;
        }

        /// <summary>Per diem through its dialog: days of 8 to 24 hours at 14, days of 24 hours at 28.</summary>
        static void Tagegeld(LiquidationGerichtJVEG2013 rechnung, int tage8bis24, int tage24)
        {
            Dialog<DlgSpesen>(d =>
            {
                var felder = Feld<List<TextBox>>(d, "m_Felder");
                felder[0].Text = tage8bis24.ToString();
                felder[1].Text = "14";
                felder[2].Text = tage24.ToString();
                felder[3].Text = "28";
                ((Button)d.AcceptButton).PerformClick();
            });
            Klick(rechnung, "ultraButton1_Click");
        }

        [Fact]
        public void CourtInvoiceComesOutAsTheFeeTableAndParametersGive()
        {
            // Hours per row, travel by km and per diem of a court case; saving stores the invoice
            // under the next number with the fee of the case's group (hours rounded up to the started
            // half hour), the km rate of the parameters and the VAT.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                var rechnung = JvegRechnung(form1, "26-050", 150, 45);
                rechnung.tbKm.Text = "110";
                Tagegeld(rechnung, 2, 1);
                Dialog<DlgRechnungsNummern>(d => Klick(d, "btOK_Click"));
                Klick(rechnung, "ubSpeichern_Click");

                decimal netto = Math.Ceiling((150 + 45) / 30m) / 2 * 105 + 110 * 0.42m + 2 * 14 + 28;
                var daten = RechnungsDatenVorhanden.GetRechnungsDaten("26-050", "RE001");
                Assert.Equal(new[] { netto, netto * 0.19m, netto * 1.19m }.Select(d => d.ToString("F")), new[] { daten.Nettobetrag, daten.MwSt, daten.Bruttobetrag });
                Assert.Equal("JVEG", daten.RechnungsTyp);
                Assert.Equal("2,50", RechnungsDatenUtility.GetRechnungsDatenJVEG2013("26-050", "RE001").Auf_Std01);
                Assert.Equal("RE002", NextRechnungsNrUtil.GetRechnungsNr());
            }
        }

        [Theory]
        [InlineData(0, 0, "0,00", "0")]
        [InlineData(0, 0, "0,00", "1")]
        [InlineData(0, 0, "100,00", "0")]
        [InlineData(2, 1, "0,00", "0")]
        public void JvegTotalFollowsVatAdvanceAndPerDiem(int tage8bis24, int tage24, string vorschuss, string ohneMwst)
        {
            // The rules of the sum: VAT on the rest after the advance, none when parameter 2077
            // is set; per diem by days of 8 to 24 hours and of 24 hours.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                GlobalData.Parameter.SaveParameter(2077, ohneMwst);
                var rechnung = JvegRechnung(form1, "26-051", 195);
                if (tage8bis24 + tage24 > 0) Tagegeld(rechnung, tage8bis24, tage24);
                rechnung.tbVorschuss.Text = vorschuss;
                CalculatedRechnungsDatenJVEG2013.Calc(rechnung, true);

                decimal rest = 3.5m * 105 + tage8bis24 * 14 + tage24 * 28 - decimal.Parse(vorschuss);
                decimal mwst = ohneMwst == "1" ? 0 : rest * 0.19m;
                Assert.Equal(mwst, CalculatedRechnungsDatenJVEG2013.Mwst);
                Assert.Equal(rest + mwst, CalculatedRechnungsDatenJVEG2013.Gesamt);
            }
        }

        [Fact]
        public void HoursAndExpensesOfTheRecordingGoIntoTheJvegInvoiceAndAreBilled()
        {
            // The entries to bill go into the rows by invoice group with the group's text, the
            // expenses into their positions; once saved, entries and expenses are billed under the number.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                var rechnung = JvegRechnung(form1, "26-053");
                Eintrag("26-053", new DateTime(2026, 3, 2, 9, 0, 0), 2, "Aktenstudium");
                Eintrag("26-053", new DateTime(2026, 3, 4, 10, 0, 0), 1.5, "Ortstermin");
                Eintrag("26-053", new DateTime(2026, 3, 4, 12, 0, 0), 0.5, "Fahrzeit");
                new GutachterDBV60.Auslagen { GutachtenID = "26-053", Kurzbezeichnung = "Fahrt Ortstermin", Text = "Fahrt", Menge = "80", PreisME = "0,42", Kosten = "33,60" }.Save();
                new GutachterDBV60.Auslagen { GutachtenID = "26-053", Kurzbezeichnung = "Tagegeld 24 h", Text = "Tagegeld", Menge = "1", PreisME = "28,00", Kosten = "28,00" }.Save();
                Klick(rechnung, "ubImport_Click");

                Assert.Equal(new[] { "Aktenstudium und Vorbereitung", "2,00", "Ortstermin mit Fahrzeit", "2,00" },
                    new[] { rechnung.aufCtrl01.RechnungsText, rechnung.aufCtrl01.Stunden, rechnung.aufCtrl02.RechnungsText, rechnung.aufCtrl02.Stunden });
                Assert.Equal(new[] { "80,00", "28,00" }, new[] { rechnung.tbKm.Text, rechnung.tbSpesenGesamt.Text });

                Dialog<DlgRechnungsNummern>(d => Klick(d, "btOK_Click"));
                Antwort(DialogResult.Yes);
                Klick(rechnung, "ubSpeichern_Click");
                var zeiten = new XPCollection<GutachterDBV60.ZeitenAppointments>(new BinaryOperator("GutachtenID", "26-053"));
                Assert.All(zeiten, z => Assert.Equal("Abgerechnet/RE001", z.Status + "/" + z.RechnungsNummer));
                Assert.All(new XPCollection<GutachterDBV60.Auslagen>(new BinaryOperator("GutachtenID", "26-053")), a => Assert.Equal("RE001", a.Abgerechnet ? a.RechnungsNr : ""));
                decimal netto = 4 * 105 + 80 * 0.42m + 28;
                Assert.Equal(netto.ToString("F"), RechnungsDatenVorhanden.GetRechnungsDaten("26-053", "RE001").Nettobetrag);
            }
        }

        [Fact]
        public void JvegInvoiceIsWrittenToWordWithItsAmounts()
        {
            // "Erstellen" saves the invoice and writes it from the court template into the case's
            // folder: the time rows, the travel, and fee, net, VAT and total in the summary.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                var rechnung = JvegRechnung(form1, "26-052", 120);
                rechnung.tbKm.Text = "50";
                Dialog<DlgRechnungsNummern>(d => Klick(d, "btOK_Click"));
                Klick(rechnung, "btWordVorschau_Click");

                string text = Text(Dokument("Rechnung_RE001.docx"));
                decimal netto = 2 * 105 + 50 * 0.42m;
                Assert.Contains("Rechnung Nr. RE001", text);
                Assert.Contains("Aktenstudium und Vorbereitung\n2,00\nStd.\n120", text);
                Assert.Contains("50 km * 0,42 €/km\n\n21,00", text);
                Assert.Contains(string.Format("Honorar\n{0}\n€\nAuslagen\n21,00\n€\nSumme netto\n{1}", 210m.ToString("n2"), netto.ToString("n2")), text);
                Assert.Contains(string.Format("19 % Mehrwertsteuer\n{0}\n€\nGesamtbetrag\n{1}", (netto * 0.19m).ToString("n2"), (netto * 1.19m).ToString("n2")), text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void CharactersOfTheChosenReportGiveTheTypingFee()
        {
            // "Automatik #" counts the characters of the report document chosen among the case's
            // reports through Word's statistics; each started thousand costs the rate of parameter 2207.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                var rechnung = JvegRechnung(form1, "26-054");
                WordAddin.Docx(Dokument("Gutachten_26-054.docx"), new string('a', 500));
                WordAddin.Docx(Dokument("26-054_Gutachten_Ergaenzung.docx"), new string('b', 1200), "Fazit");
                Dialog<DlgAuswahlGutachtenDokument>(d =>
                {
                    Feld<ListBox>(d, "lbDokumente").SelectedItem = "26-054_Gutachten_Ergaenzung.docx";
                    Klick(d, "btOK_Click");
                });
                Klick(rechnung, "ubWordZaehlen_Click");

                Assert.Equal("2000", rechnung.tbAnschlaege.Text);
                Assert.Equal((2 * 0.9).ToString("#.#0"), rechnung.tbReinschriftKosten.Text);
            }
        }

        [Fact]
        public void LineItemInvoiceTotalsItsPositionsAndIsWritten()
        {
            // Positions from the time recording (one per activity and rate) and one entered in
            // its dialog; saving stores them under a new number with net, VAT and gross, sets the
            // entries to billed, and the Word invoice lists them with the total.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                PrivatAkte("26-060");
                var rechnung = Bereich(new RechnungNachPositionenCtrl(form1));
                Eintrag("26-060", new DateTime(2026, 3, 2, 9, 0, 0), 2, "Aktenstudium");
                Eintrag("26-060", new DateTime(2026, 3, 3, 9, 0, 0), 1.5, "Aktenstudium");
                Eintrag("26-060", new DateTime(2026, 3, 4, 9, 0, 0), 1, "Telefonat");
                Klick(rechnung, "ubImport_Click");
                Dialog<DlgRechnungNachPositionen>(d =>
                {
                    Feld<TextBox>(d, "tbMenge").Text = "3";
                    Feld<ComboBox>(d, "cbMengenEinheit").Text = "Stück";
                    Feld<RichTextBox>(d, "rtArbeitsgang").Text = "Kopien";
                    Feld<TextBox>(d, "tbPreis").Text = "0,50";
                    Klick(d, "ubUebernehmen_Click");
                });
                Klick(rechnung, "ubNeuePosition_Click");
                Dialog<DlgRechnungsNummern>(d => Klick(d, "btOK_Click"));
                Antwort(DialogResult.Yes);
                Klick(rechnung, "ubSpeichern_Click");

                decimal netto = 3.5m * 95 + 95 + 3 * 0.5m;
                var daten = RechnungsDatenVorhanden.GetRechnungsDaten("26-060", "RE001");
                Assert.Equal(new[] { netto, netto * 0.19m, netto * 1.19m }.Select(d => d.ToString("F")), new[] { daten.Nettobetrag, daten.MwSt, daten.Bruttobetrag });
                Assert.Equal("RechnungNachPositionen", daten.RechnungsTyp);
                Assert.All(new XPCollection<GutachterDBV60.ZeitenAppointments>(new BinaryOperator("GutachtenID", "26-060")), z => Assert.Equal("Abgerechnet", z.Status));

                // Mono cannot hand the document to Word by its type, which the program reports.
                Antwort(DialogResult.OK);
                Klick(rechnung, "ubWordErstellen_Click");
                string text = Text(Dokument("RechnungNachPositionen_RE001.docx"));
                Assert.Contains("1\nAktenstudium\n3,50\nStd.\n95,00\n332,50\n2\nTelefonat", text);
                Assert.Contains("3\nKopien\n3,00\nStück\n0,50\n1,50", text);
                Assert.Contains(string.Format("Summe der Positionen netto\n{0}", netto.ToString("n2")), text);
                Assert.Contains(string.Format("Rechnungsbetrag\n{0}", (netto * 1.19m).ToString("n2")), text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void PaymentsAreRecordedUntilTheInvoiceIsPaid()
        {
            // The overview lists the open invoices; a payment received adds to the earlier ones,
            // split into net and VAT as the invoice is; with nothing left open the invoice is paid.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                new GutachterDBV60.RechnungsDaten { GutachtenID = "26-070", RechnungsNr = "RE001", RechnungsTyp = "JVEG", Nettobetrag = "100,00", MwSt = "19,00",
                    Bruttobetrag = "119,00", ZahlungseingangBetragBrutto = "0,00", RechnungsDatum = new DateTime(2026, 3, 1) }.Save();
                new GutachterDBV60.RechnungsDaten { GutachtenID = "26-071", RechnungsNr = "RE002", Bruttobetrag = "50,00", ZahlungseingangBetragBrutto = "50,00", Bezahlt = true }.Save();
                var uebersicht = Bereich(new RechnungBezahlt(form1));
                DataGridView raster = Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(uebersicht, "ultraGrid1");
                Assert.Equal(new[] { "RE001" }, raster.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
                Func<GutachterDBV60.RechnungsDaten> rechnung = () => new Session { ConnectionString = Session.DefaultSession.ConnectionString }
                    .FindObject<GutachterDBV60.RechnungsDaten>(new BinaryOperator("GutachtenID", "26-070"));

                foreach (string betrag in new[] { "50,00", "69,00" })
                {
                    raster.CurrentCell = raster.Rows[0].Cells[1];
                    Feld<DateTimePicker>(uebersicht, "dtZahlungseingang").Value = new DateTime(2026, 4, 2);
                    Feld<TextBox>(uebersicht, "tbBetrag").Text = betrag;
                    Klick(uebersicht, "ubZahlungEintragen_Click");
                    if (betrag == "50,00")
                        Assert.Equal(new[] { "50,00", "69,00", "False" }, new[] { rechnung().ZahlungseingangBetragBrutto, rechnung().RestbetragBrutto, rechnung().Bezahlt.ToString() });
                }
                var bezahlt = rechnung();
                Assert.Equal(new[] { "119,00", "100,00", "19,00", "0,00", "True" },
                    new[] { bezahlt.ZahlungseingangBetragBrutto, bezahlt.ZahlungseingangBetragNetto, bezahlt.ZahlungseingangBetragMwst, bezahlt.RestbetragBrutto, bezahlt.Bezahlt.ToString() });
                Assert.Equal(new DateTime(2026, 4, 2), bezahlt.ZahlungseingangDatum);
                Assert.Empty(raster.Rows);
            }
        }

        /// <summary>An invoice of a case with its amounts and what was received.</summary>
        static void Rechnung(string id, string nr, DateTime datum, decimal netto, decimal eingang)
        {
            new GutachterDBV60.RechnungsDaten { GutachtenID = id, RechnungsNr = nr, RechnungsTyp = "JVEG", RechnungsDatum = datum, Nettobetrag = netto.ToString("F"),
                MwSt = (netto * 0.19m).ToString("F"), Bruttobetrag = (netto * 1.19m).ToString("F"), ZahlungseingangBetragBrutto = eingang.ToString("F"),
                ZahlungseingangBetragNetto = (eingang / 1.19m).ToString("F"), ZahlungseingangBetragMwst = (eingang - eingang / 1.19m).ToString("F"), Bezahlt = eingang > 0 }.Save();
        }

        [Fact]
        public void JournalTotalsTheInvoicesOfThePeriod()
        {
            // The journal of the invoices written in the period lists each with its amounts and
            // totals net, VAT and gross, what was received and what is outstanding, counting the cases by kind.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                GerichtsAkte("26-080");
                PrivatAkte("26-081");
                Akte("25-090", GutachtenTyp.Gerichtlich, "Altfall");
                Rechnung("26-080", "RE001", new DateTime(2026, 2, 1), 100, 119);
                Rechnung("26-081", "RE002", new DateTime(2026, 3, 10), 200, 0);
                Rechnung("25-090", "RE003", new DateTime(2025, 12, 1), 400, 0);
                // dated the day after the period
                Rechnung("26-081", "RE004", new DateTime(2027, 1, 1), 50, 0);
                var journal = Bereich(new GutachtenUebersichtCtrl(form1));
                Feld<DateTimePicker>(journal, "dtStart").Value = new DateTime(2026, 1, 1);
                Feld<DateTimePicker>(journal, "dtEnde").Value = new DateTime(2026, 12, 31);
                Feld<RadioButton>(journal, "rbRechnung").Checked = true;
                // Mono cannot hand the document to Word by its type, which the program reports.
                Antwort(DialogResult.OK);
                Klick(journal, "ubVorschau_Click");

                var statistik = Feld<StatisticJournal>(journal, "statisticJournal");
                Assert.Equal(new[] { 1, 1, 0 }, new[] { statistik.iGerichtlich, statistik.iSchriftlich, statistik.iVersicherung });
                Assert.Equal(new[] { 300, 357, 119, 238 }.Select(d => (double)d), new[] { statistik.dNetto, statistik.dBrutto, statistik.dGesamtEinahme, statistik.dAussenStaende }.Select(d => Math.Round(d, 2)));
                string text = Text((GlobalData.AblagePath + "GutachtenJournal.docx").Replace('\\', '/'));
                Assert.Contains("26-080\nEva Klein\nMeier ./. Schulz\nAZ 26-080\n01.02.2026\n100,00\n19,00\n119,00\n0\n119,00\nJa", text);
                Assert.DoesNotContain("25-090", text);
                Assert.Contains(string.Format("Rechnungen brutto\n{0}", 357m.ToString("n2")), text);
                Assert.Contains(string.Format("Außenstände brutto\n{0}", 238m.ToString("n2")), text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void AnnualReportListsTheCasesOfTheYear()
        {
            // The annual report to the chamber lists the cases of the year and of the kinds
            // chosen, with order date, the date of the invoice, client, subject and file number,
            // addressed to the chamber of the settings.
            using (var u = Umgebung())
            using (new Abrechnung())
            using (var form1 = new Form1())
            {
                GerichtsAkte("26-085");
                PrivatAkte("26-086");
                Akte("25-091", GutachtenTyp.Gerichtlich, "Altfall");
                var alt = GutachtenIDManager.GetGutachtenIDs("25-091");
                alt.Jahr = 2025;
                alt.Save();
                Rechnung("26-085", "RE001", new DateTime(2026, 5, 4), 100, 0);
                new GutachterDBV60.KammerAnschrift { Name = "Handwerkskammer zu Köln", Strasse = "Heumarkt 12", Plz = "50667", Stadt = "Köln" }.Save();
                var bericht = Bereich(new Jahresbericht(form1));
                Feld<ComboBox>(bericht, "cbJahr").Text = "2026";
                Feld<CheckBox>(bericht, "cbGerichtsGuachtenEinbeziehen").Checked = true;
                Feld<CheckBox>(bericht, "cbPrivatGuachtenSchriftlichEinbeziehen").Checked = false;
                Klick(bericht, "ubWordVorschau_Click");

                string text = Text((GlobalData.AblagePath + "Jahresbericht_2026.docx").Replace('\\', '/'));
                Assert.Contains("Handwerkskammer zu Köln\nHeumarkt 12\n50667 Köln", text);
                Assert.Contains("Jahresbericht 2026", text);
                Assert.Contains("1\n26-085\n02.02.2026\n04.05.2026\nLandgericht Bonn\nMeier ./. Schulz\nAZ 26-085", text);
                Assert.DoesNotContain("26-086", text);
                Assert.DoesNotContain("25-091", text);
                OhnePlatzhalter(text);
            }
        }

        [Fact]
        public void NextInvoiceNumberFollowsTheOneSetByHand()
        {
            // An invoice takes the stored next number, whose last three digits count on with its
            // prefix kept; the first of a year shows it for a change first. A number set by hand in
            // "Rechnungs Nummern verwalten" is the next one given; one with a slash is refused.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                using (new Abrechnung())
                {
                    Dialog<DlgRechnungsNummern>(d => Klick(d, "btOK_Click"));
                    Assert.Equal("RE001", new RechnungsNummernManager().CreateRechnungsNummer("26-007"));
                    Assert.Equal("RE002", new RechnungsNummernManager().CreateRechnungsNummer("26-007"));

                    foreach (string nummer in new[] { "2026-999", "RE/1" })
                    {
                        var dialog = new DlgRechnungsNummern();
                        dialog.Show();
                        Assert.Equal(nummer == "RE/1" ? "2026-1000" : "RE003", dialog.tbRechnungsNr.Text);
                        dialog.tbRechnungsNr.Text = nummer;
                        if (nummer == "RE/1") Antwort(DialogResult.OK);
                        Klick(dialog, "btOK_Click");
                        dialog.Dispose();
                        if (nummer == "2026-999") Assert.Equal("2026-999", new RechnungsNummernManager().CreateRechnungsNummer("26-008"));
                    }
                    Assert.Equal("2026-1000", NextRechnungsNrUtil.GetRechnungsNr());
                    Assert.Equal(new[] { "RE001", "RE002", "2026-999" }, new XPCollection<GutachterDBV60.RechnungsNr>().OrderBy(r => r.Nummer).Select(r => r.RechnungsNummer));
                }
            }
        }

        [Fact]
        public void NewCaseNumberFollowsTheHighestOfTheYear()
        {
            // Automatic numbering "yy-nnn" continues after the highest number of this year.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                int jahr = DateTime.Now.Year;
                var manager = new GutachtenIDManager();
                Assert.True(manager.LoadDatas());
                Assert.Equal(string.Format("{0:D2}-001", jahr - 2000), manager.GetNextGutachterID());

                new GutachterDBV60.GutachtenIDs { GutachtenID = "alt", Nummer = 41, Jahr = jahr }.Save();
                new GutachterDBV60.GutachtenIDs { GutachtenID = "vorjahr", Nummer = 90, Jahr = jahr - 1 }.Save();
                manager = new GutachtenIDManager();
                Assert.True(manager.LoadDatas());
                string neu = string.Format("{0:D2}-042", jahr - 2000);
                Assert.Equal(neu, manager.GetNextGutachterID());
                manager.SaveID("3 O 12/26", "Feuchte Wand", GutachtenTyp.Gerichtlich, DateTime.Today, null, "", "Bonn");
                var gespeichert = GutachtenIDManager.GetGutachtenIDs(neu);
                Assert.Equal(42, gespeichert.Nummer);
                Assert.Equal("Feuchte Wand", gespeichert.Sache);
                Assert.Equal(GutachtenTyp.Gerichtlich, manager.GetGutachtenTyp(neu));
            }
        }

        [Fact]
        public void InvoiceIsDeletedFromEveryTable()
        {
            // "Rechnung löschen" of the Option menu deletes the invoice of the case and number
            // typed, JVEG or by line items, from the invoice data, its detail rows and the numbers.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                foreach (var (id, nr, typ) in new[] { ("26-007", "RE001", "JVEG"), ("26-007", "RE002", "RechnungNachPositionen"), ("26-008", "RE001", "JVEG") })
                {
                    new GutachterDBV60.RechnungsDaten { GutachtenID = id, RechnungsNr = nr, RechnungsTyp = typ }.Save();
                    new GutachterDBV60.RechnungsNr { GutachtenID = id, RechnungsNummer = nr, Jahr = 2026 }.Save();
                    if (typ == "JVEG") new GutachterDBV60.JVEG2013_RechnungGutachten { GutachtenID = id, RechnungsNr = nr }.Save();
                    else new GutachterDBV60.RechnungNachPositionen { GutachtenID = id, RechnungsNr = nr }.Save();
                }
                foreach (string nr in new[] { "RE001", "RE002" })
                {
                    var dialog = new DlgRechnungLoeschen();
                    Feld<TextBox>(dialog, "tbGutachtenNr").Text = "26-007";
                    Feld<TextBox>(dialog, "tbRechnungsNr").Text = nr;
                    Antwort(DialogResult.Yes);
                    Klick(dialog, "btOK_Click");
                }

                var session = new Session { ConnectionString = Session.DefaultSession.ConnectionString };
                Assert.Equal("26-008/RE001", string.Join(",", new XPCollection<GutachterDBV60.RechnungsDaten>(session).Select(r => r.GutachtenID + "/" + r.RechnungsNr)));
                Assert.Equal("26-008/RE001", string.Join(",", new XPCollection<GutachterDBV60.RechnungsNr>(session).Select(r => r.GutachtenID + "/" + r.RechnungsNummer)));
                Assert.Equal("26-008/RE001", string.Join(",", new XPCollection<GutachterDBV60.JVEG2013_RechnungGutachten>(session).Select(r => r.GutachtenID + "/" + r.RechnungsNr)));
                Assert.Empty(new XPCollection<GutachterDBV60.RechnungNachPositionen>(session));
            }
        }
    }
}
