/*
 * Lets the user build, save, reload, delete and print one JVEG invoice for the case held in
 * GlobalData.GutachtenID. ControlEinblenden resets the form, loads the case data and any saved
 * invoice, fills the invoice-number combo box and the expense captions, then recalculates the
 * totals. Ten AufwendungEingabeCtrl rows hold time entries and the second tab holds twelve expense
 * lines. Every edit calls CalculatedRechnungsDaten, which stores the totals in the static
 * CalculatedRechnungsDatenJVEG2013. Speichern writes the form through XPO and OleDb, and
 * ShowInWord saves before it builds the Word document. GlobalData.RechnungsNr and
 * GlobalData.GutachtenID are shared with the rest of the program.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using static FendaRix.GlobalData;
using GutachterDBV60;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ZeitenErfassen;

namespace Gutachter
{
    /// <summary>
    /// User control hosted by Form1. Its public text boxes and AufwendungEingabeCtrl fields are
    /// reachable from outside, and this instance is passed to CalculatedRechnungsDatenJVEG2013.Calc
    /// and to RechnungDocErstellenJVEG2013. Renaming or removing those members therefore reaches
    /// beyond this class.
    /// </summary>
    public class LiquidationGerichtJVEG2013 : UserControlBase
    {
        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.TextBox tbAusarbeitungDiktat;
        private System.Windows.Forms.Label label17;

        private System.Windows.Forms.Label label19;

        private System.Windows.Forms.Label label20;

        private System.Windows.Forms.Label label22;

        private System.Windows.Forms.Label lbAus_Txt1_1;
        private System.Windows.Forms.Label lbAus_Txt3_1;
        private System.Windows.Forms.Label lbAus_Txt4_1;
        private System.Windows.Forms.Label lbAus_Txt5_1;

        private System.Windows.Forms.Label lbAus_Txt6_1;

        public System.Windows.Forms.TextBox tbStundenAushilfe;

        private System.Windows.Forms.TextBox textBox2;

        public System.Windows.Forms.TextBox tbStundenLohnAushilfe;

        private System.Windows.Forms.Label label31;

        private System.Windows.Forms.Label label32;

        public System.Windows.Forms.TextBox tbKm;

        private System.Windows.Forms.Label label33;

        private System.Windows.Forms.TextBox tbGeldProKm;

        private System.Windows.Forms.Label label34;

        private System.Windows.Forms.Label label306;

        private System.Windows.Forms.Label label35;

        private System.Windows.Forms.Label label36;

        public System.Windows.Forms.TextBox tbEurProKm;

        private System.Windows.Forms.Label label37;

        private System.Windows.Forms.Label label39;

        public System.Windows.Forms.TextBox tbSpesenGesamt;

        private System.Windows.Forms.Label label40;

        public System.Windows.Forms.TextBox tbFotografieStueckKosten;

        private System.Windows.Forms.Label label41;

        private System.Windows.Forms.Label label46;

        private System.Windows.Forms.Label lbAus_Txt7_1;

        private System.Windows.Forms.Label lbAus_Txt8_1;
        public System.Windows.Forms.TextBox tbReinschriftKosten;

        private System.Windows.Forms.Label label52;

        public System.Windows.Forms.TextBox tbPorto;

        private System.Windows.Forms.Label label53;

        private Infragistics.Win.Misc.UltraButton ubSpeichern;

        private System.Windows.Forms.Label label54;
        public System.Windows.Forms.TextBox tbStundensatz;
        private System.Windows.Forms.TextBox tbStueckKostenFarbkopien;
        /// <summary>
        /// Address block of the client. LoadDatas fills it according to the case type, and
        /// ShowInWord passes it to RechnungDocErstellenJVEG2013.Create. It keeps its previous value
        /// when LoadDatas finds no case record.
        /// </summary>
        private string m_AuftraggeberAnschrift;

        /// <summary>
        /// Host form. LoadDatas writes the case number, reference and matter into its title bar.
        /// </summary>
        private Form1 m_Form;
        /// <summary>
        /// Matter text of the current case, written into RechnungsDaten.Sache when the summary is
        /// saved.
        /// </summary>
        private string m_strSache;
        private string m_strZeichen;
        /// <summary>
        /// Hourly rate as text, taken from HonorarKosten, Stundensatz or KostenStunde depending on
        /// the case type. It is stored in JVEG2013_RechnungGutachten.StundenSatz and parsed as a
        /// decimal for the hours label, where a value that does not parse counts as 0.
        /// </summary>
        private string m_strStundenSatz;
        private System.Windows.Forms.Label label48;

        private string m_Sache;
        private string m_Zeichen;

        private System.Windows.Forms.Label label58;

        public System.Windows.Forms.TextBox tbAnschlaege;

        private string HonorarText;

        /// <summary>
        /// HonorarGruppe and Sachgebiet are only filled for court cases, and ShowInWord hands them
        /// to the document builder.
        /// </summary>
        private int HonorarGruppe = 0;
        private string Sachgebiet;
        public System.Windows.Forms.RichTextBox lbAus_Txt2_2;

        public System.Windows.Forms.TextBox tbHilfsAufwendungen;

        private System.Windows.Forms.Label label38;

        private System.Windows.Forms.Label lbAus_Txt2_1;
        private System.Windows.Forms.Label lbAus_Txt9_1;

        private System.Windows.Forms.Label label62;

        public System.Windows.Forms.RichTextBox rtSonstige9;
        public System.Windows.Forms.TextBox tbSonstigeKosten9;

        private IContainer components = null;
        private Infragistics.Win.Misc.UltraButton ubWordZaehlen;

        private System.Windows.Forms.Label label64;

        private System.Windows.Forms.DateTimePicker dtRechnungsDatum;
        public System.Windows.Forms.TextBox tbFotokopienStueckKosten;
        private Infragistics.Win.Misc.UltraButton ubImport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label66;
        public System.Windows.Forms.TextBox tbVorschuss;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraButton btWordVorschau;
        private Infragistics.Win.Misc.UltraButton btVorlage;
        private Infragistics.Win.Misc.UltraButton ubVorlageAuswaehlen;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lbVerzeichniss;
        private System.Windows.Forms.Label lbDateiname;
        private Infragistics.Win.Misc.UltraButton ubCalc;
        private Infragistics.Win.Misc.UltraButton ubRechnungInfo;
        private System.Windows.Forms.ComboBox cbRechnungsNr;
        private System.Windows.Forms.Label label65;
        private Infragistics.Win.Misc.UltraButton ubRechnungLoeschen;
        private System.Windows.Forms.Label tbBriefkopf;
        private System.Windows.Forms.CheckBox cbKeinBriefkopf;
        private System.Windows.Forms.Label lbBriefkopf;
        private Infragistics.Win.Misc.UltraButton ubBriefkopfWaehlen;
        private Infragistics.Win.Misc.UltraButton tbCalcFotokopien;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubFotos;
        public System.Windows.Forms.TextBox tbSonstigeKosten11;
        public System.Windows.Forms.RichTextBox rtSonstige11;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox tbSonstigeKosten10;
        public System.Windows.Forms.RichTextBox rtSonstige10;

        private System.Windows.Forms.Label label42;

        public System.Windows.Forms.TextBox tbSonstigeKosten12;
        public System.Windows.Forms.RichTextBox rtSonstige12;
        private System.Windows.Forms.Label label28;

        #region Aufwendungseingabe

        public AufwendungEingabeCtrl aufCtrl01;
        public AufwendungEingabeCtrl aufCtrl07;
        public AufwendungEingabeCtrl aufCtrl06;
        public AufwendungEingabeCtrl aufCtrl05;
        public AufwendungEingabeCtrl aufCtrl04;
        public AufwendungEingabeCtrl aufCtrl03;
        public AufwendungEingabeCtrl aufCtrl02;
        public AufwendungEingabeCtrl aufCtrl08;
        public AufwendungEingabeCtrl aufCtrl09;

        public AufwendungEingabeCtrl aufCtrl10;
        private System.Windows.Forms.Label lbAus_Txt12_1;
        private System.Windows.Forms.Label lbAus_Txt11_1;
        private System.Windows.Forms.Label lbAus_Txt10_1;
        /// <summary>
        /// Snapshot of the invoice row that was last loaded or saved. IsDataChanged compares the
        /// form against it, and null (a new invoice or cleared fields) counts as "nothing changed".
        /// </summary>
        private JVEG2013_RechnungGutachten m_SaveRechData = null;
        /// <summary>
        /// Two case-type fields are kept. gutachtenTyp is read in ControlEinblenden and steers
        /// SetParaDatas and GetKMGeld. m_GutachtenTyp is set by LoadDatas and decides how
        /// RechnungsDatenEintragen looks up the client name.
        /// </summary>
        private GutachtenTyp gutachtenTyp;
        private GutachtenTyp m_GutachtenTyp = GutachtenTyp.Unbekannt;
        #endregion Aufwendungseingabe
        private Label lbGesamtAnzeige1;
        private Label lbGesamtAnzeige3;
        private Label lbGesamtAnzeige2;

        /// <summary>
        /// Per-km rate from a private case record. An empty string makes non-court cases fall back
        /// to parameter 2004.
        /// </summary>
        private string m_strKmGeld = "";
        private Label lbGesamtAnzeige6;
        private Label lbGesamtAnzeige5;
        private Label lbGesamtAnzeige4;
        private Label lbAuslagen;
        private Label lbStundenGesamt;

        /// <summary>
        /// Full path of the chosen letterhead document. btWordVorschau_Click copies it into
        /// GlobalData.BriefkopfVorlage unless "Kein Briefkopf" is ticked.
        /// </summary>
        private string BriefkopfDokument = null;

        /// <summary>
        /// True after data was imported from time and expense recording, so that Speichern offers
        /// to mark those positions as billed. ControlEinblenden sets it back to false.
        /// </summary>
        private bool _bRechnungsDatenAusKostenErfassungImportiert = true;

        #region teilweise Dialoge

        /// <summary>
        /// The three holders keep the detail values of the Spesen, Fotos and Kopien dialogs, which
        /// receive them by ref. Only each holder's total appears on the form. Speichern writes the
        /// detail strings into the Aus_Txt04_x, Aus_Txt05_x and Aus_Txt06_x columns.
        /// </summary>
        private JVEG2013_RechnungGutachten m_DataSpesen = null;
        private JVEG2013_RechnungGutachten m_DataDialogFarbe = null;
        private JVEG2013_RechnungGutachten m_DataDialogKopienAusdrucke = null;
        public TextBox tbReisekostenGesamt;
        private Label label10;
        private Label label8;
        public TextBox tbHilfskraefteGesamt;
        private Panel panelTabCtrl;
        private Panel panelVerzeichnis;
        private Panel panelWord;
        private Panel panelRechnungCtrl;
        private Label label3;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private CheckBox cbMinutenEingabe;
        private Button btBetragBrutto;
        private Label label6;

        #endregion teilweise Dialoge

        /// <summary>
        /// Passed to CalculatedRechnungsDatenJVEG2013.Calc and to RechnungDocErstellenJVEG2013.
        /// ControlEinblenden sets it to true for court cases or when parameter 2145 is "1".
        /// </summary>
        private bool bStundenRunden = false;
        /// <summary>
        /// Id of the case that was current when the form was last shown. ControlAusblenden only
        /// offers to save while the selected case still equals it.
        /// </summary>
        private string strGutachtenIDLetzeRechnung = "-1";

        #region AuslagenTexte holen

        /// <summary>
        /// Captions of the expense lines, read in ascending Nummer order. Indices 0 to 11 map to
        /// the twelve lines, and Speichern also copies entries 0 to 7 into the saved row. With
        /// fewer than twelve rows, ControlEinblenden ends in its caption error message.
        /// </summary>
        private List<string> TexteAuslagen = new List<string>();

        #endregion AuslagenTexte holen

        #region Konstruktor

        /// <summary>
        /// Replaces each designer currency symbol with GlobalData.Waehrung, so the labels follow
        /// the configured currency.
        /// </summary>
        public LiquidationGerichtJVEG2013(Form1 fm)
        {
            m_Form = fm;

            InitializeComponent();
            label3.Text = GlobalData.Waehrung;
            label8.Text = GlobalData.Waehrung;
            label66.Text = GlobalData.Waehrung;
            label10.Text = GlobalData.Waehrung;
            label42.Text = GlobalData.Waehrung;
            label28.Text = GlobalData.Waehrung;
            label27.Text = GlobalData.Waehrung;
            label62.Text = GlobalData.Waehrung;
            label38.Text = GlobalData.Waehrung;
            label53.Text = GlobalData.Waehrung;
            label52.Text = GlobalData.Waehrung;
            label46.Text = GlobalData.Waehrung;
            label41.Text = GlobalData.Waehrung;
            label40.Text = GlobalData.Waehrung;
            label39.Text = GlobalData.Waehrung;
            label37.Text = GlobalData.Waehrung;

            m_bBeiProgEndeConrolAusblendenAufrufen = true;

            strGutachtenIDLetzeRechnung = "-1";
            // Appends the overhead percentage from parameter 2022 to the first caption.
            // ControlEinblenden replaces this text with TexteAuslagen[0] once the caption table
            // loads.
            lbAus_Txt1_1.Text += string.Format("(zzl. {0} % Gemeinkosten (gem. § 12 Abs. 1 Nr.1))", GlobalData.Parameter.GetParameter(2022));
        }

        #endregion Konstruktor

        #region Controlling

        /// <summary>
        /// Load handler. Showing the control runs the same reset-and-load path that the host
        /// triggers through ControlEinblenden.
        /// </summary>
        private void LiquidationGericht_Load(object sender, EventArgs e)
        {
            Console.WriteLine(string.Format("LiquidationGericht_Load"));

            ControlEinblenden();
        }

        /// <summary>
        /// Rebuilds the form for the current case, and the order of the steps matters. Fields are
        /// cleared and the invoice number is reset first, so the form starts empty. Then the case
        /// data and the invoice for GlobalData.RechnungsNr are bound. Only afterwards is the combo
        /// box filled, which can select an entry and reload through
        /// cbRechnungsNr_SelectedIndexChanged. The method always returns true; errors are only
        /// shown as messages.
        /// </summary>
        public override bool ControlEinblenden()
        {
            m_strKmGeld = "";
            this.FelderLoeschenZeitaufwand();
            this.tbVorschuss.Text = "0,00";

            this.FelderLoeschenAuslagen();
            _bRechnungsDatenAusKostenErfassungImportiert = false;

            // Remembers the case this form was opened for, so ControlAusblenden skips the save
            // prompt after the user has switched cases.
            strGutachtenIDLetzeRechnung = GlobalData.GutachtenID;

            // Turns the combo box orange, empties GlobalData.RechnungsNr and disables Save and
            // Create until an invoice number is chosen.
            ResetRechnungsNr();
            if (GlobalData.GutachtenID.Length > 0)
            {
                LoadDatas(GlobalData.GutachtenID);

                RechnungsDatenDatenAnsControlBinden();

                SetVerzeichnisse();
            }
            #region BriefkopfVorlage

            // Letterhead settings are stored per template path, so SetVerzeichnisse must fill the
            // directory and file labels first. Without a case, both labels keep their earlier
            // text.
            string Path = lbVerzeichniss.Text + lbDateiname.Text;

            string BriefkopfVorlage = BriefkopfVorlageBoundary.GetBriefkopf(Path);
            this.BriefkopfDokument = BriefkopfVorlage;
            this.tbBriefkopf.Text = System.IO.Path.GetFileName(BriefkopfDokument);

            cbKeinBriefkopf.Checked = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(Path);

            // When letterheads cannot be chosen, the controls are hidden and "no letterhead" is
            // forced, so btWordVorschau_Click clears GlobalData.BriefkopfVorlage. A change of the
            // check box also stores the flag through cbKeinBriefkopf_CheckedChanged.
            if (!GlobalData.BriekopfKannAusgewaehltWerden)
            {
                lbBriefkopf.Visible = false;
                tbBriefkopf.Visible = false;
                ubBriefkopfWaehlen.Visible = false;
                cbKeinBriefkopf.Visible = false;
                cbKeinBriefkopf.Checked = true;
            }
            #endregion BriefkopfVorlage

            #region RechnungsNrAuswahl

            try
            {
                // Lists the saved JVEG invoices. With none or one entry, the first item is
                // selected, which raises the selection handler and loads or clears the fields.
                FillComboBoxRechnungsNr();
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler beim FillComboBoxRechnungsNr Grund={0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(str);

                System.Windows.Forms.MessageBox.Show(str);
            }
            #endregion RechnungsNrAuswahl
            #region dynamische Texte laden
            GutachtenIDManager gutachtenidManager = new GutachtenIDManager();
            // The case type is read here for the caption table and the km rate. SetParaDatas is
            // repeated only when no saved invoice was bound, so a stored km rate is not replaced
            // by the default.
            gutachtenTyp = gutachtenidManager.GetGutachtenTyp(GlobalData.GutachtenID);
            if (m_SaveRechData == null)
                SetParaDatas();

            string AuslagenZurueckRunden = GlobalData.Parameter.GetParameter(2145);

            // Hours are rounded for court cases and whenever parameter 2145 is "1".
            if (gutachtenTyp == GutachtenTyp.Gerichtlich || AuslagenZurueckRunden == "1")
                bStundenRunden = true;

            try
            {
                TexteAuslagen.Clear();

                // Court cases read their captions from LiquidationTextGerichtlich and all other
                // types from LiquidationTextPrivat. Both are sorted by Nummer, so index n holds
                // the caption of line n+1.
                if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                {
                    XPCollection<LiquidationTextGerichtlich> coll = new XPCollection<LiquidationTextGerichtlich>();
                    coll.Sorting.Add(new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    foreach (LiquidationTextGerichtlich txt in coll)
                    {
                        TexteAuslagen.Add(txt.Text);
                    }
                }
                else
                {
                    XPCollection<LiquidationTextPrivat> coll = new XPCollection<LiquidationTextPrivat>();
                    coll.Sorting.Add(new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    foreach (LiquidationTextPrivat txt in coll)
                    {
                        TexteAuslagen.Add(txt.Text);
                    }
                }

                // Fixed index mapping. With fewer than twelve caption rows an
                // ArgumentOutOfRangeException is thrown at the first missing entry, the labels
                // after it stay unchanged, and the catch shows the message.
                lbAus_Txt1_1.Text = TexteAuslagen[0];
                lbAus_Txt2_1.Text = TexteAuslagen[1];
                lbAus_Txt3_1.Text = TexteAuslagen[2];
                lbAus_Txt4_1.Text = TexteAuslagen[3];
                lbAus_Txt5_1.Text = TexteAuslagen[4];
                lbAus_Txt6_1.Text = TexteAuslagen[5];
                lbAus_Txt7_1.Text = TexteAuslagen[6];
                lbAus_Txt8_1.Text = TexteAuslagen[7];
                lbAus_Txt9_1.Text = TexteAuslagen[8];
                lbAus_Txt10_1.Text = TexteAuslagen[9];
                lbAus_Txt11_1.Text = TexteAuslagen[10];
                lbAus_Txt12_1.Text = TexteAuslagen[11];
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler beim laden der Rechnungstexte Grund={0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(str);

                System.Windows.Forms.MessageBox.Show(str);
            }

            #endregion dynamische Textausgabe

            // Recalculates from whatever the fields now hold, so the total labels match a freshly
            // loaded invoice.
            CalculatedRechnungsDaten();

            Console.WriteLine("Liquidation Gericht::ControlEinblenden");

            return true;
        }

        /// <summary>
        /// Called when the user leaves the control. If the same case is still selected and the form
        /// differs from the snapshot, the user is asked; Speichern may still refuse to save, for
        /// example when no case is selected.
        /// </summary>
        public override void ControlAusblenden()
        {
            if (GlobalData.GutachtenID == strGutachtenIDLetzeRechnung)
            {
                if (IsDataChanged())
                {
                    DialogResult dlgResult = System.Windows.Forms.MessageBox.Show("Daten wurden geändert, Rechnungsdaten speichern ?", "GM", MessageBoxButtons.YesNo);

                    if (dlgResult == DialogResult.Yes)
                        this.Speichern();
                }
            }
            Console.WriteLine("EinladungErstellen::ControlAusblenden");
        }

        #endregion Controlling

        #region load save - Data

        #region Datenloadsave

        /// <summary>
        /// Looks up the JVEG2013_RechnungGutachten row for the case id and GlobalData.RechnungsNr
        /// and copies it into the form. Without a row the fields keep their current values and
        /// m_SaveRechData becomes null, so IsDataChanged reports no change. When
        /// GlobalData.DBCoseAfterUse is set, the default XPO session is disconnected afterwards,
        /// even when loading failed.
        /// </summary>
        private void RechnungsDatenDatenAnsControlBinden()
        {
            try
            {
                GroupOperator strCri1 = new GroupOperator();
                strCri1.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

                strCri1.Operands.Add(new BinaryOperator("RechnungsNr", GlobalData.RechnungsNr, BinaryOperatorType.Equal));

                JVEG2013_RechnungGutachten data = (JVEG2013_RechnungGutachten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(JVEG2013_RechnungGutachten), strCri1);
                m_SaveRechData = data;
                if (data != null)
                {
                    // Each row gets its text and hours, and BerechneMinuten is called after every
                    // Stunden assignment, the same pattern the import uses.
                    aufCtrl01.RechnungsText = data.Auf_Txt01;
                    aufCtrl01.Stunden = data.Auf_Std01;
                    aufCtrl01.BerechneMinuten();
                    aufCtrl02.RechnungsText = data.Auf_Txt02;
                    aufCtrl02.Stunden = data.Auf_Std02;
                    aufCtrl02.BerechneMinuten();
                    aufCtrl03.RechnungsText = data.Auf_Txt03;
                    aufCtrl03.Stunden = data.Auf_Std03;
                    aufCtrl03.BerechneMinuten();

                    aufCtrl04.RechnungsText = data.Auf_Txt04;
                    aufCtrl04.Stunden = data.Auf_Std04;
                    aufCtrl04.BerechneMinuten();

                    aufCtrl05.RechnungsText = data.Auf_Txt05;
                    aufCtrl05.Stunden = data.Auf_Std05;
                    aufCtrl05.BerechneMinuten();

                    aufCtrl06.RechnungsText = data.Auf_Txt06;
                    aufCtrl06.Stunden = data.Auf_Std06;
                    aufCtrl06.BerechneMinuten();

                    aufCtrl07.RechnungsText = data.Auf_Txt07;
                    aufCtrl07.Stunden = data.Auf_Std07;
                    aufCtrl07.BerechneMinuten();

                    aufCtrl08.RechnungsText = data.Auf_Txt08;
                    aufCtrl08.Stunden = data.Auf_Std08;
                    aufCtrl08.BerechneMinuten();

                    aufCtrl09.RechnungsText = data.Auf_Txt09;
                    aufCtrl09.Stunden = data.Auf_Std09;
                    aufCtrl09.BerechneMinuten();

                    aufCtrl10.RechnungsText = data.Auf_Txt10;
                    aufCtrl10.Stunden = data.Auf_Std10;
                    aufCtrl10.BerechneMinuten();

                    // Expense values are stored and restored as raw strings, so the text exactly
                    // as the user typed it comes back.
                    tbStundenAushilfe.Text = data.Aus_Std01;
                    tbStundenLohnAushilfe.Text = data.Aus_Eur01;

                    lbAus_Txt2_2.Text = data.Aus_Kom02;
                    tbHilfsAufwendungen.Text = data.Aus_Eur02;

                    tbKm.Text = data.Aus_Km03;
                    tbEurProKm.Text = data.Aus_Eur03;

                    tbSpesenGesamt.Text = data.Aus_Eur04;

                    tbFotografieStueckKosten.Text = data.Aus_Eur05;

                    // A dialog holder is rebuilt only when all its detail columns are non-null.
                    // Otherwise it keeps its current value, which both callers shown here have
                    // already set to null before loading.
                    if (data.Aus_Txt04_1 != null && data.Aus_Txt04_2 != null && data.Aus_Txt04_3 != null && data.Aus_Txt04_4 != null)
                    {
                        m_DataSpesen = new JVEG2013_RechnungGutachten();
                        m_DataSpesen.Aus_Txt04_1 = data.Aus_Txt04_1;
                        m_DataSpesen.Aus_Txt04_2 = data.Aus_Txt04_2;
                        m_DataSpesen.Aus_Txt04_3 = data.Aus_Txt04_3;
                        m_DataSpesen.Aus_Txt04_4 = data.Aus_Txt04_4;
                    }

                    if (data.Aus_Txt05_1 != null && data.Aus_Txt05_2 != null && data.Aus_Txt05_3 != null && data.Aus_Txt05_4 != null)
                    {
                        m_DataDialogFarbe = new JVEG2013_RechnungGutachten();
                        m_DataDialogFarbe.Aus_Txt05_1 = data.Aus_Txt05_1;
                        m_DataDialogFarbe.Aus_Txt05_2 = data.Aus_Txt05_2;
                        m_DataDialogFarbe.Aus_Txt05_3 = data.Aus_Txt05_3;
                        m_DataDialogFarbe.Aus_Txt05_4 = data.Aus_Txt05_4;
                    }

                    tbFotokopienStueckKosten.Text = data.Aus_Eur06;

                    // Only columns 01 to 07 and 11 to 17 of the copies dialog are checked and
                    // copied. Speichern writes and IsDataChanged compares the same set.
                    if (data.Aus_Txt06_01 != null && data.Aus_Txt06_02 != null && data.Aus_Txt06_03 != null && data.Aus_Txt06_04 != null && data.Aus_Txt06_05 != null && data.Aus_Txt06_06 != null && data.Aus_Txt06_07 != null && data.Aus_Txt06_11 != null && data.Aus_Txt06_12 != null && data.Aus_Txt06_13 != null && data.Aus_Txt06_14 != null && data.Aus_Txt06_15 != null && data.Aus_Txt06_16 != null && data.Aus_Txt06_17 != null)
                    {
                        m_DataDialogKopienAusdrucke = new JVEG2013_RechnungGutachten();
                        m_DataDialogKopienAusdrucke.Aus_Txt06_01 = data.Aus_Txt06_01;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_02 = data.Aus_Txt06_02;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_03 = data.Aus_Txt06_03;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_04 = data.Aus_Txt06_04;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_05 = data.Aus_Txt06_05;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_06 = data.Aus_Txt06_06;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_07 = data.Aus_Txt06_07;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_11 = data.Aus_Txt06_11;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_12 = data.Aus_Txt06_12;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_13 = data.Aus_Txt06_13;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_14 = data.Aus_Txt06_14;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_15 = data.Aus_Txt06_15;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_16 = data.Aus_Txt06_16;
                        m_DataDialogKopienAusdrucke.Aus_Txt06_17 = data.Aus_Txt06_17;
                    }

                    tbAnschlaege.Text = data.Aus_Ans07;
                    tbReinschriftKosten.Text = data.Aus_Eur07;

                    tbPorto.Text = data.Aus_Eur08;

                    rtSonstige9.Text = data.Aus_Txt09;
                    tbSonstigeKosten9.Text = data.Aus_Eur09;

                    rtSonstige10.Text = data.Aus_Txt10;
                    tbSonstigeKosten10.Text = data.Aus_Eur10;

                    rtSonstige11.Text = data.Aus_Txt11;
                    tbSonstigeKosten11.Text = data.Aus_Eur11;

                    rtSonstige12.Text = data.Aus_Txt12;
                    tbSonstigeKosten12.Text = data.Aus_Eur12;
                }
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler beim laden der Rechnungsdaten Grund={0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(str);

                System.Windows.Forms.MessageBox.Show(str);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
        #endregion Datenloadsave

        #region Datenspeichern

        /// <summary>
        /// Writes the form as a JVEG2013_RechnungGutachten row plus a RechnungsDaten summary. A
        /// combo box text starting with "Neu" gets a new number from RechnungsNummernManager. Any
        /// other number first has its old rows deleted and then gets new ones, so editing an
        /// invoice is a delete followed by an insert. This method returns false when no Gutachten
        /// is selected, when the user refuses at the "already paid" prompt or when an exception is
        /// caught below. Callers such as ShowInWord then skip their follow-up work.
        /// </summary>
        private bool Speichern()
        {
            if (GlobalData.GutachtenID == null || GlobalData.GutachtenID.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Bitte ein Gutachten auswaehlen");
                return false;
            }
            // When invoice numbers equal the case number, a case has at most one invoice. If one
            // exists, it is looked up with the case id as its number, checked for payment and
            // deleted before the new save.
            int iAnzRech = RechnungsDatenUtility.GetAnzahlRechnungen(GlobalData.GutachtenID);
            if (GlobalData.RechnungsNummerGleichGutachtenNummer)
            {
                if (iAnzRech >= 1)
                {
                    if (IsRechnungAlsBezeahlteintragen(GlobalData.GutachtenID, GlobalData.GutachtenID))
                    {
                        DialogResult dlgBezahlt = System.Windows.Forms.MessageBox.Show("Die RechnungsNr ist bereits als bezahlt eingetragen, Trotzdem erstellen ?", "GM", MessageBoxButtons.YesNo);
                        if (dlgBezahlt == DialogResult.No)
                            return false;
                    }
                    this.RechnungsLoeschen(GlobalData.GutachtenID, GlobalData.GutachtenID);
                }
            }

            // The combo box text decides between a new number and overwriting an existing one.
            // "Neue Rechnung erstellen" starts with "Neu", and so does any text the user types
            // with that prefix.
            GlobalData.RechnungsNr = cbRechnungsNr.Text;
            bool bGespeichert = true;
            try
            {
                string strRechnungsNr = "";
                RechnungsNummernManager rechnungsNummernManager = new RechnungsNummernManager();

                // Selecting "Neue Rechnung erstellen" takes a fresh number from
                // RechnungsNummernManager.CreateRechnungsNummer. Selecting an existing number
                // keeps that number.
                if (GlobalData.RechnungsNr.Substring(0, 3) == "Neu")
                {
                    strRechnungsNr = rechnungsNummernManager.CreateRechnungsNummer(GlobalData.GutachtenID);
                }
                else
                {
                    strRechnungsNr = GlobalData.RechnungsNr;
                }
                // Checks the paid flag of the target number. Refusing here returns from inside the
                // try, so the combo box refill and recalculation at the end of the method are
                // skipped.
                bool bRechnungAlsBezahlt = IsRechnungAlsBezeahlteintragen(GlobalData.GutachtenID, strRechnungsNr);

                if (bRechnungAlsBezahlt)
                {
                    DialogResult dlgResult = System.Windows.Forms.MessageBox.Show("Die RechnungsNr ist bereits als bezahlt eingetragen, Trotzdem erstellen ?", "GM", MessageBoxButtons.YesNo);
                    if (dlgResult == DialogResult.No)
                        return false;
                }

                // To overwrite an invoice, its old JVEG row is removed first, because the code
                // below always creates and saves a new object. OleDb binds the ? placeholders by
                // position, so the parameters must be added in the order GutachtenID, RechnungsNr.
                if (GlobalData.RechnungsNr.Substring(0, 3) != "Neu")
                {
                    OleDbConnection dbConnectionDBv = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                    dbConnectionDBv.Open();

                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = dbConnectionDBv;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "Delete from JVEG2013_RechnungGutachten where GutachtenID = ? AND RechnungsNr = ?";
                    cmd.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID);
                    cmd.Parameters.AddWithValue("@RechnungsNr", GlobalData.RechnungsNr);

                    int iaffect = cmd.ExecuteNonQuery();
                }
                JVEG2013_RechnungGutachten data = new JVEG2013_RechnungGutachten();

                #region Zeitaufwand
                data.GutachtenID = GlobalData.GutachtenID;
                data.RechnungsNr = strRechnungsNr;
                data.StundenSatz = m_strStundenSatz;
                data.Auf_Txt01 = aufCtrl01.RechnungsText;
                data.Auf_Std01 = aufCtrl01.Stunden;
                data.Auf_Txt02 = aufCtrl02.RechnungsText;
                data.Auf_Std02 = aufCtrl02.Stunden;
                data.Auf_Txt03 = aufCtrl03.RechnungsText;
                data.Auf_Std03 = aufCtrl03.Stunden;
                data.Auf_Txt04 = aufCtrl04.RechnungsText;
                data.Auf_Std04 = aufCtrl04.Stunden;
                data.Auf_Txt05 = aufCtrl05.RechnungsText;
                data.Auf_Std05 = aufCtrl05.Stunden;
                data.Auf_Txt06 = aufCtrl06.RechnungsText;
                data.Auf_Std06 = aufCtrl06.Stunden;
                data.Auf_Txt07 = aufCtrl07.RechnungsText;
                data.Auf_Std07 = aufCtrl07.Stunden;
                data.Auf_Txt08 = aufCtrl08.RechnungsText;
                data.Auf_Std08 = aufCtrl08.Stunden;
                data.Auf_Txt09 = aufCtrl09.RechnungsText;
                data.Auf_Std09 = aufCtrl09.Stunden;
                data.Auf_Txt10 = aufCtrl10.RechnungsText;
                data.Auf_Std10 = aufCtrl10.Stunden;
                #endregion Zeitaufwand
                #region Auslagen
                data.Aus_Txt01 = string.Format("{0}, zuzüglich {1} % Gemeinkosten gem.§12 Abs1 Nr.1)", TexteAuslagen[0], GlobalData.Parameter.GetParameter(2022));
                data.Aus_Std01 = tbStundenAushilfe.Text;
                data.Aus_Eur01 = tbStundenLohnAushilfe.Text;
                data.Aus_Txt02 = TexteAuslagen[1];
                data.Aus_Kom02 = lbAus_Txt2_2.Text;
                data.Aus_Eur02 = tbHilfsAufwendungen.Text;
                data.Aus_Txt03 = TexteAuslagen[2];
                data.Aus_Km03 = tbKm.Text;
                data.Aus_Eur03 = tbEurProKm.Text;

                data.Aus_Txt04 = TexteAuslagen[3];
                data.Aus_Eur04 = tbSpesenGesamt.Text;
                // Dialog detail values are written only when a holder exists. Otherwise those
                // columns stay unset on the new row.
                if (m_DataSpesen != null)
                {
                    data.Aus_Txt04_1 = m_DataSpesen.Aus_Txt04_1;
                    data.Aus_Txt04_2 = m_DataSpesen.Aus_Txt04_2;
                    data.Aus_Txt04_3 = m_DataSpesen.Aus_Txt04_3;
                    data.Aus_Txt04_4 = m_DataSpesen.Aus_Txt04_4;
                }

                data.Aus_Txt05 = TexteAuslagen[4];
                data.Aus_Eur05 = tbFotografieStueckKosten.Text;
                if (m_DataDialogFarbe != null)
                {
                    data.Aus_Txt05_1 = m_DataDialogFarbe.Aus_Txt05_1;
                    data.Aus_Txt05_2 = m_DataDialogFarbe.Aus_Txt05_2;
                    data.Aus_Txt05_3 = m_DataDialogFarbe.Aus_Txt05_3;
                    data.Aus_Txt05_4 = m_DataDialogFarbe.Aus_Txt05_4;
                }
                data.Aus_Txt06 = TexteAuslagen[5];
                data.Aus_Eur06 = tbFotokopienStueckKosten.Text;
                if (m_DataDialogKopienAusdrucke != null)
                {
                    data.Aus_Txt06_01 = m_DataDialogKopienAusdrucke.Aus_Txt06_01;
                    data.Aus_Txt06_02 = m_DataDialogKopienAusdrucke.Aus_Txt06_02;
                    data.Aus_Txt06_03 = m_DataDialogKopienAusdrucke.Aus_Txt06_03;
                    data.Aus_Txt06_04 = m_DataDialogKopienAusdrucke.Aus_Txt06_04;
                    data.Aus_Txt06_05 = m_DataDialogKopienAusdrucke.Aus_Txt06_05;
                    data.Aus_Txt06_06 = m_DataDialogKopienAusdrucke.Aus_Txt06_06;
                    data.Aus_Txt06_07 = m_DataDialogKopienAusdrucke.Aus_Txt06_07;
                    data.Aus_Txt06_11 = m_DataDialogKopienAusdrucke.Aus_Txt06_11;
                    data.Aus_Txt06_12 = m_DataDialogKopienAusdrucke.Aus_Txt06_12;
                    data.Aus_Txt06_13 = m_DataDialogKopienAusdrucke.Aus_Txt06_13;
                    data.Aus_Txt06_14 = m_DataDialogKopienAusdrucke.Aus_Txt06_14;
                    data.Aus_Txt06_15 = m_DataDialogKopienAusdrucke.Aus_Txt06_15;
                    data.Aus_Txt06_16 = m_DataDialogKopienAusdrucke.Aus_Txt06_16;
                    data.Aus_Txt06_17 = m_DataDialogKopienAusdrucke.Aus_Txt06_17;
                }

                data.Aus_Txt07 = TexteAuslagen[6];
                data.Aus_Ans07 = tbAnschlaege.Text;
                data.Aus_Eur07 = tbReinschriftKosten.Text;
                data.Aus_Txt08 = TexteAuslagen[7];
                data.Aus_Eur08 = tbPorto.Text;
                data.Aus_Txt09 = rtSonstige9.Text;
                data.Aus_Eur09 = tbSonstigeKosten9.Text;
                data.Aus_Txt10 = rtSonstige10.Text;
                data.Aus_Eur10 = tbSonstigeKosten10.Text;
                data.Aus_Txt11 = rtSonstige11.Text;
                data.Aus_Eur11 = tbSonstigeKosten11.Text;
                data.Aus_Txt12 = rtSonstige12.Text;
                data.Aus_Eur12 = tbSonstigeKosten12.Text;
                #endregion Auslagen

                // In read-only mode the row is not written and a message is shown.
                // RechnungsDatenEintragen below is still called.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    data.Save();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }

                // Writes the RechnungsDaten summary. It reads the static totals from the most
                // recent CalculatedRechnungsDaten call, which every field change refreshes.
                this.RechnungsDatenEintragen(data, strRechnungsNr);

                // Only after an import is the user asked to flag the imported expense and time
                // positions as billed under the new number.
                if (_bRechnungsDatenAusKostenErfassungImportiert)
                {
                    DialogResult dlgResult = System.Windows.Forms.MessageBox.Show("Sollen die Positionen in der Zeit und Auslagenerfassung auf Abgerechnet gesetzt werden ?", "GM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        AuslagenAufAbgerechnetSetzen.Abrechnen(GlobalData.GutachtenID, strRechnungsNr);
                        AufwandAufAbgerechnetSetzen.Abrechnen(GlobalData.GutachtenID, strRechnungsNr);
                    }
                }
                // From here on, IsDataChanged compares the form against the values just saved.
                m_SaveRechData = data; // Daten die gespeichert wurden müssen als Vergleichsdaten genommen werden
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler beim abspeichern der Rechnung Grund={0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(str);

                System.Windows.Forms.MessageBox.Show(str);
                bGespeichert = false;
            }
            // After an 800 ms pause the combo box is rebuilt from the database, so a new number
            // appears, and the totals are recalculated.
            System.Threading.Thread.Sleep(800);
            FillComboBoxRechnungsNr();
            CalculatedRechnungsDaten();
            return bGespeichert;
        }

        /// <summary>
        /// Replaces the RechnungsDaten summary of the invoice. The delete uses
        /// GlobalData.RechnungsNr, which still holds the combo box text, so a new invoice skips it.
        /// Only afterwards is GlobalData.RechnungsNr switched to the final number.
        /// </summary>
        private void RechnungsDatenEintragen(JVEG2013_RechnungGutachten d, string strRechnungsNr)
        {
            // When parameter 2077 is "1", the summary stores the net amount as gross and 0.00 as
            // VAT. For example, net 500.00 with VAT 95.00 normally gives gross 595.00, but gross
            // 500.00 and VAT 0.00 when the parameter is "1".
            string QuittungTextJa = GlobalData.Parameter.GetParameterFromDB(2077);

            bool bQuitungTextJa = true;

            if (QuittungTextJa == "1") bQuitungTextJa = false;

            if (GlobalData.RechnungsNr.Substring(0, 3) != "Neu")
            {
                OleDbConnection dbConnectionDBv = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                dbConnectionDBv.Open();

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = dbConnectionDBv;
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = "Delete from RechnungsDaten where GutachtenID = ? And RechnungsNr = ?";
                cmd.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID);
                cmd.Parameters.AddWithValue("@RechnungsNr", GlobalData.RechnungsNr);

                int iaffect = cmd.ExecuteNonQuery();
            }

            GlobalData.RechnungsNr = strRechnungsNr;
            RechnungsDaten rechnungsDaten = new RechnungsDaten();
            AdressenAnschriftManager aadrMgr = new AdressenAnschriftManager();
            string strAuftraggeber = "";

            // Zeichen receives the client name: the court for court cases, the private or
            // insurance client for those types. Any other type leaves it empty.
            if (m_GutachtenTyp == GutachtenTyp.Gerichtlich)
            {
                strAuftraggeber = aadrMgr.GetGerichtAlsAuftragGeber(GlobalData.GutachtenID);
            }
            if (m_GutachtenTyp == GutachtenTyp.PrivatMuendlich || m_GutachtenTyp == GutachtenTyp.PrivatSchriftlich)
            {
                strAuftraggeber = aadrMgr.GetAuftraggeberPrivatName(GlobalData.GutachtenID);
            }
            if (m_GutachtenTyp == GutachtenTyp.Versicherung)
            {
                strAuftraggeber = aadrMgr.GetAuftraggeberPrivatName(GlobalData.GutachtenID);
            }
            // Each summary row is tagged as RechnungsTyp.JVEG. FillComboBoxRechnungsNr filters on
            // this tag and the delete button branches on it.
            rechnungsDaten.RechnungsTyp = RechnungsTyp.JVEG.ToString();
            rechnungsDaten.GutachtenID = GlobalData.GutachtenID;
            rechnungsDaten.RechnungsNr = strRechnungsNr;
            rechnungsDaten.Sache = m_strSache;
            rechnungsDaten.Zeichen = strAuftraggeber;
            rechnungsDaten.RechnungsDatum = dtRechnungsDatum.Value;
            // A new summary starts with DateTime.MinValue as its payment date.
            rechnungsDaten.ZahlungseingangDatum = DateTime.MinValue;
            // Amounts are stored as text formatted with "n2", so 1234.5 becomes "1.234,50" in a
            // German culture.
            rechnungsDaten.Nettobetrag = CalculatedRechnungsDatenJVEG2013.Netto.ToString("n2");
            if (bQuitungTextJa)
            {
                rechnungsDaten.Bruttobetrag = CalculatedRechnungsDatenJVEG2013.Gesamt.ToString("n2");
                rechnungsDaten.MwSt = CalculatedRechnungsDatenJVEG2013.Mwst.ToString("n2");
            }
            else
            {
                rechnungsDaten.Bruttobetrag = rechnungsDaten.Nettobetrag;
                rechnungsDaten.MwSt = "0.00";
            }

            // The advance from tbVorschuss is passed to SaveRechnungsDaten separately from the
            // summary object.
            Gutachter.RechnungsDatenEintragen.SaveRechnungsDaten(rechnungsDaten, tbVorschuss.Text);

            GlobalData.RechnungsNr = strRechnungsNr;
        }

        #endregion Datenspeichern

        #region private-functions

        /// <summary>
        /// Replaces empty hour and amount fields with "0" so that later parsing sees a number. The
        /// free-text field lbAus_Txt2_2 is treated the same way and also gets "0" when it is empty.
        /// </summary>
        private void CheckFelder()
        {
            if (aufCtrl01.Stunden.Length == 0) aufCtrl01.Stunden = "0";
            if (aufCtrl02.Stunden.Length == 0) aufCtrl02.Stunden = "0";
            if (aufCtrl03.Stunden.Length == 0) aufCtrl03.Stunden = "0";
            #region Ab 05.04.2010
            if (aufCtrl04.Stunden.Length == 0) aufCtrl04.Stunden = "0";
            if (aufCtrl05.Stunden.Length == 0) aufCtrl05.Stunden = "0";
            if (aufCtrl06.Stunden.Length == 0) aufCtrl06.Stunden = "0";
            if (aufCtrl07.Stunden.Length == 0) aufCtrl07.Stunden = "0";
            if (aufCtrl08.Stunden.Length == 0) aufCtrl08.Stunden = "0";
            if (aufCtrl09.Stunden.Length == 0) aufCtrl09.Stunden = "0";
            if (aufCtrl10.Stunden.Length == 0) aufCtrl10.Stunden = "0";

            #endregion Ab 05.04.2010

            if (tbStundenAushilfe.Text.Length == 0) tbStundenAushilfe.Text = "0";
            if (tbStundenLohnAushilfe.Text.Length == 0) tbStundenLohnAushilfe.Text = "0";
            if (lbAus_Txt2_2.Text.Length == 0) lbAus_Txt2_2.Text = "0";
            if (tbHilfsAufwendungen.Text.Length == 0) tbHilfsAufwendungen.Text = "0";
            if (tbKm.Text.Length == 0) tbKm.Text = "0";
            if (tbEurProKm.Text.Length == 0) tbEurProKm.Text = "0";
            if (tbSpesenGesamt.Text.Length == 0) tbSpesenGesamt.Text = "0";
            if (tbFotografieStueckKosten.Text.Length == 0) tbFotografieStueckKosten.Text = "0";
            if (tbFotokopienStueckKosten.Text.Length == 0) tbFotokopienStueckKosten.Text = "0";

            if (tbAnschlaege.Text.Length == 0) tbAnschlaege.Text = "0";
            if (tbReinschriftKosten.Text.Length == 0) tbReinschriftKosten.Text = "0";

            if (tbPorto.Text.Length == 0) tbPorto.Text = "0";

            if (tbSonstigeKosten9.Text.Length == 0) tbSonstigeKosten9.Text = "0";
            if (tbSonstigeKosten10.Text.Length == 0) tbSonstigeKosten10.Text = "0";
            if (tbSonstigeKosten11.Text.Length == 0) tbSonstigeKosten11.Text = "0";
            if (tbSonstigeKosten12.Text.Length == 0) tbSonstigeKosten12.Text = "0";
        }

        /// <summary>
        /// Compares the form field by field with m_SaveRechData and returns true at the first
        /// difference. It returns false when nothing was loaded or saved. Dialog details are
        /// compared only when their holder exists. An exception in the Spesen or Fotos comparison
        /// counts as a change, while one in the copies comparison is ignored.
        /// </summary>
        private bool IsDataChanged()
        {
            if (m_SaveRechData == null) return false;

            #region aufCtrl

            if (m_SaveRechData.Auf_Txt01 != aufCtrl01.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std01 != aufCtrl01.Stunden) return true;

            if (m_SaveRechData.Auf_Txt02 != aufCtrl02.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std02 != aufCtrl02.Stunden) return true;

            if (m_SaveRechData.Auf_Txt03 != aufCtrl03.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std03 != aufCtrl03.Stunden) return true;

            if (m_SaveRechData.Auf_Txt04 != aufCtrl04.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std04 != aufCtrl04.Stunden) return true;

            try
            {
                if (m_DataSpesen != null)
                {
                    if (m_SaveRechData.Aus_Txt04_1 != m_DataSpesen.Aus_Txt04_1) return true;
                    if (m_SaveRechData.Aus_Txt04_2 != m_DataSpesen.Aus_Txt04_2) return true;
                    if (m_SaveRechData.Aus_Txt04_3 != m_DataSpesen.Aus_Txt04_3) return true;
                    if (m_SaveRechData.Aus_Txt04_4 != m_DataSpesen.Aus_Txt04_4) return true;
                }
            }
            catch
            {
                return true;
            }
            if (m_SaveRechData.Auf_Txt05 != aufCtrl05.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std05 != aufCtrl05.Stunden) return true;

            try
            {
                if (m_DataDialogFarbe != null)
                {
                    if (m_SaveRechData.Aus_Txt05_1 != m_DataDialogFarbe.Aus_Txt05_1) return true;
                    if (m_SaveRechData.Aus_Txt05_2 != m_DataDialogFarbe.Aus_Txt05_2) return true;
                    if (m_SaveRechData.Aus_Txt05_3 != m_DataDialogFarbe.Aus_Txt05_3) return true;
                    if (m_SaveRechData.Aus_Txt05_4 != m_DataDialogFarbe.Aus_Txt05_4) return true;
                }
            }
            catch
            {
                return true;
            }
            if (m_SaveRechData.Auf_Txt06 != aufCtrl06.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std06 != aufCtrl06.Stunden) return true;

            try
            {
                if (m_DataDialogKopienAusdrucke != null)
                {
                    if (m_SaveRechData.Aus_Txt06_01 != m_DataDialogKopienAusdrucke.Aus_Txt06_01) return true;
                    if (m_SaveRechData.Aus_Txt06_02 != m_DataDialogKopienAusdrucke.Aus_Txt06_02) return true;
                    if (m_SaveRechData.Aus_Txt06_03 != m_DataDialogKopienAusdrucke.Aus_Txt06_03) return true;
                    if (m_SaveRechData.Aus_Txt06_04 != m_DataDialogKopienAusdrucke.Aus_Txt06_04) return true;
                    if (m_SaveRechData.Aus_Txt06_05 != m_DataDialogKopienAusdrucke.Aus_Txt06_05) return true;
                    if (m_SaveRechData.Aus_Txt06_06 != m_DataDialogKopienAusdrucke.Aus_Txt06_06) return true;
                    if (m_SaveRechData.Aus_Txt06_07 != m_DataDialogKopienAusdrucke.Aus_Txt06_07) return true;
                    if (m_SaveRechData.Aus_Txt06_11 != m_DataDialogKopienAusdrucke.Aus_Txt06_11) return true;
                    if (m_SaveRechData.Aus_Txt06_12 != m_DataDialogKopienAusdrucke.Aus_Txt06_12) return true;
                    if (m_SaveRechData.Aus_Txt06_13 != m_DataDialogKopienAusdrucke.Aus_Txt06_13) return true;
                    if (m_SaveRechData.Aus_Txt06_14 != m_DataDialogKopienAusdrucke.Aus_Txt06_14) return true;
                    if (m_SaveRechData.Aus_Txt06_15 != m_DataDialogKopienAusdrucke.Aus_Txt06_15) return true;
                    if (m_SaveRechData.Aus_Txt06_16 != m_DataDialogKopienAusdrucke.Aus_Txt06_16) return true;
                    if (m_SaveRechData.Aus_Txt06_17 != m_DataDialogKopienAusdrucke.Aus_Txt06_17) return true;
                }
            }
            catch
            {
            }

            if (m_SaveRechData.Auf_Txt07 != aufCtrl07.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std07 != aufCtrl07.Stunden) return true;

            if (m_SaveRechData.Auf_Txt08 != aufCtrl08.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std08 != aufCtrl08.Stunden) return true;

            if (m_SaveRechData.Auf_Txt09 != aufCtrl09.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std09 != aufCtrl09.Stunden) return true;

            if (m_SaveRechData.Auf_Txt10 != aufCtrl10.RechnungsText) return true;
            if (m_SaveRechData.Auf_Std10 != aufCtrl10.Stunden) return true;
            #endregion aufCtrl
            #region AuslagenCtrl
            if (m_SaveRechData.Aus_Std01 != tbStundenAushilfe.Text) return true;
            if (m_SaveRechData.Aus_Eur01 != tbStundenLohnAushilfe.Text) return true;
            if (m_SaveRechData.Aus_Kom02 != lbAus_Txt2_2.Text) return true;
            if (m_SaveRechData.Aus_Eur02 != tbHilfsAufwendungen.Text) return true;
            if (m_SaveRechData.Aus_Km03 != tbKm.Text) return true;
            if (m_SaveRechData.Aus_Eur03 != tbEurProKm.Text) return true;
            if (m_SaveRechData.Aus_Eur04 != tbSpesenGesamt.Text) return true;
            if (m_SaveRechData.Aus_Eur05 != tbFotografieStueckKosten.Text) return true;
            if (m_SaveRechData.Aus_Eur06 != tbFotokopienStueckKosten.Text) return true;

            if (m_SaveRechData.Aus_Ans07 != tbAnschlaege.Text) return true;
            if (m_SaveRechData.Aus_Eur07 != tbReinschriftKosten.Text) return true;

            if (m_SaveRechData.Aus_Eur08 != tbPorto.Text) return true;

            if (m_SaveRechData.Aus_Txt09 != rtSonstige9.Text) return true;
            if (m_SaveRechData.Aus_Eur09 != tbSonstigeKosten9.Text) return true;

            if (m_SaveRechData.Aus_Txt10 != rtSonstige10.Text) return true;
            if (m_SaveRechData.Aus_Eur10 != tbSonstigeKosten10.Text) return true;

            if (m_SaveRechData.Aus_Txt11 != rtSonstige11.Text) return true;
            if (m_SaveRechData.Aus_Eur11 != tbSonstigeKosten11.Text) return true;

            if (m_SaveRechData.Aus_Txt12 != rtSonstige12.Text) return true;
            if (m_SaveRechData.Aus_Eur12 != tbSonstigeKosten12.Text) return true;

            #endregion AuslagenCtrl

            // For a saved invoice, the advance field is also compared with the payment amount
            // stored in the summary.
            if (GlobalData.RechnungsNr.Length > 0 && GlobalData.RechnungsNr.Substring(0, 3) != "Neu")
            {
                if (this.tbVorschuss.Text != RechnungsDatenUtility.GetRechnungZahlungseingang(GlobalData.GutachtenID, GlobalData.RechnungsNr)) return true;
            }
            return false;
        }

        #endregion private-functions

        #endregion load save - Data

        #region ZeitErfassung Import in Rechnung

        /// <summary>
        /// Fills the form from time and expense recording. An invoice number must be selected, and
        /// for an existing number the user has to confirm overwriting.
        /// </summary>
        private void ubImport_Click(object sender, EventArgs e)
        {
            // The orange back colour is set by ResetRechnungsNr and marks that no invoice number
            // has been chosen yet. SetRechnungsNr and SetRechnungsnrInCombobox turn it green.
            if (cbRechnungsNr.BackColor == System.Drawing.Color.FromArgb(255, 224, 192))
            {
                System.Windows.Forms.MessageBox.Show("Bitte eine Rechnungsnummer auswählen oder eine neue Rechnung erstellen. (siehe unten rechts Auswahlbox !!!)", "GM", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            if (cbRechnungsNr.Text.Substring(0, 3) != "Neu")
            {
                DialogResult dlgResult = System.Windows.Forms.MessageBox.Show("Sollen die vorhandene Werte überschrieben werden ?", "GM", MessageBoxButtons.YesNo);
                if (dlgResult == DialogResult.No)
                    return;
            }

            _bRechnungsDatenAusKostenErfassungImportiert = true;
            try
            {
                RechnungJVEGErstellen rj = new RechnungJVEGErstellen();
                bool bCreate = rj.Create();

                // The ten time rows take between one and ten groups. With none or more than ten,
                // the import stops before any field is touched.
                if (rj._AufwandListe.Count == 0)
                {
                    string str = "Es sind keine abrechenbare Zeiten vorhanden, bitte die Aufwendungen und Auslagen manuell eintragen";

                    GMMessageBox mm = new GMMessageBox();
                    mm.ShowMsg(str);
                    return;
                }
                if (rj._AufwandListe.Count > 10)
                {
                    string str = "Es sind mehr als 10 verschiedene Rechnungsgruppen vorhanden, bitte die Aufwendungen und Auslagen manuell eintragen";

                    GMMessageBox mm = new GMMessageBox();
                    mm.ShowMsg(str);
                    return;
                }

                // The time rows are cleared and then filled in list order, with the first group in
                // aufCtrl01 and the tenth in aufCtrl10. Hours are formatted with "n2", so 2.5
                // becomes "2,50" in a German culture.
                if (bCreate)
                {
                    this.FelderLoeschenZeitaufwand();

                    aufCtrl01.ResetTexte();
                    aufCtrl02.ResetTexte();
                    aufCtrl03.ResetTexte();
                    aufCtrl04.ResetTexte();
                    aufCtrl05.ResetTexte();
                    aufCtrl06.ResetTexte();
                    aufCtrl07.ResetTexte();
                    aufCtrl08.ResetTexte();
                    aufCtrl09.ResetTexte();
                    aufCtrl10.ResetTexte();

                    // i is the next free row. The count check above keeps it at 10 or below, so
                    // every group finds a row.
                    int i = 1;
                    foreach (AufwandClass aufClass in rj._AufwandListe)
                    {
                        switch (i)
                        {
                            case 1:
                                aufCtrl01.RechnungsText = aufClass.RechnungsText;
                                aufCtrl01.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl01.BerechneMinuten();

                                i++;
                                break;

                            case 2:
                                aufCtrl02.RechnungsText = aufClass.RechnungsText;
                                aufCtrl02.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl02.BerechneMinuten();

                                i++;
                                break;

                            case 3:
                                aufCtrl03.RechnungsText = aufClass.RechnungsText;
                                aufCtrl03.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl03.BerechneMinuten();

                                i++;
                                break;

                            case 4:
                                aufCtrl04.RechnungsText = aufClass.RechnungsText;
                                aufCtrl04.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl04.BerechneMinuten();

                                i++;
                                break;

                            case 5:
                                aufCtrl05.RechnungsText = aufClass.RechnungsText;
                                aufCtrl05.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl05.BerechneMinuten();

                                i++;
                                break;

                            case 6:
                                aufCtrl06.RechnungsText = aufClass.RechnungsText;
                                aufCtrl06.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl06.BerechneMinuten();

                                i++;
                                break;

                            case 7:
                                aufCtrl07.RechnungsText = aufClass.RechnungsText;
                                aufCtrl07.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl07.BerechneMinuten();

                                i++;
                                break;

                            case 8:
                                aufCtrl08.RechnungsText = aufClass.RechnungsText;
                                aufCtrl08.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl08.BerechneMinuten();

                                i++;
                                break;

                            case 9:
                                aufCtrl09.RechnungsText = aufClass.RechnungsText;
                                aufCtrl09.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl09.BerechneMinuten();

                                i++;
                                break;

                            case 10:
                                aufCtrl10.RechnungsText = aufClass.RechnungsText;
                                aufCtrl10.Stunden = aufClass.ZeitAufwand.ToString("n2");
                                aufCtrl10.BerechneMinuten();
                                i++;
                                break;
                        }
                    }

                    // Existing expense totals are not overwritten silently. If any of the listed
                    // fields holds more than 0, the user decides. Text that does not parse counts
                    // as 0 through GetDouble.
                    bool bAuslagenloeschen = true;

                    string b1 = this.tbHilfskraefteGesamt.Text;
                    string b6 = this.tbHilfsAufwendungen.Text;

                    string b12 = this.tbReisekostenGesamt.Text;
                    string b13 = this.tbSpesenGesamt.Text;
                    string b14 = this.tbFotografieStueckKosten.Text;
                    string b15 = this.tbFotokopienStueckKosten.Text;

                    string b21 = this.tbReinschriftKosten.Text;

                    double d1 = 0;
                    double d6 = 0;

                    double d12 = 0;
                    double d13 = 0;
                    double d14 = 0;
                    double d15 = 0;

                    double d21 = 0;

                    d1 = this.GetDouble(b1);
                    d6 = this.GetDouble(b6);
                    d12 = this.GetDouble(b12);
                    d13 = this.GetDouble(b13);
                    d14 = this.GetDouble(b14);
                    d15 = this.GetDouble(b15);

                    d21 = this.GetDouble(b21);

                    if (d1 > 0 || d6 > 0 || d12 > 0 || d13 > 0 || d14 > 0 || d15 > 0 || d21 > 0)
                    {
                        DialogResult dlgResult = System.Windows.Forms.MessageBox.Show("Auslagen sind bereits eingetragen, Sollen die Werte überschrieben werden ?", "GM", MessageBoxButtons.YesNo);
                        if (dlgResult == DialogResult.No)
                            bAuslagenloeschen = false;
                    }

                    if (bAuslagenloeschen)
                    {
                        // FelderLoeschenAuslagen also resets the dialog holders and
                        // m_SaveRechData, so only the blocks below that find values recreate a
                        // holder.
                        this.FelderLoeschenAuslagen();

                        tbStundenAushilfe.Text = rj._JvegDataHolder.HilfskraefteStunden.ToString("F");

                        lbAus_Txt2_2.Text = rj._JvegDataHolder.SonstigeHilfsaufwendungText;
                        tbHilfsAufwendungen.Text = rj._JvegDataHolder.SonstigeHilfaufwendungen.ToString("F");

                        tbKm.Text = rj._JvegDataHolder.FahrtOrtsterminKm.ToString("F");

                        // Restores the default km rate for the case type after the fields were
                        // cleared.
                        SetParaDatas();

                        // The Spesen holder is created only when at least one allowance count is
                        // above 0. Otherwise the Spesen total stays at 0.
                        if (rj._JvegDataHolder.Tagegeld14_24 > 0 || rj._JvegDataHolder.Tagegeld24 > 0)
                        {
                            m_DataSpesen = new JVEG2013_RechnungGutachten();
                            m_DataSpesen.Aus_Txt04_1 = rj._JvegDataHolder.Tagegeld14_24.ToString("F");
                            m_DataSpesen.Aus_Txt04_2 = rj._JvegDataHolder.Tagegeld14_24Kosten.ToString("F");
                            m_DataSpesen.Aus_Txt04_3 = rj._JvegDataHolder.Tagegeld24.ToString("F");
                            m_DataSpesen.Aus_Txt04_4 = rj._JvegDataHolder.Tagegeld24Kosten.ToString("F");
                            m_DataSpesen.Aus_Eur04 = rj._JvegDataHolder.TagegeldGesamt.ToString("F");
                            tbSpesenGesamt.Text = rj._JvegDataHolder.TagegeldGesamt.ToString("F");
                        }

                        if (rj._JvegDataHolder.FotoOriginal > 0 || rj._JvegDataHolder.FotoAbzug > 0)
                        {
                            m_DataDialogFarbe = new JVEG2013_RechnungGutachten();
                            m_DataDialogFarbe.Aus_Txt05_1 = rj._JvegDataHolder.FotoOriginal.ToString("F");
                            m_DataDialogFarbe.Aus_Txt05_2 = rj._JvegDataHolder.FotoOriginalKosten.ToString("F");
                            m_DataDialogFarbe.Aus_Txt05_3 = rj._JvegDataHolder.FotoAbzug.ToString("F");
                            m_DataDialogFarbe.Aus_Txt05_4 = rj._JvegDataHolder.FotoAbzugKosten.ToString("F");
                            m_DataDialogFarbe.Aus_Eur05 = rj._JvegDataHolder.FotoAbzugGesamt.ToString("F");
                            tbFotografieStueckKosten.Text = rj._JvegDataHolder.FotoAbzugGesamt.ToString("F");
                        }

                        if (
                            rj._JvegDataHolder.KopienBisDIN3Bis50SW > 0 ||
                            rj._JvegDataHolder.KopienBisDIN3Ab51SW > 0 ||
                            rj._JvegDataHolder.KopienAbDIN3SW > 0 ||
                            rj._JvegDataHolder.KopienBisDIN3Bis50Farbe > 0 ||
                            rj._JvegDataHolder.KopienBisDIN3Ab51Farbe > 0 ||
                            rj._JvegDataHolder.KopienAbDIN3Farbe > 0
                            )
                        {
                            // The up-to-50 and from-51 counts are added into one count per colour
                            // mode. For example, 40 plus 10 black-and-white copies give
                            // Aus_Txt06_01 = "50", while the two costs stay in separate columns.
                            // Columns 02, 04, 12 and 14 are set to "0".
                            m_DataDialogKopienAusdrucke = new JVEG2013_RechnungGutachten();
                            m_DataDialogKopienAusdrucke.Aus_Txt06_01 = (rj._JvegDataHolder.KopienBisDIN3Bis50SW + rj._JvegDataHolder.KopienBisDIN3Ab51SW).ToString();
                            m_DataDialogKopienAusdrucke.Aus_Txt06_02 = "0";
                            m_DataDialogKopienAusdrucke.Aus_Txt06_03 = rj._JvegDataHolder.KopienAbDIN3SW.ToString();
                            m_DataDialogKopienAusdrucke.Aus_Txt06_04 = "0";
                            m_DataDialogKopienAusdrucke.Aus_Txt06_05 = rj._JvegDataHolder.KostenBisDIN3bis50SW.ToString("F");
                            m_DataDialogKopienAusdrucke.Aus_Txt06_06 = rj._JvegDataHolder.KostenBisDIN3Ab51SW.ToString("F");
                            m_DataDialogKopienAusdrucke.Aus_Txt06_07 = rj._JvegDataHolder.KostenAbDIN3SW.ToString("F");
                            m_DataDialogKopienAusdrucke.Aus_Txt06_11 = (rj._JvegDataHolder.KopienBisDIN3Bis50Farbe + rj._JvegDataHolder.KopienBisDIN3Ab51Farbe).ToString();
                            m_DataDialogKopienAusdrucke.Aus_Txt06_12 = "0";
                            m_DataDialogKopienAusdrucke.Aus_Txt06_13 = rj._JvegDataHolder.KopienAbDIN3Farbe.ToString();
                            m_DataDialogKopienAusdrucke.Aus_Txt06_14 = "0";
                            m_DataDialogKopienAusdrucke.Aus_Txt06_15 = rj._JvegDataHolder.KostenBisDIN3bis50Farbe.ToString("F");
                            m_DataDialogKopienAusdrucke.Aus_Txt06_16 = rj._JvegDataHolder.KostenBisDIN3Ab51Farbe.ToString("F");
                            m_DataDialogKopienAusdrucke.Aus_Txt06_17 = rj._JvegDataHolder.KostenAbDIN3Farbe.ToString("F");
                            m_DataDialogKopienAusdrucke.Aus_Eur06 = rj._JvegDataHolder.GesamtKostenKopien.ToString("F");
                            tbFotokopienStueckKosten.Text = rj._JvegDataHolder.GesamtKostenKopien.ToString("F");
                        }
                        tbPorto.Text = rj._JvegDataHolder.Porto.ToString("F");

                        rtSonstige9.Text = rj._JvegDataHolder.AuslagenSonstigesText;
                        tbSonstigeKosten9.Text = rj._JvegDataHolder.AuslagenSonstiges.ToString("F");
                    }
                }
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler = {0}", exp.Message);
                FendaRix.GlobalData.Logger.Logger.Error(str);
                System.Windows.Forms.MessageBox.Show(str);
            }
            // While parameter 2181 is "0", every import shows a hint to enter expenses manually.
            // Answering Yes to the follow-up question saves "1" and stops the hint.
            if (GlobalData.Parameter.GetParameterFromDB(2181) == "0")
            {
                System.Windows.Forms.MessageBox.Show("Bitte die Auslagen manuell eintragen. Die Daten werden NICHT automatisch eingetragen");
                DialogResult dlgResult = System.Windows.Forms.MessageBox.Show("Diesen Hinweis nicht mehr anzeigen ?", "GM", MessageBoxButtons.YesNo);
                if (dlgResult == DialogResult.Yes)
                    GlobalData.Parameter.SaveParameter(2181, "1");
            }
            // Counts the characters of the case document without the "no document" message, which
            // updates Anschläge and the Reinschrift cost.
            GA_WoerterZaehlen(false);
        }

        /// <summary>
        /// Returns 0 for text that does not parse in the current culture.
        /// </summary>
        private double GetDouble(string str)
        {
            double d = 0;

            double.TryParse(str, out d);

            return d;
        }

        /// <summary>
        /// Uses the template saved for RechnungJveg when there is one. Otherwise it takes
        /// RechnungGericht, RechnungPrivat or RechnungVersicherung in GlobalData.LiquidationWord by
        /// case type, and any other type keeps the previous labels. Either the directory ends with
        /// a backslash or the file name starts with one, so directory plus file name forms the path
        /// used elsewhere.
        /// </summary>
        private void SetVerzeichnisse()
        {
            string strDateiname = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.RechnungJveg);

            if (strDateiname.Length == 0)
            {
                GutachtenIDManager gutachtenidManager = new GutachtenIDManager();
                GutachtenTyp gutachtenTyp = gutachtenidManager.GetGutachtenTyp(GlobalData.GutachtenID);

                if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                {
                    lbVerzeichniss.Text = GlobalData.LiquidationWord;
                    lbDateiname.Text = @"\RechnungGericht" + GlobalData.WordExtention;
                }
                if (gutachtenTyp == GutachtenTyp.PrivatSchriftlich || gutachtenTyp == GutachtenTyp.PrivatMuendlich)
                {
                    lbVerzeichniss.Text = GlobalData.LiquidationWord;
                    lbDateiname.Text = @"\RechnungPrivat" + GlobalData.WordExtention;
                }
                if (gutachtenTyp == GutachtenTyp.Versicherung)
                {
                    lbVerzeichniss.Text = GlobalData.LiquidationWord;
                    lbDateiname.Text = @"\RechnungVersicherung" + GlobalData.WordExtention;
                }
            }
            else
            {
                lbVerzeichniss.Text = System.IO.Path.GetDirectoryName(strDateiname) + @"\";
                lbDateiname.Text = System.IO.Path.GetFileName(strDateiname);
            }
        }

        /// <summary>
        /// Reads the case record that matches the case type: court, private or insurance data. Each
        /// branch sets matter, reference, hourly rate and client address, and for a saved invoice
        /// also the advance. A missing record shows a message and returns before the title bar,
        /// rate field and date are updated.
        /// </summary>
        private void LoadDatas(string strGutachtenID)
        {
            try
            {
                string strSache = "";
                string strZeichen = "";
                string Datum = "";
                string Beweisbeschluss = "";

                GutachtenIDManager gutachtenidManager = new GutachtenIDManager();
                GutachtenTyp gutachtenTyp = gutachtenidManager.GetGutachtenTyp(strGutachtenID);
                m_GutachtenTyp = gutachtenTyp;
                if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                {
                    GroupOperator strCri1 = new GroupOperator();
                    strCri1.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

                    GutachtenGerichtsDaten ggd = (GutachtenGerichtsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenGerichtsDaten), strCri1);
                    if (ggd != null)
                    {
                        strSache = ggd.Sache;
                        strZeichen = ggd.Aktenzeichen;
                        Datum = ggd.Gutachterauftrag;
                        Beweisbeschluss = ggd.Beweisbeschluss;
                        m_strStundenSatz = ggd.HonorarKosten.ToString();
                        HonorarText = string.Format("(Honorargruppe: {0} Sachgebiet: {1})", ggd.HonorarGruppe, ggd.Sachgebiet);

                        HonorarGruppe = ggd.HonorarGruppe;
                        Sachgebiet = ggd.Sachgebiet;

                        // The advance is read only for a saved invoice number. New invoices keep
                        // the 0,00 that the callers set.
                        if (GlobalData.RechnungsNr.Length > 0 && GlobalData.RechnungsNr.Substring(0, 3) != "Neu")
                        {
                            this.tbVorschuss.Text = RechnungsDatenUtility.GetRechnungZahlungseingang(GlobalData.GutachtenID, GlobalData.RechnungsNr);
                        }
                        AdressenAnschriftManager adrMgr = new AdressenAnschriftManager();
                        // The court address is looked up from the court type and place, joined
                        // with a space.
                        m_AuftraggeberAnschrift = adrMgr.GetAnschriftTextGericht(ggd.GerichtTyp + " " + ggd.GerichtOrt);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("GutachtenID nicht gefunden ");
                        return;
                    }

                    m_Sache = strSache;
                    m_Zeichen = strZeichen;
                }
                if (gutachtenTyp == GutachtenTyp.PrivatSchriftlich || gutachtenTyp == GutachtenTyp.PrivatMuendlich)
                {
                    GroupOperator strCri1 = new GroupOperator();
                    strCri1.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

                    GutachtenPrivatDaten ggd = (GutachtenPrivatDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenPrivatDaten), strCri1);
                    if (ggd != null)
                    {
                        strSache = ggd.Sache;
                        strZeichen = ggd.Kundenzeichen;
                        Datum = ggd.GutachtenAuftragDatum;

                        m_strStundenSatz = ggd.Stundensatz;
                        m_strKmGeld = ggd.Kilometergeld;

                        if (GlobalData.RechnungsNr.Length > 0 && GlobalData.RechnungsNr.Substring(0, 3) != "Neu")
                        {
                            this.tbVorschuss.Text = RechnungsDatenUtility.GetRechnungZahlungseingang(GlobalData.GutachtenID, GlobalData.RechnungsNr);
                        }
                        AdressenAnschriftManager adrMgr = new AdressenAnschriftManager();
                        m_AuftraggeberAnschrift = adrMgr.GetAuftragGeberAnschrift(GlobalData.GutachtenID);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("GutachtenID nicht gefunden ");
                        return;
                    }
                }
                if (gutachtenTyp == GutachtenTyp.Versicherung)
                {
                    GroupOperator strCri1 = new GroupOperator();
                    strCri1.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

                    GutachtenVersicherungDaten ggd = (GutachtenVersicherungDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenVersicherungDaten), strCri1);
                    if (ggd != null)
                    {
                        strSache = ggd.SchadensObjekt;
                        strZeichen = ggd.SchadensNr;
                        Datum = ggd.GutachterAuftrag;
                        m_strStundenSatz = ggd.KostenStunde;

                        if (GlobalData.RechnungsNr.Length > 0 && GlobalData.RechnungsNr.Substring(0, 3) != "Neu")
                        {
                            this.tbVorschuss.Text = RechnungsDatenUtility.GetRechnungZahlungseingang(GlobalData.GutachtenID, GlobalData.RechnungsNr);
                        }
                        AdressenAnschriftManager adrMgr = new AdressenAnschriftManager();
                        m_AuftraggeberAnschrift = adrMgr.GetAuftragGeberAnschrift(GlobalData.GutachtenID);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("GutachtenID nicht gefunden ");
                        return;
                    }
                }
                // Shows case number, reference and matter in the title bar of the host form.
                m_Form.Text = string.Format("Gutachten Manager        ( Gutachtennr:{0}   Akt. Zeichen:{1}   Sache:{2} )", GlobalData.GutachtenID, strZeichen, strSache);

                tbStundensatz.Text = m_strStundenSatz;

                m_strSache = strSache;
                m_strZeichen = strZeichen;

                // Sets the invoice date to the stored date of a saved invoice, or to today's date.
                this.SetDatumComboBox();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Puts the default km rate into tbEurProKm: parameter 2104 for court cases, otherwise the
        /// case's own rate or parameter 2004. Court cases also get the postage default from
        /// parameter 2216. Changing tbEurProKm raises TextChangedCalcFahrzeugkosten.
        /// </summary>
        private void SetParaDatas()
        {
            if (gutachtenTyp == GutachtenTyp.Gerichtlich)
            {
                tbEurProKm.Text = GlobalData.Parameter.GetParameter(2104);
                this.tbPorto.Text = GlobalData.Parameter.GetParameter(2216);
            }
            else
            {
                if (m_strKmGeld.Length == 0)
                    tbEurProKm.Text = GlobalData.Parameter.GetParameter(2004);
                else
                    tbEurProKm.Text = m_strKmGeld;
            }
        }

        #endregion ZeitErfassung Import in Rechnung

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the component container holding the tool tip, spell checker and tool tip
        /// manager before the base class runs its own cleanup.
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

        /// <summary>
        /// Builds the layout: two tabs for time and expenses, plus three bottom panels for template
        /// paths, Word actions and invoice selection. All ten time rows share
        /// aufCtrl01_EV_ValueChanged, and most amount fields share AufwendungTextChanged and
        /// tbTextBox_Leave, so edits recalculate the totals and values are reformatted when focus
        /// leaves them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiquidationGerichtJVEG2013));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbRechnungsNr = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.dtRechnungsDatum = new System.Windows.Forms.DateTimePicker();
            this.label65 = new System.Windows.Forms.Label();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.ubCalc = new Infragistics.Win.Misc.UltraButton();
            this.ubImport = new Infragistics.Win.Misc.UltraButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ubRechnungLoeschen = new Infragistics.Win.Misc.UltraButton();
            this.ubRechnungInfo = new Infragistics.Win.Misc.UltraButton();
            this.ubVorlageAuswaehlen = new Infragistics.Win.Misc.UltraButton();
            this.btVorlage = new Infragistics.Win.Misc.UltraButton();
            this.btWordVorschau = new Infragistics.Win.Misc.UltraButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btBetragBrutto = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbMinutenEingabe = new System.Windows.Forms.CheckBox();
            this.aufCtrl01 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl02 = new Gutachter.AufwendungEingabeCtrl();
            this.lbStundenGesamt = new System.Windows.Forms.Label();
            this.aufCtrl03 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl05 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl04 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl06 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl10 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl07 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl09 = new Gutachter.AufwendungEingabeCtrl();
            this.aufCtrl08 = new Gutachter.AufwendungEingabeCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.lbGesamtAnzeige3 = new System.Windows.Forms.Label();
            this.lbGesamtAnzeige2 = new System.Windows.Forms.Label();
            this.lbGesamtAnzeige1 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tbVorschuss = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tbStundensatz = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.tbReisekostenGesamt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbHilfskraefteGesamt = new System.Windows.Forms.TextBox();
            this.lbAuslagen = new System.Windows.Forms.Label();
            this.lbGesamtAnzeige6 = new System.Windows.Forms.Label();
            this.lbGesamtAnzeige5 = new System.Windows.Forms.Label();
            this.lbGesamtAnzeige4 = new System.Windows.Forms.Label();
            this.lbAus_Txt12_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt11_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt10_1 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tbSonstigeKosten12 = new System.Windows.Forms.TextBox();
            this.rtSonstige12 = new System.Windows.Forms.RichTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbSonstigeKosten11 = new System.Windows.Forms.TextBox();
            this.rtSonstige11 = new System.Windows.Forms.RichTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbSonstigeKosten10 = new System.Windows.Forms.TextBox();
            this.rtSonstige10 = new System.Windows.Forms.RichTextBox();
            this.ubFotos = new Infragistics.Win.Misc.UltraButton();
            this.tbCalcFotokopien = new Infragistics.Win.Misc.UltraButton();
            this.ubWordZaehlen = new Infragistics.Win.Misc.UltraButton();
            this.rtSonstige9 = new System.Windows.Forms.RichTextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tbSonstigeKosten9 = new System.Windows.Forms.TextBox();
            this.lbAus_Txt9_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt2_1 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tbHilfsAufwendungen = new System.Windows.Forms.TextBox();
            this.lbAus_Txt2_2 = new System.Windows.Forms.RichTextBox();
            this.tbAnschlaege = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.tbPorto = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbReinschriftKosten = new System.Windows.Forms.TextBox();
            this.lbAus_Txt8_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt7_1 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.tbFotokopienStueckKosten = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbFotografieStueckKosten = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbSpesenGesamt = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbEurProKm = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tbKm = new System.Windows.Forms.TextBox();
            this.tbStundenLohnAushilfe = new System.Windows.Forms.TextBox();
            this.tbStundenAushilfe = new System.Windows.Forms.TextBox();
            this.lbAus_Txt6_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt5_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt4_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt3_1 = new System.Windows.Forms.Label();
            this.lbAus_Txt1_1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbBriefkopf = new System.Windows.Forms.Label();
            this.cbKeinBriefkopf = new System.Windows.Forms.CheckBox();
            this.lbBriefkopf = new System.Windows.Forms.Label();
            this.ubBriefkopfWaehlen = new Infragistics.Win.Misc.UltraButton();
            this.lbDateiname = new System.Windows.Forms.Label();
            this.lbVerzeichniss = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tbStueckKostenFarbkopien = new System.Windows.Forms.TextBox();
            this.label306 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tbGeldProKm = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tbAusarbeitungDiktat = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panelRechnungCtrl = new System.Windows.Forms.Panel();
            this.panelWord = new System.Windows.Forms.Panel();
            this.panelVerzeichnis = new System.Windows.Forms.Panel();
            this.panelTabCtrl = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
            this.panelRechnungCtrl.SuspendLayout();
            this.panelWord.SuspendLayout();
            this.panelVerzeichnis.SuspendLayout();
            this.panelTabCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbRechnungsNr);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.dtRechnungsDatum);
            this.groupBox4.Controls.Add(this.label65);
            this.groupBox4.Controls.Add(this.ubSpeichern);
            this.groupBox4.Controls.Add(this.ubCalc);
            this.groupBox4.Controls.Add(this.ubImport);
            this.groupBox4.Location = new System.Drawing.Point(5, 2);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox4.Size = new System.Drawing.Size(810, 88);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            // 
            // cbRechnungsNr
            // 
            this.cbRechnungsNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRechnungsNr.BackColor = System.Drawing.Color.White;
            this.cbRechnungsNr.FormattingEnabled = true;
            this.cbRechnungsNr.Location = new System.Drawing.Point(620, 58);
            this.cbRechnungsNr.Name = "cbRechnungsNr";
            this.cbRechnungsNr.Size = new System.Drawing.Size(181, 21);
            this.cbRechnungsNr.TabIndex = 59;
            this.cbRechnungsNr.SelectedIndexChanged += new System.EventHandler(this.cbRechnungsNr_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(495, 18);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(126, 20);
            this.label64.TabIndex = 6;
            this.label64.Text = "Rechnungs-Datum :";
            // 
            // dtRechnungsDatum
            // 
            this.dtRechnungsDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtRechnungsDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRechnungsDatum.Location = new System.Drawing.Point(622, 16);
            this.dtRechnungsDatum.Name = "dtRechnungsDatum";
            this.dtRechnungsDatum.Size = new System.Drawing.Size(181, 20);
            this.dtRechnungsDatum.TabIndex = 7;
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(495, 59);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(114, 20);
            this.label65.TabIndex = 58;
            this.label65.Text = "Rechnungsnr. :";
            // 
            // ubSpeichern
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ubSpeichern.Appearance = appearance1;
            this.ubSpeichern.Location = new System.Drawing.Point(8, 12);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(154, 25);
            this.ubSpeichern.TabIndex = 1;
            this.ubSpeichern.Text = "Speichern";
            this.toolTip1.SetToolTip(this.ubSpeichern, "Rechnung speichern.");
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // ubCalc
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ubCalc.Appearance = appearance2;
            this.ubCalc.Location = new System.Drawing.Point(167, 12);
            this.ubCalc.Name = "ubCalc";
            this.ubCalc.Size = new System.Drawing.Size(153, 25);
            this.ubCalc.TabIndex = 58;
            this.ubCalc.Text = "Rechner";
            this.toolTip1.SetToolTip(this.ubCalc, "Taschenrechner aufrufen");
            this.ubCalc.Click += new System.EventHandler(this.ubCalc_Click);
            // 
            // ubImport
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.ubImport.Appearance = appearance3;
            this.ubImport.Location = new System.Drawing.Point(8, 46);
            this.ubImport.Name = "ubImport";
            this.ubImport.Size = new System.Drawing.Size(466, 38);
            this.ubImport.TabIndex = 35;
            this.ubImport.Text = "Daten aus Zeit und Auslagenerfassung übernehmen";
            this.toolTip1.SetToolTip(this.ubImport, "Daten von der Zeiterfassung und Auslagenerfassung importieren.");
            this.ubImport.Click += new System.EventHandler(this.ubImport_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ubRechnungLoeschen);
            this.groupBox3.Controls.Add(this.ubRechnungInfo);
            this.groupBox3.Controls.Add(this.ubVorlageAuswaehlen);
            this.groupBox3.Controls.Add(this.btVorlage);
            this.groupBox3.Controls.Add(this.btWordVorschau);
            this.groupBox3.Location = new System.Drawing.Point(5, 2);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(810, 46);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Word";
            // 
            // ubRechnungLoeschen
            // 
            this.ubRechnungLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubRechnungLoeschen.Location = new System.Drawing.Point(646, 14);
            this.ubRechnungLoeschen.Name = "ubRechnungLoeschen";
            this.ubRechnungLoeschen.Size = new System.Drawing.Size(155, 25);
            this.ubRechnungLoeschen.TabIndex = 60;
            this.ubRechnungLoeschen.Text = "Rechnung löschen";
            this.toolTip1.SetToolTip(this.ubRechnungLoeschen, "Rechnung komplett löschen");
            this.ubRechnungLoeschen.Click += new System.EventHandler(this.ubRechnungLoeschen_Click);
            // 
            // ubRechnungInfo
            // 
            this.ubRechnungInfo.Location = new System.Drawing.Point(492, 14);
            this.ubRechnungInfo.Name = "ubRechnungInfo";
            this.ubRechnungInfo.Size = new System.Drawing.Size(145, 25);
            this.ubRechnungInfo.TabIndex = 59;
            this.ubRechnungInfo.Text = "Rechnung Info";
            this.toolTip1.SetToolTip(this.ubRechnungInfo, "Information zu bisher erstellen Rechnungen");
            this.ubRechnungInfo.Click += new System.EventHandler(this.ubRechnungInfo_Click);
            // 
            // ubVorlageAuswaehlen
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ubVorlageAuswaehlen.Appearance = appearance4;
            this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(167, 15);
            this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
            this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(153, 25);
            this.ubVorlageAuswaehlen.TabIndex = 5;
            this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
            this.toolTip1.SetToolTip(this.ubVorlageAuswaehlen, "Word Rechnungsvorlage auswählen.");
            this.ubVorlageAuswaehlen.Click += new System.EventHandler(this.ubVorlageAuswaehlen_Click);
            // 
            // btVorlage
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.btVorlage.Appearance = appearance5;
            this.btVorlage.Location = new System.Drawing.Point(326, 14);
            this.btVorlage.Name = "btVorlage";
            this.btVorlage.Size = new System.Drawing.Size(148, 25);
            this.btVorlage.TabIndex = 4;
            this.btVorlage.Text = "Vorlage bearbeiten";
            this.toolTip1.SetToolTip(this.btVorlage, "Word Rechnungsvorlage bearbeiten.");
            this.btVorlage.Click += new System.EventHandler(this.btVorlage_Click);
            // 
            // btWordVorschau
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.btWordVorschau.Appearance = appearance6;
            this.btWordVorschau.Location = new System.Drawing.Point(10, 15);
            this.btWordVorschau.Name = "btWordVorschau";
            this.btWordVorschau.Size = new System.Drawing.Size(152, 25);
            this.btWordVorschau.TabIndex = 2;
            this.btWordVorschau.Text = "Erstellen";
            this.toolTip1.SetToolTip(this.btWordVorschau, "Rechnung im Worddokument erstellen.");
            this.btWordVorschau.Click += new System.EventHandler(this.btWordVorschau_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(870, 518);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.btBetragBrutto);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.lbGesamtAnzeige3);
            this.tabPage1.Controls.Add(this.lbGesamtAnzeige2);
            this.tabPage1.Controls.Add(this.lbGesamtAnzeige1);
            this.tabPage1.Controls.Add(this.label66);
            this.tabPage1.Controls.Add(this.tbVorschuss);
            this.tabPage1.Controls.Add(this.label67);
            this.tabPage1.Controls.Add(this.tbStundensatz);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(862, 492);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "A. Zeitaufwand ";
            // 
            // btBetragBrutto
            // 
            this.btBetragBrutto.Location = new System.Drawing.Point(435, 387);
            this.btBetragBrutto.Name = "btBetragBrutto";
            this.btBetragBrutto.Size = new System.Drawing.Size(188, 24);
            this.btBetragBrutto.TabIndex = 85;
            this.btBetragBrutto.Text = "Betrag Brutto eingeben";
            this.btBetragBrutto.UseVisualStyleBackColor = true;
            this.btBetragBrutto.Click += new System.EventHandler(this.btBetragBrutto_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cbMinutenEingabe);
            this.panel1.Controls.Add(this.aufCtrl01);
            this.panel1.Controls.Add(this.aufCtrl02);
            this.panel1.Controls.Add(this.lbStundenGesamt);
            this.panel1.Controls.Add(this.aufCtrl03);
            this.panel1.Controls.Add(this.aufCtrl05);
            this.panel1.Controls.Add(this.aufCtrl04);
            this.panel1.Controls.Add(this.aufCtrl06);
            this.panel1.Controls.Add(this.aufCtrl10);
            this.panel1.Controls.Add(this.aufCtrl07);
            this.panel1.Controls.Add(this.aufCtrl09);
            this.panel1.Controls.Add(this.aufCtrl08);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(862, 368);
            this.panel1.TabIndex = 84;
            // 
            // cbMinutenEingabe
            // 
            this.cbMinutenEingabe.AutoSize = true;
            this.cbMinutenEingabe.Checked = true;
            this.cbMinutenEingabe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMinutenEingabe.Location = new System.Drawing.Point(25, 309);
            this.cbMinutenEingabe.Name = "cbMinutenEingabe";
            this.cbMinutenEingabe.Size = new System.Drawing.Size(106, 17);
            this.cbMinutenEingabe.TabIndex = 83;
            this.cbMinutenEingabe.Text = "Minuten Eingabe";
            this.cbMinutenEingabe.UseVisualStyleBackColor = true;
            this.cbMinutenEingabe.CheckedChanged += new System.EventHandler(this.cbMinutenEingabe_CheckedChanged);
            // 
            // aufCtrl01
            // 
            this.aufCtrl01.Location = new System.Drawing.Point(25, 15);
            this.aufCtrl01.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl01.MinutenEingabe = false;
            this.aufCtrl01.Name = "aufCtrl01";
            this.aufCtrl01.Nummer = 1;
            this.aufCtrl01.RechnungsText = null;
            this.aufCtrl01.Size = new System.Drawing.Size(815, 26);
            this.aufCtrl01.Stunden = "0,00";
            this.aufCtrl01.TabIndex = 1;
            this.aufCtrl01.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            this.aufCtrl01.Load += new System.EventHandler(this.aufCtrl01_Load);
            // 
            // aufCtrl02
            // 
            this.aufCtrl02.Location = new System.Drawing.Point(25, 49);
            this.aufCtrl02.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl02.MinutenEingabe = false;
            this.aufCtrl02.Name = "aufCtrl02";
            this.aufCtrl02.Nummer = 2;
            this.aufCtrl02.RechnungsText = null;
            this.aufCtrl02.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl02.Stunden = "";
            this.aufCtrl02.TabIndex = 2;
            this.aufCtrl02.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // lbStundenGesamt
            // 
            this.lbStundenGesamt.Location = new System.Drawing.Point(376, 310);
            this.lbStundenGesamt.Name = "lbStundenGesamt";
            this.lbStundenGesamt.Size = new System.Drawing.Size(325, 17);
            this.lbStundenGesamt.TabIndex = 82;
            this.lbStundenGesamt.Text = "....";
            this.lbStundenGesamt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aufCtrl03
            // 
            this.aufCtrl03.Location = new System.Drawing.Point(25, 82);
            this.aufCtrl03.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl03.MinutenEingabe = false;
            this.aufCtrl03.Name = "aufCtrl03";
            this.aufCtrl03.Nummer = 3;
            this.aufCtrl03.RechnungsText = null;
            this.aufCtrl03.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl03.Stunden = "";
            this.aufCtrl03.TabIndex = 3;
            this.aufCtrl03.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // aufCtrl05
            // 
            this.aufCtrl05.Location = new System.Drawing.Point(25, 139);
            this.aufCtrl05.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl05.MinutenEingabe = false;
            this.aufCtrl05.Name = "aufCtrl05";
            this.aufCtrl05.Nummer = 5;
            this.aufCtrl05.RechnungsText = null;
            this.aufCtrl05.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl05.Stunden = "";
            this.aufCtrl05.TabIndex = 5;
            this.aufCtrl05.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // aufCtrl04
            // 
            this.aufCtrl04.Location = new System.Drawing.Point(25, 111);
            this.aufCtrl04.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl04.MinutenEingabe = false;
            this.aufCtrl04.Name = "aufCtrl04";
            this.aufCtrl04.Nummer = 4;
            this.aufCtrl04.RechnungsText = null;
            this.aufCtrl04.Size = new System.Drawing.Size(815, 27);
            this.aufCtrl04.Stunden = "";
            this.aufCtrl04.TabIndex = 4;
            this.aufCtrl04.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // aufCtrl06
            // 
            this.aufCtrl06.Location = new System.Drawing.Point(25, 167);
            this.aufCtrl06.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl06.MinutenEingabe = false;
            this.aufCtrl06.Name = "aufCtrl06";
            this.aufCtrl06.Nummer = 6;
            this.aufCtrl06.RechnungsText = null;
            this.aufCtrl06.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl06.Stunden = "";
            this.aufCtrl06.TabIndex = 6;
            this.aufCtrl06.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // aufCtrl10
            // 
            this.aufCtrl10.Location = new System.Drawing.Point(25, 276);
            this.aufCtrl10.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl10.MinutenEingabe = false;
            this.aufCtrl10.Name = "aufCtrl10";
            this.aufCtrl10.Nummer = 10;
            this.aufCtrl10.RechnungsText = null;
            this.aufCtrl10.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl10.Stunden = "";
            this.aufCtrl10.TabIndex = 10;
            this.aufCtrl10.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // aufCtrl07
            // 
            this.aufCtrl07.Location = new System.Drawing.Point(25, 196);
            this.aufCtrl07.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl07.MinutenEingabe = false;
            this.aufCtrl07.Name = "aufCtrl07";
            this.aufCtrl07.Nummer = 7;
            this.aufCtrl07.RechnungsText = null;
            this.aufCtrl07.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl07.Stunden = "";
            this.aufCtrl07.TabIndex = 7;
            this.aufCtrl07.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // aufCtrl09
            // 
            this.aufCtrl09.Location = new System.Drawing.Point(25, 248);
            this.aufCtrl09.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl09.MinutenEingabe = false;
            this.aufCtrl09.Name = "aufCtrl09";
            this.aufCtrl09.Nummer = 9;
            this.aufCtrl09.RechnungsText = null;
            this.aufCtrl09.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl09.Stunden = "";
            this.aufCtrl09.TabIndex = 9;
            this.aufCtrl09.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // aufCtrl08
            // 
            this.aufCtrl08.Location = new System.Drawing.Point(25, 224);
            this.aufCtrl08.Margin = new System.Windows.Forms.Padding(4);
            this.aufCtrl08.MinutenEingabe = false;
            this.aufCtrl08.Name = "aufCtrl08";
            this.aufCtrl08.Nummer = 8;
            this.aufCtrl08.RechnungsText = null;
            this.aufCtrl08.Size = new System.Drawing.Size(815, 25);
            this.aufCtrl08.Stunden = "";
            this.aufCtrl08.TabIndex = 8;
            this.aufCtrl08.EV_ValueChanged += new Gutachter.AufwendungEingabeCtrl.ValueChanged(this.aufCtrl01_EV_ValueChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Location = new System.Drawing.Point(743, 414);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 19);
            this.label3.TabIndex = 83;
            this.label3.Text = "€";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGesamtAnzeige3
            // 
            this.lbGesamtAnzeige3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbGesamtAnzeige3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtAnzeige3.Location = new System.Drawing.Point(615, 450);
            this.lbGesamtAnzeige3.Name = "lbGesamtAnzeige3";
            this.lbGesamtAnzeige3.Size = new System.Drawing.Size(125, 22);
            this.lbGesamtAnzeige3.TabIndex = 46;
            this.lbGesamtAnzeige3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGesamtAnzeige2
            // 
            this.lbGesamtAnzeige2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbGesamtAnzeige2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtAnzeige2.Location = new System.Drawing.Point(480, 450);
            this.lbGesamtAnzeige2.Name = "lbGesamtAnzeige2";
            this.lbGesamtAnzeige2.Size = new System.Drawing.Size(125, 22);
            this.lbGesamtAnzeige2.TabIndex = 45;
            this.lbGesamtAnzeige2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGesamtAnzeige1
            // 
            this.lbGesamtAnzeige1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbGesamtAnzeige1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtAnzeige1.Location = new System.Drawing.Point(345, 450);
            this.lbGesamtAnzeige1.Name = "lbGesamtAnzeige1";
            this.lbGesamtAnzeige1.Size = new System.Drawing.Size(125, 22);
            this.lbGesamtAnzeige1.TabIndex = 44;
            this.lbGesamtAnzeige1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.SystemColors.Control;
            this.label66.Location = new System.Drawing.Point(744, 392);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(35, 19);
            this.label66.TabIndex = 40;
            this.label66.Text = "€";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbVorschuss
            // 
            this.tbVorschuss.Location = new System.Drawing.Point(683, 390);
            this.tbVorschuss.Name = "tbVorschuss";
            this.tbVorschuss.Size = new System.Drawing.Size(56, 20);
            this.tbVorschuss.TabIndex = 11;
            this.tbVorschuss.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label67.Location = new System.Drawing.Point(27, 389);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(388, 20);
            this.label67.TabIndex = 38;
            this.label67.Text = "Erhaltener Vorschuss Nettobetrag:";
            // 
            // tbStundensatz
            // 
            this.tbStundensatz.Location = new System.Drawing.Point(683, 415);
            this.tbStundensatz.Name = "tbStundensatz";
            this.tbStundensatz.ReadOnly = true;
            this.tbStundensatz.Size = new System.Drawing.Size(56, 20);
            this.tbStundensatz.TabIndex = 8;
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label54.Location = new System.Drawing.Point(27, 415);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(650, 18);
            this.label54.TabIndex = 21;
            this.label54.Text = "Stundensatz :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultraButton1);
            this.tabPage2.Controls.Add(this.tbReisekostenGesamt);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.tbHilfskraefteGesamt);
            this.tabPage2.Controls.Add(this.lbAuslagen);
            this.tabPage2.Controls.Add(this.lbGesamtAnzeige6);
            this.tabPage2.Controls.Add(this.lbGesamtAnzeige5);
            this.tabPage2.Controls.Add(this.lbGesamtAnzeige4);
            this.tabPage2.Controls.Add(this.lbAus_Txt12_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt11_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt10_1);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.tbSonstigeKosten12);
            this.tabPage2.Controls.Add(this.rtSonstige12);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.tbSonstigeKosten11);
            this.tabPage2.Controls.Add(this.rtSonstige11);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.tbSonstigeKosten10);
            this.tabPage2.Controls.Add(this.rtSonstige10);
            this.tabPage2.Controls.Add(this.ubFotos);
            this.tabPage2.Controls.Add(this.tbCalcFotokopien);
            this.tabPage2.Controls.Add(this.ubWordZaehlen);
            this.tabPage2.Controls.Add(this.rtSonstige9);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.tbSonstigeKosten9);
            this.tabPage2.Controls.Add(this.lbAus_Txt9_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt2_1);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.tbHilfsAufwendungen);
            this.tabPage2.Controls.Add(this.lbAus_Txt2_2);
            this.tabPage2.Controls.Add(this.tbAnschlaege);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.tbPorto);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.tbReinschriftKosten);
            this.tabPage2.Controls.Add(this.lbAus_Txt8_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt7_1);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.tbFotokopienStueckKosten);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.tbFotografieStueckKosten);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.tbSpesenGesamt);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.tbEurProKm);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.tbKm);
            this.tabPage2.Controls.Add(this.tbStundenLohnAushilfe);
            this.tabPage2.Controls.Add(this.tbStundenAushilfe);
            this.tabPage2.Controls.Add(this.lbAus_Txt6_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt5_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt4_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt3_1);
            this.tabPage2.Controls.Add(this.lbAus_Txt1_1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(862, 492);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "B. Ersatz von Auslagen und Aufwendungen ";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(518, 104);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(163, 24);
            this.ultraButton1.TabIndex = 86;
            this.ultraButton1.TabStop = false;
            this.ultraButton1.Text = "Spesen";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // tbReisekostenGesamt
            // 
            this.tbReisekostenGesamt.Location = new System.Drawing.Point(696, 77);
            this.tbReisekostenGesamt.Name = "tbReisekostenGesamt";
            this.tbReisekostenGesamt.ReadOnly = true;
            this.tbReisekostenGesamt.Size = new System.Drawing.Size(47, 20);
            this.tbReisekostenGesamt.TabIndex = 85;
            this.tbReisekostenGesamt.Text = "0";
            this.tbReisekostenGesamt.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label10.Location = new System.Drawing.Point(650, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 19);
            this.label10.TabIndex = 84;
            this.label10.Text = "€";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label8.Location = new System.Drawing.Point(652, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 20);
            this.label8.TabIndex = 83;
            this.label8.Text = "€";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHilfskraefteGesamt
            // 
            this.tbHilfskraefteGesamt.Location = new System.Drawing.Point(695, 10);
            this.tbHilfskraefteGesamt.Name = "tbHilfskraefteGesamt";
            this.tbHilfskraefteGesamt.ReadOnly = true;
            this.tbHilfskraefteGesamt.Size = new System.Drawing.Size(47, 20);
            this.tbHilfskraefteGesamt.TabIndex = 82;
            this.tbHilfskraefteGesamt.Text = "0";
            this.tbHilfskraefteGesamt.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            // 
            // lbAuslagen
            // 
            this.lbAuslagen.Location = new System.Drawing.Point(507, 426);
            this.lbAuslagen.Name = "lbAuslagen";
            this.lbAuslagen.Size = new System.Drawing.Size(232, 23);
            this.lbAuslagen.TabIndex = 81;
            this.lbAuslagen.Text = "....";
            this.lbAuslagen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGesamtAnzeige6
            // 
            this.lbGesamtAnzeige6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbGesamtAnzeige6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtAnzeige6.Location = new System.Drawing.Point(615, 450);
            this.lbGesamtAnzeige6.Name = "lbGesamtAnzeige6";
            this.lbGesamtAnzeige6.Size = new System.Drawing.Size(125, 22);
            this.lbGesamtAnzeige6.TabIndex = 80;
            this.lbGesamtAnzeige6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGesamtAnzeige5
            // 
            this.lbGesamtAnzeige5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbGesamtAnzeige5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtAnzeige5.Location = new System.Drawing.Point(480, 450);
            this.lbGesamtAnzeige5.Name = "lbGesamtAnzeige5";
            this.lbGesamtAnzeige5.Size = new System.Drawing.Size(125, 22);
            this.lbGesamtAnzeige5.TabIndex = 79;
            this.lbGesamtAnzeige5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGesamtAnzeige4
            // 
            this.lbGesamtAnzeige4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbGesamtAnzeige4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtAnzeige4.Location = new System.Drawing.Point(345, 450);
            this.lbGesamtAnzeige4.Name = "lbGesamtAnzeige4";
            this.lbGesamtAnzeige4.Size = new System.Drawing.Size(125, 22);
            this.lbGesamtAnzeige4.TabIndex = 78;
            this.lbGesamtAnzeige4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAus_Txt12_1
            // 
            this.lbAus_Txt12_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt12_1.Location = new System.Drawing.Point(10, 390);
            this.lbAus_Txt12_1.Name = "lbAus_Txt12_1";
            this.lbAus_Txt12_1.Size = new System.Drawing.Size(100, 18);
            this.lbAus_Txt12_1.TabIndex = 77;
            this.lbAus_Txt12_1.Text = "12. Sonstiges";
            // 
            // lbAus_Txt11_1
            // 
            this.lbAus_Txt11_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt11_1.Location = new System.Drawing.Point(10, 349);
            this.lbAus_Txt11_1.Name = "lbAus_Txt11_1";
            this.lbAus_Txt11_1.Size = new System.Drawing.Size(100, 19);
            this.lbAus_Txt11_1.TabIndex = 76;
            this.lbAus_Txt11_1.Text = "11. Sonstiges";
            // 
            // lbAus_Txt10_1
            // 
            this.lbAus_Txt10_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt10_1.Location = new System.Drawing.Point(10, 309);
            this.lbAus_Txt10_1.Name = "lbAus_Txt10_1";
            this.lbAus_Txt10_1.Size = new System.Drawing.Size(100, 19);
            this.lbAus_Txt10_1.TabIndex = 75;
            this.lbAus_Txt10_1.Text = "10. Sonstiges";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label42.Location = new System.Drawing.Point(750, 388);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(36, 16);
            this.label42.TabIndex = 74;
            this.label42.Text = "€";
            // 
            // tbSonstigeKosten12
            // 
            this.tbSonstigeKosten12.Location = new System.Drawing.Point(695, 386);
            this.tbSonstigeKosten12.Name = "tbSonstigeKosten12";
            this.tbSonstigeKosten12.Size = new System.Drawing.Size(47, 20);
            this.tbSonstigeKosten12.TabIndex = 22;
            this.tbSonstigeKosten12.Text = "0";
            this.tbSonstigeKosten12.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbSonstigeKosten12.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // rtSonstige12
            // 
            this.rtSonstige12.Location = new System.Drawing.Point(120, 387);
            this.rtSonstige12.Name = "rtSonstige12";
            this.rtSonstige12.Size = new System.Drawing.Size(559, 36);
            this.rtSonstige12.TabIndex = 21;
            this.rtSonstige12.Text = "";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label28.Location = new System.Drawing.Point(751, 347);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(36, 16);
            this.label28.TabIndex = 71;
            this.label28.Text = "€";
            // 
            // tbSonstigeKosten11
            // 
            this.tbSonstigeKosten11.Location = new System.Drawing.Point(696, 346);
            this.tbSonstigeKosten11.Name = "tbSonstigeKosten11";
            this.tbSonstigeKosten11.Size = new System.Drawing.Size(47, 20);
            this.tbSonstigeKosten11.TabIndex = 20;
            this.tbSonstigeKosten11.Text = "0";
            this.tbSonstigeKosten11.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbSonstigeKosten11.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // rtSonstige11
            // 
            this.rtSonstige11.Location = new System.Drawing.Point(120, 347);
            this.rtSonstige11.Name = "rtSonstige11";
            this.rtSonstige11.Size = new System.Drawing.Size(559, 36);
            this.rtSonstige11.TabIndex = 19;
            this.rtSonstige11.Text = "";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label27.Location = new System.Drawing.Point(751, 308);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 16);
            this.label27.TabIndex = 68;
            this.label27.Text = "€";
            // 
            // tbSonstigeKosten10
            // 
            this.tbSonstigeKosten10.Location = new System.Drawing.Point(696, 306);
            this.tbSonstigeKosten10.Name = "tbSonstigeKosten10";
            this.tbSonstigeKosten10.Size = new System.Drawing.Size(47, 20);
            this.tbSonstigeKosten10.TabIndex = 18;
            this.tbSonstigeKosten10.Text = "0";
            this.tbSonstigeKosten10.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbSonstigeKosten10.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // rtSonstige10
            // 
            this.rtSonstige10.Location = new System.Drawing.Point(120, 306);
            this.rtSonstige10.Name = "rtSonstige10";
            this.rtSonstige10.Size = new System.Drawing.Size(559, 36);
            this.rtSonstige10.TabIndex = 17;
            this.rtSonstige10.Text = "";
            // 
            // ubFotos
            // 
            this.ubFotos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFotos.Location = new System.Drawing.Point(517, 138);
            this.ubFotos.Name = "ubFotos";
            this.ubFotos.Size = new System.Drawing.Size(163, 24);
            this.ubFotos.TabIndex = 65;
            this.ubFotos.TabStop = false;
            this.ubFotos.Text = "Fotos";
            this.ubFotos.Click += new System.EventHandler(this.ubFotos_Click);
            // 
            // tbCalcFotokopien
            // 
            this.tbCalcFotokopien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCalcFotokopien.Location = new System.Drawing.Point(517, 173);
            this.tbCalcFotokopien.Name = "tbCalcFotokopien";
            this.tbCalcFotokopien.Size = new System.Drawing.Size(162, 24);
            this.tbCalcFotokopien.TabIndex = 64;
            this.tbCalcFotokopien.TabStop = false;
            this.tbCalcFotokopien.Text = "Kopien u. Ausdrucke";
            this.tbCalcFotokopien.Click += new System.EventHandler(this.tbCalcFotokopien_Click);
            // 
            // ubWordZaehlen
            // 
            this.ubWordZaehlen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubWordZaehlen.Location = new System.Drawing.Point(321, 205);
            this.ubWordZaehlen.Name = "ubWordZaehlen";
            this.ubWordZaehlen.Size = new System.Drawing.Size(102, 25);
            this.ubWordZaehlen.TabIndex = 63;
            this.ubWordZaehlen.Text = "Automatik #";
            this.ubWordZaehlen.Click += new System.EventHandler(this.ubWordZaehlen_Click);
            // 
            // rtSonstige9
            // 
            this.rtSonstige9.Location = new System.Drawing.Point(120, 264);
            this.rtSonstige9.Name = "rtSonstige9";
            this.rtSonstige9.Size = new System.Drawing.Size(559, 36);
            this.rtSonstige9.TabIndex = 15;
            this.rtSonstige9.Text = "";
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label62.Location = new System.Drawing.Point(751, 266);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(36, 16);
            this.label62.TabIndex = 61;
            this.label62.Text = "€";
            // 
            // tbSonstigeKosten9
            // 
            this.tbSonstigeKosten9.Location = new System.Drawing.Point(696, 264);
            this.tbSonstigeKosten9.Name = "tbSonstigeKosten9";
            this.tbSonstigeKosten9.Size = new System.Drawing.Size(47, 20);
            this.tbSonstigeKosten9.TabIndex = 16;
            this.tbSonstigeKosten9.Text = "0";
            this.tbSonstigeKosten9.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbSonstigeKosten9.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // lbAus_Txt9_1
            // 
            this.lbAus_Txt9_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt9_1.Location = new System.Drawing.Point(10, 265);
            this.lbAus_Txt9_1.Name = "lbAus_Txt9_1";
            this.lbAus_Txt9_1.Size = new System.Drawing.Size(100, 21);
            this.lbAus_Txt9_1.TabIndex = 59;
            this.lbAus_Txt9_1.Text = "9. Sonstiges";
            // 
            // lbAus_Txt2_1
            // 
            this.lbAus_Txt2_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt2_1.Location = new System.Drawing.Point(10, 40);
            this.lbAus_Txt2_1.Name = "lbAus_Txt2_1";
            this.lbAus_Txt2_1.Size = new System.Drawing.Size(171, 18);
            this.lbAus_Txt2_1.TabIndex = 56;
            this.lbAus_Txt2_1.Text = "2. Sonstige Hilfsaufwendungen";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label38.Location = new System.Drawing.Point(749, 40);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(36, 16);
            this.label38.TabIndex = 55;
            this.label38.Text = "€";
            // 
            // tbHilfsAufwendungen
            // 
            this.tbHilfsAufwendungen.Location = new System.Drawing.Point(696, 38);
            this.tbHilfsAufwendungen.Name = "tbHilfsAufwendungen";
            this.tbHilfsAufwendungen.Size = new System.Drawing.Size(47, 20);
            this.tbHilfsAufwendungen.TabIndex = 4;
            this.tbHilfsAufwendungen.Text = "0";
            this.tbHilfsAufwendungen.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbHilfsAufwendungen.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // lbAus_Txt2_2
            // 
            this.lbAus_Txt2_2.Location = new System.Drawing.Point(187, 38);
            this.lbAus_Txt2_2.Name = "lbAus_Txt2_2";
            this.lbAus_Txt2_2.Size = new System.Drawing.Size(494, 36);
            this.lbAus_Txt2_2.TabIndex = 3;
            this.lbAus_Txt2_2.Text = "";
            // 
            // tbAnschlaege
            // 
            this.tbAnschlaege.Location = new System.Drawing.Point(519, 207);
            this.tbAnschlaege.Name = "tbAnschlaege";
            this.tbAnschlaege.Size = new System.Drawing.Size(160, 20);
            this.tbAnschlaege.TabIndex = 12;
            this.tbAnschlaege.Text = "0";
            this.tbAnschlaege.Leave += new System.EventHandler(this.tbAnschlaege_Leave);
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label58.Location = new System.Drawing.Point(429, 207);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(77, 18);
            this.label58.TabIndex = 46;
            this.label58.Text = "Anschläge";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label53.Location = new System.Drawing.Point(751, 236);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(36, 16);
            this.label53.TabIndex = 43;
            this.label53.Text = "€";
            // 
            // tbPorto
            // 
            this.tbPorto.Location = new System.Drawing.Point(696, 235);
            this.tbPorto.Name = "tbPorto";
            this.tbPorto.Size = new System.Drawing.Size(47, 20);
            this.tbPorto.TabIndex = 14;
            this.tbPorto.Text = "0";
            this.tbPorto.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbPorto.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label52.Location = new System.Drawing.Point(751, 208);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(36, 16);
            this.label52.TabIndex = 41;
            this.label52.Text = "€";
            // 
            // tbReinschriftKosten
            // 
            this.tbReinschriftKosten.Location = new System.Drawing.Point(696, 207);
            this.tbReinschriftKosten.Name = "tbReinschriftKosten";
            this.tbReinschriftKosten.ReadOnly = true;
            this.tbReinschriftKosten.Size = new System.Drawing.Size(47, 20);
            this.tbReinschriftKosten.TabIndex = 13;
            this.tbReinschriftKosten.Text = "0";
            this.tbReinschriftKosten.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            // 
            // lbAus_Txt8_1
            // 
            this.lbAus_Txt8_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt8_1.Location = new System.Drawing.Point(10, 236);
            this.lbAus_Txt8_1.Name = "lbAus_Txt8_1";
            this.lbAus_Txt8_1.Size = new System.Drawing.Size(496, 16);
            this.lbAus_Txt8_1.TabIndex = 39;
            this.lbAus_Txt8_1.Text = "8. Porto, Parken usw. (gem §7)  pauschal maximal 15 € (seit Anfang 2021)";
            // 
            // lbAus_Txt7_1
            // 
            this.lbAus_Txt7_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt7_1.Location = new System.Drawing.Point(10, 210);
            this.lbAus_Txt7_1.Name = "lbAus_Txt7_1";
            this.lbAus_Txt7_1.Size = new System.Drawing.Size(301, 18);
            this.lbAus_Txt7_1.TabIndex = 38;
            this.lbAus_Txt7_1.Text = "7. Schreibkosten für Reinschrift des Gutachtens";
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label46.Location = new System.Drawing.Point(750, 176);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(36, 16);
            this.label46.TabIndex = 35;
            this.label46.Text = "€";
            // 
            // tbFotokopienStueckKosten
            // 
            this.tbFotokopienStueckKosten.Location = new System.Drawing.Point(696, 173);
            this.tbFotokopienStueckKosten.Name = "tbFotokopienStueckKosten";
            this.tbFotokopienStueckKosten.Size = new System.Drawing.Size(47, 20);
            this.tbFotokopienStueckKosten.TabIndex = 11;
            this.tbFotokopienStueckKosten.Text = "0";
            this.tbFotokopienStueckKosten.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbFotokopienStueckKosten.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label41.Location = new System.Drawing.Point(749, 141);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(36, 16);
            this.label41.TabIndex = 24;
            this.label41.Text = "€";
            // 
            // tbFotografieStueckKosten
            // 
            this.tbFotografieStueckKosten.Location = new System.Drawing.Point(696, 139);
            this.tbFotografieStueckKosten.Name = "tbFotografieStueckKosten";
            this.tbFotografieStueckKosten.Size = new System.Drawing.Size(47, 20);
            this.tbFotografieStueckKosten.TabIndex = 10;
            this.tbFotografieStueckKosten.Text = "0";
            this.tbFotografieStueckKosten.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbFotografieStueckKosten.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label40.Location = new System.Drawing.Point(749, 108);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 16);
            this.label40.TabIndex = 19;
            this.label40.Text = "€";
            // 
            // tbSpesenGesamt
            // 
            this.tbSpesenGesamt.Location = new System.Drawing.Point(696, 105);
            this.tbSpesenGesamt.Name = "tbSpesenGesamt";
            this.tbSpesenGesamt.Size = new System.Drawing.Size(47, 20);
            this.tbSpesenGesamt.TabIndex = 8;
            this.tbSpesenGesamt.Text = "0";
            this.tbSpesenGesamt.TextChanged += new System.EventHandler(this.AufwendungTextChanged);
            this.tbSpesenGesamt.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label39.Location = new System.Drawing.Point(749, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(36, 16);
            this.label39.TabIndex = 17;
            this.label39.Text = "€";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label37.Location = new System.Drawing.Point(749, 79);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(36, 16);
            this.label37.TabIndex = 15;
            this.label37.Text = "€";
            // 
            // tbEurProKm
            // 
            this.tbEurProKm.Location = new System.Drawing.Point(608, 77);
            this.tbEurProKm.Name = "tbEurProKm";
            this.tbEurProKm.Size = new System.Drawing.Size(36, 20);
            this.tbEurProKm.TabIndex = 6;
            this.tbEurProKm.Text = "0";
            this.tbEurProKm.TextChanged += new System.EventHandler(this.TextChangedCalcFahrzeugkosten);
            this.tbEurProKm.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label36.Location = new System.Drawing.Point(562, 78);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 18);
            this.label36.TabIndex = 13;
            this.label36.Text = "km";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(563, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(44, 20);
            this.label35.TabIndex = 12;
            this.label35.Text = "Std a";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbKm
            // 
            this.tbKm.Location = new System.Drawing.Point(516, 77);
            this.tbKm.Name = "tbKm";
            this.tbKm.Size = new System.Drawing.Size(45, 20);
            this.tbKm.TabIndex = 5;
            this.tbKm.Text = "0";
            this.tbKm.TextChanged += new System.EventHandler(this.TextChangedCalcFahrzeugkosten);
            // 
            // tbStundenLohnAushilfe
            // 
            this.tbStundenLohnAushilfe.Location = new System.Drawing.Point(610, 10);
            this.tbStundenLohnAushilfe.Name = "tbStundenLohnAushilfe";
            this.tbStundenLohnAushilfe.Size = new System.Drawing.Size(36, 20);
            this.tbStundenLohnAushilfe.TabIndex = 2;
            this.tbStundenLohnAushilfe.Text = "0";
            this.tbStundenLohnAushilfe.TextChanged += new System.EventHandler(this.TextChangedCalcHilf);
            this.tbStundenLohnAushilfe.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // tbStundenAushilfe
            // 
            this.tbStundenAushilfe.Location = new System.Drawing.Point(516, 10);
            this.tbStundenAushilfe.Name = "tbStundenAushilfe";
            this.tbStundenAushilfe.Size = new System.Drawing.Size(45, 20);
            this.tbStundenAushilfe.TabIndex = 1;
            this.tbStundenAushilfe.Text = "0";
            this.tbStundenAushilfe.TextChanged += new System.EventHandler(this.TextChangedCalcHilf);
            this.tbStundenAushilfe.Leave += new System.EventHandler(this.tbTextBox_Leave);
            // 
            // lbAus_Txt6_1
            // 
            this.lbAus_Txt6_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt6_1.Location = new System.Drawing.Point(10, 177);
            this.lbAus_Txt6_1.Name = "lbAus_Txt6_1";
            this.lbAus_Txt6_1.Size = new System.Drawing.Size(496, 15);
            this.lbAus_Txt6_1.TabIndex = 6;
            this.lbAus_Txt6_1.Text = "6. Kopien und Ausdrucke (gem. §7 Abs. 2)";
            // 
            // lbAus_Txt5_1
            // 
            this.lbAus_Txt5_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt5_1.Location = new System.Drawing.Point(10, 142);
            this.lbAus_Txt5_1.Name = "lbAus_Txt5_1";
            this.lbAus_Txt5_1.Size = new System.Drawing.Size(495, 19);
            this.lbAus_Txt5_1.TabIndex = 3;
            this.lbAus_Txt5_1.Text = "5. Fotos (gem. § 12 Abs. 1 Nr.2)";
            // 
            // lbAus_Txt4_1
            // 
            this.lbAus_Txt4_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt4_1.Location = new System.Drawing.Point(10, 109);
            this.lbAus_Txt4_1.Name = "lbAus_Txt4_1";
            this.lbAus_Txt4_1.Size = new System.Drawing.Size(411, 17);
            this.lbAus_Txt4_1.TabIndex = 2;
            this.lbAus_Txt4_1.Text = "4. Tagegeld (gem. § 6 Abs. 1 iVm § 4 Abs.5 S.1 Nr.5 S.2 EstG)";
            // 
            // lbAus_Txt3_1
            // 
            this.lbAus_Txt3_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt3_1.Location = new System.Drawing.Point(10, 79);
            this.lbAus_Txt3_1.Name = "lbAus_Txt3_1";
            this.lbAus_Txt3_1.Size = new System.Drawing.Size(503, 16);
            this.lbAus_Txt3_1.TabIndex = 1;
            this.lbAus_Txt3_1.Text = "3. Reisekosten für Ortsbesichtigung gem. § 5 Abs. 2 S.1";
            // 
            // lbAus_Txt1_1
            // 
            this.lbAus_Txt1_1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbAus_Txt1_1.Location = new System.Drawing.Point(10, 10);
            this.lbAus_Txt1_1.Name = "lbAus_Txt1_1";
            this.lbAus_Txt1_1.Size = new System.Drawing.Size(503, 18);
            this.lbAus_Txt1_1.TabIndex = 0;
            this.lbAus_Txt1_1.Text = "1. Aufwendungen für Hilfskräfte  ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbBriefkopf);
            this.groupBox2.Controls.Add(this.cbKeinBriefkopf);
            this.groupBox2.Controls.Add(this.lbBriefkopf);
            this.groupBox2.Controls.Add(this.ubBriefkopfWaehlen);
            this.groupBox2.Controls.Add(this.lbDateiname);
            this.groupBox2.Controls.Add(this.lbVerzeichniss);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(5, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(810, 90);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Verzeichnis und Dateiname der Rechnungsvorlage";
            // 
            // tbBriefkopf
            // 
            this.tbBriefkopf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbBriefkopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBriefkopf.Location = new System.Drawing.Point(90, 22);
            this.tbBriefkopf.Name = "tbBriefkopf";
            this.tbBriefkopf.Size = new System.Drawing.Size(329, 18);
            this.tbBriefkopf.TabIndex = 69;
            // 
            // cbKeinBriefkopf
            // 
            this.cbKeinBriefkopf.AutoSize = true;
            this.cbKeinBriefkopf.Location = new System.Drawing.Point(702, 22);
            this.cbKeinBriefkopf.Name = "cbKeinBriefkopf";
            this.cbKeinBriefkopf.Size = new System.Drawing.Size(92, 17);
            this.cbKeinBriefkopf.TabIndex = 68;
            this.cbKeinBriefkopf.TabStop = false;
            this.cbKeinBriefkopf.Text = "Kein Briefkopf";
            this.cbKeinBriefkopf.UseVisualStyleBackColor = true;
            this.cbKeinBriefkopf.CheckedChanged += new System.EventHandler(this.cbKeinBriefkopf_CheckedChanged);
            // 
            // lbBriefkopf
            // 
            this.lbBriefkopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBriefkopf.Location = new System.Drawing.Point(14, 17);
            this.lbBriefkopf.Name = "lbBriefkopf";
            this.lbBriefkopf.Size = new System.Drawing.Size(56, 23);
            this.lbBriefkopf.TabIndex = 67;
            this.lbBriefkopf.Text = "Briefkopf:";
            this.lbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubBriefkopfWaehlen
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.ubBriefkopfWaehlen.Appearance = appearance7;
            this.ubBriefkopfWaehlen.Location = new System.Drawing.Point(424, 19);
            this.ubBriefkopfWaehlen.Name = "ubBriefkopfWaehlen";
            this.ubBriefkopfWaehlen.Size = new System.Drawing.Size(245, 23);
            this.ubBriefkopfWaehlen.TabIndex = 66;
            this.ubBriefkopfWaehlen.TabStop = false;
            this.ubBriefkopfWaehlen.Text = "Briefkopf auswählen";
            this.toolTip1.SetToolTip(this.ubBriefkopfWaehlen, "Briefkopf Vorlage wählen");
            this.ubBriefkopfWaehlen.Click += new System.EventHandler(this.ubBriefkopfWaehlen_Click);
            // 
            // lbDateiname
            // 
            this.lbDateiname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDateiname.Location = new System.Drawing.Point(90, 67);
            this.lbDateiname.Name = "lbDateiname";
            this.lbDateiname.Size = new System.Drawing.Size(697, 18);
            this.lbDateiname.TabIndex = 3;
            // 
            // lbVerzeichniss
            // 
            this.lbVerzeichniss.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVerzeichniss.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVerzeichniss.Location = new System.Drawing.Point(90, 46);
            this.lbVerzeichniss.Name = "lbVerzeichniss";
            this.lbVerzeichniss.Size = new System.Drawing.Size(697, 18);
            this.lbVerzeichniss.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(14, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 18);
            this.label21.TabIndex = 1;
            this.label21.Text = "Datei";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(14, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 18);
            this.label18.TabIndex = 0;
            this.label18.Text = "Verzeichnis";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(0, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(100, 23);
            this.label48.TabIndex = 0;
            // 
            // tbStueckKostenFarbkopien
            // 
            this.tbStueckKostenFarbkopien.Location = new System.Drawing.Point(0, 0);
            this.tbStueckKostenFarbkopien.Name = "tbStueckKostenFarbkopien";
            this.tbStueckKostenFarbkopien.Size = new System.Drawing.Size(100, 20);
            this.tbStueckKostenFarbkopien.TabIndex = 0;
            // 
            // label306
            // 
            this.label306.Location = new System.Drawing.Point(0, 0);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(100, 23);
            this.label306.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 23);
            this.label34.TabIndex = 0;
            // 
            // tbGeldProKm
            // 
            this.tbGeldProKm.Location = new System.Drawing.Point(0, 0);
            this.tbGeldProKm.Name = "tbGeldProKm";
            this.tbGeldProKm.Size = new System.Drawing.Size(100, 20);
            this.tbGeldProKm.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 23);
            this.label33.TabIndex = 0;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 23);
            this.label32.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 23);
            this.label31.TabIndex = 0;
            this.label31.Text = "Achtdu sche";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(0, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 23);
            this.label22.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 23);
            this.label20.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 23);
            this.label19.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 23);
            this.label17.TabIndex = 0;
            // 
            // tbAusarbeitungDiktat
            // 
            this.tbAusarbeitungDiktat.Location = new System.Drawing.Point(0, 0);
            this.tbAusarbeitungDiktat.Name = "tbAusarbeitungDiktat";
            this.tbAusarbeitungDiktat.Size = new System.Drawing.Size(100, 20);
            this.tbAusarbeitungDiktat.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 23);
            this.label9.TabIndex = 0;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(0, 0);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(100, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 0;
            // 
            // ultraSpellChecker1
            // 
            this.ultraSpellChecker1.ContainingControl = this;
            this.ultraSpellChecker1.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.Manual;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // panelRechnungCtrl
            // 
            this.panelRechnungCtrl.Controls.Add(this.groupBox4);
            this.panelRechnungCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRechnungCtrl.Location = new System.Drawing.Point(0, 694);
            this.panelRechnungCtrl.Name = "panelRechnungCtrl";
            this.panelRechnungCtrl.Size = new System.Drawing.Size(1037, 95);
            this.panelRechnungCtrl.TabIndex = 44;
            // 
            // panelWord
            // 
            this.panelWord.BackColor = System.Drawing.SystemColors.Control;
            this.panelWord.Controls.Add(this.groupBox3);
            this.panelWord.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelWord.Location = new System.Drawing.Point(0, 644);
            this.panelWord.Name = "panelWord";
            this.panelWord.Size = new System.Drawing.Size(1037, 50);
            this.panelWord.TabIndex = 45;
            // 
            // panelVerzeichnis
            // 
            this.panelVerzeichnis.Controls.Add(this.groupBox2);
            this.panelVerzeichnis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelVerzeichnis.Location = new System.Drawing.Point(0, 549);
            this.panelVerzeichnis.Name = "panelVerzeichnis";
            this.panelVerzeichnis.Size = new System.Drawing.Size(1037, 95);
            this.panelVerzeichnis.TabIndex = 46;
            // 
            // panelTabCtrl
            // 
            this.panelTabCtrl.AutoScroll = true;
            this.panelTabCtrl.Controls.Add(this.tabControl1);
            this.panelTabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTabCtrl.Location = new System.Drawing.Point(0, 0);
            this.panelTabCtrl.Name = "panelTabCtrl";
            this.panelTabCtrl.Size = new System.Drawing.Size(1037, 549);
            this.panelTabCtrl.TabIndex = 47;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label6.Location = new System.Drawing.Point(629, 389);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 20);
            this.label6.TabIndex = 86;
            this.label6.Text = "Netto:";
            // 
            // LiquidationGerichtJVEG2013
            // 
            this.AutoScroll = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.panelTabCtrl);
            this.Controls.Add(this.panelVerzeichnis);
            this.Controls.Add(this.panelWord);
            this.Controls.Add(this.panelRechnungCtrl);
            this.Name = "LiquidationGerichtJVEG2013";
            this.Size = new System.Drawing.Size(1037, 789);
            this.Load += new System.EventHandler(this.LiquidationGericht_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
            this.panelRechnungCtrl.ResumeLayout(false);
            this.panelWord.ResumeLayout(false);
            this.panelVerzeichnis.ResumeLayout(false);
            this.panelTabCtrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
        #region Event save data

        /// <summary>
        /// Save button. It applies the same orange-colour guard as the other actions, then requires
        /// a selected case.
        /// </summary>
        private void ubSpeichern_Click(object sender, System.EventArgs e)
        {
            if (cbRechnungsNr.BackColor == System.Drawing.Color.FromArgb(255, 224, 192))
            {
                System.Windows.Forms.MessageBox.Show("Bitte eine Rechnungsnummer auswählen oder eine neue Rechnung erstellen. (siehe unten rechts Auswahlbox !!!)", "GM", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                if (GlobalData.GutachtenID.Length < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Bitte eine Akte auswählen");
                }
                else
                    Speichern();
            }
        }

        /// <summary>
        /// Leaving the Anschläge field recalculates the typing cost from the entered count.
        /// </summary>
        private void tbAnschlaege_Leave(object sender, EventArgs e)
        {
            this.CalAnschlaege();
        }

        /// <summary>
        /// Rounds the character count up to the next full thousand and prices each thousand with
        /// parameter 2207, falling back to 0.9 when the value is missing or not positive. Example:
        /// 12345 characters become 13000, and 13 × 0.9 gives 11,70. The rounded count is written
        /// back to tbAnschlaege. Text that is not an integer shows a message and leaves the cost at
        /// 0.
        /// </summary>
        private void CalAnschlaege()
        {
            try
            {
                tbReinschriftKosten.Text = "0";
                if (tbAnschlaege.Text.Length > 0)
                {
                    int ii = Convert.ToInt32(tbAnschlaege.Text);

                    if (ii > 0)
                    {
                        // Exact multiples are not raised: 12000 has remainder 0 and is priced as
                        // 12 thousands.
                        int ja = ii % 1000;
                        if (ja > 0)
                        {
                            ii = ii - ja + 1000;
                        }

                        string strKH = GlobalData.Parameter.GetParameterFromDB(2207);
                        double dKH = 0;
                        double.TryParse(strKH, out dKH);
                        if (dKH <= 0) dKH = 0.9;

                        double jj = ii;
                        double ll = (jj / 1000) * dKH;
                        tbReinschriftKosten.Text = ll.ToString("#.#0");

                        tbAnschlaege.Text = jj.ToString();
                    }
                    else
                    {
                        tbReinschriftKosten.Text = "0";
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Bitte die Anzahl der Anschläge kontrollieren !!!!");
            }
        }

        #endregion Event save data
        #region FelderLöschen

        /// <summary>
        /// Clears every AufwendungEingabeCtrl inside panels placed directly on the first tab and
        /// switches each one to minute input, which matches the check box's initial checked state.
        /// </summary>
        private void FelderLoeschenZeitaufwand()
        {
            foreach (object obj in tabPage1.Controls)
            {
                if (obj is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel p = (System.Windows.Forms.Panel)obj;
                    foreach (object o in p.Controls)
                    {
                        if (o is AufwendungEingabeCtrl)
                        {
                            AufwendungEingabeCtrl aufCtrl = (AufwendungEingabeCtrl)o;
                            aufCtrl.MinutenEingabe = true;
                            aufCtrl.ResetData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets all expense fields to their defaults: km rate and helper wage from parameters,
        /// empty texts and zeros. It also drops m_SaveRechData and the three dialog holders, so
        /// IsDataChanged reports no change until the next load or save.
        /// </summary>
        private void FelderLoeschenAuslagen()
        {
            // SetParaDatas fills tbEurProKm and, for court cases, tbPorto. GetKMGeld below sets
            // the km rate again by the same rules, and the postage is overwritten with "0".
            SetParaDatas();

            tbStundenAushilfe.Text = "0";
            tbStundenLohnAushilfe.Text = this.GetLohnAushilfen();
            lbAus_Txt2_2.Text = "";
            tbHilfsAufwendungen.Text = "0";

            tbKm.Text = "0";
            tbEurProKm.Text = this.GetKMGeld();
            tbSpesenGesamt.Text = "0";

            tbFotografieStueckKosten.Text = "0";
            tbFotokopienStueckKosten.Text = "0";

            tbAnschlaege.Text = "";
            tbPorto.Text = "0";

            rtSonstige9.Text = "";
            tbSonstigeKosten9.Text = "0";

            rtSonstige10.Text = "";
            tbSonstigeKosten10.Text = "0";

            rtSonstige11.Text = "";
            tbSonstigeKosten11.Text = "0";

            rtSonstige12.Text = "";
            tbSonstigeKosten12.Text = "0";

            tbReinschriftKosten.Text = "0";

            m_SaveRechData = null;
            m_DataSpesen = null;
            m_DataDialogFarbe = null;
            m_DataDialogKopienAusdrucke = null;
        }

        /// <summary>
        /// Returns the km rate by case type. It starts from "0,00", but every branch replaces that
        /// value.
        /// </summary>
        private string GetKMGeld()
        {
            string s = "0,00";

            if (this.gutachtenTyp == GutachtenTyp.Gerichtlich)
            {
                s = GlobalData.Parameter.GetParameter(2104);
            }
            else
            {
                if (m_strKmGeld.Length == 0)
                    s = GlobalData.Parameter.GetParameter(2004);
                else
                    s = m_strKmGeld;
            }

            return s;
        }

        /// <summary>
        /// Helper wage default, read from parameter 2215 in the database.
        /// </summary>
        private string GetLohnAushilfen()
        {
            string s = GlobalData.Parameter.GetParameterFromDB(2215);

            return s;
        }
        #endregion FelderLöschen

        private void cbTageGeld_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The Spesen dialog receives the holder by ref, so it can create or replace it. On OK only
        /// the total goes into the field; the details wait in the holder for Speichern.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            DlgSpesen dDialog = new DlgSpesen(ref m_DataSpesen);
            DialogResult dr = dDialog.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                tbSpesenGesamt.Text = m_DataSpesen.Aus_Eur04;
            }
        }

        /// <summary>
        /// Same pattern as the Spesen dialog: the Fotos dialog fills m_DataDialogFarbe, and on OK
        /// its Aus_Eur05 total is shown.
        /// </summary>
        private void ubFotos_Click(object sender, EventArgs e)
        {
            DlgFotos dDialog = new DlgFotos(ref m_DataDialogFarbe);
            DialogResult dr = dDialog.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                tbFotografieStueckKosten.Text = m_DataDialogFarbe.Aus_Eur05;
            }
        }

        /// <summary>
        /// Same pattern for copies and printouts: on OK the Aus_Eur06 total from
        /// m_DataDialogKopienAusdrucke is shown.
        /// </summary>
        private void tbCalcFotokopien_Click(object sender, EventArgs e)
        {
            DlgKopienAusdrucke dDialog = new DlgKopienAusdrucke(ref m_DataDialogKopienAusdrucke);
            DialogResult dr = dDialog.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                tbFotokopienStueckKosten.Text = m_DataDialogKopienAusdrucke.Aus_Eur06;
            }
        }

        private void ubWordZaehlen_Click(object sender, System.EventArgs e)
        {
            GA_WoerterZaehlen(true);
        }

        /// <summary>
        /// Finds the documents of the case. A single document is used directly; with several, the
        /// user chooses one. The file is opened in a new Word instance, its characters with spaces
        /// are counted, Word is quit, and the count goes to CalAnschlaege. bShowErrorMsg false only
        /// silences the message for a case without documents.
        /// </summary>
        private void GA_WoerterZaehlen(bool bShowErrorMsg = true)
        {
            try
            {
                string strGutDocument = "";

                List<string> strList = GutachtenDokumenteVerwalten.GetAllGutachtenDokumente(DokumentenAblagePathUtility.GetDokumentenAblagePath(), GlobalData.GutachtenID);

                if (strList.Count == 0 && bShowErrorMsg == false)
                    return;

                if (strList.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Es gibt kein Gutachten - Dokument zu dieser Akte. (Wörter konnten nicht gezählt werden)");
                    return;
                }
                if (strList.Count == 1)
                {
                    strGutDocument = System.IO.Path.GetFileName(strList[0]);
                }
                if (strList.Count > 1)
                {
                    DlgAuswahlGutachtenDokument dlgGutDoc = new DlgAuswahlGutachtenDokument();
                    dlgGutDoc.SetDokuments(strList);

                    DialogResult dialogResult = dlgGutDoc.ShowDialog();

                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        strGutDocument = System.IO.Path.GetFileName(dlgGutDoc.FileName);
                    }
                }
                if (strGutDocument.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Bitte ein Gutachtendokument auswählen !!!");
                    return;
                }

                NetOffice.WordApi.Application oWDApp = new NetOffice.WordApi.Application();
                oWDApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;

                string strPath = DokumentenAblagePathUtility.GetDokumentenAblagePath();
                string strDateiname = strPath + strGutDocument;
                object strFile = strDateiname;

                System.IO.FileInfo fi = new System.IO.FileInfo(strDateiname);

                if (!fi.Exists)
                {
                    System.Windows.Forms.MessageBox.Show("Es gibt kein Gutachten - Dokument zu dieser Akte. (Wörter konnten nicht gezählt werden)");
                    return;
                }

                // Word opens the file only if it can be opened exclusively. File.Open with
                // FileMode.Open asks for read-write access without sharing, which fails while
                // another program, such as an open Word window, holds the file.
                if (CanOpenFile(strFile.ToString()))
                {
                    System.Windows.Forms.Application.DoEvents();
                    object missing = false;
                    object badopen = true;
                    object readOnly = false;
                    object vertrue = true;
                    object visibleFalse = 2;
                    object missingValue = System.Reflection.Missing.Value;
                    System.Windows.Forms.Application.DoEvents();
                    NetOffice.WordApi.Document doc = oWDApp.Documents.Open(strFile);
                    NetOffice.WordApi.Enums.WdStatistic stat = NetOffice.WordApi.Enums.WdStatistic.wdStatisticCharactersWithSpaces;
                    int iCount = doc.ComputeStatistics(stat, missingValue);
                    oWDApp.Quit(false);
                    oWDApp.Dispose();
                    tbAnschlaege.Text = iCount.ToString();

                    CalAnschlaege();

                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Gutachtendokument bereits geöffnet, bitte zuerst das Gutachten schliessen und dann die Anschläge zählen");
                }
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler beim zählen der Anschläge  Grund = {0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(str);

                System.Windows.Forms.MessageBox.Show(str);
            }
        }

        /// <summary>
        /// Returns true when the file can be opened this way, and false on any exception, including
        /// a missing file.
        /// </summary>
        private bool CanOpenFile(string file)
        {
            try
            {
                using (File.Open(file, FileMode.Open)) { return true; }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Guards against a missing invoice number, passes the letterhead choice through
        /// GlobalData.BriefkopfVorlage, then builds the document under a wait cursor.
        /// </summary>
        private void btWordVorschau_Click(object sender, EventArgs e)
        {
            if (cbRechnungsNr.BackColor == System.Drawing.Color.FromArgb(255, 224, 192))
            {
                System.Windows.Forms.MessageBox.Show("Bitte eine Rechnungsnummer auswählen oder eine neue Rechnung erstellen. (siehe unten rechts Auswahlbox !!!)", "GM", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (cbKeinBriefkopf.Checked)
                GlobalData.BriefkopfVorlage = "";
            else
                GlobalData.BriefkopfVorlage = this.BriefkopfDokument;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ShowInWord(false);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler = {0}", exp.Message);
                FendaRix.GlobalData.Logger.Logger.Error(str);
                System.Windows.Forms.MessageBox.Show(str);
            }

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Always saves first, because the file name uses GlobalData.RechnungsNr, which Speichern
        /// sets to the final number; a failed or refused save ends here. The name combines an
        /// optional case-id prefix, the invoice number and the Word extension, and can get a date
        /// prefix. An existing file is deleted once CheckDestinationFile agrees. The bDrucken
        /// argument has no effect.
        /// </summary>
        private void ShowInWord(bool bDrucken)
        {
            bDrucken = false;
            try
            {
                if (Speichern())
                {
                    string strRegNrOSST = GlobalFunction.GetRgNrOhneSchraegstrich(GlobalData.RechnungsNr);
                    string DokumentName = "";
                    if (GlobalData.DokumentGutachtennrVorstellen)
                        DokumentName = DokumentenAblagePathUtility.GetDokumentenAblagePath() + string.Format(@"\{0}_Rechnung_{1}{2}", GlobalData.GutachtenID, strRegNrOSST, GlobalData.WordExtention);
                    else
                        DokumentName = DokumentenAblagePathUtility.GetDokumentenAblagePath() + string.Format(@"\Rechnung_{0}{1}", strRegNrOSST, GlobalData.WordExtention);

                    if (GlobalData.DatumVorDateinameEinfuegen)
                    {
                        DokumentName = GlobalFunction.AddDatumBeforeFilename(DokumentName);
                    }

                    if (CheckFile.CheckDestinationFile(DokumentName))
                    {
                        try
                        {
                            System.IO.File.Delete(DokumentName);
                        }
                        catch
                        {
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        // The builder receives this control and the rounding flag, then the
                        // template path, client address and invoice date text.
                        RechnungDocErstellenJVEG2013 rds = new RechnungDocErstellenJVEG2013(this, bStundenRunden);

                        string verz = lbVerzeichniss.Text + lbDateiname.Text;

                        rds.HonorarGruppe = HonorarGruppe;
                        rds.Sachgebiet = Sachgebiet;

                        rds.Create(verz, m_AuftraggeberAnschrift, dtRechnungsDatum.Text);

                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception exp)
            {
                GlobalProcessException.ShowException("Rechnung nach JVEG erstellen", "Fehler beim erstellen des Worddokumentes", exp, false, true);
            }
        }

        /// <summary>
        /// Opens the current template in Word by starting "WinWord" with the path in quotes, so
        /// paths with spaces stay one argument.
        /// </summary>
        private void btVorlage_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "WinWord";
                string strDokument = lbVerzeichniss.Text + lbDateiname.Text;
                p.StartInfo.Arguments = "\"" + strDokument + "\"";
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                p.Start();
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler beim Laden der Rechnungsvorlage, WinWord.Enums.exe Grund={0}", exp.Message);
                System.Windows.Forms.MessageBox.Show(str);
                FendaRix.GlobalData.Logger.Logger.Error(str);
            }
        }

        private void ubHelp_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The chosen template is stored under RechnungJveg, so SetVerzeichnisse uses it next time.
        /// The current directory is then reset to the startup path, because the file dialog can
        /// change it.
        /// </summary>
        private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                openFileDialog1.InitialDirectory = GlobalData.LiquidationWord;

                openFileDialog1.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");

                openFileDialog1.FilterIndex = 0;

                string strFolder = GlobalData.StartupPath;

                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strPath = GlobalFunction.GetPath(openFileDialog1.FileName);
                    string strDateiname = GlobalFunction.GetFilename(openFileDialog1.FileName);

                    lbVerzeichniss.Text = strPath;
                    lbDateiname.Text = strDateiname;

                    VorlageDateiauswahlBoundary.SaveVorlagenAuswahl(VorlagenFunktion.RechnungJveg, openFileDialog1.FileName);
                }
                System.Environment.CurrentDirectory = strFolder;
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler = {0}", exp.Message);
                FendaRix.GlobalData.Logger.Logger.Error(str);
                System.Windows.Forms.MessageBox.Show(str);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts the system calculator maximised.
        /// </summary>
        private void ubCalc_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "Calc";
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
            p.Start();
        }

        /// <summary>
        /// Shows the dialog with information about invoices created so far.
        /// </summary>
        private void ubRechnungInfo_Click(object sender, EventArgs e)
        {
            DlgRechnungsInfo dliqInfo = new DlgRechnungsInfo();
            DialogResult dlgResult = dliqInfo.ShowDialog();
            if (dlgResult == System.Windows.Forms.DialogResult.OK)
            {
                string strRechnungsNr = dliqInfo.RechnungsNr;
            }
        }

        /// <summary>
        /// Choosing "Neu…" clears the form for a new invoice. Choosing a saved number drops the
        /// dialog holders and reloads the case data and that invoice. The selection and date are
        /// then applied again; since the index is already selected, this handler is not raised
        /// again.
        /// </summary>
        private void cbRechnungsNr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRechnungsNr.Text.Substring(0, 3) == "Neu")
            {
                GlobalData.RechnungsNr = cbRechnungsNr.Text;
                this.FelderLoeschenZeitaufwand();
                tbVorschuss.Text = "0,00";
                this.FelderLoeschenAuslagen();
            }
            else
            {
                GlobalData.RechnungsNr = cbRechnungsNr.Text;
                m_DataSpesen = null;
                m_DataDialogFarbe = null;
                m_DataDialogKopienAusdrucke = null;
                this.LoadFormData();
            }
            System.Windows.Forms.Application.DoEvents();
            SetRechnungsnrInCombobox(GlobalData.RechnungsNr);
            SetDatumComboBox();
        }

        /// <summary>
        /// Loads the saved JVEG invoice numbers of the case in sorted order and appends "Neue
        /// Rechnung erstellen". With two saved invoices the list has three items and nothing is
        /// selected automatically; SetRechnungsnrInCombobox then selects GlobalData.RechnungsNr if
        /// it is in the list.
        /// </summary>
        private void FillComboBoxRechnungsNr()
        {
            cbRechnungsNr.Items.Clear();
            int i = 0;
            try
            {
                OleDbDataAdapter DA_RechnungBR;
                DataSet objDataSetBR;

                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalData.ConnectionStringDBv2OleDb;
                dbConnection.Open();

                string strQuery = "Select RechnungsNr from RechnungsDaten where GutachtenID = ? AND RechnungsTyp = ? order by RechnungsNr  ";

                OleDbCommand selectCommand = new OleDbCommand(strQuery, dbConnection);
                selectCommand.Parameters.AddWithValue("@GutachtenID", GlobalData.GutachtenID);
                selectCommand.Parameters.AddWithValue("@RechnungsTyp", RechnungsTyp.JVEG.ToString());

                DA_RechnungBR = new OleDbDataAdapter(selectCommand);
                objDataSetBR = new DataSet();

                i = DA_RechnungBR.Fill(objDataSetBR, "Rechnungs Info");
                foreach (DataRow Row in objDataSetBR.Tables[0].Rows)
                {
                    string strRechnr = Row["RechnungsNr"].ToString();
                    cbRechnungsNr.Items.Add(strRechnr);
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("LiquidationGericht::FillComboBoxRechnungsNr Grund = {0}", exp.Message));
            }
            // The "new" entry is always last. With no saved invoice it sits at index 0, so
            // SetRechnungsNr selects it and the form is set up for a new invoice.
            cbRechnungsNr.Items.Add("Neue Rechnung erstellen");
            if (i == 0)
            {
                SetRechnungsNr();
            }
            if (i == 1)
            {
                SetRechnungsNr();
            }

            SetRechnungsnrInCombobox(GlobalData.RechnungsNr);
            SetDatumComboBox();
        }

        /// <summary>
        /// Reloads the case data and the invoice for GlobalData.RechnungsNr, but only when a case
        /// is selected.
        /// </summary>
        private void LoadFormData()
        {
            if (GlobalData.GutachtenID.Length > 0)
            {
                LoadDatas(GlobalData.GutachtenID);
                RechnungsDatenDatenAnsControlBinden();
            }
        }

        /// <summary>
        /// Deletes the selected saved invoice after confirmation. A case and a saved number, not
        /// the "Neu…" entry, are required.
        /// </summary>
        private void ubRechnungLoeschen_Click(object sender, EventArgs e)
        {
            if (GlobalData.GutachtenID.Length <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Bitte eine Akte auswählen");
                return;
            }

            if (GlobalData.RechnungsNr.Length <= 0 || GlobalData.RechnungsNr.Substring(0, 3) == "Neu")
            {
                System.Windows.Forms.MessageBox.Show("Bitte zuerst eine RechnungsNr auswählen");
                return;
            }

            try
            {
                RechnungsDaten rechnungsDaten = RechnungsDatenVorhanden.GetRechnungsDaten(GlobalData.GutachtenID, GlobalData.RechnungsNr);

                if (rechnungsDaten != null)
                {
                    DialogResult dlgResult = System.Windows.Forms.MessageBox.Show("Soll die Rechnung wirklich gelöscht werden ? ", " V O R S I C H T", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (dlgResult == DialogResult.Yes)
                    {
                        // For JVEG invoices both invoice tables are cleared before the number
                        // itself is removed. Other types only lose the number entry.
                        if (rechnungsDaten.RechnungsTyp == RechnungsTyp.JVEG.ToString())
                        {
                            RechnungLoeschen.RechnungLoeschenInRechnungGutachten(GlobalData.GutachtenID, GlobalData.RechnungsNr);
                            RechnungLoeschen.RechnungLoeschenInRechnungGutachtenJVEG2013(GlobalData.GutachtenID, GlobalData.RechnungsNr);
                        }
                        RechnungLoeschen.RechnungsNrLoeschen(GlobalData.GutachtenID, GlobalData.RechnungsNr);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Rechnungsdaten zu diesem Gutachten nicht gefunden");
                }
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler beim löschen der Rechnung Grund={0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(str);

                System.Windows.Forms.MessageBox.Show(str);
            }
            // After the pause the list is rebuilt, so the deleted number disappears.
            System.Threading.Thread.Sleep(800);
            FillComboBoxRechnungsNr();
        }

        /// <summary>
        /// A saved invoice shows its stored date. Otherwise today's date is written as day, month
        /// and four-digit year with leading zeros, separated by dots.
        /// </summary>
        private void SetDatumComboBox()
        {
            if (!string.IsNullOrEmpty(GlobalData.RechnungsNr) && GlobalData.RechnungsNr.Length > 3 && GlobalData.RechnungsNr.Substring(0, 3) != "Neu")
            {
                dtRechnungsDatum.Value = RechnungsDatenUtility.GetRechnungsDatum(GlobalData.GutachtenID, GlobalData.RechnungsNr);
            }
            else
            {
                DateTime dtNow = DateTime.Now;
                dtRechnungsDatum.Text = string.Format("{0:D2}.{1:D2}.{2:D4}", dtNow.Day, dtNow.Month, dtNow.Year);
            }
        }

        /// <summary>
        /// Clears the time and expense fields, sets the advance to 0,00, and leaves the form
        /// without an invoice number: orange combo box, empty GlobalData.RechnungsNr and Save and
        /// Create disabled.
        /// </summary>
        private void ResetRechnungsNr()
        {
            this.FelderLoeschenZeitaufwand();
            tbVorschuss.Text = "0,00";
            this.FelderLoeschenAuslagen();
            cbRechnungsNr.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            cbRechnungsNr.Text = "";
            GlobalData.RechnungsNr = "";
            btWordVorschau.Enabled = false;
            ubSpeichern.Enabled = false;
        }

        /// <summary>
        /// Selects the first list entry, turns the box green and enables Save and Create.
        /// GlobalData.RechnungsNr is taken from the resulting combo box text.
        /// </summary>
        private void SetRechnungsNr()
        {
            cbRechnungsNr.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            try
            {
                cbRechnungsNr.SelectedIndex = 0;
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler in LiquidationGerichtJVEG2013::SetRechnungsNr Grund{0}", exp.Message);
                System.Windows.Forms.MessageBox.Show(str);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
            }
            GlobalData.RechnungsNr = cbRechnungsNr.Text;
            btWordVorschau.Enabled = true;
            ubSpeichern.Enabled = true;
        }

        /// <summary>
        /// Deletes an invoice by its stored type: JVEG and Gerichtstermin rows in the JVEG2013
        /// table, position invoices in their own table, then the number entry. Errors are shown and
        /// not thrown, so Speichern continues afterwards.
        /// </summary>
        private void RechnungsLoeschen(string strGutachtenID, string strRegNr)
        {
            try
            {
                RechnungsDaten rechnungsDaten = RechnungsDatenVorhanden.GetRechnungsDaten(strGutachtenID, strRegNr);

                if (rechnungsDaten != null)
                {
                    if (rechnungsDaten.RechnungsTyp == RechnungsTyp.JVEG.ToString() || rechnungsDaten.RechnungsTyp == RechnungsTyp.Gerichtstermin.ToString())
                    {
                        RechnungLoeschen.RechnungLoeschenInRechnungGutachtenJVEG2013(strGutachtenID, strRegNr);
                    }
                    if (rechnungsDaten.RechnungsTyp == RechnungsTyp.RechnungNachPositionen.ToString())
                    {
                        RechnungLoeschen.RechnungLoeschenInRechnungNachPositionen(strGutachtenID, strRegNr);
                    }
                    RechnungLoeschen.RechnungsNrLoeschen(strGutachtenID, strRegNr);
                }
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler in RechnungLoeschen Grund{0}", exp.Message);
                System.Windows.Forms.MessageBox.Show(str);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
            }
        }

        /// <summary>
        /// Returns true only when a summary row exists and its Bezahlt flag is set. A lookup error
        /// is shown and treated as not paid.
        /// </summary>
        private bool IsRechnungAlsBezeahlteintragen(string strGutachtenID, string strRegNr)
        {
            try
            {
                RechnungsDaten rechnungsDaten = RechnungsDatenVorhanden.GetRechnungsDaten(strGutachtenID, strRegNr);

                if (rechnungsDaten != null)
                {
                    if (rechnungsDaten.RechnungsTyp == RechnungsTyp.JVEG.ToString() || rechnungsDaten.RechnungsTyp == RechnungsTyp.Gerichtstermin.ToString())
                    {
                    }
                    if (rechnungsDaten.RechnungsTyp == RechnungsTyp.RechnungNachPositionen.ToString())
                    {
                    }
                    if (rechnungsDaten.Bezahlt) return true;
                }
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler in IsRechnungAlsBezeahlteintragen Grund{0}", exp.Message);
                System.Windows.Forms.MessageBox.Show(str);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
            }
            return false;
        }

        /// <summary>
        /// Selects the entry that matches the given number exactly, turns the box green and enables
        /// Save and Create. Without a match, the selection, colour and buttons stay as they were.
        /// </summary>
        private void SetRechnungsnrInCombobox(string strRechnr)
        {
            int i = 0;
            foreach (string s in cbRechnungsNr.Items)
            {
                if (s == strRechnr)
                {
                    cbRechnungsNr.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
                    cbRechnungsNr.SelectedIndex = i;
                    btWordVorschau.Enabled = true;
                    ubSpeichern.Enabled = true;
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Remembers the chosen letterhead for this form. Its file name is stored against the
        /// current template file name, and only when both names are known.
        /// </summary>
        private void ubBriefkopfWaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

                openFileDialog1.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");

                openFileDialog1.FilterIndex = 0;
                openFileDialog1.InitialDirectory = GlobalData.BriefkopfVorlagePath;

                string strFolder = GlobalData.StartupPath;

                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                    string strDateiname = System.IO.Path.GetFileName(openFileDialog1.FileName);
                    this.BriefkopfDokument = strPath + "\\" + strDateiname;
                    this.tbBriefkopf.Text = strDateiname;

                    if (lbDateiname.Text.Length > 0 && strDateiname.Length > 0)
                    {
                        BriefkopfVorlageBoundary.SaveBriefkopf(strDateiname, lbDateiname.Text);
                    }
                }
                System.Environment.CurrentDirectory = strFolder;
            }
            catch (Exception exp)
            {
                string str = string.Format("Fehler = {0}", exp.Message);
                FendaRix.GlobalData.Logger.Logger.Error(str);
                System.Windows.Forms.MessageBox.Show(str);
            }
        }

        /// <summary>
        /// The "no letterhead" flag is stored per template file name.
        /// </summary>
        private void cbKeinBriefkopf_CheckedChanged(object sender, EventArgs e)
        {
            BriefkopfVorlageBoundary.SaveBriefkopfVerwenden(lbDateiname.Text, cbKeinBriefkopf.Checked);
        }

        /// <summary>
        /// Reformats an amount with two decimals when focus leaves the box, for example "12,5"
        /// becomes "12,50" in a German culture. Text that does not parse becomes "0.00". The sender
        /// must be a TextBox.
        /// </summary>
        private void tbTextBox_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox tbExp = (System.Windows.Forms.TextBox)sender;
            try
            {
                double i = Convert.ToDouble(tbExp.Text);
                tbExp.Text = i.ToString("F");
            }
            catch
            {
                tbExp.Text = "0.00";
            }
        }

        /// <summary>
        /// Recalculates the totals on every text change of an amount field.
        /// </summary>
        private void AufwendungTextChanged(object sender, EventArgs e)
        {
            CalculatedRechnungsDaten();
        }

        /// <summary>
        /// Shared handler for all ten time rows. Any change recalculates the totals.
        /// </summary>
        private void aufCtrl01_EV_ValueChanged()
        {
            CalculatedRechnungsDaten();
        }

        /// <summary>
        /// Calc reads the form and stores its results in static properties, which these labels,
        /// RechnungsDatenEintragen and the document builder use. Example: 3.5 rounded hours at a
        /// rate of 85 show 3,50 × 85 = 297,50. Both tabs show the same net, VAT and gross values.
        /// </summary>
        private void CalculatedRechnungsDaten()
        {
            CalculatedRechnungsDatenJVEG2013.Calc(this, bStundenRunden);

            decimal d;
            d = 0;
            decimal.TryParse(m_strStundenSatz, out d);
            lbStundenGesamt.Text = string.Format("Stunden Gesamt = {0} Std * {1} {2} = {3} {4}", CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet.ToString("n2"), m_strStundenSatz, GlobalData.Waehrung, (CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet * d).ToString("n2"), GlobalData.Waehrung);
            lbAuslagen.Text = string.Format("Auslagen Gesamt = {0} {1}", CalculatedRechnungsDatenJVEG2013.Auslagen.ToString("n2"), GlobalData.Waehrung);

            lbGesamtAnzeige1.Text = string.Format("Netto = {0}", CalculatedRechnungsDatenJVEG2013.Netto.ToString("n2"));
            lbGesamtAnzeige2.Text = string.Format("Mwst = {0}", CalculatedRechnungsDatenJVEG2013.Mwst.ToString("n2"));
            lbGesamtAnzeige3.Text = string.Format("Brutto = {0}", CalculatedRechnungsDatenJVEG2013.Gesamt.ToString("n2"));
            lbGesamtAnzeige4.Text = string.Format("Netto = {0}", CalculatedRechnungsDatenJVEG2013.Netto.ToString("n2"));
            lbGesamtAnzeige5.Text = string.Format("Mwst = {0}", CalculatedRechnungsDatenJVEG2013.Mwst.ToString("n2"));
            lbGesamtAnzeige6.Text = string.Format("Brutto = {0}", CalculatedRechnungsDatenJVEG2013.Gesamt.ToString("n2"));
        }

        /// <summary>
        /// Helper cost is hours × wage plus the overhead percentage from parameter 2022. For
        /// example, 10 hours at 20 with 15 % gives 200 + 30 = 230,00. Writing tbHilfskraefteGesamt
        /// raises AufwendungTextChanged, which updates the totals.
        /// </summary>
        private void TextChangedCalcHilf(object sender, EventArgs e)
        {
            decimal tb_Stunden = 0, tb_Betrag = 0;

            decimal.TryParse(tbStundenAushilfe.Text, out tb_Stunden);
            decimal.TryParse(tbStundenLohnAushilfe.Text, out tb_Betrag);

            decimal ZZL_Gemeinkosten = 0;
            decimal.TryParse(GlobalData.Parameter.GetParameter(2022), out ZZL_Gemeinkosten);

            tbHilfskraefteGesamt.Text = (tb_Stunden * tb_Betrag + tb_Stunden * tb_Betrag * ZZL_Gemeinkosten / 100).ToString("n2");
        }

        /// <summary>
        /// Travel cost is km × rate, for example 120 × 0.42 = 50,40. The result goes into
        /// tbReisekostenGesamt, whose change triggers recalculation. Text that does not parse
        /// counts as 0.
        /// </summary>
        private void TextChangedCalcFahrzeugkosten(object sender, EventArgs e)
        {
            decimal tb_Km = 0;
            decimal tb_EurKm = 0;

            decimal.TryParse(tbKm.Text, out tb_Km);
            decimal.TryParse(tbEurProKm.Text, out tb_EurKm);

            tbReisekostenGesamt.Text = (tb_Km * tb_EurKm).ToString("n2");
        }

        private void aufCtrl01_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changing the check box switches every time row between minute and hour input.
        /// </summary>
        private void cbMinutenEingabe_CheckedChanged(object sender, EventArgs e)
        {
            MinutenEingabeAnpassen();
        }

        /// <summary>
        /// Applies the check box state to each AufwendungEingabeCtrl inside panels placed directly
        /// on the first tab.
        /// </summary>
        private void MinutenEingabeAnpassen()
        {
            foreach (object obj in tabPage1.Controls)
            {
                if (obj is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel p = (System.Windows.Forms.Panel)obj;
                    foreach (object o in p.Controls)
                    {
                        if (o is AufwendungEingabeCtrl)
                        {
                            AufwendungEingabeCtrl aufCtrl = (AufwendungEingabeCtrl)o;
                            aufCtrl.MinutenEingabe = cbMinutenEingabe.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the gross-amount dialog. On OK, the text of its tbNetto field becomes the advance.
        /// </summary>
        private void btBetragBrutto_Click(object sender, EventArgs e)
        {
            GutachterManager.Rechnung_Controlling.Allgemein.DlgBruttoEingabe dlg = new GutachterManager.Rechnung_Controlling.Allgemein.DlgBruttoEingabe();
            DialogResult dlgResult = dlg.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                tbVorschuss.Text = dlg.tbNetto.Text;
            }
        }
    }
}
