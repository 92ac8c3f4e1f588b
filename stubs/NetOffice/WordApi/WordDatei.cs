// Stands in for Word's file handling behind the NetOffice.WordApi stand-in: reads the stories of a
// .docx with DocumentFormat.OpenXml, writes changed stories back into the file as plain paragraphs
// and tables, and hands PDF and .doc conversions on to LibreOffice.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace NetOffice.WordApi.Support
{
    /// <summary>
    /// Lese fills a document's stories from its original bytes, and Baue writes the changed
    /// stories, main story first, into a copy of those bytes. Both find stories through Behaelter,
    /// so a key that was read must be found again when writing. Only paragraphs and tables whose
    /// text is unchanged keep their formatting; the rest are rebuilt as plain runs, unlike Word,
    /// which keeps formatting across edits.
    /// </summary>
    public static class WordDatei
    {
        static readonly Dictionary<W.HeaderFooterValues, int> Typen = new Dictionary<W.HeaderFooterValues, int>
        {
            { W.HeaderFooterValues.Default, 1 }, { W.HeaderFooterValues.First, 2 }, { W.HeaderFooterValues.Even, 3 },
        };

        /// <summary>The story containers of a package by key: haupt, kopf1..3, fuss1..3, textfeld0..</summary>
        static Dictionary<string, OpenXmlElement> Behaelter(WordprocessingDocument w)
        {
            var main = w.MainDocumentPart;
            var body = main.Document.Body;
            var d = new Dictionary<string, OpenXmlElement> { { "haupt", body } };
            // Only the last section's headers and footers become stories, while Word gives every
            // section its own.
            var sect = body.Elements<W.SectionProperties>().LastOrDefault();
            foreach (var r in sect?.Elements<W.HeaderReference>() ?? Enumerable.Empty<W.HeaderReference>())
                d["kopf" + Typen[r.Type?.Value ?? W.HeaderFooterValues.Default]] = ((HeaderPart)main.GetPartById(r.Id)).Header;
            foreach (var r in sect?.Elements<W.FooterReference>() ?? Enumerable.Empty<W.FooterReference>())
                d["fuss" + Typen[r.Type?.Value ?? W.HeaderFooterValues.Default]] = ((FooterPart)main.GetPartById(r.Id)).Footer;
            int n = 0;
            // Text boxes under a fallback branch are skipped, because they repeat the DrawingML
            // text boxes of the same alternate content.
            foreach (var t in body.Descendants<W.TextBoxContent>().Where(t => !t.Ancestors<DocumentFormat.OpenXml.AlternateContentFallback>().Any()))
                d["textfeld" + n++] = t;
            return d;
        }

        internal static void Lese(Document doc)
        {
            try
            {
                using (var ms = new MemoryStream(doc.Original, false))
                using (var w = WordprocessingDocument.Open(ms, false))
                {
                    foreach (var b in Behaelter(w))
                    {
                        var f = Fragment(Bloecke(b.Value));
                        var s = doc.Story(b.Key);
                        s.Text = f.Text;
                        foreach (var t in f.Tabellen) s.Tabellen.Add(new Table(new Range(s, t[0], t[0] + t[1])));
                        if (b.Key.StartsWith("textfeld")) doc.ShapeListe.Add(new Shape(doc, "Textfeld", s));
                    }
                    doc.AnzahlVerzeichnisse = w.MainDocumentPart.Document.Descendants<W.FieldCode>().Count(c => c.Text.Contains("TOC"))
                        + w.MainDocumentPart.Document.Descendants<W.SimpleField>().Count(c => (c.Instruction?.Value ?? "").Contains("TOC"));
                    doc.IstDocx = true;
                }
            }
            catch (Exception)
            {
                doc.IstDocx = false;
            }
        }

        /// <summary>The main story of a file as a fragment (for InsertFile); non-.docx files give their text.</summary>
        internal static Fragment LeseFragment(string datei)
        {
            var f = new Fragment();
            try
            {
                using (var w = WordprocessingDocument.Open(datei, false))
                    f = Fragment(Bloecke(w.MainDocumentPart.Document.Body));
            }
            catch (Exception) when (File.Exists(datei))
            {
                f.Text = File.ReadAllText(datei).Replace("\r\n", "\r").Replace('\n', '\r');
            }
            return f;
        }

        static Fragment Fragment(List<KeyValuePair<string, OpenXmlElement>> bloecke)
        {
            var f = new Fragment();
            var sb = new StringBuilder();
            foreach (var b in bloecke)
            {
                if (b.Value is W.Table) f.Tabellen.Add(new[] { sb.Length, b.Key.Length });
                sb.Append(b.Key);
            }
            f.Text = sb.ToString();
            return f;
        }

        /// <summary>The paragraphs and tables of a container with their text; a table's text carries the
        /// cell and row end marks (in a nested table: tabs and paragraph marks).</summary>
        static List<KeyValuePair<string, OpenXmlElement>> Bloecke(OpenXmlElement el, bool verschachtelt = false)
        {
            var l = new List<KeyValuePair<string, OpenXmlElement>>();
            foreach (var c in el.ChildElements)
            {
                if (c is W.Paragraph p) l.Add(new KeyValuePair<string, OpenXmlElement>(AbsatzText(p) + "\r", p));
                else if (c is W.SdtBlock sdt && sdt.SdtContentBlock != null) l.AddRange(Bloecke(sdt.SdtContentBlock, verschachtelt));
                else if (c is W.Table t)
                {
                    var sb = new StringBuilder();
                    foreach (var zeile in t.Elements<W.TableRow>())
                    {
                        foreach (var zelle in zeile.Elements<W.TableCell>())
                            sb.Append(string.Concat(Bloecke(zelle, true).Select(b => b.Key)).TrimEnd('\r')).Append(verschachtelt ? '\t' : Story.ZellEnde);
                        sb.Append(verschachtelt ? '\r' : Story.ZeilenEnde);
                    }
                    l.Add(new KeyValuePair<string, OpenXmlElement>(sb.ToString(), t));
                }
            }
            return l;
        }

        static string AbsatzText(W.Paragraph p)
        {
            var sb = new StringBuilder();
            foreach (var e in p.Descendants())
            {
                if (e is W.Text || e is W.TabChar || e is W.Break || e is W.CarriageReturn)
                {
                    if (e.Ancestors<W.Paragraph>().First() != p) continue;
                    if (e is W.Text t) sb.Append(t.Text);
                    else if (e is W.TabChar) sb.Append('\t');
                    else if (e is W.Break br && br.Type?.Value == W.BreakValues.Page) sb.Append('\f');
                    else sb.Append('\v');
                }
            }
            return sb.ToString();
        }

        /// <summary>The document as .docx bytes: the original file with its changed stories written anew.</summary>
        internal static byte[] Baue(Document doc)
        {
            var ms = new MemoryStream();
            if (doc.IstDocx) ms.Write(doc.Original, 0, doc.Original.Length);
            else
                using (var neu = WordprocessingDocument.Create(ms, WordprocessingDocumentType.Document))
                    neu.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.SectionProperties()));
            using (var w = WordprocessingDocument.Open(ms, true))
            {
                foreach (var s in doc.Stories.Where(x => x.Geaendert).OrderBy(x => x.Schluessel != "haupt"))
                {
                    var behaelter = Behaelter(w);
                    if (!behaelter.TryGetValue(s.Schluessel, out var el) && (s.Schluessel.StartsWith("kopf") || s.Schluessel.StartsWith("fuss")))
                        el = NeuerKopfFuss(w, s.Schluessel);
                    if (el != null) Schreibe(el, s);
                }
            }
            return ms.ToArray();
        }

        static OpenXmlElement NeuerKopfFuss(WordprocessingDocument w, string schluessel)
        {
            var main = w.MainDocumentPart;
            var body = main.Document.Body;
            var sect = body.Elements<W.SectionProperties>().LastOrDefault() ?? body.AppendChild(new W.SectionProperties());
            var typ = Typen.First(t => t.Value == schluessel[4] - '0').Key;
            if (schluessel.StartsWith("kopf"))
            {
                var part = main.AddNewPart<HeaderPart>();
                part.Header = new W.Header();
                sect.PrependChild(new W.HeaderReference { Type = typ, Id = main.GetIdOfPart(part) });
                if (typ == W.HeaderFooterValues.First && sect.GetFirstChild<W.TitlePage>() == null)
                {
                    var danach = sect.ChildElements.FirstOrDefault(e => e is W.TextDirection || e is W.BiDi || e is W.GutterOnRight || e is W.DocGrid);
                    if (danach != null) sect.InsertBefore(new W.TitlePage(), danach); else sect.AppendChild(new W.TitlePage());
                }
                return part.Header;
            }
            var fpart = main.AddNewPart<FooterPart>();
            fpart.Footer = new W.Footer();
            sect.PrependChild(new W.FooterReference { Type = typ, Id = main.GetIdOfPart(fpart) });
            return fpart.Footer;
        }

        /// <summary>Writes a story into its container. Paragraphs and tables whose text is unchanged are kept
        /// as they were (with their formatting and pictures); the others are written as plain text in the
        /// paragraph formatting of the old paragraph at that place.</summary>
        static void Schreibe(OpenXmlElement el, Story s)
        {
            var alt = Bloecke(el);
            var sect = el.Elements<W.SectionProperties>().LastOrDefault();
            el.RemoveAllChildren();
            int j = 0, pos = 0;
            void Block(string text, Table t)
            {
                int k = alt.FindIndex(j, a => a.Key == text);
                if (k >= 0) { el.AppendChild(alt[k].Value.CloneNode(true)); j = k + 1; }
                else if (t == null) el.AppendChild(Absatz(text.TrimEnd('\r'), j < alt.Count ? alt[j].Value as W.Paragraph : null));
                else
                {
                    // New or changed tables get single borders of size 4 on every edge and lose
                    // any earlier table formatting.
                    var rahmen = new W.TableProperties(new W.TableBorders(
                        new W.TopBorder { Val = W.BorderValues.Single, Size = 4 }, new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                        new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 }, new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                        new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 }, new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 }));
                    var zeilen = t.Zeilen().Select(z => (OpenXmlElement)new W.TableRow(z.Zellen.Select(c =>
                        new W.TableCell(s.Text.Substring(c[0], c[1] - c[0]).Split('\r').Select(x => Absatz(x, null))))));
                    el.AppendChild(new W.Table(new OpenXmlElement[] { rahmen }.Concat(zeilen)));
                }
            }
            void Absaetze(string text)
            {
                for (int a = 0; a < text.Length;)
                {
                    int e = text.IndexOf('\r', a);
                    e = e < 0 ? text.Length : e + 1;
                    Block(text.Substring(a, e - a).TrimEnd('\r') + "\r", null);
                    a = e;
                }
            }
            foreach (var t in s.Tabellen)
            {
                Absaetze(s.Text.Substring(pos, t.Bereich.Start - pos));
                Block(s.Text.Substring(t.Bereich.Start, t.Bereich.End - t.Bereich.Start), t);
                pos = t.Bereich.End;
            }
            Absaetze(s.Text.Substring(pos));
            if (!(el.LastChild is W.Paragraph)) el.AppendChild(new W.Paragraph());
            if (sect != null) el.AppendChild(sect);
        }

        static W.Paragraph Absatz(string absatz, W.Paragraph vorlage)
        {
            var run = new W.Run();
            var rpr = vorlage?.Descendants<W.RunProperties>().FirstOrDefault();
            if (rpr != null) run.AppendChild(rpr.CloneNode(true));
            var sb = new StringBuilder();
            void Text() { if (sb.Length > 0) run.AppendChild(new W.Text(sb.ToString()) { Space = SpaceProcessingModeValues.Preserve }); sb.Clear(); }
            foreach (char c in absatz)
            {
                if (c == '\t') { Text(); run.AppendChild(new W.TabChar()); }
                else if (c == '\v') { Text(); run.AppendChild(new W.Break()); }
                else if (c == '\f') { Text(); run.AppendChild(new W.Break { Type = W.BreakValues.Page }); }
                else if (c >= ' ') sb.Append(c);
            }
            Text();
            var p = new W.Paragraph(run);
            if (vorlage?.ParagraphProperties != null) p.PrependChild(vorlage.ParagraphProperties.CloneNode(true));
            return p;
        }

        /// <summary>Converts a file with `libreoffice --headless --convert-to` (as Word's SaveAs/export would).</summary>
        internal static void LibreOffice(string quelle, string ziel, string format)
        {
            if (Path.DirectorySeparatorChar == '/') { quelle = quelle.Replace('\\', '/'); ziel = ziel.Replace('\\', '/'); }
            string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            var psi = new ProcessStartInfo("libreoffice",
                $"-env:UserInstallation=file://{ordner}/profil --headless --convert-to {format} --outdir \"{ordner}\" \"{quelle}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            string ergebnis = Path.Combine(ordner, Path.GetFileNameWithoutExtension(quelle) + "." + format);
            if (!File.Exists(ergebnis)) throw new IOException("LibreOffice konnte " + quelle + " nicht nach " + format + " wandeln.");
            File.Copy(ergebnis, ziel, true);
            Directory.Delete(ordner, true);
        }
    }
}
