// Stands in for Independentsoft.Office.Word: document, body, paragraphs, runs and text on DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Independentsoft.Office.Word.Sections;
using Independentsoft.Office.Word.Tables;

namespace Independentsoft.Office
{
    public enum UnitType { Millimeters, Centimeters, Inches, Points, Emus }

    /// <summary>A length; held in EMU.</summary>
    public class Unit
    {
        internal readonly long Emu;
        public Unit(double value, UnitType type)
        {
            double f = type == UnitType.Millimeters ? 36000 : type == UnitType.Centimeters ? 360000
                : type == UnitType.Inches ? 914400 : type == UnitType.Points ? 12700 : 1;
            Emu = (long)Math.Round(value * f);
        }
    }

}

namespace Independentsoft.Office.Word
{
    public interface IContentElement { }
    public interface IBlockElement : IContentElement { IList<IContentElement> GetContentElements(); }
    public interface IParagraphContent : IContentElement { }
    public interface IRunContent : IContentElement { }

    public enum ReplaceIn { All, Body, HeadersAndFooters }
    public enum BreakType { Line, Page, Column }
    public enum HeightRule { Auto, AtLeast, Exact, Exactly }
    public enum StandardBorderStyle { None, Single, Double, BoldThickLines }
    public enum ExtendedBoolean { None, False, True }

    /// <summary>A .docx file opened into memory; Save writes it back.</summary>
    public class WordDocument
    {
        readonly MemoryStream stream = new MemoryStream();
        internal readonly WordprocessingDocument Package;
        internal readonly Dictionary<W.SectionProperties, Section> Sections = new Dictionary<W.SectionProperties, Section>();
        readonly Body body;

        public WordDocument(string fileName)
        {
            var bytes = ImageStore.ReadFile(fileName);
            stream.Write(bytes, 0, bytes.Length);
            Package = WordprocessingDocument.Open(stream, true);
            var main = Package.MainDocumentPart;
            ImageStore.Take(main, main.Document);
            foreach (var sp in main.Document.Body.Descendants<W.SectionProperties>().ToList()) Section.Load(this, sp);
            main.DeleteParts(main.ImageParts.ToList());
            body = new Body(this, main.Document.Body);
        }

        public Body Body => body;

        public IList<Table> GetTables() => body.E.Descendants<W.Table>().Select(t => new Table(t)).ToList();
        public IList<Section> GetSections() => body.E.Descendants<W.SectionProperties>().Select(sp => Section.Load(this, sp)).ToList();
        public IList<IPicture> GetPictures() => body.GetContentElements().OfType<IPicture>().ToList();

        IEnumerable<OpenXmlElement> Roots(ReplaceIn where)
        {
            if (where != ReplaceIn.HeadersAndFooters) yield return body.E;
            if (where != ReplaceIn.Body)
                foreach (var s in GetSections()) foreach (var hf in s.All()) yield return hf.E;
        }

        public void Replace(string text, string newText) => Replace(text, newText, ReplaceIn.All);
        public void Replace(string text, string newText, ReplaceIn where)
        {
            foreach (var root in Roots(where).ToList()) TextReplace.InRoot(root, text, newText, null);
        }
        public void Replace(string text, Run run) => Replace(text, new List<Run> { run });
        public void Replace(string text, IList<Run> runs)
        {
            foreach (var root in Roots(ReplaceIn.All).ToList()) TextReplace.InRoot(root, text, "", runs);
        }

        public void Save(string fileName) => Save(fileName, false);
        public void Save(string fileName, bool overwrite)
        {
            fileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!overwrite && File.Exists(fileName)) throw new IOException("File exists: " + fileName);
            var main = Package.MainDocumentPart;
            // Cells need a paragraph.
            foreach (var tc in body.E.Descendants<W.TableCell>().Where(c => !c.Elements<W.Paragraph>().Any() && !c.Elements<W.Table>().Any()).ToList())
                tc.AppendChild(new W.Paragraph());
            foreach (var t in body.E.Descendants<W.Table>()) Table.FitGrid(t);
            main.DeleteParts(main.HeaderParts.ToList());
            main.DeleteParts(main.FooterParts.ToList());
            var undo = ImageStore.Place(main, main.Document);
            foreach (var sp in body.E.Descendants<W.SectionProperties>().ToList()) Section.Load(this, sp).Write(main);
            Package.Save();
            File.WriteAllBytes(fileName, stream.ToArray());
            undo.Reverse();
            foreach (var u in undo) u();
        }
    }

    /// <summary>The document body: its blocks, its last section and that section's headers and footers.</summary>
    public class Body : Element
    {
        readonly WordDocument doc;
        internal Body(WordDocument doc, W.Body b) : base(b) { this.doc = doc; }

        public IList<IBlockElement> Content => new ElementList<IBlockElement>(E, Blocks.Is);
        public void Add(IBlockElement block) => Content.Add(block);

        public Section Section
        {
            get
            {
                var sp = E.Elements<W.SectionProperties>().LastOrDefault() ?? E.AppendChild(new W.SectionProperties());
                return Section.Load(doc, sp);
            }
        }
        public HeaderFooter.Header Header { get => Section.Header; set => Section.Header = value; }
        public HeaderFooter.Footer Footer { get => Section.Footer; set => Section.Footer = value; }
        public HeaderFooter.Header FirstPageHeader { get => Section.FirstPageHeader; set => Section.FirstPageHeader = value; }
        public HeaderFooter.Footer FirstPageFooter { get => Section.FirstPageFooter; set => Section.FirstPageFooter = value; }
        public HeaderFooter.Header EvenPageHeader { get => Section.EvenPageHeader; set => Section.EvenPageHeader = value; }
        public HeaderFooter.Footer EvenPageFooter { get => Section.EvenPageFooter; set => Section.EvenPageFooter = value; }
    }

    internal static class Blocks
    {
        internal static bool Is(OpenXmlElement e) => e is W.Paragraph || e is W.Table || e is W.SdtBlock;
    }

    public class Paragraph : Element, IBlockElement
    {
        internal Paragraph(W.Paragraph p) : base(p) { }
        public Paragraph() : base(new W.Paragraph()) { }
        W.Paragraph P => (W.Paragraph)E;

        public IList<IParagraphContent> Content => new ElementList<IParagraphContent>(E, e =>
            !(e is W.ParagraphProperties || e is W.BookmarkStart || e is W.BookmarkEnd || e is W.ProofError));
        public void Add(Run run) => Content.Add(run);
        public void Add(IParagraphContent content) => Content.Add(content);

        public string StyleName
        {
            get => P.ParagraphProperties?.ParagraphStyleId?.Val?.Value;
            set
            {
                var pp = P.ParagraphProperties ?? P.PrependChild(new W.ParagraphProperties());
                pp.ParagraphStyleId = value == null ? null : new W.ParagraphStyleId { Val = value };
            }
        }

        /// <summary>The formatting of the paragraph mark; null when it has none.</summary>
        public RunProperties ParagraphMarkRunProperties
        {
            get
            {
                var m = P.ParagraphProperties?.ParagraphMarkRunProperties;
                return m == null ? null : new RunProperties(m);
            }
        }
        public Paragraph Clone() => new Paragraph((W.Paragraph)E.CloneNode(true));
        public override string ToString() => string.Concat(E.Descendants<W.Text>().Select(t => t.Text));
    }

    public class Run : Element, IParagraphContent
    {
        internal Run(W.Run r) : base(r) { }
        public Run() : base(new W.Run()) { }
        public Run(string text) : this() { AddText(text); }
        W.Run R => (W.Run)E;

        public IList<IRunContent> Content => new ElementList<IRunContent>(E, e => !(e is W.RunProperties));
        public void Add(IRunContent content) => Content.Add(content);
        public void AddText(string text) => Add(new Text(text));
        public void AddBreak() => AddBreak(BreakType.Line);
        public void AddBreak(BreakType type) => Add(new Break(type));
        public Run Clone() => new Run((W.Run)E.CloneNode(true));

        W.RunProperties Props => R.RunProperties ?? R.PrependChild(new W.RunProperties());
        public ExtendedBoolean Bold { get => new RunProperties(R.RunProperties).Bold; set => RunProperties.SetToggle<W.Bold>(Props, value); }
        public ExtendedBoolean Italic { get => new RunProperties(R.RunProperties).Italic; set => RunProperties.SetToggle<W.Italic>(Props, value); }
        public int FontSize { get => new RunProperties(R.RunProperties).FontSize; set => RunProperties.SetSize(Props, value); }
        public Font Fonts { get => new RunProperties(R.RunProperties).Fonts; set => RunProperties.SetChild(Props, value?.E); }
        public Underline Underline { get => new RunProperties(R.RunProperties).Underline; set => RunProperties.SetChild(Props, value?.E); }
        public string StyleName
        {
            get => new RunProperties(R.RunProperties).StyleName;
            set => RunProperties.SetChild(Props, value == null ? null : new W.RunStyle { Val = value });
        }
        public override string ToString() => string.Concat(E.Descendants<W.Text>().Select(t => t.Text));
    }

    /// <summary>Character formatting as read from a run or a paragraph mark.</summary>
    public class RunProperties
    {
        readonly OpenXmlElement p;
        internal RunProperties(OpenXmlElement p) { this.p = p; }
        T Get<T>() where T : OpenXmlElement => p?.GetFirstChild<T>();

        static ExtendedBoolean Toggle(W.OnOffType t) => t == null ? ExtendedBoolean.None
            : (t.Val == null || t.Val.Value) ? ExtendedBoolean.True : ExtendedBoolean.False;
        public ExtendedBoolean Bold => Toggle(Get<W.Bold>());
        public ExtendedBoolean Italic => Toggle(Get<W.Italic>());
        /// <summary>Size in half points, 0 when not set.</summary>
        public int FontSize => int.TryParse(Get<W.FontSize>()?.Val?.Value, out var s) ? s : 0;
        public Font Fonts => Get<W.RunFonts>() == null ? null : new Font((W.RunFonts)Get<W.RunFonts>().CloneNode(true));
        public Underline Underline => Get<W.Underline>() == null ? null : new Underline((W.Underline)Get<W.Underline>().CloneNode(true));
        public string StyleName => Get<W.RunStyle>()?.Val?.Value;

        internal static void SetChild(OpenXmlElement props, OpenXmlElement value)
        {
            if (value == null) return;
            foreach (var old in props.ChildElements.Where(c => c.GetType() == value.GetType()).ToList()) old.Remove();
            props.AppendChild(value.Parent == null ? value : value.CloneNode(true));
        }
        internal static void SetToggle<T>(OpenXmlElement props, ExtendedBoolean v) where T : W.OnOffType, new()
        {
            foreach (var old in props.Elements<T>().ToList()) old.Remove();
            if (v != ExtendedBoolean.None) props.AppendChild(new T { Val = v == ExtendedBoolean.True });
        }
        internal static void SetSize(OpenXmlElement props, int halfPoints)
        {
            foreach (var old in props.Elements<W.FontSize>().ToList()) old.Remove();
            if (halfPoints > 0) props.AppendChild(new W.FontSize { Val = halfPoints.ToString() });
        }
    }

    /// <summary>The fonts of a run.</summary>
    public class Font
    {
        internal readonly W.RunFonts E;
        internal Font(W.RunFonts e) { E = e; }
        public Font(string name) { E = new W.RunFonts { Ascii = name, HighAnsi = name, ComplexScript = name }; }
    }

    /// <summary>The underline of a run.</summary>
    public class Underline
    {
        internal readonly W.Underline E;
        internal Underline(W.Underline e) { E = e; }
    }

    public class Text : Element, IRunContent
    {
        internal Text(W.Text t) : base(t) { }
        public Text(string value) : base(new W.Text(value ?? "") { Space = SpaceProcessingModeValues.Preserve }) { }
        public string Value
        {
            get => ((W.Text)E).Text;
            set { ((W.Text)E).Text = value ?? ""; ((W.Text)E).Space = SpaceProcessingModeValues.Preserve; }
        }
        public override string ToString() => Value;
    }

    public class Break : Element, IRunContent
    {
        internal Break(W.Break b) : base(b) { }
        public Break(BreakType type) : base(new W.Break())
        {
            if (type == BreakType.Page) ((W.Break)E).Type = W.BreakValues.Page;
            if (type == BreakType.Column) ((W.Break)E).Type = W.BreakValues.Column;
        }
    }

    /// <summary>Replaces text within paragraphs, also where it runs over several runs.</summary>
    internal static class TextReplace
    {
        internal static void InRoot(OpenXmlElement root, string find, string replacement, IList<Run> runs)
        {
            if (string.IsNullOrEmpty(find)) return;
            foreach (var p in root.Descendants<W.Paragraph>().ToList()) InParagraph(p, find, replacement, runs);
        }

        static void InParagraph(W.Paragraph p, string find, string replacement, IList<Run> runs)
        {
            int from = 0;
            while (true)
            {
                var texts = p.Descendants<W.Text>().Where(t => t.Ancestors<W.Paragraph>().First() == p).ToList();
                var all = string.Concat(texts.Select(t => t.Text));
                int at = all.IndexOf(find, from, StringComparison.Ordinal);
                if (at < 0) return;
                int pos = 0, end = at + find.Length;
                W.Text first = null; int firstOffset = 0;
                foreach (var t in texts)
                {
                    int len = t.Text.Length, s = pos, e = pos + len;
                    pos = e;
                    if (len == 0 || e <= at || s >= end) continue;
                    int a = Math.Max(at, s) - s, b = Math.Min(end, e) - s;
                    if (first == null)
                    {
                        first = t; firstOffset = a;
                        t.Text = t.Text.Substring(0, a) + replacement + t.Text.Substring(b);
                    }
                    else t.Text = t.Text.Substring(b);
                    t.Space = SpaceProcessingModeValues.Preserve;
                }
                from = at + replacement.Length;
                if (runs != null && first != null) { InsertRuns(first, firstOffset, runs); from = at + runs.Sum(r => r.ToString().Length); }
            }
        }

        /// <summary>Splits the run holding text at offset and puts the given runs between the halves.</summary>
        static void InsertRuns(W.Text text, int offset, IList<Run> runs)
        {
            var run = text.Ancestors<W.Run>().FirstOrDefault();
            if (run == null) return;
            var after = (W.Run)run.CloneNode(true);
            var kids = run.ChildElements.ToList();
            int i = kids.IndexOf(text);
            var afterKids = after.ChildElements.ToList();
            for (int k = 0; k < kids.Count; k++)
            {
                if (kids[k] is W.RunProperties) continue;
                if (k > i) kids[k].Remove();
                if (k < i) afterKids[k].Remove();
            }
            var afterText = (W.Text)afterKids[i];
            afterText.Text = text.Text.Substring(offset);
            afterText.Space = SpaceProcessingModeValues.Preserve;
            text.Text = text.Text.Substring(0, offset);
            OpenXmlElement last = run;
            foreach (var r in runs)
            {
                var n = (W.Run)r.E.CloneNode(true);
                if (n.RunProperties == null && run.RunProperties != null) n.PrependChild(run.RunProperties.CloneNode(true));
                last = last.InsertAfterSelf(n);
            }
            last.InsertAfterSelf(after);
        }
    }
}
