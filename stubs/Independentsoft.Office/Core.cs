// Stands in for Independentsoft.Office: every object wraps an element of DocumentFormat.OpenXml,
// so changes made through the object model land in the document that is saved.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using Pic = DocumentFormat.OpenXml.Drawing.Pictures;
using V = DocumentFormat.OpenXml.Vml;
using Independentsoft.Office.Word;

namespace Independentsoft.Office
{
    /// <summary>A picture in the document (DrawingML picture or VML image).</summary>
    public interface IPicture : IContentElement { }

    /// <summary>Base of all wrappers: the OpenXml element it stands for.</summary>
    public abstract class Element
    {
        internal OpenXmlElement E;
        internal Element(OpenXmlElement e) { E = e; }
        public override bool Equals(object obj) => obj is Element o && ReferenceEquals(o.E, E);
        public override int GetHashCode() => E.GetHashCode();

        /// <summary>The element itself when free, else a copy (an element can stand in one tree only).</summary>
        internal OpenXmlElement Detached() => E.Parent == null ? E : E.CloneNode(true);

        /// <summary>All content elements below this one, in document order.</summary>
        public IList<IContentElement> GetContentElements() =>
            E.Descendants().Select(Wrap.Known).Where(x => x != null).ToList();
    }

    /// <summary>An element this replacement has no own class for; it is kept as it is.</summary>
    public class OtherElement : Element, IBlockElement, IParagraphContent, IRunContent
    {
        internal OtherElement(OpenXmlElement e) : base(e) { }
    }

    internal static class Wrap
    {
        internal static IContentElement Known(OpenXmlElement e)
        {
            switch (e)
            {
                case W.Paragraph p: return new Paragraph(p);
                case W.Table t: return new Independentsoft.Office.Word.Tables.Table(t);
                case W.TableRow r: return new Independentsoft.Office.Word.Tables.Row(r);
                case W.TableCell c: return new Independentsoft.Office.Word.Tables.Cell(c);
                case W.Run r: return new Run(r);
                case W.Text t: return new Text(t);
                case W.Break b: return new Break(b);
                case W.Drawing d: return new DrawingObject(d);
                case Pic.Picture pic: return new Independentsoft.Office.Drawing.Picture(pic);
                case V.ImageData img: return new Independentsoft.Office.Vml.Image(img);
            }
            return null;
        }

        internal static T Any<T>(OpenXmlElement e) where T : class => (Known(e) ?? new OtherElement(e)) as T;
    }

    /// <summary>A live list over the children of an element that count as content.</summary>
    public class ElementList<T> : IList<T> where T : class
    {
        readonly OpenXmlElement parent;
        readonly Func<OpenXmlElement, bool> counts;
        internal ElementList(OpenXmlElement parent, Func<OpenXmlElement, bool> counts) { this.parent = parent; this.counts = counts; }

        List<OpenXmlElement> Items => parent.ChildElements.Where(counts).ToList();
        public int Count => Items.Count;
        public bool IsReadOnly => false;
        public T this[int index]
        {
            get => Wrap.Any<T>(Items[index]);
            set { var old = Items[index]; old.InsertBeforeSelf(((Element)(object)value).Detached()); old.Remove(); }
        }
        public void Add(T item) => Insert(Count, item);
        public void Insert(int index, T item)
        {
            var e = ((Element)(object)item).Detached();
            var items = Items;
            if (index < items.Count) items[index].InsertBeforeSelf(e);
            else if (items.Count > 0) items[items.Count - 1].InsertAfterSelf(e);
            else
            {
                var first = parent.FirstChild;
                if (first is W.ParagraphProperties || first is W.RunProperties || first is W.TableProperties
                    || first is W.TableRowProperties || first is W.TableCellProperties) first.InsertAfterSelf(e);
                else if (parent.LastChild is W.SectionProperties sp) sp.InsertBeforeSelf(e);
                else parent.AppendChild(e);
            }
            // A table needs its grid after the properties.
            if (e is W.TableRow && parent is W.Table t && t.GetFirstChild<W.TableGrid>() == null)
                e.InsertBeforeSelf(new W.TableGrid());
        }
        public bool Remove(T item)
        {
            var e = ((Element)(object)item).E;
            if (e.Parent != parent) return false;
            e.Remove();
            return true;
        }
        public void RemoveAt(int index) => Items[index].Remove();
        public void Clear() { foreach (var e in Items) e.Remove(); }
        public bool Contains(T item) => IndexOf(item) >= 0;
        public int IndexOf(T item) => Items.IndexOf(((Element)(object)item).E);
        public void CopyTo(T[] array, int arrayIndex) { foreach (var x in this) array[arrayIndex++] = x; }
        public IEnumerator<T> GetEnumerator() => Items.Select(Wrap.Any<T>).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Pictures are held by content here, not by package part, so they can move between
    /// documents; a saved document gets its own image part for each.
    /// </summary>
    internal static class ImageStore
    {
        internal const string Prefix = "gmimg";
        internal class Entry { public byte[] Data; public string ContentType; public string FileName; }
        static readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>();
        static int next;

        internal static string Add(byte[] data, string contentType, string fileName)
        {
            lock (entries)
            {
                var key = Prefix + (++next);
                entries[key] = new Entry { Data = data, ContentType = contentType, FileName = fileName };
                return key;
            }
        }
        internal static Entry Get(string key) { lock (entries) return key != null && entries.TryGetValue(key, out var e) ? e : null; }

        internal static string ContentTypeOf(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png": return "image/png";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                case ".tif": case ".tiff": return "image/tiff";
                case ".emf": return "image/x-emf";
                case ".wmf": return "image/x-wmf";
                default: return "image/jpeg";
            }
        }

        /// <summary>
        /// Reads the file. The code names files as Windows does (backslashes, any case); here each
        /// part of the path is looked up without regard to case.
        /// </summary>
        internal static byte[] ReadFile(string file) => File.ReadAllBytes(Resolve(file));

        internal static string Resolve(string file)
        {
            file = file.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(file)) return file;
            var full = Path.GetFullPath(file);
            var path = Path.GetPathRoot(full);
            foreach (var part in full.Substring(path.Length).Split(Path.DirectorySeparatorChar).Where(p => p != ""))
            {
                var next = Path.Combine(path, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(path))
                    next = Directory.EnumerateFileSystemEntries(path).FirstOrDefault(e =>
                        string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) ?? next;
                path = next;
            }
            return path;
        }

        /// <summary>Turns the part references of the pictures below root into content keys.</summary>
        internal static void Take(OpenXmlPart part, OpenXmlElement root)
        {
            foreach (var blip in root.Descendants<A.Blip>())
                if (blip.Embed?.Value != null) blip.Embed = FromPart(part, blip.Embed.Value);
            foreach (var img in root.Descendants<V.ImageData>())
                if (img.RelationshipId?.Value != null) img.RelationshipId = FromPart(part, img.RelationshipId.Value);
        }

        static string FromPart(OpenXmlPart part, string id)
        {
            if (!(part.TryGetPartById(id, out var p) && p is ImagePart ip)) return id;
            using (var s = ip.GetStream()) using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return Add(ms.ToArray(), ip.ContentType, Path.GetFileName(ip.Uri.OriginalString));
            }
        }

        /// <summary>Gives each picture below root an image part of part; returns what to undo after saving.</summary>
        internal static List<Action> Place(OpenXmlPart part, OpenXmlElement root)
        {
            var undo = new List<Action>();
            foreach (var blip in root.Descendants<A.Blip>().ToList())
            {
                var key = blip.Embed?.Value;
                var id = ToPart(part, key, undo);
                if (id != null) { blip.Embed = id; undo.Add(() => blip.Embed = key); }
            }
            foreach (var img in root.Descendants<V.ImageData>().ToList())
            {
                var key = img.RelationshipId?.Value;
                var id = ToPart(part, key, undo);
                if (id != null) { img.RelationshipId = id; undo.Add(() => img.RelationshipId = key); }
            }
            return undo;
        }

        static string ToPart(OpenXmlPart part, string key, List<Action> undo)
        {
            var e = Get(key);
            if (e == null) return null;
            ImagePart ip = part is HeaderPart hp ? hp.AddImagePart(e.ContentType)
                : part is FooterPart fp ? fp.AddImagePart(e.ContentType)
                : ((MainDocumentPart)part).AddImagePart(e.ContentType);
            using (var ms = new MemoryStream(e.Data)) ip.FeedData(ms);
            var id = part.GetIdOfPart(ip);
            undo.Add(() => part.DeletePart(ip));
            return id;
        }
    }
}
