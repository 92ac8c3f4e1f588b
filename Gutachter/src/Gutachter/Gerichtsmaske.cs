/*
 * Provides a form for entering and editing one court-commissioned report (Gerichtsgutachten),
 * stored through the XPO default session. On load it fills the choice lists. LoadGerichtsGutachten
 * copies one stored record, looked up by report ID, into the fields. Saving takes one of two
 * paths: SaveGerichtsGutachten creates a new record under a fresh ID, and
 * AenderungGerichtsGutachtenSpeichern rewrites the record under the loaded ID. Both write the
 * court data through SaveGerichtDaten. The host calls ControlEinblenden when the form is shown and
 * ControlAusblenden when it is hidden; on hide, CheckDatenGeaendert compares the fields with the
 * stored record and offers to save. State is shared through GlobalData.GutachtenID,
 * m_strGutachtenID and m_bNeuAnlegenModus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterManager.Komponenten.Utilities;
using GutachterDBV60;


namespace Gutachter
{
    public class Gerichtsmaske : UserControlBase
    {
        private System.Windows.Forms.TabControl gerichtsTab;

        private System.Windows.Forms.TabPage tabDatenZumGutachten;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dateTimeBeweisbeschluss;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimeFertigstellung;
        private System.Windows.Forms.Label lbFertigstellung;
        private System.Windows.Forms.TextBox tbSache;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAktenZeichen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbGerichtsort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbGerichtsTyp;
        /// <summary>
        /// ID passed to the last LoadGerichtsGutachten call. It is the update target in
        /// AenderungGerichtsGutachtenSpeichern, and SaveGerichtDaten deletes the court row stored
        /// under it. SaveGerichtDaten also compares against it to tell a new creation from an
        /// update when a save fails.
        /// </summary>
        private String m_strGutachtenID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbHonorar;
        private System.Windows.Forms.DateTimePicker dtAktenEingang;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cb2Beweiss;
        private System.Windows.Forms.DateTimePicker dateTimeBeweisbeschluss2;
        private System.Windows.Forms.DateTimePicker dateTimeBeweisbeschluss3;
        private CheckBox cb3Beweiss;
        private Infragistics.Win.Misc.UltraButton ubHelp;
        private System.Windows.Forms.TextBox tbBesichtungsobjekt;
        private System.Windows.Forms.TextBox tbBemerkungZurAkte;
        private System.Windows.Forms.TextBox tbKosten;
        private System.Windows.Forms.TextBox tbRichter;
        private Label lbRichter;
        private System.Windows.Forms.TextBox tbKostenvorschuss;
        private Label lbKostenvorschuss;
        private System.Windows.Forms.DateTimePicker dateTimeGutachterAuftrag;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbGerichtsAkteSeiten;
        private System.Windows.Forms.Button btGerichtsadresseAuswaehlen;
        private IContainer components;
        private CheckBox cbTerminInOutlookEintragen;
        private Label label9;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedUhrzeit;
        private Label label10;
        private System.Windows.Forms.DateTimePicker dateTimeBesichtigungstermin;
        private Label label15;
        private System.Windows.Forms.TextBox tbAusfertigungGutachten;
        private Label label11;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private TextBox tbBriefAnredeRichter;
        private Label label14;
        private ComboBox cbAnredeRichter;
        private ComboBox cbVerfahrensTyp;
        private Label label16;
        private Label label19;
        private Label label17;
        /// <summary>
        /// Address parts with no input control of their own. They are set only from the loaded
        /// record or from the address dialog, cleared by ClearFelder, written on save and compared
        /// in CheckDatenGeaendert.
        /// </summary>
        private string m_GerichtAnschrift2;
        private string m_GerichtStrasse;
        private ComboBox cbKategorie;
        private Label lbKategorie;
        private TextBox tbKostenMax;
        private Label lbKostenMax;
        private TextBox tbKostenIst;
        private Label lbKostenIst;
        private Label lbKostenMaxEuro;
        private Label lbKostenIstEuro;
        /// <summary>
        /// Main form; SaveGerichtDaten uses it to add the site visit to the internal appointment
        /// calendar.
        /// </summary>
        private Form1 m_Form1;
        /// <summary>
        /// Set by the host. When true, ControlEinblenden clears the global ID, ControlAusblenden
        /// saves through the creation path, and CheckDatenGeaendert treats filled Sache and
        /// Aktenzeichen as a change.
        /// </summary>
        public bool m_bNeuAnlegenModus = false;
        /// <summary>
        /// Optional extra panel created by LoadKundenCtrl from database parameter 2121. It stays
        /// null for any value other than "1", "2" or "3", and each use checks for null first.
        /// </summary>
        private KundeBasis kundenCtrl = null;

        /// <summary>
        /// Takes the main form from GlobalData. If parameter 2156 has a non-empty text, it replaces
        /// the category label. The null check on GlobalData.Parameter lets the control be built
        /// before parameters exist.
        /// </summary>
        public Gerichtsmaske()
        {
            this.InitializeComponent();

            this.m_Form1 = GlobalData.Form1;
            if (this.DesignMode == false && GlobalData.Parameter != null)
            {
                String strKategorieText = GlobalData.Parameter.GetParameter(2156);
                if (strKategorieText.Length > 0)
                    this.lbKategorie.Text = strKategorieText;
            }
        }
        /// <summary>
        /// Same as the default constructor, but without the guard, so GlobalData.Parameter must
        /// already be set when this overload is called.
        /// </summary>
        public Gerichtsmaske(Form1 fm)
        {
            this.InitializeComponent();

            this.m_Form1 = fm;
            {
                String strKategorieText = GlobalData.Parameter.GetParameter(2156);
                if (strKategorieText.Length > 0)
                    this.lbKategorie.Text = strKategorieText;
            }
        }

        /// <summary>
        /// Load handler. The extra panel is added first; in design mode the handler returns before
        /// any list is filled. Court types come from GlobalData.GerichtsArten when present,
        /// otherwise from three built-in names.
        /// </summary>
        private void Gerichtsmaske_Load( object sender, System.EventArgs e)
        {
            LoadKundenCtrl( );
            if (this.DesignMode == false)
            {
                if (GlobalData.GerichtsArten != null)
                {
                    GlobalData.GerichtsArten.FillComboBox(this.cbGerichtsTyp);
                }
                else
                {
                    this.cbGerichtsTyp.Items.Add("Amtsgericht");
                    this.cbGerichtsTyp.Items.Add("Landgericht");
                    this.cbGerichtsTyp.Items.Add("Oberlandesgericht");
                }
                HonorarUtility.FillComboBox(ref this.cbHonorar);
            }
            else
            {
                return;
            }
            try
            {
                // Procedure types are read sorted ascending by IDD, so the list order follows IDD.
                // If reading fails, the message is shown and logged and the list keeps whatever
                // entries were added before the error.
                XPCollection pc = new XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(VerfahrensTyp));
                pc.Sorting.Add(new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (VerfahrensTyp vt in pc)
                {
                    this.cbVerfahrensTyp.Items.Add(vt.TypText);
                }
            }
            catch (Exception ex)
            {
                string strErr = String.Format("Fehler Laden der VerfahrensTypDaten  Grund = {0}", ex.Message);
                MessageBox.Show(strErr);
                FendaRix.GlobalData.Logger.Logger.Debug(strErr);
            }
            finally
            {
                // With DBCoseAfterUse set, the default session is disconnected after each database
                // access in this control.
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            // When categories are switched off, the category row is hidden and its list is never
            // filled.
            if (GlobalData.bKategorieAnzeigen == false)
            {
                lbKategorie.Visible = false;
                cbKategorie.Visible = false;

            }
            else
            {

                KategorieCBFuellen.FillComboBox(cbKategorie);
            }


        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }



        #region Vom Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Maximale zu erwartende Kosten", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kostenstand", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Verfahrenstype auswählen", Infragistics.Win.ToolTipImage.Default, "$VerfahrensType", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Briefanrede eingeben", Infragistics.Win.ToolTipImage.Default, "$BriefAnredeRichter", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Bitte die Anrede auswählen", Infragistics.Win.ToolTipImage.Default, "$AnredeRichter", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Hier bitte die Anzahl der Ausfertigungen angeben !", Infragistics.Win.ToolTipImage.Default, "$GerAnzAus", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Ortstermin Zeitpunkt eingeben", Infragistics.Win.ToolTipImage.Default, "$OrtTermZeit", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Ortstermin, falls bekannt eingeben.(kann später noch eingegeben werden)", Infragistics.Win.ToolTipImage.Default, "$Ortstermin  oder $OrtTermDat", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Gerichtsadresse aus dem Adresspool suchen.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Gerichtsaktenseiten eingeben", Infragistics.Win.ToolTipImage.Default, "$GerAkteSeiten", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Auftragsdatum auswählen", Infragistics.Win.ToolTipImage.Default, "$GutAuf", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Einzahlung Gerichtskasse z. B 1000 €", Infragistics.Win.ToolTipImage.Default, "$GerKosten", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Bitte den Namen des Richters/Richterin eingeben", Infragistics.Win.ToolTipImage.Default, "$NameRichter", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo14 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Honorar", Infragistics.Win.ToolTipImage.Default, "$Honorar", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ggf. Bemerkung zur Akte eintragen, nur für den internen Gebrauch", Infragistics.Win.ToolTipImage.Default, "$BemerkungZurAkte", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adresse zum Objekt eingeben, wird z. B für die Ladung zum Ortstermin benötigt.", Infragistics.Win.ToolTipImage.Default, "$BesichtObj", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Akteneingang Datum auswählen", Infragistics.Win.ToolTipImage.Default, "$AktEin", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Honorar/Sachgebiet auswählen.", Infragistics.Win.ToolTipImage.Default, "$HonGrupp", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo19 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Beweisbeschluss Datum eingeben", Infragistics.Win.ToolTipImage.Default, "$BewBesch", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo20 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("von wann ist der Gutachterauftrag ?", Infragistics.Win.ToolTipImage.Default, "$GerFertigstellung", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo21 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Wer gegen wen ? z. B. Meier ./. Müller", Infragistics.Win.ToolTipImage.Default, "$Sache", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo22 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("HIer bitte das Aktenzeichen eingeben", Infragistics.Win.ToolTipImage.Default, "$Aktenzeichen", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo23 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Gerichtsort, Wichtig : Bitte nicht  die PLZ eingeben.", Infragistics.Win.ToolTipImage.Default, "$GerKurz oder $GerLang", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo24 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Bitte den Gerichtstyp auswählen", Infragistics.Win.ToolTipImage.Default, "$GerKurz oder $GerLang", Infragistics.Win.DefaultableBoolean.Default);
            this.gerichtsTab = new System.Windows.Forms.TabControl();
            this.tabDatenZumGutachten = new System.Windows.Forms.TabPage();
            this.lbKostenMaxEuro = new System.Windows.Forms.Label();
            this.lbKostenIstEuro = new System.Windows.Forms.Label();
            this.tbKostenMax = new System.Windows.Forms.TextBox();
            this.lbKostenMax = new System.Windows.Forms.Label();
            this.tbKostenIst = new System.Windows.Forms.TextBox();
            this.lbKostenIst = new System.Windows.Forms.Label();
            this.cbKategorie = new System.Windows.Forms.ComboBox();
            this.lbKategorie = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbVerfahrensTyp = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbBriefAnredeRichter = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbAnredeRichter = new System.Windows.Forms.ComboBox();
            this.tbAusfertigungGutachten = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbTerminInOutlookEintragen = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ultraMaskedUhrzeit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimeBesichtigungstermin = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.btGerichtsadresseAuswaehlen = new System.Windows.Forms.Button();
            this.tbGerichtsAkteSeiten = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimeGutachterAuftrag = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.tbKostenvorschuss = new System.Windows.Forms.TextBox();
            this.lbKostenvorschuss = new System.Windows.Forms.Label();
            this.tbRichter = new System.Windows.Forms.TextBox();
            this.lbRichter = new System.Windows.Forms.Label();
            this.tbKosten = new System.Windows.Forms.TextBox();
            this.tbBemerkungZurAkte = new System.Windows.Forms.TextBox();
            this.tbBesichtungsobjekt = new System.Windows.Forms.TextBox();
            this.ubHelp = new Infragistics.Win.Misc.UltraButton();
            this.cb3Beweiss = new System.Windows.Forms.CheckBox();
            this.dateTimeBeweisbeschluss3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimeBeweisbeschluss2 = new System.Windows.Forms.DateTimePicker();
            this.cb2Beweiss = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtAktenEingang = new System.Windows.Forms.DateTimePicker();
            this.cbHonorar = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimeBeweisbeschluss = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimeFertigstellung = new System.Windows.Forms.DateTimePicker();
            this.lbFertigstellung = new System.Windows.Forms.Label();
            this.tbSache = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAktenZeichen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbGerichtsort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbGerichtsTyp = new System.Windows.Forms.ComboBox();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.gerichtsTab.SuspendLayout();
            this.tabDatenZumGutachten.SuspendLayout();
            this.SuspendLayout();
            // 
            // gerichtsTab
            // 
            this.gerichtsTab.Controls.Add(this.tabDatenZumGutachten);
            this.gerichtsTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gerichtsTab.Location = new System.Drawing.Point(0, 0);
            this.gerichtsTab.Name = "gerichtsTab";
            this.gerichtsTab.SelectedIndex = 0;
            this.gerichtsTab.Size = new System.Drawing.Size(803, 640);
            this.gerichtsTab.TabIndex = 0;
            // 
            // tabDatenZumGutachten
            // 
            this.tabDatenZumGutachten.Controls.Add(this.lbKostenMaxEuro);
            this.tabDatenZumGutachten.Controls.Add(this.lbKostenIstEuro);
            this.tabDatenZumGutachten.Controls.Add(this.tbKostenMax);
            this.tabDatenZumGutachten.Controls.Add(this.lbKostenMax);
            this.tabDatenZumGutachten.Controls.Add(this.tbKostenIst);
            this.tabDatenZumGutachten.Controls.Add(this.lbKostenIst);
            this.tabDatenZumGutachten.Controls.Add(this.cbKategorie);
            this.tabDatenZumGutachten.Controls.Add(this.lbKategorie);
            this.tabDatenZumGutachten.Controls.Add(this.label19);
            this.tabDatenZumGutachten.Controls.Add(this.label17);
            this.tabDatenZumGutachten.Controls.Add(this.cbVerfahrensTyp);
            this.tabDatenZumGutachten.Controls.Add(this.label16);
            this.tabDatenZumGutachten.Controls.Add(this.tbBriefAnredeRichter);
            this.tabDatenZumGutachten.Controls.Add(this.label14);
            this.tabDatenZumGutachten.Controls.Add(this.cbAnredeRichter);
            this.tabDatenZumGutachten.Controls.Add(this.tbAusfertigungGutachten);
            this.tabDatenZumGutachten.Controls.Add(this.label11);
            this.tabDatenZumGutachten.Controls.Add(this.cbTerminInOutlookEintragen);
            this.tabDatenZumGutachten.Controls.Add(this.label9);
            this.tabDatenZumGutachten.Controls.Add(this.ultraMaskedUhrzeit);
            this.tabDatenZumGutachten.Controls.Add(this.label10);
            this.tabDatenZumGutachten.Controls.Add(this.dateTimeBesichtigungstermin);
            this.tabDatenZumGutachten.Controls.Add(this.label15);
            this.tabDatenZumGutachten.Controls.Add(this.btGerichtsadresseAuswaehlen);
            this.tabDatenZumGutachten.Controls.Add(this.tbGerichtsAkteSeiten);
            this.tabDatenZumGutachten.Controls.Add(this.label5);
            this.tabDatenZumGutachten.Controls.Add(this.dateTimeGutachterAuftrag);
            this.tabDatenZumGutachten.Controls.Add(this.label18);
            this.tabDatenZumGutachten.Controls.Add(this.tbKostenvorschuss);
            this.tabDatenZumGutachten.Controls.Add(this.lbKostenvorschuss);
            this.tabDatenZumGutachten.Controls.Add(this.tbRichter);
            this.tabDatenZumGutachten.Controls.Add(this.lbRichter);
            this.tabDatenZumGutachten.Controls.Add(this.tbKosten);
            this.tabDatenZumGutachten.Controls.Add(this.tbBemerkungZurAkte);
            this.tabDatenZumGutachten.Controls.Add(this.tbBesichtungsobjekt);
            this.tabDatenZumGutachten.Controls.Add(this.ubHelp);
            this.tabDatenZumGutachten.Controls.Add(this.cb3Beweiss);
            this.tabDatenZumGutachten.Controls.Add(this.dateTimeBeweisbeschluss3);
            this.tabDatenZumGutachten.Controls.Add(this.dateTimeBeweisbeschluss2);
            this.tabDatenZumGutachten.Controls.Add(this.cb2Beweiss);
            this.tabDatenZumGutachten.Controls.Add(this.label13);
            this.tabDatenZumGutachten.Controls.Add(this.dtAktenEingang);
            this.tabDatenZumGutachten.Controls.Add(this.cbHonorar);
            this.tabDatenZumGutachten.Controls.Add(this.label12);
            this.tabDatenZumGutachten.Controls.Add(this.label8);
            this.tabDatenZumGutachten.Controls.Add(this.label7);
            this.tabDatenZumGutachten.Controls.Add(this.dateTimeBeweisbeschluss);
            this.tabDatenZumGutachten.Controls.Add(this.label6);
            this.tabDatenZumGutachten.Controls.Add(this.dateTimeFertigstellung);
            this.tabDatenZumGutachten.Controls.Add(this.lbFertigstellung);
            this.tabDatenZumGutachten.Controls.Add(this.tbSache);
            this.tabDatenZumGutachten.Controls.Add(this.label4);
            this.tabDatenZumGutachten.Controls.Add(this.tbAktenZeichen);
            this.tabDatenZumGutachten.Controls.Add(this.label3);
            this.tabDatenZumGutachten.Controls.Add(this.tbGerichtsort);
            this.tabDatenZumGutachten.Controls.Add(this.label2);
            this.tabDatenZumGutachten.Controls.Add(this.label1);
            this.tabDatenZumGutachten.Controls.Add(this.cbGerichtsTyp);
            this.tabDatenZumGutachten.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDatenZumGutachten.Location = new System.Drawing.Point(4, 22);
            this.tabDatenZumGutachten.Name = "tabDatenZumGutachten";
            this.tabDatenZumGutachten.Size = new System.Drawing.Size(795, 614);
            this.tabDatenZumGutachten.TabIndex = 0;
            this.tabDatenZumGutachten.Text = "Gerichts Gutachten";
            // 
            // lbKostenMaxEuro
            // 
            this.lbKostenMaxEuro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenMaxEuro.Location = new System.Drawing.Point(505, 425);
            this.lbKostenMaxEuro.Name = "lbKostenMaxEuro";
            this.lbKostenMaxEuro.Size = new System.Drawing.Size(28, 20);
            this.lbKostenMaxEuro.TabIndex = 94;
            this.lbKostenMaxEuro.Text = "€";
            this.lbKostenMaxEuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKostenIstEuro
            // 
            this.lbKostenIstEuro.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenIstEuro.Location = new System.Drawing.Point(255, 425);
            this.lbKostenIstEuro.Name = "lbKostenIstEuro";
            this.lbKostenIstEuro.Size = new System.Drawing.Size(28, 20);
            this.lbKostenIstEuro.TabIndex = 93;
            this.lbKostenIstEuro.Text = "€";
            this.lbKostenIstEuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenMax
            // 
            this.tbKostenMax.Location = new System.Drawing.Point(459, 425);
            this.tbKostenMax.Name = "tbKostenMax";
            this.tbKostenMax.Size = new System.Drawing.Size(43, 20);
            this.tbKostenMax.TabIndex = 91;
            ultraToolTipInfo1.ToolTipText = "Maximale zu erwartende Kosten";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenMax, ultraToolTipInfo1);
            // 
            // lbKostenMax
            // 
            this.lbKostenMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenMax.Location = new System.Drawing.Point(294, 425);
            this.lbKostenMax.Name = "lbKostenMax";
            this.lbKostenMax.Size = new System.Drawing.Size(160, 22);
            this.lbKostenMax.TabIndex = 92;
            this.lbKostenMax.Text = "Maximale Kosten :";
            this.lbKostenMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKostenIst
            // 
            this.tbKostenIst.Location = new System.Drawing.Point(207, 425);
            this.tbKostenIst.Name = "tbKostenIst";
            this.tbKostenIst.Size = new System.Drawing.Size(47, 20);
            this.tbKostenIst.TabIndex = 89;
            ultraToolTipInfo2.ToolTipText = "Kostenstand";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenIst, ultraToolTipInfo2);
            // 
            // lbKostenIst
            // 
            this.lbKostenIst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenIst.Location = new System.Drawing.Point(20, 425);
            this.lbKostenIst.Name = "lbKostenIst";
            this.lbKostenIst.Size = new System.Drawing.Size(186, 22);
            this.lbKostenIst.TabIndex = 90;
            this.lbKostenIst.Text = "Aktueller Kostenstand :";
            this.lbKostenIst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbKategorie
            // 
            this.cbKategorie.FormattingEnabled = true;
            this.cbKategorie.Location = new System.Drawing.Point(207, 400);
            this.cbKategorie.Name = "cbKategorie";
            this.cbKategorie.Size = new System.Drawing.Size(249, 22);
            this.cbKategorie.TabIndex = 26;
            // 
            // lbKategorie
            // 
            this.lbKategorie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKategorie.Location = new System.Drawing.Point(20, 400);
            this.lbKategorie.Name = "lbKategorie";
            this.lbKategorie.Size = new System.Drawing.Size(185, 22);
            this.lbKategorie.TabIndex = 58;
            this.lbKategorie.Text = "Kategorie:";
            this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Location = new System.Drawing.Point(728, 224);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 20);
            this.label19.TabIndex = 57;
            this.label19.Text = "€";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Location = new System.Drawing.Point(573, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 20);
            this.label17.TabIndex = 56;
            this.label17.Text = "€";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbVerfahrensTyp
            // 
            this.cbVerfahrensTyp.BackColor = System.Drawing.SystemColors.Window;
            this.cbVerfahrensTyp.Location = new System.Drawing.Point(206, 240);
            this.cbVerfahrensTyp.MaxDropDownItems = 13;
            this.cbVerfahrensTyp.Name = "cbVerfahrensTyp";
            this.cbVerfahrensTyp.Size = new System.Drawing.Size(483, 22);
            this.cbVerfahrensTyp.TabIndex = 23;
            ultraToolTipInfo3.ToolTipText = "Verfahrenstype auswählen";
            ultraToolTipInfo3.ToolTipTitle = "$VerfahrensType";
            this.ultraToolTipManager1.SetUltraToolTip(this.cbVerfahrensTyp, ultraToolTipInfo3);
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Location = new System.Drawing.Point(20, 240);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(185, 22);
            this.label16.TabIndex = 55;
            this.label16.Text = "Typ :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBriefAnredeRichter
            // 
            this.tbBriefAnredeRichter.BackColor = System.Drawing.Color.White;
            this.tbBriefAnredeRichter.Location = new System.Drawing.Point(518, 54);
            this.tbBriefAnredeRichter.Name = "tbBriefAnredeRichter";
            this.tbBriefAnredeRichter.Size = new System.Drawing.Size(241, 20);
            this.tbBriefAnredeRichter.TabIndex = 5;
            ultraToolTipInfo4.ToolTipText = "Briefanrede eingeben";
            ultraToolTipInfo4.ToolTipTitle = "$BriefAnredeRichter";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbBriefAnredeRichter, ultraToolTipInfo4);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(386, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(126, 22);
            this.label14.TabIndex = 53;
            this.label14.Text = "Anrede Richter :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAnredeRichter
            // 
            this.cbAnredeRichter.FormattingEnabled = true;
            this.cbAnredeRichter.Items.AddRange(new object[] {
            "Herr",
            "Frau"});
            this.cbAnredeRichter.Location = new System.Drawing.Point(206, 53);
            this.cbAnredeRichter.Name = "cbAnredeRichter";
            this.cbAnredeRichter.Size = new System.Drawing.Size(47, 22);
            this.cbAnredeRichter.TabIndex = 3;
            ultraToolTipInfo5.ToolTipText = "Bitte die Anrede auswählen";
            ultraToolTipInfo5.ToolTipTitle = "$AnredeRichter";
            this.ultraToolTipManager1.SetUltraToolTip(this.cbAnredeRichter, ultraToolTipInfo5);
            // 
            // tbAusfertigungGutachten
            // 
            this.tbAusfertigungGutachten.BackColor = System.Drawing.SystemColors.Window;
            this.tbAusfertigungGutachten.Location = new System.Drawing.Point(693, 169);
            this.tbAusfertigungGutachten.Name = "tbAusfertigungGutachten";
            this.tbAusfertigungGutachten.Size = new System.Drawing.Size(34, 20);
            this.tbAusfertigungGutachten.TabIndex = 19;
            ultraToolTipInfo6.ToolTipText = "Hier bitte die Anzahl der Ausfertigungen angeben !";
            ultraToolTipInfo6.ToolTipTitle = "$GerAnzAus";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbAusfertigungGutachten, ultraToolTipInfo6);
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(543, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(146, 22);
            this.label11.TabIndex = 51;
            this.label11.Text = "Ausfertigung Gutachten :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTerminInOutlookEintragen
            // 
            this.cbTerminInOutlookEintragen.Checked = true;
            this.cbTerminInOutlookEintragen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTerminInOutlookEintragen.Location = new System.Drawing.Point(689, 124);
            this.cbTerminInOutlookEintragen.Name = "cbTerminInOutlookEintragen";
            this.cbTerminInOutlookEintragen.Size = new System.Drawing.Size(91, 20);
            this.cbTerminInOutlookEintragen.TabIndex = 50;
            this.cbTerminInOutlookEintragen.Text = "Outlook eintragen";
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(649, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 16);
            this.label9.TabIndex = 49;
            this.label9.Text = "Uhr";
            // 
            // ultraMaskedUhrzeit
            // 
            this.ultraMaskedUhrzeit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.ultraMaskedUhrzeit.Location = new System.Drawing.Point(608, 124);
            this.ultraMaskedUhrzeit.Name = "ultraMaskedUhrzeit";
            this.ultraMaskedUhrzeit.NonAutoSizeHeight = 20;
            this.ultraMaskedUhrzeit.Size = new System.Drawing.Size(40, 20);
            this.ultraMaskedUhrzeit.TabIndex = 12;
            this.ultraMaskedUhrzeit.Text = ":";
            ultraToolTipInfo7.ToolTipText = "Ortstermin Zeitpunkt eingeben";
            ultraToolTipInfo7.ToolTipTitle = "$OrtTermZeit";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraMaskedUhrzeit, ultraToolTipInfo7);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(569, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 16);
            this.label10.TabIndex = 48;
            this.label10.Text = "Zeit:";
            // 
            // dateTimeBesichtigungstermin
            // 
            this.dateTimeBesichtigungstermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeBesichtigungstermin.Location = new System.Drawing.Point(458, 123);
            this.dateTimeBesichtigungstermin.Name = "dateTimeBesichtigungstermin";
            this.dateTimeBesichtigungstermin.Size = new System.Drawing.Size(109, 20);
            this.dateTimeBesichtigungstermin.TabIndex = 11;
            ultraToolTipInfo8.ToolTipText = "Ortstermin, falls bekannt eingeben.(kann später noch eingegeben werden)";
            ultraToolTipInfo8.ToolTipTitle = "$Ortstermin  oder $OrtTermDat";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeBesichtigungstermin, ultraToolTipInfo8);
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Location = new System.Drawing.Point(333, 124);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(121, 19);
            this.label15.TabIndex = 47;
            this.label15.Text = "Ortstermin :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btGerichtsadresseAuswaehlen
            // 
            this.btGerichtsadresseAuswaehlen.Location = new System.Drawing.Point(543, 5);
            this.btGerichtsadresseAuswaehlen.Name = "btGerichtsadresseAuswaehlen";
            this.btGerichtsadresseAuswaehlen.Size = new System.Drawing.Size(180, 23);
            this.btGerichtsadresseAuswaehlen.TabIndex = 44;
            this.btGerichtsadresseAuswaehlen.Text = "Gerichtsadresse auswählen";
            ultraToolTipInfo9.ToolTipText = "Gerichtsadresse aus dem Adresspool suchen.";
            this.ultraToolTipManager1.SetUltraToolTip(this.btGerichtsadresseAuswaehlen, ultraToolTipInfo9);
            this.btGerichtsadresseAuswaehlen.UseVisualStyleBackColor = true;
            this.btGerichtsadresseAuswaehlen.Visible = false;
            this.btGerichtsadresseAuswaehlen.Click += new System.EventHandler(this.btGerichtsadresseAuswaehlen_Click);
            // 
            // tbGerichtsAkteSeiten
            // 
            this.tbGerichtsAkteSeiten.BackColor = System.Drawing.SystemColors.Window;
            this.tbGerichtsAkteSeiten.Location = new System.Drawing.Point(206, 170);
            this.tbGerichtsAkteSeiten.Name = "tbGerichtsAkteSeiten";
            this.tbGerichtsAkteSeiten.Size = new System.Drawing.Size(334, 20);
            this.tbGerichtsAkteSeiten.TabIndex = 18;
            ultraToolTipInfo10.ToolTipText = "Gerichtsaktenseiten eingeben";
            ultraToolTipInfo10.ToolTipTitle = "$GerAkteSeiten";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbGerichtsAkteSeiten, ultraToolTipInfo10);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(20, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 22);
            this.label5.TabIndex = 42;
            this.label5.Text = "Gerichtsakte ( Seite Von - Bis )";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeGutachterAuftrag
            // 
            this.dateTimeGutachterAuftrag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeGutachterAuftrag.Location = new System.Drawing.Point(206, 100);
            this.dateTimeGutachterAuftrag.Name = "dateTimeGutachterAuftrag";
            this.dateTimeGutachterAuftrag.Size = new System.Drawing.Size(123, 20);
            this.dateTimeGutachterAuftrag.TabIndex = 8;
            ultraToolTipInfo11.ToolTipText = "Auftragsdatum auswählen";
            ultraToolTipInfo11.ToolTipTitle = "$GutAuf";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeGutachterAuftrag, ultraToolTipInfo11);
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Location = new System.Drawing.Point(20, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(185, 22);
            this.label18.TabIndex = 41;
            this.label18.Text = "Auftrag vom :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKostenvorschuss
            // 
            this.tbKostenvorschuss.BackColor = System.Drawing.SystemColors.Window;
            this.tbKostenvorschuss.Location = new System.Drawing.Point(518, 79);
            this.tbKostenvorschuss.Name = "tbKostenvorschuss";
            this.tbKostenvorschuss.Size = new System.Drawing.Size(48, 20);
            this.tbKostenvorschuss.TabIndex = 7;
            ultraToolTipInfo12.ToolTipText = "Einzahlung Gerichtskasse z. B 1000 €";
            ultraToolTipInfo12.ToolTipTitle = "$GerKosten";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKostenvorschuss, ultraToolTipInfo12);
            this.tbKostenvorschuss.Leave += new System.EventHandler(this.tbKostenvorschuss_Leave);
            // 
            // lbKostenvorschuss
            // 
            this.lbKostenvorschuss.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKostenvorschuss.Location = new System.Drawing.Point(333, 78);
            this.lbKostenvorschuss.Name = "lbKostenvorschuss";
            this.lbKostenvorschuss.Size = new System.Drawing.Size(179, 22);
            this.lbKostenvorschuss.TabIndex = 37;
            this.lbKostenvorschuss.Text = "Kosten lt. Beweisbeschluss:";
            this.lbKostenvorschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRichter
            // 
            this.tbRichter.BackColor = System.Drawing.SystemColors.Window;
            this.tbRichter.Location = new System.Drawing.Point(254, 54);
            this.tbRichter.Name = "tbRichter";
            this.tbRichter.Size = new System.Drawing.Size(128, 20);
            this.tbRichter.TabIndex = 4;
            ultraToolTipInfo13.ToolTipText = "Bitte den Namen des Richters/Richterin eingeben";
            ultraToolTipInfo13.ToolTipTitle = "$NameRichter";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbRichter, ultraToolTipInfo13);
            this.tbRichter.Leave += new System.EventHandler(this.tbRichter_Leave);
            // 
            // lbRichter
            // 
            this.lbRichter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbRichter.Location = new System.Drawing.Point(20, 53);
            this.lbRichter.Name = "lbRichter";
            this.lbRichter.Size = new System.Drawing.Size(184, 22);
            this.lbRichter.TabIndex = 35;
            this.lbRichter.Text = "Richter :";
            this.lbRichter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKosten
            // 
            this.tbKosten.BackColor = System.Drawing.SystemColors.Window;
            this.tbKosten.Location = new System.Drawing.Point(693, 220);
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.Size = new System.Drawing.Size(34, 20);
            this.tbKosten.TabIndex = 22;
            ultraToolTipInfo14.ToolTipText = "Honorar";
            ultraToolTipInfo14.ToolTipTitle = "$Honorar";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbKosten, ultraToolTipInfo14);
            // 
            // tbBemerkungZurAkte
            // 
            this.tbBemerkungZurAkte.BackColor = System.Drawing.SystemColors.Window;
            this.tbBemerkungZurAkte.Location = new System.Drawing.Point(206, 335);
            this.tbBemerkungZurAkte.Multiline = true;
            this.tbBemerkungZurAkte.Name = "tbBemerkungZurAkte";
            this.tbBemerkungZurAkte.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbBemerkungZurAkte.Size = new System.Drawing.Size(553, 62);
            this.tbBemerkungZurAkte.TabIndex = 25;
            ultraToolTipInfo15.ToolTipText = "ggf. Bemerkung zur Akte eintragen, nur für den internen Gebrauch";
            ultraToolTipInfo15.ToolTipTitle = "$BemerkungZurAkte";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbBemerkungZurAkte, ultraToolTipInfo15);
            // 
            // tbBesichtungsobjekt
            // 
            this.tbBesichtungsobjekt.BackColor = System.Drawing.SystemColors.Window;
            this.tbBesichtungsobjekt.Location = new System.Drawing.Point(206, 264);
            this.tbBesichtungsobjekt.Multiline = true;
            this.tbBesichtungsobjekt.Name = "tbBesichtungsobjekt";
            this.tbBesichtungsobjekt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbBesichtungsobjekt.Size = new System.Drawing.Size(553, 69);
            this.tbBesichtungsobjekt.TabIndex = 24;
            ultraToolTipInfo16.ToolTipText = "Adresse zum Objekt eingeben, wird z. B für die Ladung zum Ortstermin benötigt.";
            ultraToolTipInfo16.ToolTipTitle = "$BesichtObj";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbBesichtungsobjekt, ultraToolTipInfo16);
            // 
            // ubHelp
            // 
            this.ubHelp.Location = new System.Drawing.Point(729, 6);
            this.ubHelp.Name = "ubHelp";
            this.ubHelp.Size = new System.Drawing.Size(30, 23);
            this.ubHelp.TabIndex = 30;
            this.ubHelp.Text = "?";
            this.ubHelp.Visible = false;
            this.ubHelp.Click += new System.EventHandler(this.ubHelp_Click);
            // 
            // cb3Beweiss
            // 
            this.cb3Beweiss.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb3Beweiss.Location = new System.Drawing.Point(574, 148);
            this.cb3Beweiss.Margin = new System.Windows.Forms.Padding(0);
            this.cb3Beweiss.Name = "cb3Beweiss";
            this.cb3Beweiss.Size = new System.Drawing.Size(112, 18);
            this.cb3Beweiss.TabIndex = 16;
            this.cb3Beweiss.Text = "3. Beschluss";
            this.cb3Beweiss.CheckedChanged += new System.EventHandler(this.cb3Beweiss_CheckedChanged);
            // 
            // dateTimeBeweisbeschluss3
            // 
            this.dateTimeBeweisbeschluss3.Enabled = false;
            this.dateTimeBeweisbeschluss3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeBeweisbeschluss3.Location = new System.Drawing.Point(689, 147);
            this.dateTimeBeweisbeschluss3.Name = "dateTimeBeweisbeschluss3";
            this.dateTimeBeweisbeschluss3.Size = new System.Drawing.Size(96, 20);
            this.dateTimeBeweisbeschluss3.TabIndex = 17;
            // 
            // dateTimeBeweisbeschluss2
            // 
            this.dateTimeBeweisbeschluss2.Enabled = false;
            this.dateTimeBeweisbeschluss2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeBeweisbeschluss2.Location = new System.Drawing.Point(458, 146);
            this.dateTimeBeweisbeschluss2.Name = "dateTimeBeweisbeschluss2";
            this.dateTimeBeweisbeschluss2.Size = new System.Drawing.Size(109, 20);
            this.dateTimeBeweisbeschluss2.TabIndex = 15;
            // 
            // cb2Beweiss
            // 
            this.cb2Beweiss.Location = new System.Drawing.Point(334, 148);
            this.cb2Beweiss.Name = "cb2Beweiss";
            this.cb2Beweiss.Size = new System.Drawing.Size(120, 18);
            this.cb2Beweiss.TabIndex = 14;
            this.cb2Beweiss.Text = "2. Beschluss";
            this.cb2Beweiss.CheckStateChanged += new System.EventHandler(this.cb2Beweiss_CheckStateChanged);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(20, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(185, 22);
            this.label13.TabIndex = 24;
            this.label13.Text = "Akteneingang am:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtAktenEingang
            // 
            this.dtAktenEingang.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAktenEingang.Location = new System.Drawing.Point(206, 123);
            this.dtAktenEingang.Name = "dtAktenEingang";
            this.dtAktenEingang.Size = new System.Drawing.Size(123, 20);
            this.dtAktenEingang.TabIndex = 10;
            ultraToolTipInfo17.ToolTipText = "Akteneingang Datum auswählen";
            ultraToolTipInfo17.ToolTipTitle = "$AktEin";
            this.ultraToolTipManager1.SetUltraToolTip(this.dtAktenEingang, ultraToolTipInfo17);
            // 
            // cbHonorar
            // 
            this.cbHonorar.BackColor = System.Drawing.SystemColors.Window;
            this.cbHonorar.Location = new System.Drawing.Point(206, 216);
            this.cbHonorar.MaxDropDownItems = 13;
            this.cbHonorar.Name = "cbHonorar";
            this.cbHonorar.Size = new System.Drawing.Size(483, 22);
            this.cbHonorar.TabIndex = 21;
            ultraToolTipInfo18.ToolTipText = "Sachgebietsnr/Sachgebiet auswählen.";
            ultraToolTipInfo18.ToolTipTitle = "$SachgebNr / $Sachgeb";
            this.ultraToolTipManager1.SetUltraToolTip(this.cbHonorar, ultraToolTipInfo18);
            this.cbHonorar.SelectedIndexChanged += new System.EventHandler(this.cbHonorar_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(20, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(185, 22);
            this.label12.TabIndex = 21;
            this.label12.Text = "Sachgebiet :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(20, 336);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Bemerkung zur Akte :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(20, 264);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(185, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "Besichtigungsobjekt :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeBeweisbeschluss
            // 
            this.dateTimeBeweisbeschluss.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeBeweisbeschluss.Location = new System.Drawing.Point(206, 147);
            this.dateTimeBeweisbeschluss.Name = "dateTimeBeweisbeschluss";
            this.dateTimeBeweisbeschluss.Size = new System.Drawing.Size(123, 20);
            this.dateTimeBeweisbeschluss.TabIndex = 13;
            ultraToolTipInfo19.ToolTipText = "Beweisbeschluss Datum eingeben";
            ultraToolTipInfo19.ToolTipTitle = "$BewBesch";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeBeweisbeschluss, ultraToolTipInfo19);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(20, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(185, 22);
            this.label6.TabIndex = 10;
            this.label6.Text = "1. Beweisbeschluss vom :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimeFertigstellung
            // 
            this.dateTimeFertigstellung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeFertigstellung.Location = new System.Drawing.Point(458, 101);
            this.dateTimeFertigstellung.Name = "dateTimeFertigstellung";
            this.dateTimeFertigstellung.Size = new System.Drawing.Size(109, 20);
            this.dateTimeFertigstellung.TabIndex = 9;
            ultraToolTipInfo20.ToolTipText = "von wann ist der Gutachterauftrag ?";
            ultraToolTipInfo20.ToolTipTitle = "$GerFertigstellung";
            this.ultraToolTipManager1.SetUltraToolTip(this.dateTimeFertigstellung, ultraToolTipInfo20);
            // 
            // lbFertigstellung
            // 
            this.lbFertigstellung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbFertigstellung.Location = new System.Drawing.Point(333, 100);
            this.lbFertigstellung.Name = "lbFertigstellung";
            this.lbFertigstellung.Size = new System.Drawing.Size(121, 22);
            this.lbFertigstellung.TabIndex = 8;
            this.lbFertigstellung.Text = "Fertigstellung bis";
            this.lbFertigstellung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSache
            // 
            this.tbSache.Location = new System.Drawing.Point(206, 193);
            this.tbSache.Name = "tbSache";
            this.tbSache.Size = new System.Drawing.Size(483, 20);
            this.tbSache.TabIndex = 20;
            ultraToolTipInfo21.ToolTipText = "Wer gegen wen ? z. B. Meier ./. Müller";
            ultraToolTipInfo21.ToolTipTitle = "$Sache";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbSache, ultraToolTipInfo21);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(20, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "Sache :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAktenZeichen
            // 
            this.tbAktenZeichen.BackColor = System.Drawing.SystemColors.Window;
            this.tbAktenZeichen.Location = new System.Drawing.Point(206, 78);
            this.tbAktenZeichen.Name = "tbAktenZeichen";
            this.tbAktenZeichen.Size = new System.Drawing.Size(123, 20);
            this.tbAktenZeichen.TabIndex = 6;
            ultraToolTipInfo22.ToolTipText = "HIer bitte das Aktenzeichen eingeben";
            ultraToolTipInfo22.ToolTipTitle = "$Aktenzeichen";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbAktenZeichen, ultraToolTipInfo22);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(20, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Gerichtsaktenzeichen:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbGerichtsort
            // 
            this.tbGerichtsort.BackColor = System.Drawing.SystemColors.Window;
            this.tbGerichtsort.Location = new System.Drawing.Point(206, 31);
            this.tbGerichtsort.Name = "tbGerichtsort";
            this.tbGerichtsort.Size = new System.Drawing.Size(176, 20);
            this.tbGerichtsort.TabIndex = 2;
            ultraToolTipInfo23.ToolTipText = "Gerichtsort, Wichtig : Bitte nicht  die PLZ eingeben.";
            ultraToolTipInfo23.ToolTipTitle = "$GerKurz oder $GerLang";
            this.ultraToolTipManager1.SetUltraToolTip(this.tbGerichtsort, ultraToolTipInfo23);
            this.tbGerichtsort.Leave += new System.EventHandler(this.tbGerichtsort_Leave);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(20, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Gerichtsort : (ohne Plz)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(20, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "Gerichts Typ :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbGerichtsTyp
            // 
            this.cbGerichtsTyp.Location = new System.Drawing.Point(206, 6);
            this.cbGerichtsTyp.Name = "cbGerichtsTyp";
            this.cbGerichtsTyp.Size = new System.Drawing.Size(335, 22);
            this.cbGerichtsTyp.TabIndex = 1;
            ultraToolTipInfo24.ToolTipText = "Bitte den Gerichtstyp auswählen";
            ultraToolTipInfo24.ToolTipTitle = "$GerKurz oder $GerLang";
            this.ultraToolTipManager1.SetUltraToolTip(this.cbGerichtsTyp, ultraToolTipInfo24);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // Gerichtsmaske
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.gerichtsTab);
            this.Name = "Gerichtsmaske";
            this.Size = new System.Drawing.Size( 803,640);
            this.Load += new System.EventHandler(this.Gerichtsmaske_Load);
            this.gerichtsTab.ResumeLayout(false);
            this.tabDatenZumGutachten.ResumeLayout(false);
            this.tabDatenZumGutachten.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Applies the global feature switches. Controls are only ever hidden here, never shown
        /// again, except the address button, which starts invisible in the designer.
        /// OutlookVorhanden: 0 hides the Outlook checkbox, 1 checks it, 2 unchecks it, and any
        /// other value leaves it as it is. The method always returns true.
        /// </summary>
        public override bool ControlEinblenden()
        {
            if (this.m_bNeuAnlegenModus == true)
            {
                // Clearing the global ID in creation mode makes CheckDatenGeaendert take its
                // new-record branch.
                GlobalData.GutachtenID = String.Empty;

            }
            if (GlobalData.TerminUeberwachungEin == false)
            {
                this.lbFertigstellung.Visible = false;
                this.dateTimeFertigstellung.Visible = false;
            }
            if (GlobalData.RichterNameEingeben == false)
            {
                this.lbRichter.Visible = false;
                this.tbRichter.Visible = false;
            }
            if (GlobalData.KostenVorschussEingeben == false)
            {
                this.lbKostenvorschuss.Visible = false;
                this.tbKostenvorschuss.Visible = false;
            }
            btGerichtsadresseAuswaehlen.Visible = true;
            if (GlobalData.OutlookVorhanden == 0) cbTerminInOutlookEintragen.Visible = false;
            if (GlobalData.OutlookVorhanden == 1) cbTerminInOutlookEintragen.Checked = true;
            if (GlobalData.OutlookVorhanden == 2) cbTerminInOutlookEintragen.Checked = false;

            if (GlobalData.KostenkontrolleEin == false)
            {
                this.lbKostenIst.Visible = false;
                this.lbKostenIstEuro.Visible = false;
                this.tbKostenIst.Visible = false;
                this.lbKostenMax.Visible = false;
                this.lbKostenMaxEuro.Visible = false;
                this.tbKostenMax.Visible = false;
            }
            Console.WriteLine("GerichtsMaske::ControlEinblenden");
            return true;
        }
        /// <summary>
        /// If CheckDatenGeaendert reports a change, the user is asked whether to save. Yes saves
        /// through the creation or update path, depending on m_bNeuAnlegenModus. No leaves the
        /// fields untouched, and the save methods' results are not checked here.
        /// </summary>
        public override void ControlAusblenden()
        {
            if (this.CheckDatenGeaendert() == true)
            {
                DialogResult Result = System.Windows.Forms.MessageBox.Show("Daten wurden geäendert, sollen die Daten gespeichert werden ?", "A C H T U N G ", MessageBoxButtons.YesNo);
                if (Result == DialogResult.Yes)
                {
                    if (this.m_bNeuAnlegenModus == true)
                    {
                        this.SaveGerichtsGutachten();
                    }
                    else
                    {
                        this.AenderungGerichtsGutachtenSpeichern();

                    }
                }

            }

            Console.WriteLine("GerichtsMaske ausblenden::ControlAusblenden");
        }
        /// <summary>
        /// Fills every field from the stored court record for strGutachtenID. The ID-table values
        /// (category, cost status, cost limit) are read only when categories or cost control are
        /// switched on. Any exception is shown and logged rather than thrown.
        /// </summary>
        public void LoadGerichtsGutachten(String strGutachtenID)
        {
            this.m_strGutachtenID = strGutachtenID;
            try
            {
                GutachtenIDs gids = null;
                if (GlobalData.bKategorieAnzeigen == true || GlobalData.KostenkontrolleEin == true)
                {
                    // The ID-table entry is looked up by GlobalData.GutachtenID, not by
                    // strGutachtenID, so the caller must set the global ID first for both sources
                    // to match.
                    gids = GutachtenDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID); ;
                }
                if (GlobalData.bKategorieAnzeigen == true)
                {

                    if (gids != null)
                    {
                        this.cbKategorie.Text = gids.Kategorie;
                    }
                }
                if (GlobalData.KostenkontrolleEin == true)
                {
                    if (gids != null)
                    {
                        this.tbKostenIst.Text = gids.KostenStand;
                        this.tbKostenMax.Text = gids.KostenVorschuss;
                    }
                }
                GutachterDBV60.GutachtenGerichtsDaten gdDaten = (GutachterDBV60.GutachtenGerichtsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenGerichtsDaten), new BinaryOperator("GutachtenID", strGutachtenID));
                if (gdDaten != null)
                {
                    this.cbGerichtsTyp.Text = gdDaten.GerichtTyp;
                    this.tbGerichtsort.Text = gdDaten.GerichtOrt;
                    this.m_GerichtAnschrift2 = gdDaten.GerichtAnschrift2;
                    this.m_GerichtStrasse = gdDaten.GerichtStrasse;
                    // Called here only for its side effect: the address-selection button becomes
                    // visible when two or more address entries share the name. The return value is
                    // ignored, and an exception falls to the outer catch.
                    CheckGerichtsAdressen(this.cbGerichtsTyp.Text, this.tbGerichtsort.Text);
                    this.tbAktenZeichen.Text = gdDaten.Aktenzeichen;
                    this.dateTimeGutachterAuftrag.Value = TimeConverter.ConvertStringToDateTime(gdDaten.Gutachterauftrag);
                    this.dtAktenEingang.Value = TimeConverter.ConvertStringToDateTime(gdDaten.Akteneingang);
                    // The stored string holds up to three date texts joined by single spaces, as
                    // SaveGerichtDaten writes them, and each date is assumed to be 10 characters
                    // long. For example, "dd.mm.yyyy dd.mm.yyyy" has length 21, so the second date
                    // is read from offset 11; a third date would start at offset 22.
                    if (gdDaten.Beweisbeschluss.Length >= 10)
                    {
                        this.dateTimeBeweisbeschluss.Value = TimeConverter.ConvertStringToDateTime(gdDaten.Beweisbeschluss.Substring(0, 10));
                    }
                    if (gdDaten.Beweisbeschluss.Length >= 21)
                    {
                        // Checking the box fires its CheckStateChanged handler, which enables the
                        // second date picker before the value is set.
                        this.cb2Beweiss.Checked = true;
                        this.dateTimeBeweisbeschluss2.Value = TimeConverter.ConvertStringToDateTime(gdDaten.Beweisbeschluss.Substring(11, 10));
                    }
                    else
                    {
                        this.cb2Beweiss.Checked = false;
                    }
                    if (gdDaten.Beweisbeschluss.Length >= 31)
                    {
                        this.cb3Beweiss.Checked = true;
                        this.dateTimeBeweisbeschluss3.Value = TimeConverter.ConvertStringToDateTime(gdDaten.Beweisbeschluss.Substring(22, 10));
                    }
                    else
                    {
                        this.cb3Beweiss.Checked = false;
                    }


                    this.dateTimeBesichtigungstermin.Value = TimeConverter.ConvertStringToDateTime(gdDaten.BesichtigungsDatum);
                    this.ultraMaskedUhrzeit.Text = gdDaten.BesichtigungsZeit;
                    this.tbGerichtsAkteSeiten.Text = gdDaten.GerichtsAkteSeiten;

                    this.tbAusfertigungGutachten.Text = gdDaten.AusfertigungGutachten;
                    this.tbSache.Text = gdDaten.Sache;
                    this.cbHonorar.Text = HonorarUtility.FindComboboxText(gdDaten.Sachgebiet);
                    // Setting SelectedIndex fires cbHonorar_SelectedIndexChanged, which fills
                    // tbKosten with the table default. The stored HonorarKosten is written after
                    // this, so the stored value wins; swapping these steps would show the default
                    // instead.
                    this.cbHonorar.SelectedIndex = HonorarUtility.FindComboboxIndex(gdDaten.Sachgebiet);
                    Double honKosten = gdDaten.HonorarKosten;
                    this.tbKosten.Text = honKosten.ToString();
                    this.tbBesichtungsobjekt.Text = gdDaten.Besichtigungsobjekt;
                    this.tbBemerkungZurAkte.Text = gdDaten.BemerkungZurAkte;
                    this.dateTimeFertigstellung.Value = TimeConverter.ConvertStringToDateTime(gdDaten.Fertigstellung);
                    this.tbRichter.Text = gdDaten.NameRichter;
                    this.tbKostenvorschuss.Text = gdDaten.KostenRahmen;
                    this.cbAnredeRichter.Text = gdDaten.AnredeRichter;
                    this.tbBriefAnredeRichter.Text = gdDaten.BriefAnredeRichter;
                    this.cbVerfahrensTyp.Text = gdDaten.VerfahrensTyp;
                    // The extra panel loads its own data only after the court record has been
                    // found.
                    if (this.kundenCtrl != null)
                        this.kundenCtrl.LoadDatas();
                    else
                        Console.WriteLine();
                }
                else
                {
                    // If no record exists, the fields keep their previous contents and only a
                    // message is shown.
                    String meldung = String.Format("Gerichtsdaten zum Gutachten {0} nicht gefunden !!!", strGutachtenID);

                    MessageBox.Show(meldung);

                }
                // The window title shows the number, file reference and Sache of the loaded
                // report.
                if (gdDaten != null)
                    GlobalData.Form1.Text = String.Format("Gutachten Manager        ( Gutachtennr:{0}   Akt. Zeichen:{1}   Sache:{2} )",
                                                                   gdDaten.GutachtenID, gdDaten.Aktenzeichen, gdDaten.Sache);

            }
            catch (Exception ex)
            {

                String strErr = String.Format("Fehler beim laden der Gerichtsdaten   Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strErr);
                MessageBox.Show(strErr);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
        /// <summary>
        /// Creation path. It validates the input, takes the next ID and document folder from
        /// GutachtenIDManager, and lets the extra panel supply its own ID. It then writes the court
        /// data, stores the ID entry, creates the document folder, links the address, and may copy
        /// external files. It returns true only after all of these steps; each earlier exit returns
        /// false.
        /// </summary>
        public bool SaveGerichtsGutachten()
        {
            if (FendaRix.GlobalData.DBReadOnlyModus == true)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return false;
            }
            if (this.CheckInputDatas() == false) return false;


            if (kundenCtrl != null)
            {
                if (kundenCtrl.CheckValues() == false)
                    return false;
            }
            GutachtenIDManager gidc = new GutachtenIDManager();
            if (gidc.LoadDatas() == false) return false;
            String newGutachtenID = gidc.GetNextGutachterID();
            String strDokoPath = gidc.GetDokumentenOrdner();
            
            if (kundenCtrl != null)
            {
                // When the panel reports its own report number, that number replaces the generated
                // ID, both in the manager and globally.
                if (kundenCtrl.IsGutachtenNr() == true)
                {
                    newGutachtenID = kundenCtrl.GetGutachtenID();
                    gidc.GutachtenID = newGutachtenID;
                    GlobalData.GutachtenID = newGutachtenID;
                }
            }

            if (this.tbAktenZeichen.Text.Length == 0)
            {
                MessageBox.Show("Bitte zuerst die Gutachtendaten eingeben. (Aktenzeichen fehlt !!!)");
                return false;
            }
           
            // The global ID is set before SaveGerichtDaten, which writes the window title and
            // calendar entries for this report.
            GlobalData.GutachtenID = newGutachtenID;
            // Court data is written before the ID entry. If SaveGerichtDaten throws, its catch
            // removes both rows for the new ID, because that ID differs from m_strGutachtenID.
            if (this.SaveGerichtDaten(newGutachtenID) == false) return false;
            String strNewID;
            try
            {
                 
                 // SaveID returns the ID under which the entry was stored. From here on, the
                 // folder, the address link, the message and the global ID all use that returned
                 // value.
                 strNewID = gidc.SaveID(this.tbAktenZeichen.Text, this.tbSache.Text, GutachtenTyp.Gerichtlich, this.dateTimeFertigstellung.Value,
                                                                            kundenCtrl, this.cbKategorie.Text, this.tbBesichtungsobjekt.Text, this.tbKostenIst.Text,this.tbKostenMax.Text, strDokoPath);
               
            }
            catch (Exception ex)
            {
                // Mask 6 (2 | 4) removes both the court data just written and any ID entry, so a
                // failed ID save leaves no half-created report.
                GutachtenLoeschen(newGutachtenID, 6);
                String strErr = String.Format("Fehler beim abspeichern der GutachtenID Grund = {0}", ex.Message);
                MessageBox.Show(strErr);
                return false;
            }

            DirectoryHelp.CreateDokumentenAblage(strNewID);

            String GerichtsName = this.cbGerichtsTyp.Text + " " + this.tbGerichtsort.Text;
            // Not the same method as SaveGerichtDaten: this one attaches a pending address record
            // to the new ID.
            this.SaveGerichtsDaten(GerichtsName, strNewID);

            String strm = String.Format("Gutachten wurde unter der Nummer {0} angelegt !", strNewID);

            MessageBox.Show(strm);
            GlobalData.GutachtenID = strNewID;

           System.Threading.Thread.Sleep(300);
            // Parameter 2212 is read from the database; only the exact text "1" starts copying
            // files for the new order.
            var strExternalDataEingabeAktiv = GlobalData.Parameter.GetParameterFromDB(2212);
            if(strExternalDataEingabeAktiv == "1")
            {
                GutachterManager.Komponenten.Utilities.DateienKopierenNachAuftragsanlage utiExternDatenImport = new GutachterManager.Komponenten.Utilities.DateienKopierenNachAuftragsanlage();
                utiExternDatenImport.CopyFilesNachAuftragsAnlage();
                 

            }
            return true;
        }
        /// <summary>
        /// Finds an address record whose GerichtAnschrift1 is "court type + space + place" and
        /// whose GutachtenID is "NEU", and gives it the new report ID. For example, type
        /// "Amtsgericht" and place "X" match the name "Amtsgericht X". If no record matches,
        /// nothing changes; errors are shown and logged, not thrown.
        /// </summary>
        private void SaveGerichtsDaten(String GerichtsName, String strGutID)
        {

            if (FendaRix.GlobalData.DBReadOnlyModus == true)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            try
            {
                GroupOperator adressoperator = new GroupOperator();
                adressoperator.Operands.Add(new BinaryOperator("GerichtAnschrift1", GerichtsName, BinaryOperatorType.Equal));
                adressoperator.Operands.Add(new BinaryOperator("GutachtenID", "NEU", BinaryOperatorType.Equal));
                GutachterDBV60.GerichtsAdressDaten gaddaten = (GutachterDBV60.GerichtsAdressDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GerichtsAdressDaten), adressoperator);
                if (gaddaten != null)
                {
                    gaddaten.GutachtenID = strGutID;
                    gaddaten.Save();
                }
            }
            catch (Exception ex)
            {
                String strErr = String.Format("Fehler beim speichern der Gerichtsadresse. Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strErr);
                MessageBox.Show(strErr);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
        /// <summary>
        /// Update path. It rewrites the court data under m_strGutachtenID and then updates the file
        /// reference, Sache and related values in the ID table. The success message is shown only
        /// if the ID-table update does not throw.
        /// </summary>
        public void AenderungGerichtsGutachtenSpeichern()
        {
            if (FendaRix.GlobalData.DBReadOnlyModus == true)
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                return;
            }
            // The boolean result is not checked, so the ID-table update runs even when validation
            // in SaveGerichtDaten stopped the court-data write.
            this.SaveGerichtDaten(this.m_strGutachtenID);
            try
            {
                 
                GutachtenIDManager gidc = new GutachtenIDManager();
                 
               gidc.SacheAktenzeichenSpeichern(this.m_strGutachtenID,this.tbAktenZeichen.Text, this.tbSache.Text, GutachtenTyp.Gerichtlich, this.dateTimeFertigstellung.Value,
                                                                            kundenCtrl, this.cbKategorie.Text,this.tbBesichtungsobjekt.Text,this.tbKostenIst.Text,this.tbKostenMax.Text);
             
            }
            catch (Exception ex)
            {
               
                String strErr = String.Format("Fehler beim abspeichern der GutachtenID Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strErr);
                MessageBox.Show(strErr);
                return;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            String strError = String.Format("Gutachten {0} gespeichert !", this.m_strGutachtenID);
            MessageBox.Show(strError, "Gutachter Manager");


        }
        /// <summary>
        /// Resets the inputs for a new entry: dates become the current time and the address parts
        /// become empty. The second and third decision checkboxes, tbKosten and both cost-control
        /// fields keep their values.
        /// </summary>
        public override void ClearFelder()
        {
            this.cbGerichtsTyp.Text = "";
            this.tbGerichtsort.Text = "";
            this.m_GerichtAnschrift2 = "";
            this.m_GerichtStrasse = "";
            this.tbRichter.Text = "";
            this.tbKostenvorschuss.Text = "";
            this.tbAktenZeichen.Text = "";
            this.dateTimeGutachterAuftrag.Value = DateTime.Now;
            this.dtAktenEingang.Value = DateTime.Now;
            this.dateTimeBeweisbeschluss.Value = DateTime.Now;
            this.dateTimeBesichtigungstermin.Value = DateTime.Now;
            this.ultraMaskedUhrzeit.Text = "";
            this.tbGerichtsAkteSeiten.Text = "";
            this.tbAusfertigungGutachten.Text = "";
            this.tbSache.Text = "";
            this.cbHonorar.Text = "";
            this.tbBesichtungsobjekt.Text = "";
            this.tbBemerkungZurAkte.Text = "";
            this.cbAnredeRichter.Text = "";
            this.tbBriefAnredeRichter.Text = "";
            this.cbVerfahrensTyp.Text = "";
            this.cbKategorie.Text = "";
            if (this.kundenCtrl != null)
                this.kundenCtrl.ClearFelder();
        }
        /// <summary>
        /// Deletes rows for one report through a separate OleDb connection, choosing tables by mask
        /// bits. Bit 2 deletes the court data, bit 4 deletes the ID entry, and bit 1 has no action.
        /// A null ID is sent as an empty string. Errors are logged and shown but never thrown, so
        /// callers cannot see a failed delete.
        /// </summary>
        private void GutachtenLoeschen(String strGutachtenID, int mask)
        {
            try
            {
                int iret = 0;
                OleDbConnection pcon = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                pcon.Open();
                OleDbCommand pCom = new OleDbCommand();
                pCom.Connection = pcon;
                pCom.CommandType = CommandType.Text;
                // One positional parameter, bound once, serves every command text below, each of
                // which has a single "?".
                pCom.Parameters.AddWithValue("@GutachtenID", (object)strGutachtenID ?? String.Empty);
                if ((mask & 1) > 0)
                {
                }
                if ((mask & 2) > 0)
                {
                    pCom.CommandText = "Delete from GutachtenGerichtsDaten where GutachtenID = ?";
                    iret = pCom.ExecuteNonQuery();

                }
                if ((mask & 4) > 0)
                {
                    pCom.CommandText = "Delete from GutachtenIDs where GutachtenID = ?";
                    iret = pCom.ExecuteNonQuery();

                }
                pcon.Close();


            }
            catch (Exception ex)
            {
                String strErr = String.Format("Fehler beim löschen vom Gutachten = {0}  Grund= {1} ", strGutachtenID, ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strErr);

                System.Windows.Forms.MessageBox.Show(strErr);
            }
        }
        /// <summary>
        /// Writes the court record. It first requires a known court address and a selected fee
        /// entry. It then deletes the existing row under m_strGutachtenID and inserts a new row
        /// under strGutachtenID. After that it makes the Outlook and calendar entries and sets the
        /// window title. It returns false on a failed check or an exception.
        /// </summary>
        private bool SaveGerichtDaten(String strGutachtenID)
        {
            try
            {

                // The address must already exist under "type place"; this call can also reveal the
                // address-selection button.
                if (!CheckGerichtsAdressen(this.cbGerichtsTyp.Text, this.tbGerichtsort.Text))
                {
                    MessageBox.Show("Gerichtsdaten unbekannt. Bitte die Adressdaten unter 'Gerichtsadressen verwalten' anlegen");
                    return false;
                }
                if (this.cbHonorar.SelectedIndex == -1)
                {
                    MessageBox.Show("Bitte die Honorargruppe auswählen, Nicht eintippen. Rechts ist eine Auswahlbox ");
                    return false;
                }

                try
                {
                    // Saving is done as delete-then-insert, so the old row for the loaded ID is
                    // removed before the new row is written.
                    GutachtenLoeschen(this.m_strGutachtenID, 2);
                }
                catch (Exception ex)
                {
                    String strErr = String.Format("Fehler beim löschen der vorhandenen Gutachtendaten Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(strErr);
                    MessageBox.Show(strErr);
                    return false;
                }

                // The fee group and subject area come from the fee table entry matching the list
                // text. The cost comes from tbKosten when it parses as a number; otherwise it is
                // the table's cost, for example when tbKosten contains "abc". If no table entry
                // matches, all three values become zero or empty.
                GutachterDBV60.HonorarTabelle honDaten = HonorarUtility.FindHonorar(this.cbHonorar.Text);
                int honGrp = 0;
                String sacheGeb = "";
                Double honKosten = 0;
                if (honDaten != null)
                {
                    honGrp = honDaten.HonorarGruppe;
                    sacheGeb = honDaten.Sachgebiet;
                    try
                    {
                        honKosten = Convert.ToDouble(this.tbKosten.Text);
                    }
                    catch
                    {
                        honKosten = honDaten.Kosten;
                    }
                }
                else
                {
                    honGrp = 0;
                    sacheGeb = "";
                    honKosten = 0;
                    MessageBox.Show("Honorar nicht korrekt eingegeben, Wert wird zu 0 gesetzt");
                }
                // A separate session with the default connection string is used for the new row,
                // and it is disconnected only after a successful run.
                DevExpress.Xpo.Session session = new Session();
                session.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;

                GutachterDBV60.GutachtenGerichtsDaten gdDaten = new GutachterDBV60.GutachtenGerichtsDaten(session);
                gdDaten.GutachtenID = strGutachtenID;
                gdDaten.GerichtTyp = this.cbGerichtsTyp.Text;
                gdDaten.GerichtAnschrift2 = this.m_GerichtAnschrift2;
                gdDaten.GerichtStrasse = this.m_GerichtStrasse;
                gdDaten.GerichtOrt = this.tbGerichtsort.Text;
                gdDaten.Aktenzeichen = this.tbAktenZeichen.Text;
                gdDaten.Gutachterauftrag = GlobalFunction.Getdate(this.dateTimeGutachterAuftrag);
                gdDaten.Akteneingang = GlobalFunction.Getdate(this.dtAktenEingang);
                // Decision dates are joined with single spaces, which is the positional format
                // LoadGerichtsGutachten splits and CheckDatenGeaendert rebuilds.
                gdDaten.Beweisbeschluss = this.dateTimeBeweisbeschluss.Text;
                if (this.cb2Beweiss.Checked == true)
                    gdDaten.Beweisbeschluss = gdDaten.Beweisbeschluss + " " + this.dateTimeBeweisbeschluss2.Text;
                if (this.cb3Beweiss.Checked == true)
                    gdDaten.Beweisbeschluss = gdDaten.Beweisbeschluss + " " + this.dateTimeBeweisbeschluss3.Text;
                gdDaten.BesichtigungsDatum = "";
                gdDaten.BesichtigungsZeit = "";
                gdDaten.GerichtsAkteSeiten = this.tbGerichtsAkteSeiten.Text;

                gdDaten.AusfertigungGutachten = this.tbAusfertigungGutachten.Text;
                gdDaten.Sache = this.tbSache.Text;
                gdDaten.BesichtigungsDatum = GlobalFunction.Getdate(this.dateTimeBesichtigungstermin);
                gdDaten.BesichtigungsZeit = this.ultraMaskedUhrzeit.Text;
                gdDaten.HonorarGruppe = honGrp;
                gdDaten.Sachgebiet = sacheGeb;
                gdDaten.HonorarKosten = honKosten;
                gdDaten.Besichtigungsobjekt = this.tbBesichtungsobjekt.Text;
                gdDaten.BemerkungZurAkte = this.tbBemerkungZurAkte.Text;
                gdDaten.Fertigstellung = GlobalFunction.Getdate(this.dateTimeFertigstellung);
                gdDaten.KostenRahmen = this.tbKostenvorschuss.Text;
                gdDaten.NameRichter = this.tbRichter.Text;
                gdDaten.AnredeRichter = this.cbAnredeRichter.Text;
                gdDaten.BriefAnredeRichter = this.tbBriefAnredeRichter.Text;
                gdDaten.VerfahrensTyp = this.cbVerfahrensTyp.Text;
                // In read-only mode the row is not saved, but the method still continues to the
                // calendar steps and returns true.
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                {
                    gdDaten.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
                // An Outlook appointment is made only when the box is checked and Outlook is
                // flagged as available; the internal calendar entry below is always made.
                if (this.cbTerminInOutlookEintragen.Checked == true && GlobalData.OutlookVorhanden > 0)
                {
                    OutlookClass.TerminFromGUIToOutlook(this.dateTimeBesichtigungstermin, this.ultraMaskedUhrzeit, this.tbAktenZeichen.Text,
                        this.tbSache.Text, this.tbBesichtungsobjekt.Text);
                }

                m_Form1.DatenInTerminKalenderEintragen(this.dateTimeBesichtigungstermin, this.ultraMaskedUhrzeit, this.tbAktenZeichen.Text,
                    this.tbSache.Text, this.tbBesichtungsobjekt.Text);
                GlobalData.Form1.Text = String.Format("Gutachten Manager        ( Gutachtennr:{0}   Akt. Zeichen:{1}   Sache:{2} )",
                                                               gdDaten.GutachtenID, gdDaten.Aktenzeichen, gdDaten.Sache);
                session.Disconnect();

            }
            catch (Exception ex)
            {
                // On failure while creating a report (ID differs from the loaded one), both the
                // court data and the ID entry for this ID are removed (mask 6 = 2 | 4), undoing a
                // half-finished creation. An existing report is left in place.
                if (strGutachtenID != this.m_strGutachtenID)
                    GutachtenLoeschen(strGutachtenID, 6);
                String strErr = String.Format("Fehler beim abspeichern der Gerichtsgutachtendaten Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strErr);
                MessageBox.Show(strErr);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Counts the address records whose GerichtAnschrift1 equals "type place". It returns true
        /// for one or more matches and false for none. Two or more matches also make the selection
        /// button visible, but nothing here hides it again. Exceptions are rethrown after the
        /// finally block disconnects the session.
        /// </summary>
        private bool CheckGerichtsAdressen(String GerichtTyp, String GerichtsOrt)
        {

            String GerichtsName = GerichtTyp + " " + GerichtsOrt;
            try
            {
                GroupOperator GerichtsOperator = new GroupOperator();
                GerichtsOperator.Operands.Add(new BinaryOperator("GerichtAnschrift1", GerichtsName, BinaryOperatorType.Equal));

                XPCollection gaddatena = new XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.GerichtsAdressDaten), GerichtsOperator);

                if (gaddatena.Count >= 1)
                {
                    if (gaddatena.Count >= 2)
                    {
                        this.btGerichtsadresseAuswaehlen.Visible = true;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
        public void MaskeEinblenden()
        {

            if (this.tbBemerkungZurAkte.Text == String.Empty)
            {

            }

        }
        /// <summary>
        /// Each time the place field is left with both type and place filled, a dialog opens to
        /// create the court address. It is prefilled with the type and place and focused on the
        /// postcode. OK copies back only the type and place; street and second address line are not
        /// taken.
        /// </summary>
        private void tbGerichtsort_Leave(object sender, System.EventArgs e)
        {
            if (cbGerichtsTyp.Text.Length > 0 && tbGerichtsort.Text.Length > 0)
            {
                DlgGerichtAdresse dlg = new DlgGerichtAdresse("Adresse neu anlegen", DlgGerichtAdresse.Typ.NeuAnlegen);
                dlg.cbGerichtsTyp.Text = this.cbGerichtsTyp.Text;
                dlg.tbGerichtAnschrift1.Text = this.tbGerichtsort.Text;
                dlg.tbStadt.Text = this.tbGerichtsort.Text;
                dlg.SetFocusToPlz();
                DialogResult Result = dlg.ShowDialog();
                if (Result == DialogResult.OK)
                {
                    this.cbGerichtsTyp.Text = dlg.cbGerichtsTyp.Text;
                    this.tbGerichtsort.Text = dlg.tbGerichtAnschrift1.Text;
                }
            }

        }

        /// <summary>
        /// The second decision date can be edited only while its box is checked; the picker starts
        /// disabled.
        /// </summary>
        private void cb2Beweiss_CheckStateChanged( object sender, System.EventArgs e)
        {
            if (this.cb2Beweiss.Checked == true)
            {
                this.dateTimeBeweisbeschluss2.Enabled = true;
            }
            else
            {
                this.dateTimeBeweisbeschluss2.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for the third decision date.
        /// </summary>
        private void cb3Beweiss_CheckedChanged( object sender, System.EventArgs e)
        {
            if (this.cb3Beweiss.Checked == true)
            {
                this.dateTimeBeweisbeschluss3.Enabled = true;
            }
            else
            {
                this.dateTimeBeweisbeschluss3.Enabled = false;
            }
        }

        /// <summary>
        /// Reports whether the fields differ from the stored record. It compares the same field
        /// set, and builds the decision dates and fee values the same way, as SaveGerichtDaten
        /// writes them. A missing record counts as a change, and any exception counts as no change.
        /// </summary>
        private bool CheckDatenGeaendert()
        {
            // In creation mode with no ID yet, a change is reported only once both Sache and file
            // reference are filled; otherwise the check below returns false.
            if (GlobalData.GutachtenID.Length == 0 && this.m_bNeuAnlegenModus == true)
            {
                // don't save empty datas
                if (this.tbSache.Text.Length > 0 && this.tbAktenZeichen.Text.Length > 0)
                    return true;

            }
            // With no current ID, or while the control is hidden, there is nothing to compare, so
            // the result is false.
            if (GlobalData.GutachtenID == null || GlobalData.GutachtenID.Length == 0 || this.Visible == false) return false;

            String bezeb = this.dateTimeBeweisbeschluss.Text;
            if (this.cb2Beweiss.Checked == true) bezeb = bezeb + " " + this.dateTimeBeweisbeschluss2.Text;
            if (this.cb3Beweiss.Checked == true) bezeb = bezeb + " " + this.dateTimeBeweisbeschluss3.Text;

            // Fee values are derived by the same rule as in SaveGerichtDaten, so an unchanged form
            // compares equal to what a save would write.
            GutachterDBV60.HonorarTabelle honDaten = HonorarUtility.FindHonorar(this.cbHonorar.Text);
            int honGrp = 0;
            String sacheGeb = "";
            Double honKosten = 0;
            if (honDaten != null)
            {
                honGrp = honDaten.HonorarGruppe;
                sacheGeb = honDaten.Sachgebiet;
                try
                {
                    honKosten = Convert.ToDouble(this.tbKosten.Text);
                }
                catch
                {
                    honKosten = honDaten.Kosten;
                }
            }

            try
            {
                GutachterDBV60.GutachtenGerichtsDaten gsd = (GutachterDBV60.GutachtenGerichtsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenGerichtsDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID));

                if (gsd != null)
                {

                    if (gsd.GerichtTyp.CompareTo(this.cbGerichtsTyp.Text) != 0 || gsd.GerichtOrt.CompareTo(this.tbGerichtsort.Text) != 0 ||
                        gsd.GerichtAnschrift2.CompareTo(this.m_GerichtAnschrift2) != 0 || gsd.GerichtStrasse.CompareTo(this.m_GerichtStrasse) != 0 ||
                       gsd.Aktenzeichen.CompareTo(this.tbAktenZeichen.Text) != 0 || gsd.Gutachterauftrag.CompareTo(this.dateTimeGutachterAuftrag.Text) != 0 ||
                       gsd.Akteneingang.CompareTo(this.dtAktenEingang.Text) != 0 || gsd.BesichtigungsDatum.CompareTo(this.dateTimeBesichtigungstermin.Text) != 0 ||
                       gsd.BesichtigungsZeit.CompareTo(this.ultraMaskedUhrzeit.Text) != 0 || gsd.Beweisbeschluss.CompareTo(bezeb) != 0 ||
                      gsd.AusfertigungGutachten.CompareTo(this.tbAusfertigungGutachten.Text) != 0 || gsd.GerichtsAkteSeiten.CompareTo(this.tbGerichtsAkteSeiten.Text) != 0 ||
                      gsd.Sache.CompareTo(this.tbSache.Text) != 0 || gsd.HonorarGruppe != honGrp || gsd.Sachgebiet.CompareTo(sacheGeb) != 0 ||
                      gsd.HonorarKosten != honKosten || gsd.Besichtigungsobjekt.CompareTo(this.tbBesichtungsobjekt.Text) != 0 ||
                      gsd.BemerkungZurAkte.CompareTo(this.tbBemerkungZurAkte.Text) != 0 || gsd.KostenRahmen.CompareTo(this.tbKostenvorschuss.Text) != 0 ||
                      gsd.Fertigstellung.CompareTo(this.dateTimeFertigstellung.Text) != 0 || gsd.NameRichter.CompareTo(this.tbRichter.Text) != 0 ||
                      gsd.AnredeRichter.CompareTo(this.cbAnredeRichter.Text) != 0 || gsd.BriefAnredeRichter.CompareTo(this.tbBriefAnredeRichter.Text) != 0 ||
                      gsd.VerfahrensTyp.CompareTo(this.cbVerfahrensTyp.Text) != 0
                      )
                    {

                        return true;
                    }
                }
                else
                {

                    // A missing stored record counts as changed, so the user is still offered a
                    // save.
                    return true;


                }
            }
            catch
            {
                // Any failure, such as a null stored field hit by CompareTo, is treated as
                // unchanged, so no save prompt appears.
                return false;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return false;
        }

        private void ubHelp_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Checks the fields in a fixed order and shows a message for the first one that fails.
        /// Both the fee list and the procedure-type list need a selected entry; SelectedIndex -1
        /// means none is selected.
        /// </summary>
        private bool CheckInputDatas()
        {
            if (this.cbGerichtsTyp.Text.Length == 0)
            {
                MessageBox.Show("Bitte den Gerichtstyp auswählen");
                return false;
            }

            if (this.tbGerichtsort.Text.Length == 0)
            {
                MessageBox.Show("Bitte den Gerichtsort eingeben");
                return false;
            }
            if (this.tbAktenZeichen.Text.Length == 0)
            {
                MessageBox.Show("Bitte das Aktenzeichen eingeben");
                return false;
            }

            if (this.tbSache.Text.Length == 0)
            {
                MessageBox.Show("Bitte die Sache eingeben");
                return false;
            }
            if (this.cbHonorar.SelectedIndex == -1)
            {
                MessageBox.Show("Bitte die Honorargruppe auswählen (Pfeil ganz recht) (Nicht eintippen)");
                return false;
            }
            if (this.cbVerfahrensTyp.SelectedIndex == -1)
            {
                MessageBox.Show("Bitte den Verfahrenstyp");
                return false;
            }

            return true;
        }

        private void label14_Click( object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Choosing a fee entry puts that entry's table cost into tbKosten. If the text matches no
        /// table entry, tbKosten is left unchanged.
        /// </summary>
        private void cbHonorar_SelectedIndexChanged( object sender, System.EventArgs e)
        {
            GutachterDBV60.HonorarTabelle honDaten = HonorarUtility.FindHonorar(this.cbHonorar.Text);
            if (honDaten != null)
            {
                Double honKosten = honDaten.Kosten;
                this.tbKosten.Text = honKosten.ToString();
            }


        }
        /// <summary>
        /// Creates the extra panel only once, using the type selected by database parameter 2121.
        /// Each type gets the same position, size and tab index on the tab page. Errors are shown
        /// and logged, and the panel then stays null.
        /// </summary>
        private void LoadKundenCtrl()
        {
            if (this.DesignMode == false)
            {
                try
                {
                    if (this.kundenCtrl == null)
                    {

                        String knaueperCtrl = GlobalData.Parameter.GetParameterFromDB(2121);

                        if (knaueperCtrl == "1")
                        {
                            this.kundenCtrl = new DallelinCtrl();
                            this.tabDatenZumGutachten.Controls.Add(this.kundenCtrl);
                            this.kundenCtrl.Location = new System.Drawing.Point(16, 570);
                            this.kundenCtrl.Name = "dallelinCtrl1";
                            this.kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            this.kundenCtrl.TabIndex = 30;


                        }
                        if (knaueperCtrl == "2")
                        {
                            this.kundenCtrl = new BrimezaCtrl();
                            this.tabDatenZumGutachten.Controls.Add(this.kundenCtrl);
                            this.kundenCtrl.Location = new System.Drawing.Point(16, 570);
                            this.kundenCtrl.Name = "zenmetorCtrl1";
                            this.kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            this.kundenCtrl.TabIndex = 30;


                        }
                        if (knaueperCtrl == "3")
                        {
                            this.kundenCtrl = new Bradavia();
                            this.tabDatenZumGutachten.Controls.Add(this.kundenCtrl);
                            this.kundenCtrl.Location = new System.Drawing.Point(16, 570);
                            this.kundenCtrl.Name = "bradaviaCtrl1";
                            this.kundenCtrl.Size = new System.Drawing.Size(720, 152);
                            this.kundenCtrl.TabIndex = 30;


                        }
                    }
                }
                catch (Exception ex)
                {
                    String strErr = String.Format("Gerichtsmask_Load Error Grund{0}", ex.Message);
                    System.Windows.Forms.MessageBox.Show(strErr);
                    FendaRix.GlobalData.Logger.Logger.Debug(strErr);
                }
            }
        }

        /// <summary>
        /// Opens the address dialog in change mode, preset with the current name and second address
        /// line, so one of several entries with the same name can be chosen. OK copies back the
        /// type, place, second line and street.
        /// </summary>
        private void btGerichtsadresseAuswaehlen_Click( object sender, EventArgs e)
        {

            String GerichtsName = this.cbGerichtsTyp.Text + " " + this.tbGerichtsort.Text;
            DlgGerichtAdresse dlg = new DlgGerichtAdresse("Adresse zuordnen", DlgGerichtAdresse.Typ.Ändern);
            dlg.cbGerichtsTyp.Text = this.cbGerichtsTyp.Text;
            dlg.tbGerichtAnschrift1.Text = this.tbGerichtsort.Text;
            dlg.SetValues(GerichtsName, this.m_GerichtAnschrift2);
            DialogResult Result = dlg.ShowDialog();
            if (Result == DialogResult.OK)
            {
                this.cbGerichtsTyp.Text = dlg.cbGerichtsTyp.Text;
                this.tbGerichtsort.Text = dlg.tbGerichtAnschrift1.Text;
                m_GerichtAnschrift2 = dlg.tbGerichtAnschrift2.Text;
                this.m_GerichtStrasse = dlg.tbStrasse.Text;
            }
        }

        /// <summary>
        /// Fills the letter salutation only when it is still empty and both title and name are
        /// given. For example, "Herr" with name "N" gives "Sehr geehrter Herr Richter N". Other
        /// title texts leave it empty.
        /// </summary>
        private void tbRichter_Leave( object sender, EventArgs e)
        {
            if (this.tbBriefAnredeRichter.Text == String.Empty && this.cbAnredeRichter.Text != String.Empty && this.tbRichter.Text != String.Empty)
            {
                if (this.cbAnredeRichter.Text == "Frau")
                {
                    this.tbBriefAnredeRichter.Text = "Sehr geehrte Frau Richterin " + this.tbRichter.Text;
                }
                if (this.cbAnredeRichter.Text == "Herr")
                {
                    this.tbBriefAnredeRichter.Text = "Sehr geehrter Herr Richter " + this.tbRichter.Text;
                }
            }
        }

        /// <summary>
        /// The cost limit defaults to the advance from the order, but only while the limit field is
        /// still empty.
        /// </summary>
        private void tbKostenvorschuss_Leave( object sender, EventArgs e)
        {
            if (this.tbKostenMax.Text.Length == 0)
                this.tbKostenMax.Text = tbKostenvorschuss.Text;
        }
    }
}
