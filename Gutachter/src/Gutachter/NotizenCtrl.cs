/*
 * Provides a WinForms editor page for the note that belongs to the current Gutachten, plus buttons
 * to turn it into a Word document from a template. On show, the note is read through
 * NotizDBBoundary into the textbox and remembered in strOrgText. On hide, the user is asked to
 * save if the text has changed. Speichern writes the text back and refreshes strOrgText, and both
 * the Save and Create buttons go through it. Every action is keyed to GlobalData.GutachtenID,
 * which must be non-empty before anything is saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Logger;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Data.Filtering;

using Infragistics.Win.Misc ;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace Gutachter
{
    public class NotizenCtrl : UserControlBase
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private UltraButton ubVorschau;
        private Form1 m_Form;
        private GroupBox groupBox2;
        private UltraButton ubVorlageBearbeiten;
        private System.Windows.Forms.TextBox tbDateinameWord;
        private System.Windows.Forms.TextBox tbVerzeichnissWord;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private UltraButton ubVorlageAuswaehlen;
        private UltraButton ubSave;
        private TextBox tbNotizen;
        /// <summary>
        /// Text as it was last loaded or saved. ControlAusblenden compares the editor with it to
        /// detect unsaved changes.
        /// </summary>
        string strOrgText = string.Empty;

        private System.Windows.Forms.FontDialog m_fontDialog = new System.Windows.Forms.FontDialog();
        private UltraButton ubDateInClipboard;

        public NotizenCtrl(Form1 fm)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            m_Form = fm;
        }


        /// <summary>
        /// Resets the template directory and file name to their defaults every time the page is
        /// shown, so a template picked earlier is replaced. The note is reloaded only when an ID is
        /// set. With an empty ID the textbox and strOrgText keep their previous values.
        /// </summary>
        public override bool ControlEinblenden()
        {
            // Verzeichnisnamen und Dateinamen setzen
            this.tbVerzeichnissWord.Text = GlobalData.BerichteWord;
            this.tbDateinameWord.Text    = "Notizen" + GlobalData.WordExtention;

            if (GlobalData.GutachtenID.Length > 0)
            {
                LoadText(GlobalData.GutachtenID);
            }
            return true;
        }

        public override void ControlAusblenden()
        {
            // The prompt appears only on a real difference. Answering No leaves the edits in the
            // textbox, but the next ControlEinblenden with an ID set reloads the note from the
            // database over them.
            if (this.strOrgText != this.tbNotizen.Text)
            {
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show("Text speichern ?", "Notizen eingeben", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    Speichern();
                }
            }
        }

        
        private void LoadText(string GutachtenID)
        {
            this.tbNotizen.Text = NotizDBBoundary.ReadNotizAusDB(GutachtenID);
            this.strOrgText = this.tbNotizen.Text;
        }

        /// <summary>
        /// Updates strOrgText even when the write failed or the database is read-only, because
        /// WriteNotizInDB reports those cases itself and returns normally. The control then treats
        /// the text as saved.
        /// </summary>
        private void Speichern()
        {
            NotizDBBoundary.WriteNotizInDB(GlobalData.GutachtenID, this.tbNotizen.Text);
            this.strOrgText = this.tbNotizen.Text;
        }

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotizenCtrl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbNotizen = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ubDateInClipboard = new Infragistics.Win.Misc.UltraButton();
            this.ubSave = new Infragistics.Win.Misc.UltraButton();
            this.ubVorlageBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.tbDateinameWord = new System.Windows.Forms.TextBox();
            this.tbVerzeichnissWord = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ubVorschau = new Infragistics.Win.Misc.UltraButton();
            this.ubVorlageAuswaehlen = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbNotizen);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1032, 688);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aktennotiz erstellen";
            // 
            // tbNotizen
            // 
            this.tbNotizen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNotizen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNotizen.Location = new System.Drawing.Point(3, 17);
            this.tbNotizen.Margin = new System.Windows.Forms.Padding(50);
            this.tbNotizen.MaxLength = 327671;
            this.tbNotizen.Multiline = true;
            this.tbNotizen.Name = "tbNotizen";
            this.tbNotizen.Size = new System.Drawing.Size(1026, 543);
            this.tbNotizen.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ubDateInClipboard);
            this.groupBox2.Controls.Add(this.ubSave);
            this.groupBox2.Controls.Add(this.ubVorlageBearbeiten);
            this.groupBox2.Controls.Add(this.tbDateinameWord);
            this.groupBox2.Controls.Add(this.tbVerzeichnissWord);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ubVorschau);
            this.groupBox2.Controls.Add(this.ubVorlageAuswaehlen);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 560);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1026, 125);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Word Funktionen";
            // 
            // ubDateInClipboard
            // 
            this.ubDateInClipboard.Location = new System.Drawing.Point(743, 18);
            this.ubDateInClipboard.Name = "ubDateInClipboard";
            this.ubDateInClipboard.Size = new System.Drawing.Size(269, 27);
            this.ubDateInClipboard.TabIndex = 34;
            this.ubDateInClipboard.Text = "Datum u. Uhrzeit in die Zwischenablage legen";
            this.toolTip1.SetToolTip(this.ubDateInClipboard, "Datum und Uhr zeit in die Zwischenablage legen.");
            this.ubDateInClipboard.Click += new System.EventHandler(this.ubDateInClipboard_Click);
            // 
            // ubSave
            // 
            this.ubSave.Location = new System.Drawing.Point(98, 78);
            this.ubSave.Name = "ubSave";
            this.ubSave.Size = new System.Drawing.Size(155, 30);
            this.ubSave.TabIndex = 33;
            this.ubSave.Text = "Speichern";
            this.toolTip1.SetToolTip(this.ubSave, "Notizen speichern");
            this.ubSave.Click += new System.EventHandler(this.ubSave_Click_1);
            // 
            // ubVorlageBearbeiten
            // 
            appearance2.Image = global::GutachterManager.Properties.Resources.Word;
            this.ubVorlageBearbeiten.Appearance = appearance2;
            this.ubVorlageBearbeiten.Location = new System.Drawing.Point(582, 78);
            this.ubVorlageBearbeiten.Name = "ubVorlageBearbeiten";
            this.ubVorlageBearbeiten.Size = new System.Drawing.Size(155, 30);
            this.ubVorlageBearbeiten.TabIndex = 32;
            this.ubVorlageBearbeiten.Text = "Vorlage bearbeiten";
            this.toolTip1.SetToolTip(this.ubVorlageBearbeiten, "Vorlage bearbeiten");
            this.ubVorlageBearbeiten.Click += new System.EventHandler(this.ubVorlageBearbeiten_Click);
            // 
            // tbDateinameWord
            // 
            this.tbDateinameWord.Location = new System.Drawing.Point(98, 47);
            this.tbDateinameWord.Name = "tbDateinameWord";
            this.tbDateinameWord.ReadOnly = true;
            this.tbDateinameWord.Size = new System.Drawing.Size(639, 21);
            this.tbDateinameWord.TabIndex = 31;
            // 
            // tbVerzeichnissWord
            // 
            this.tbVerzeichnissWord.Location = new System.Drawing.Point(98, 21);
            this.tbVerzeichnissWord.Name = "tbVerzeichnissWord";
            this.tbVerzeichnissWord.ReadOnly = true;
            this.tbVerzeichnissWord.Size = new System.Drawing.Size(639, 21);
            this.tbVerzeichnissWord.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 29;
            this.label9.Text = "Dateiname :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 28;
            this.label10.Text = "Verzeichnis :";
            // 
            // ubVorschau
            // 
            appearance3.Image = global::GutachterManager.Properties.Resources.Word ;
            this.ubVorschau.Appearance = appearance3;
            this.ubVorschau.Location = new System.Drawing.Point(259, 78);
            this.ubVorschau.Name = "ubVorschau";
            this.ubVorschau.Size = new System.Drawing.Size(155, 30);
            this.ubVorschau.TabIndex = 7;
            this.ubVorschau.Text = "Erstellen";
            this.toolTip1.SetToolTip(this.ubVorschau, "Notizen im Reporter erstellen");
            this.ubVorschau.Click += new System.EventHandler(this.ubVorschau_Click);
            // 
            // ubVorlageAuswaehlen
            // 
            appearance4.Image = global::GutachterManager.Properties.Resources.Word;
            this.ubVorlageAuswaehlen.Appearance = appearance4;
            this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(420, 78);
            this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
            this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(155, 30);
            this.ubVorlageAuswaehlen.TabIndex = 6;
            this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
            this.toolTip1.SetToolTip(this.ubVorlageAuswaehlen, "Vorlage auswählen");
            this.ubVorlageAuswaehlen.Click += new System.EventHandler(this.ubVorlageAuswaehlen_Click);
            // 
            // NotizenCtrl
            // 
            this.AutoScroll = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Name = "NotizenCtrl";
            this.Size = new System.Drawing.Size(1032, 688);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Refuses to save without a selected Gutachten, since the note row is keyed by that ID.
        /// Exceptions are logged as well as shown.
        /// </summary>
        private void ubSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (GlobalData.GutachtenID.Length == 0) {
                    System.Windows.Forms.MessageBox.Show("Bitte eine Akte auswählen");
                    return;
                }
                Speichern();
                System.Windows.Forms.MessageBox.Show("Notiz wurde gespeichert !!!");
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("Notizen::ubSave_Click_1  :  Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strInfo);
                System.Windows.Forms.MessageBox.Show(strInfo);
            }
        }

        private void ubVorschau_Click(object sender, EventArgs e)
        {
            // Cleared before the ID check, so it is empty even when the method returns early.
            GlobalData.BriefkopfVorlage = "";

            try
            {
                if (GlobalData.GutachtenID.Length == 0) {
                    System.Windows.Forms.MessageBox.Show("Bitte eine Akte auswählen");
                    return;
                }
                // Saves the note first, then builds the document from the template. The template
                // path joins directory and file name without a separator, so the directory text
                // must already end in one.
                Speichern();
                string VorlagePath = this.tbVerzeichnissWord.Text + this.tbDateinameWord.Text;
                // For example, with ID "4711" and a WordExtention of ".docx" the target is the
                // document storage path followed by "\4711_Notizen.docx".
                string NotizenPath = DokumentenAblagePathUtility.GetDokumentenAblagePath() +
                    string.Format("\\{0}_Notizen{1}", GlobalData.GutachtenID, GlobalData.WordExtention);
                // Generation runs only when AbfrageFileUeberschreiben returns true for the target
                // path.
                if (CheckFile.AbfrageFileUeberschreiben(NotizenPath) == true) {
                    ReplaceTextPlatzhalter Replace = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");

                    Replace.Create();

                    Replace.ReplaceFieldDatas(VorlagePath, NotizenPath, true, false, true, true);
                }
            }
            catch (Exception ex)
            {
                GlobalProcessException.ShowException("Notitzen Dokument erstellen", "Fehler beim erzeugen des Worddokumentes",
                    ex, false, true);
            }
        }

        private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
        {

            // The wait cursor covers the dialog, and the reset at the end runs after the catch as
            // well.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
                dlg.FilterIndex = 0;
                // Remembers the startup path so it can be restored as the process current
                // directory after the file dialog, which can change it. The restore is skipped if
                // an exception occurs.
                string CurrentDirectory = GlobalData.StartupPath;
                dlg.InitialDirectory = this.tbVerzeichnissWord.Text;

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The split parts are later joined by plain concatenation in ubVorschau_Click
                    // and ubVorlageBearbeiten_Click, so together they must form the full path
                    // again.
                    string Path = GlobalFunction.GetPath(dlg.FileName);
                    string Filename = GlobalFunction.GetFilename(dlg.FileName);
                    this.tbVerzeichnissWord.Text = Path;
                    this.tbDateinameWord.Text = Filename;
                }
                System.Environment.CurrentDirectory = CurrentDirectory;
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("Notizen::ubVorlageAuswaehlen_Click   :  Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strInfo);
                System.Windows.Forms.MessageBox.Show(strInfo);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the current template in Word as a separate, maximized process and does not wait
        /// for it to exit.
        /// </summary>
        private void ubVorlageBearbeiten_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                System.Diagnostics.Process WordProcess = new System.Diagnostics.Process();

                WordProcess.StartInfo.FileName = "WinWord";
                string VorlagePath = this.tbVerzeichnissWord.Text + this.tbDateinameWord.Text;
                // The path is wrapped in quotes so that a path with spaces reaches Word as one
                // argument.
                WordProcess.StartInfo.Arguments = "\"" + VorlagePath + "\"";
                WordProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;

                WordProcess.Start();
            }
            catch (Exception ex)
            {
                string strInfo = string.Format("Notizen::ubVorlageBearbeiten_Click : Fehler beim Laden von WinWord.Enums.exe Grund={0}", ex.Message);
                System.Windows.Forms.MessageBox.Show(strInfo);
                FendaRix.GlobalData.Logger.Logger.Error(strInfo);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void ubHelp_Click(object sender, EventArgs e)
        {
            
        }

        private void ubDateInClipboard_Click(object sender, System.EventArgs e)
        {
            // Current date and time in the current culture's short formats, joined by one space.
            // Now is read twice, once for each part.
            var DateInClipboard_ = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            System.Windows.Forms.Clipboard.SetDataObject(DateInClipboard_);

        }
    }
}
