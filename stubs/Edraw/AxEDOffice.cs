// Stands in for the Edraw Office Viewer control (AxEDOfficeLib.AxEDOffice), which embeds Word.
// This plain stand-in holds the .docx it is handed: it opens, shows its text, takes inserted text,
// saves and closes it. It does not render Word. The shown text can be edited where the document has no
// tables: the edited lines become the document's paragraphs (unchanged ones keep their formatting).
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AxEDOfficeLib
{
    public class AxEDOffice : UserControl, ISupportInitialize
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
        private string fileName;
        private byte[] document;
        private bool dirty;
        private bool edited, showing;

        public AxEDOffice()
        {
            Controls.Add(view);
            view.TextChanged += (s, e) => edited |= !showing;
        }

        public AxHost.State OcxState { get; set; }
        public bool Toolbars { get; set; }

        public event EventHandler DocumentOpened;

        /// <summary>Opens the document: reads it into memory and shows its text.</summary>
        public bool Open(string file)
        {
            CloseDoc();
            fileName = file;
            document = File.ReadAllBytes(file);
            ShowText();
            DocumentOpened?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Starts a new empty Word document that has no file yet.</summary>
        public bool NewWord()
        {
            CloseDoc();
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
                {
                    Write(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                    Write(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                    Write(zip, "word/document.xml", new XDocument(new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W), new XElement(W + "body"))).ToString());
                }
                document = stream.ToArray();
            }
            ShowText();
            DocumentOpened?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Inserts the text where the cursor stands, as Word does; "\r" ends a paragraph. A document with tables,
        /// whose text is not editable here, gets the text appended at its end.
        /// </summary>
        public void WordInsertText(string text)
        {
            if (document == null) return;
            if (view.ReadOnly)
            {
                Edit(body =>
                {
                    foreach (string line in text.Split('\r', '\n')) Append(body, Paragraph(line));
                });
                dirty = true;
                ShowText();
                return;
            }
            view.SelectedText = text.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", Environment.NewLine);
            int cursor = view.SelectionStart;
            TakeEditedText();
            ShowText();
            view.Select(cursor, 0);
        }

        public bool IsDirty() => dirty || edited;

        /// <summary>Writes the held document back to the file it was opened from.</summary>
        public bool Save()
        {
            if (document == null || fileName == null) return false;
            TakeEditedText();
            File.WriteAllBytes(fileName, document);
            dirty = false;
            return true;
        }

        public bool SaveAs(string file)
        {
            fileName = file;
            return Save();
        }

        public void CloseDoc() => CloseDoc(false);

        /// <summary>Closes the document, saving it first when asked.</summary>
        public void CloseDoc(bool save)
        {
            if (save) Save();
            document = null;
            fileName = null;
            dirty = edited = false;
            showing = true;
            view.Text = "";
            showing = false;
        }

        public void SetAppFocus() => view.Focus();

        /// <summary>Zoom type 2 is "page width", which the text view always has; otherwise the text is scaled to the percentage.</summary>
        public void ViewZoomTo(int zoomType, int percent)
        {
            view.Font = new System.Drawing.Font(Font.FontFamily, Font.SizeInPoints * (zoomType == 2 || percent <= 0 ? 100 : percent) / 100f);
        }

        private void ShowText()
        {
            XElement body;
            using (var zip = new ZipArchive(new MemoryStream(document), ZipArchiveMode.Read))
            using (Stream part = zip.GetEntry("word/document.xml").Open())
                body = XDocument.Load(part).Root.Element(W + "body");
            showing = true;
            view.Text = string.Join("\n", body.Descendants(W + "p").Select(TextOf)).Replace("\n", Environment.NewLine);
            view.ReadOnly = body.Descendants(W + "tbl").Any();
            view.Select(0, 0);
            showing = edited = false;
        }

        /// <summary>
        /// The edited lines become the paragraphs: a paragraph whose lines stand unchanged at their place is kept
        /// with its formatting, one that is gone is dropped, and every other line becomes a plain paragraph.
        /// </summary>
        private void TakeEditedText()
        {
            if (!edited) return;
            string[] lines = view.Text.Replace("\r\n", "\n").Split('\n');
            Edit(body =>
            {
                var old = body.Elements(W + "p").ToList();
                body.Elements().Where(e => e.Name != W + "sectPr").Remove();
                int k = 0, i = 0;
                while (i < lines.Length)
                {
                    int n = k < old.Count ? Matches(old[k], lines, i) : 0;
                    if (n > 0) { Append(body, old[k++]); i += n; }
                    else if (k + 1 < old.Count && Matches(old[k + 1], lines, i) > 0) k++;
                    else Append(body, Paragraph(lines[i++]));
                }
            });
            edited = false;
            dirty = true;
        }

        /// <summary>How many lines the paragraph's text fills where it stands unchanged at line i, else 0.</summary>
        private static int Matches(XElement paragraph, string[] lines, int i)
        {
            string[] own = TextOf(paragraph).Split('\n');
            for (int j = 0; j < own.Length; j++)
                if (i + j >= lines.Length || lines[i + j] != own[j]) return 0;
            return own.Length;
        }

        /// <summary>The paragraph's text; a line break is a new line, a tab a tab.</summary>
        private static string TextOf(XElement paragraph) => string.Concat(paragraph.Descendants()
            .Select(e => e.Name == W + "t" ? e.Value : e.Name == W + "br" ? "\n" : e.Name == W + "tab" ? "\t" : ""));

        private static XElement Paragraph(string text) =>
            new XElement(W + "p", new XElement(W + "r", new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), text)));

        private static void Append(XElement body, XElement paragraph)
        {
            XElement sectPr = body.Element(W + "sectPr");
            if (sectPr != null) sectPr.AddBeforeSelf(paragraph); else body.Add(paragraph);
        }

        private void Edit(Action<XElement> change)
        {
            using (var stream = new MemoryStream())
            {
                stream.Write(document, 0, document.Length);
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Update, true))
                {
                    ZipArchiveEntry entry = zip.GetEntry("word/document.xml");
                    XDocument xml;
                    using (Stream part = entry.Open()) xml = XDocument.Load(part);
                    change(xml.Root.Element(W + "body"));
                    entry.Delete();
                    Write(zip, "word/document.xml", xml.ToString(SaveOptions.DisableFormatting));
                }
                document = stream.ToArray();
            }
        }

        private static void Write(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open())) writer.Write(content);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace EDOFFICElib { internal static class NamespaceOfOriginal { } }
