/*
 * Shows every picture stored in the database for the current report and object as a grid of
 * thumbnail tiles, and lets the user reorder them by dragging. On load, CreatePictureCtrls asks
 * BilddatenBoundary for the picture count, builds one PictureCtrl per picture number, records a
 * fixed slot position for each number and lays the tiles out row by row in panel1. The tiles call
 * back into TauscheBildQuelleKleinerZiel or TauscheBildQuelleGroesserZiel, which only renumber the
 * tiles' Bildnummer labels. RedrawPictureCtrl then moves each tile to the slot stored for its new
 * number, and saving hands every tile to BilddatenBoundary before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Gutachter
{
    /// <summary>
    /// Zusammenfassung für MultiViewer.
    /// </summary>
    public class MultiViewer : System.Windows.Forms.Form
    {
        #region <Variablen/Properties>

        private Panel panel1;
        private Panel panel2;
        private UltraButton ubBildreihenfolgeSpeichern;
        private UltraButton ubAbbruch;
        /// <summary>
        /// Full file path per zero-based load index; its length is one more than the picture count,
        /// and entries stay null for numbers whose record was not found.
        /// </summary>
        private String[] BilderArray;
        private string _ObjectName = "";
        private string _BilderPath = "";
        /// <summary>
        /// Bildnummer text of the tile being dragged, set by PictureCtrl when a drag starts and
        /// reset to "0" afterwards; "0" or null (which Convert.ToInt32 turns into 0) means the drop
        /// did not come from a tile of this form.
        /// </summary>
        public string Quelle;
        public string Ziel;

        /// <summary>
        /// Slot positions, one BildPositionInfo per picture number in load order; they never move
        /// after loading, so a renumbered tile goes to the slot of its new number.
        /// </summary>
        private System.Collections.ArrayList BildPositionenContainer = new System.Collections.ArrayList(1000);
        /// <summary>
        /// Tiles in creation order; this order never changes, only each tile's Bildnummer label
        /// does, so every lookup by number scans this list.
        /// </summary>
        private System.Collections.ArrayList PictureControlsContainer = new System.Collections.ArrayList(1000);
        private Label label1;
        private UltraButton ubAktualisieren;
        private CheckBox cbDialogImVordergrund;
        private ToolTip toolTip1;

        public String ObjectName
        {
            set { _ObjectName = value; }
            get { return _ObjectName; }
        }
        public String BilderPath
        {
            set { _BilderPath = value; }
            get { return _BilderPath; }
        }
        #endregion
        #region <Konstruktor/Destruktor>
        
        public MultiViewer()
        {
            //
            // Erforderlich für Windows Form-Designer-Unterstützung
            //
            InitializeComponent();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose (disposing);
        }


        #endregion
        #region <Komponenten-Designer generierter Code>

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiViewer));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbDialogImVordergrund = new System.Windows.Forms.CheckBox();
            this.ubAktualisieren = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ubAbbruch = new Infragistics.Win.Misc.UltraButton();
            this.ubBildreihenfolgeSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 460);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.cbDialogImVordergrund);
            this.panel2.Controls.Add(this.ubAktualisieren);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.ubAbbruch);
            this.panel2.Controls.Add(this.ubBildreihenfolgeSpeichern);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 460);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(992, 56);
            this.panel2.TabIndex = 1;
            // 
            // cbDialogImVordergrund
            // 
            this.cbDialogImVordergrund.AutoSize = true;
            this.cbDialogImVordergrund.Location = new System.Drawing.Point(377, 17);
            this.cbDialogImVordergrund.Name = "cbDialogImVordergrund";
            this.cbDialogImVordergrund.Size = new System.Drawing.Size(165, 17);
            this.cbDialogImVordergrund.TabIndex = 4;
            this.cbDialogImVordergrund.Text = "Fenster immer im Vordergrund";
            this.toolTip1.SetToolTip(this.cbDialogImVordergrund, "Fenster immer Vordergrund, somit können die Bilder ins Gutachten gezogen werden.");
            this.cbDialogImVordergrund.UseVisualStyleBackColor = true;
            this.cbDialogImVordergrund.CheckedChanged += new System.EventHandler(this.cbDialogImVordergrund_CheckedChanged);
            // 
            // ubAktualisieren
            // 
            this.ubAktualisieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubAktualisieren.Location = new System.Drawing.Point(251, 12);
            this.ubAktualisieren.Name = "ubAktualisieren";
            this.ubAktualisieren.Size = new System.Drawing.Size(102, 28);
            this.ubAktualisieren.TabIndex = 3;
            this.ubAktualisieren.Text = "Aktualisieren";
            this.ubAktualisieren.Click += new System.EventHandler(this.ubAktualisieren_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(571, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(415, 32);
            this.label1.TabIndex = 2;
            this.label1.Text = "Bitte das Bild mit der linken Maustaste festhalten und zur gewünschten Position z" +
    "iehen. (Rechte Maustaste öffnet das Kontextmenu)";
            // 
            // ubAbbruch
            // 
            this.ubAbbruch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubAbbruch.Location = new System.Drawing.Point(145, 12);
            this.ubAbbruch.Name = "ubAbbruch";
            this.ubAbbruch.Size = new System.Drawing.Size(95, 28);
            this.ubAbbruch.TabIndex = 1;
            this.ubAbbruch.Text = "Verlassen";
            this.ubAbbruch.Click += new System.EventHandler(this.ubAbbruch_Click);
            // 
            // ubBildreihenfolgeSpeichern
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ubBildreihenfolgeSpeichern.Appearance = appearance4;
            this.ubBildreihenfolgeSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubBildreihenfolgeSpeichern.Location = new System.Drawing.Point(12, 12);
            this.ubBildreihenfolgeSpeichern.Name = "ubBildreihenfolgeSpeichern";
            this.ubBildreihenfolgeSpeichern.Size = new System.Drawing.Size(121, 28);
            this.ubBildreihenfolgeSpeichern.TabIndex = 0;
            this.ubBildreihenfolgeSpeichern.Text = "Speichern";
            this.ubBildreihenfolgeSpeichern.Click += new System.EventHandler(this.ubBildreihenfolgeSpeichern_Click);
            // 
            // MultiViewer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(992, 516);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MultiViewer";
            this.Text = "Ortstermin Bilder Übersicht";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MultiViewer_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Hands each loaded tile, with the report id and object name, to SavePictureCtrlInfo, then
        /// closes and disposes the tiles; tiles whose record was missing at load are not in the
        /// list and are not passed.
        /// </summary>
        private void ubBildreihenfolgeSpeichern_Click(object sender, EventArgs e)
        {
            BilddatenBoundary boundary = new BilddatenBoundary();   
            foreach (PictureCtrl pic in PictureControlsContainer)
            {
                boundary.SavePictureCtrlInfo(GlobalData.GutachtenID, ObjectName, pic);
            }
            Close();

            for (int i = 0; i < PictureControlsContainer.Count; i++)
            {
                PictureCtrl pic = PictureControlsContainer[i] as PictureCtrl;
                pic.Dispose();
            }
        }

        /// <summary>
        /// Leaves without saving; renumbering from dragging lives only in the tile labels, so it is
        /// dropped along with the tiles.
        /// </summary>
        private void ubAbbruch_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < PictureControlsContainer.Count; i++)
            {
                PictureCtrl pic = PictureControlsContainer[i] as PictureCtrl;
                pic.Dispose();
            }
            Close();
        }
        #region <Bilder anzeigen>

        /// <summary>
        /// Tiles are built on Load rather than in the constructor, so ObjectName, which has no
        /// constructor parameter, can be set between construction and showing the form.
        /// </summary>
        private void MultiViewer_Load(object sender, System.EventArgs e)
        {
            CreatePictureCtrls();
        }




        private void CreatePictureCtrls()
        {
            BilddatenBoundary Boundary = new BilddatenBoundary();
            int AnzahlBilder = Boundary.AnzahlBilderInDerDB(GlobalData.GutachtenID, ObjectName);
            BilderArray = new string[AnzahlBilder+1];

            // With no pictures the progress form is never shown and only a message appears.
            if (AnzahlBilder > 0)
            {
                int x = 0;
                int v = 0;
                int y = 0;
                // v and y are the pixel position of the next slot, x the zero-based picture index
                // and z the 1-based column the next tile goes into.
                int z = 1;

                Fortschritt frm = new Fortschritt();
                frm.Show();
                frm.Ueberschrift = "Bilder werden eingelesen.......";
                frm.Min = 1;
                frm.Max = AnzahlBilder;

                // A do-while is fine because AnzahlBilder is at least 1 here; every path,
                // including a missing record or an exception, increments x, so the loop runs
                // exactly AnzahlBilder times.
                do
                {
                    string dateiname = "";
                    try
                    {
                        BildPositionInfo info = new BildPositionInfo();
                        info.Bildnummer = x + 1;
                        info.X = v;
                        info.Y = y;
                        FendaRix.GlobalData.Logger.Logger.Debug("1");

                        //Die Bilder Positionen speichern
                        BildPositionenContainer.Add(info);
                        // The slot was recorded before the record lookup, so a missing number
                        // still has a BildPositionInfo, at the same coordinates as the next tile,
                        // because v and y advance only for found records.
                        PictureCtrl picc = null;
                        picc = new PictureCtrl(this);
                        picc.Location = new Point(v, y);
                        picc.Visible = true;
                        picc.Bildnummer.Text = String.Format("{0}", (x + 1));
                        FendaRix.GlobalData.Logger.Logger.Debug("2");

                        GutachterDBV60.Bilddaten b = BilddatenBoundary.GetBildNummer((x + 1), ObjectName);

                        if (b != null)
                        {
                            dateiname = b.Bildname;
                            picc.Dateiname.Text = String.Format("{0}", dateiname);
                            picc.cbActiv.Checked = b.Aktiv;
                            FendaRix.GlobalData.Logger.Logger.Debug("3");
                            string BilderAblagePath = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName);
                            string filename = BilderAblagePath + b.Bildname;
                            BilderArray[x] = filename;
                            picc.Filename = filename;
                            picc.ShowBild(picc.Filename);
                            frm.Wert = x + 1;
                            FendaRix.GlobalData.Logger.Logger.Debug("4");
                            panel1.Controls.Add(picc);
                            PictureControlsContainer.Add(picc);
                            // All computations start here
                            Size s1 = new Size(picc.Size.Width, picc.Size.Height);
                            Size s2 = new Size(panel1.Size.Width, panel1.Size.Height);
                            FendaRix.GlobalData.Logger.Logger.Debug("5");
                            // Integer division gives the columns per row; e.g. a 992 px panel and
                            // 192 px tiles give 5, so after the fifth tile z becomes 6 and the
                            // next starts a new row at v = 0. A panel narrower than one tile gives
                            // 0, putting each tile on its own row.
                            int spalten = s2.Width / s1.Width;
                            v += s1.Width;
                            z++;
                            if (z > spalten)
                            {
                                z = 1;
                                y += s1.Height;
                                v = 0;
                            }
                            FendaRix.GlobalData.Logger.Logger.Debug("6");
                            FendaRix.GlobalData.Logger.Logger.Debug("0");
                            // Lets the progress form repaint and the UI handle input while the
                            // loop runs on the UI thread.
                            Application.DoEvents();
                            x++;
                        }
                        else
                        {
                            MessageBox.Show(string.Format("Bildnr = {0} kann nicht gefunden werden.", (x + 1)));
                            x++;
                        }
                    }
                    catch (Exception exc)
                    {
                        string msg = string.Format("Fehler CreatePictureCtrls File = {0}  Grund = {1}", dateiname, exc.Message);
                        FendaRix.GlobalData.Logger.Logger.Debug(msg);
                        MessageBox.Show(msg);
                        x++;
                    }
                } while (x < AnzahlBilder);

                frm.Close();
            }
            else
            {
                MessageBox.Show("Keine Bilder in der Datenbank ");
            }
        }
        #endregion

        /// <summary>
        /// Counts files in _BilderPath with a .jpeg, .jpg, .jng or .bmp extension, compared in
        /// lower case; if listing the directory throws, the error is shown and 0 is returned.
        /// </summary>
        private int GetAnzahlBilder()
        {
            int result = 0;
            try
            {
                String[] files;
                files = Directory.GetFiles(_BilderPath);
                foreach (string sDateien in files)
                {
                    string ext = Path.GetExtension(sDateien).ToLower();
                    if (ext == ".jpeg" || ext == ".jpg" || ext == ".jng" || ext == ".bmp")
                        result++;
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            return result;
        }
        /// <summary>
        /// Used when a lower-numbered tile is dropped on a higher one: the source takes the
        /// target's number and every number between shifts down, e.g. Quelle 2, Ziel 5 turns tiles
        /// 2, 3, 4, 5 into 5, 2, 3, 4. Both tiles are fetched first, since after the first relabel
        /// two tiles carry the target's number.
        /// </summary>
        public void TauscheBildQuelleKleinerZiel(int iQuelle, int iZiel)
        {
            PictureCtrl picCtrlQuelle = FindPictureCtrlFromBildnummer(iQuelle);
            PictureCtrl picCtrlZiel = FindPictureCtrlFromBildnummer(iZiel);

            picCtrlQuelle.Bildnummer.Text = picCtrlZiel.Bildnummer.Text;
            for (int i = iQuelle + 1; i < iZiel; i++)
            {
                PictureCtrl pic = FindPictureCtrlFromBildnummer(i);
                if (pic == null)
                    continue;
                int num = Convert.ToInt32(pic.Bildnummer.Text);
                num--;
                pic.Bildnummer.Text = num.ToString();
            }
            int num2 = Convert.ToInt32(picCtrlZiel.Bildnummer.Text);
            num2--;
            picCtrlZiel.Bildnummer.Text = num2.ToString();
            RedrawPictureCtrl();
        }
        /// <summary>
        /// Used when a higher-numbered tile is dropped on a lower one, e.g. Quelle 5, Ziel 2: tiles
        /// 4, 3, 2 become 5, 4, 3, then tile 5 gets 2. The loop runs downward so each number it
        /// looks up is still held by a single tile; the source is fetched before the loop because
        /// afterwards two tiles carry its number.
        /// </summary>
        public void TauscheBildQuelleGroesserZiel(int iQuelle, int iZiel)
        {
            PictureCtrl picCtrlQuelle = FindPictureCtrlFromBildnummer(iQuelle);
            PictureCtrl picCtrlZiel = FindPictureCtrlFromBildnummer(iZiel);
            String merke = picCtrlZiel.Bildnummer.Text;
            for (int i = iQuelle - 1; i >= iZiel; i--)
            {
                PictureCtrl pic = FindPictureCtrlFromBildnummer(i);
                int num = Convert.ToInt32(pic.Bildnummer.Text);
                num++;
                pic.Bildnummer.Text = num.ToString();
            }
            picCtrlQuelle.Bildnummer.Text = merke;
            RedrawPictureCtrl();
        }
        /// <summary>
        /// Moves each tile to the stored slot of its current number. Slots are unscrolled
        /// coordinates with slot 1 at Y 0, while child locations in a scrolled panel shift by the
        /// scroll offset; the Y of tile 1, or AutoScrollPosition.Y without one, supplies that
        /// offset, e.g. 300 px scrolled gives -300 and every tile lands 300 px above its slot Y.
        /// </summary>
        private void RedrawPictureCtrl()
        {
            int iKorrektur = 0;
            PictureCtrl picCtrlKorrektur = FindPictureCtrlFromBildnummer(1);
            iKorrektur = picCtrlKorrektur != null ? picCtrlKorrektur.Location.Y : panel1.AutoScrollPosition.Y;
            Console.WriteLine("Korrektur = {0}", iKorrektur);
            // A scroll offset is never positive, so positive values are clamped to 0.
            if (iKorrektur >= 0)
                iKorrektur = 0;
            for (int i = 0; i < PictureControlsContainer.Count; i++)
            {
                PictureCtrl pic = PictureControlsContainer[i] as PictureCtrl;
                int num = Convert.ToInt32(pic.Bildnummer.Text);
                BildPositionInfo info = FindBildPosition(num);
                Point pnt = new Point(info.X, info.Y);
                pic.Location = new Point(pnt.X, pnt.Y + iKorrektur);
            }
        }
        /// <summary>
        /// Linear scan returning the first tile whose label parses to i, or null; Convert.ToInt32
        /// throws if a label is not numeric.
        /// </summary>
        private PictureCtrl FindPictureCtrlFromBildnummer(int i)
        {
            foreach (object o in PictureControlsContainer)
            {
                PictureCtrl pic = o as PictureCtrl;
                int num1 = i;
                int num2 = Convert.ToInt32(pic.Bildnummer.Text);
                if (num1 == num2)
                {
                    return pic;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the slot stored for a picture number, or null if there is none.
        /// </summary>
        public BildPositionInfo FindBildPosition(int Bildnr)
        {
            for (int i = 0; i < BildPositionenContainer.Count; i++)
            {
                BildPositionInfo info = BildPositionenContainer[i] as BildPositionInfo;
                if (info.Bildnummer == Bildnr)
                    return info;
            }
            return null;
        }

        /// <summary>
        /// Reloads each tile's image from its file, so changes made to the files on disk show
        /// without reopening the form.
        /// </summary>
        private void ubAktualisieren_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < PictureControlsContainer.Count; i++)
            {
                PictureCtrl pic = PictureControlsContainer[i] as PictureCtrl;
                string fn = pic.Filename;
                pic.ShowBild(fn);
            }
        }

        private void cbDialogImVordergrund_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDialogImVordergrund.Checked)
                TopMost = true;
            else
                TopMost = false;
        }


    }
}
