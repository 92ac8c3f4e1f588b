// Stands in for the Edraw Office Viewer control (AxEDOfficeLib.AxEDOffice), which embeds Word.
// This plain stand-in holds the .docx it is handed: it opens, shows its text, takes inserted text,
// saves and closes it. It does not render Word.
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

        public AxEDOffice() { Controls.Add(view); }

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

        /// <summary>Appends the text as a new paragraph of the held document.</summary>
        public void WordInsertText(string text)
        {
            if (document == null) return;
            Edit(body =>
            {
                var paragraph = new XElement(W + "p", new XElement(W + "r", new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), text)));
                XElement sectPr = body.Element(W + "sectPr");
                if (sectPr != null) sectPr.AddBeforeSelf(paragraph); else body.Add(paragraph);
            });
            dirty = true;
            ShowText();
        }

        public bool IsDirty() => dirty;

        /// <summary>Writes the held document back to the file it was opened from.</summary>
        public bool Save()
        {
            if (document == null || fileName == null) return false;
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
            dirty = false;
            view.Text = "";
        }

        public void SetAppFocus() => view.Focus();

        /// <summary>Zoom type 2 is "page width", which the text view always has; otherwise the text is scaled to the percentage.</summary>
        public void ViewZoomTo(int zoomType, int percent)
        {
            view.Font = new System.Drawing.Font(Font.FontFamily, Font.SizeInPoints * (zoomType == 2 || percent <= 0 ? 100 : percent) / 100f);
        }

        private void ShowText()
        {
            using (var zip = new ZipArchive(new MemoryStream(document), ZipArchiveMode.Read))
            using (Stream part = zip.GetEntry("word/document.xml").Open())
                view.Text = string.Join(Environment.NewLine, XDocument.Load(part).Descendants(W + "p")
                    .Select(p => string.Concat(p.Descendants(W + "t").Select(t => t.Value))));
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
