/*
 * Shows a panel that produces the cover sheet for the currently selected expert report. When the
 * panel is shown, ControlEinblenden reads GlobalData.GutachtenID, picks the template file name
 * from the report's type, and loads that type's record to show its ID, reference and subject in
 * lbAkte. The Erstellen button merges the chosen template with the report's data into a file in
 * the document storage folder. The other two buttons let the user pick a different template or
 * open it for editing. The template path lives only in the two read-only text boxes, which both
 * the type lookup and the file dialog fill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace Gutachter
{
    public class GutachtenInfoBlatt : UserControlBase
    {
        private System.Windows.Forms.GroupBox groupBox1;
        Form1 m_Form = null;
        /// <summary>
        /// Copy of GlobalData.GutachtenID taken when the panel is shown; SetDatas uses it to
        /// determine the report type.
        /// </summary>
        string m_strGutachtenID = null;
        private Infragistics.Win.Misc.UltraButton ubVorschau;
        private ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton ubHelp;
        private GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraButton ubVorlageBearbeiten;
        private TextBox tbDateinameWord;
        private TextBox tbVerzeichnissWord;
        private Label label9;
        private Label label10;
        private Label lbAkte;
        private Label label1;
        private Infragistics.Win.Misc.UltraButton ubVorlageAuswaehlen;
        private IContainer components;
        public GutachtenInfoBlatt(Form1 fm)
        {
            m_Form = fm;
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the panel is shown; with a null or empty GutachtenID the fields keep
        /// whatever an earlier display left in them. It returns true in every case that does not
        /// throw.
        /// </summary>
        public override bool ControlEinblenden()
        {
            try
            {
                if (GlobalData.GutachtenID != null)
                {
                    if (GlobalData.GutachtenID.Length > 0)
                    {
                        m_strGutachtenID = GlobalData.GutachtenID;
                        SetDokumentenDateiName();
                        SetDatas();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                    // Runs after success or failure alike, so the default XPO session is
                    // disconnected whenever the DBCoseAfterUse setting is on, including after
                    // SetDatas has queried through it.
                    if (GlobalData.DBCoseAfterUse)
                        Session.DefaultSession.Disconnect();
            }

            Console.WriteLine("GutachtenInfoblatt::ControlEinblenden");

            return true;
        }

        public override void ControlAusblenden()
        {
            Console.WriteLine("GutachtenInfoblatt::ControlAusblenden");
        }
        /// <summary>
        /// Court reports use DeckblattGericht, both private kinds use DeckblattPrivat, and
        /// insurance reports use DeckblattVS, each with the configured Word extension. A type
        /// matching none of these leaves the file name box unchanged, while the directory is always
        /// reset to GlobalData.BerichteWord.
        /// </summary>
        private void SetDokumentenDateiName()
        {
            GutachtenIDManager idManager = new GutachtenIDManager();
            GutachtenTyp gutachtenTyp = idManager.GetGutachtenTyp(GlobalData.GutachtenID);
            tbVerzeichnissWord.Text = GlobalData.BerichteWord;
            if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                tbDateinameWord.Text = "DeckblattGericht" + GlobalData.WordExtention;
            if (gutachtenTyp == GutachtenTyp.PrivatMuendlich || gutachtenTyp == GutachtenTyp.PrivatSchriftlich)
                tbDateinameWord.Text = "DeckblattPrivat" + GlobalData.WordExtention;
            if (gutachtenTyp == GutachtenTyp.Versicherung)
                tbDateinameWord.Text = "DeckblattVS" + GlobalData.WordExtention;
        }

        /// <summary>
        /// Loads the record for the current ID from the data class that fits its type and shows
        /// three of its fields joined by " / ". Each branch catches its own errors, logs them and
        /// shows them in a GMMessageBox, so a failed load does not stop the panel from appearing;
        /// when no record is found, lbAkte keeps its previous text.
        /// </summary>
        private void SetDatas()
        {
            GutachtenIDManager idManager = new GutachtenIDManager();
            // The type comes from m_strGutachtenID while the queries below filter on
            // GlobalData.GutachtenID; both hold the same value when called from ControlEinblenden.
            GutachtenTyp gutachtenTyp = idManager.GetGutachtenTyp(m_strGutachtenID);
            if (gutachtenTyp == GutachtenTyp.Gerichtlich)
            {
                try
                {
                    //Daten vom Gutachten Gericht laden
                    GutachtenGerichtsDaten gda = (GutachtenGerichtsDaten)
                                        Session.DefaultSession.FindObject(typeof(GutachtenGerichtsDaten),
                                        new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                    if (gda != null)
                    {
                        lbAkte.Text = string.Format("{0} / {1} / {2}", gda.GutachtenID, gda.Aktenzeichen, gda.Sache);
                    }
                }
                catch (Exception ex)
                {
                    string szMsg = String.Format("Fehler beim Laden der Gutachtendaten Grund={0}", ex.Message);
                    GMMessageBox gmbox = new GMMessageBox();
                    gmbox.ShowMsg(szMsg);
                    FendaRix.GlobalData.Logger.Logger.Debug(szMsg);
                }

            }
            // Oral and written private reports share one data class and show the customer
            // reference in place of a court file number.
            if (gutachtenTyp == GutachtenTyp.PrivatMuendlich || gutachtenTyp == GutachtenTyp.PrivatSchriftlich)
            {
                try
                {
                    //Daten vom Gutachten-Privat laden
                    GutachtenPrivatDaten gdpr = (GutachtenPrivatDaten)
                                        Session.DefaultSession.FindObject(typeof(GutachtenPrivatDaten),
                                        new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                    if (gdpr != null)
                    {
                        lbAkte.Text = string.Format("{0} / {1} / {2}", gdpr.GutachtenID, gdpr.Kundenzeichen, gdpr.Sache);
                    }
                }
                catch (Exception ex)
                {
                    string szMsg = String.Format("Fehler beim Laden der Privat Gutachtendaten Grund={0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(szMsg);
                    GMMessageBox gmbox = new GMMessageBox();
                    gmbox.ShowMsg(szMsg);
                }
            }
            // Insurance reports show the claim number and the damaged object in place of a
            // reference and subject.
            if (gutachtenTyp == GutachtenTyp.Versicherung)
            {
                try
                {
                    //Daten vom Gutachten Versicherung laden
                    GutachtenVersicherungDaten gutvs = (GutachtenVersicherungDaten)
                                        Session.DefaultSession.FindObject(typeof(GutachtenVersicherungDaten),
                                        new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                    if (gutvs != null)
                    {
                        lbAkte.Text = string.Format("{0} / {1} / {2}", gutvs.GutachtenID, gutvs.SchadensNr, gutvs.SchadensObjekt);
                    }
                }
                catch (Exception ex)
                {
                    string szMsg = String.Format("Fehler beim Laden der VS Gutachtendaten Grund={0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(szMsg);
                    GMMessageBox gmbox = new GMMessageBox();
                    gmbox.ShowMsg(szMsg);
                }

            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holding components such as the tooltip is released only on an explicit
            // Dispose, not on the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachtenInfoBlatt));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbAkte = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ubVorlageBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.tbDateinameWord = new System.Windows.Forms.TextBox();
            this.ubVorschau = new Infragistics.Win.Misc.UltraButton();
            this.tbVerzeichnissWord = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ubVorlageAuswaehlen = new Infragistics.Win.Misc.UltraButton();
            this.ubHelp = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.lbAkte);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.ubHelp);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gutachten Deckblatt erstellen";
            // 
            // lbAkte
            // 
            this.lbAkte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAkte.Location = new System.Drawing.Point(155, 40);
            this.lbAkte.Name = "lbAkte";
            this.lbAkte.Size = new System.Drawing.Size(575, 23);
            this.lbAkte.TabIndex = 58;
            this.lbAkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(33, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 23);
            this.label1.TabIndex = 57;
            this.label1.Text = "Akte :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ubVorlageBearbeiten);
            this.groupBox2.Controls.Add(this.tbDateinameWord);
            this.groupBox2.Controls.Add(this.ubVorschau);
            this.groupBox2.Controls.Add(this.tbVerzeichnissWord);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ubVorlageAuswaehlen);
            this.groupBox2.Location = new System.Drawing.Point(33, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(717, 168);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Word Funktionen";
            // 
            // ubVorlageBearbeiten
            // 
            appearance1.Image = global::GutachterManager.Properties.Resources.Word;
            this.ubVorlageBearbeiten.Appearance = appearance1;
            this.ubVorlageBearbeiten.Location = new System.Drawing.Point(553, 106);
            this.ubVorlageBearbeiten.Name = "ubVorlageBearbeiten";
            this.ubVorlageBearbeiten.Size = new System.Drawing.Size(144, 32);
            this.ubVorlageBearbeiten.TabIndex = 32;
            this.ubVorlageBearbeiten.Text = "Vorlage bearbeiten";
            this.toolTip1.SetToolTip(this.ubVorlageBearbeiten, "Vorlage bearbeiten");
            this.ubVorlageBearbeiten.Click += new System.EventHandler(this.ubVorlageBearbeiten_Click);
            // 
            // tbDateinameWord
            // 
            this.tbDateinameWord.Location = new System.Drawing.Point(116, 58);
            this.tbDateinameWord.Name = "tbDateinameWord";
            this.tbDateinameWord.ReadOnly = true;
            this.tbDateinameWord.Size = new System.Drawing.Size(581, 20);
            this.tbDateinameWord.TabIndex = 31;
            // 
            // ubVorschau
            // 
            appearance2.Image = global::GutachterManager.Properties.Resources.Word;
            this.ubVorschau.Appearance = appearance2;
            this.ubVorschau.Location = new System.Drawing.Point(117, 106);
            this.ubVorschau.Name = "ubVorschau";
            this.ubVorschau.Size = new System.Drawing.Size(133, 32);
            this.ubVorschau.TabIndex = 25;
            this.ubVorschau.Text = "Erstellen";
            this.toolTip1.SetToolTip(this.ubVorschau, "Infoblatt in der Vorschau erstellen");
            this.ubVorschau.Click += new System.EventHandler(this.ubVorschau_Click);
            // 
            // tbVerzeichnissWord
            // 
            this.tbVerzeichnissWord.Location = new System.Drawing.Point(116, 32);
            this.tbVerzeichnissWord.Name = "tbVerzeichnissWord";
            this.tbVerzeichnissWord.ReadOnly = true;
            this.tbVerzeichnissWord.Size = new System.Drawing.Size(581, 20);
            this.tbVerzeichnissWord.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 29;
            this.label9.Text = "Dateiname :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 28;
            this.label10.Text = "Verzeichnis :";
            // 
            // ubVorlageAuswaehlen
            // 
            appearance3.Image = global::GutachterManager.Properties.Resources.Word;
            this.ubVorlageAuswaehlen.Appearance = appearance3;
            this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(326, 106);
            this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
            this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(144, 32);
            this.ubVorlageAuswaehlen.TabIndex = 6;
            this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
            this.toolTip1.SetToolTip(this.ubVorlageAuswaehlen, "Vorlage auswählen");
            this.ubVorlageAuswaehlen.Click += new System.EventHandler(this.ubVorlageAuswaehlen_Click);
            // 
            // ubHelp
            // 
            this.ubHelp.Location = new System.Drawing.Point(738, 39);
            this.ubHelp.Name = "ubHelp";
            this.ubHelp.Size = new System.Drawing.Size(30, 26);
            this.ubHelp.TabIndex = 53;
            this.ubHelp.Text = "?";
            this.toolTip1.SetToolTip(this.ubHelp, "Hilfe zum Dialog ansehen.");
            this.ubHelp.Visible = false;
            this.ubHelp.Click += new System.EventHandler(this.ubHelp_Click);
            // 
            // GutachtenInfoBlatt
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Name = "GutachtenInfoBlatt";
            this.Size = new System.Drawing.Size(1016, 608);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        /// <summary>
        /// Creates the cover sheet by merging the template named in the two text boxes with the
        /// report's data into a new document in the storage folder.
        /// </summary>
        private void ubVorschau_Click(object sender, EventArgs e)
        {
            // These globals are set before the try block, so they already hold when a later step
            // fails or the overwrite check declines.
            GlobalData.WordNetTemporaerNutzen = true;
            GlobalData.BriefkopfVorlage = "";
                
            try
            {
                // Directory and file name are joined without a separator, so the directory text
                // has to end in one for the path to be valid.
                string vorlagePfad = tbVerzeichnissWord.Text + tbDateinameWord.Text;
                // For ID 12-345 this yields the storage path followed by \12-345_Deckblatt and the
                // Word extension; the optional date is then inserted before the file name.
                string ziel = DokumentenAblagePathUtility.GetDokumentenAblagePath() +
                   string.Format("\\{0}_Deckblatt{1}", GlobalData.GutachtenID, GlobalData.WordExtention);
                if (GlobalData.DatumVorDateinameEinfuegen)
                {
                    ziel = GlobalFunction.AddDatumBeforeFilename(ziel);
                }
                // A false result from the overwrite check ends the click with no document
                // generated.
                if (CheckFile.AbfrageFileUeberschreiben(ziel))
                {
                    // Create is called on the placeholder helper before ReplaceFieldDatas reads
                    // the template at vorlagePfad and writes the result to ziel.
                    ReplaceTextPlatzhalter rtext = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                    rtext.Create();
                    rtext.ReplaceFieldDatas(vorlagePfad, ziel, true, false, true, true);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the path or merging is shown through the shared
                // exception dialog instead of propagating to the caller.
                GlobalProcessException.ShowException("Gutachten Infoblatt erstellen", "Fehler beim erzeugen des Worddokumentes", ex, false, true);
            }
        }

        /// <summary>
        /// On OK the chosen file's folder and name replace the two text boxes that Erstellen and
        /// Vorlage bearbeiten both read.
        /// </summary>
        private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                OpenFileDialog od = new OpenFileDialog();
                // The filter lists all files first, followed by Word document and template types.
                string world = String.Format(@"Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
                od.Filter = world;
                od.FilterIndex = 0;
                // The startup path is remembered because the dialog can change the process's
                // current directory; it is restored whether or not a file was chosen, but not when
                // the dialog throws.
                string actuellDir = GlobalData.StartupPath;
                od.InitialDirectory = tbVerzeichnissWord.Text;
                if (od.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string szVerzeichnis = GlobalFunction.GetPath(od.FileName);
                    string szDateiname = GlobalFunction.GetFilename(od.FileName);
                    tbVerzeichnissWord.Text = szVerzeichnis;
                    tbDateinameWord.Text = szDateiname;
                }
                System.Environment.CurrentDirectory = actuellDir;
            }
            catch (Exception ex)
            {
                string szMessage = String.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(szMessage);
                System.Windows.Forms.MessageBox.Show(szMessage);
            }
            // The wait cursor is reset on both the normal and the error path, since the catch does
            // not rethrow.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the selected template through the shell, in the program registered for its
        /// extension, so it can be edited; nothing on this panel is refreshed afterwards.
        /// </summary>
        private void ubVorlageBearbeiten_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                string szFullPath = tbVerzeichnissWord.Text + tbDateinameWord.Text;
                try
                {
                    // A start failure such as a missing file or no associated program is caught by
                    // the inner handler, so the outer one only sees errors raised before the
                    // start.
                    System.Diagnostics.Process.Start(szFullPath);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Fehler beim laden von MS Word Grund={0}", ex.Message));
                }
            }
            catch (Exception ex)
            {
                string szMessage = String.Format("Fehler beim Laden von WinWord.Enums.exe Grund={0}", ex.Message);
                System.Windows.Forms.MessageBox.Show(szMessage);
                FendaRix.GlobalData.Logger.Logger.Error(szMessage);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void ubHelp_Click(object sender, EventArgs e)
        {

        }
    }
}
