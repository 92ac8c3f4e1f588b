/*
 * Collects picture paths in the list view and turns the chosen ones into Word content. Load reads
 * parameter 1390 into the check box mode, fills the layouts and points the file dialog at the
 * case's picture folder. Each list item keeps the full path in Tag and uses it as the key of its
 * thumbnail. Both insert buttons get their paths from GewaehlteBilder in list order, then either
 * hand them straight to InsertPicturesToWord or build a temporary copy of the template, fill it
 * and insert that file. The dialog closes only after a successful insert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GutachtenManagerWordAddIn.Parameter;
using GutachtenManagerWordAddIn.WordInterop;
using LormeTia.Word;
using LormeTia.WordNet.Bilddokumentation;

namespace GutachtenManagerWordAddIn.Bilddokumentation
{
    /// <summary>
    /// Pane item "Foto(s) einfügen": the pictures chosen here (thumbnails; with check boxes when the
    /// setting 1390 asks for them, and then only the checked ones count) go into the active document
    /// either one below the other with a caption "Bild n" (InsertPicturesToWord), or as a photo
    /// documentation in the table layout chosen, built by the photo workflow of LormeTia in a copy of
    /// Bilddokumentation.docx with the tables of BilddokumentationTabellenSchemaV2.docx (long edge,
    /// compression and DPI of the settings 1270, 1280, 1290) and inserted at the cursor.
    /// </summary>
    public class DlgBilddokumentation : Form
    {
        private ListView lvBilder;
        private ImageList imageListThumbnails;
        private Button btBilderHinzufuegen;
        private Button btEntfernen;
        private Button btBilderEinfuegen;
        private ComboBox cbLayout;
        private Button btBilddokumentation;
        private Button btSchliessen;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Folder holding both .docx templates; it is worked out again on each access.
        /// </summary>
        private static string GMDataPath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GutachtenManagerAddinData");

        public DlgBilddokumentation()
        {
            InitializeComponent();
        }

        private void DlgBilddokumentation_Load(object sender, EventArgs e)
        {
            // The global flag is set too, but GewaehlteBilder reads lvBilder.CheckBoxes, not the
            // flag.
            GlobalDataInternal.ShowCheckboxInPicture = ParameterBoundary.GetParameterBool(1390);
            lvBilder.CheckBoxes = GlobalDataInternal.ShowCheckboxInPicture;
            cbLayout.Items.AddRange(Enum.GetNames(typeof(enumTabletyp)));
            // Preselecting the first entry keeps SelectedIndex from being -1 when the layout is
            // cast later. GetNames lists the names in value order, so index i maps to the right
            // member only while the enum values run 0, 1, 2 without gaps.
            cbLayout.SelectedIndex = 0;

            // The pictures of the case that the main program has open.
            MapfileInfo info = new MapfileInfo();
            // If the map file cannot be read, the dialog opens at its default folder.
            if (info.ReadMapfile())
            {
                // The parts are joined without separators, so DokumentenPathProject must end with
                // one. For example "C:\Docs\" + "4711" gives C:\Docs\4711\Bilder.
                string bilder = info.DokumentenPathProject + info.GutachtenID + @"\Bilder";
                if (Directory.Exists(bilder))
                    openFileDialog1.InitialDirectory = bilder;
            }
        }

        /// <summary>Adds the pictures with a thumbnail each.</summary>
        public void BilderHinzufuegen(IEnumerable<string> dateien)
        {
            foreach (string datei in dateien)
            {
                try
                {
                    // The stream and the image are disposed at once. Only the 96×72 copy is kept,
                    // so the aspect ratio is not preserved.
                    using (FileStream fs = File.OpenRead(datei))
                    using (Image bild = Image.FromStream(fs))
                        imageListThumbnails.Images.Add(datei, new Bitmap(bild, imageListThumbnails.ImageSize));
                }
                catch (Exception ex)
                {
                    // An unreadable file is only logged. It is still listed below, just without a
                    // thumbnail.
                    FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Kein Vorschaubild für {0} Grund = {1}", datei, ex.Message));
                }
                ListViewItem item = lvBilder.Items.Add(Path.GetFileName(datei), datei);
                item.Tag = datei;
                // New pictures start checked, so in check box mode they count until the user
                // unchecks them.
                item.Checked = true;
            }
        }

        /// <summary>The pictures to insert: the checked ones when check boxes are shown, else all.</summary>
        public List<string> GewaehlteBilder()
        {
            // The item text is only the file name, so the full path is taken from Tag.
            return lvBilder.Items.Cast<ListViewItem>().Where(i => !lvBilder.CheckBoxes || i.Checked).Select(i => (string)i.Tag).ToList();
        }

        private void btBilderHinzufuegen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                BilderHinzufuegen(openFileDialog1.FileNames);
        }

        private void btEntfernen_Click(object sender, EventArgs e)
        {
            // Removes entries from the list only; the picture files on disk are untouched.
            foreach (ListViewItem item in lvBilder.SelectedItems)
                lvBilder.Items.Remove(item);
        }

        private void btBilderEinfuegen_Click(object sender, EventArgs e)
        {
            List<string> liste = GewaehlteBilder();
            if (liste.Count == 0)
            {
                MessageBox.Show("Bitte vorher Bilder auswählen !!!");
                return;
            }
            try
            {
                // Close runs only if the insert succeeds; after an error the dialog stays open
                // with its list.
                InsertPicturesToWord.InsertPictures(liste);
                Close();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler beim Einfügen der Bilder", "Siehe Details der Fehlerbeschreibung", ex, true, true);
            }
        }

        private void btBilddokumentation_Click(object sender, EventArgs e)
        {
            List<string> liste = GewaehlteBilder();
            if (liste.Count == 0)
            {
                MessageBox.Show("Bitte vorher Bilder auswählen !!!");
                return;
            }
            // The GUID in "N" form (32 hex digits) gives each run its own file name in the temp
            // folder.
            string zieldatei = Path.Combine(Path.GetTempPath(), "Bilddokumentation" + Guid.NewGuid().ToString("N") + ".docx");
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The work is done on a copy, so the template in the data folder is never changed;
                // the true flag overwrites any old copy.
                File.Copy(Path.Combine(GMDataPath, "Bilddokumentation.docx"), zieldatei, true);

                FotodokumentationParameter parameter = new FotodokumentationParameter();
                parameter.TableTyp = (enumTabletyp)cbLayout.SelectedIndex;
                parameter.LangeKante = ParameterBoundary.GetParameterDouble(1270);
                parameter.Quality = ParameterBoundary.GetParameterInt(1280);
                parameter.DPI = ParameterBoundary.GetParameterInt(1290);
                parameter.NummerierungText = "Bild";
                parameter.BeschreibungAusgeben = 1;
                // The pictures go in below as full paths, so no base folder is set.
                parameter.BilderPath = "";
                parameter.Zieldatei = zieldatei;
                parameter.BilddokumentationSchemaDatei = Path.Combine(GMDataPath, "BilddokumentationTabellenSchemaV2.docx");

                List<DataModels.Bilddaten> bilder = liste.Select(b => new DataModels.Bilddaten { Bildname = b, Beschreibung = "" }).ToList();
                new GMWordNet().ErstelleBildDokumentationExterneBildliste(parameter, bilder);

                // The file must be complete before it is inserted, because the finally block
                // deletes it right after.
                WordFunc.InsertFile(zieldatei);
                Close();
            }
            catch (Exception ex)
            {
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Fehler bei der Bilddokumentation", "Siehe Details der Fehlerbeschreibung", ex, true, true);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // The temp file is removed on success and on error alike; a failed delete is
                // ignored.
                try { File.Delete(zieldatei); } catch { }
            }
        }

        private void btSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lvBilder = new ListView();
            this.imageListThumbnails = new ImageList();
            this.btBilderHinzufuegen = new Button();
            this.btEntfernen = new Button();
            this.btBilderEinfuegen = new Button();
            this.cbLayout = new ComboBox();
            this.btBilddokumentation = new Button();
            this.btSchliessen = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            this.imageListThumbnails.ImageSize = new Size(96, 72);
            this.imageListThumbnails.ColorDepth = ColorDepth.Depth24Bit;
            this.lvBilder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvBilder.LargeImageList = this.imageListThumbnails;
            this.lvBilder.Location = new Point(12, 12);
            this.lvBilder.Size = new Size(560, 300);
            this.lvBilder.Name = "lvBilder";
            this.btBilderHinzufuegen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btBilderHinzufuegen.Location = new Point(12, 322);
            this.btBilderHinzufuegen.Size = new Size(130, 25);
            this.btBilderHinzufuegen.Text = "Bilder hinzufügen ...";
            this.btBilderHinzufuegen.Click += new EventHandler(this.btBilderHinzufuegen_Click);
            this.btEntfernen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btEntfernen.Location = new Point(148, 322);
            this.btEntfernen.Size = new Size(90, 25);
            this.btEntfernen.Text = "Entfernen";
            this.btEntfernen.Click += new EventHandler(this.btEntfernen_Click);
            this.btBilderEinfuegen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btBilderEinfuegen.Location = new Point(442, 322);
            this.btBilderEinfuegen.Size = new Size(130, 25);
            this.btBilderEinfuegen.Text = "Bilder einfügen";
            this.btBilderEinfuegen.Click += new EventHandler(this.btBilderEinfuegen_Click);
            this.cbLayout.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLayout.Location = new Point(12, 356);
            this.cbLayout.Size = new Size(424, 21);
            this.cbLayout.Name = "cbLayout";
            this.btBilddokumentation.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btBilddokumentation.Location = new Point(442, 354);
            this.btBilddokumentation.Size = new Size(130, 25);
            this.btBilddokumentation.Text = "Bilddokumentation";
            this.btBilddokumentation.Click += new EventHandler(this.btBilddokumentation_Click);
            this.btSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btSchliessen.Location = new Point(442, 390);
            this.btSchliessen.Size = new Size(130, 25);
            this.btSchliessen.Text = "Schließen";
            this.btSchliessen.Click += new EventHandler(this.btSchliessen_Click);
            this.openFileDialog1.Filter = "Bilder (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp|Alle (*.*)|*.*";
            this.openFileDialog1.Multiselect = true;
            this.CancelButton = this.btSchliessen;
            this.ClientSize = new Size(584, 427);
            this.Controls.AddRange(new Control[] { this.lvBilder, this.btBilderHinzufuegen, this.btEntfernen, this.btBilderEinfuegen,
                this.cbLayout, this.btBilddokumentation, this.btSchliessen });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Foto(s) einfügen";
            this.Load += new EventHandler(this.DlgBilddokumentation_Load);
            this.ResumeLayout(false);
        }
    }
}
