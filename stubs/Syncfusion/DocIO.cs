// Stands in for Syncfusion.DocIO: open and save .docx, sections with their headers and footers,
// paragraphs and tables copied between documents, a document put in place of a text, mail merge
// of groups and field update, on DocumentFormat.OpenXml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;

namespace Syncfusion.DocIO
{
    public enum FormatType { Automatic, Doc, Docx }
}

namespace Syncfusion.DocIO.DLS
{
    /// <summary>
    /// Only three kinds are told apart here, and every element other than a paragraph or table is
    /// Other. Syncfusion's EntityType names many more kinds.
    /// </summary>
    public enum EntityType { Paragraph, Table, Other }

    public interface IEntity { EntityType EntityType { get; } IEntity Clone(); }
    public interface IWParagraph : IEntity { }
    public interface IWTable : IEntity { }
    public interface IWordDocument { }

    /// <summary>A paragraph or table with the part it belongs to (for the pictures it shows).</summary>
    internal class Entity : IWParagraph, IWTable
    {
        internal readonly OpenXmlElement E; internal readonly OpenXmlPart Part;
        internal Entity(OpenXmlElement e, OpenXmlPart part) { E = e; Part = part; }
        public EntityType EntityType => E is W.Paragraph ? EntityType.Paragraph : E is W.Table ? EntityType.Table : EntityType.Other;
        public IEntity Clone() => new Entity(E.CloneNode(true), Part);
    }

    public class EntityCollection : IEnumerable<IEntity>
    {
        readonly OpenXmlElement parent; readonly OpenXmlPart part;
        internal EntityCollection(OpenXmlElement parent, OpenXmlPart part) { this.parent = parent; this.part = part; }
        List<OpenXmlElement> Items => parent.ChildElements.Where(e => !(e is W.SectionProperties)).ToList();
        public int Count => Items.Count;
        public void Clear() { foreach (var e in Items) e.Remove(); }
        public void Insert(int index, IEntity entity)
        {
            var src = (Entity)entity;
            var e = src.E.Parent == null ? src.E : src.E.CloneNode(true);
            Pictures.Carry(e, src.Part, part);
            var items = Items;
            if (index < items.Count) items[index].InsertBeforeSelf(e);
            else if (parent.LastChild is W.SectionProperties sp) sp.InsertBeforeSelf(e);
            else parent.AppendChild(e);
        }
        public IEnumerator<IEntity> GetEnumerator() => Items.Select(e => (IEntity)new Entity(e, part)).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WTextBody
    {
        internal WTextBody(OpenXmlElement root, OpenXmlPart part) { ChildEntities = new EntityCollection(root, part); }
        public EntityCollection ChildEntities { get; }
    }

    /// <summary>The headers and footers of a section; one that is missing is made when asked for.</summary>
    public class WHeadersFooters
    {
        readonly MainDocumentPart main; readonly W.SectionProperties sp;
        internal WHeadersFooters(MainDocumentPart main, W.SectionProperties sp) { this.main = main; this.sp = sp; }

        WTextBody Get(bool header, W.HeaderFooterValues type)
        {
            var r = sp.Elements<W.HeaderFooterReferenceType>().FirstOrDefault(x => (x is W.HeaderReference) == header
                && (x.Type?.Value ?? W.HeaderFooterValues.Default) == type);
            OpenXmlPart part;
            if (r != null) part = main.GetPartById(r.Id);
            else if (header)
            {
                var hp = main.AddNewPart<HeaderPart>(); hp.Header = new W.Header(new W.Paragraph()); part = hp;
                sp.PrependChild(new W.HeaderReference { Id = main.GetIdOfPart(hp), Type = type });
            }
            else
            {
                var fp = main.AddNewPart<FooterPart>(); fp.Footer = new W.Footer(new W.Paragraph()); part = fp;
                var after = sp.Elements<W.HeaderReference>().LastOrDefault();
                var fr = new W.FooterReference { Id = main.GetIdOfPart(fp), Type = type };
                if (after != null) after.InsertAfterSelf(fr); else sp.PrependChild(fr);
            }
            return new WTextBody(part.RootElement, part);
        }

        public WTextBody Header => Get(true, W.HeaderFooterValues.Default);
        public WTextBody Footer => Get(false, W.HeaderFooterValues.Default);
        public WTextBody OddHeader => Header;
        public WTextBody OddFooter => Footer;
        public WTextBody FirstPageHeader => Get(true, W.HeaderFooterValues.First);
        public WTextBody FirstPageFooter => Get(false, W.HeaderFooterValues.First);
        public WTextBody EvenHeader => Get(true, W.HeaderFooterValues.Even);
        public WTextBody EvenFooter => Get(false, W.HeaderFooterValues.Even);
    }

    public class WSection
    {
        internal WSection(MainDocumentPart main, W.SectionProperties sp) { HeadersFooters = new WHeadersFooters(main, sp); }
        public WHeadersFooters HeadersFooters { get; }
    }

    public class WordDocument : IWordDocument, IDisposable
    {
        readonly MemoryStream stream = new MemoryStream();
        internal WordprocessingDocument Package;
        internal MainDocumentPart Main => Package.MainDocumentPart;

        public WordDocument(string fileName) : this(fileName, FormatType.Docx) { }
        /// <summary>
        /// The format argument is ignored and the file is always read as .docx, while Syncfusion's
        /// WordDocument also opens binary .doc files when FormatType.Doc is given.
        /// </summary>
        public WordDocument(string fileName, FormatType type)
        {
            var bytes = File.ReadAllBytes(fileName.Replace('\\', Path.DirectorySeparatorChar));
            stream.Write(bytes, 0, bytes.Length);
            Package = WordprocessingDocument.Open(stream, true);
            MailMerge = new MailMerge(this);
        }

        W.Body Body => Main.Document.Body;

        public IList<WSection> Sections
        {
            get
            {
                if (!Body.Elements<W.SectionProperties>().Any()) Body.AppendChild(new W.SectionProperties());
                return Body.Descendants<W.SectionProperties>().Select(sp => new WSection(Main, sp)).ToList();
            }
        }

        public MailMerge MailMerge { get; }

        /// <summary>
        /// Puts the body of the other document in place of each paragraph holding the text (the
        /// rest of that paragraph's text stays before it). Returns the number of places.
        /// </summary>
        public int Replace(string given, IWordDocument replacement, bool matchCase, bool wholeWord, bool firstOnly)
        {
            var other = (WordDocument)replacement;
            // wholeWord is not used, so any occurrence counts, including one inside a longer word.
            // Syncfusion matches only whole words when it is true.
            var cmp = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int count = 0;
            foreach (var p in Body.Descendants<W.Paragraph>().ToList())
            {
                var text = string.Concat(p.Descendants<W.Text>().Select(t => t.Text));
                if (text.IndexOf(given, cmp) < 0) continue;
                foreach (var t in p.Descendants<W.Text>()) t.Text = ReplaceText(t.Text, given, cmp);
                OpenXmlElement at = p;
                foreach (var block in other.Body.ChildElements.Where(e => !(e is W.SectionProperties)))
                {
                    var copy = block.CloneNode(true);
                    Pictures.Carry(copy, other.Main, Main);
                    at = at.InsertAfterSelf(copy);
                }
                if (string.IsNullOrWhiteSpace(string.Concat(p.Descendants<W.Text>().Select(t => t.Text)))) p.Remove();
                count++;
                if (firstOnly) break;
            }
            return count;
        }

        static string ReplaceText(string s, string given, StringComparison cmp)
        {
            int i;
            while ((i = s.IndexOf(given, cmp)) >= 0) s = s.Remove(i, given.Length);
            return s;
        }

        /// <summary>Marks the fields to be updated; Word and LibreOffice recompute them when the file is opened.</summary>
        public void UpdateDocumentFields()
        {
            // The field results in the file stay as they were until a word processor opens it.
            // Syncfusion's UpdateDocumentFields computes the results itself, so its saved file
            // already holds the new values.
            var settings = Main.DocumentSettingsPart ?? Main.AddNewPart<DocumentSettingsPart>();
            if (settings.Settings == null) settings.Settings = new W.Settings();
            settings.Settings.RemoveAllChildren<W.UpdateFieldsOnOpen>();
            settings.Settings.PrependChild(new W.UpdateFieldsOnOpen { Val = true });
        }

        public void Save(string fileName) => Save(fileName, FormatType.Docx);
        /// <summary>
        /// The type argument is ignored and the file is always written as .docx, while Syncfusion
        /// writes a binary .doc file for FormatType.Doc.
        /// </summary>
        public void Save(string fileName, FormatType type)
        {
            Package.Save();
            File.WriteAllBytes(fileName.Replace('\\', Path.DirectorySeparatorChar), stream.ToArray());
        }

        public void Close() { Package?.Dispose(); Package = null; }
        public void Dispose() => Close();
    }

    /// <summary>Copies the pictures an element shows from one part into another.</summary>
    internal static class Pictures
    {
        internal static void Carry(OpenXmlElement e, OpenXmlPart from, OpenXmlPart to)
        {
            if (from == null || to == null || from == to) return;
            foreach (var blip in e.Descendants<A.Blip>())
            {
                if (blip.Embed?.Value == null || !from.TryGetPartById(blip.Embed.Value, out var p) || !(p is ImagePart src)) continue;
                ImagePart ip = to is HeaderPart hp ? hp.AddImagePart(src.ContentType) : to is FooterPart fp ? fp.AddImagePart(src.ContentType)
                    : ((MainDocumentPart)to).AddImagePart(src.ContentType);
                using (var s = src.GetStream()) ip.FeedData(s);
                blip.Embed = to.GetIdOfPart(ip);
            }
        }
    }

    /// <summary>
    /// Mail merge of groups: the part between the merge fields TableStart:Name and TableEnd:Name is
    /// repeated for each row of the table Name, its MERGEFIELDs filled from the row's columns.
    /// A group within one table row repeats that row; otherwise the paragraphs from start to end.
    /// </summary>
    public class MailMerge
    {
        readonly WordDocument doc;
        internal MailMerge(WordDocument doc) { this.doc = doc; }

        public void ExecuteGroup(DataTable table)
        {
            var body = doc.Main.Document.Body;
            var start = Field(body, "TableStart:" + table.TableName);
            var end = Field(body, "TableEnd:" + table.TableName);
            if (start == null || end == null) return;
            var startRow = start.Ancestors<W.TableRow>().FirstOrDefault();
            List<OpenXmlElement> region;
            if (startRow != null && startRow == end.Ancestors<W.TableRow>().FirstOrDefault()) region = new List<OpenXmlElement> { startRow };
            else
            {
                OpenXmlElement a = start.Ancestors<W.Paragraph>().First(), b = end.Ancestors<W.Paragraph>().First();
                while (a.Parent != b.Parent && a.Parent != null && !(a.Parent is W.Body)) a = a.Parent;
                while (b.Parent != a.Parent && b.Parent != null && !(b.Parent is W.Body)) b = b.Parent;
                region = new List<OpenXmlElement> { a };
                for (var x = a; x != b && x.NextSibling() != null; ) { x = x.NextSibling(); region.Add(x); }
            }
            OpenXmlElement last = region.Last();
            foreach (DataRow row in table.Rows)
                foreach (var block in region)
                {
                    var copy = block.CloneNode(true);
                    Fill(copy, row);
                    last = last.InsertAfterSelf(copy);
                }
            foreach (var block in region) block.Remove();
        }

        static string Instruction(OpenXmlElement f) => f is W.SimpleField s ? s.Instruction?.Value ?? ""
            : string.Concat(Complex(f).SelectMany(r => r.Elements<W.FieldCode>()).Select(c => c.Text));

        static OpenXmlElement Field(OpenXmlElement root, string name) => Fields(root).FirstOrDefault(f =>
            Instruction(f).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).FirstOrDefault() == name);

        /// <summary>Simple fields and the begin runs of complex MERGEFIELDs.</summary>
        static IEnumerable<OpenXmlElement> Fields(OpenXmlElement root) =>
            root.Descendants().Where(e => e is W.SimpleField || (e is W.Run r && r.GetFirstChild<W.FieldChar>()?.FieldCharType?.Value == W.FieldCharValues.Begin))
                .Where(e => Instruction(e).TrimStart().StartsWith("MERGEFIELD", StringComparison.OrdinalIgnoreCase)).ToList();

        /// <summary>The runs of a complex field from its begin to its end.</summary>
        static List<W.Run> Complex(OpenXmlElement begin)
        {
            var runs = new List<W.Run>();
            int depth = 0;
            for (var x = begin; x != null; x = x.NextSibling())
            {
                if (!(x is W.Run r)) continue;
                runs.Add(r);
                var fc = r.GetFirstChild<W.FieldChar>()?.FieldCharType?.Value;
                if (fc == W.FieldCharValues.Begin) depth++;
                if (fc == W.FieldCharValues.End && --depth == 0) break;
            }
            return runs;
        }

        static void Fill(OpenXmlElement block, DataRow row)
        {
            foreach (var f in Fields(block))
            {
                var name = Instruction(f).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).FirstOrDefault() ?? "";
                // Format switches in the field code, such as \@ or \#, are not applied: the value
                // is written as Convert.ToString gives it, while Syncfusion's mail merge formats
                // values by these switches.
                string value = name.StartsWith("TableStart:") || name.StartsWith("TableEnd:") ? ""
                    : row.Table.Columns.Contains(name) ? Convert.ToString(row[name]) : "";
                var props = f.Descendants<W.RunProperties>().FirstOrDefault()?.CloneNode(true);
                var run = new W.Run(new W.Text(value) { Space = SpaceProcessingModeValues.Preserve });
                if (props != null) run.PrependChild(props);
                if (f is W.SimpleField) { f.InsertBeforeSelf(run); f.Remove(); }
                else { var runs = Complex(f); runs[0].InsertBeforeSelf(run); foreach (var r in runs) r.Remove(); }
            }
        }
    }
}
