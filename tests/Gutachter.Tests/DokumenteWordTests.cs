/*
 * These tests drive the Word operations of GMWordNet against small .docx files built here with the
 * Open XML SDK. Each test writes its inputs into its own temporary folder and runs one operation:
 * replacing placeholders, copying the letterhead, or building a photo documentation. It then
 * reopens the output read-only and checks its text, breaks, header and footer parts, tables,
 * drawings and image parts. xUnit creates a new instance for each test, so the folder is never
 * shared, and Dispose deletes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using LormeTia.Word;
using LormeTia.Word.Utilities;
using LormeTia.WordNet.Bilddokumentation;
using Xunit;

namespace Gutachter.Tests
{
    /// <summary>The Word services of LormeTia through GMWordNet, as the main program calls them.</summary>
    public class DokumenteWordTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives the GUID's 32 hex digits without hyphens, so every instance has a
        /// folder of its own.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "gmword-" + Guid.NewGuid().ToString("N"));

        public DokumenteWordTests()
        {
            Directory.CreateDirectory(folder);
            // A logger is set only when none exists yet, so a logger set by another test is kept.
            if (FendaRix.GlobalData.Logger == null) FendaRix.GlobalData.Logger = new LormeTia.Utilities.Logger.GmLogger();
        }

        /// <summary>
        /// Only IOException is swallowed, so a file still held open does not fail a passed test;
        /// any other error still propagates.
        /// </summary>
        public void Dispose() { try { Directory.Delete(folder, true); } catch (IOException) { } }

        /// <summary>
        /// Each string becomes a run of its own, and Preserve keeps leading and trailing spaces;
        /// P("$Na", "me,") therefore splits one placeholder across two runs.
        /// </summary>
        static Paragraph P(params string[] runs) => new Paragraph(runs.Select(t => new Run(new Text(t) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve })));

        /// <summary>Writes a .docx with the given blocks and, if given, a default header and footer.</summary>
        string Docx(string name, IEnumerable<DocumentFormat.OpenXml.OpenXmlElement> blocks, string header = null, string footer = null)
        {
            string file = Path.Combine(folder, name);
            using (var d = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                var main = d.AddMainDocumentPart();
                main.Document = new Document(new Body(blocks));
                // Sizes are in twentieths of a point: 11906 x 16838 is A4, and the margins 1417
                // and 1134 are 2.5 cm and 2 cm.
                var sp = new SectionProperties(new PageSize { Width = 11906, Height = 16838 },
                    new PageMargin { Top = 1417, Bottom = 1134, Left = 1417, Right = 1417 });
                if (footer != null)
                {
                    var fp = main.AddNewPart<FooterPart>(); fp.Footer = new Footer(P(footer));
                    // PrependChild puts the references ahead of the page size and margins; the
                    // header, prepended afterwards, ends up before the footer.
                    sp.PrependChild(new FooterReference { Id = main.GetIdOfPart(fp), Type = HeaderFooterValues.Default });
                }
                if (header != null)
                {
                    var hp = main.AddNewPart<HeaderPart>(); hp.Header = new Header(P(header));
                    sp.PrependChild(new HeaderReference { Id = main.GetIdOfPart(hp), Type = HeaderFooterValues.Default });
                }
                // Appended after all blocks, the section properties are the body's last child and
                // apply to the whole document.
                main.Document.Body.Append(sp);
            }
            return file;
        }

        /// <summary>
        /// Texts are joined with no separator, and tabs and breaks add nothing, so "Müller," runs
        /// straight into "Akte" in the expected strings.
        /// </summary>
        static string Text(DocumentFormat.OpenXml.OpenXmlElement root) => string.Concat(root.Descendants<Text>().Select(t => t.Text));

        [Fact]
        public void SuchenErsetzen_ReplacesPlaceholdersInTheDocx()
        {
            // The first paragraph splits $Name over two runs, the third puts a tab run element
            // before its placeholder, and $Datum is given no value.
            string src = Docx("vorlage.docx", new[] { P("Sehr geehrter Herr $Na", "me,"), P("Akte $GutachtenNr vom $Datum"),
                new Paragraph(new Run(new TabChar(), new Text("An $Anschrift"))), P("Ort: $Anschrift.") });
            string dst = Path.Combine(folder, "brief.docx");
            var bou = new ReplaceDataBoundary();
            bou.Add("$Name", "Müller");
            bou.Add("$GutachtenNr", "13-001");
            // A value of several lines goes in as one run with line breaks.
            bou.Add("$Anschrift", "Landgericht\rHauptstraße 1");

            new GMWordNet().SuchenErsetzen(src, dst, bou);

            using (var d = WordprocessingDocument.Open(dst, false))
            {
                // $Datum stays literal because it has no entry; each $Anschrift shows
                // "Landgericht" and "Hauptstraße 1" joined because its break adds no text.
                Assert.Equal("Sehr geehrter Herr Müller,Akte 13-001 vom $DatumAn LandgerichtHauptstraße 1 Ort: LandgerichtHauptstraße 1. ", Text(d.MainDocumentPart.Document));
                // Two breaks, one for the "\r" in each of the two $Anschrift replacements.
                Assert.Equal(2, d.MainDocumentPart.Document.Descendants<Break>().Count());
                // the tab before the placeholder stays
                Assert.Single(d.MainDocumentPart.Document.Descendants<TabChar>());
            }
        }

        [Fact]
        public void CopyHeaderAndFooter_PutsTheLetterheadIntoTheTarget()
        {
            string kopf = Docx("briefkopf.docx", new[] { P("") }, "Sachverständigenbüro Kopf", "Bankverbindung Fuß");
            // The target has only an old header and no footer, so the copy must replace one and
            // add the other.
            string ziel = Docx("ziel.docx", new[] { P("Inhalt") }, "alter Kopf");

            new GMWordNet().CopyHeaderAndFooter(kopf, ziel);

            using (var d = WordprocessingDocument.Open(ziel, false))
            {
                var main = d.MainDocumentPart;
                // Last() takes the body-level section properties written at the end of the body.
                var sp = main.Document.Body.Elements<SectionProperties>().Last();
                // Resolves a reference's relationship id to its part and reads that part's text.
                string Part(HeaderFooterReferenceType r) => Text(main.GetPartById(r.Id).RootElement);
                // Single fails if the old default header was left beside the new one.
                var header = sp.Elements<HeaderReference>().Single(r => r.Type.Value == HeaderFooterValues.Default);
                var footer = sp.Elements<FooterReference>().Single(r => r.Type.Value == HeaderFooterValues.Default);
                Assert.Equal("Sachverständigenbüro Kopf", Part(header));
                Assert.Equal("Bankverbindung Fuß", Part(footer));
                // The body must be untouched by the copy.
                Assert.Equal("Inhalt", Text(main.Document));
            }
        }

        /// <summary>A schema with the eight table layouts, each three rows of five cells.</summary>
        IEnumerable<DocumentFormat.OpenXml.OpenXmlElement> Schema() => Enumerable.Range(0, 9).SelectMany(i => new DocumentFormat.OpenXml.OpenXmlElement[]
        {
            new Table(new TableProperties(), new TableGrid(Enumerable.Range(0, 5).Select(_ => new GridColumn { Width = "1000" })),
                new TableRow(Enumerable.Range(0, 5).Select(_ => new TableCell(P("")))),
                new TableRow(Enumerable.Range(0, 5).Select(_ => new TableCell(P("")))),
                new TableRow(Enumerable.Range(0, 5).Select(_ => new TableCell(P(""))))),
            P("")
        });

        /// <summary>
        /// Layout 0 puts one picture in each table, so 3 pictures give 3 tables; layout 7 puts two
        /// side by side, so 3 pictures give ceil(3 / 2) = 2 tables.
        /// </summary>
        [Theory]
        [InlineData(enumTabletyp.Table0_NummerierungUnten_BeschreibungUnten, 3, 3)]
        [InlineData(enumTabletyp.Table7_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten, 3, 2)]
        public void ErstelleBildDokumentation_WritesEachPictureIntoATable(enumTabletyp typ, int bilder, int tabellen)
        {
            var parameter = new FotodokumentationParameter
            {
                TableTyp = typ, LangeKante = 8, DPI = 96, Quality = 80, RahmenStaerke = 2, NummerierungText = "Bild",
                BeschreibungAusgeben = 1, BilderPath = folder + "/",
                Zieldatei = Docx("gutachten.docx", new[] { P("Fotodokumentation"), P("#Bilder"), P("Ende") }),
                BilddokumentationSchemaDatei = Docx("schema.docx", Schema()),
            };
            // A static setting changed here and not reset, so it stays in effect for later tests
            // in the same process.
            FendaRix.GlobalData.SchreibLeseXMLFilename = 1;
            var liste = Enumerable.Range(1, bilder).Select(i => new DataModels.Bilddaten
            {
                Bildname = DokumenteBilderTests.Jpeg(Path.Combine(folder, "foto" + i + ".jpg"), 400, 300), Beschreibung = "Foto " + i,
            }).ToList();

            new GMWordNet().ErstelleBildDokumentationExterneBildliste(parameter, liste);

            using (var d = WordprocessingDocument.Open(parameter.Zieldatei, false))
            {
                var body = d.MainDocumentPart.Document.Body;
                Assert.Equal(tabellen, body.Elements<Table>().Count());
                // Each picture must appear as exactly one drawing backed by its own image part.
                Assert.Equal(bilder, body.Descendants<Drawing>().Count());
                Assert.Equal(bilder, d.MainDocumentPart.ImageParts.Count());
            }
        }

        [Fact]
        public void ErstelleBildDokumentation_WithoutPlaceholder_Throws()
        {
            var parameter = new FotodokumentationParameter
            {
                LangeKante = 8, DPI = 96, Quality = 80, BilderPath = folder + "/",
                Zieldatei = Docx("ohne.docx", new[] { P("Fotodokumentation") }),
                BilddokumentationSchemaDatei = Docx("schema.docx", Schema()),
            };
            var liste = new List<DataModels.Bilddaten> { new DataModels.Bilddaten { Bildname = DokumenteBilderTests.Jpeg(Path.Combine(folder, "f.jpg"), 40, 30) } };

            var ex = Assert.Throws<LormeTia.GMException.BilddokumentationException>(() => new GMWordNet().ErstelleBildDokumentationExterneBildliste(parameter, liste));
            // The message must name the placeholder that was not found.
            Assert.Contains("#Bilder", ex.Message);
        }
    }
}
