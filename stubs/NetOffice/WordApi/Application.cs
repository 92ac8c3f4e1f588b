// Stands in for NetOffice.WordApi Application, Documents, Document and Window: Word as a host
// program that opens and saves .docx files and keeps what the code inserted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NetOffice.WordApi.Enums;
using NetOffice.WordApi.Support;

namespace NetOffice.WordApi
{
    public class Application : COMObject, Microsoft.Office.Interop.Word._Application
    {
        public Application() { Documents = new Documents(this); }

        /// <summary>Wraps a host's Word: a stand-in Application handed over shares its documents.</summary>
        public Application(object parentObject, object comProxy)
        {
            Documents = (comProxy as Application)?.Documents ?? new Documents(this);
        }

        public Documents Documents { get; }
        public Document ActiveDocument => Documents.Aktiv ?? throw new InvalidOperationException("Es ist kein Dokument geöffnet.");
        public Selection Selection => ActiveDocument.Selection;
        /// <summary>
        /// Each call gives a new Window whose SetFocus does nothing; Word gives the active document
        /// window.
        /// </summary>
        public Window ActiveWindow => new Window();
        public bool Visible { get; set; }
        public WdAlertLevel DisplayAlerts { get; set; }
        public string Caption { get; set; } = "Word";
        /// <summary>
        /// A fixed value; Word reports the version installed.
        /// </summary>
        public string Version => "16.0";
        public string Build => "16.0.0.0";

        public void Activate() { }
        public float CentimetersToPoints(float centimeters) => centimeters * 72f / 2.54f;

        /// <summary>Closes every document; with saveChanges true, changed documents are saved first.</summary>
        public void Quit(object saveChanges = null)
        {
            // Only closes the documents, while Word also exits. A saveChanges other than bool true
            // closes without saving, whereas Word with none asks the user.
            foreach (var d in Documents.Liste.ToList())
                d.Close(saveChanges);
        }
    }

    public class Window
    {
        public void SetFocus() { }
    }

    public class Documents
    {
        readonly Application app;
        internal readonly List<Document> Liste = new List<Document>();
        internal Document Aktiv => Liste.LastOrDefault();
        public int Count => Liste.Count;

        internal Documents(Application app) { this.app = app; }

        /// <summary>Opens a file (a .docx is read; other files are kept as they are until saved).</summary>
        public Document Open(object fileName, params object[] weitere)
        {
            var d = new Document(app, fileName.ToString());
            Liste.Add(d);
            return d;
        }
    }

    public class Document : COMObject
    {
        readonly Application app;
        internal readonly List<Story> Stories = new List<Story>();
        internal byte[] Original;
        internal bool IstDocx;
        internal int AnzahlVerzeichnisse;
        internal readonly List<Shape> ShapeListe = new List<Shape>();
        internal readonly List<InlineShape> InlineShapeListe = new List<InlineShape>();
        internal readonly List<Bookmark> BookmarkListe = new List<Bookmark>();

        internal Document(Application app, string fileName)
        {
            this.app = app;
            FullName = fileName;
            Original = File.ReadAllBytes(fileName);
            WordDatei.Lese(this);
            Selection = new Selection(Story("haupt"));
            Saved = true;
        }

        internal Story Haupt => Story("haupt");

        internal Story Story(string schluessel)
        {
            var s = Stories.FirstOrDefault(x => x.Schluessel == schluessel);
            if (s == null) Stories.Add(s = new Story(this, schluessel));
            return s;
        }

        internal Selection Selection { get; }

        /// <summary>Stand-in record of what was inserted: files, breaks, captions, pictures, shapes, OLE objects.</summary>
        public List<string> Protokoll { get; } = new List<string>();
        /// <summary>Stand-in record of the styles applied ("style: selected text").</summary>
        public List<string> Formatvorlagen { get; } = new List<string>();
        /// <summary>Stand-in record: how often fields and tables of contents were updated, and the mail-merge source.</summary>
        public int FelderAktualisiert { get; internal set; }
        public int VerzeichnisseAktualisiert { get; internal set; }
        public string Datenquelle { get; internal set; }

        public Application Application => app;
        public string FullName { get; private set; }
        public bool Saved { get; internal set; }

        /// <summary>The main text as a range.</summary>
        public Range Content => new Range(Haupt, 0, Haupt.Text.Length);
        public Paragraphs Paragraphs => new Paragraphs(Haupt);
        public Sections Sections => new Sections(this);
        public Tables Tables => new Tables(Haupt.Tabellen);
        public Shapes Shapes => new Shapes(this);
        public InlineShapes InlineShapes => new InlineShapes(this, null);
        public Bookmarks Bookmarks => new Bookmarks(this);
        public Fields Fields => new Fields(this);
        public MailMerge MailMerge => new MailMerge(this);
        public Styles Styles => new Styles();
        public IEnumerable<Range> StoryRanges => Stories.ToList().Select(s => new Range(s, 0, s.Text.Length));
        public IEnumerable<TableOfContents> TablesOfContents => Enumerable.Range(0, AnzahlVerzeichnisse).Select(i => new TableOfContents(this));

        public void Save() => SaveAs(FullName);
        public void SaveAs2(object fileName, object fileFormat = null) => SaveAs(fileName, fileFormat);

        /// <summary>Writes the document; format 17 or a .pdf name goes through LibreOffice to PDF.</summary>
        public void SaveAs(object fileName, object fileFormat = null)
        {
            string ziel = fileName.ToString();
            // Besides 17, Word's PDF format, fileFormat is ignored; Word writes whatever format is
            // given.
            if ((fileFormat is int f && f == 17) || Path.GetExtension(ziel).ToLowerInvariant() == ".pdf")
            {
                ExportAsFixedFormat(ziel, WdExportFormat.wdExportFormatPDF);
                return;
            }
            if (IstDocx || Stories.Any(s => s.Geaendert))
                File.WriteAllBytes(ziel, WordDatei.Baue(this));
            else if (Path.GetExtension(ziel).ToLowerInvariant() == ".docx")
                WordDatei.LibreOffice(FullName, ziel, "docx");
            else
                File.WriteAllBytes(ziel, Original);
            Original = File.ReadAllBytes(ziel);
            IstDocx = IstDocx || Path.GetExtension(ziel).ToLowerInvariant() == ".docx";
            foreach (var s in Stories) s.Geaendert = false;
            FullName = ziel;
            Saved = true;
        }

        /// <summary>
        /// openAfterExport is ignored; Word opens the PDF when it is true.
        /// </summary>
        public void ExportAsFixedFormat(string outputFileName, WdExportFormat exportFormat, bool openAfterExport = false)
        {
            string quelle = FullName;
            if (IstDocx)
            {
                quelle = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".docx");
                File.WriteAllBytes(quelle, WordDatei.Baue(this));
            }
            WordDatei.LibreOffice(quelle, outputFileName, "pdf");
            if (quelle != FullName) File.Delete(quelle);
        }

        public void Close(object saveChanges = null)
        {
            if (saveChanges is bool b && b && !Saved) Save();
            app.Documents.Liste.Remove(this);
        }

        /// <summary>
        /// Both arguments are ignored: the count is always of characters in the main text. Word
        /// returns the statistic asked for.
        /// </summary>
        public int ComputeStatistics(WdStatistic statistic, object includeFootnotesAndEndnotes = null) =>
            Haupt.Text.Count(c => c >= ' ' || c == '\t');
    }

    public class Paragraphs
    {
        readonly Story story;
        internal Paragraphs(Story story) { this.story = story; }

        /// <summary>[start, end) of each paragraph: text up to and with its '\r' or cell end.</summary>
        List<int[]> Liste()
        {
            var l = new List<int[]>();
            string t = story.Text;
            int a = 0;
            for (int i = 0; i < t.Length; i++)
            {
                if (t[i] == '\r' || t[i] == Story.ZellEnde) { l.Add(new[] { a, i + 1 }); a = i + 1; }
                else if (t[i] == Story.ZeilenEnde && a == i) a = i + 1;
            }
            if (a < t.Length || l.Count == 0) l.Add(new[] { a, t.Length });
            return l;
        }

        public int Count => Liste().Count;
        public Paragraph this[int index] { get { var p = Liste()[index - 1]; return new Paragraph(new Range(story, p[0], p[1])); } }
    }

    public class Paragraph
    {
        internal Paragraph(Range range) { Range = range; }
        public Range Range { get; }
    }

    /// <summary>The document has one section; its headers and footers are stories of their own.</summary>
    public class Sections
    {
        readonly Document doc;
        internal Sections(Document doc) { this.doc = doc; }
        /// <summary>
        /// The index is ignored, so any number gives the one section; Word raises an error for a
        /// section that does not exist.
        /// </summary>
        public Section this[int index] => new Section(doc);
    }

    public class Section
    {
        readonly Document doc;
        internal Section(Document doc) { this.doc = doc; }
        public HeadersFooters Headers => new HeadersFooters(doc, "kopf");
        public HeadersFooters Footers => new HeadersFooters(doc, "fuss");
    }

    public class HeadersFooters
    {
        readonly Document doc; readonly string art;
        internal HeadersFooters(Document doc, string art) { this.doc = doc; this.art = art; }
        public HeaderFooter this[WdHeaderFooterIndex index] => new HeaderFooter(doc.Story(art + (int)index));
    }

    public class HeaderFooter
    {
        readonly Story story;
        internal HeaderFooter(Story story) { this.story = story; }
        public Range Range => new Range(story, 0, story.Text.Length);
    }

    public class Bookmarks : IEnumerable<Bookmark>
    {
        readonly Document doc;
        internal Bookmarks(Document doc) { this.doc = doc; }

        public Bookmark Add(string name, object range = null)
        {
            var r = range as Range ?? doc.Selection;
            doc.BookmarkListe.RemoveAll(b => b.Name == name);
            var neu = new Bookmark(doc, name, new Range(r.Story, r.Start, r.End));
            doc.BookmarkListe.Add(neu);
            return neu;
        }

        /// <summary>
        /// The index is matched by name only, even when it is a number; Word also takes a position.
        /// </summary>
        public Bookmark this[object index] => doc.BookmarkListe.FirstOrDefault(b => b.Name == index.ToString())
            ?? throw new ArgumentException("Das angeforderte Element ist nicht vorhanden: " + index);

        public IEnumerator<Bookmark> GetEnumerator() => doc.BookmarkListe.OrderBy(b => b.Range.Start).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Bookmark
    {
        readonly Document doc;
        internal Bookmark(Document doc, string name, Range range) { this.doc = doc; Name = name; Range = range; }
        public string Name { get; }
        public Range Range { get; }
        public void Delete() => doc.BookmarkListe.Remove(this);
    }

    public class Fields
    {
        readonly Document doc;
        internal Fields(Document doc) { this.doc = doc; }
        /// <summary>
        /// Updates nothing and always gives 0; Word updates the fields and gives the index of the
        /// first that failed, or 0.
        /// </summary>
        public int Update() { doc.FelderAktualisiert++; return 0; }
    }

    public class TableOfContents
    {
        readonly Document doc;
        internal TableOfContents(Document doc) { this.doc = doc; }
        public void Update() => doc.VerzeichnisseAktualisiert++;
    }

    public class MailMerge
    {
        readonly Document doc;
        internal MailMerge(Document doc) { this.doc = doc; }
        public void OpenDataSource(string name, params object[] weitere) => doc.Datenquelle = name;
    }

    /// <summary>Word's built-in and document styles: any name is taken, as Word has its built-in styles.</summary>
    public class Styles
    {
        /// <summary>
        /// Any name gives a style; Word raises an error for a name that is no style.
        /// </summary>
        public Style this[object index] => new Style { NameLocal = index.ToString() };
    }

    public class Style
    {
        public string NameLocal { get; set; }
    }
}
