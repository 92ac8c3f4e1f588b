/*
 * A WinForms control collects a client's address and the details of an offer, stores them as
 * AngebotDaten rows and produces a Word document from a chosen template. ControlEinblenden resets
 * the form and loads the template path and the letterhead settings. ubToWord_Click first saves
 * through Speichern, then builds a target file name from the client's name and today's date, fills
 * the template's placeholders with ReplaceTextPlatzhalter and records the new file's path under
 * the current offer number. GlobalData.AngebotsNr is the state the handlers share: Speichern and
 * the list dialog set it, the "new offer" button clears it, and the delete and view-document
 * buttons read it. BriefkopfDokument carries the chosen letterhead path from ControlEinblenden or
 * ubBriefkopfWaehlen_Click to the document creation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

using System.Data;
using System.Data.OleDb;

using System.IO;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;


using static FendaRix.GlobalData;

using GutachterDBV60;

namespace Gutachter
{
    public partial class Angebot : UserControlBase
    {       
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraButton unWordTextZuordnen;
        private Infragistics.Win.Misc.UltraButton ubWordTextBearbeiten;
        private System.Windows.Forms.TextBox tbDateinameWord;
        private System.Windows.Forms.TextBox tbVerzeichnissWord;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.Misc.UltraButton ubToWord;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Full path of the letterhead document. ControlEinblenden loads it from the stored setting
        /// for the current template, and ubBriefkopfWaehlen_Click replaces it. When a document is
        /// generated it is copied into GlobalData.BriefkopfVorlage unless cbKeinBriefkopf is
        /// checked.
        /// </summary>
        private string BriefkopfDokument = null;

        public string m_AuftraggeberAnschrift;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbStadt;
        private System.Windows.Forms.TextBox tbPlz;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbTitel;
        private System.Windows.Forms.ComboBox cbAn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbStrasse;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbAnrede;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbKostenVon;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbObjekt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbVorschuss;
        private System.Windows.Forms.TextBox tbZweckDesGutachtens;
        private System.Windows.Forms.TextBox tbZusatz;
        private System.Windows.Forms.TextBox tbTelefon1;
        private Infragistics.Win.Misc.UltraButton ubAngebotAnsehen;
        private Infragistics.Win.Misc.UltraButton ubAngebotLoeschen;
        private Infragistics.Win.Misc.UltraButton ubNeuesAngebotErstellen;
        private Infragistics.Win.Misc.UltraButton ubDokumentAnsehen;
        
        private Form1 m_Form1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;

        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbFragenZumGutachten;
        private Infragistics.Win.Misc.UltraButton ubAdresseSuchen;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbVorname;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbTelefon2;
        private System.Windows.Forms.TextBox tbHandy;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label EMail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tbIhrZeichen;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox cbKeinBriefkopf;
        private System.Windows.Forms.Label lbBriefkopf;
        private Infragistics.Win.Misc.UltraButton ubBriefkopfWaehlen;
        private System.Windows.Forms.TextBox tbBriefkopf;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        private Label label15;
        /// <summary>
        /// Raised after a document has been generated and its path stored. Exceptions thrown by
        /// subscribers are caught and ignored, so a failing handler does not show the generation
        /// error message.
        /// </summary>
        public event CloseDialog closeDialog;
        public delegate void CloseDialog();

        /// <summary>
        /// Takes the main form from GlobalData.Form1. The other constructor accepts the form
        /// explicitly.
        /// </summary>
        public Angebot()
        {
            InitializeComponent();

            m_Form1 = GlobalData.Form1;

        }
        public Angebot(Form1 fm)
        {
            InitializeComponent();

            m_Form1 = fm;
        }

        // ControlEinblenden
        public override bool ControlEinblenden()
        {
            // Clearing the number starts a fresh offer each time the control is shown. The next
            // Speichern then deletes only rows whose AngebotNr is an empty string.
            GlobalData.AngebotsNr = "";

            // The view button stays disabled until a document path is known for the current offer.
            // It is enabled after a generation or after an offer is picked from the list.
            ubDokumentAnsehen.Enabled = false;

            FelderLoeschen();
            // SetDateinamen has to run before dokumentPath is built, because the path is read back
            // from the two text boxes it fills.
            SetDateinamen();

            string dokumentPath = tbVerzeichnissWord.Text + tbDateinameWord.Text;

            // The letterhead and the "no letterhead" flag are looked up by the full template path.
            string briefkopf = BriefkopfVorlageBoundary.GetBriefkopf(dokumentPath);
            BriefkopfDokument = briefkopf;

            tbBriefkopf.Text = Path.GetFileName(BriefkopfDokument);
            // Changing Checked fires cbKeinBriefkopf_CheckedChanged, which writes the flag back
            // for the template file name. It fires only when the value actually differs from the
            // current state.
            cbKeinBriefkopf.Checked = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(dokumentPath);

            // When letterheads cannot be chosen, all four letterhead controls are hidden and "no
            // letterhead" is forced on. The checkbox change again runs the handler that stores the
            // flag.
            if (GlobalData.BriekopfKannAusgewaehltWerden == false)
            {
                lbBriefkopf.Visible = false;
                tbBriefkopf.Visible = false;
                ubBriefkopfWaehlen.Visible = false;
                cbKeinBriefkopf.Visible = false;
                cbKeinBriefkopf.Checked = true;
            }

            System.Console.WriteLine("Angebot::ControlEinblenden");
            return true;
        }
        // ControlAusblenden
        public override void ControlAusblenden()
        {
            System.Console.WriteLine("Angebot::ControlAusblenden");
        
        }

        /// <summary>
        /// Clears only the client and offer input fields. The template, the letterhead and
        /// GlobalData.AngebotsNr stay as they are, so callers that start a new offer also clear the
        /// number.
        /// </summary>
        private void FelderLoeschen()
        {
            cbAn.Text = "";
            tbTitel.Text = "";
            tbVorname.Text = "";
            tbName.Text = "";
            tbZusatz.Text = "";
            tbStrasse.Text = "";
            tbPlz.Text = "";
            tbStadt.Text = "";
            tbAnrede.Text = "";
            tbTelefon1.Text = "";
            tbTelefon2.Text = "";
            tbFax.Text = "";
            tbEmail.Text = "";
            tbHandy.Text = "";
            tbIhrZeichen.Text = "";

            tbObjekt.Text = "";
            tbKostenVon.Text = "";
            tbVorschuss.Text = "";
            tbFragenZumGutachten.Text = "";
            tbZweckDesGutachtens.Text = "";
        }
        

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

        /// <summary>
        /// Designer-generated layout. Besides the positions, it wires the click, enter, leave and
        /// text events that the handlers below rely on, and it registers the spell checker with
        /// this control as its container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Angebot));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tbVorschuss = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbKostenVon = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbObjekt = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.tbFragenZumGutachten = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.tbZweckDesGutachtens = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbIhrZeichen = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.EMail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.tbHandy = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbTelefon2 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbVorname = new System.Windows.Forms.TextBox();
            this.ubAdresseSuchen = new Infragistics.Win.Misc.UltraButton();
            this.tbZusatz = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.tbTelefon1 = new System.Windows.Forms.TextBox();
            this.tbAnrede = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbStrasse = new System.Windows.Forms.TextBox();
            this.cbAn = new System.Windows.Forms.ComboBox();
            this.tbTitel = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbPlz = new System.Windows.Forms.TextBox();
            this.tbStadt = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbBriefkopf = new System.Windows.Forms.TextBox();
            this.cbKeinBriefkopf = new System.Windows.Forms.CheckBox();
            this.lbBriefkopf = new System.Windows.Forms.Label();
            this.ubBriefkopfWaehlen = new Infragistics.Win.Misc.UltraButton();
            this.ubNeuesAngebotErstellen = new Infragistics.Win.Misc.UltraButton();
            this.ubAngebotLoeschen = new Infragistics.Win.Misc.UltraButton();
            this.ubAngebotAnsehen = new Infragistics.Win.Misc.UltraButton();
            this.unWordTextZuordnen = new Infragistics.Win.Misc.UltraButton();
            this.ubWordTextBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.tbDateinameWord = new System.Windows.Forms.TextBox();
            this.tbVerzeichnissWord = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ubToWord = new Infragistics.Win.Misc.UltraButton();
            this.ubDokumentAnsehen = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(759, 667);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Angebot über ein Privatgutachten erstellen. (Es wird keine Gutachtennr vergeben.)" +
                "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tabControl1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Location = new System.Drawing.Point(18, 21);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(729, 491);
            this.groupBox4.TabIndex = 33;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dateneingabe :";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(15, 318);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(698, 163);
            this.tabControl1.TabIndex = 48;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.tbVorschuss);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.tbKostenVon);
            this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(690, 134);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Kosten";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(234, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 16);
            this.label15.TabIndex = 49;
            this.label15.Text = GlobalData.Waehrung;
            this.label15.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(234, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 16);
            this.label19.TabIndex = 48;
            this.label19.Text = GlobalData.Waehrung;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(18, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(152, 16);
            this.label17.TabIndex = 47;
            this.label17.Text = "Zu zahlender Vorschuss";
            // 
            // tbVorschuss
            // 
            this.tbVorschuss.Location = new System.Drawing.Point(174, 54);
            this.tbVorschuss.Name = "tbVorschuss";
            this.tbVorschuss.Size = new System.Drawing.Size(56, 22);
            this.tbVorschuss.TabIndex = 17;
            this.toolTip1.SetToolTip(this.tbVorschuss, "Bertrag zuzahlender Vorschuß eingeben.");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 41;
            this.label2.Text = "Stundensatz";
            this.label2.Visible = false;
            // 
            // tbKostenVon
            // 
            this.tbKostenVon.Location = new System.Drawing.Point(174, 10);
            this.tbKostenVon.Name = "tbKostenVon";
            this.tbKostenVon.Size = new System.Drawing.Size(56, 22);
            this.tbKostenVon.TabIndex = 16;
            this.tbKostenVon.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbObjekt);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(690, 134);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sachen/Objekt";
            // 
            // tbObjekt
            // 
            this.tbObjekt.Location = new System.Drawing.Point(8, 30);
            this.tbObjekt.Multiline = true;
            this.tbObjekt.Name = "tbObjekt";
            this.tbObjekt.Size = new System.Drawing.Size(612, 94);
            this.tbObjekt.TabIndex = 11;
            this.toolTip1.SetToolTip(this.tbObjekt, "Um welches Objekt handelt es sich. (Adresse usw)");
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 16);
            this.label16.TabIndex = 45;
            this.label16.Text = "Sachen / Objekt";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.tbFragenZumGutachten);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(690, 134);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Fragen zum Gutachten";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(9, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(178, 16);
            this.label18.TabIndex = 34;
            this.label18.Text = "Fragen zum Gutachten :";
            // 
            // tbFragenZumGutachten
            // 
            this.tbFragenZumGutachten.Location = new System.Drawing.Point(9, 26);
            this.tbFragenZumGutachten.Multiline = true;
            this.tbFragenZumGutachten.Name = "tbFragenZumGutachten";
            this.tbFragenZumGutachten.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbFragenZumGutachten.Size = new System.Drawing.Size(617, 100);
            this.tbFragenZumGutachten.TabIndex = 33;
            this.toolTip1.SetToolTip(this.tbFragenZumGutachten, "Welche Fragen müssen beantwortet werden ?");
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.tbZweckDesGutachtens);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(690, 134);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Zweck des Gutachtens";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(178, 16);
            this.label11.TabIndex = 32;
            this.label11.Text = "Zweck des Gutachtens :";
            // 
            // tbZweckDesGutachtens
            // 
            this.tbZweckDesGutachtens.Location = new System.Drawing.Point(8, 24);
            this.tbZweckDesGutachtens.Multiline = true;
            this.tbZweckDesGutachtens.Name = "tbZweckDesGutachtens";
            this.tbZweckDesGutachtens.Size = new System.Drawing.Size(618, 104);
            this.tbZweckDesGutachtens.TabIndex = 16;
            this.toolTip1.SetToolTip(this.tbZweckDesGutachtens, "Welchen Zweck erfüllt das Gutachten ?");
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox2.Controls.Add(this.tbIhrZeichen);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.EMail);
            this.groupBox2.Controls.Add(this.tbEmail);
            this.groupBox2.Controls.Add(this.tbHandy);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.tbTelefon2);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.tbVorname);
            this.groupBox2.Controls.Add(this.ubAdresseSuchen);
            this.groupBox2.Controls.Add(this.tbZusatz);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.tbFax);
            this.groupBox2.Controls.Add(this.tbTelefon1);
            this.groupBox2.Controls.Add(this.tbAnrede);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tbStrasse);
            this.groupBox2.Controls.Add(this.cbAn);
            this.groupBox2.Controls.Add(this.tbTitel);
            this.groupBox2.Controls.Add(this.tbName);
            this.groupBox2.Controls.Add(this.tbPlz);
            this.groupBox2.Controls.Add(this.tbStadt);
            this.groupBox2.Location = new System.Drawing.Point(12, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(696, 289);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auftraggeber";
            // 
            // tbIhrZeichen
            // 
            this.tbIhrZeichen.BackColor = System.Drawing.Color.White;
            this.tbIhrZeichen.Location = new System.Drawing.Point(132, 259);
            this.tbIhrZeichen.Name = "tbIhrZeichen";
            this.tbIhrZeichen.Size = new System.Drawing.Size(300, 20);
            this.tbIhrZeichen.TabIndex = 15;
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Location = new System.Drawing.Point(30, 259);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 20);
            this.label24.TabIndex = 74;
            this.label24.Text = "Ihr Zeichen";
            // 
            // EMail
            // 
            this.EMail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EMail.Location = new System.Drawing.Point(30, 239);
            this.EMail.Name = "EMail";
            this.EMail.Size = new System.Drawing.Size(100, 20);
            this.EMail.TabIndex = 73;
            this.EMail.Text = "eMail";
            // 
            // tbEmail
            // 
            this.tbEmail.BackColor = System.Drawing.Color.White;
            this.tbEmail.Location = new System.Drawing.Point(132, 239);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(300, 20);
            this.tbEmail.TabIndex = 14;
            // 
            // tbHandy
            // 
            this.tbHandy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbHandy.Location = new System.Drawing.Point(296, 219);
            this.tbHandy.Name = "tbHandy";
            this.tbHandy.Size = new System.Drawing.Size(136, 20);
            this.tbHandy.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Location = new System.Drawing.Point(243, 218);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 20);
            this.label22.TabIndex = 70;
            this.label22.Text = "Handy";
            // 
            // tbTelefon2
            // 
            this.tbTelefon2.BackColor = System.Drawing.Color.White;
            this.tbTelefon2.Location = new System.Drawing.Point(296, 198);
            this.tbTelefon2.Name = "tbTelefon2";
            this.tbTelefon2.Size = new System.Drawing.Size(136, 20);
            this.tbTelefon2.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Location = new System.Drawing.Point(243, 198);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 68;
            this.label21.Text = "Telefon2";
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(30, 54);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 20);
            this.label20.TabIndex = 67;
            this.label20.Text = "Vorname";
            // 
            // tbVorname
            // 
            this.tbVorname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbVorname.Location = new System.Drawing.Point(132, 55);
            this.tbVorname.Name = "tbVorname";
            this.tbVorname.Size = new System.Drawing.Size(300, 20);
            this.tbVorname.TabIndex = 3;
            // 
            // ubAdresseSuchen
            // 
            this.ubAdresseSuchen.Location = new System.Drawing.Point(459, 24);
            this.ubAdresseSuchen.Name = "ubAdresseSuchen";
            this.ubAdresseSuchen.Size = new System.Drawing.Size(216, 49);
            this.ubAdresseSuchen.TabIndex = 16;
            this.ubAdresseSuchen.TabStop = false;
            this.ubAdresseSuchen.Text = "Vorhandene Adresse nutzen";
            this.toolTip1.SetToolTip(this.ubAdresseSuchen, "Adresse aus der Adressdatei suchen un d übernehmen");
            this.ubAdresseSuchen.Click += new System.EventHandler(this.ubAdresseSuchen_Click);
            // 
            // tbZusatz
            // 
            this.tbZusatz.Location = new System.Drawing.Point(132, 95);
            this.tbZusatz.Multiline = true;
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.Size = new System.Drawing.Size(300, 38);
            this.tbZusatz.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(30, 219);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 61;
            this.label13.Text = "Fax";
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(30, 198);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TabIndex = 60;
            this.label14.Text = "Telefon1";
            // 
            // tbFax
            // 
            this.tbFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbFax.Location = new System.Drawing.Point(132, 219);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(110, 20);
            this.tbFax.TabIndex = 12;
            // 
            // tbTelefon1
            // 
            this.tbTelefon1.BackColor = System.Drawing.Color.White;
            this.tbTelefon1.Location = new System.Drawing.Point(132, 198);
            this.tbTelefon1.Name = "tbTelefon1";
            this.tbTelefon1.Size = new System.Drawing.Size(110, 20);
            this.tbTelefon1.TabIndex = 10;
            // 
            // tbAnrede
            // 
            this.tbAnrede.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbAnrede.Location = new System.Drawing.Point(132, 176);
            this.tbAnrede.Name = "tbAnrede";
            this.tbAnrede.Size = new System.Drawing.Size(300, 20);
            this.tbAnrede.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(30, 176);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.TabIndex = 56;
            this.label12.Text = "Anrede";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(194, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 55;
            this.label1.Text = "Ort";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(30, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 54;
            this.label3.Text = "Plz";
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(30, 134);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.TabIndex = 53;
            this.label8.Text = "Strasse";
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(30, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.TabIndex = 52;
            this.label7.Text = "Zusatz";
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(30, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 51;
            this.label6.Text = "Name";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(30, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 50;
            this.label4.Text = "Titel";
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(30, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 49;
            this.label5.Text = "Anrede";
            // 
            // tbStrasse
            // 
            this.tbStrasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbStrasse.Location = new System.Drawing.Point(132, 134);
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Size = new System.Drawing.Size(300, 20);
            this.tbStrasse.TabIndex = 6;
            this.tbStrasse.Enter += new System.EventHandler(this.tbStrasse_Enter);
            // 
            // cbAn
            // 
            this.cbAn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cbAn.Items.AddRange(new object[] {
            "Herr",
            "Frau",
            "Firma",
            "Eheleute"});
            this.cbAn.Location = new System.Drawing.Point(132, 14);
            this.cbAn.Name = "cbAn";
            this.cbAn.Size = new System.Drawing.Size(140, 21);
            this.cbAn.TabIndex = 1;
            // 
            // tbTitel
            // 
            this.tbTitel.Location = new System.Drawing.Point(132, 35);
            this.tbTitel.Name = "tbTitel";
            this.tbTitel.Size = new System.Drawing.Size(300, 20);
            this.tbTitel.TabIndex = 2;
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbName.Location = new System.Drawing.Point(132, 75);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 20);
            this.tbName.TabIndex = 4;
            // 
            // tbPlz
            // 
            this.tbPlz.BackColor = System.Drawing.Color.White;
            this.tbPlz.Location = new System.Drawing.Point(132, 155);
            this.tbPlz.Name = "tbPlz";
            this.tbPlz.Size = new System.Drawing.Size(60, 20);
            this.tbPlz.TabIndex = 7;
            this.tbPlz.Leave += new System.EventHandler(this.tbPlz_Leave);
            // 
            // tbStadt
            // 
            this.tbStadt.Location = new System.Drawing.Point(236, 155);
            this.tbStadt.Name = "tbStadt";
            this.tbStadt.Size = new System.Drawing.Size(196, 20);
            this.tbStadt.TabIndex = 8;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbBriefkopf);
            this.groupBox3.Controls.Add(this.cbKeinBriefkopf);
            this.groupBox3.Controls.Add(this.lbBriefkopf);
            this.groupBox3.Controls.Add(this.ubBriefkopfWaehlen);
            this.groupBox3.Controls.Add(this.ubNeuesAngebotErstellen);
            this.groupBox3.Controls.Add(this.ubAngebotLoeschen);
            this.groupBox3.Controls.Add(this.ubAngebotAnsehen);
            this.groupBox3.Controls.Add(this.unWordTextZuordnen);
            this.groupBox3.Controls.Add(this.ubWordTextBearbeiten);
            this.groupBox3.Controls.Add(this.tbDateinameWord);
            this.groupBox3.Controls.Add(this.tbVerzeichnissWord);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.ubToWord);
            this.groupBox3.Controls.Add(this.ubDokumentAnsehen);
            this.groupBox3.Location = new System.Drawing.Point(18, 516);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(729, 147);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Word Funktionen :";
            // 
            // tbBriefkopf
            // 
            this.tbBriefkopf.Location = new System.Drawing.Point(118, 19);
            this.tbBriefkopf.Name = "tbBriefkopf";
            this.tbBriefkopf.ReadOnly = true;
            this.tbBriefkopf.Size = new System.Drawing.Size(255, 20);
            this.tbBriefkopf.TabIndex = 61;
            this.tbBriefkopf.TextChanged += new System.EventHandler(this.tbBriefkopf_TextChanged);
            // 
            // cbKeinBriefkopf
            // 
            this.cbKeinBriefkopf.AutoSize = true;
            this.cbKeinBriefkopf.Location = new System.Drawing.Point(561, 21);
            this.cbKeinBriefkopf.Name = "cbKeinBriefkopf";
            this.cbKeinBriefkopf.Size = new System.Drawing.Size(160, 17);
            this.cbKeinBriefkopf.TabIndex = 60;
            this.cbKeinBriefkopf.Text = "Keinen Briefkopf verwenden";
            this.cbKeinBriefkopf.UseVisualStyleBackColor = true;
            this.cbKeinBriefkopf.CheckedChanged += new System.EventHandler(this.cbKeinBriefkopf_CheckedChanged);
            // 
            // lbBriefkopf
            // 
            this.lbBriefkopf.Location = new System.Drawing.Point(12, 16);
            this.lbBriefkopf.Name = "lbBriefkopf";
            this.lbBriefkopf.Size = new System.Drawing.Size(93, 23);
            this.lbBriefkopf.TabIndex = 59;
            this.lbBriefkopf.Text = "Briefkopf:";
            this.lbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubBriefkopfWaehlen
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.ubBriefkopfWaehlen.Appearance = appearance6;
            this.ubBriefkopfWaehlen.Location = new System.Drawing.Point(379, 17);
            this.ubBriefkopfWaehlen.Name = "ubBriefkopfWaehlen";
            this.ubBriefkopfWaehlen.Size = new System.Drawing.Size(177, 23);
            this.ubBriefkopfWaehlen.TabIndex = 58;
            this.ubBriefkopfWaehlen.Text = "Briefkopf auswählen";
            this.toolTip1.SetToolTip(this.ubBriefkopfWaehlen, "Briefkopf Vorlage wählen");
            this.ubBriefkopfWaehlen.Click += new System.EventHandler(this.ubBriefkopfWaehlen_Click);
            // 
            // ubNeuesAngebotErstellen
            // 
            this.ubNeuesAngebotErstellen.Location = new System.Drawing.Point(370, 90);
            this.ubNeuesAngebotErstellen.Name = "ubNeuesAngebotErstellen";
            this.ubNeuesAngebotErstellen.Size = new System.Drawing.Size(134, 24);
            this.ubNeuesAngebotErstellen.TabIndex = 20;
            this.ubNeuesAngebotErstellen.Text = "Neues Angebot";
            this.toolTip1.SetToolTip(this.ubNeuesAngebotErstellen, "Eingabefelder für neues Angebot löschen ");
            this.ubNeuesAngebotErstellen.Click += new System.EventHandler(this.ubNeuesAngebotErstellen_Click);
            // 
            // ubAngebotLoeschen
            // 
            this.ubAngebotLoeschen.Location = new System.Drawing.Point(370, 118);
            this.ubAngebotLoeschen.Name = "ubAngebotLoeschen";
            this.ubAngebotLoeschen.Size = new System.Drawing.Size(134, 24);
            this.ubAngebotLoeschen.TabIndex = 22;
            this.ubAngebotLoeschen.Text = "Angebot löschen";
            this.toolTip1.SetToolTip(this.ubAngebotLoeschen, "Erstelltes Angebot löschen");
            this.ubAngebotLoeschen.Click += new System.EventHandler(this.ubAngebotLoeschen_Click);
            // 
            // ubAngebotAnsehen
            // 
            this.ubAngebotAnsehen.Location = new System.Drawing.Point(518, 90);
            this.ubAngebotAnsehen.Name = "ubAngebotAnsehen";
            this.ubAngebotAnsehen.Size = new System.Drawing.Size(136, 24);
            this.ubAngebotAnsehen.TabIndex = 21;
            this.ubAngebotAnsehen.Text = "Alle Angebote zeigen";
            this.toolTip1.SetToolTip(this.ubAngebotAnsehen, "Alle Angebote auflisten");
            this.ubAngebotAnsehen.Click += new System.EventHandler(this.ubAngebotAnsehen_Click);
            // 
            // unWordTextZuordnen
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.unWordTextZuordnen.Appearance = appearance1;
            this.unWordTextZuordnen.Location = new System.Drawing.Point(182, 118);
            this.unWordTextZuordnen.Name = "unWordTextZuordnen";
            this.unWordTextZuordnen.Size = new System.Drawing.Size(150, 24);
            this.unWordTextZuordnen.TabIndex = 18;
            this.unWordTextZuordnen.Text = "Vorlage auswählen";
            this.toolTip1.SetToolTip(this.unWordTextZuordnen, "Angebotsvorlage auswählen.");
            this.unWordTextZuordnen.Click += new System.EventHandler(this.unWordTextZuordnen_Click);
            // 
            // ubWordTextBearbeiten
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ubWordTextBearbeiten.Appearance = appearance2;
            this.ubWordTextBearbeiten.Location = new System.Drawing.Point(182, 90);
            this.ubWordTextBearbeiten.Name = "ubWordTextBearbeiten";
            this.ubWordTextBearbeiten.Size = new System.Drawing.Size(150, 24);
            this.ubWordTextBearbeiten.TabIndex = 19;
            this.ubWordTextBearbeiten.Text = "Vorlage bearbeiten";
            this.toolTip1.SetToolTip(this.ubWordTextBearbeiten, "Angebotsvorlage bearbeiten.");
            this.ubWordTextBearbeiten.Click += new System.EventHandler(this.ubWordTextBearbeiten_Click);
            // 
            // tbDateinameWord
            // 
            this.tbDateinameWord.Location = new System.Drawing.Point(118, 61);
            this.tbDateinameWord.Name = "tbDateinameWord";
            this.tbDateinameWord.ReadOnly = true;
            this.tbDateinameWord.Size = new System.Drawing.Size(534, 20);
            this.tbDateinameWord.TabIndex = 27;
            // 
            // tbVerzeichnissWord
            // 
            this.tbVerzeichnissWord.Location = new System.Drawing.Point(118, 40);
            this.tbVerzeichnissWord.Name = "tbVerzeichnissWord";
            this.tbVerzeichnissWord.ReadOnly = true;
            this.tbVerzeichnissWord.Size = new System.Drawing.Size(533, 20);
            this.tbVerzeichnissWord.TabIndex = 26;
            this.tbVerzeichnissWord.TextChanged += new System.EventHandler(this.tbVerzeichnissWord_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 25;
            this.label9.Text = "Dateiname :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 24;
            this.label10.Text = "Verzeichnis :";
            // 
            // ubToWord
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.ubToWord.Appearance = appearance3;
            this.ubToWord.Location = new System.Drawing.Point(10, 90);
            this.ubToWord.Name = "ubToWord";
            this.ubToWord.Size = new System.Drawing.Size(160, 24);
            this.ubToWord.TabIndex = 17;
            this.ubToWord.Text = "Dokument erstellen";
            this.toolTip1.SetToolTip(this.ubToWord, "Auftrag nach Word exportieren.");
            this.ubToWord.Click += new System.EventHandler(this.ubToWord_Click);
            // 
            // ubDokumentAnsehen
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ubDokumentAnsehen.Appearance = appearance4;
            this.ubDokumentAnsehen.Location = new System.Drawing.Point(10, 118);
            this.ubDokumentAnsehen.Name = "ubDokumentAnsehen";
            this.ubDokumentAnsehen.Size = new System.Drawing.Size(160, 24);
            this.ubDokumentAnsehen.TabIndex = 48;
            this.ubDokumentAnsehen.Text = "Erstelles Doku. ansehen";
            this.toolTip1.SetToolTip(this.ubDokumentAnsehen, "Bereits erstelltes Dokument ansehen");
            this.ubDokumentAnsehen.Click += new System.EventHandler(this.ubDokumentAnsehen_Click);
            // 
            // ultraSpellChecker1
            // 
            this.ultraSpellChecker1.ContainingControl = this;
            this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
            // 
            // Angebot
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "Angebot";
            this.Size = new System.Drawing.Size(770, 686);
            this.Load += new System.EventHandler(this.Angebot_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Generates the offer document. It validates the name, picks the letterhead, saves the
        /// form as a new row, then fills the template into a dated file and records that file's
        /// path for the offer.
        /// </summary>
        private void ubToWord_Click(object sender, System.EventArgs e)
        {
            // The name is required because it forms the start of the output file name.
            if(tbName.Text.Length == 0)
            {
                MessageBox.Show("Bitte einen Namen angeben !!!");
            }
            else
            {
                // An empty string means the generated document gets no letterhead. Otherwise the
                // full path chosen on this control is passed on.
                if(cbKeinBriefkopf.Checked)
                    GlobalData.BriefkopfVorlage = "";
                else
                    GlobalData.BriefkopfVorlage = BriefkopfDokument;

                // Speichern catches its own errors and shows them. The document is still generated
                // afterwards even when saving failed, and it then uses the previous AngebotsNr,
                // which Speichern replaces only after a successful save.
                Speichern();

                try
                {
                    // Spaces become underscores so the name is a single token in the file name.
                    string namen = tbName.Text.Replace(" ", "_");
                    // D2 pads the day and month to two digits and D4 pads the year to four.
                    // Tracing the format: name "A B" on day 5 of month 3 gives "A_B_05_03_", then
                    // the four-digit year, another "_" and GlobalData.WordExtention, all appended
                    // to the offer document folder.
                    string strPathFile = DokumentenAblagePathUtility.GetAngebotsDokumentenAblagePath() + string.Format("{0}_{1:D2}_{2:D2}_{3:D4}_{4}",
                        namen,
                        DateTime.Now.Day,
                        DateTime.Now.Month,
                        DateTime.Now.Year,
                        GlobalData.WordExtention);

                    try
                    {
                        // The rest runs only when this returns true. When it returns false,
                        // nothing is generated, and the row saved above stays in the database.
                        if (CheckFile.AbfrageFileUeberschreiben(strPathFile) == true)
                        {
                            // Create is called before ReplaceFieldDatas on the same instance.
                            ReplaceTextPlatzhalter m_ReplaceTextPlatzhalter = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                            m_ReplaceTextPlatzhalter.Create();

                            // The template path is the directory text followed by the file name.
                            // SetDateinamen ends the directory with a backslash so this
                            // concatenation forms a valid path.
                            string strFile = tbVerzeichnissWord.Text + tbDateinameWord.Text;

                            // Logged at error level, so the target path appears even when lower
                            // log levels are filtered out.
                            FendaRix.GlobalData.Logger.Logger.Error("Neues Wordfile = " + strPathFile);

                            // Reads the template strFile and writes the filled result to
                            // strPathFile.
                            m_ReplaceTextPlatzhalter.ReplaceFieldDatas(strFile, strPathFile, true, false, true, true);

                            // Stored under the number that Speichern has just set. If saving
                            // failed, the path is attached to the previous number instead.
                            AngebotDatenBoundary.SaveWordPathAndDateiname(GlobalData.AngebotsNr, strPathFile);
                            
                            // Warten um sicher zu sein, das der "WinWord" Thread beendet ist
                            System.Threading.Thread.Sleep(800);

                            // Reads the stored path back and enables the view button only when a
                            // non-empty path comes back.
                            string doc = AngebotDatenBoundary.GetWordPathAndDateiname(GlobalData.AngebotsNr);
                            if (doc.Length > 0)
                            {
                                ubDokumentAnsehen.Enabled = true;
                            }

                            // Pumps pending window messages around the pause so the UI repaints
                            // while this handler still blocks the UI thread.
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(700); // Warten bis Dokument im Worddokumentenverzeichnis erkannt wird
                            Application.DoEvents();

                            if (closeDialog != null)
                            {
                                try
                                {
                                    closeDialog();
                                }
                                catch
                                {}
                            }
                        }
                    }
                    catch
                    {
                        // Rethrows to the outer catch, so any failure in generation is reported
                        // once through GlobalProcessException.
                        throw;
                    }
                    finally
                    {
                    }
                }
                catch (Exception Ex)
                {
                    // The false and true flags are passed through to
                    // GlobalProcessException.ShowException. The message names the Word document as
                    // the failing step.
                    GlobalProcessException.ShowException("Angebot erstellen", "Fehler beim erzeugen des Worddokumentes", Ex, false, true);

                }
            }
        }

        /// <summary>
        /// Lets the user pick a different offer template. The choice is shown in the two read-only
        /// boxes and stored, so SetDateinamen finds it the next time the control is shown.
        /// </summary>
        private void unWordTextZuordnen_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Dialog Wordtextvorlage auswählen
                System.Windows.Forms.OpenFileDialog dialog = new OpenFileDialog();
                // "Alle Dateien" is listed first, and FilterIndex 0 is set before the dialog
                // opens.
                dialog.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
                dialog.FilterIndex = 0;
                // The startup path is captured before the dialog opens and restored afterwards,
                // because a file dialog can change the process's current directory.
                String strPath = GlobalData.StartupPath;
                dialog.InitialDirectory = tbVerzeichnissWord.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    String strVerzeichniss = GlobalFunction.GetPath(dialog.FileName);
                    String strDateiname = GlobalFunction.GetFilename(dialog.FileName);

                    tbVerzeichnissWord.Text = strVerzeichniss;
                    tbDateinameWord.Text = strDateiname;

                    // Persists the full path of the selection for the Angebot function.
                    VorlageDateiauswahlBoundary.SaveVorlagenAuswahl(VorlagenFunktion.Angebot, dialog.FileName);
                }
                System.Environment.CurrentDirectory = strPath;
            }
            catch (Exception Ex)
            {
                string message = string.Format("Fehler = {0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(message);
                MessageBox.Show(message);
            }

            // Reset after the try/catch, so the cursor is restored on failure as well.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the current template for editing. With WordSerienbriefFunktion equal to 0, the
        /// file goes to Process.Start, which opens it with the program registered for its
        /// extension. Any other value goes through SerienBriefHlp.
        /// </summary>
        private void ubWordTextBearbeiten_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                string strFile = tbVerzeichnissWord.Text + tbDateinameWord.Text;

                // Word erzeugen
                if (GlobalData.WordSerienbriefFunktion == 0)
                {
                    Process.Start(strFile);
                }
                else
                {
                    SerienBriefHlp.OeffneSerienbriefVorlage(strFile);
                }
            }
            catch (Exception Ex)
            {
                string strEx = string.Format("Fehler beim Laden von WinWord.Enums.exe Grund={0}", Ex.Message);
                MessageBox.Show(strEx);
                FendaRix.GlobalData.Logger.Logger.Error(strEx);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills the template directory and file name from the stored selection. If nothing is
        /// stored, "Angebot" plus GlobalData.WordExtention in GlobalData.AngebotWord is used. A
        /// stored path "dir\file" yields "file" and "dir\".
        /// </summary>
        private void SetDateinamen()
        {
            // Angebotsvorlagendatei holen
            string strVorlagenDatei = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.Angebot);
            if (strVorlagenDatei.Length == 0)
            {
                tbDateinameWord.Text = "Angebot" + GlobalData.WordExtention;
                tbVerzeichnissWord.Text = GlobalData.AngebotWord;
            }
            else
            {
                tbDateinameWord.Text = Path.GetFileName(strVorlagenDatei);
                // The trailing backslash is added because callers concatenate directory and file
                // name without a separator.
                tbVerzeichnissWord.Text = Path.GetDirectoryName(strVorlagenDatei) + "\\";
            }
        }
        private void tbVorschuss_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void ubHelp_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Fills the city from the postcode only while the city box is still empty, so a typed or
        /// loaded city is never overwritten. Five characters are looked up directly. For seven
        /// characters, Substring(2,5) drops the first two, so "xx12345" looks up "12345". Any other
        /// length does nothing.
        /// </summary>
        private void tbPlz_Leave(object sender, System.EventArgs e)
        {
            if(tbStadt.Text.Length == 0)
            {
                if(tbPlz.Text.Length == 5)
                {
                    tbStadt.Text = SearchOrt.GetOrt(tbPlz.Text);
                }
                if(tbPlz.Text.Length == 7)
                {
                    tbStadt.Text = SearchOrt.GetOrt(tbPlz.Text.Substring(2,5));
                }
            }
        }

        /// <summary>
        /// Derives the salutation when the street box gains focus, using the position of the
        /// selection in cbAn. Index 0 and 1 overwrite it each time, so "Frau" with name "X" gives
        /// "Sehr geehrte Frau X". Index 2 uses Zusatz only when Zusatz is not empty. Index 3, or
        /// text typed without a list match (index -1), keeps the existing salutation. The generic
        /// salutation is used only when the box is still empty.
        /// </summary>
        private void tbStrasse_Enter(object sender, System.EventArgs e)
        {
            if(cbAn.SelectedIndex == 0)
                tbAnrede.Text = "Sehr geehrter Herr " + tbName.Text;            
            if(cbAn.SelectedIndex == 1)
                tbAnrede.Text = "Sehr geehrte Frau " + tbName.Text;
            if(cbAn.SelectedIndex == 2)
            {
                if(tbZusatz.Text.Length > 0)
                    tbAnrede.Text = "Sehr geehrter " + tbZusatz.Text;
            }
            if(tbAnrede.Text.Length == 0)
                tbAnrede.Text = "Sehr geehrte Damen und Herren";
        }

        /// <summary>
        /// Saves the form as a new AngebotDaten row. The data is written under a fresh Guid and
        /// any row under the previous GlobalData.AngebotsNr is deleted afterwards, so
        /// "saving" an offer always changes its number. Anything holding the old number no longer
        /// finds the row afterwards.
        /// </summary>
        private void Speichern()
        {
            // The new row's key is created before anything is written. It becomes
            // GlobalData.AngebotsNr only after Save succeeds.
            System.Guid g = Guid.NewGuid();

            try
            {
                // Koneektion erzeugen
                OleDbConnection oleDbConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                oleDbConnection.Open();

                OleDbCommand cmd3;
                cmd3 = new OleDbCommand();
                cmd3.Connection = oleDbConnection;
                cmd3.CommandType = CommandType.Text;
                // Removes the previous version of this offer once the new row is saved. When
                // AngebotsNr is empty (a new offer), the query matches only rows whose AngebotNr
                // is an empty string.
                cmd3.CommandText = "Delete from AngebotDaten where AngebotNr = ?";
                // The parameter value is bound here, before AngebotsNr is replaced below. That is
                // why the later ExecuteNonQuery deletes the previous row and not the one just
                // saved.
                cmd3.Parameters.AddWithValue("@AngebotNr", GlobalData.AngebotsNr ?? "");

                // Every input field is copied, including the hidden KostenVon box, so a loaded
                // offer keeps that value through a save.
                AngebotDaten m_ad = new AngebotDaten();
                m_ad.AngebotNr = g.ToString();
                // The global number is switched to the new Guid only after Save has run, and the
                // old row is deleted only then.
                m_ad.An = cbAn.Text;
                m_ad.Titel = tbTitel.Text;
                m_ad.Vorname = tbVorname.Text;
                m_ad.Name = tbName.Text;
                m_ad.Zusatz = tbZusatz.Text;
                m_ad.Strasse = tbStrasse.Text;
                m_ad.Plz = tbPlz.Text;
                m_ad.Stadt = tbStadt.Text;
                m_ad.Anrede = tbAnrede.Text;
                m_ad.Telefon1 = tbTelefon1.Text;
                m_ad.Telefon2 = tbTelefon2.Text;
                m_ad.Fax = tbFax.Text;
                m_ad.EMail = tbEmail.Text;
                m_ad.Handy = tbHandy.Text;
                m_ad.IhrZeichen = tbIhrZeichen.Text;

                m_ad.Objekt = tbObjekt.Text;
                m_ad.KostenVon = tbKostenVon.Text;
                m_ad.Vorschuss = tbVorschuss.Text;
                m_ad.FragenZumGutachten = tbFragenZumGutachten.Text;
                m_ad.ZweckDesGutachtens = tbZweckDesGutachtens.Text;

                // In read-only mode only a message is shown and nothing is deleted.
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                {
                    m_ad.Save();
                    GlobalData.AngebotsNr = m_ad.AngebotNr ;
                    // If Save succeeds but this delete throws, AngebotsNr already holds the new
                    // number and the old row remains. The catch below reports it as a save error.
                    int lRows = cmd3.ExecuteNonQuery();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception Ex)
            {
                string strEx = string.Format("Angebot: Fehler beim eintragen der Angebotsdaten Grund={0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strEx);
                MessageBox.Show(strEx);
            }

        }

        /// <summary>
        /// Opens the list of stored offers. On OK, it loads the chosen one into the fields and
        /// makes it the current offer, so a later save replaces that row and the view button points
        /// at its document.
        /// </summary>
        private void ubAngebotAnsehen_Click(object sender, System.EventArgs e)
        {
            try
            {
                DlgAngeboteAnsehen m_Dan = new DlgAngeboteAnsehen();
                DialogResult dr;
                dr = m_Dan.ShowDialog();
                if(dr == DialogResult.OK)
                {
                    SetControls(m_Dan.AuftragNr);
                    // Set after SetControls, so the number changes even when no row was found and
                    // the fields kept their previous content.
                    GlobalData.AngebotsNr = m_Dan.AuftragNr;

                    string doc = AngebotDatenBoundary.GetWordPathAndDateiname(GlobalData.AngebotsNr);
                    if (doc.Length > 0)
                    {
                        ubDokumentAnsehen.Enabled = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                string strEx = string.Format("Angebot: Fehler im Dialog Angebote anzeigen Grund={0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strEx);
                MessageBox.Show(strEx);
            }        
        }

        /// <summary>
        /// Loads one offer into the fields through the XPO default session, matching AngebotNr
        /// exactly. When nothing matches, the fields are left unchanged and no message is shown.
        /// </summary>
        private void SetControls(string strAuftragNr)
        {
            try
            {
                // Angebotsdaten mit Angebotsnr suchen
                AngebotDaten m_ad = (AngebotDaten) Session.DefaultSession.FindObject(typeof(AngebotDaten), new DevExpress.Data.Filtering.BinaryOperator("AngebotNr", strAuftragNr));
                if(m_ad != null)
                {
                    cbAn.Text = m_ad.An ;
                    tbTitel.Text = m_ad.Titel ;
                    tbVorname.Text = m_ad.Vorname;
                    tbName.Text = m_ad.Name ;
                    tbZusatz.Text = m_ad.Zusatz ;
                    tbStrasse.Text = m_ad.Strasse ;
                    tbPlz.Text = m_ad.Plz ;
                    tbStadt.Text = m_ad.Stadt  ;
                    tbAnrede.Text = m_ad.Anrede  ;
                    tbTelefon1.Text = m_ad.Telefon1;
                    tbTelefon2.Text = m_ad.Telefon2;
                    tbFax.Text = m_ad.Fax  ;
                    tbEmail.Text = m_ad.EMail ;
                    tbHandy.Text = m_ad.Handy;
                    tbIhrZeichen.Text = m_ad.IhrZeichen;

                    tbObjekt.Text = m_ad.Objekt  ;
                    tbKostenVon.Text = m_ad.KostenVon  ;
                    tbVorschuss.Text = m_ad.Vorschuss  ;
                    tbFragenZumGutachten.Text = m_ad.FragenZumGutachten  ;
                    tbZweckDesGutachtens.Text = m_ad.ZweckDesGutachtens  ;
                }
            }
            catch(Exception Ex)
            {
                string strEx = string.Format("Fehler beim Laden der Angebotsdaten Grund={0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strEx);
                MessageBox.Show(strEx);
            }
            finally 
            {
                // Runs in finally, so the session is disconnected after errors too whenever
                // GlobalData.DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse == true) Session.DefaultSession.Disconnect();
            }         
        }

        /// <summary>
        /// After confirmation, deletes the row of the current offer number. The fields and
        /// AngebotsNr are not cleared. A following "Dokument erstellen" therefore saves a new row,
        /// and its delete step finds nothing left to remove.
        /// </summary>
        private void ubAngebotLoeschen_Click(object sender, System.EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Soll das Angebot wirklich gelöscht werden  ?","A C H T U N G ", MessageBoxButtons.YesNo );
            if(dr == DialogResult.Yes)
            {
                try
                {
                    // Koneektion erzeugen
                    OleDbConnection oleDbConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                    oleDbConnection.Open();

                    OleDbCommand cmd3;
                    cmd3 = new OleDbCommand();
                    cmd3.Connection = oleDbConnection;
                    cmd3.CommandType = CommandType.Text;
                    cmd3.CommandText = "Delete from AngebotDaten where AngebotNr = ?";
                    // A null number is sent as an empty string, which matches only rows whose
                    // AngebotNr is an empty string.
                    cmd3.Parameters.AddWithValue("@AngebotNr", GlobalData.AngebotsNr ?? "");
                    int lRows = cmd3.ExecuteNonQuery();
                }
                catch (Exception Ex)
                {
                    string strEx = string.Format("Angebot: Fehler beim löschen der Angebotsdaten Grund={0}", Ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(strEx);
                    MessageBox.Show(strEx);
                }                
            }
        }

        /// <summary>
        /// Clearing AngebotsNr makes the next save delete nothing. The input fields are cleared
        /// through FelderLoeschen.
        /// </summary>
        private void ubNeuesAngebotErstellen_Click(object sender, System.EventArgs e)
        {
            FelderLoeschen();
            GlobalData.AngebotsNr = "";
        }

        /// <summary>
        /// Opens the document stored for the current offer by starting WinWord maximized. Without a
        /// stored path, it asks the user to choose an offer from the list first.
        /// </summary>
        private void ubDokumentAnsehen_Click(object sender, System.EventArgs e)
        {
            string doc = AngebotDatenBoundary.GetWordPathAndDateiname(GlobalData.AngebotsNr);
            if (doc.Length > 0)
            {

                try
                {
                    Process myProcess = new Process();
                    myProcess.StartInfo.FileName = "WinWord";
                    String strArgument = doc;
                    // The path is wrapped in quotes so Word receives it as one argument even when
                    // it contains spaces.
                    myProcess.StartInfo.Arguments = "\"" + strArgument + "\"";
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    myProcess.Start();
                }
                catch (Exception Ex)
                {
                    string strEx = string.Format("Angebot: Fehler beim öffnen des Angebotsdokument (Worddatei) Grund={0}", Ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(strEx);
                    MessageBox.Show(strEx);
                }
            }
            else
            {
                MessageBox.Show("Bitte über den Knopf \"Alle Angebote ansehen\" ein Angebot auswählen");
            }
        }

        // ubAdresseSuchen_Click
        private void ubAdresseSuchen_Click(object sender, EventArgs e)
        {
            try
            {
                DlgAdresseUebernehmen dlg = new DlgAdresseUebernehmen();
                DialogResult dr;

                dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    cbAn.Text = dlg.m_Datas.An;
                    tbTitel.Text = dlg.m_Datas.Titel;
                    tbVorname.Text = dlg.m_Datas.Vorname;
                    tbName.Text = dlg.m_Datas.Name;
                    tbZusatz.Text = dlg.m_Datas.Zusatz;
                    tbStrasse.Text = dlg.m_Datas.Strasse;
                    tbPlz.Text = dlg.m_Datas.Plz;
                    tbStadt.Text = dlg.m_Datas.Stadt;
                    tbTelefon1.Text = dlg.m_Datas.Telefon1;
                    tbFax.Text = dlg.m_Datas.Fax;

                    // The salutation comes from the chosen address. Entering the street box later
                    // can still replace it when cbAn selects index 0, 1 or 2.
                    tbAnrede.Text = dlg.m_Datas.Anrede;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show( string.Format("Fehler beim suchen der Adresse Grund = {0}", Ex.Message) );
            }
        }

        // ubBriefkopfWaehlen_Click
        private void ubBriefkopfWaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                // Dialog Briefkopfvorlage auswählen
                System.Windows.Forms.OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
                dialog.FilterIndex = 0;
                dialog.InitialDirectory = GlobalData.BriefkopfVorlagePath;
                String strPath = GlobalData.StartupPath;
                if(dialog.ShowDialog() == DialogResult.OK)
                {
                    String strPfad = Path.GetDirectoryName(dialog.FileName);
                    String strDateiname = Path.GetFileName(dialog.FileName);

                    BriefkopfDokument = strPfad + "\\" + strDateiname;

                    tbBriefkopf.Text = strDateiname;

                    // Stores the letterhead's file name keyed by the template's file name, and
                    // only when both are non-empty.
                    if (tbDateinameWord.Text.Length > 0 && strDateiname.Length > 0)
                    {
                        BriefkopfVorlageBoundary.SaveBriefkopf(strDateiname, tbDateinameWord.Text);
                    }
                }

                // Restores the directory captured before the dialog opened, as in
                // unWordTextZuordnen_Click.
                System.Environment.CurrentDirectory = strPath;
            }
            catch (Exception Ex)
            {
                string strMessage = string.Format("Fehler = {0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMessage);
                MessageBox.Show(strMessage);
            }
        }

        // Angebot_Load
        private void Angebot_Load(object sender, EventArgs e)
        {
            // When spell checking is enabled, as-you-type checking with the dictionary file from
            // the startup folder is attached to the three multiline text fields.
            if (GlobalData.SpellChecker == true)
            {
                ultraSpellChecker1.Dictionary = Application.StartupPath + "\\de-german-v2-whole.dict";

                ultraSpellChecker1.SetSpellCheckerSettings(tbObjekt, new Infragistics.Win.UltraWinSpellChecker.
                    SpellCheckerSettings(true));

                ultraSpellChecker1.SetSpellCheckerSettings(tbFragenZumGutachten, new Infragistics.Win.UltraWinSpellChecker.
                    SpellCheckerSettings(true));

                ultraSpellChecker1.SetSpellCheckerSettings(tbZweckDesGutachtens, new Infragistics.Win.UltraWinSpellChecker.
                    SpellCheckerSettings(true));
            }
        }

        private void tbBriefkopf_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbVerzeichnissWord_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the flag for the current template file name on every change, including changes
        /// made by ControlEinblenden in code.
        /// </summary>
        private void cbKeinBriefkopf_CheckedChanged(object sender, EventArgs e)
        {
            BriefkopfVorlageBoundary.SaveBriefkopfVerwenden(tbDateinameWord.Text, cbKeinBriefkopf.Checked);
        }
    }
}
