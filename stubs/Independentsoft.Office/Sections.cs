// Stands in for Independentsoft.Office.Word.Sections and .HeaderFooter: sections with their page
// set-up, headers and footers on DocumentFormat.OpenXml.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Independentsoft.Office.Word.HeaderFooter;

namespace Independentsoft.Office.Word.Sections
{
    public class PageSize
    {
        internal PageSize(W.PageSize e) { Width = (int)(e?.Width?.Value ?? 11906); Height = (int)(e?.Height?.Value ?? 16838); }
        /// <summary>In twentieths of a point.</summary>
        public int Width { get; }
        public int Height { get; }
    }

    public class PageMargins
    {
        internal PageMargins(W.PageMargin e)
        {
            Top = e?.Top?.Value ?? 1417; Bottom = e?.Bottom?.Value ?? 1134;
            Left = (int)(e?.Left?.Value ?? 1417); Right = (int)(e?.Right?.Value ?? 1417);
        }
        public int Top { get; } public int Bottom { get; } public int Left { get; } public int Right { get; }
    }

    /// <summary>A section: its properties element and its headers and footers, held apart from the package until saved.</summary>
    public class Section : Element
    {
        readonly Dictionary<string, HeaderFooterBase> parts = new Dictionary<string, HeaderFooterBase>();
        internal Section(W.SectionProperties sp) : base(sp) { }
        W.SectionProperties SP => (W.SectionProperties)E;

        internal static Section Load(WordDocument doc, W.SectionProperties sp)
        {
            if (doc.Sections.TryGetValue(sp, out var s)) return s;
            s = new Section(sp);
            doc.Sections[sp] = s;
            var main = doc.Package.MainDocumentPart;
            foreach (var r in sp.Elements<W.HeaderFooterReferenceType>())
            {
                if (r.Id?.Value == null || !main.TryGetPartById(r.Id.Value, out var part)) continue;
                var key = Key(r is W.HeaderReference, r.Type?.Value ?? W.HeaderFooterValues.Default);
                var root = part.RootElement.CloneNode(true);
                ImageStore.Take(part, root);
                s.parts[key] = r is W.HeaderReference ? (HeaderFooterBase)new Header((W.Header)root) : new Footer((W.Footer)root);
            }
            return s;
        }

        static string Key(bool header, W.HeaderFooterValues type) =>
            (header ? "h" : "f") + (type == W.HeaderFooterValues.First ? "first" : type == W.HeaderFooterValues.Even ? "even" : "default");

        /// <summary>Writes the headers and footers as new parts of main and points the section at them.</summary>
        internal void Write(MainDocumentPart main)
        {
            foreach (var r in SP.Elements<W.HeaderFooterReferenceType>().ToList()) r.Remove();
            OpenXmlElement last = null;
            foreach (var kv in parts.OrderBy(k => k.Key[0] == 'h' ? 0 : 1))
            {
                var type = kv.Key.EndsWith("first") ? W.HeaderFooterValues.First : kv.Key.EndsWith("even") ? W.HeaderFooterValues.Even : W.HeaderFooterValues.Default;
                var root = kv.Value.E.CloneNode(true);
                if (!root.Elements<W.Paragraph>().Any() && !root.Elements<W.Table>().Any()) root.AppendChild(new W.Paragraph());
                W.HeaderFooterReferenceType reference;
                OpenXmlPart part;
                if (kv.Value is Header)
                {
                    var hp = main.AddNewPart<HeaderPart>(); hp.Header = (W.Header)root; part = hp;
                    reference = new W.HeaderReference { Id = main.GetIdOfPart(hp), Type = type };
                }
                else
                {
                    var fp = main.AddNewPart<FooterPart>(); fp.Footer = (W.Footer)root; part = fp;
                    reference = new W.FooterReference { Id = main.GetIdOfPart(fp), Type = type };
                }
                ImageStore.Place(part, root);
                last = last == null ? SP.PrependChild(reference) : last.InsertAfterSelf(reference);
            }
        }

        Header GetH(string k) => parts.TryGetValue(k, out var v) ? (Header)v : null;
        Footer GetF(string k) => parts.TryGetValue(k, out var v) ? (Footer)v : null;
        void Set(string k, HeaderFooterBase v) { if (v == null) parts.Remove(k); else parts[k] = v; }
        internal IEnumerable<HeaderFooterBase> All() => parts.Values.ToList();

        public Header Header { get => GetH("hdefault"); set => Set("hdefault", value); }
        public Footer Footer { get => GetF("fdefault"); set => Set("fdefault", value); }
        public Header FirstPageHeader { get => GetH("hfirst"); set => Set("hfirst", value); }
        public Footer FirstPageFooter { get => GetF("ffirst"); set => Set("ffirst", value); }
        public Header EvenPageHeader { get => GetH("heven"); set => Set("heven", value); }
        public Footer EvenPageFooter { get => GetF("feven"); set => Set("feven", value); }

        public PageSize PageSize => new PageSize(SP.GetFirstChild<W.PageSize>());
        public PageMargins PageMargins => new PageMargins(SP.GetFirstChild<W.PageMargin>());
    }
}

namespace Independentsoft.Office.Word.HeaderFooter
{
    public abstract class HeaderFooterBase : Element
    {
        internal HeaderFooterBase(OpenXmlElement e) : base(e) { }
        public IList<IBlockElement> Content => new ElementList<IBlockElement>(E, Blocks.Is);
    }
    public class Header : HeaderFooterBase
    {
        internal Header(W.Header e) : base(e) { }
        public Header() : base(new W.Header()) { }
    }
    public class Footer : HeaderFooterBase
    {
        internal Footer(W.Footer e) : base(e) { }
        public Footer() : base(new W.Footer()) { }
    }
}
