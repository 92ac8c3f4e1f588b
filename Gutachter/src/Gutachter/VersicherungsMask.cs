/*
 * Provides the WinForms user control for entering, loading and changing one insurance appraisal
 * case, which is stored as a DevExpress XPO GutachtenVersicherungDaten row keyed by GutachtenID.
 * On Load a customer-specific KundeBasis control may be added and the category combo filled, and
 * ControlEinblenden hides fields according to global switches. LoadVersicherungGutachtenDaten
 * copies a stored row into the fields. SaveVersicherungGutachten takes a new ID from
 * GutachtenIDManager, enters the appointment, inserts the row, registers the ID and reloads it.
 * AenderungVersicherungGutachtenSpeichern deletes the row and inserts it again. ControlAusblenden
 * offers one of these saves when CheckDatenGeaendert reports edits, and the methods share
 * m_strGutachtenID, m_bNeuAnlegenModus and GlobalData.GutachtenID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using FendaRix;
using GutachterDBV60;
using GutachterManager;
using GutachterManager.Komponenten.Utilities;
using System.Data.OleDb;

namespace Gutachter
{
    public partial class VersicherungsMask : UserControlBase
    {
        /// <summary>
        /// Selects create mode over change mode. It makes ControlEinblenden clear
        /// GlobalData.GutachtenID, makes ControlAusblenden save a new case instead of changing one,
        /// and widens the delete mask used after a failed save.
        /// </summary>
        public bool m_bNeuAnlegenModus = false;
        private TabControl tabControl1;
        private TabPage gutachtenDaten;
        
        /// <summary>
        /// ID of the case shown in the fields. LoadVersicherungGutachtenDaten and
        /// SaveVersicherungGutachtenDaten set it, and AenderungVersicherungGutachtenSpeichern
        /// deletes and rewrites the row under it.
        /// </summary>
        private string m_strGutachtenID;
        private Label label10;
        private Label label11;
        private Infragistics.Win.Misc.UltraButton ubHelp;
        private TextBox tbSchadensNr;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox tbSachbearbeiter;
        private TextBox tbVersicherungsNummer;
        private DateTimePicker dtSchadenstag;
        private TextBox tbSchadensObjekt;
        private TextBox tbAdresseSchadensObjekt;
        private TextBox tbBemerkung;
        private DateTimePicker dtGutachterAuftrag;
        private Label label8;
        private TextBox tbKostenProStunde;
        private TabControl tabControl2;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox tbVersicherungsUmfang;
        private Label label9;
        private DateTimePicker dateTimeFertigstellung;
        private Label lbFertigstellung;
        /// <summary>
        /// Customer-specific sub-control, created by LoadKundenCtrl only for parameter values "1"
        /// to "3" and otherwise left null. Calls on it are guarded by null checks.
        /// </summary>
        private KundeBasis kundenCtrl;
        private CheckBox cbTerminInOutlookEintragen;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedUhrzeit;
        private Label label7;
        /// <summary>
        /// Public date picker for the on-site appointment; together with ultraMaskedUhrzeit it is
        /// passed to the calendar entry calls.
        /// </summary>
        public DateTimePicker dtBesichtigungstermin;
        private Label label6;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Label label12;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbSchadenszeitpunkt;
        /// <summary>
        /// Main form that receives the appointment through DatenInTerminKalenderEintragen when a
        /// case is saved.
        /// </summary>
        private Form1 m_Form1;
        private ComboBox cbKategorie;
        private Label lbKategorie;
        private TextBox tbKostenMax;
        private Label lbKostenMax;
        private TextBox tbKostenIst;
        private Label lbKostenIst;
        private Label lbKostenMaxEuro;
        private Label lbKostenIstEuro;
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Takes the main form from GlobalData.Form1. Parameter 2156 replaces the category label
        /// text only when GlobalData.Parameter exists and the value is non-empty.
        /// </summary>
        public VersicherungsMask()
        {
            InitializeComponent();
            m_Form1 = GlobalData.Form1;

            if (GlobalData.Parameter != null)
            {
                string strKategorie = GlobalData.Parameter.GetParameter(2156);
                if (strKategorie.Length > 0) lbKategorie.Text = strKategorie;
            }
        }

        /// <summary>
        /// Uses the given form as m_Form1 and reads parameter 2156 for the category label in the
        /// same way, but without checking GlobalData.Parameter first.
        /// </summary>
        public VersicherungsMask(Form1 fm)
        {
            InitializeComponent();
            string strKategorie = GlobalData.Parameter.GetParameter(2156);
            if (strKategorie.Length > 0) lbKategorie.Text = strKategorie;
            m_Form1 = fm;
        }

        /// <summary>
        /// Adds the customer sub-control before the category combo is shown or hidden. When
        /// bKategorieAnzeigen is false, the label and combo are hidden and the combo stays
        /// unfilled.
        /// </summary>
        private void VersicherungsMask_Load(object sender, EventArgs e)
        {
            LoadKundenCtrl();

            if (!GlobalData.bKategorieAnzeigen)
            {
                lbKategorie.Visible = false;
                cbKategorie.Visible = false;
            }
            else
            {
                KategorieCBFuellen.FillComboBox(cbKategorie);
            }
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which owns ultraToolTipManager1, before the base class
        /// releases the control tree.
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
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer layout: builds a single tab holding all input fields, attaches an Infragistics
        /// tooltip to each input, keeps ubHelp hidden and wires the Load handler. The tab indices
        /// set the keyboard order from the order date down to the notes tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Maximale zu erwartende Kosten", Infragistics.Win.ToolTipImage.Default, "$VSGetKostenStunde", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kostenstand", Infragistics.Win.ToolTipImage.Default, "$VSGetKostenStunde", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Schadenszeitpunkt eintragen", Infragistics.Win.ToolTipImage.Default, "$VSSchadensZeitpunkt", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Ortstermin Zeit", Infragistics.Win.ToolTipImage.Default, "$VSOrtsterminZeit", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Ortstermin Datum", Infragistics.Win.ToolTipImage.Default, "$VSOrtsterminDatum", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Fertigstellung des Gutachtens eintragen", Infragistics.Win.ToolTipImage.Default, "$VSFertigstellung", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Versicherungs Umfang eingeben", Infragistics.Win.ToolTipImage.Default, "$VSVersicherungsUmfang", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Interne Bemerkung zum Auftrag", Infragistics.Win.ToolTipImage.Default, "$VSBemerkung", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo19 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Stundensatz eintragen", Infragistics.Win.ToolTipImage.Default, "$VSGetKostenStunde", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo20 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adresse vom Schadensobjekt", Infragistics.Win.ToolTipImage.Default, "$VSAdresseSchadensObjekt", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo21 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Schadens Objekt z.B Wohnhaus Familie Meier", Infragistics.Win.ToolTipImage.Default, "$VSSchadensObjekt", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo22 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Schadenstag auswählen", Infragistics.Win.ToolTipImage.Default, "$VSSchadenstag", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo23 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Wer ist der Sachbearbeiter der Versicherung", Infragistics.Win.ToolTipImage.Default, "$VSSachbearbeiter", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo24 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Versicherungsnummer eintragen", Infragistics.Win.ToolTipImage.Default, "$VSVersicherungsNummer", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1233 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Datum Auftrag.", Infragistics.Win.ToolTipImage.Default, "$VSAuftragVom", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1234 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Schadensnummer eintragen", Infragistics.Win.ToolTipImage.Default, "$VSSchadensNr", Infragistics.Win.DefaultableBoolean.Default);
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.gutachtenDaten = new System.Windows.Forms.TabPage();
            this.lbKostenMaxEuro = new System.Windows.Forms.Label();
            this.lbKostenIstEuro = new System.Windows.Forms.Label();
            this.tbKostenMax = new System.Windows.Forms.TextBox();
            this.lbKostenMax = new System.Windows.Forms.Label();
            this.tbKostenIst = new System.Windows.Forms.TextBox();
            this.lbKostenIst = new System.Windows.Forms.Label();
            this.cbKategorie = new System.Windows.Forms.ComboBox();
            this.lbKategorie = new System.Windows.Forms.Label();
            this.tbSchadenszeitpunkt = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTerminInOutlookEintragen = new System.Windows.Forms.CheckBox();
            this.ultraMaskedUhrzeit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.dtBesichtigungstermin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimeFertigstellung = new System.Windows.Forms.DateTimePicker();
            this.lbFertigstellung = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbVersicherungsUmfang = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.tbKostenProStunde = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbAdresseSchadensObjekt = new System.Windows.Forms.TextBox();
            this.tbSchadensObjekt = new System.Windows.Forms.TextBox();
            this.dtSchadenstag = new System.Windows.Forms.DateTimePicker();
            this.tbSachbearbeiter = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbVersicherungsNummer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ubHelp = new Infragistics.Win.Misc.UltraButton();
            this.dtGutachterAuftrag = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.tbSchadensNr = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tabControl1.SuspendLayout();
            this.gutachtenDaten.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 23);
            this.label9.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.gutachtenDaten);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(770, 600);
            this.tabControl1.TabIndex = 0;
            // 
            // gutachtenDaten
            // 
            this.gutachtenDaten.Controls.Add(this.lbKostenMaxEuro);
            this.gutachtenDaten.Controls.Add(this.lbKostenIstEuro);
            this.gutachtenDaten.Controls.Add(this.tbKostenMax);
            this.gutachtenDaten.Controls.Add(this.lbKostenMax);
            this.gutachtenDaten.Controls.Add(this.tbKostenIst);
            this.gutachtenDaten.Controls.Add(this.lbKostenIst);
            this.gutachtenDaten.Controls.Add(this.cbKategorie);
            this.gutachtenDaten.Controls.Add(this.lbKategorie);
            this.gutachtenDaten.Controls.Add(this.tbSchadenszeitpunkt);
            this.gutachtenDaten.Controls.Add(this.label12);
            this.gutachtenDaten.Controls.Add(this.cbTerminInOutlookEintragen);
            this.gutachtenDaten.Controls.Add(this.ultraMaskedUhrzeit);
            this.gutachtenDaten.Controls.Add(this.label7);
            this.gutachtenDaten.Controls.Add(this.dtBesichtigungstermin);
            this.gutachtenDaten.Controls.Add(this.label6);
            this.gutachtenDaten.Controls.Add(this.dateTimeFertigstellung);
            this.gutachtenDaten.Controls.Add(this.lbFertigstellung);
            this.gutachtenDaten.Controls.Add(this.tabControl2);
            this.gutachtenDaten.Controls.Add(this.tbKostenProStunde);
            this.gutachtenDaten.Controls.Add(this.label8);
            this.gutachtenDaten.Controls.Add(this.tbAdresseSchadensObjekt);
            this.gutachtenDaten.Controls.Add(this.tbSchadensObjekt);
            this.gutachtenDaten.Controls.Add(this.dtSchadenstag);
            this.gutachtenDaten.Controls.Add(this.tbSachbearbeiter);
            this.gutachtenDaten.Controls.Add(this.label5);
            this.gutachtenDaten.Controls.Add(this.tbVersicherungsNummer);
            this.gutachtenDaten.Controls.Add(this.label4);
            this.gutachtenDaten.Controls.Add(this.label3);
            this.gutachtenDaten.Controls.Add(this.label2);
            this.gutachtenDaten.Controls.Add(this.label1);
            this.gutachtenDaten.Controls.Add(this.ubHelp);
            this.gutachtenDaten.Controls.Add(this.dtGutachterAuftrag);
            this.gutachtenDaten.Controls.Add(this.label10);
            this.gutachtenDaten.Controls.Add(this.tbSchadensNr);
            this.gutachtenDaten.Controls.Add(this.label11);
            this.gutachtenDaten.Location = new System.Drawing.Point(4, 22);
            this.gutachtenDaten.Name = "gutachtenDaten";
            this.gutachtenDaten.Size = new System.Drawing.Size(762, 574);
            this.gutachtenDaten.TabIndex = 0;
            this.gutachtenDaten.Text = "Versicherungs Gutachten";
            // 
            // lbKostenMaxEuro
            // 
            this.lbKostenMaxEuro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenMaxEuro.Location = new System.Drawing.Point(501, 270);
            this.lbKostenMaxEuro.Name = "lbKostenMaxEuro";
            this.lbKostenMaxEuro.Size = new System.Drawing.Size(28, 20);
            this.lbKostenMaxEuro.TabIndex = 96;
            this.lbKostenMaxEuro.Text = "€";
            this.lbKostenMaxEuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKostenIstEuro
            // 
            this.lbKostenIstEuro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenIstEuro.Location = new System.Drawing.Point(256, 270);
            this.lbKostenIstEuro.Name = "lbKostenIstEuro";
            this.lbKostenIstEuro.Size = new System.Drawing.Size(28, 20);
            this.lbKostenIstEuro.TabIndex = 95;
            this.lbKostenIstEuro.Text = "€";
            this.lbKostenIstEuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenMax
            // 
            this.tbKostenMax.Location = new System.Drawing.Point(456, 270);
            this.tbKostenMax.Name = "tbKostenMax";
            this.tbKostenMax.Size = new System.Drawing.Size(43, 20);
            this.tbKostenMax.TabIndex = 83;
            ultraToolTipInfo1.ToolTipText = "Maximale zu erwartende Kosten";
            ultraToolTipInfo1.ToolTipTitle = "$VSGetKostenStunde";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenMax, ultraToolTipInfo1);
            // 
            // lbKostenMax
            // 
            this.lbKostenMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenMax.Location = new System.Drawing.Point(298, 270);
            this.lbKostenMax.Name = "lbKostenMax";
            this.lbKostenMax.Size = new System.Drawing.Size(155, 22);
            this.lbKostenMax.TabIndex = 84;
            this.lbKostenMax.Text = "Maximale Kosten :";
            this.lbKostenMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKostenIst
            // 
            this.tbKostenIst.Location = new System.Drawing.Point(207, 270);
            this.tbKostenIst.Name = "tbKostenIst";
            this.tbKostenIst.Size = new System.Drawing.Size(47, 20);
            this.tbKostenIst.TabIndex = 81;
            ultraToolTipInfo2.ToolTipText = "Kostenstand";
            ultraToolTipInfo2.ToolTipTitle = "$VSGetKostenStunde";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenIst, ultraToolTipInfo2);
            // 
            // lbKostenIst
            // 
            this.lbKostenIst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenIst.Location = new System.Drawing.Point(20, 270);
            this.lbKostenIst.Name = "lbKostenIst";
            this.lbKostenIst.Size = new System.Drawing.Size(185, 22);
            this.lbKostenIst.TabIndex = 82;
            this.lbKostenIst.Text = "Aktueller Kostenstand :";
            this.lbKostenIst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbKategorie
            // 
            this.cbKategorie.FormattingEnabled = true;
            this.cbKategorie.Location = new System.Drawing.Point(207, 246);
            this.cbKategorie.Name = "cbKategorie";
            this.cbKategorie.Size = new System.Drawing.Size(249, 21);
            this.cbKategorie.TabIndex = 14;
            // 
            // lbKategorie
            // 
            this.lbKategorie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKategorie.Location = new System.Drawing.Point(20, 245);
            this.lbKategorie.Name = "lbKategorie";
            this.lbKategorie.Size = new System.Drawing.Size(185, 22);
            this.lbKategorie.TabIndex = 80;
            this.lbKategorie.Text = "Kategorie:";
            this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSchadenszeitpunkt
            // 
            this.tbSchadenszeitpunkt.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.tbSchadenszeitpunkt.Location = new System.Drawing.Point(207, 50);
            this.tbSchadenszeitpunkt.Name = "tbSchadenszeitpunkt";
            this.tbSchadenszeitpunkt.NonAutoSizeHeight = 20;
            this.tbSchadenszeitpunkt.Size = new System.Drawing.Size(36, 20);
            this.tbSchadenszeitpunkt.TabIndex = 4;
            this.tbSchadenszeitpunkt.Text = ":";
            ultraToolTipInfo3.ToolTipText = "Schadenszeitpunkt eintragen";
            ultraToolTipInfo3.ToolTipTitle = "$VSSchadensZeitpunkt";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbSchadenszeitpunkt, ultraToolTipInfo3);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(20, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(186, 20);
            this.label12.TabIndex = 72;
            this.label12.Text = "Schadenszeitpunkt. :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTerminInOutlookEintragen
            // 
            this.cbTerminInOutlookEintragen.Checked = true;
            this.cbTerminInOutlookEintragen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTerminInOutlookEintragen.Location = new System.Drawing.Point(502, 222);
            this.cbTerminInOutlookEintragen.Name = "cbTerminInOutlookEintragen";
            this.cbTerminInOutlookEintragen.Size = new System.Drawing.Size(193, 24);
            this.cbTerminInOutlookEintragen.TabIndex = 13;
            this.cbTerminInOutlookEintragen.Text = "Termin in Outlook eintragen";
            // 
            // ultraMaskedUhrzeit
            // 
            this.ultraMaskedUhrzeit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.ultraMaskedUhrzeit.Location = new System.Drawing.Point(456, 223);
            this.ultraMaskedUhrzeit.Name = "ultraMaskedUhrzeit";
            this.ultraMaskedUhrzeit.NonAutoSizeHeight = 20;
            this.ultraMaskedUhrzeit.Size = new System.Drawing.Size(36, 20);
            this.ultraMaskedUhrzeit.TabIndex = 12;
            this.ultraMaskedUhrzeit.Text = ":";
            ultraToolTipInfo4.ToolTipText = "Ortstermin Zeit";
            ultraToolTipInfo4.ToolTipTitle = "$VSOrtsterminZeit";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraMaskedUhrzeit, ultraToolTipInfo4);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(418, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 20);
            this.label7.TabIndex = 71;
            this.label7.Text = "Uhr :";
            // 
            // dtBesichtigungstermin
            // 
            this.dtBesichtigungstermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBesichtigungstermin.Location = new System.Drawing.Point(312, 222);
            this.dtBesichtigungstermin.Name = "dtBesichtigungstermin";
            this.dtBesichtigungstermin.Size = new System.Drawing.Size(103, 20);
            this.dtBesichtigungstermin.TabIndex = 11;
            ultraToolTipInfo5.ToolTipText = "Ortstermin Datum";
            ultraToolTipInfo5.ToolTipTitle = "$VSOrtsterminDatum";
            this.ultraToolTipManager1.SetUltraToolTip(this.dtBesichtigungstermin, ultraToolTipInfo5);
            this.dtBesichtigungstermin.Value = new System.DateTime(2011, 8, 10, 11, 14, 55, 0);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(248, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 20);
            this.label6.TabIndex = 70;
            this.label6.Text = "Ortstermin :";
            // 
            // dateTimeFertigstellung
            // 
            this.dateTimeFertigstellung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeFertigstellung.Location = new System.Drawing.Point(514, 11);
            this.dateTimeFertigstellung.Name = "dateTimeFertigstellung";
            this.dateTimeFertigstellung.Size = new System.Drawing.Size(129, 20);
            this.dateTimeFertigstellung.TabIndex = 2;
            ultraToolTipInfo6.ToolTipText = "Fertigstellung des Gutachtens eintragen";
            ultraToolTipInfo6.ToolTipTitle = "$VSFertigstellung";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeFertigstellung, ultraToolTipInfo6);
            this.dateTimeFertigstellung.Value = new System.DateTime(2011, 8, 10, 0, 0, 0, 0);
            // 
            // lbFertigstellung
            // 
            this.lbFertigstellung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbFertigstellung.Location = new System.Drawing.Point(403, 12);
            this.lbFertigstellung.Name = "lbFertigstellung";
            this.lbFertigstellung.Size = new System.Drawing.Size(112, 20);
            this.lbFertigstellung.TabIndex = 66;
            this.lbFertigstellung.Text = "Fertigstellung bis :";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(20, 294);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(623, 161);
            this.tabControl2.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tbVersicherungsUmfang);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(615, 135);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Versicherung Umfang";
            // 
            // tbVersicherungsUmfang
            // 
            this.tbVersicherungsUmfang.Location = new System.Drawing.Point(8, 22);
            this.tbVersicherungsUmfang.Multiline = true;
            this.tbVersicherungsUmfang.Name = "tbVersicherungsUmfang";
            this.tbVersicherungsUmfang.Size = new System.Drawing.Size(602, 106);
            this.tbVersicherungsUmfang.TabIndex = 16;
            ultraToolTipInfo7.ToolTipText = "Versicherungs Umfang eingeben";
            ultraToolTipInfo7.ToolTipTitle = "$VSVersicherungsUmfang";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbVersicherungsUmfang, ultraToolTipInfo7);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbBemerkung);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(615, 135);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Bemerkung zur Akte";
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.Location = new System.Drawing.Point(8, 10);
            this.tbBemerkung.Multiline = true;
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.Size = new System.Drawing.Size(597, 144);
            this.tbBemerkung.TabIndex = 17;
            ultraToolTipInfo16.ToolTipText = "Interne Bemerkung zum Auftrag";
            ultraToolTipInfo16.ToolTipTitle = "$VSBemerkung";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbBemerkung, ultraToolTipInfo16);
            // 
            // tbKostenProStunde
            // 
            this.tbKostenProStunde.Location = new System.Drawing.Point(207, 222);
            this.tbKostenProStunde.Name = "tbKostenProStunde";
            this.tbKostenProStunde.Size = new System.Drawing.Size(38, 20);
            this.tbKostenProStunde.TabIndex = 10;
            ultraToolTipInfo19.ToolTipText = "Stundensatz eintragen";
            ultraToolTipInfo19.ToolTipTitle = "$VSGetKostenStunde";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenProStunde, ultraToolTipInfo19);
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(21, 221);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 22);
            this.label8.TabIndex = 62;
            this.label8.Text = "Kosten pro Stunde . :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAdresseSchadensObjekt
            // 
            this.tbAdresseSchadensObjekt.BackColor = System.Drawing.SystemColors.Window;
            this.tbAdresseSchadensObjekt.Location = new System.Drawing.Point(207, 117);
            this.tbAdresseSchadensObjekt.Multiline = true;
            this.tbAdresseSchadensObjekt.Name = "tbAdresseSchadensObjekt";
            this.tbAdresseSchadensObjekt.Size = new System.Drawing.Size(436, 54);
            this.tbAdresseSchadensObjekt.TabIndex = 7;
            ultraToolTipInfo20.ToolTipText = "Adresse vom Schadensobjekt";
            ultraToolTipInfo20.ToolTipTitle = "$VSAdresseSchadensObjekt";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbAdresseSchadensObjekt, ultraToolTipInfo20);
            // 
            // tbSchadensObjekt
            // 
            this.tbSchadensObjekt.Location = new System.Drawing.Point(207, 94);
            this.tbSchadensObjekt.Name = "tbSchadensObjekt";
            this.tbSchadensObjekt.Size = new System.Drawing.Size(436, 20);
            this.tbSchadensObjekt.TabIndex = 6;
            ultraToolTipInfo21.ToolTipText = "Schadens Objekt z.B Wohnhaus Familie Meier";
            ultraToolTipInfo21.ToolTipTitle = "$VSSchadensObjekt";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbSchadensObjekt, ultraToolTipInfo21);
            // 
            // dtSchadenstag
            // 
            this.dtSchadenstag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSchadenstag.Location = new System.Drawing.Point(207, 29);
            this.dtSchadenstag.Name = "dtSchadenstag";
            this.dtSchadenstag.Size = new System.Drawing.Size(132, 20);
            this.dtSchadenstag.TabIndex = 3;
            ultraToolTipInfo22.ToolTipText = "Schadenstag auswählen";
            ultraToolTipInfo22.ToolTipTitle = "$VSSchadenstag";
            this.ultraToolTipManager1.SetUltraToolTip(this.dtSchadenstag, ultraToolTipInfo22);
            this.dtSchadenstag.Value = new System.DateTime(2011, 8, 10, 0, 0, 0, 0);
            // 
            // tbSachbearbeiter
            // 
            this.tbSachbearbeiter.BackColor = System.Drawing.SystemColors.Window;
            this.tbSachbearbeiter.Location = new System.Drawing.Point(207, 197);
            this.tbSachbearbeiter.Name = "tbSachbearbeiter";
            this.tbSachbearbeiter.Size = new System.Drawing.Size(436, 20);
            this.tbSachbearbeiter.TabIndex = 9;
            ultraToolTipInfo23.ToolTipText = "Wer ist der Sachbearbeiter der Versicherung";
            ultraToolTipInfo23.ToolTipTitle = "$VSSachbearbeiter";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbSachbearbeiter, ultraToolTipInfo23);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(21, 196);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 22);
            this.label5.TabIndex = 57;
            this.label5.Text = "Sachbearbeiter . :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbVersicherungsNummer
            // 
            this.tbVersicherungsNummer.Location = new System.Drawing.Point(207, 173);
            this.tbVersicherungsNummer.Name = "tbVersicherungsNummer";
            this.tbVersicherungsNummer.Size = new System.Drawing.Size(436, 20);
            this.tbVersicherungsNummer.TabIndex = 8;
            ultraToolTipInfo24.ToolTipText = "Versicherungsnummer eintragen";
            ultraToolTipInfo24.ToolTipTitle = "$VSVersicherungsNummer";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbVersicherungsNummer, ultraToolTipInfo24);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(21, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 22);
            this.label4.TabIndex = 55;
            this.label4.Text = "VersicherungsNr. :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(20, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 22);
            this.label3.TabIndex = 52;
            this.label3.Text = "Schadensadresse .:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(20, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 22);
            this.label2.TabIndex = 50;
            this.label2.Text = "Schadens Objekt .:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(20, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 22);
            this.label1.TabIndex = 48;
            this.label1.Text = "Schadentag. :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ubHelp
            // 
            this.ubHelp.Location = new System.Drawing.Point(662, 10);
            this.ubHelp.Name = "ubHelp";
            this.ubHelp.Size = new System.Drawing.Size(34, 26);
            this.ubHelp.TabIndex = 47;
            this.ubHelp.Text = "?";
            this.ubHelp.Visible = false;
            this.ubHelp.Click += new System.EventHandler(this.ubHelp_Click);
            // 
            // dtGutachterAuftrag
            // 
            this.dtGutachterAuftrag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtGutachterAuftrag.Location = new System.Drawing.Point(207, 7);
            this.dtGutachterAuftrag.Name = "dtGutachterAuftrag";
            this.dtGutachterAuftrag.Size = new System.Drawing.Size(132, 20);
            this.dtGutachterAuftrag.TabIndex = 1;
            ultraToolTipInfo1233.ToolTipText = "Datum Auftrag.";
            ultraToolTipInfo1233.ToolTipTitle = "$VSAuftragVom";
            this.ultraToolTipManager1.SetUltraToolTip(this.dtGutachterAuftrag, ultraToolTipInfo1233);
            this.dtGutachterAuftrag.Value = new System.DateTime(2011, 8, 9, 0, 0, 0, 0);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(20, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(185, 22);
            this.label10.TabIndex = 40;
            this.label10.Text = "Gutachterauftrag vom :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSchadensNr
            // 
            this.tbSchadensNr.BackColor = System.Drawing.SystemColors.Window;
            this.tbSchadensNr.Location = new System.Drawing.Point(207, 71);
            this.tbSchadensNr.Name = "tbSchadensNr";
            this.tbSchadensNr.Size = new System.Drawing.Size(436, 20);
            this.tbSchadensNr.TabIndex = 5;
            ultraToolTipInfo1234.ToolTipText = "Schadensnummer eintragen";
            ultraToolTipInfo1234.ToolTipTitle = "$VSSchadensNr";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbSchadensNr, ultraToolTipInfo1234);
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(20, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(185, 22);
            this.label11.TabIndex = 38;
            this.label11.Text = "SchadensNr. :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // VersicherungsMask
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Name = "VersicherungsMask";
            this.Size = new System.Drawing.Size(770, 600);
            this.Load += new System.EventHandler(this.VersicherungsMask_Load);
            this.tabControl1.ResumeLayout(false);
            this.gutachtenDaten.ResumeLayout(false);
            this.gutachtenDaten.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region public Override bool ControlEinblenden()
        /// <summary>
        /// Applies the global feature switches each time the mask is shown and always returns true.
        /// Appointment-monitoring and cost-control fields are only hidden here and never made
        /// visible again.
        /// </summary>
        public override bool ControlEinblenden()
        {
            if (!GlobalData.TerminUeberwachungEin)
            {
                lbFertigstellung.Visible = false;
                dateTimeFertigstellung.Visible = false;
            }

            // Clears the shared ID in create mode, so CheckDatenGeaendert takes its new-case
            // branch instead of comparing against a stored row.
            if (m_bNeuAnlegenModus) GlobalData.GutachtenID = String.Empty;

            // OutlookVorhanden 0 hides the appointment checkbox, 1 checks it and 2 unchecks it.
            // Any other value leaves the designer default, which is checked.
            if (GlobalData.OutlookVorhanden == 0) cbTerminInOutlookEintragen.Visible = false;
            if (GlobalData.OutlookVorhanden == 1) cbTerminInOutlookEintragen.Checked = true;
            if (GlobalData.OutlookVorhanden == 2) cbTerminInOutlookEintragen.Checked = false;

            if (!GlobalData.KostenkontrolleEin)
            {
                lbKostenIst.Visible = false;
                tbKostenIst.Visible = false;
                lbKostenIstEuro.Visible = false;
                lbKostenMax.Visible = false;
                tbKostenMax.Visible = false;
                lbKostenMaxEuro.Visible = false;
            }
            return true;
        }
        #endregion

        #region public Override void ControlAusblenden()
        /// <summary>
        /// Runs when the mask is left. If CheckDatenGeaendert reports edits and the user answers
        /// Yes, the data is saved through the create or the change path; answering No discards the
        /// edits.
        /// </summary>
        public override void ControlAusblenden()
        {
            if (CheckDatenGeaendert())
            {
                DialogResult result = MessageBox.Show("Daten wurden geäendert, sollen die Daten gespeichert werden ?",
                                                      "A C H T U N G ", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    if (m_bNeuAnlegenModus) SaveVersicherungGutachten();
                    else AenderungVersicherungGutachtenSpeichern();
                }
            }
            System.Console.WriteLine("VersicherungsMask::ControlAusblenden");
        }
        #endregion

        #region LoadVersicherung GutachtenDaten
        /// <summary>
        /// Fills the fields from the stored row for strGutachtenID and remembers that ID. Category
        /// and cost values come from the GutachtenIDs record, which is looked up by
        /// GlobalData.GutachtenID rather than by the argument.
        /// </summary>
        public void LoadVersicherungGutachtenDaten(string strGutachtenID)
        {
            m_strGutachtenID = strGutachtenID;
            try
            {
                GutachtenIDs gutachtenIDs = null;

                // The ID record is read only when at least one of category display or cost control
                // is on.
                if (GlobalData.bKategorieAnzeigen || GlobalData.KostenkontrolleEin)
                {
                    gutachtenIDs = GutachtenDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID);
                }

                if (GlobalData.bKategorieAnzeigen)
                {
                    if (gutachtenIDs != null)
                    {
                        cbKategorie.Text = gutachtenIDs.Kategorie;
                    }
                }

                if (GlobalData.KostenkontrolleEin)
                {
                    if (gutachtenIDs != null)
                    {
                        tbKostenIst.Text = gutachtenIDs.KostenStand;
                        tbKostenMax.Text = gutachtenIDs.KostenVorschuss;
                    }
                }

                // XPO query for the first GutachtenVersicherungDaten object whose GutachtenID
                // equals the argument; null means no row exists.
                GutachtenVersicherungDaten gvd = (GutachtenVersicherungDaten)Session.DefaultSession.FindObject(typeof(GutachtenVersicherungDaten), new BinaryOperator("GutachtenID", strGutachtenID));

                if (gvd != null)
                {
                    // Stored values are strings and are assigned to the controls' Text, so the
                    // controls parse the dates and times themselves.
                    dtGutachterAuftrag.Text = gvd.GutachterAuftrag;
                    dtSchadenstag.Text = gvd.Schadenstag;
                    tbSchadensNr.Text = gvd.SchadensNr;
                    tbSchadenszeitpunkt.Text = gvd.SchadensZeit;
                    tbSchadensObjekt.Text = gvd.SchadensObjekt;
                    tbAdresseSchadensObjekt.Text = gvd.AdresseSchadensObjekt;
                    tbVersicherungsNummer.Text = gvd.VersicherungsNummer;
                    tbSachbearbeiter.Text = gvd.Sachbearbeiter;
                    tbKostenProStunde.Text = gvd.KostenStunde;
                    tbVersicherungsUmfang.Text = gvd.VersicherungsUmfang;
                    tbBemerkung.Text = gvd.Bemerkung;
                    dateTimeFertigstellung.Text = gvd.Fertigstellung;
                    dtBesichtigungstermin.Text = gvd.OrtsterminDatum;
                    ultraMaskedUhrzeit.Text = gvd.OrtsterminZeit;

                    if (kundenCtrl != null)                     
                        kundenCtrl.LoadDatas();

                    // Puts the case number, SchadensNr and SchadensObjekt into the main window
                    // title.
                    GlobalData.Form1.Text = String.Format("Gutachten Manager        ( Gutachtennr:{0}   Kundenzeichen:{1}   Sache:{2} )", gvd.GutachtenID, gvd.SchadensNr, gvd.SchadensObjekt);
                }
                else
                {
                    string strText =String.Format("Es wurden keine Daten zum Gutachten gefunden");
                    MessageBox.Show(strText);
                }
            }
            catch (Exception e)
            {
                string strExText = String.Format("Fehler beim laden der Versicherungsdaten   Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
                MessageBox.Show(strExText);
            }
            finally
            {
                // With DBCoseAfterUse set, the default session is disconnected after every load,
                // whether it succeeded or failed.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
        #endregion


        #region SaveVersicherungGutachten()
        /// <summary>
        /// Creates a new case and returns false at the first failed step: input check, customer
        /// sub-control check, ID manager load, row save or ID registration. On success it reloads
        /// the case, creates the document folder, reports the new number and may copy files.
        /// </summary>
        public bool SaveVersicherungGutachten()
        {
            bool bRet = CheckInputDatas();
            if (!bRet) return false;

            if (tbSchadensNr.Text.Length == 0)
            {
                MessageBox.Show("Bitte zuerst die Gutachtendaten eingeben. (Schadensnr fehlt !!!)");
                return false;
            }

            if (kundenCtrl != null)
            {
                bool bCheckOK = kundenCtrl.CheckValues();
                if (!bCheckOK) return false;
            }

            // The ID manager must load before it can supply the next ID and the document folder.
            GutachtenIDManager idman = new GutachtenIDManager();
            bool bret = idman.LoadDatas();
            if (!bret) return false;

            string strGutachtenID = idman.GetNextGutachterID();
            string strDokumentenOrdner = idman.GetDokumentenOrdner();

            if (kundenCtrl != null)
            {
                // A case number supplied by the customer sub-control replaces the generated ID,
                // both in the manager and globally.
                if (kundenCtrl.IsGutachtenNr())
                {
                    strGutachtenID = kundenCtrl.GetGutachtenID();
                    idman.GutachtenID = strGutachtenID;
                    GlobalData.GutachtenID = strGutachtenID;
                }
            }
            GlobalData.GutachtenID = strGutachtenID;

            // The external calendar entry is made only when the checkbox is ticked and
            // OutlookVorhanden is above 0. The internal calendar on m_Form1 is always updated.
            if (cbTerminInOutlookEintragen.Checked && GlobalData.OutlookVorhanden > 0)
            {
                OutlookClass.TerminFromGUIToOutlook(this.dtBesichtigungstermin, this.ultraMaskedUhrzeit,
                   this.tbSchadensNr.Text, this.tbSchadensObjekt.Text, this.tbAdresseSchadensObjekt.Text);
            }

            m_Form1.DatenInTerminKalenderEintragen(this.dtBesichtigungstermin, this.ultraMaskedUhrzeit,
               this.tbSchadensNr.Text, this.tbSchadensObjekt.Text, this.tbAdresseSchadensObjekt.Text);


            // im Auftragsdatum vom Gutachten wird nicht der neue Termin gesetzt, 
            // sondern das Datum vom Auftragseingang, in den Feldern dtBesichtigung wird der vor Ort Termin vermerkt 

            // Gutachten speichern
            GutachtenVersicherungDaten gebd = SaveVersicherungGutachtenDaten(strGutachtenID);
            // A null result means the save failed; SaveVersicherungGutachtenDaten has already
            // removed the partial data and shown the error.
            if (gebd == null) return false;

            if (cbTerminInOutlookEintragen.Checked && GlobalData.OutlookVorhanden > 0)
            {
                OutlookClass.TerminFromGUIToOutlook(this.dtBesichtigungstermin, this.ultraMaskedUhrzeit,
                   this.tbSchadensNr.Text, this.tbSchadensObjekt.Text, this.tbAdresseSchadensObjekt.Text);
            }

            m_Form1.DatenInTerminKalenderEintragen(this.dtBesichtigungstermin, this.ultraMaskedUhrzeit,
               this.tbSchadensNr.Text, this.tbSchadensObjekt.Text, this.tbAdresseSchadensObjekt.Text);

            
            string strInternCode;
            try
            {
                GutachtenTyp gutachtenTyp = GutachtenTyp.Versicherung;

                // Registers the ID record and returns the internal code. That code, not
                // strGutachtenID, names the document folder and becomes the global case ID.
                strInternCode = idman.SaveID(gebd.SchadensNr, gebd.SchadensObjekt, gutachtenTyp, dateTimeFertigstellung.Value, this.kundenCtrl,
                                             cbKategorie.Text, this.tbSchadensObjekt.Text, this.tbKostenIst.Text, this.tbKostenMax.Text, strDokumentenOrdner);
            }
            catch (Exception e)
            {
                // Mask 2 + 4 = 6 removes both the insurance row and the ID record, so a failed
                // registration leaves nothing behind.
                GutachtenLoeschen(strGutachtenID, 2 + 4);
                string strExText = String.Format("Fehler beim abspeichern der GutachtenID Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
                MessageBox.Show(strExText);
                return false;
            }
            
            // m_strGutachtenID was set to strGutachtenID by SaveVersicherungGutachtenDaten, so
            // this reloads the row that was just inserted.
            LoadVersicherungGutachtenDaten(m_strGutachtenID);

            DirectoryHelp.CreateDokumentenAblage(strInternCode);

            string strMsg = string.Format("Gutachten wurde unter der Nummer {0} angelegt !", strInternCode);
            MessageBox.Show(strMsg);
            GlobalData.GutachtenID = strInternCode;

            // Waits 300 ms before reading parameter 2212; the files are copied only when its value
            // is exactly "1".
            System.Threading.Thread.Sleep(300);
            string strCopyFilesNachAuftragsAnlage = GlobalData.Parameter.GetParameterFromDB(2212);
            if (strCopyFilesNachAuftragsAnlage == "1")
            {
                GutachterManager.Komponenten.Utilities.DateienKopierenNachAuftragsanlage kopier = new DateienKopierenNachAuftragsanlage();
                kopier.CopyFilesNachAuftragsAnlage();
            }
            return true;
        }
        #endregion


        /// <summary>
        /// Saves edits to an existing case. The row is deleted and then inserted again under
        /// m_strGutachtenID, the appointment is re-entered, and the ID record is updated through
        /// SacheAktenzeichenSpeichern instead of getting a new ID.
        /// </summary>
        public void AenderungVersicherungGutachtenSpeichern()
        {
            try
            {
                // Mask 2 deletes only the insurance row and keeps the GutachtenIDs record, so the
                // case number stays in place.
                GutachtenLoeschen(this.m_strGutachtenID, 2);
            }
            catch (Exception e)
            {
                string strExText = String.Format("Fehler beim löschen der vorhandenen Gutachtendaten Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
                MessageBox.Show(strExText);
                return;
            }

            GutachtenVersicherungDaten gebd = SaveVersicherungGutachtenDaten(m_strGutachtenID);

            if (cbTerminInOutlookEintragen.Checked && GlobalData.OutlookVorhanden > 0)
            {
                OutlookClass.TerminFromGUIToOutlook(this.dtBesichtigungstermin, this.ultraMaskedUhrzeit,
                   this.tbSchadensNr.Text, this.tbSchadensObjekt.Text, this.tbAdresseSchadensObjekt.Text);
            }

            m_Form1.DatenInTerminKalenderEintragen(this.dtBesichtigungstermin, this.ultraMaskedUhrzeit,
               this.tbSchadensNr.Text, this.tbSchadensObjekt.Text, this.tbAdresseSchadensObjekt.Text);


            try
            {
                GutachtenIDManager idman = new GutachtenIDManager();
                GutachtenTyp gutachtenTyp = GutachtenTyp.Versicherung;
                
                // Updates the existing ID record with the new reference data, category and cost
                // values; unlike SaveID it allocates no number.
                idman.SacheAktenzeichenSpeichern(m_strGutachtenID, gebd.SchadensNr, gebd.SchadensObjekt, gutachtenTyp, dateTimeFertigstellung.Value, this.kundenCtrl,
                                                 cbKategorie.Text, this.tbSchadensObjekt.Text, this.tbKostenIst.Text, this.tbKostenMax.Text);
            }
            catch (Exception e)
            {
                string strExText = String.Format("Fehler beim abspeichern der GutachtenID Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
                MessageBox.Show(strExText);
                return;
            }

            string strMsg = string.Format("Gutachten {0} gespeichert !", m_strGutachtenID);
            MessageBox.Show(strMsg);
        }

        #region ClearFelder()

        /// <summary>
        /// Resets every picker to the current time and empties the text fields and the category.
        /// The cost-control fields tbKostenIst and tbKostenMax keep their values, and the customer
        /// sub-control is cleared when present.
        /// </summary>
        public override void ClearFelder()
        {
            this.dtGutachterAuftrag.Value = DateTime.Now;
            this.dtSchadenstag.Value = DateTime.Now;
            this.dtBesichtigungstermin.Value = DateTime.Now;
            this.dateTimeFertigstellung.Value = DateTime.Now;
            this.ultraMaskedUhrzeit.Text = "";

            this.tbSchadensNr.Text = "";
            this.tbSchadenszeitpunkt.Text = "";
            this.tbSchadensObjekt.Text = "";
            this.tbAdresseSchadensObjekt.Text = "";
            this.tbVersicherungsNummer.Text = "";
            this.tbSachbearbeiter.Text = "";
            this.tbKostenProStunde.Text = "";
            this.tbVersicherungsUmfang.Text = "";
            this.tbBemerkung.Text = "";
            this.cbKategorie.Text = "";

            if (kundenCtrl != null) kundenCtrl.ClearFelder();
        }
        #endregion

        public void MaskeEinblenden()
        { 
        
        }

        #region SaveGutachtenDaten()
        /// <summary>
        /// Always builds a new XPO object in the default session, so each call inserts a row; this
        /// is why the change path deletes first. On failure it returns null after removing the
        /// data.
        /// </summary>
        private GutachtenVersicherungDaten SaveVersicherungGutachtenDaten(string strGutachtenID)
        {
            m_strGutachtenID = strGutachtenID;
            GutachtenVersicherungDaten gebd = new GutachtenVersicherungDaten(Session.DefaultSession);
            try
            {
                gebd.GutachtenID = strGutachtenID;
                // Date pickers are turned into the stored strings through GlobalFunction.Getdate,
                // while the time fields store their masked text as it is.
                gebd.GutachterAuftrag = GlobalFunction.Getdate(dtGutachterAuftrag);
                gebd.Schadenstag = GlobalFunction.Getdate(dtSchadenstag);
                 gebd.SchadensNr = tbSchadensNr.Text;
                gebd.SchadensZeit = tbSchadenszeitpunkt.Text;
                gebd.SchadensObjekt = tbSchadensObjekt.Text;
                gebd.AdresseSchadensObjekt = tbAdresseSchadensObjekt.Text;
                gebd.VersicherungsNummer = tbVersicherungsNummer.Text;
                gebd.Sachbearbeiter = tbSachbearbeiter.Text;
                gebd.KostenStunde = tbKostenProStunde.Text;
                gebd.VersicherungsUmfang = tbVersicherungsUmfang.Text;
                gebd.OrtsterminDatum = GlobalFunction.Getdate(dtBesichtigungstermin);
                gebd.OrtsterminZeit = ultraMaskedUhrzeit.Text;
                gebd.Bemerkung = tbBemerkung.Text;
                gebd.Fertigstellung = GlobalFunction.Getdate(dateTimeFertigstellung);

                // In read-only mode nothing is written but the object is still returned, so
                // callers go on as if the save had worked.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    gebd.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode"); 
                }
                // The window title is updated from the unsaved object as well, even in read-only
                // mode.
                GlobalData.Form1.Text = String.Format("Gutachten Manager        ( Gutachtennr:{0}   SchadensNr:{1}   Objekt:{2} )", gebd.GutachtenID, gebd.SchadensNr, gebd.SchadensObjekt);
            }
            catch (Exception e)
            {
                // A save error removes the Versicherung row for this ID; the ID record is removed
                // only in create mode, so an existing case keeps its ID record.
                GutachtenLoeschen(strGutachtenID, m_bNeuAnlegenModus ? 2 + 4 : 2);
                string strExText = String.Format("Fehler beim abspeichern der Versicherungs Gutachtendaten Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
                MessageBox.Show(strExText);
                return null;
            }
            finally
            {
                // Runs after the return value is fixed and also after a failure, so the session is
                // disconnected in both cases when DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return gebd;
        }
        #endregion

        /// <summary>
        /// Deletes rows for one case through a direct OleDb connection. Bit 2 of mask removes the
        /// GutachtenVersicherungDaten row and bit 4 removes the GutachtenIDs record. Errors are
        /// logged and shown here and never passed to the caller.
        /// </summary>
        private void GutachtenLoeschen(string strGutachtenID, int mask)
        {
            try
            {
                int iCRet = 0;

                OleDbConnection oleDbcon = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                
                oleDbcon.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = oleDbcon;
                cmd.CommandType = CommandType.Text;
                // OleDb binds the single positional "?" to this parameter for both commands. A
                // null ID is sent as an empty string.
                cmd.Parameters.AddWithValue("@GutachtenID", strGutachtenID ?? string.Empty);

                // For mask 6, 6 & 2 = 2 and 6 & 4 = 4, so both deletes run. For mask 2, 2 & 4 = 0,
                // so only the insurance row is removed.
                if ((mask & 2) > 0)
                {
                    cmd.CommandText = "Delete from GutachtenVersicherungDaten where GutachtenID = ?";
                    iCRet = cmd.ExecuteNonQuery();
                }

                if ((mask & 4) > 0)
                {
                    cmd.CommandText = "Delete from GutachtenIDs where GutachtenID = ?";
                    iCRet = cmd.ExecuteNonQuery();
                }
                oleDbcon.Close();
            }
            catch (Exception e)
            {
                string strExText = String.Format("Fehler beim löschen vom Gutachten = {0}  Grund= {1} ", strGutachtenID, e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
                MessageBox.Show(strExText);
            }
        }

        /// <summary>
        /// Reports whether the fields differ from what is stored. In create mode with no ID, a case
        /// counts as changed once both SchadensObjekt and SchadensNr are filled. Without an ID, or
        /// while hidden, it reports no change.
        /// </summary>
        private bool CheckDatenGeaendert()
        {
            if (GlobalData.GutachtenID.Length==0 && m_bNeuAnlegenModus)
            {
                if (tbSchadensObjekt.Text.Length > 0 && tbSchadensNr.Text.Length > 0) 
                    return true;
            }   
     
            if (GlobalData.GutachtenID == null || GlobalData.GutachtenID.Length==0  || !Visible) 
                return false;

            try
            {
                GutachtenVersicherungDaten gebd = (GutachtenVersicherungDaten)Session.DefaultSession.FindObject(typeof(GutachtenVersicherungDaten),
                                                                                                               new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                if (gebd != null)
                {
                    // Compares stored strings with the controls' Text. Fertigstellung, category
                    // and cost fields are not compared, so edits to them alone do not trigger the
                    // save prompt.
                    if (gebd.GutachterAuftrag != this.dtGutachterAuftrag.Text ||
                        gebd.Schadenstag != this.dtSchadenstag.Text ||
                        gebd.SchadensNr != this.tbSchadensNr.Text ||
                        gebd.SchadensZeit != this.tbSchadenszeitpunkt.Text ||
                        gebd.SchadensObjekt != this.tbSchadensObjekt.Text ||
                        gebd.AdresseSchadensObjekt != this.tbAdresseSchadensObjekt.Text ||
                        gebd.VersicherungsNummer != this.tbVersicherungsNummer.Text ||
                        gebd.Sachbearbeiter != this.tbSachbearbeiter.Text ||
                        gebd.OrtsterminDatum != this.dtBesichtigungstermin.Text ||
                        gebd.OrtsterminZeit != this.ultraMaskedUhrzeit.Text ||
                        gebd.KostenStunde != this.tbKostenProStunde.Text ||
                        gebd.VersicherungsUmfang != this.tbVersicherungsUmfang.Text ||
                        gebd.Bemerkung != this.tbBemerkung.Text)
                    {
                        // Any differing field, or no row at all for the ID, counts as changed. A
                        // lookup exception is only logged and ends in false.
                        return true;
                    }
                }
                else
                    return true;
            }
            catch (Exception e)
            {
                string strExText = String.Format("Fehler in CheckDatenGeaendert Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }

            return false;
        }

        private void ubHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SchadensNr is the only required input. An empty value shows a prompt and blocks the
        /// save.
        /// </summary>
        private bool CheckInputDatas()
        {
            if (this.tbSchadensNr.Text.Length == 0)
            {
                MessageBox.Show("Bitte die Schadensnummer eingeben !");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one customer-specific KundeBasis control, chosen by parameter 2121 ("1", "2" or
        /// "3"), below the notes tabs at y = 575. The null check keeps a repeated Load from adding
        /// a second one. Other values, and design mode, leave kundenCtrl null.
        /// </summary>
        private void LoadKundenCtrl()
        {
            try
            {
                if (!DesignMode)
                {
                    if (this.kundenCtrl == null)
                    {
                        string strKundenTyp = GlobalData.Parameter.GetParameterFromDB(2121);
                        if (strKundenTyp == "1")
                        {
                            kundenCtrl = new DallelinCtrl();
                            this.gutachtenDaten.Controls.Add(this.kundenCtrl);
                            this.kundenCtrl.Location = new System.Drawing.Point(20, 575);
                            this.kundenCtrl.Name = "dallelinCtrl1";
                            this.kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            this.kundenCtrl.TabIndex = 30;
                        }
                        if (strKundenTyp == "2")
                        {
                            kundenCtrl = new BrimezaCtrl();
                            this.gutachtenDaten.Controls.Add(this.kundenCtrl);
                            this.kundenCtrl.Location = new System.Drawing.Point(20, 575);
                            this.kundenCtrl.Name = "zenmetorCtrl1";
                            this.kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            this.kundenCtrl.TabIndex = 30;
                        }
                        if (strKundenTyp == "3")
                        {
                            kundenCtrl = new Bradavia();
                            this.gutachtenDaten.Controls.Add(this.kundenCtrl);
                            this.kundenCtrl.Location = new System.Drawing.Point(20, 575);
                            this.kundenCtrl.Name = "bradaviaCtrl1";
                            this.kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            this.kundenCtrl.TabIndex = 30;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors while choosing or adding the sub-control are shown and logged, and the
                // mask goes on loading without it.
                string strExText = String.Format("Versicherungsmask_Load Error Grund{0}", e.Message);
                MessageBox.Show(strExText);
                FendaRix.GlobalData.Logger.Logger.Debug(strExText);
            }
        }
    }
}
