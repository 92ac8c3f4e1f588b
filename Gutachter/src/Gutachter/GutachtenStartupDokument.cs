/*
 * A control that lets the user pick a report template and an optional letterhead document, then
 * builds the finished document in the document storage directory. The constructors fill the
 * report-type combo box from the GutachtenTypen table. ControlEinblenden then loads the source
 * template, the target name and the letterhead settings for the current GlobalData.GutachtenID.
 * WordErstellen_Click guards against overwriting an existing file, runs the placeholder
 * replacement for Word or Excel templates, and finally raises closeDialog. Source and target paths
 * are split across directory and file name text boxes and joined by plain concatenation, so each
 * directory text must end with a separator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FendaRix;
using LormeTia;
using System.IO;
using GutachterDBV60;
using Infragistics.Win;
using Infragistics.Win.Misc;
using DevExpress.Xpo;

namespace Gutachter {
  public class GutachtenStartupDokument : UserControlBase {
    private System.Windows.Forms.GroupBox groupBox1;
    private Infragistics.Win.Misc.UltraButton WordErstellen;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label2;
    private Infragistics.Win.Misc.UltraButton ubDateiWaehlen;
    private System.Windows.Forms.TextBox tbVerzeichnissQuelle;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox tbDateinameQuelle;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox tbDateinameZiel;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox tbVerzeichnissZiel;
    private System.Windows.Forms.ToolTip toolTip1;
    private Infragistics.Win.Misc.UltraButton ubBearbeitenStartupDokument;
    /// <summary>
    /// Copied from GlobalData.GutachtenID only in ControlEinblenden, and only when that ID is
    /// non-empty; WordErstellen_Click reads it to decide whether to build the document.
    /// </summary>
    private string m_strGutachtenID;
    private ComboBox cbGutachtenTyp;
    private Label label6;
    private BackgroundWorker bkWorker;
    private TextBox tbBriefkopf;
    private CheckBox cbKeinBriefkopf;
    private Label lbBriefkopf;
    private UltraButton ubBriefkopfWaehlen;
    private Form1 m_Form1;
    /// <summary>
    /// Full path of the chosen letterhead. It is loaded from the stored mapping in
    /// ControlEinblenden or set by ubBriefkopfWaehlen_Click, and copied to
    /// GlobalData.BriefkopfVorlage on create unless "Kein Briefkopf" is checked.
    /// </summary>
    private string BriefkopfDokument = null;

    public delegate void CloseDialog();
    /// <summary>
    /// Raised at the very end of WordErstellen_Click, whether the document was built, the overwrite
    /// was declined, or an error was shown.
    /// </summary>
    public event CloseDialog closeDialog;

    /// <summary>
    /// Adds the Art text of every GutachtenTypen record to the combo box. A load error is only
    /// logged, and only if a logger exists. The default session is disconnected afterwards when
    /// GlobalData.DBCoseAfterUse is set.
    /// </summary>
    public GutachtenStartupDokument() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      m_Form1 = GlobalData.Form1;

      try {
        XPCollection GutachtenTypListe = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenTypen));
        foreach (GutachtenTypen gtTyp in GutachtenTypListe) {
          cbGutachtenTyp.Items.Add(gtTyp.Art);
        }
      } catch (Exception ex) {
        string Fehler = string.Format("Fehler beim Laden der GutachtenTypen Grund={0}", ex.Message);
        if (FendaRix.GlobalData.Logger != null) FendaRix.GlobalData.Logger.Logger.Debug(Fehler);
      } finally {
        if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
      }
    }

    /// <summary>
    /// Does the same type loading as the parameterless constructor, but keeps the given form
    /// instead of GlobalData.Form1.
    /// </summary>
    public GutachtenStartupDokument(Form1 fm) {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      m_Form1 = fm;

      try {
        XPCollection GutachtenTypListe = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenTypen));
        foreach (GutachtenTypen gtTyp in GutachtenTypListe) {
          cbGutachtenTyp.Items.Add(gtTyp.Art);
        }
      } catch (Exception ex) {
        string Fehler = string.Format("Fehler beim Laden der GutachtenTypen Grund={0}", ex.Message);
        FendaRix.GlobalData.Logger.Logger.Debug(Fehler);
      } finally {
        if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
      }
    }

    public override bool ControlEinblenden() {
      // Setting the index raises cbGutachtenTyp_SelectedIndexChanged whenever it changes, which
      // runs SetZiel before the source is known. SetZiel is therefore called again below.
      cbGutachtenTyp.SelectedIndex = 0;
      if (null != GlobalData.GutachtenID && GlobalData.GutachtenID.Length > 0) {
        m_strGutachtenID = GlobalData.GutachtenID;
        // SetQuelle must run before SetZiel, because SetZiel takes the target file's extension
        // from tbDateinameQuelle.
        SetQuelle();
        SetZiel();
        // The letterhead path and the "no letterhead" flag are both looked up by the full source
        // template path.
        string strDokument = tbVerzeichnissQuelle.Text + tbDateinameQuelle.Text;
        string strBriefkopf = BriefkopfVorlageBoundary.GetBriefkopf(strDokument);
        BriefkopfDokument = strBriefkopf;
        tbBriefkopf.Text = Path.GetFileName(BriefkopfDokument);
        // Changing Checked here raises cbKeinBriefkopf_CheckedChanged, which saves the flag again
        // under the source file name.
        cbKeinBriefkopf.Checked = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(strDokument);
        // When letterheads may not be chosen, the letterhead controls are hidden and "no
        // letterhead" is forced on. WordErstellen_Click then passes an empty letterhead.
        if (!GlobalData.BriekopfKannAusgewaehltWerden) {
          lbBriefkopf.Visible = false;
          tbBriefkopf.Visible = false;
          ubBriefkopfWaehlen.Visible = false;
          cbKeinBriefkopf.Visible = false;
          cbKeinBriefkopf.Checked = true;
        }
      }
      System.Console.WriteLine("GutachtenStartupDokument::ControlEinblenden");
      return true;
    }

    public override void ControlAusblenden() {
      System.Console.WriteLine("GutachtenStartupDokument::ControlAusblenden");
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachtenStartupDokument));
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.cbGutachtenTyp = new System.Windows.Forms.ComboBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.WordErstellen = new Infragistics.Win.Misc.UltraButton();
      this.tbDateinameZiel = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.tbVerzeichnissZiel = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.tbBriefkopf = new System.Windows.Forms.TextBox();
      this.cbKeinBriefkopf = new System.Windows.Forms.CheckBox();
      this.lbBriefkopf = new System.Windows.Forms.Label();
      this.ubBriefkopfWaehlen = new Infragistics.Win.Misc.UltraButton();
      this.label3 = new System.Windows.Forms.Label();
      this.tbDateinameQuelle = new System.Windows.Forms.TextBox();
      this.ubBearbeitenStartupDokument = new Infragistics.Win.Misc.UltraButton();
      this.ubDateiWaehlen = new Infragistics.Win.Misc.UltraButton();
      this.label2 = new System.Windows.Forms.Label();
      this.tbVerzeichnissQuelle = new System.Windows.Forms.TextBox();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.bkWorker = new System.ComponentModel.BackgroundWorker();
      this.groupBox1.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.groupBox3);
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Location = new System.Drawing.Point(6, 11);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(780, 437);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Gutachtendokument erstellen / bearbeiten";
      this.toolTip1.SetToolTip(this.groupBox1, "Word Gutachtendokument erzeugen.");
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.cbGutachtenTyp);
      this.groupBox3.Controls.Add(this.label6);
      this.groupBox3.Controls.Add(this.label4);
      this.groupBox3.Controls.Add(this.WordErstellen);
      this.groupBox3.Controls.Add(this.tbDateinameZiel);
      this.groupBox3.Controls.Add(this.label5);
      this.groupBox3.Controls.Add(this.tbVerzeichnissZiel);
      this.groupBox3.Location = new System.Drawing.Point(10, 245);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(750, 162);
      this.groupBox3.TabIndex = 7;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "2. Gutachtendokument erstellen.  ";
      // 
      // cbGutachtenTyp
      // 
      this.cbGutachtenTyp.FormattingEnabled = true;
      this.cbGutachtenTyp.Location = new System.Drawing.Point(88, 26);
      this.cbGutachtenTyp.Name = "cbGutachtenTyp";
      this.cbGutachtenTyp.Size = new System.Drawing.Size(180, 21);
      this.cbGutachtenTyp.TabIndex = 9;
      this.cbGutachtenTyp.SelectedIndexChanged += new System.EventHandler(this.cbGutachtenTyp_SelectedIndexChanged);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(8, 29);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(77, 13);
      this.label6.TabIndex = 8;
      this.label6.Text = "Gutachtentyp :";
      // 
      // label4
      // 
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new System.Drawing.Point(8, 86);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(72, 18);
      this.label4.TabIndex = 6;
      this.label4.Text = "Dateiname :";
      // 
      // WordErstellen
      // 
      appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
      this.WordErstellen.Appearance = appearance16;
      this.WordErstellen.Location = new System.Drawing.Point(88, 119);
      this.WordErstellen.Name = "WordErstellen";
      this.WordErstellen.Size = new System.Drawing.Size(180, 30);
      this.WordErstellen.TabIndex = 2;
      this.WordErstellen.Text = "Gutachtendokument erstellen";
      this.toolTip1.SetToolTip(this.WordErstellen, "Gutachten wird auf Basis der Vorlage erstellt.");
      this.WordErstellen.Click += new System.EventHandler(this.WordErstellen_Click);
      // 
      // tbDateinameZiel
      // 
      this.tbDateinameZiel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDateinameZiel.Location = new System.Drawing.Point(88, 84);
      this.tbDateinameZiel.Name = "tbDateinameZiel";
      this.tbDateinameZiel.Size = new System.Drawing.Size(640, 20);
      this.tbDateinameZiel.TabIndex = 7;
      // 
      // label5
      // 
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(8, 59);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(72, 16);
      this.label5.TabIndex = 3;
      this.label5.Text = "Verzeichnis :";
      // 
      // tbVerzeichnissZiel
      // 
      this.tbVerzeichnissZiel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbVerzeichnissZiel.Location = new System.Drawing.Point(88, 56);
      this.tbVerzeichnissZiel.Name = "tbVerzeichnissZiel";
      this.tbVerzeichnissZiel.ReadOnly = true;
      this.tbVerzeichnissZiel.Size = new System.Drawing.Size(640, 20);
      this.tbVerzeichnissZiel.TabIndex = 4;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.tbBriefkopf);
      this.groupBox2.Controls.Add(this.cbKeinBriefkopf);
      this.groupBox2.Controls.Add(this.lbBriefkopf);
      this.groupBox2.Controls.Add(this.ubBriefkopfWaehlen);
      this.groupBox2.Controls.Add(this.label3);
      this.groupBox2.Controls.Add(this.tbDateinameQuelle);
      this.groupBox2.Controls.Add(this.ubBearbeitenStartupDokument);
      this.groupBox2.Controls.Add(this.ubDateiWaehlen);
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.tbVerzeichnissQuelle);
      this.groupBox2.Location = new System.Drawing.Point(10, 39);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(750, 152);
      this.groupBox2.TabIndex = 6;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "1. Vorlage auswählen / Vorlage bearbeiten";
      // 
      // tbBriefkopf
      // 
      this.tbBriefkopf.Location = new System.Drawing.Point(88, 32);
      this.tbBriefkopf.Name = "tbBriefkopf";
      this.tbBriefkopf.ReadOnly = true;
      this.tbBriefkopf.Size = new System.Drawing.Size(339, 20);
      this.tbBriefkopf.TabIndex = 65;
      // 
      // cbKeinBriefkopf
      // 
      this.cbKeinBriefkopf.AutoSize = true;
      this.cbKeinBriefkopf.Location = new System.Drawing.Point(636, 32);
      this.cbKeinBriefkopf.Name = "cbKeinBriefkopf";
      this.cbKeinBriefkopf.Size = new System.Drawing.Size(92, 17);
      this.cbKeinBriefkopf.TabIndex = 64;
      this.cbKeinBriefkopf.Text = "Kein Briefkopf";
      this.cbKeinBriefkopf.UseVisualStyleBackColor = true;
      this.cbKeinBriefkopf.CheckedChanged += new System.EventHandler(this.cbKeinBriefkopf_CheckedChanged);
      // 
      // lbBriefkopf
      // 
      this.lbBriefkopf.Location = new System.Drawing.Point(11, 29);
      this.lbBriefkopf.Name = "lbBriefkopf";
      this.lbBriefkopf.Size = new System.Drawing.Size(70, 23);
      this.lbBriefkopf.TabIndex = 63;
      this.lbBriefkopf.Text = "Briefkopf:";
      this.lbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ubBriefkopfWaehlen
      // 
      appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
      this.ubBriefkopfWaehlen.Appearance = appearance6;
      this.ubBriefkopfWaehlen.Location = new System.Drawing.Point(433, 30);
      this.ubBriefkopfWaehlen.Name = "ubBriefkopfWaehlen";
      this.ubBriefkopfWaehlen.Size = new System.Drawing.Size(187, 23);
      this.ubBriefkopfWaehlen.TabIndex = 62;
      this.ubBriefkopfWaehlen.Text = "Briefkopf auswählen";
      this.toolTip1.SetToolTip(this.ubBriefkopfWaehlen, "Briefkopf Vorlage wählen");
      this.ubBriefkopfWaehlen.Click += new System.EventHandler(this.ubBriefkopfWaehlen_Click);
      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(10, 78);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(70, 20);
      this.label3.TabIndex = 6;
      this.label3.Text = "Dateiname :";
      // 
      // tbDateinameQuelle
      // 
      this.tbDateinameQuelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDateinameQuelle.Location = new System.Drawing.Point(88, 77);
      this.tbDateinameQuelle.Name = "tbDateinameQuelle";
      this.tbDateinameQuelle.ReadOnly = true;
      this.tbDateinameQuelle.Size = new System.Drawing.Size(640, 20);
      this.tbDateinameQuelle.TabIndex = 7;
      // 
      // ubBearbeitenStartupDokument
      // 
      appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
      this.ubBearbeitenStartupDokument.Appearance = appearance17;
      this.ubBearbeitenStartupDokument.Location = new System.Drawing.Point(421, 110);
      this.ubBearbeitenStartupDokument.Name = "ubBearbeitenStartupDokument";
      this.ubBearbeitenStartupDokument.Size = new System.Drawing.Size(180, 30);
      this.ubBearbeitenStartupDokument.TabIndex = 8;
      this.ubBearbeitenStartupDokument.Text = "Gutachtenvorlage bearbeiten";
      this.toolTip1.SetToolTip(this.ubBearbeitenStartupDokument, "Gutachtenvorlage in Word öffnen und bearbeiten.");
      this.ubBearbeitenStartupDokument.Click += new System.EventHandler(this.ubBearbeitenStartupDokument_Click);
      // 
      // ubDateiWaehlen
      // 
      appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
      this.ubDateiWaehlen.Appearance = appearance18;
      this.ubDateiWaehlen.Location = new System.Drawing.Point(88, 110);
      this.ubDateiWaehlen.Name = "ubDateiWaehlen";
      this.ubDateiWaehlen.Size = new System.Drawing.Size(180, 30);
      this.ubDateiWaehlen.TabIndex = 5;
      this.ubDateiWaehlen.Text = "Gutachtenvorlage auswählen";
      this.toolTip1.SetToolTip(this.ubDateiWaehlen, "Die Gutachtenvorlage auswählen.");
      this.ubDateiWaehlen.Click += new System.EventHandler(this.ubDateiWaehlen_Click);
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(10, 58);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(74, 16);
      this.label2.TabIndex = 3;
      this.label2.Text = "Verzeichnis :";
      // 
      // tbVerzeichnissQuelle
      // 
      this.tbVerzeichnissQuelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbVerzeichnissQuelle.Location = new System.Drawing.Point(88, 55);
      this.tbVerzeichnissQuelle.Name = "tbVerzeichnissQuelle";
      this.tbVerzeichnissQuelle.ReadOnly = true;
      this.tbVerzeichnissQuelle.Size = new System.Drawing.Size(640, 20);
      this.tbVerzeichnissQuelle.TabIndex = 4;
      // 
      // bkWorker
      // 
      this.bkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkWorker_DoWork);
      this.bkWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkWorker_ProgressChanged);
      // 
      // GutachtenStartupDokument
      // 
      this.AutoScroll = true;
      this.Controls.Add(this.groupBox1);
      this.Name = "GutachtenStartupDokument";
      this.Size = new System.Drawing.Size(798, 473);
      this.groupBox1.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    private void WordErstellen_Click(object sender, System.EventArgs e) {

      // An empty string in GlobalData.BriefkopfVorlage is how "no letterhead" reaches the document
      // builder.
      if (cbKeinBriefkopf.Checked) GlobalData.BriefkopfVorlage = ""; else GlobalData.BriefkopfVorlage = BriefkopfDokument;

      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try {
        if (m_strGutachtenID.Length > 0) {
          string strVorlage = tbVerzeichnissQuelle.Text + tbDateinameQuelle.Text;
          string strZiel = tbVerzeichnissZiel.Text + tbDateinameZiel.Text;

          bool bCreateWord = true;

          // An existing target needs two separate Yes answers before it is replaced; a No at
          // either prompt cancels the build.
          if (File.Exists(strZiel)) {
            DialogResult AlteDateiLoeschen = MessageBox.Show(string.Format("Das Gutachten Dokument besteht bereits. Sind Sie ganz sicher das das Dokument überschrieben werden soll ?"), " V O R S I C H T ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (AlteDateiLoeschen == System.Windows.Forms.DialogResult.No) {
              bCreateWord = false;
            } else {
              DialogResult AlteDateiLoeschenVorWindows = MessageBox.Show(string.Format("Das Gutachten Dokument wird jetzt überschrieben, Sie sind ganz sicher ? "), " Letzte Abfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
              if (AlteDateiLoeschenVorWindows == System.Windows.Forms.DialogResult.No) {
                bCreateWord = false;
              } else {
                // The backup runs first. SichereDasDokument handles its own errors, so the delete
                // below is attempted even when the copy failed.
                SichereDasDokument(strZiel);
                try {
                  File.Delete(strZiel);
                } catch (Exception exLoeschen) {
                  string strDateiname = Path.GetFileName(strZiel);
                  string Fehler = string.Format("Fehler beim löschen der Zieldatei = {0} Grund={1}", strDateiname, exLoeschen.Message);
                  FendaRix.GlobalData.Logger.Logger.Debug(Fehler);
                  MessageBox.Show(Fehler);
                  bCreateWord = false;
                }
              }
            }
          }
          Application.DoEvents();
          if (bCreateWord) {
            Application.DoEvents();
 
           try {
              bool bTranslateToWord = true;
              string strExtension = Path.GetExtension(strVorlage);
              // Any extension beginning with .xls or .XLS (for example .xls or .xlsx) takes the
              // Excel path. Every other extension, including mixed case like .Xls, goes through
              // the Word replacement.
              if (strExtension.StartsWith(".xls") ||
                strExtension.StartsWith(".XLS")) bTranslateToWord = false;

              // Doppelte Platzhalter Parameter ersetzen
              // Einmalige Texte im Ausdruck ersetzen.
              ReplaceTextPlatzhalter replaceTextPlatz = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
              // Create is called before either branch, and the same prepared replacer is used for
              // Word and Excel output.
              replaceTextPlatz.Create();
              if (bTranslateToWord) {
                replaceTextPlatz.ReplaceFieldDatas(strVorlage, strZiel, true, true, true, true);
              } else {
                ExcelTranslateDokument excelTranslate = new ExcelTranslateDokument(replaceTextPlatz);
                excelTranslate.TranslateDokument(strVorlage, strZiel, true, false);
              }

            } catch {
              // Rethrown to the outer catch, which reports the failure through
              // GlobalProcessException.ShowException.
              throw;
            } finally {
            }
          }
        } else {
          MessageBox.Show("Bitte eine Akte auswählen ");
        }
      } catch (Exception ex) {
        GlobalProcessException.ShowException("Gutachtendokument erstellen", "Fehler beim erstellen des Gutachten", ex, false, true);
      }
      Cursor.Current = System.Windows.Forms.Cursors.Default;
      Application.DoEvents();
      // The cursor is reset and pending UI messages are processed around a half-second pause
      // before the host is told to close the dialog.
      System.Threading.Thread.Sleep(500);
      Application.DoEvents();
      if (closeDialog != null) closeDialog();
    }

    /// <summary>
    /// Lets the user pick another template and saves it as the Gutachten template choice, so
    /// SetQuelle finds it next time. SetZiel runs even when the dialog is cancelled.
    /// </summary>
    private void ubDateiWaehlen_Click(object sender, System.EventArgs e) {

      try {
        OpenFileDialog OpenFileDlg = new OpenFileDialog();

        //das Startverzeichnis ist ..
        OpenFileDlg.InitialDirectory = tbVerzeichnissQuelle.Text;
        OpenFileDlg.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
        OpenFileDlg.FilterIndex = 0;
        //Den angeklickten Dateinamen aus der Zeile, falls da einer steht, suchen.
        OpenFileDlg.FileName = tbVerzeichnissQuelle.Text + tbDateinameQuelle.Text;
        //Wenn auf "öffnen" geklickt wurde dann ..
        if (OpenFileDlg.ShowDialog() == DialogResult.OK) {
          tbVerzeichnissQuelle.Text = GlobalFunction.GetPath(OpenFileDlg.FileName);
          tbDateinameQuelle.Text = GlobalFunction.GetFilename(OpenFileDlg.FileName);
          VorlageDateiauswahlBoundary.SaveVorlagenAuswahl(VorlagenFunktion.Gutachten, OpenFileDlg.FileName);
        }
        SetZiel();
      } catch (Exception exNew) {
        string Fehler = string.Format("Fehler = {0}", exNew.Message);
        FendaRix.GlobalData.Logger.Logger.Error(Fehler);
        MessageBox.Show(Fehler);
      }
    }

    /// <summary>
    /// Fills the source directory and file name. The local strBriefkopf holds the saved template
    /// path, not a letterhead.
    /// </summary>
    private void SetQuelle() {
      string strBriefkopf = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.Gutachten);
      // With no saved choice, the default directory is used and the file name follows the report
      // type: Gerichts by default, Privat for both private types, Versicherung for insurance, each
      // with GlobalData.WordExtention.
      if (strBriefkopf.Length == 0) {
        tbVerzeichnissQuelle.Text = GlobalData.GutachtenDokument;
        GutachtenIDManager gtidm = new GutachtenIDManager();
        GutachtenTyp gtTyp = gtidm.GetGutachtenTyp(GlobalData.GutachtenID);

        tbDateinameQuelle.Text = "GerichtsGutachten" + GlobalData.WordExtention;
        if (gtTyp == GutachtenTyp.PrivatMuendlich ||
          gtTyp == GutachtenTyp.PrivatSchriftlich) {
          tbDateinameQuelle.Text = "PrivatGutachten" + GlobalData.WordExtention;
        }

        if (gtTyp == GutachtenTyp.Versicherung) {
          tbDateinameQuelle.Text = "VersicherungGutachten" + GlobalData.WordExtention;
        }
      } else {
        // A saved path such as C:\Vorlagen\Privat.docx becomes the directory C:\Vorlagen\ and the
        // file name Privat.docx. The trailing backslash keeps the later concatenation valid.
        tbDateinameQuelle.Text = Path.GetFileName(strBriefkopf);
        tbVerzeichnissQuelle.Text = Path.GetDirectoryName(strBriefkopf) + "\\";
      }
    }

    /// <summary>
    /// Builds the target name from the source file's extension, the report ID and the selected
    /// type. Nothing changes when there is no report ID.
    /// </summary>
    private void SetZiel() {

     if (GlobalData.GutachtenID.Length > 0) {
        // Despite its name, strFileName holds only the extension, for example .docx.
        string strFileName = Path.GetExtension(tbDateinameQuelle.Text);
        tbVerzeichnissZiel.Text = DokumentenAblagePathUtility.GetDokumentenAblagePath();

        // Index 0 leaves the type out of the name. With ID 4711, type Nachtrag, extension .docx
        // and the number prefix on, other indexes give 4711_GutachtenNachtrag.docx, while index 0
        // gives 4711_Gutachten.docx.
        if (cbGutachtenTyp.SelectedIndex == 0) {
          if (GlobalData.DokumentGutachtennrVorstellen)
            tbDateinameZiel.Text = string.Format("{0}_Gutachten{1}", GlobalData.GutachtenID, strFileName);
          else
            tbDateinameZiel.Text = string.Format("Gutachten{0}", strFileName);

        } else {
          if (GlobalData.DokumentGutachtennrVorstellen)
            tbDateinameZiel.Text = string.Format("{0}_Gutachten{1}{2}", GlobalData.GutachtenID, cbGutachtenTyp.Text, strFileName);
          else tbDateinameZiel.Text = string.Format("Gutachten{0}{1}", cbGutachtenTyp.Text, strFileName);
        }
        // The date options are applied last, so they work on the fully built name; both may be
        // applied.
        if (GlobalData.DatumVorDateinameEinfuegen) {
          tbDateinameZiel.Text = GlobalFunction.AddDatumBeforeFilename(tbDateinameZiel.Text);
        }

        if (GlobalData.DatumHinterDateinameEinfuegen) {
          tbDateinameZiel.Text = GlobalFunction.AddDatumAfterFilename(tbDateinameZiel.Text);
        }
      }
    }

    /// <summary>
    /// Opens the source template with the program that the operating system associates with its
    /// extension.
    /// </summary>
    private void ubBearbeitenStartupDokument_Click(object sender, System.EventArgs e) {
      try {
        if (GlobalData.GutachtenID.Length > 0) {
          string strVorlage = tbVerzeichnissQuelle.Text + tbDateinameQuelle.Text;
          try {
            System.Diagnostics.Process.Start(strVorlage);

          } catch (Exception exWord) {
            MessageBox.Show(string.Format("Fehler beim laden von MS Word Grund={0}", exWord.Message));
          }
        }
      } catch (Exception exNew) {
        string Fehler = string.Format("Fehler = {0}", exNew.Message);
        FendaRix.GlobalData.Logger.Logger.Error(Fehler);
        MessageBox.Show(Fehler);
      }
    }

    /// <summary>
    /// Opens the built target document if it exists. Otherwise the message names it as ID_Gutachten
    /// plus GlobalData.WordExtention.
    /// </summary>
    private void ubGutachtenBearbeiten_Click(object sender, System.EventArgs e) {
      try {
        string strDokument = tbVerzeichnissZiel.Text + tbDateinameZiel.Text;
        if (File.Exists(strDokument)) {
          try {
            System.Diagnostics.Process.Start(strDokument);
          } catch (Exception exWord) {
            MessageBox.Show(string.Format("Fehler beim laden von MS Word Grund={0}", exWord.Message));
          }
        } else {
          MessageBox.Show(string.Format("Das Dokument {0} kann nicht gefunden werden", string.Format("{0}_Gutachten{1}", GlobalData.GutachtenID, GlobalData.WordExtention)));
        }
      } catch (Exception exNew) {
        string Fehler = string.Format("Fehler = {0}", exNew.Message);
        FendaRix.GlobalData.Logger.Logger.Error(Fehler);
        MessageBox.Show(Fehler);
      }
    }

    /// <summary>
    /// Waits two seconds, then reports progress 1 to bkWorker_ProgressChanged, which has an empty
    /// body.
    /// </summary>
    private void bkWorker_DoWork(object sender, DoWorkEventArgs e) {
      System.Threading.Thread.Sleep(2000);
      bkWorker.ReportProgress(1);
    }

    private void bkWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
    }

    /// <summary>
    /// Copies the target beside itself before it is overwritten. Any error is shown and logged but
    /// not passed on.
    /// </summary>
    private void SichereDasDokument(string ZielDatei) {
      try {
        DateTime dtNow = DateTime.Now;
        // Date parts are not zero-padded, so month 3 and minute 5 appear as 3 and 5. Only minute
        // precision is used.
        string strDat = string.Format("{0}_{1}_{2}_{3}_{4}", dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, dtNow.Minute);
        string Extension = Path.GetExtension(ZielDatei);
        // Removes the last four characters, which for a name like Gutachten.doc is the extension.
        // That file is backed up as GutachtenSicherung plus the date parts plus .doc.
        string strDokuBasisName = ZielDatei.Substring(0, ZielDatei.Length - 4);
        string strSicherungsDokument = strDokuBasisName + "Sicherung" + strDat + Extension;
        // File.Copy does not overwrite, so a second backup of the same file within the same minute
        // throws and lands in the catch.
        File.Copy(ZielDatei, strSicherungsDokument);
      } catch (System.Exception exn) {
        string Fehler = string.Format("Fehler beim Sichern des Gutachtensicherungsdokument Grund = " + exn.Message);
        MessageBox.Show(Fehler);
        FendaRix.GlobalData.Logger.Logger.Error(Fehler);
      }
    }

    /// <summary>
    /// Lets the user choose a letterhead. The full path is kept in BriefkopfDokument, but only the
    /// file name is stored, keyed by the source template file name.
    /// </summary>
    private void ubBriefkopfWaehlen_Click(object sender, EventArgs e) {
      try {
        // Datei auswahl
        System.Windows.Forms.OpenFileDialog OpenFileDlg = new OpenFileDialog();

        OpenFileDlg.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
        OpenFileDlg.FilterIndex = 0;
        //das Startverzeichnis ist ..
        OpenFileDlg.InitialDirectory = GlobalData.BriefkopfVorlagePath;

        //Das Startverzeichnis Akuesll merken
        string curbVorlagennverzeichnis = GlobalData.StartupPath;
        //Wenn auf "öffnen" geklickt wurde dann ..
        if (OpenFileDlg.ShowDialog() == DialogResult.OK) {
          string strBrKopfverzeichnis = Path.GetDirectoryName(OpenFileDlg.FileName);
          string strBrKopfvorlage = Path.GetFileName(OpenFileDlg.FileName);
          BriefkopfDokument = strBrKopfverzeichnis + "\\" + strBrKopfvorlage;

          tbBriefkopf.Text = strBrKopfvorlage;

          // Nothing is saved while no source template is set.
          if (tbDateinameQuelle.Text.Length > 0 && strBrKopfvorlage.Length > 0) {
            BriefkopfVorlageBoundary.SaveBriefkopf(strBrKopfvorlage, tbDateinameQuelle.Text);
          }
        }
        //Das Startverzeichnis Wieder mind Akuell Korigieren.
        System.Environment.CurrentDirectory = curbVorlagennverzeichnis;
      } catch (Exception exNew) {
        string Fehler = string.Format("Fehler = {0}", exNew.Message);
        FendaRix.GlobalData.Logger.Logger.Error(Fehler);
        MessageBox.Show(Fehler);
      }
    }

    private void cbGutachtenTyp_SelectedIndexChanged(object sender, EventArgs e) {
      // A type change rebuilds only the target file name, since the type is part of it.
      SetZiel();
    }

    private void cbKeinBriefkopf_CheckedChanged(object sender, EventArgs e) {
      // Stores the flag under the source template's file name. It also runs when ControlEinblenden
      // sets Checked from code and the value changes.
      BriefkopfVorlageBoundary.SaveBriefkopfVerwenden(tbDateinameQuelle.Text, cbKeinBriefkopf.Checked);
    }

  }
}
