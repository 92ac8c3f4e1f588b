// The host example of the Word add-in: it plays Word's part and no more. It opens a document in the
// Word stand-in (stubs/NetOffice), loads GutachtenManagerWordAddIn.dll and creates its module as the
// loader would, raises Startup, and shows a window with the ribbon's buttons, the task panes docked
// at their sides and the document's text; a double-click in the text raises WindowBeforeDoubleClick.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AddinExpress.MSO;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace WordHost
{
    public class WordFenster : Form
    {
        readonly FlowLayoutPanel ribbon = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
            WordWrap = true, Font = new Font(FontFamily.GenericSansSerif, 11), BackColor = Color.White };
        readonly ListBox protokoll = new ListBox { Dock = DockStyle.Bottom, Height = 90 };
        /// <summary>The document window below the ribbon: the text, with the task panes docked at its sides.</summary>
        readonly Panel dokumentFenster = new Panel { Dock = DockStyle.Fill };
        readonly Timer uhr = new Timer { Interval = 500 };
        string angezeigt;

        public NetOffice.WordApi.Application Word { get; } = new NetOffice.WordApi.Application();
        public ADXAddinModule Modul { get; }

        /// <summary>Opens the document and loads the add-in from the folder of this program.</summary>
        public WordFenster(string dokument)
        {
            Word.Documents.Open(dokument);
            Text = Path.GetFileName(dokument) + " - Word";
            Size = new Size(1300, 900);
            dokumentFenster.Controls.Add(text);
            dokumentFenster.Controls.Add(protokoll);
            Controls.Add(dokumentFenster);
            Controls.Add(ribbon);

            // The add-in as Word's registry names it: its DLL and the ProgId of its module.
            Assembly addin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GutachtenManagerWordAddIn.dll"));
            Modul = (ADXAddinModule)Activator.CreateInstance(addin.GetType("GutachtenManagerWordAddIn.AddinModule", true));
            Modul.OnConnection(Word, dokumentFenster);

            text.MouseUp += (s, e) => CursorSetzen();
            text.KeyUp += (s, e) => CursorSetzen();
            text.KeyPress += Tippen;
            text.MouseDown += (s, e) => { if (e.Clicks == 2) Doppelklick(StoryPosition(text.GetCharIndexFromPosition(e.Location))); };
            uhr.Tick += (s, e) => Anzeigen();
        }

        /// <summary>A double-click at a place of the text: the caret goes there, then WindowBeforeDoubleClick.</summary>
        public void Doppelklick(int position)
        {
            Word.Selection.Start = Word.Selection.End = position;
            Sicher(() => Modul.OnWindowBeforeDoubleClick(Word.Selection));
        }

        /// <summary>Word has started: Startup, then the ribbon as the add-in left it.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Sicher(Modul.OnStartupComplete);
            RibbonZeigen();
            Anzeigen();
            uhr.Start();
        }

        public ADXRibbonButton Knopf(string caption) =>
            Modul.Components<ADXRibbonButton>().First(k => k.Caption == caption);

        void RibbonZeigen()
        {
            ribbon.Controls.Clear();
            var speichern = new Button { Text = "Speichern", AutoSize = true };
            speichern.Click += (s, e) => Sicher(() => Word.ActiveDocument.Save());
            ribbon.Controls.Add(speichern);
            foreach (ADXRibbonTab tab in Modul.Components<ADXRibbonTab>().Where(t => t.Visible))
            {
                ribbon.Controls.Add(new Label { Text = tab.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(8, 12, 8, 0) });
                foreach (ADXRibbonControl gruppe in tab.Controls.Where(g => g.Visible))
                {
                    var box = new GroupBox { Text = gruppe.Caption, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var knoepfe = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Location = new Point(4, 18), WrapContents = false };
                    foreach (ADXRibbonButton knopf in gruppe.Controls.OfType<ADXRibbonButton>().Where(k => k.Visible))
                    {
                        var b = new Button { Text = knopf.Caption, AutoSize = true };
                        b.Click += (s, e) => Sicher(knopf.Click);
                        knoepfe.Controls.Add(b);
                    }
                    box.Controls.Add(knoepfe);
                    ribbon.Controls.Add(box);
                }
            }
        }

        /// <summary>Word keeps running when an add-in's handler fails: the error is shown.</summary>
        void Sicher(Action aktion)
        {
            try { aktion(); }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), "Gutachten Manager Word AddIn", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            Anzeigen();
        }

        /// <summary>The main text with Word's marks made visible: cell end ¤, row end ¶, page break §, line break ↵.</summary>
        static string Anzeige(string story)
        {
            var sb = new StringBuilder();
            foreach (char c in story)
                sb.Append(c == '\r' ? "\r\n" : c == '\a' ? "¤" : c == '\u001E' ? "¶" : c == '\f' ? "§" : c == '\v' ? "↵" : c.ToString());
            return sb.ToString();
        }

        int StoryPosition(int anzeige)
        {
            string story = Word.ActiveDocument.Content.Text;
            int s = 0;
            for (int d = 0; d < anzeige && s < story.Length; s++) d += story[s] == '\r' ? 2 : 1;
            return s;
        }

        int AnzeigePosition(int story) => story + Word.ActiveDocument.Content.Text.Substring(0, Math.Min(story, Word.ActiveDocument.Content.Text.Length)).Count(c => c == '\r');

        /// <summary>The caret or the selection of the text is Word's selection.</summary>
        void CursorSetzen()
        {
            var sel = Word.Selection;
            int start = StoryPosition(text.SelectionStart);
            sel.Start = start;
            sel.End = StoryPosition(text.SelectionStart + text.SelectionLength);
        }

        /// <summary>Typing goes through Word's selection: characters, Enter and Backspace.</summary>
        void Tippen(object sender, KeyPressEventArgs e)
        {
            var sel = Word.Selection;
            if (e.KeyChar == '\b')
            {
                if (sel.Start == sel.End && sel.Start > 0) sel.Start--;
                sel.Text = "";
            }
            else if (e.KeyChar == '\r' || e.KeyChar >= ' ')
            {
                sel.TypeText(e.KeyChar.ToString());
            }
            sel.Start = sel.End;
            e.Handled = true;
            Anzeigen();
        }

        /// <summary>Shows the document as it is now (after a command, a dialog of the add-in, or typing).</summary>
        public void Anzeigen()
        {
            if (Word.Documents.Count == 0) return;
            var doc = Word.ActiveDocument;
            string neu = Anzeige(doc.Content.Text);
            var eintraege = doc.Protokoll.Concat(doc.Formatvorlagen.Select(f => "Formatvorlage " + f))
                .Concat(doc.Bookmarks.Select(b => "Textmarke " + b.Name + ": " + b.Range.Text))
                .Concat(new[] { $"Felder aktualisiert: {doc.FelderAktualisiert}, Inhaltsverzeichnisse aktualisiert: {doc.VerzeichnisseAktualisiert}" }).ToArray();
            if (neu != angezeigt)
            {
                angezeigt = neu;
                text.Text = neu;
                text.SelectionStart = AnzeigePosition(Word.Selection.End);
                text.SelectionLength = 0;
            }
            if (!eintraege.SequenceEqual(protokoll.Items.Cast<string>()))
            {
                protokoll.Items.Clear();
                protokoll.Items.AddRange(eintraege);
                protokoll.TopIndex = Math.Max(0, protokoll.Items.Count - 1);
            }
        }

        /// <summary>A new empty document, as Word starts with one.</summary>
        static string NeuesDokument()
        {
            string datei = Path.Combine(Path.GetTempPath(), "Dokument1.docx");
            using (var d = WordprocessingDocument.Create(datei, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                d.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(), new W.SectionProperties()));
            return datei;
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.ToString(), "Word", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new WordFenster(args.Length > 0 ? Path.GetFullPath(args[0]) : NeuesDokument()));
        }
    }
}
