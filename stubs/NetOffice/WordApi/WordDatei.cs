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
            var sect = body.Elements<W.SectionProperties>().LastOrDefault();
            foreach (var r in sect?.Elements<W.HeaderReference>() ?? Enumerable.Empty<W.HeaderReference>())
                d["kopf" + Typen[r.Type?.Value ?? W.HeaderFooterValues.Default]] = ((HeaderPart)main.GetPartById(r.Id)).Header;
            foreach (var r in sect?.Elements<W.FooterReference>() ?? Enumerable.Empty<W.FooterReference>())
                d["fuss" + Typen[r.Type?.Value ?? W.HeaderFooterValues.Default]] = ((FooterPart)main.GetPartById(r.Id)).Footer;
            int n = 0;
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
                        var f = new Fragment();
                        var sb = new StringBuilder();
                        LeseBloecke(b.Value, sb, f.Tabellen);
                        var s = doc.Story(b.Key);
                        s.Text = sb.ToString();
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
                {
                    var sb = new StringBuilder();
                    LeseBloecke(w.MainDocumentPart.Document.Body, sb, f.Tabellen);
                    f.Text = sb.ToString();
                }
            }
            catch (Exception) when (File.Exists(datei))
            {
                f.Text = File.ReadAllText(datei).Replace("\r\n", "\r").Replace('\n', '\r');
            }
            return f;
        }

        static void LeseBloecke(OpenXmlElement el, StringBuilder sb, List<int[]> tabellen)
        {
            foreach (var c in el.ChildElements)
            {
                if (c is W.Paragraph p) sb.Append(AbsatzText(p)).Append('\r');
                else if (c is W.SdtBlock sdt && sdt.SdtContentBlock != null) LeseBloecke(sdt.SdtContentBlock, sb, tabellen);
                else if (c is W.Table t)
                {
                    int start = sb.Length;
                    foreach (var zeile in t.Elements<W.TableRow>())
                    {
                        foreach (var zelle in zeile.Elements<W.TableCell>())
                        {
                            var inhalt = new StringBuilder();
                            LeseBloecke(zelle, inhalt, null);
                            sb.Append(inhalt.ToString().TrimEnd('\r')).Append(tabellen != null ? Story.ZellEnde : '\t');
                        }
                        sb.Append(tabellen != null ? Story.ZeilenEnde : '\r');
                    }
                    tabellen?.Add(new[] { start, sb.Length - start });
                }
            }
        }

        static string AbsatzText(W.Paragraph p)
        {
            var sb = new StringBuilder();
            foreach (var e in p.Descendants())
            {
                if (e is W.Text || e is W.TabChar || e is W.Break || e is W.CarriageReturn)
                {
                    if (e.Ancestors<W.TextBoxContent>().Any()) continue;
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
                var behaelter = Behaelter(w);
                foreach (var s in doc.Stories.Where(x => x.Geaendert))
                {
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

        static void Schreibe(OpenXmlElement el, Story s)
        {
            var sect = el.Elements<W.SectionProperties>().LastOrDefault();
            el.RemoveAllChildren();
            int pos = 0;
            foreach (var t in s.Tabellen)
            {
                Absaetze(el, s.Text.Substring(pos, t.Bereich.Start - pos));
                var tabelle = new W.Table(new W.TableProperties(new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4 }, new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 }, new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 }, new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })));
                foreach (var z in t.Zeilen())
                    tabelle.AppendChild(new W.TableRow(z.Zellen.Select(c =>
                    {
                        var zelle = new W.TableCell();
                        Absaetze(zelle, s.Text.Substring(c[0], c[1] - c[0]) + "\r");
                        return zelle;
                    })));
                el.AppendChild(tabelle);
                pos = t.Bereich.End;
            }
            Absaetze(el, s.Text.Substring(pos));
            if (!(el.LastChild is W.Paragraph)) el.AppendChild(new W.Paragraph());
            if (sect != null) el.AppendChild(sect);
        }

        static void Absaetze(OpenXmlElement el, string text)
        {
            if (text.EndsWith("\r")) text = text.Substring(0, text.Length - 1);
            else if (text.Length == 0) return;
            foreach (var absatz in text.Split('\r'))
            {
                var run = new W.Run();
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
                el.AppendChild(new W.Paragraph(run));
            }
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
