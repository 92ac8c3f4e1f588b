using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using DraroNia;
using FendaRix;
using LormeTia;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;
using System.Globalization;
using Syncfusion.XlsIO;
using GutachterManager.Komponenten.Utilities;


namespace Gutachter
{
    public class Privatemask : UserControlBase
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage gutachtenDaten;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox tbKilometerGeld;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbStundensatz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbGutachtenForm;
        private string m_strGutachtenID;
        private System.Windows.Forms.DateTimePicker dateTimeGutachterAuftrag;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbSache;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbKundenzeichen;
        public System.Windows.Forms.TextBox tbKostenVorschuss;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tbZweckDesGutachtens;
        private System.Windows.Forms.TextBox tbBemerkungZurAkte;
        private System.Windows.Forms.TextBox tbBesichtigungsobjekt;
        private Infragistics.Win.Misc.UltraButton ubHoleDatenAusAngebot;
        private System.Windows.Forms.DateTimePicker dateTimeFertigstellung;
        private System.Windows.Forms.Label lbFertigstellung;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cbTerminInOutlookEintragen;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedUhrzeit;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.DateTimePicker dateTimeBesichtigungstermin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbAusfertigungGutachten;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private KundeBasis kundenCtrl;
        private System.Windows.Forms.ComboBox cbKategorie;
        private System.Windows.Forms.Label lbKategorie;
        private System.Windows.Forms.TextBox tbKostenMax;
        private System.Windows.Forms.Label lbKostenMax;
        private System.Windows.Forms.TextBox tbKostenIst;
        private System.Windows.Forms.Label lbKostenIst;
        private System.Windows.Forms.Label lbKostenMaxEuro;
        private System.Windows.Forms.Label lbKostenIstEuro;
        private Form1 m_Form1;

        public Boolean m_bNeuAnlegenModus = false;

        public Privatemask()
        {
            InitializeComponent();
            m_Form1 = GlobalData.Form1;
            // Kategorie bez eigene Ausrichtung ?
            if (GlobalData.Parameter != null)
            {
                string strKategorie = GlobalData.Parameter.GetParameter(2156);
                if (strKategorie.Length > 0)
                    lbKategorie.Text = strKategorie;
            }
        }

        public Privatemask(Form1 fm)
        {
            InitializeComponent();
            // Kategorie bez eigene Ausrichtung ?
            string strKategorie = GlobalData.Parameter.GetParameter(2156);
            if (strKategorie.Length > 0)
                lbKategorie.Text = strKategorie;
            m_Form1 = fm;
        }

        // ************************************************************************

        private void Privatemask_Load(object sender, EventArgs e)
        {
            LoadKundenCtrl();
            if( !GlobalData.bKategorieAnzeigen)
            {
                lbKategorie.Visible = false;
                cbKategorie.Visible = false;
            }
            else
            {
                KategorieCBFuellen.FillComboBox(cbKategorie);
            }
        }

      
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode f r die Designerunterst tzung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor ge ndert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Maximale zu erwartende Kosten", Infragistics.Win.ToolTipImage.Default, "$VSGetKostenStunde", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kostenstand", Infragistics.Win.ToolTipImage.Default, "$VSGetKostenStunde", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Anzahl Ausfertigungen", Infragistics.Win.ToolTipImage.Default, "$PrAnzAus", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Ortstermin Zeit", Infragistics.Win.ToolTipImage.Default, "$PrOrtsTermZeit", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Ortstermin Datum", Infragistics.Win.ToolTipImage.Default, "$PrOrtsTerm", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Datum Fertigstellung", Infragistics.Win.ToolTipImage.Default, "$PrFertigstellung", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adresse vom Besichtigungsobjekt eingeben", Infragistics.Win.ToolTipImage.Default, "$PrBesichObj", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Zweck des Gutachtens.", Infragistics.Win.ToolTipImage.Default, "$ZweckDesGutachtens", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Bemerkungen zur Akte", Infragistics.Win.ToolTipImage.Default, "$BemerkungZurAkte", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Datum Auftrag.", Infragistics.Win.ToolTipImage.Default, "$PrAufVon", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Thema Gutachten z. B. Schimmelpilz Untersuchung", Infragistics.Win.ToolTipImage.Default, "$PrGutachtenThema", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kundenzeichen z.B Firma Müller", Infragistics.Win.ToolTipImage.Default, "$PrKundZeich", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kilometergeld", Infragistics.Win.ToolTipImage.Default, "$PrGutKmKost", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kosten pro Stunde", Infragistics.Win.ToolTipImage.Default, "$PrGutStKost", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Schriftlich oder Mündliches Gutachten.", Infragistics.Win.ToolTipImage.Default, "$PrGutForm", Infragistics.Win.DefaultableBoolean.Default);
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
            this.tbAusfertigungGutachten = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbTerminInOutlookEintragen = new System.Windows.Forms.CheckBox();
            this.ultraMaskedUhrzeit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimeBesichtigungstermin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimeFertigstellung = new System.Windows.Forms.DateTimePicker();
            this.lbFertigstellung = new System.Windows.Forms.Label();
            this.ubHoleDatenAusAngebot = new Infragistics.Win.Misc.UltraButton();
            this.tbBesichtigungsobjekt = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbZweckDesGutachtens = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbBemerkungZurAkte = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dateTimeGutachterAuftrag = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.tbSache = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbKundenzeichen = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbKilometerGeld = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbStundensatz = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbKostenVorschuss = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbGutachtenForm = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tabControl1.SuspendLayout();
            this.gutachtenDaten.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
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
            this.gutachtenDaten.Controls.Add(this.tbAusfertigungGutachten);
            this.gutachtenDaten.Controls.Add(this.label3);
            this.gutachtenDaten.Controls.Add(this.cbTerminInOutlookEintragen);
            this.gutachtenDaten.Controls.Add(this.ultraMaskedUhrzeit);
            this.gutachtenDaten.Controls.Add(this.label7);
            this.gutachtenDaten.Controls.Add(this.dateTimeBesichtigungstermin);
            this.gutachtenDaten.Controls.Add(this.label6);
            this.gutachtenDaten.Controls.Add(this.dateTimeFertigstellung);
            this.gutachtenDaten.Controls.Add(this.lbFertigstellung);
            this.gutachtenDaten.Controls.Add(this.ubHoleDatenAusAngebot);
            this.gutachtenDaten.Controls.Add(this.tbBesichtigungsobjekt);
            this.gutachtenDaten.Controls.Add(this.tabControl2);
            this.gutachtenDaten.Controls.Add(this.label14);
            this.gutachtenDaten.Controls.Add(this.dateTimeGutachterAuftrag);
            this.gutachtenDaten.Controls.Add(this.label10);
            this.gutachtenDaten.Controls.Add(this.tbSache);
            this.gutachtenDaten.Controls.Add(this.label11);
            this.gutachtenDaten.Controls.Add(this.tbKundenzeichen);
            this.gutachtenDaten.Controls.Add(this.label12);
            this.gutachtenDaten.Controls.Add(this.label8);
            this.gutachtenDaten.Controls.Add(this.tbKilometerGeld);
            this.gutachtenDaten.Controls.Add(this.label5);
            this.gutachtenDaten.Controls.Add(this.tbStundensatz);
            this.gutachtenDaten.Controls.Add(this.label4);
            this.gutachtenDaten.Controls.Add(this.tbKostenVorschuss);
            this.gutachtenDaten.Controls.Add(this.label2);
            this.gutachtenDaten.Controls.Add(this.cbGutachtenForm);
            this.gutachtenDaten.Controls.Add(this.label1);
            this.gutachtenDaten.Location = new System.Drawing.Point(4, 22);
            this.gutachtenDaten.Name = "gutachtenDaten";
            this.gutachtenDaten.Size = new System.Drawing.Size(762, 574);
            this.gutachtenDaten.TabIndex = 0;
            this.gutachtenDaten.Text = "Privat Gutachten";
            this.gutachtenDaten.Click += new System.EventHandler(this.gutachtenDaten_Click);
            // 
            // lbKostenMaxEuro
            // 
            this.lbKostenMaxEuro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenMaxEuro.Location = new System.Drawing.Point(506, 255);
            this.lbKostenMaxEuro.Name = "lbKostenMaxEuro";
            this.lbKostenMaxEuro.Size = new System.Drawing.Size(28, 20);
            this.lbKostenMaxEuro.TabIndex = 96;
            this.lbKostenMaxEuro.Text = "€";
            this.lbKostenMaxEuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKostenIstEuro
            // 
            this.lbKostenIstEuro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenIstEuro.Location = new System.Drawing.Point(258, 255);
            this.lbKostenIstEuro.Name = "lbKostenIstEuro";
            this.lbKostenIstEuro.Size = new System.Drawing.Size(28, 20);
            this.lbKostenIstEuro.TabIndex = 95;
            this.lbKostenIstEuro.Text = "€";
            this.lbKostenIstEuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenMax
            // 
            this.tbKostenMax.Location = new System.Drawing.Point(459, 255);
            this.tbKostenMax.Name = "tbKostenMax";
            this.tbKostenMax.Size = new System.Drawing.Size(43, 20);
            this.tbKostenMax.TabIndex = 87;
            ultraToolTipInfo1.ToolTipText = "Maximale zu erwartende Kosten";
            ultraToolTipInfo1.ToolTipTitle = "$VSGetKostenStunde";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenMax, ultraToolTipInfo1);
            // 
            // lbKostenMax
            // 
            this.lbKostenMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenMax.Location = new System.Drawing.Point(295, 255);
            this.lbKostenMax.Name = "lbKostenMax";
            this.lbKostenMax.Size = new System.Drawing.Size(160, 22);
            this.lbKostenMax.TabIndex = 88;
            this.lbKostenMax.Text = "Maximale Kosten :";
            this.lbKostenMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKostenIst
            // 
            this.tbKostenIst.Location = new System.Drawing.Point(208, 256);
            this.tbKostenIst.Name = "tbKostenIst";
            this.tbKostenIst.Size = new System.Drawing.Size(47, 20);
            this.tbKostenIst.TabIndex = 85;
            ultraToolTipInfo2.ToolTipText = "Kostenstand";
            ultraToolTipInfo2.ToolTipTitle = "$VSGetKostenStunde";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenIst, ultraToolTipInfo2);
            // 
            // lbKostenIst
            // 
            this.lbKostenIst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenIst.Location = new System.Drawing.Point(20, 255);
            this.lbKostenIst.Name = "lbKostenIst";
            this.lbKostenIst.Size = new System.Drawing.Size(185, 22);
            this.lbKostenIst.TabIndex = 86;
            this.lbKostenIst.Text = "Aktueller Kostenstand :";
            this.lbKostenIst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbKategorie
            // 
            this.cbKategorie.FormattingEnabled = true;
            this.cbKategorie.Location = new System.Drawing.Point(208, 231);
            this.cbKategorie.Name = "cbKategorie";
            this.cbKategorie.Size = new System.Drawing.Size(249, 21);
            this.cbKategorie.TabIndex = 14;
            // 
            // lbKategorie
            // 
            this.lbKategorie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKategorie.Location = new System.Drawing.Point(20, 230);
            this.lbKategorie.Name = "lbKategorie";
            this.lbKategorie.Size = new System.Drawing.Size(185, 22);
            this.lbKategorie.TabIndex = 78;
            this.lbKategorie.Text = "Kategorie:";
            this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAusfertigungGutachten
            // 
            this.tbAusfertigungGutachten.BackColor = System.Drawing.SystemColors.Window;
            this.tbAusfertigungGutachten.Location = new System.Drawing.Point(620, 125);
            this.tbAusfertigungGutachten.Name = "tbAusfertigungGutachten";
            this.tbAusfertigungGutachten.Size = new System.Drawing.Size(34, 20);
            this.tbAusfertigungGutachten.TabIndex = 11;
            ultraToolTipInfo3.ToolTipText = "Anzahl Ausfertigungen";
            ultraToolTipInfo3.ToolTipTitle = "$PrAnzAus";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbAusfertigungGutachten, ultraToolTipInfo3);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(529, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 20);
            this.label3.TabIndex = 77;
            this.label3.Text = "Anz. Ausfertigung";
            // 
            // cbTerminInOutlookEintragen
            // 
            this.cbTerminInOutlookEintragen.Checked = true;
            this.cbTerminInOutlookEintragen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTerminInOutlookEintragen.Location = new System.Drawing.Point(401, 57);
            this.cbTerminInOutlookEintragen.Name = "cbTerminInOutlookEintragen";
            this.cbTerminInOutlookEintragen.Size = new System.Drawing.Size(225, 18);
            this.cbTerminInOutlookEintragen.TabIndex = 6;
            this.cbTerminInOutlookEintragen.Text = "Termin in Outlook eintragen";
            // 
            // ultraMaskedUhrzeit
            // 
            this.ultraMaskedUhrzeit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.ultraMaskedUhrzeit.Location = new System.Drawing.Point(352, 54);
            this.ultraMaskedUhrzeit.Name = "ultraMaskedUhrzeit";
            this.ultraMaskedUhrzeit.NonAutoSizeHeight = 20;
            this.ultraMaskedUhrzeit.Size = new System.Drawing.Size(38, 20);
            this.ultraMaskedUhrzeit.TabIndex = 5;
            this.ultraMaskedUhrzeit.Text = ":";
            ultraToolTipInfo4.ToolTipText = "Ortstermin Zeit";
            ultraToolTipInfo4.ToolTipTitle = "$PrOrtsTermZeit";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraMaskedUhrzeit, ultraToolTipInfo4);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(323, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 14);
            this.label7.TabIndex = 75;
            this.label7.Text = "Uhr :";
            // 
            // dateTimeBesichtigungstermin
            // 
            this.dateTimeBesichtigungstermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeBesichtigungstermin.Location = new System.Drawing.Point(208, 54);
            this.dateTimeBesichtigungstermin.Name = "dateTimeBesichtigungstermin";
            this.dateTimeBesichtigungstermin.Size = new System.Drawing.Size(110, 20);
            this.dateTimeBesichtigungstermin.TabIndex = 4;
            ultraToolTipInfo5.ToolTipText = "Ortstermin Datum";
            ultraToolTipInfo5.ToolTipTitle = "$PrOrtsTerm";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeBesichtigungstermin, ultraToolTipInfo5);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(20, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(185, 20);
            this.label6.TabIndex = 74;
            this.label6.Text = "Besichtigungsdatum:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeFertigstellung
            // 
            this.dateTimeFertigstellung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeFertigstellung.Location = new System.Drawing.Point(417, 122);
            this.dateTimeFertigstellung.Name = "dateTimeFertigstellung";
            this.dateTimeFertigstellung.Size = new System.Drawing.Size(107, 20);
            this.dateTimeFertigstellung.TabIndex = 10;
            ultraToolTipInfo6.ToolTipText = "Datum Fertigstellung";
            ultraToolTipInfo6.ToolTipTitle = "$PrFertigstellung";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeFertigstellung, ultraToolTipInfo6);
            // 
            // lbFertigstellung
            // 
            this.lbFertigstellung.Location = new System.Drawing.Point(325, 123);
            this.lbFertigstellung.Name = "lbFertigstellung";
            this.lbFertigstellung.Size = new System.Drawing.Size(97, 20);
            this.lbFertigstellung.TabIndex = 71;
            this.lbFertigstellung.Text = "Fertigstellung bis :";
            // 
            // ubHoleDatenAusAngebot
            // 
            this.ubHoleDatenAusAngebot.Location = new System.Drawing.Point(503, 10);
            this.ubHoleDatenAusAngebot.Name = "ubHoleDatenAusAngebot";
            this.ubHoleDatenAusAngebot.Size = new System.Drawing.Size(154, 48);
            this.ubHoleDatenAusAngebot.TabIndex = 69;
            this.ubHoleDatenAusAngebot.TabStop = false;
            this.ubHoleDatenAusAngebot.Text = "Daten vom Angebot importieren";
            this.ubHoleDatenAusAngebot.Visible = false;
            this.ubHoleDatenAusAngebot.Click += new System.EventHandler(this.ubHoleDatenAusAngebot_Click);
            // 
            // tbBesichtigungsobjekt
            // 
            this.tbBesichtigungsobjekt.BackColor = System.Drawing.SystemColors.Window;
            this.tbBesichtigungsobjekt.Location = new System.Drawing.Point(207, 168);
            this.tbBesichtigungsobjekt.Multiline = true;
            this.tbBesichtigungsobjekt.Name = "tbBesichtigungsobjekt";
            this.tbBesichtigungsobjekt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbBesichtigungsobjekt.Size = new System.Drawing.Size(447, 60);
            this.tbBesichtigungsobjekt.TabIndex = 13;
            ultraToolTipInfo7.ToolTipText = "Adresse vom Besichtigungsobjekt eingeben";
            ultraToolTipInfo7.ToolTipTitle = "$PrBesichObj";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbBesichtigungsobjekt, ultraToolTipInfo7);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl2.Location = new System.Drawing.Point(20, 296);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(637, 163);
            this.tabControl2.TabIndex = 15;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbZweckDesGutachtens);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(629, 137);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Zweck des Gutachtens";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbZweckDesGutachtens
            // 
            this.tbZweckDesGutachtens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbZweckDesGutachtens.Location = new System.Drawing.Point(0, 0);
            this.tbZweckDesGutachtens.Multiline = true;
            this.tbZweckDesGutachtens.Name = "tbZweckDesGutachtens";
            this.tbZweckDesGutachtens.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbZweckDesGutachtens.Size = new System.Drawing.Size(629, 137);
            this.tbZweckDesGutachtens.TabIndex = 16;
            ultraToolTipInfo8.ToolTipText = "Zweck des Gutachtens.";
            ultraToolTipInfo8.ToolTipTitle = "$ZweckDesGutachtens";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbZweckDesGutachtens, ultraToolTipInfo8);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tbBemerkungZurAkte);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(629, 137);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Bemerkung zur Akte";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tbBemerkungZurAkte
            // 
            this.tbBemerkungZurAkte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBemerkungZurAkte.Location = new System.Drawing.Point(0, 0);
            this.tbBemerkungZurAkte.Multiline = true;
            this.tbBemerkungZurAkte.Name = "tbBemerkungZurAkte";
            this.tbBemerkungZurAkte.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbBemerkungZurAkte.Size = new System.Drawing.Size(629, 137);
            this.tbBemerkungZurAkte.TabIndex = 17;
            ultraToolTipInfo9.ToolTipText = "Bemerkungen zur Akte";
            ultraToolTipInfo9.ToolTipTitle = "$BemerkungZurAkte";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbBemerkungZurAkte, ultraToolTipInfo9);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(274, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 16);
            this.label14.TabIndex = 44;
            this.label14.Text = "€";
            // 
            // dateTimeGutachterAuftrag
            // 
            this.dateTimeGutachterAuftrag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeGutachterAuftrag.Location = new System.Drawing.Point(207, 121);
            this.dateTimeGutachterAuftrag.Name = "dateTimeGutachterAuftrag";
            this.dateTimeGutachterAuftrag.Size = new System.Drawing.Size(111, 20);
            this.dateTimeGutachterAuftrag.TabIndex = 9;
            ultraToolTipInfo10.ToolTipText = "Datum Auftrag.";
            ultraToolTipInfo10.ToolTipTitle = "$PrAufVon";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeGutachterAuftrag, ultraToolTipInfo10);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(20, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(185, 22);
            this.label10.TabIndex = 40;
            this.label10.Text = "Gutachterauftrag vom :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSache
            // 
            this.tbSache.Location = new System.Drawing.Point(207, 145);
            this.tbSache.Name = "tbSache";
            this.tbSache.Size = new System.Drawing.Size(447, 20);
            this.tbSache.TabIndex = 12;
            ultraToolTipInfo11.ToolTipText = "Thema Gutachten z. B. Schimmelpilz Untersuchung";
            ultraToolTipInfo11.ToolTipTitle = "$PrGutachtenThema";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbSache, ultraToolTipInfo11);
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(20, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(185, 22);
            this.label11.TabIndex = 38;
            this.label11.Text = "Gutachtenthema / Sache :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKundenzeichen
            // 
            this.tbKundenzeichen.Location = new System.Drawing.Point(207, 99);
            this.tbKundenzeichen.Name = "tbKundenzeichen";
            this.tbKundenzeichen.Size = new System.Drawing.Size(447, 20);
            this.tbKundenzeichen.TabIndex = 8;
            ultraToolTipInfo12.ToolTipText = "Kundenzeichen z.B Firma Müller";
            ultraToolTipInfo12.ToolTipTitle = "$PrKundZeich";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKundenzeichen, ultraToolTipInfo12);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(20, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(185, 22);
            this.label12.TabIndex = 36;
            this.label12.Text = "Kunde / Kundenzeichen :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(20, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 22);
            this.label8.TabIndex = 32;
            this.label8.Text = "Besichtigungs Adresse :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKilometerGeld
            // 
            this.tbKilometerGeld.BackColor = System.Drawing.SystemColors.Window;
            this.tbKilometerGeld.Location = new System.Drawing.Point(207, 76);
            this.tbKilometerGeld.Name = "tbKilometerGeld";
            this.tbKilometerGeld.Size = new System.Drawing.Size(62, 20);
            this.tbKilometerGeld.TabIndex = 7;
            ultraToolTipInfo13.ToolTipText = "Kilometergeld";
            ultraToolTipInfo13.ToolTipTitle = "$PrGutKmKost";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKilometerGeld, ultraToolTipInfo13);
            this.tbKilometerGeld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbStundensatz_KeyPress);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(20, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 22);
            this.label5.TabIndex = 26;
            this.label5.Text = "Kilometergeld :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStundensatz
            // 
            this.tbStundensatz.BackColor = System.Drawing.SystemColors.Window;
            this.tbStundensatz.Location = new System.Drawing.Point(207, 29);
            this.tbStundensatz.Name = "tbStundensatz";
            this.tbStundensatz.Size = new System.Drawing.Size(62, 20);
            this.tbStundensatz.TabIndex = 2;
            ultraToolTipInfo14.ToolTipText = "Kosten pro Stunde";
            ultraToolTipInfo14.ToolTipTitle = "$PrGutStKost";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbStundensatz, ultraToolTipInfo14);
            this.tbStundensatz.TextChanged += new System.EventHandler(this.tbStundensatz_TextChanged);
            this.tbStundensatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbStundensatz_KeyPress);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(20, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 22);
            this.label4.TabIndex = 24;
            this.label4.Text = "Stundensatz in € :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKostenVorschuss
            // 
            this.tbKostenVorschuss.BackColor = System.Drawing.SystemColors.Window;
            this.tbKostenVorschuss.Location = new System.Drawing.Point(407, 30);
            this.tbKostenVorschuss.Name = "tbKostenVorschuss";
            this.tbKostenVorschuss.Size = new System.Drawing.Size(46, 20);
            this.tbKostenVorschuss.TabIndex = 3;
            this.tbKostenVorschuss.Visible = false;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(277, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 22);
            this.label2.TabIndex = 20;
            this.label2.Text = "Kostenpauschal in € :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // cbGutachtenForm
            // 
            this.cbGutachtenForm.Items.AddRange(new object[] {
            "Schriftlich",
            "Mündlich"});
            this.cbGutachtenForm.Location = new System.Drawing.Point(207, 6);
            this.cbGutachtenForm.Name = "cbGutachtenForm";
            this.cbGutachtenForm.Size = new System.Drawing.Size(248, 21);
            this.cbGutachtenForm.TabIndex = 0;
            ultraToolTipInfo15.ToolTipText = "Schriftlich oder Mündliches Gutachten.";
            ultraToolTipInfo15.ToolTipTitle = "$PrGutForm";
            this.ultraToolTipManager1.SetUltraToolTip(this.cbGutachtenForm, ultraToolTipInfo15);
            this.cbGutachtenForm.SelectedIndexChanged += new System.EventHandler(this.cbGutachtenForm_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(20, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 22);
            this.label1.TabIndex = 18;
            this.label1.Text = "Form des Gutachtens :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // Privatemask
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Name = "Privatemask";
            this.Size = new System.Drawing.Size(770, 600);
            this.Load += new System.EventHandler(this.Privatemask_Load);
            this.tabControl1.ResumeLayout(false);
            this.gutachtenDaten.ResumeLayout(false);
            this.gutachtenDaten.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        public override Boolean ControlEinblenden()
        {
            MaskeEinblenden();
            if (!GlobalData.TerminUeberwachungEin)
            {
                lbFertigstellung.Visible = false;
                dateTimeFertigstellung.Visible = false;
            }
            ubHoleDatenAusAngebot.Visible = false;
            if (m_bNeuAnlegenModus)
            {
                GlobalData.GutachtenID = String.Empty;
                ubHoleDatenAusAngebot.Visible = true;
                cbGutachtenForm.SelectedIndex = 0;
            }

            if (GlobalData.OutlookVorhanden == 0)
                cbTerminInOutlookEintragen.Visible = false;
            if (GlobalData.OutlookVorhanden == 1)
                cbTerminInOutlookEintragen.Checked = true;
            if (GlobalData.OutlookVorhanden == 2)
                cbTerminInOutlookEintragen.Checked = false;

            if (!GlobalData.KostenkontrolleEin)
            {
                lbKostenIst.Visible = false;
                lbKostenIstEuro.Visible = false;
                tbKostenIst.Visible = false;
                lbKostenMax.Visible = false; ;
                lbKostenMaxEuro.Visible = false;
                tbKostenMax.Visible = false;
            }
            Console.WriteLine("PrivateMaske::ControlEinblenden");
            return true;
        }

        public override void ControlAusblenden()
        {
            if (CheckDatenGeaendert())
            {
                DialogResult dlgResult = MessageBox.Show("Daten wurden geäendert, sollen die Daten gespeichert werden ?", "A C H T U N G ", MessageBoxButtons.YesNo);
                if (dlgResult == DialogResult.Yes)
                {
                    if (m_bNeuAnlegenModus)
                    {
                        SavePrivateGutachten();
                    }
                    else
                    {
                        AenderungPrivatGutachtenSpeichern();
                    }
                }
                
            }
            Console.WriteLine("PrivateMaske ausblenden::ControlAusblenden");
        }

        /// <summary>
        /// lädt die Privat gutachten aus der db und zeigt sie auf der anzeigemaske an
        /// </summary>
        /// <param name="strGutachtenID"></param>
        public void LoadPrivatGutachtenDaten(string strGutachtenID)
        {
            m_strGutachtenID = strGutachtenID;
            try
            {
                // Nachträglich Kategorie und Kosten laden wegen Parameter
                GutachterDBV60.GutachtenIDs gutachtenIDs = null;
                if (GlobalData.bKategorieAnzeigen || GlobalData.KostenkontrolleEin )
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

                GutachtenPrivatDaten gutpriv = (GutachtenPrivatDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenPrivatDaten), new BinaryOperator("GutachtenID", strGutachtenID));
                if (gutpriv != null)
                {
                    cbGutachtenForm.Text = gutpriv.GutachtenForm;
                    tbKostenVorschuss.Text = gutpriv.Kosten;
                    tbStundensatz.Text = gutpriv.Stundensatz;
                    tbKilometerGeld.Text = gutpriv.Kilometergeld;
                    tbKundenzeichen.Text = gutpriv.Kundenzeichen;
                    dateTimeGutachterAuftrag.Text = gutpriv.GutachtenAuftragDatum;
                    dateTimeBesichtigungstermin.Text = gutpriv.BesichtigungsDatum;
                    tbSache.Text = gutpriv.Sache;
                    ultraMaskedUhrzeit.Text = gutpriv.BesichtigungsZeit;
                    tbBesichtigungsobjekt.Text = gutpriv.BesichtigungsObjekt;
                    tbBemerkungZurAkte.Text = gutpriv.BemerkungZurAkte;
                    tbZweckDesGutachtens.Text = gutpriv.ZweckDesGutachtens;
                    dateTimeFertigstellung.Text = gutpriv.Fertigstellung;
                    tbAusfertigungGutachten.Text = gutpriv.AusfertigungGutachten;
                    if (kundenCtrl != null)
                        kundenCtrl.LoadDatas();
                    else
                        Console.WriteLine("");
                    GlobalData.Form1.Text = String.Format("Gutachten Manager        ( Gutachtennr:{0}   Kundenzeichen:{1}   Sache:{2} )",
                        gutpriv.GutachtenID,
                        gutpriv.Kundenzeichen,
                        gutpriv.Sache);
                }
                else
                {
                    string m = String.Format("Es wurden keine Daten zum Gutachten gefunden");
                    MessageBox.Show(m);
                }
            }
            catch(Exception ex)
            {
                string m = String.Format("Fehler beim laden der Privatdaten   Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(m);
                MessageBox.Show(m);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                {
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
                }
            }
        }

        /// <summary>
        /// speichert die Privat Gutachten
        /// </summary>
        /// <returns></returns>
        public Boolean SavePrivateGutachten()
        {

            Boolean bRet = CheckInputDatas();
            if (!bRet)
                return false;

            if (tbKundenzeichen.Text.Length == 0)
            {
                MessageBox.Show("Bitte zuerst die Gutachtendaten eingeben. (Kundenzeichen fehlt !!!)");
                return false;
            }

            if (kundenCtrl != null)
            {
                Boolean bret = kundenCtrl.CheckValues();
                if (!bret)
                    return false;
            }

            // die neue GutachtenID anfordern
            GutachtenIDManager gm = new GutachtenIDManager();
            Boolean bLoad = gm.LoadDatas();
            if (!bLoad)
                return false;
            string stID = gm.GetNextGutachterID();




            string strDokumentenPfad = gm.GetDokumentenOrdner();
            if (kundenCtrl != null)
            {
                // Gutachtennummer vom Kunden verwenden ?
                if (kundenCtrl.IsGutachtenNr())
                {
                    stID = kundenCtrl.GetGutachtenID();
                    gm.GutachtenID = stID;
                    GlobalData.GutachtenID = stID;
                }
            }
            GlobalData.GutachtenID = stID;
            // Privat Daten speichern
            GutachtenPrivatDaten gutachtenprivatdaten = SavePrivatGutachtenDaten(stID);
            if (gutachtenprivatdaten == null)
                return false;

            // Outlook Termin eintragen
            if (cbTerminInOutlookEintragen.Checked && GlobalData.OutlookVorhanden > 0)
            {
                OutlookClass.TerminFromGUIToOutlook(dateTimeBesichtigungstermin, ultraMaskedUhrzeit, tbKundenzeichen.Text, tbSache.Text, tbBesichtigungsobjekt.Text);
            }

            // Termin in den Kalender eintragen
            m_Form1.DatenInTerminKalenderEintragen(
                dateTimeBesichtigungstermin,
                ultraMaskedUhrzeit,
                tbKundenzeichen.Text,
                tbSache.Text,
                tbBesichtigungsobjekt.Text);

            // GutachtenIDs speichern, die Akte anlegen
            try
            {
                GutachtenTyp gutachtentyp = GutachtenTyp.Unbekannt;
                if (gutachtenprivatdaten.GutachtenForm.Substring(0, 1) == "S")
                    gutachtentyp = GutachtenTyp.PrivatSchriftlich;
                else
                    gutachtentyp = GutachtenTyp.PrivatMuendlich;

                stID = gm.SaveID(gutachtenprivatdaten.Kundenzeichen, gutachtenprivatdaten.Sache, gutachtentyp, dateTimeFertigstellung.Value, kundenCtrl,
                                cbKategorie.Text, tbBesichtigungsobjekt.Text, tbKostenIst.Text, tbKostenMax.Text, strDokumentenPfad);

            }
            catch (Exception ex)
            {
                // alte Daten löschen
                GutachtenLoeschen(stID, 6);

                string m = String.Format("Fehler beim abspeichern der GutachtenID Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(m);
                MessageBox.Show(m);
                return false;
            }

            // Daten neu laden
            LoadPrivatGutachtenDaten(m_strGutachtenID);
            // Dokumentenablage anlegen
            DirectoryHelp.CreateDokumentenAblage(stID);
             

            string strInfo = String.Format("Gutachten wurde unter der Nummer {0} angelegt !", stID);
            MessageBox.Show(strInfo);
            GlobalData.GutachtenID = stID;
            System.Threading.Thread.Sleep(300);


            string strExtDokumente = GlobalData.Parameter.GetParameterFromDB(2212);
            if (strExtDokumente == "1")
            {
                DateienKopierenNachAuftragsanlage extdoc = new DateienKopierenNachAuftragsanlage();
                extdoc.CopyFilesNachAuftragsAnlage();
            }

            return true;
        }


        /// <summary>
        /// speichert die Änderungen der Privat gutachten, die Akte wird nicht gelöscht wegen möglicher geänderter AktenNr
        /// </summary>
        public void AenderungPrivatGutachtenSpeichern()
        {
            // erst die alten Daten löschen
            try
            {
                GutachtenLoeschen(m_strGutachtenID, 2);
            }
            catch (Exception ex)
            {
                String m = String.Format("Fehler beim löschen der vorhandenen Gutachtendaten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(m);
                MessageBox.Show(m);
                return;
            }

            GutachtenPrivatDaten gutachtenprivatdaten = SavePrivatGutachtenDaten(m_strGutachtenID);
            if (gutachtenprivatdaten == null)
                return;
            // Outlook Termin eintragen
            if (cbTerminInOutlookEintragen.Checked && GlobalData.OutlookVorhanden > 0)
            {
                OutlookClass.TerminFromGUIToOutlook(dateTimeBesichtigungstermin, ultraMaskedUhrzeit, tbKundenzeichen.Text, tbSache.Text, tbBesichtigungsobjekt.Text);
            }
            // Termin in den Kalender eintragen
            m_Form1.DatenInTerminKalenderEintragen(
                dateTimeBesichtigungstermin,
                ultraMaskedUhrzeit,
                tbKundenzeichen.Text,
                tbSache.Text,
                tbBesichtigungsobjekt.Text);
            try
            {
                GutachtenIDManager gmId = new GutachtenIDManager();
                GutachtenTyp ty = GutachtenTyp.Unbekannt;
                if (gutachtenprivatdaten.GutachtenForm.Substring(0, 1) == "S")
                    ty = GutachtenTyp.PrivatSchriftlich;
                else
                    ty = GutachtenTyp.PrivatMuendlich;
                gmId.SacheAktenzeichenSpeichern(m_strGutachtenID, 
                                    gutachtenprivatdaten.Kundenzeichen, 
                                    gutachtenprivatdaten.Sache,
                                    ty,
                                    dateTimeFertigstellung.Value,
                                    kundenCtrl,
                                    cbKategorie.Text,
                                    tbBesichtigungsobjekt.Text,
                                    tbKostenIst.Text,
                                    tbKostenMax.Text);
            }
            catch (Exception ex)
            {
                String m = String.Format("Fehler beim abspeichern der GutachtenID Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(m);
                MessageBox.Show(m);
                return;
            }

            string strMsg = String.Format("Gutachten {0} gespeichert !", m_strGutachtenID);
            MessageBox.Show(strMsg);
        }

        public override void ClearFelder()
        {
            cbGutachtenForm.Text = "";
            tbKostenVorschuss.Text = "";
            tbStundensatz.Text = "";
            tbKilometerGeld.Text = "";
            tbKundenzeichen.Text = "";
            dateTimeGutachterAuftrag.Value = DateTime.Now;
            dateTimeBesichtigungstermin.Value = DateTime.Now;
            tbSache.Text = "";
            tbBesichtigungsobjekt.Clear();
            tbBemerkungZurAkte.Text = "";
            tbZweckDesGutachtens.Text = "";
            tbAusfertigungGutachten.Text = "";
            cbKategorie.Text = "";
            if (kundenCtrl != null)
                kundenCtrl.ClearFelder();
        }

        public void MaskeEinblenden()
        {
            if (tbStundensatz.Text.Length == 0)
                tbStundensatz.Text = GlobalData.Parameter.GetParameter(2003);
            if (tbKilometerGeld.Text.Length == 0)
                tbKilometerGeld.Text = GlobalData.Parameter.GetParameter(2004);
        }

        /// <summary>
        /// speichert die Privatgutachten in die db
        /// </summary>
        /// <param name="strGutachtenID"></param>
        /// <returns></returns>
        private GutachtenPrivatDaten SavePrivatGutachtenDaten(string strGutachtenID)
        {
            m_strGutachtenID = strGutachtenID;
            GutachtenPrivatDaten gutpriv = new GutachtenPrivatDaten();
            {
                try
                {
                    gutpriv.GutachtenID = strGutachtenID;
                    gutpriv.GutachtenForm = cbGutachtenForm.Text;
                    gutpriv.Kosten = tbKostenVorschuss.Text;
                    gutpriv.Stundensatz = tbStundensatz.Text;
                    gutpriv.Kilometergeld = tbKilometerGeld.Text;
                    gutpriv.Kundenzeichen = tbKundenzeichen.Text;
                    gutpriv.GutachtenAuftragDatum = GlobalFunction.Getdate(dateTimeGutachterAuftrag);
                    gutpriv.BesichtigungsDatum = GlobalFunction.Getdate(dateTimeBesichtigungstermin);
                    gutpriv.Sache = tbSache.Text;
                    gutpriv.BesichtigungsZeit = ultraMaskedUhrzeit.Text;
                    gutpriv.BesichtigungsObjekt = tbBesichtigungsobjekt.Text;
                    gutpriv.BemerkungZurAkte = tbBemerkungZurAkte.Text;
                    gutpriv.ZweckDesGutachtens = tbZweckDesGutachtens.Text;
                    gutpriv.Fertigstellung = GlobalFunction.Getdate(dateTimeFertigstellung);
                    gutpriv.AusfertigungGutachten = tbAusfertigungGutachten.Text;
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        gutpriv.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                    GlobalData.Form1.Text = String.Format("Gutachten Manager       ( Gutachtennr:{0}   Akt. Zeichen:{1}   Sache:{2} )",
                                                gutpriv.GutachtenID,
                                                 gutpriv.Kundenzeichen,
                                                gutpriv.Sache);
                }
                catch (Exception ex)
                {
                    GutachtenLoeschen(strGutachtenID, 2);
                    String m = String.Format("Fehler beim abspeichern der Privat Gutachtendaten Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(m);
                    MessageBox.Show(m);
                    return null;
                }
            }
            return gutpriv;
        }

        /// <summary>
        /// Löscht ein Privatgutachten
        /// </summary>
        /// <param name="strGutachtenID"></param>
        /// <param name="mask"></param>
        private void GutachtenLoeschen(string strGutachtenID, int mask)
        {
            try
            {
                int nRecords = 0;
                System.Data.OleDb.OleDbConnection DbVerb = new System.Data.OleDb.OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                DbVerb.Open();
                System.Data.OleDb.OleDbCommand myOleDbCommand = new System.Data.OleDb.OleDbCommand();
                myOleDbCommand.Connection = DbVerb;
                myOleDbCommand.CommandType = System.Data.CommandType.Text;



                if ((mask & 2) > 0)
                {
                    myOleDbCommand.CommandText = "Delete from GutachtenPrivatDaten where GutachtenID = ?";
                    myOleDbCommand.Parameters.Clear();
                    myOleDbCommand.Parameters.AddWithValue("@GutachtenID", (object)strGutachtenID ?? String.Empty);
                    nRecords = myOleDbCommand.ExecuteNonQuery();
                }
                if ((mask & 4) > 0)
                {
                    myOleDbCommand.CommandText = "Delete from GutachtenIDs where GutachtenID = ?";
                    myOleDbCommand.Parameters.Clear();
                    myOleDbCommand.Parameters.AddWithValue("@GutachtenID", (object)strGutachtenID ?? String.Empty);
                    nRecords = myOleDbCommand.ExecuteNonQuery();
                }

                DbVerb.Close();
            }
            catch (Exception ex)
            {
                String m = String.Format("Fehler beim löschen vom Gutachten = {0}  Grund= {1} ", strGutachtenID, ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(m);
                MessageBox.Show(m);
            }
        }



        /// <summary>
        /// bei Wechsel schriftliches/ mündliches Gutachten die Kosten anpassen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbGutachtenForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGutachtenForm.Text.Length > 0 && cbGutachtenForm.Text.Substring(0, 1) == "S")
            {
                tbKostenVorschuss.Text = GlobalData.Parameter.GetParameter(2001);
            }
            if (cbGutachtenForm.Text.Length > 0 && cbGutachtenForm.Text.Substring(0, 1) == "M")
            {
                tbKostenVorschuss.Text = GlobalData.Parameter.GetParameter(2002);
            }
        }

        /// <summary>
        /// prüft ob Daten geändert worden sind
        /// </summary>
        /// <returns></returns>
        private Boolean CheckDatenGeaendert()
        {
            if (GlobalData.GutachtenID.Length == 0 && m_bNeuAnlegenModus)
            {
                // ist ein Aufruf des Neu angelegte Gutachten
                if( tbSache.Text.Length > 0 && tbKundenzeichen.Text.Length > 0)
                    return true;
            }
            if (GlobalData.GutachtenID == null || GlobalData.GutachtenID.Length == 0 || !this.Visible)
                return false;
            try
            {
                GutachtenPrivatDaten gutpriv = (GutachtenPrivatDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenPrivatDaten), new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                if (gutpriv != null)
                {
                    if ((gutpriv.GutachtenForm != cbGutachtenForm.Text) ||
                        (gutpriv.Kosten != tbKostenVorschuss.Text) ||
                        (gutpriv.Stundensatz != tbStundensatz.Text) ||
                        (gutpriv.Kilometergeld != tbKilometerGeld.Text) ||
                        (gutpriv.Kundenzeichen != tbKundenzeichen.Text) ||
                        (gutpriv.GutachtenAuftragDatum != dateTimeGutachterAuftrag.Text) ||
                        (gutpriv.BesichtigungsDatum != dateTimeBesichtigungstermin.Text) ||
                        (gutpriv.Sache != tbSache.Text) ||
                        (gutpriv.BesichtigungsZeit != ultraMaskedUhrzeit.Text) ||
                        (gutpriv.BesichtigungsObjekt != tbBesichtigungsobjekt.Text) ||
                        (gutpriv.BemerkungZurAkte != tbBemerkungZurAkte.Text) ||
                        (gutpriv.ZweckDesGutachtens != tbZweckDesGutachtens.Text)||
                        (gutpriv.AusfertigungGutachten != tbAusfertigungGutachten.Text))
                    {
                        return true;
                    }
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                String m = String.Format("Fehler in CheckDatenGeaendert Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(m);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                {
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
                }
            }
            return false;
        }

        private void ubHelp_Click(object sender, EventArgs e)
        {

        }

        private Boolean CheckInputDatas()
        {
            return true;
        }

        #region Angebote

        private void ubHoleDatenAusAngebot_Click(object sender, EventArgs e)
        {
            DlgAngeboteAnsehen dlg = new DlgAngeboteAnsehen();
            DialogResult dlgRet = dlg.ShowDialog();
            if (dlgRet == DialogResult.OK)
            {
                string strNr = dlg.AuftragNr;
                SetFelder(strNr);
            }
        }

        private void SetFelder(string strAngNr)
        {

            GutachterDBV60.AngebotDaten daten = null;
            try
            {
                try
                {
                    daten = (GutachterDBV60.AngebotDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.AngebotDaten), new BinaryOperator("AngebotNr", strAngNr));
                }
                catch (Exception ex)
                {
                    string str = string.Format("Fehler beim Laden der Angebotsdaten Grund={0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(str);
                    MessageBox.Show(str);
                }
                if (daten != null)
                {
                    tbKostenVorschuss.Text = daten.Vorschuss;
                    tbBesichtigungsobjekt.Text = daten.Objekt;
                    tbBemerkungZurAkte.Text = daten.FragenZumGutachten;
                    tbZweckDesGutachtens.Text = daten.ZweckDesGutachtens;
                }
                else
                {
                    MessageBox.Show("Keine gültigen Angebotsdaten gefunden");
                }
            }
            catch (Exception ex)
            {
                string str = string.Format("Fehler beim Laden der Daten vom Angebot Grund = {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                MessageBox.Show(str);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                {
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
                }
            }
        }
        #endregion Angebote

        private void LoadKundenCtrl()
        {
            try
            {
                if (!this.DesignMode)
                {
                    if (kundenCtrl == null)
                    {
                        string strKnCtrl = GlobalData.Parameter.GetParameterFromDB(2121);    
                        if (strKnCtrl == "1")
                        {
                            kundenCtrl = new Gutachter.DallelinCtrl();
                            this.gutachtenDaten.Controls.Add(kundenCtrl);
                            kundenCtrl.Location = new System.Drawing.Point(20, 575);
                            kundenCtrl.Name = "dallelinCtrl1";
                            kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            kundenCtrl.TabIndex = 30;
                        }
                        if(strKnCtrl == "2")
                        {
                            kundenCtrl = new BrimezaCtrl();
                            this.gutachtenDaten.Controls.Add(kundenCtrl);
                            kundenCtrl.Location = new System.Drawing.Point(20, 575);
                            kundenCtrl.Name = "zenmetorCtrl1";
                            kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            kundenCtrl.TabIndex = 30;
                        }
                        if (strKnCtrl == "3")
                        {
                            kundenCtrl = new Bradavia();
                            this.gutachtenDaten.Controls.Add(kundenCtrl);
                            kundenCtrl.Location = new System.Drawing.Point(20, 575);
                            kundenCtrl.Name = "bradaviaCtrl1";
                            kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            kundenCtrl.TabIndex = 30;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = String.Format("Privatemask_Load Error Grund{0}", ex.Message);
                MessageBox.Show(strErr);
                FendaRix.GlobalData.Logger.Logger.Debug(strErr);
            }
        }

        private void gutachtenDaten_Click(object sender, EventArgs e)
        {

        }

        private void tbStundensatz_TextChanged(object sender, EventArgs e)
        {
            if (tbStundensatz.Text.Length > 0)
            {
                double d = 0.0D;
                double.TryParse(tbStundensatz.Text, out d);

                if (d == 0.0)
                {
                    MessageBox.Show(string.Format("Bitte nur den Stundensatz als Zahl eingeben !! (Bitte nicht das {0} Zeichen eingeben)", GlobalData.Waehrung));
                }
            }
        }

        private void tbStundensatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9')
                 && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator
                 && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
    }
}
