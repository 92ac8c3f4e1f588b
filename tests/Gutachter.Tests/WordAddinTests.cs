/*
 * Drives the Word add-in under xUnit inside a WordHost window. The WordAddin fixture points
 * XDG_CONFIG_HOME into its own temp folder, writes a .docx with one paragraph per string, opens it
 * in WordHost.WordFenster and calls the module's private setup methods through Privat; Starten
 * then shows the window and creates the task panes. The shared map file
 * "GutachtenManagerGlobalInfo" is held open only between HauptprogrammLaeuft and
 * HauptprogrammBeendet, and pane commands check it. Bei and its wrappers must be called before the
 * click that opens a modal window: their WinForms timers act on that window from inside its
 * message loop and park any failure in the static field fehler. Dispose rethrows that failure
 * after restoring the static logger, terminal number and environment variable, and the static
 * state relies on the assembly-wide DisableTestParallelization.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AddinExpress.WD;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Control = System.Windows.Forms.Control;
using DraroNia.DatabaseOperation.WordAddinParamter;
using Infragistics.Win.UltraWinExplorerBar;
using Xunit;
using static Gutachter.Tests.ProgrammStartTests;

namespace Gutachter.Tests
{
    /// <summary>
    /// The Word add-in in its host example: a new user's data folder, a document in the Word
    /// stand-in, the host window WINWORD with the add-in loaded as the loader does it, and what Word's
    /// start does in the add-in (the constructor's setup and Startup run only in a process named
    /// WINWORD, so they are called here). The pane commands pass the gate through the map file that
    /// the running main program writes.
    /// </summary>
    sealed class WordAddin : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each fixture gets its own folder;
        /// Dispose deletes it recursively.
        /// </summary>
        public string Ordner { get; } = Path.Combine(Path.GetTempPath(), "gmaddin-" + Guid.NewGuid().ToString("N"));
        public string Bausteine => Path.Combine(Ordner, "Bausteine");
        /// <summary>
        /// Lies under the folder that the constructor assigns to XDG_CONFIG_HOME; the first test
        /// expects the setup's database, licence and config files here.
        /// </summary>
        public string AppData => Path.Combine(Ordner, "config", "GutachtenManagerAddinData");
        public WordHost.WordFenster Fenster { get; }
        /// <summary>
        /// Read anew on every access, so after a test closes and reopens its file this returns the
        /// reopened document.
        /// </summary>
        public NetOffice.WordApi.Document Dokument => Fenster.Word.ActiveDocument;
        /// <summary>
        /// Field initializers run before the constructor body, so these three hold the values from
        /// before InitLogger and SetupGMData; Dispose writes them back for the next test.
        /// </summary>
        readonly string altesXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        readonly LormeTia.Utilities.Logger.GmLogger alterLogger = FendaRix.GlobalData.Logger;
        readonly string alteTerminalNo = FendaRix.GlobalData.TerminalNo;

        public WordAddin(params string[] absaetze)
        {
            // Must be set before SetupGMData runs, because the tests look for the setup's files
            // under AppData, which sits below this folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Ordner, "config"));
            // ConnectionData is static, so a connection left by an earlier test is dropped before
            // the add-in's setup opens its own.
            DraroNia.ConnectionData.ResetConnection();
            string dokument = Path.Combine(Ordner, "Gutachten.docx");
            // The file must exist and be closed before WordFenster opens it.
            Docx(dokument, absaetze);
            Fenster = new WordHost.WordFenster(dokument);
            Privat(Fenster.Modul, "InitLogger");
            Privat(Fenster.Modul, "SetupGMData");
            // The map file is written empty and closed at once, so a new fixture holds no map
            // file; the refusal test depends on this.
            Karte("");
            HauptprogrammBeendet();
        }

        /// <summary>Word has started: the window with the ribbon and Startup (the task panes as parameter 1292 says).</summary>
        public WordAddin Starten()
        {
            // DoEvents lets the shown window process its pending messages before SetTaskPanes runs
            // against it.
            Fenster.Show();
            Application.DoEvents();
            Privat(Fenster.Modul, "SetTaskPanes");
            return this;
        }

        /// <summary>
        /// Writes each string as one paragraph holding one run, after creating the directory. It
        /// returns the path so calls can be nested, as the Jpeg and library tests do.
        /// </summary>
        public static string Docx(string datei, params string[] absaetze)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            // Disposing the package writes it to disk before any caller opens it.
            using (var d = WordprocessingDocument.Create(datei, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                d.AddMainDocumentPart().Document = new Document(new Body(absaetze.Select(a => new Paragraph(new Run(new Text(a))))));
            return datei;
        }

        /// <summary>
        /// Both overloads create a new boundary for each call, so every read sees what the previous
        /// write stored by id.
        /// </summary>
        public string Parameter(int id) => new WordAddInParameterBoundary().GetParameter(id);
        public void Parameter(int id, string wert) => new WordAddInParameterBoundary().WriteParameter(id, wert);

        /// <summary>
        /// Holds the open map file between Karte and HauptprogrammBeendet; null while the main
        /// program counts as not running.
        /// </summary>
        LormeTia.Mapfiles.MemoryMapfileInterface karte;

        void Karte(string inhalt)
        {
            karte = new LormeTia.Mapfiles.MemoryMapfileInterface();
            // The name must match the one the add-in reads; the two sizes are passed through
            // unchanged.
            karte.Open("GutachtenManagerGlobalInfo", 2048, 5000);
            // The length is the string's char count; an empty string writes no content.
            karte.WriteMapfile(inhalt, inhalt.Length);
        }

        /// <summary>The map file as the main program's timer writes it while it runs with a case open; it stays open until the program ends.</summary>
        public void HauptprogrammLaeuft()
        {
            // Creates the case folder 26-007\Dokumente under Ordner for the commands that work on
            // the open case.
            Directory.CreateDirectory(Path.Combine(Ordner, "26-007", "Dokumente"));
            // Four fields, each ending in '#': the case number, the Base64 of the UTF-16LE bytes
            // of Ordner plus "/", then Ordner twice. For an Ordner of "/tmp/g" the second field
            // encodes the 14 bytes of "/tmp/g/". The PDF and database-path tests expect results in
            // Ordner.
            Karte("26-007#" + Convert.ToBase64String(Encoding.Unicode.GetBytes(Ordner + "/")) + "#" + Ordner + "#" + Ordner + "#");
        }

        public void HauptprogrammBeendet()
        {
            // The null-conditional lets the constructor, the tests and Dispose all call this,
            // whether or not a map file is open.
            karte?.CloseMapfile();
            karte = null;
        }

        /// <summary>
        /// Single throws unless exactly one pane is registered under that class name.
        /// TaskPaneInstance stays null until the pane is first shown.
        /// </summary>
        public ADXWordTaskPanesCollectionItem Leiste(string klasse) =>
            Fenster.Modul.Components<ADXWordTaskPanesCollectionItem>().Single(i => i.TaskPaneClassName == "GutachtenManagerWordAddIn." + klasse);

        /// <summary>A click on an item of a task pane's explorer bar.</summary>
        public void Klick(string klasse, Func<UltraExplorerBarItem, bool> welches)
        {
            // The click handler is called directly with ItemEventArgs, so no mouse input or
            // visible bar is needed.
            var pane = Leiste(klasse).TaskPaneInstance;
            var bar = Feld<UltraExplorerBar>(pane, "ultraExplorerBar1");
            // Items of all groups are searched in order; First throws if no item matches.
            var item = bar.Groups.SelectMany(g => g.Items).First(welches);
            Privat(pane, "ultraExplorerBar1_ItemClick", bar, new ItemEventArgs(item));
        }

        /// <summary>
        /// Items of the helper pane are picked by key, such as "202" for the page break and "301"
        /// for the photo dialog.
        /// </summary>
        public void Hilfsleiste(string key) => Klick("GutachtenTaskPanel", i => i.Key == key);

        /// <summary>
        /// The first exception raised inside a Bei action or timeout. It is static because timer
        /// callbacks outlive the call that set them up; Dispose rethrows it and clears it.
        /// </summary>
        static Exception fehler;
        /// <summary>
        /// Timers still polling for their window; any left at Dispose count as a window that never
        /// came.
        /// </summary>
        static readonly System.Collections.Generic.List<Timer> wartend = new System.Collections.Generic.List<Timer>();

        /// <summary>
        /// Acts on the next window of the kind that opens while the code under test waits in it. A
        /// failure in the action, or no such window within 30 s, closes the windows and fails the test.
        /// </summary>
        public static void Bei<T>(Func<T, bool> welches, Action<T> aktion) where T : Form
        {
            // A WinForms timer ticks on the UI thread's message loop, so it also fires while the
            // code under test blocks in a modal dialog or message box.
            var uhr = new Timer { Interval = 50 };
            // The 30-second deadline counts from the call to Bei, not from the click that opens
            // the window.
            DateTime ende = DateTime.Now.AddSeconds(30);
            wartend.Add(uhr);
            uhr.Tick += (s, e) =>
            {
                // Only visible forms count, so a form that is built but not yet shown is passed
                // over until a later tick.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && welches(x));
                // With no match and time left, the tick returns and polls again 50 ms later.
                if (f == null && DateTime.Now < ende) return;
                // The timer is stopped and unregistered before the action, so the action runs
                // once, and a Bei nested inside it, as in the standard-database test, registers a
                // separate timer.
                uhr.Stop();
                uhr.Dispose();
                wartend.Remove(uhr);
                try
                {
                    // A timeout goes through the same catch, so it is recorded and the modal
                    // windows are closed just as for a failed action.
                    if (f == null) throw new TimeoutException("Kein Fenster " + typeof(T).Name);
                    aktion(f);
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept; later ones would hide the cause.
                    fehler = fehler ?? ex;
                    // Closing every modal form ends its message loop, so the code under test
                    // returns and the test reaches Dispose instead of hanging. ToList copies the
                    // list because closing changes OpenForms.
                    foreach (Form offen in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList()) offen.Close();
                }
            };
            uhr.Start();
        }

        /// <summary>Closes the next message box, handing its text to the caller.</summary>
        public static void MeldungSchliessen(Action<string> text = null) =>
            Bei<Form>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Reads the private text field by reflection; if the form has no such field, the
                // callback receives null.
                text?.Invoke(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string);
                f.Close();
            });

        /// <summary>Answers the next file dialog with the file (null: cancels it).</summary>
        public static void DateiWaehlen(string datei) =>
            Bei<Form>(f => f.AcceptButton != null && Alle(f).OfType<ComboBox>().Any(c => c.DropDownStyle == ComboBoxStyle.DropDown), f =>
            {
                // null closes the dialog without a choice, which the Excel test uses to reach the
                // "no file" message.
                if (datei == null) { f.Close(); return; }
                Alle(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = datei;
                ((Button)f.AcceptButton).PerformClick();
            });

        /// <summary>
        /// Depth-first walk over all descendant controls, each parent before its children, so
        /// controls nested in panels are found.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));

        /// <summary>
        /// Single throws if no form or more than one form of the type is open; used for non-modal
        /// dialogs that stay open after the pane command returns.
        /// </summary>
        public static T Offen<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        public void Dispose()
        {
            // A window the test waited for that never came fails the test.
            foreach (Timer uhr in wartend.ToList()) { uhr.Dispose(); fehler = fehler ?? new TimeoutException("Ein erwartetes Fenster kam nicht."); }
            // Clearing after the loop leaves no timer of this test to fire in the next one.
            wartend.Clear();
            // The other forms are closed before the host window, and ToList copies the list
            // because closing changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Fenster).ToList()) f.Close();
            Fenster.Close();
            Fenster.Dispose();
            // Releases the map file in case the test left the main program running.
            HauptprogrammBeendet();
            DraroNia.ConnectionData.ResetConnection();
            // Pooled SQLite connections keep the database files open; clearing them lets the
            // folder be deleted.
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            FendaRix.GlobalData.Logger = alterLogger;
            FendaRix.GlobalData.TerminalNo = alteTerminalNo;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", altesXdg);
            // An IOException leaves the folder in the temp directory instead of failing a test
            // whose cleanup is otherwise done.
            try { Directory.Delete(Ordner, true); } catch (IOException) { }
            // The static is cleared before the throw, so the next test starts without this test's
            // dialog failure; the throw comes last so cleanup always completes.
            Exception imDialog = fehler;
            fehler = null;
            if (imDialog != null) throw new Xunit.Sdk.XunitException("Im Dialog: " + imDialog);
        }
    }

    /// <summary>The jobs of the Word add-in, each through AddinModule and its panes as the host example joins them.</summary>
    public class WordAddinTests
    {

        /// <summary>
        /// Construction alone runs the setup, without Starten.
        /// </summary>
        [Fact]
        public void FirstStartCopiesTheDataAndWritesTheDemoStart()
        {
            // SetupGMData: database, photo documentation files and licence file of a new user.
            using (var w = new WordAddin("Text"))
            {
                foreach (string datei in new[] { "GutachterDBV28.db3", "Bilddokumentation.docx", "BilddokumentationTabellenSchemaV2.docx", "Licence.xml", "WordAddinConfigData.xml" })
                    Assert.True(File.Exists(Path.Combine(w.AppData, datei)), datei);
                Assert.Equal("1", w.Parameter(1292));
                var lizenz = new LizenzkeyGM.GMLicenceCheckBoundary();
                // A fresh user gets a licence whose expiry lies in the future but which
                // CheckLicence rejects, and the demo text in the info test follows from this.
                Assert.True(lizenz.GetAblaufdatum() > DateTime.Today);
                Assert.EndsWith("2", lizenz.LeseLicence().AdditionalInfo);
                Assert.False(lizenz.CheckLicence());
            }
        }

        /// <summary>
        /// Starten is needed because SetTaskPanes creates the panes.
        /// </summary>
        [Fact]
        public void HelperPaneShowsAtStartAndIsHiddenAndShownByTheRibbon()
        {
            // Parameter 1292 shows the helper pane at start; the ribbon hides and shows it.
            using (var w = new WordAddin("Text").Starten())
            {
                var leiste = w.Leiste("GutachtenTaskPanel");
                Assert.True(leiste.TaskPaneInstance.Visible);
                Assert.Equal(DockStyle.Right, leiste.TaskPaneInstance.Dock);
                // Knopf finds a ribbon button by its caption.
                w.Fenster.Knopf("Hilfsleiste ausblenden").Click();
                Assert.False(leiste.TaskPaneInstance.Visible);
                w.Fenster.Knopf("Hilfsleiste einblenden").Click();
                Assert.True(leiste.TaskPaneInstance.Visible);
            }
        }

        [Fact]
        public void TextModulePaneListsTheFilesAndInsertsOne()
        {
            // The text-module pane starts hidden; shown, it lists <1200>\HilfsLeiste\NNNNNNGruppe-Name.docx
            // by group, and a click inserts the file at the cursor (without the licence gate).
            using (var w = new WordAddin("Befund:").Starten())
            {
                // The file is written after Starten but before the pane is first shown;
                // "000001Dach-Undicht" yields group "Dach" and item "Undicht", as asserted below.
                WordAddin.Docx(Path.Combine(w.Bausteine, "HilfsLeiste", "Dach", "000001Dach-Undicht.docx"), "Das Dach ist undicht.");
                w.Parameter(1200, w.Bausteine);
                var leiste = w.Leiste("GutachtenTaskPanelTextbausteine");
                // Hidden at start means not created at all: the instance exists only after the
                // first show.
                Assert.Null(leiste.TaskPaneInstance);
                w.Fenster.Knopf("Textbausteinleiste einblenden").Click();
                Assert.True(leiste.TaskPaneInstance.Visible);
                Assert.Equal(DockStyle.Left, leiste.TaskPaneInstance.Dock);
                var bar = Feld<UltraExplorerBar>(leiste.TaskPaneInstance, "ultraExplorerBar1");
                Assert.Equal("Dach", bar.Groups[0].Text);

                // Start and End both 7 put a collapsed cursor right after "Befund:".
                w.Fenster.Word.Selection.Start = w.Fenster.Word.Selection.End = "Befund:".Length;
                w.Klick("GutachtenTaskPanelTextbausteine", i => i.Text == "Undicht");
                Assert.StartsWith("Befund:Das Dach ist undicht.", w.Dokument.Content.Text);

                w.Fenster.Knopf("Textbausteinleiste ausblenden").Click();
                Assert.False(leiste.TaskPaneInstance.Visible);
            }
        }

        [Fact]
        public void PaneCommandsAreRefusedWhileTheMainProgramIsNotRunning()
        {
            // Pane gate: without a valid licence and without the main program's map file nothing runs.
            using (var w = new WordAddin("Text").Starten())
            {
                string meldung = null;
                // Registered before the click because the message box is modal and the click
                // returns only after it closes.
                WordAddin.MeldungSchliessen(t => meldung = t);
                w.Hilfsleiste("202");
                Assert.Contains("Der Gutachten Manager muss gestartet sein", meldung);
                // An empty protocol shows that the refused command did nothing to the document.
                Assert.Empty(w.Dokument.Protokoll);
            }
        }

        [Fact]
        public void StylesApplyToTheSelection()
        {
            // Fixed styles, and the configurable styles of parameters 1100 and 1140 shown as items 105 and 109.
            using (var w = new WordAddin("Überschrift"))
            {
                // The parameters are written before Starten creates the panes, and 1130 is set but
                // does not appear among the applied styles.
                w.Parameter(1100, "Listenabsatz");
                w.Parameter(1130, "Einleitung");
                w.Parameter(1140, "Zitat");
                w.Starten().HauptprogrammLaeuft();
                // End 11 with Start at 0 selects the whole word "Überschrift".
                w.Fenster.Word.Selection.End = "Überschrift".Length;
                w.Hilfsleiste("101");
                w.Hilfsleiste("105");
                w.Hilfsleiste("109");
                Assert.Equal(new[] { "Überschrift 1: Überschrift", "Listenabsatz: Überschrift", "Zitat: Überschrift" }, w.Dokument.Formatvorlagen);
            }
        }

        [Fact]
        public void TableOfContentsIsUpdated()
        {
            // Every table of contents of the document is updated.
            using (var w = new WordAddin("Inhalt"))
            {
                string datei = w.Dokument.FullName;
                // The document is closed and its file overwritten with a TOC field; Dokument then
                // returns the reopened copy.
                w.Dokument.Close();
                using (var d = WordprocessingDocument.Create(datei, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                    d.AddMainDocumentPart().Document = new Document(new Body(new Paragraph(new Run(new FieldCode(" TOC \\o \"1-3\" ")))));
                w.Fenster.Word.Documents.Open(datei);
                w.Starten().HauptprogrammLaeuft();
                w.Hilfsleiste("201");
                Assert.Equal(1, w.Dokument.VerzeichnisseAktualisiert);
            }
        }

        [Fact]
        public void PdfIsWrittenNextToTheDocument()
        {
            // The document as PDF beside it (the Word stand-in hands on to LibreOffice).
            using (var w = new WordAddin("Gutachten als PDF").Starten())
            {
                w.HauptprogrammLaeuft();
                w.Hilfsleiste("203");
                // A PDF file begins with the "%PDF" header, which is enough to tell it from a copy
                // of the .docx.
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(w.Ordner, "Gutachten.pdf")));
            }
        }

        [Fact]
        public void PageBreakIsInsertedAtTheCursor()
        {
            using (var w = new WordAddin("Seite eins").Starten())
            {
                w.HauptprogrammLaeuft();
                w.Fenster.Word.Selection.Start = w.Fenster.Word.Selection.End = "Seite eins".Length;
                w.Hilfsleiste("202");
                // In Word's text a page break appears as the form-feed character \f right after
                // the cursor position 10.
                Assert.StartsWith("Seite eins\f", w.Dokument.Content.Text);
                Assert.Contains("Seitenumbruch", w.Dokument.Protokoll);
            }
        }

        [Fact]
        public void PhotoDialogInsertsThePicturesWithCaptions()
        {
            // The photo dialog inserts the chosen pictures one below the other, each with its caption.
            using (var w = new WordAddin("Fotos:").Starten())
            {
                w.HauptprogrammLaeuft();
                // One landscape and one portrait picture, so both orientations go through the
                // insertion.
                string a = DokumenteBilderTests.Jpeg(Path.Combine(w.Ordner, "a.jpg"), 400, 300);
                string b = DokumenteBilderTests.Jpeg(Path.Combine(w.Ordner, "b.jpg"), 300, 400);
                w.Hilfsleiste("301");
                var dialog = WordAddin.Offen<GutachtenManagerWordAddIn.Bilddokumentation.DlgBilddokumentation>();
                dialog.BilderHinzufuegen(new[] { a, b });
                // The button handler is called directly on the open non-modal dialog.
                Privat(dialog, "btBilderEinfuegen_Click", dialog, EventArgs.Empty);
                Assert.Equal(2, w.Dokument.Shapes.Count);
                Assert.Equal(new[] { "Beschriftung: Bild 1", "Beschriftung: Bild 2" }, w.Dokument.Protokoll.Where(p => p.StartsWith("Beschriftung")));
                // The dialog hides itself after inserting.
                Assert.False(dialog.Visible);
            }
        }

        [Fact]
        public void PhotoDocumentationFillsTheSchemaTablesAndIsInserted()
        {
            // The photo documentation of the workflow (one table per picture) goes in at the cursor.
            using (var w = new WordAddin("Anlage").Starten())
            {
                w.HauptprogrammLaeuft();
                w.Hilfsleiste("301");
                var dialog = WordAddin.Offen<GutachtenManagerWordAddIn.Bilddokumentation.DlgBilddokumentation>();
                dialog.BilderHinzufuegen(new[] { DokumenteBilderTests.Jpeg(Path.Combine(w.Ordner, "a.jpg"), 400, 300), DokumenteBilderTests.Jpeg(Path.Combine(w.Ordner, "b.jpg"), 400, 300) });
                Privat(dialog, "btBilddokumentation_Click", dialog, EventArgs.Empty);
                Assert.Contains("Fotodokumentation", w.Dokument.Content.Text);
                // Two pictures give two tables, one per picture from the schema.
                Assert.Equal(2, w.Dokument.Tables.Count);
            }
        }

        [Fact]
        public void PhotoDialogWaitsForASavedDocumentWhenTheSettingAsks()
        {
            // Parameter 1010 = 1 refuses the dialog for an unsaved document.
            using (var w = new WordAddin("Text"))
            {
                // Written before Starten; typing then leaves the document modified so the setting
                // applies.
                w.Parameter(1010, "1");
                w.Starten().HauptprogrammLaeuft();
                w.Fenster.Word.Selection.TypeText("neu");
                string meldung = null;
                WordAddin.MeldungSchliessen(t => meldung = t);
                w.Hilfsleiste("301");
                Assert.Contains("speichern", meldung);
                // The refusal happens before the dialog is created.
                Assert.Empty(Application.OpenForms.OfType<GutachtenManagerWordAddIn.Bilddokumentation.DlgBilddokumentation>());
            }
        }

        [Fact]
        public void CaptionNumbersAreRenumbered()
        {
            // The fields of the whole text (the caption numbers) are updated.
            using (var w = new WordAddin("Bild 1").Starten())
            {
                w.HauptprogrammLaeuft();
                w.Hilfsleiste("302");
                // One click updates the fields once, as the document's counter shows.
                Assert.Equal(1, w.Dokument.FelderAktualisiert);
            }
        }

        [Fact]
        public void ShapesAreAddedInTheChosenColour()
        {
            // Arrow (36) and ellipse (9) in the colour (red, passed in Word's BGR order), a text box.
            using (var w = new WordAddin("Text").Starten())
            {
                w.HauptprogrammLaeuft();
                w.Hilfsleiste("303");
                w.Hilfsleiste("304");
                w.Hilfsleiste("305");
                Assert.Equal(new[] { "Form 36", "Form 9", "Textfeld" }, w.Dokument.Protokoll);
                // FromArgb(0, 0, 255).ToArgb() has 0xFF in its lowest byte, which Word's RGB value
                // reads as red; Shapes is 1-based, so index 1 is the arrow.
                Assert.Equal(System.Drawing.Color.FromArgb(0, 0, 255).ToArgb(), w.Dokument.Shapes[1].Fill.ForeColor.RGB);
                Assert.Equal(135, w.Dokument.Shapes[1].Rotation);
            }
        }

        [Fact]
        public void WordFileFromTheLibraryIsInserted()
        {
            // The dialog lists <1200>\DateiEinfuegen; the chosen .docx goes in at the cursor, the
            // folder and the dialog's size are kept (parameters 1210, 1220).
            using (var w = new WordAddin("Anschreiben").Starten())
            {
                w.HauptprogrammLaeuft();
                string ordner = Path.Combine(w.Bausteine, "DateiEinfuegen", "Briefe");
                WordAddin.Docx(Path.Combine(ordner, "Gruss.docx"), "Mit freundlichen Grüßen");
                w.Parameter(1200, w.Bausteine);
                w.Hilfsleiste("401");
                var dialog = WordAddin.Offen<GutachtenManagerWordAddIn.Textbaustein.DlgTextbausteinEinfuegen>();
                var ordnerAnsicht = Feld<LogicNP.FolderViewControl.FolderView>(dialog, "folderView1");
                // SelectNode returns true only if the folder is found in the tree under the
                // library folder.
                Assert.True(ordnerAnsicht.SelectNode(ordner, true));
                Feld<LogicNP.FileViewControl.FileView>(dialog, "fileView1").Items[0].Selected = true;
                // Both the folder (1210) and the size as two numbers joined by ';' (1220) are
                // expected to be stored after the insertion.
                Privat(dialog, "btWordClipoardToWord_Click", dialog, EventArgs.Empty);
                Assert.StartsWith("Mit freundlichen Grüßen", w.Dokument.Content.Text);
                Assert.Equal(ordner, w.Parameter(1210));
                Assert.Matches(@"^\d+;\d+$", w.Parameter(1220));
            }
        }

        [Fact]
        public void QuickTextBlockReplacesItsCodeOnDoubleClick()
        {
            // A double-click on "SB0001" offers the blocks SB0001-*.docx; the chosen one replaces the code.
            using (var w = new WordAddin("Befund SB0001 Ende").Starten())
            {
                WordAddin.Docx(Path.Combine(w.Bausteine, "Schnellbausteine", "SB0001-Feucht.docx"), "Die Wand ist feucht.");
                WordAddin.Docx(Path.Combine(w.Bausteine, "Schnellbausteine", "SB0001-Trocken.docx"), "Die Wand ist trocken.");
                w.Parameter(1200, w.Bausteine);
                // Registered before the double-click because the choice window is modal and the
                // double-click returns only after it closes.
                WordAddin.Bei<GutachtenManagerWordAddIn.TextbausteinV2.SchnellbausteinAuswaehlen>(f => true, f =>
                {
                    var liste = Feld<ListBox>(f, "lbSchnellbausteine");
                    // The item is picked by KurzBeschreibung, not by position, so the order of the
                    // listed files does not matter.
                    liste.SelectedIndex = liste.Items.Cast<DataModels.TextSchnellbausteine>().ToList().FindIndex(b => b.KurzBeschreibung == "Trocken");
                    Privat(f, "btOK_Click", f, EventArgs.Empty);
                });
                // Offset 11 lies inside "SB0001", and the whole code is replaced, not just the
                // word part up to the cursor.
                w.Fenster.Doppelklick("Befund SB00".Length);
                Assert.StartsWith("Befund Die Wand ist trocken.\rEnde", w.Dokument.Content.Text);
            }
        }

        [Fact]
        public void DoubleClickOnOtherTextIsLeftToWord()
        {
            // A word that is no code is not handled by the add-in.
            using (var w = new WordAddin("Befund Ende").Starten())
            {
                // false tells the host that the add-in leaves the double-click to Word, and the
                // text keeps only its closing paragraph mark.
                Assert.False(w.Fenster.Modul.OnWindowBeforeDoubleClick(w.Fenster.Word.Selection));
                Assert.Equal("Befund Ende\r", w.Dokument.Content.Text);
            }
        }

        [Fact]
        public void ExcelNamedRangeValueGoesInWithItsBookmark()
        {
            // The named ranges of the chosen workbook are offered; a value goes in at the cursor with
            // a bookmark PL_<name>_<n>, and the dialog's options are saved for the workstation.
            using (var w = new WordAddin("Summe: ").Starten())
            {
                w.HauptprogrammLaeuft();
                string mappe = Path.Combine(w.Ordner, "Kalkulation.xlsx");
                using (var wb = new XLWorkbook())
                {
                    var blatt = wb.Worksheets.Add("Kalkulation");
                    blatt.Cell("B1").Value = 1234.5;
                    // One defined name on B1 gives one grid row, the row selected below.
                    wb.DefinedNames.Add("Summe", blatt.Range("B1"));
                    wb.SaveAs(mappe);
                }
                w.Fenster.Word.Selection.Start = w.Fenster.Word.Selection.End = "Summe: ".Length;
                // Registered before the click because the file dialog is modal.
                WordAddin.DateiWaehlen(mappe);
                w.Hilfsleiste("501");
                var dialog = WordAddin.Offen<GutachtenManagerWordAddIn.ExcelInterop.DlgPlatzhalterAuswahl>();
                var grid = Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(dialog, "ultraGrid1");
                ((DataGridView)grid).Rows[0].Selected = true;
                // The checkbox value is expected in the stored options for key 1 as
                // FensterOnToppos 1.
                Feld<System.Windows.Forms.CheckBox>(dialog, "cbWindowOnTopPos").Checked = true;
                Privat(dialog, "btPlatzhalterEinfuegen_Click", dialog, EventArgs.Empty);
                // The first value inserted for a name gets the suffix 0.
                Assert.Equal("1234.5", w.Dokument.Bookmarks["PL_Summe_0"].Range.Text);
                Assert.StartsWith("Summe: 1234.5", w.Dokument.Content.Text);
                Assert.Equal((short)1, new DraroNia.DatabaseOperation.ExcelTabelleEinfuegen.ExcelNameBereichEinfuegenParameter().GetExcelEinfuegenParameter(1).FensterOnToppos);
            }
        }

        [Fact]
        public void ExcelFileWithoutChoiceAsksForOne()
        {
            // "Exceldatei öffnen" opens the chosen workbook with its program; without a choice it asks for one.
            using (var w = new WordAddin("Text").Starten())
            {
                w.HauptprogrammLaeuft();
                string meldung = null;
                // Two timers are registered in the order the windows open: first the file dialog,
                // cancelled, then the message about the missing workbook.
                WordAddin.DateiWaehlen(null);
                WordAddin.MeldungSchliessen(t => meldung = t);
                w.Hilfsleiste("503");
                Assert.Equal("Bitte vorher eine Exceldatei zuordnen !!!", meldung);
            }
        }

        [Fact]
        public void SettingsAreSavedToTheAddinDatabase()
        {
            // "Stammdaten bearbeiten" shows the settings and saves them.
            using (var w = new WordAddin("Text").Starten())
            {
                WordAddin.Bei<GutachtenManagerWordAddIn.Parameter.DialogParameterInput>(f => true, f =>
                {
                    // The dialog opens with 13 in this field for a new user.
                    Assert.Equal("13", Feld<TextBox>(f, "tbLangeKante").Text);
                    Feld<TextBox>(f, "tbFormat1").Text = "Zitat";
                    Feld<System.Windows.Forms.CheckBox>(f, "cbHilfsleiteSofortEinblenden").Checked = false;
                    // Registered inside the action because the OK handler shows a modal message
                    // before it returns.
                    WordAddin.MeldungSchliessen();
                    Privat(f, "btOK_Click", f, EventArgs.Empty);
                });
                w.Fenster.Knopf("Stammdaten bearbeiten").Click();
                Assert.Equal("Zitat", w.Parameter(1100));
                // Unchecking the start option stores "0" in parameter 1292, which was "1" after
                // setup.
                Assert.Equal("0", w.Parameter(1292));
            }
        }

        [Fact]
        public void StandardDatabaseReplacesTheUsersAfterABackup()
        {
            // "Standard DB kopieren" puts the shipped database back and keeps the user's as a backup.
            using (var w = new WordAddin("Text").Starten())
            {
                w.Parameter(1100, "Zitat");
                WordAddin.Bei<GutachtenManagerWordAddIn.Parameter.DialogParameterInput>(f => true, f =>
                {
                    // The nested handler answers the modal question with Yes so the copy goes
                    // ahead.
                    WordAddin.Bei<Form>(m => m.GetType().Name == "MessageBoxForm", m => { m.DialogResult = DialogResult.Yes; m.Close(); });
                    Privat(f, "btStandardDBKopieren_Click", f, EventArgs.Empty);
                });
                // Drops pooled connections opened before the copy before the settings are read
                // again.
                Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                w.Fenster.Knopf("Stammdaten bearbeiten").Click();
                Assert.Equal("", w.Parameter(1100));
                // Exactly one backup whose name starts with "GutachterDBV28 " is expected beside
                // the restored database.
                Assert.Single(Directory.GetFiles(w.AppData, "GutachterDBV28 *.db3"));
            }
        }

        [Fact]
        public void DatabaseChoiceIsWrittenForTheNextStart()
        {
            // "Datenbank einstellen" writes WordAddinConfigData.xml, prefilled from the main program's map file.
            using (var w = new WordAddin("Text").Starten())
            {
                w.HauptprogrammLaeuft();
                WordAddin.Bei<GutachtenManagerWordAddIn.Parameter.DialogDatenbankPath>(f => true, f =>
                {
                    // The directory field is prefilled with Ordner, taken from the map file that
                    // HauptprogrammLaeuft wrote.
                    Assert.Equal(w.Ordner, Feld<TextBox>(f, "tbDatenbankVerzeichnis").Text);
                    // Index 1 is expected to be stored as DatenbankTyp 1.
                    Feld<ComboBox>(f, "cbDatenbankTyp").SelectedIndex = 1;
                    WordAddin.MeldungSchliessen();
                    Privat(f, "btSpeichern_Click", f, EventArgs.Empty);
                });
                w.Fenster.Knopf("Datenbank einstellen").Click();
                var daten = GutachtenManagerWordAddIn.Parameter.GMWordAddinConfigDataBoundary.XmlDeserialize(Path.Combine(w.AppData, "WordAddinConfigData.xml"));
                Assert.Equal(1, daten.DatenbankTyp);
                Assert.Equal(w.Ordner, daten.DatenbankPath);
            }
        }

        [Fact]
        public void InfoShowsVersionAndDemo()
        {
            using (var w = new WordAddin("Text").Starten())
            {
                string info = null;
                // The label text is copied before the dialog closes, so the asserts run on a plain
                // string.
                WordAddin.Bei<GutachtenManagerWordAddIn.DlgVersion>(f => true, f => { info = Feld<Label>(f, "lbInfo").Text; f.Close(); });
                w.Fenster.Knopf("Info").Click();
                Assert.Contains("Version", info);
                Assert.Contains("Demoversion bis", info);
            }
        }

        [Fact]
        public void WrongLicenceKeyIsRefused()
        {
            // A key that was not issued for the name is refused and not written.
            using (var w = new WordAddin("Text").Starten())
            {
                // The file is read before the attempt so the test can show it was not rewritten.
                string vorher = File.ReadAllText(Path.Combine(w.AppData, "Licence.xml"));
                string meldung = null;
                WordAddin.Bei<GutachtenManagerWordAddIn.DlgLizenzkeyEintragen>(f => true, f =>
                {
                    Feld<TextBox>(f, "tbName").Text = "Erika Muster";
                    Feld<TextBox>(f, "tbLizenzkey").Text = "4F2A9C1B";
                    WordAddin.MeldungSchliessen(t => meldung = t);
                    Privat(f, "btOK_Click", f, EventArgs.Empty);
                    // The dialog is closed here so the ribbon click returns after the refusal.
                    f.Close();
                });
                w.Fenster.Knopf("Lizenzkey eintragen").Click();
                Assert.Equal("Lizenzkey wurde NICHT angenommen", meldung);
                Assert.Equal(vorher, File.ReadAllText(Path.Combine(w.AppData, "Licence.xml")));
                Assert.False(new LizenzkeyGM.GMLicenceCheckBoundary().CheckLicence());
            }
        }
    }
}
