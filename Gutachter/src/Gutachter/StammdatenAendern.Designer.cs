using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Gutachter.Einstellungen.EinstellungenMenue;
using Gutachter.Einstellungen.StammdatenAendern;
using Gutachter.Einstellungen.StammdatenAendern.StammdatenTabs;


namespace Gutachter
{
    /// <summary>
    /// Zusammenfassung für StammdatenAendern.
    /// </summary>
    public class StammdatenAendern : Gutachter.UserControlBase
    {

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private TabPage StammDaten;
        private Label label1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridStammdaten;
        private TabPage tabHonorarListe;
        private TabPage tabKammer;
        private TextBox tbStadt;
        private TextBox tbPlz;
        private TextBox tbPostfach;
        private TextBox tbStrasse;
        private TextBox tbName;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private TabPage tabTageGeld;
        private Label label7;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid_Tagegeld;
        private TabControl tabStammdaten;
        private Label label52;
        private Infragistics.Win.Misc.UltraButton ubParameterAendern;
        private ContextMenu contextMenu2;
        private MenuItem menuItem2;
        private TabPage tabDokAblagePath;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox3;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private TextBox tbBildhoehe;
        private ToolTip toolTip1;
        private TextBox tbBildVerschieben;
        private TextBox tbDokumentenAblagePath;
        private Infragistics.Win.Misc.UltraButton ubDokAblagePathSpeichern;
        private ComboBox cbBilderEinbetten;
        private ComboBox cbBeschriftungposition;
        private Label label25;
        private TextBox tbAnzahlZeilenZwischenFotos;
        private TabPage tabBildDokoParameter;
        private Infragistics.Win.Misc.UltraButton ubBildOptionenSpeichern;
        private TabPage tabBankdaten;
        private GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraButton ubBankdatebSpeichern;
        private GroupBox groupBox8;
        private Label label22;
        private Label label23;
        private Label label24;
        private Infragistics.Win.Misc.UltraButton ubBank3;
        private Infragistics.Win.Misc.UltraButton ubBank2;
        private Infragistics.Win.Misc.UltraButton ubBank1;
        private GroupBox groupBox7;
        private Label label21;
        private Label label18;
        private Label label15;
        private GroupBox groupBox6;
        private Label label20;
        private Label label17;
        private Label label14;
        private GroupBox groupBox5;
        private Label label19;
        private Label label16;
        private Label label13;
        private TextBox tbBlzAkt;
        private TextBox tbKontonrAkt;
        private TextBox tbBanknameAkt;
        private TextBox tbBlzBank3;
        private TextBox tbKontonrBank3;
        private TextBox tbBanknameBank3;
        private TextBox tbBlzBank2;
        private TextBox tbKontonrBank2;
        private TextBox tbBanknameBank2;
        private TextBox tbBlzBank1;
        private TextBox tbKontonrBank1;
        private TextBox tbBanknameBank1;
        private TabPage tabDatenverzeichniss;
        private Infragistics.Win.Misc.UltraButton ubVerzeichnissAuswaehlen;
        private Label label26;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label lbVerzeichniss;
        private Infragistics.Win.Misc.UltraButton ubVerzeichnissSpeichern;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private TabPage tabFeststellungen;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFeststellungen;
        private Label label27;
        private Infragistics.Win.Misc.UltraButton ubExternePlatte;
        private bool setColumSize = true;
        private ContextMenu contextMenu3;
        private MenuItem menuItem3;
        private SplitContainer splitContainer1;
        private bool ParaGeaendertNachfragen = false;
        private string NewPath = "";
        private TabPage tabAktenstatus;
        private AktenStatusCtrl aktenStatus1;
        private TabPage tabDatenpfade;
        private Einstellungen.StammdatenAendern.DatenpathEinstellen datenpathEinstellen1;
        private DevExpress.Xpo.Session session = null;
        private ContextMenu contextMenuHonorrar;
        private MenuItem menuItem4;
        private TabPage tabProgrammFunktionen;
        private Panel panelHonorarFill;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridHonorarListe;
        private Panel panelHonorarUnten;
        private Label label2;
        private Button btHonorargruppeSpeichern;
        private AktenStatusCtrl aktenStatus2;
        private Einstellungen.StammdatenAendern.DatenpathEinstellen datenpathEinstellen2;
        private Einstellungen.StammdatenAendern.ProgrammFunktionen programmFunktionen1;
        private Einstellungen.StammdatenAendern.ProgrammFunktionen programmFunktionen2;
        private TabPage tabSachverstaendige;
        private Sachverstaendige sachverstaendige1;
        private Label label28;
        private TabPage tabSachbearbeiter;
        private Sachbearbeiter sachbearbeiter1;


        public StammdatenAendern(Form1 fm)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            this.label28.Text = string.Format("{0}", GlobalData.GM_ArbeitsOrdner);
        }

        #region ControlEinblenden_ControlAusblenden
        private void StammdatenAendern_Load(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                this.ShowData();
                this.SetBildData();
                this.SetBankData();

                if (GlobalData.AktenStatusEin == false)
                {
                    //remove the Akten Status Tab
                    TabPage ta = tabStammdaten.TabPages["tabAktenstatus"];
                    tabStammdaten.TabPages.Remove(ta);
                }

                if (GlobalData.DatenPathEinzelnEinstellen == false)
                {
                    //remove the Datenpfade Tab
                    TabPage ta = tabStammdaten.TabPages["tabDatenpfade"];
                    tabStammdaten.TabPages.Remove(ta);
                }
                else
                {
                    //remove the Datenverzeichniss
                    TabPage vb = tabStammdaten.TabPages["tabDatenverzeichniss"];
                    tabStammdaten.TabPages.Remove(vb);
                }

                //remove Bankdaten and BildDoko
                TabPage t = tabStammdaten.TabPages["tabBildDokoParameter"];
                tabStammdaten.TabPages.Remove(t);
                TabPage i = tabStammdaten.TabPages["tabBankdaten"];
                tabStammdaten.TabPages.Remove(i);

                var mitSach = GlobalData.Parameter.GetParameterFromDB(2121);
                if (mitSach != "2")
                {
                    //remove Sachverständige and Sachbearbeiter
                    TabPage sv = tabStammdaten.TabPages["tabSachverstaendige"];
                    tabStammdaten.TabPages.Remove(sv);
                    sv = tabStammdaten.TabPages["tabSachbearbeiter"];
                    tabStammdaten.TabPages.Remove(sv);
                }
            }

            this.ultraGridStammdaten.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
        }


        public override Boolean ControlEinblenden()
        {
            this.session = new DevExpress.Xpo.Session();
            this.session.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;

            this.NewPath = "";
            lbVerzeichniss.Text = "";
            this.ubVerzeichnissSpeichern.Visible = false;
            this.ShowData();
            return true;
        }
        public override void ControlAusblenden()
        {
            this.session.Disconnect();
            if (this.ParaGeaendertNachfragen)
            {
                MessageBox.Show("Falls Sie Stammdaten geändert haben, müssen Sie das Programm neu starten");
            }
            this.ParaGeaendertNachfragen = false;
        }
        #endregion


        #region ShowData
        private void ShowData()
        {
            try
            {
                if (GlobalData.ConnectionStringDBv2OleDb == null)
                    return;

                DataTable table = DatabaseUtilities.GetDataTable("select ParameterID,Wert,Bemerkung from Parameter order by Nummer");
                this.ultraGridStammdaten.DataSource = table;
                if (this.setColumSize)
                {
                    this.ultraGridStammdaten.DisplayLayout.Bands[0].Columns[0].Width = 80;
                    this.ultraGridStammdaten.DisplayLayout.Bands[0].Columns[1].Width = 180;
                    this.ultraGridStammdaten.DisplayLayout.Bands[0].Columns[2].Width = 390;
                }
                this.ultraGridStammdaten.DataSource = table;

                DataTable table2 = DatabaseUtilities.GetDataTable("select ID,SachGebietsNr,Sachgebiet,Kosten,Aktivieren from HonorarTabelle where HonorarGruppe < 100 order by ID");
                if (GlobalData.Parameter.GetParameter(2086) == "1")
                {
                    //Remove deutsche Honorare
                    DatabaseUtilities.DeleteDeutscheHonorare();
                    table2 = DatabaseUtilities.GetDataTable("select ID,SachGebietsNr,Sachgebiet,Kosten,Aktivieren from HonorarTabelle where HonorarGruppe > 100 order by ID");
                }

                this.ultraGridHonorarListe.DataSource = table2;
                if (this.setColumSize)
                {
                    this.ultraGridHonorarListe.DisplayLayout.Bands[0].Columns[0].Width = 80;
                    this.ultraGridHonorarListe.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    this.ultraGridHonorarListe.DisplayLayout.Bands[0].Columns[1].Width = 80;
                    this.ultraGridHonorarListe.DisplayLayout.Bands[0].Columns[2].Width = 300;
                    this.ultraGridHonorarListe.DisplayLayout.Bands[0].Columns[3].Width = 100;
                    this.ultraGridHonorarListe.DisplayLayout.Bands[0].Columns[4].Width = 100;
                }
                this.ultraGridHonorarListe.DataSource = table2;


                GutachterDBV60.KammerAnschrift ka = (GutachterDBV60.KammerAnschrift)session.FindObject(typeof(GutachterDBV60.KammerAnschrift), new DevExpress.Data.Filtering.BinaryOperator("ID", 1, BinaryOperatorType.GreaterOrEqual));
                if (ka != null)
                {
                    tbName.Text = ka.Name;
                    tbStrasse.Text = ka.Strasse;
                    tbPostfach.Text = ka.Postfach;
                    tbPlz.Text = ka.Plz;
                    tbStadt.Text = ka.Stadt;
                }

                DataTable table3 = DatabaseUtilities.GetDataTable("select Nummer,Text,Reisekosten from ReiseKostenTabelle order by ID");
                this.ultraGrid_Tagegeld.DataSource = table3;

                this.tbDokumentenAblagePath.Text = DokumentanAblageBoundaryV2.GetAblagenDatenString();

                LoadFeststellungenGrid();

                this.setColumSize = false;
            }
            catch (Exception exp)
            {
                string message = string.Format("Fehler beim laden der Parameter Grund = {0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(message);
                MessageBox.Show(message);
            }
        }
        #endregion


        #region LoadFeststellungenGrid
        private void LoadFeststellungenGrid()
        {
            DataTable table = DatabaseUtilities.GetDataTable("Select TabNummer,BezeichnungReiter,Platzhalter,VorlageDateiname,Kommentar from DatenFeststellungenReiterBezeichnung order by IDD");
            this.ugFeststellungen.DataSource = table;
            if (this.setColumSize)
            {
                this.ugFeststellungen.DisplayLayout.Bands[0].Columns[0].Width = 80;
                this.ugFeststellungen.DisplayLayout.Bands[0].Columns[1].Width = 200;
                this.ugFeststellungen.DisplayLayout.Bands[0].Columns[2].Width = 200;
            }
            this.ugFeststellungen.DataSource = table;
        }
        #endregion



        #region Dispose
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
        #endregion

        #region Designer generated Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenAendern));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabStammdaten = new System.Windows.Forms.TabControl();
            this.StammDaten = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGridStammdaten = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubParameterAendern = new Infragistics.Win.Misc.UltraButton();
            this.label52 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabHonorarListe = new System.Windows.Forms.TabPage();
            this.panelHonorarFill = new System.Windows.Forms.Panel();
            this.ultraGridHonorarListe = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelHonorarUnten = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btHonorargruppeSpeichern = new System.Windows.Forms.Button();
            this.tabKammer = new System.Windows.Forms.TabPage();
            this.tbStadt = new System.Windows.Forms.TextBox();
            this.tbPlz = new System.Windows.Forms.TextBox();
            this.tbPostfach = new System.Windows.Forms.TextBox();
            this.tbStrasse = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabTageGeld = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.ultraGrid_Tagegeld = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabDokAblagePath = new System.Windows.Forms.TabPage();
            this.ubDokAblagePathSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.tbDokumentenAblagePath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabBildDokoParameter = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbBildVerschieben = new System.Windows.Forms.TextBox();
            this.tbAnzahlZeilenZwischenFotos = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbBilderEinbetten = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbBeschriftungposition = new System.Windows.Forms.ComboBox();
            this.tbBildhoehe = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ubBildOptionenSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.tabBankdaten = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ubBankdatebSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbBlzAkt = new System.Windows.Forms.TextBox();
            this.tbKontonrAkt = new System.Windows.Forms.TextBox();
            this.tbBanknameAkt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ubBank3 = new Infragistics.Win.Misc.UltraButton();
            this.ubBank2 = new Infragistics.Win.Misc.UltraButton();
            this.ubBank1 = new Infragistics.Win.Misc.UltraButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tbBlzBank3 = new System.Windows.Forms.TextBox();
            this.tbKontonrBank3 = new System.Windows.Forms.TextBox();
            this.tbBanknameBank3 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbBlzBank2 = new System.Windows.Forms.TextBox();
            this.tbKontonrBank2 = new System.Windows.Forms.TextBox();
            this.tbBanknameBank2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbBlzBank1 = new System.Windows.Forms.TextBox();
            this.tbKontonrBank1 = new System.Windows.Forms.TextBox();
            this.tbBanknameBank1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabDatenverzeichniss = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.ubExternePlatte = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ubVerzeichnissSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.lbVerzeichniss = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.ubVerzeichnissAuswaehlen = new Infragistics.Win.Misc.UltraButton();
            this.tabFeststellungen = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.ugFeststellungen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabAktenstatus = new System.Windows.Forms.TabPage();
            this.aktenStatus2 = new Gutachter.Einstellungen.StammdatenAendern.AktenStatusCtrl();
            this.tabDatenpfade = new System.Windows.Forms.TabPage();
            this.datenpathEinstellen2 = new Gutachter.Einstellungen.StammdatenAendern.DatenpathEinstellen();
            this.tabProgrammFunktionen = new System.Windows.Forms.TabPage();
            this.programmFunktionen2 = new Gutachter.Einstellungen.StammdatenAendern.ProgrammFunktionen();
            this.tabSachverstaendige = new System.Windows.Forms.TabPage();
            this.sachverstaendige1 = new Gutachter.Einstellungen.StammdatenAendern.StammdatenTabs.Sachverstaendige();
            this.tabSachbearbeiter = new System.Windows.Forms.TabPage();
            this.sachbearbeiter1 = new Gutachter.Einstellungen.StammdatenAendern.StammdatenTabs.Sachbearbeiter();
            this.contextMenu2 = new System.Windows.Forms.ContextMenu();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.contextMenuHonorrar = new System.Windows.Forms.ContextMenu();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenu3 = new System.Windows.Forms.ContextMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.aktenStatus1 = new Gutachter.Einstellungen.StammdatenAendern.AktenStatusCtrl();
            this.datenpathEinstellen1 = new Gutachter.Einstellungen.StammdatenAendern.DatenpathEinstellen();
            this.programmFunktionen1 = new Gutachter.Einstellungen.StammdatenAendern.ProgrammFunktionen();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabStammdaten.SuspendLayout();
            this.StammDaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridStammdaten)).BeginInit();
            this.tabHonorarListe.SuspendLayout();
            this.panelHonorarFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridHonorarListe)).BeginInit();
            this.panelHonorarUnten.SuspendLayout();
            this.tabKammer.SuspendLayout();
            this.tabTageGeld.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid_Tagegeld)).BeginInit();
            this.tabDokAblagePath.SuspendLayout();
            this.tabBildDokoParameter.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabBankdaten.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabDatenverzeichniss.SuspendLayout();
            this.tabFeststellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFeststellungen)).BeginInit();
            this.tabAktenstatus.SuspendLayout();
            this.tabDatenpfade.SuspendLayout();
            this.tabProgrammFunktionen.SuspendLayout();
            this.tabSachverstaendige.SuspendLayout();
            this.tabSachbearbeiter.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Ändern";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1247, 812);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stammdaten ändern";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabStammdaten);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1241, 793);
            this.panel1.TabIndex = 0;
            // 
            // tabStammdaten
            // 
            this.tabStammdaten.Controls.Add(this.StammDaten);
            this.tabStammdaten.Controls.Add(this.tabHonorarListe);
            this.tabStammdaten.Controls.Add(this.tabKammer);
            this.tabStammdaten.Controls.Add(this.tabTageGeld);
            this.tabStammdaten.Controls.Add(this.tabDokAblagePath);
            this.tabStammdaten.Controls.Add(this.tabBildDokoParameter);
            this.tabStammdaten.Controls.Add(this.tabBankdaten);
            this.tabStammdaten.Controls.Add(this.tabDatenverzeichniss);
            this.tabStammdaten.Controls.Add(this.tabFeststellungen);
            this.tabStammdaten.Controls.Add(this.tabAktenstatus);
            this.tabStammdaten.Controls.Add(this.tabDatenpfade);
            this.tabStammdaten.Controls.Add(this.tabProgrammFunktionen);
            this.tabStammdaten.Controls.Add(this.tabSachverstaendige);
            this.tabStammdaten.Controls.Add(this.tabSachbearbeiter);
            this.tabStammdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStammdaten.ItemSize = new System.Drawing.Size(88, 21);
            this.tabStammdaten.Location = new System.Drawing.Point(0, 0);
            this.tabStammdaten.Multiline = true;
            this.tabStammdaten.Name = "tabStammdaten";
            this.tabStammdaten.SelectedIndex = 0;
            this.tabStammdaten.Size = new System.Drawing.Size(1241, 793);
            this.tabStammdaten.TabIndex = 0;
            // 
            // StammDaten
            // 
            this.StammDaten.Controls.Add(this.splitContainer1);
            this.StammDaten.Location = new System.Drawing.Point(4, 46);
            this.StammDaten.Name = "StammDaten";
            this.StammDaten.Size = new System.Drawing.Size(1233, 743);
            this.StammDaten.TabIndex = 0;
            this.StammDaten.Text = "Stammdaten";
            this.StammDaten.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGridStammdaten);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ubParameterAendern);
            this.splitContainer1.Panel2.Controls.Add(this.label52);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Size = new System.Drawing.Size(1233, 743);
            this.splitContainer1.SplitterDistance = 648;
            this.splitContainer1.TabIndex = 4;
            // 
            // ultraGridStammdaten
            // 
            this.ultraGridStammdaten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGridStammdaten.ContextMenu = this.contextMenu1;
            this.ultraGridStammdaten.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraGridStammdaten.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGridStammdaten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridStammdaten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridStammdaten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridStammdaten.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridStammdaten.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGridStammdaten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance1.BackColor = System.Drawing.Color.SkyBlue;
            this.ultraGridStammdaten.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ultraGridStammdaten.Location = new System.Drawing.Point(0, 0);
            this.ultraGridStammdaten.Name = "ultraGridStammdaten";
            this.ultraGridStammdaten.Size = new System.Drawing.Size(1233, 630);
            this.ultraGridStammdaten.TabIndex = 0;
            this.ultraGridStammdaten.Text = "Stammdaten ändern";
            this.ultraGridStammdaten.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraGridStammdaten_MouseMove);
            // 
            // ubParameterAendern
            // 
            this.ubParameterAendern.Location = new System.Drawing.Point(595, 53);
            this.ubParameterAendern.Name = "ubParameterAendern";
            this.ubParameterAendern.Size = new System.Drawing.Size(128, 24);
            this.ubParameterAendern.TabIndex = 3;
            this.ubParameterAendern.Text = "Parameter ändern";
            this.ubParameterAendern.Click += new System.EventHandler(this.ubParameterAendern_Click);
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label52.Location = new System.Drawing.Point(13, 69);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(576, 16);
            this.label52.TabIndex = 2;
            this.label52.Text = "Oder links neben den Parameterwert klicken und anschliessend den Knopf \"Parameter" +
                " ändern\" drücken";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(13, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(576, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Links neben den Parameterwert klicken, dann mit der rechten Maustaste das Menu ö" +
                "ffnen.";
            // 
            // tabHonorarListe
            // 
            this.tabHonorarListe.Controls.Add(this.panelHonorarFill);
            this.tabHonorarListe.Controls.Add(this.panelHonorarUnten);
            this.tabHonorarListe.Location = new System.Drawing.Point(4, 46);
            this.tabHonorarListe.Name = "tabHonorarListe";
            this.tabHonorarListe.Size = new System.Drawing.Size(1233, 743);
            this.tabHonorarListe.TabIndex = 1;
            this.tabHonorarListe.Text = "HonorarListe";
            this.tabHonorarListe.UseVisualStyleBackColor = true;
            // 
            // panelHonorarFill
            // 
            this.panelHonorarFill.Controls.Add(this.ultraGridHonorarListe);
            this.panelHonorarFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHonorarFill.Location = new System.Drawing.Point(0, 0);
            this.panelHonorarFill.Name = "panelHonorarFill";
            this.panelHonorarFill.Size = new System.Drawing.Size(1233, 676);
            this.panelHonorarFill.TabIndex = 4;
            // 
            // ultraGridHonorarListe
            // 
            this.ultraGridHonorarListe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraGridHonorarListe.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridHonorarListe.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridHonorarListe.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.Color.SkyBlue;
            this.ultraGridHonorarListe.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ultraGridHonorarListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridHonorarListe.Location = new System.Drawing.Point(0, 0);
            this.ultraGridHonorarListe.Name = "ultraGridHonorarListe";
            this.ultraGridHonorarListe.Size = new System.Drawing.Size(1233, 676);
            this.ultraGridHonorarListe.TabIndex = 1;
            this.ultraGridHonorarListe.Text = "HonorarListe ändern";
            this.ultraGridHonorarListe.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraGridHonorarListe_MouseMove);
            // 
            // panelHonorarUnten
            // 
            this.panelHonorarUnten.Controls.Add(this.label2);
            this.panelHonorarUnten.Controls.Add(this.btHonorargruppeSpeichern);
            this.panelHonorarUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelHonorarUnten.Location = new System.Drawing.Point(0, 676);
            this.panelHonorarUnten.Name = "panelHonorarUnten";
            this.panelHonorarUnten.Size = new System.Drawing.Size(1233, 67);
            this.panelHonorarUnten.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(282, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(576, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Alle nicht benötigten Sachgebiete bitte abwählen und anschließend auf \"Änderung s" +
                "peichern\" drücken.";
            // 
            // btHonorargruppeSpeichern
            // 
            this.btHonorargruppeSpeichern.Location = new System.Drawing.Point(36, 17);
            this.btHonorargruppeSpeichern.Name = "btHonorargruppeSpeichern";
            this.btHonorargruppeSpeichern.Size = new System.Drawing.Size(189, 33);
            this.btHonorargruppeSpeichern.TabIndex = 0;
            this.btHonorargruppeSpeichern.Text = "Änderung speichern";
            this.btHonorargruppeSpeichern.UseVisualStyleBackColor = true;
            this.btHonorargruppeSpeichern.Click += new System.EventHandler(this.btHonorargruppeSpeichern_Click);
            // 
            // tabKammer
            // 
            this.tabKammer.Controls.Add(this.tbStadt);
            this.tabKammer.Controls.Add(this.tbPlz);
            this.tabKammer.Controls.Add(this.tbPostfach);
            this.tabKammer.Controls.Add(this.tbStrasse);
            this.tabKammer.Controls.Add(this.tbName);
            this.tabKammer.Controls.Add(this.ubSpeichern);
            this.tabKammer.Controls.Add(this.label6);
            this.tabKammer.Controls.Add(this.label5);
            this.tabKammer.Controls.Add(this.label4);
            this.tabKammer.Controls.Add(this.label3);
            this.tabKammer.Location = new System.Drawing.Point(4, 46);
            this.tabKammer.Name = "tabKammer";
            this.tabKammer.Size = new System.Drawing.Size(1233, 743);
            this.tabKammer.TabIndex = 2;
            this.tabKammer.Text = "Adresse Kammer";
            this.tabKammer.UseVisualStyleBackColor = true;
            // 
            // tbStadt
            // 
            this.tbStadt.Location = new System.Drawing.Point(216, 144);
            this.tbStadt.Name = "tbStadt";
            this.tbStadt.Size = new System.Drawing.Size(136, 20);
            this.tbStadt.TabIndex = 9;
            // 
            // tbPlz
            // 
            this.tbPlz.Location = new System.Drawing.Point(128, 144);
            this.tbPlz.Name = "tbPlz";
            this.tbPlz.Size = new System.Drawing.Size(72, 20);
            this.tbPlz.TabIndex = 8;
            // 
            // tbPostfach
            // 
            this.tbPostfach.Location = new System.Drawing.Point(128, 104);
            this.tbPostfach.Name = "tbPostfach";
            this.tbPostfach.Size = new System.Drawing.Size(224, 20);
            this.tbPostfach.TabIndex = 7;
            // 
            // tbStrasse
            // 
            this.tbStrasse.Location = new System.Drawing.Point(128, 64);
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Size = new System.Drawing.Size(224, 20);
            this.tbStrasse.TabIndex = 6;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(128, 24);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(344, 20);
            this.tbName.TabIndex = 5;
            // 
            // ubSpeichern
            // 
            this.ubSpeichern.Location = new System.Drawing.Point(392, 96);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(104, 32);
            this.ubSpeichern.TabIndex = 4;
            this.ubSpeichern.Text = "Speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = "Plz Stadt";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 2;
            this.label5.Text = "Postfach";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "Strasse";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Name:";
            // 
            // tabTageGeld
            // 
            this.tabTageGeld.Controls.Add(this.label7);
            this.tabTageGeld.Controls.Add(this.ultraGrid_Tagegeld);
            this.tabTageGeld.Location = new System.Drawing.Point(4, 46);
            this.tabTageGeld.Name = "tabTageGeld";
            this.tabTageGeld.Size = new System.Drawing.Size(1233, 743);
            this.tabTageGeld.TabIndex = 3;
            this.tabTageGeld.Text = "TageGeld ändern";
            this.tabTageGeld.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label7.Location = new System.Drawing.Point(3, 618);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(568, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "(Links neben Nummer klicken, dann mit der rechten Maustaste das Menu öffnen)";
            // 
            // ultraGrid_Tagegeld
            // 
            this.ultraGrid_Tagegeld.ContextMenu = this.contextMenu1;
            this.ultraGrid_Tagegeld.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraGrid_Tagegeld.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid_Tagegeld.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid_Tagegeld.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.Color.Aqua;
            this.ultraGrid_Tagegeld.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.ultraGrid_Tagegeld.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGrid_Tagegeld.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid_Tagegeld.Name = "ultraGrid_Tagegeld";
            this.ultraGrid_Tagegeld.Size = new System.Drawing.Size(1233, 605);
            this.ultraGrid_Tagegeld.TabIndex = 0;
            this.ultraGrid_Tagegeld.Text = "Tagegeld Tabelle";
            // 
            // tabDokAblagePath
            // 
            this.tabDokAblagePath.Controls.Add(this.ubDokAblagePathSpeichern);
            this.tabDokAblagePath.Controls.Add(this.tbDokumentenAblagePath);
            this.tabDokAblagePath.Controls.Add(this.label8);
            this.tabDokAblagePath.Location = new System.Drawing.Point(4, 46);
            this.tabDokAblagePath.Name = "tabDokAblagePath";
            this.tabDokAblagePath.Size = new System.Drawing.Size(1233, 743);
            this.tabDokAblagePath.TabIndex = 8;
            this.tabDokAblagePath.Text = "Ablage Verzeichnis";
            this.tabDokAblagePath.UseVisualStyleBackColor = true;
            // 
            // ubDokAblagePathSpeichern
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ubDokAblagePathSpeichern.Appearance = appearance4;
            this.ubDokAblagePathSpeichern.Location = new System.Drawing.Point(144, 344);
            this.ubDokAblagePathSpeichern.Name = "ubDokAblagePathSpeichern";
            this.ubDokAblagePathSpeichern.Size = new System.Drawing.Size(192, 28);
            this.ubDokAblagePathSpeichern.TabIndex = 23;
            this.ubDokAblagePathSpeichern.Text = "Speichern";
            this.ubDokAblagePathSpeichern.Click += new System.EventHandler(this.ubDokAblagePathSpeichern_Click);
            // 
            // tbDokumentenAblagePath
            // 
            this.tbDokumentenAblagePath.Location = new System.Drawing.Point(24, 48);
            this.tbDokumentenAblagePath.Multiline = true;
            this.tbDokumentenAblagePath.Name = "tbDokumentenAblagePath";
            this.tbDokumentenAblagePath.Size = new System.Drawing.Size(440, 264);
            this.tbDokumentenAblagePath.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(24, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(899, 23);
            this.label8.TabIndex = 0;
            this.label8.Text = "Hier werden die Ordner eingetragen, die automatisch angelegt werden sollen. (Doku" +
                "mente und Bilder werden immer angelegt)";
            // 
            // tabBildDokoParameter
            // 
            this.tabBildDokoParameter.Controls.Add(this.groupBox3);
            this.tabBildDokoParameter.Controls.Add(this.ubBildOptionenSpeichern);
            this.tabBildDokoParameter.Location = new System.Drawing.Point(4, 46);
            this.tabBildDokoParameter.Name = "tabBildDokoParameter";
            this.tabBildDokoParameter.Size = new System.Drawing.Size(1233, 743);
            this.tabBildDokoParameter.TabIndex = 9;
            this.tabBildDokoParameter.Text = "Bilddokumentation";
            this.tabBildDokoParameter.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbBildVerschieben);
            this.groupBox3.Controls.Add(this.tbAnzahlZeilenZwischenFotos);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.cbBilderEinbetten);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.cbBeschriftungposition);
            this.groupBox3.Controls.Add(this.tbBildhoehe);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(28, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(672, 216);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Bilder als Anlage einfügen :  ";
            // 
            // tbBildVerschieben
            // 
            this.tbBildVerschieben.Location = new System.Drawing.Point(299, 97);
            this.tbBildVerschieben.Name = "tbBildVerschieben";
            this.tbBildVerschieben.Size = new System.Drawing.Size(166, 20);
            this.tbBildVerschieben.TabIndex = 27;
            this.toolTip1.SetToolTip(this.tbBildVerschieben, "Bild um x cm nach rechts verschieben");
            // 
            // tbAnzahlZeilenZwischenFotos
            // 
            this.tbAnzahlZeilenZwischenFotos.Location = new System.Drawing.Point(299, 166);
            this.tbAnzahlZeilenZwischenFotos.Name = "tbAnzahlZeilenZwischenFotos";
            this.tbAnzahlZeilenZwischenFotos.Size = new System.Drawing.Size(166, 20);
            this.tbAnzahlZeilenZwischenFotos.TabIndex = 26;
            this.toolTip1.SetToolTip(this.tbAnzahlZeilenZwischenFotos, "Wieviel Leerzeilen zwischen 2 Bildern ?");
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(30, 168);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(196, 19);
            this.label25.TabIndex = 25;
            this.label25.Text = "Anzahl Leerzeilen zwischen 2 Fotos";
            // 
            // cbBilderEinbetten
            // 
            this.cbBilderEinbetten.Items.AddRange(new object[] {
            "Bild ins Dokument einfügen",
            "Nur ein Verweis setzen"});
            this.cbBilderEinbetten.Location = new System.Drawing.Point(299, 130);
            this.cbBilderEinbetten.Name = "cbBilderEinbetten";
            this.cbBilderEinbetten.Size = new System.Drawing.Size(168, 21);
            this.cbBilderEinbetten.TabIndex = 7;
            this.toolTip1.SetToolTip(this.cbBilderEinbetten, "Wenn nur ein Verweis angebene wird, werden die Bilder nicht ins Dokument übernomm" +
                    "en. Dadurch ist das Worddokument sehr klein.");
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(28, 132);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(174, 19);
            this.label12.TabIndex = 6;
            this.label12.Text = "Bilder ins Dokument übernehmen";
            // 
            // cbBeschriftungposition
            // 
            this.cbBeschriftungposition.Items.AddRange(new object[] {
            "Unter dem Bild",
            "Rechts neben dem Bild"});
            this.cbBeschriftungposition.Location = new System.Drawing.Point(299, 62);
            this.cbBeschriftungposition.Name = "cbBeschriftungposition";
            this.cbBeschriftungposition.Size = new System.Drawing.Size(168, 21);
            this.cbBeschriftungposition.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cbBeschriftungposition, "Bildbeschriftung unter dem Bild oder rechts neben dem Bild plazieren");
            // 
            // tbBildhoehe
            // 
            this.tbBildhoehe.Location = new System.Drawing.Point(299, 30);
            this.tbBildhoehe.Name = "tbBildhoehe";
            this.tbBildhoehe.Size = new System.Drawing.Size(166, 20);
            this.tbBildhoehe.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tbBildhoehe, "11,2  oder 13,2");
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(28, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(265, 18);
            this.label11.TabIndex = 2;
            this.label11.Text = "Bild nach rechts verschieben (z.B 2,4 cm)";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(28, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(174, 18);
            this.label10.TabIndex = 1;
            this.label10.Text = "Beschriftungsposition";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(28, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(172, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "Bildhöhe in cm";
            // 
            // ubBildOptionenSpeichern
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.ubBildOptionenSpeichern.Appearance = appearance5;
            this.ubBildOptionenSpeichern.Location = new System.Drawing.Point(260, 512);
            this.ubBildOptionenSpeichern.Name = "ubBildOptionenSpeichern";
            this.ubBildOptionenSpeichern.Size = new System.Drawing.Size(168, 28);
            this.ubBildOptionenSpeichern.TabIndex = 24;
            this.ubBildOptionenSpeichern.Text = "Speichern";
            this.ubBildOptionenSpeichern.Click += new System.EventHandler(this.ubBildOptionenSpeichern_Click);
            // 
            // tabBankdaten
            // 
            this.tabBankdaten.Controls.Add(this.groupBox4);
            this.tabBankdaten.Location = new System.Drawing.Point(4, 46);
            this.tabBankdaten.Name = "tabBankdaten";
            this.tabBankdaten.Size = new System.Drawing.Size(1233, 743);
            this.tabBankdaten.TabIndex = 10;
            this.tabBankdaten.Text = "Bankdaten";
            this.tabBankdaten.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ubBankdatebSpeichern);
            this.groupBox4.Controls.Add(this.groupBox8);
            this.groupBox4.Controls.Add(this.ubBank3);
            this.groupBox4.Controls.Add(this.ubBank2);
            this.groupBox4.Controls.Add(this.ubBank1);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(12, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(740, 552);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Bankauswählen";
            // 
            // ubBankdatebSpeichern
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.ubBankdatebSpeichern.Appearance = appearance6;
            this.ubBankdatebSpeichern.Location = new System.Drawing.Point(266, 496);
            this.ubBankdatebSpeichern.Name = "ubBankdatebSpeichern";
            this.ubBankdatebSpeichern.Size = new System.Drawing.Size(212, 42);
            this.ubBankdatebSpeichern.TabIndex = 29;
            this.ubBankdatebSpeichern.Text = "Bankdaten speichern";
            this.ubBankdatebSpeichern.Click += new System.EventHandler(this.ubBankdatebSpeichern_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tbBlzAkt);
            this.groupBox8.Controls.Add(this.tbKontonrAkt);
            this.groupBox8.Controls.Add(this.tbBanknameAkt);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Location = new System.Drawing.Point(12, 180);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(278, 132);
            this.groupBox8.TabIndex = 28;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Aktive Bank";
            // 
            // tbBlzAkt
            // 
            this.tbBlzAkt.Location = new System.Drawing.Point(64, 96);
            this.tbBlzAkt.Name = "tbBlzAkt";
            this.tbBlzAkt.Size = new System.Drawing.Size(100, 20);
            this.tbBlzAkt.TabIndex = 11;
            // 
            // tbKontonrAkt
            // 
            this.tbKontonrAkt.Location = new System.Drawing.Point(64, 60);
            this.tbKontonrAkt.Name = "tbKontonrAkt";
            this.tbKontonrAkt.Size = new System.Drawing.Size(100, 20);
            this.tbKontonrAkt.TabIndex = 10;
            // 
            // tbBanknameAkt
            // 
            this.tbBanknameAkt.Location = new System.Drawing.Point(64, 24);
            this.tbBanknameAkt.Name = "tbBanknameAkt";
            this.tbBanknameAkt.Size = new System.Drawing.Size(208, 20);
            this.tbBanknameAkt.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 98);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 14);
            this.label22.TabIndex = 8;
            this.label22.Text = "Blz";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 62);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 14);
            this.label23.TabIndex = 7;
            this.label23.Text = "KontoNr";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(52, 14);
            this.label24.TabIndex = 6;
            this.label24.Text = "Name";
            // 
            // ubBank3
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.ubBank3.Appearance = appearance7;
            this.ubBank3.Location = new System.Drawing.Point(302, 390);
            this.ubBank3.Name = "ubBank3";
            this.ubBank3.Size = new System.Drawing.Size(122, 28);
            this.ubBank3.TabIndex = 27;
            this.ubBank3.Text = "Bank 3 aktivieren";
            this.ubBank3.Click += new System.EventHandler(this.ubBank3_Click);
            // 
            // ubBank2
            // 
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.ubBank2.Appearance = appearance8;
            this.ubBank2.Location = new System.Drawing.Point(300, 236);
            this.ubBank2.Name = "ubBank2";
            this.ubBank2.Size = new System.Drawing.Size(122, 28);
            this.ubBank2.TabIndex = 26;
            this.ubBank2.Text = "Bank 2 aktivieren";
            this.ubBank2.Click += new System.EventHandler(this.ubBank2_Click);
            // 
            // ubBank1
            // 
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            this.ubBank1.Appearance = appearance9;
            this.ubBank1.Location = new System.Drawing.Point(302, 82);
            this.ubBank1.Name = "ubBank1";
            this.ubBank1.Size = new System.Drawing.Size(122, 28);
            this.ubBank1.TabIndex = 25;
            this.ubBank1.Text = "Bank 1 aktivieren";
            this.ubBank1.Click += new System.EventHandler(this.ubBank1_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tbBlzBank3);
            this.groupBox7.Controls.Add(this.tbKontonrBank3);
            this.groupBox7.Controls.Add(this.tbBanknameBank3);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Location = new System.Drawing.Point(434, 342);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(286, 126);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Bankverbindung 3";
            // 
            // tbBlzBank3
            // 
            this.tbBlzBank3.Location = new System.Drawing.Point(72, 94);
            this.tbBlzBank3.Name = "tbBlzBank3";
            this.tbBlzBank3.Size = new System.Drawing.Size(100, 20);
            this.tbBlzBank3.TabIndex = 7;
            // 
            // tbKontonrBank3
            // 
            this.tbKontonrBank3.Location = new System.Drawing.Point(72, 62);
            this.tbKontonrBank3.Name = "tbKontonrBank3";
            this.tbKontonrBank3.Size = new System.Drawing.Size(100, 20);
            this.tbKontonrBank3.TabIndex = 6;
            // 
            // tbBanknameBank3
            // 
            this.tbBanknameBank3.Location = new System.Drawing.Point(72, 26);
            this.tbBanknameBank3.Name = "tbBanknameBank3";
            this.tbBanknameBank3.Size = new System.Drawing.Size(208, 20);
            this.tbBanknameBank3.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 98);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 14);
            this.label21.TabIndex = 4;
            this.label21.Text = "Blz";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 14);
            this.label18.TabIndex = 3;
            this.label18.Text = "KontoNr";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 14);
            this.label15.TabIndex = 2;
            this.label15.Text = "Name";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tbBlzBank2);
            this.groupBox6.Controls.Add(this.tbKontonrBank2);
            this.groupBox6.Controls.Add(this.tbBanknameBank2);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Location = new System.Drawing.Point(434, 188);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(286, 126);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Bankverbindung 2";
            // 
            // tbBlzBank2
            // 
            this.tbBlzBank2.Location = new System.Drawing.Point(70, 96);
            this.tbBlzBank2.Name = "tbBlzBank2";
            this.tbBlzBank2.Size = new System.Drawing.Size(100, 20);
            this.tbBlzBank2.TabIndex = 6;
            // 
            // tbKontonrBank2
            // 
            this.tbKontonrBank2.Location = new System.Drawing.Point(70, 64);
            this.tbKontonrBank2.Name = "tbKontonrBank2";
            this.tbKontonrBank2.Size = new System.Drawing.Size(100, 20);
            this.tbKontonrBank2.TabIndex = 5;
            // 
            // tbBanknameBank2
            // 
            this.tbBanknameBank2.Location = new System.Drawing.Point(70, 30);
            this.tbBanknameBank2.Name = "tbBanknameBank2";
            this.tbBanknameBank2.Size = new System.Drawing.Size(208, 20);
            this.tbBanknameBank2.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 98);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 14);
            this.label20.TabIndex = 3;
            this.label20.Text = "Blz";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(12, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 14);
            this.label17.TabIndex = 2;
            this.label17.Text = "KontoNr";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 14);
            this.label14.TabIndex = 1;
            this.label14.Text = "Name";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbBlzBank1);
            this.groupBox5.Controls.Add(this.tbKontonrBank1);
            this.groupBox5.Controls.Add(this.tbBanknameBank1);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Location = new System.Drawing.Point(434, 36);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(286, 126);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Bankverbindung 1";
            // 
            // tbBlzBank1
            // 
            this.tbBlzBank1.Location = new System.Drawing.Point(66, 100);
            this.tbBlzBank1.Name = "tbBlzBank1";
            this.tbBlzBank1.Size = new System.Drawing.Size(100, 20);
            this.tbBlzBank1.TabIndex = 5;
            // 
            // tbKontonrBank1
            // 
            this.tbKontonrBank1.Location = new System.Drawing.Point(66, 64);
            this.tbKontonrBank1.Name = "tbKontonrBank1";
            this.tbKontonrBank1.Size = new System.Drawing.Size(100, 20);
            this.tbKontonrBank1.TabIndex = 4;
            // 
            // tbBanknameBank1
            // 
            this.tbBanknameBank1.Location = new System.Drawing.Point(66, 28);
            this.tbBanknameBank1.Name = "tbBanknameBank1";
            this.tbBanknameBank1.Size = new System.Drawing.Size(208, 20);
            this.tbBanknameBank1.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(12, 102);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 14);
            this.label19.TabIndex = 2;
            this.label19.Text = "Blz";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "KontoNr";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "Name";
            // 
            // tabDatenverzeichniss
            // 
            this.tabDatenverzeichniss.Controls.Add(this.label28);
            this.tabDatenverzeichniss.Controls.Add(this.ubExternePlatte);
            this.tabDatenverzeichniss.Controls.Add(this.ultraButton1);
            this.tabDatenverzeichniss.Controls.Add(this.ubVerzeichnissSpeichern);
            this.tabDatenverzeichniss.Controls.Add(this.lbVerzeichniss);
            this.tabDatenverzeichniss.Controls.Add(this.label26);
            this.tabDatenverzeichniss.Controls.Add(this.ubVerzeichnissAuswaehlen);
            this.tabDatenverzeichniss.Location = new System.Drawing.Point(4, 46);
            this.tabDatenverzeichniss.Name = "tabDatenverzeichniss";
            this.tabDatenverzeichniss.Size = new System.Drawing.Size(1233, 743);
            this.tabDatenverzeichniss.TabIndex = 11;
            this.tabDatenverzeichniss.Text = "Datenverzeichnis";
            this.tabDatenverzeichniss.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(692, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(0, 13);
            this.label28.TabIndex = 11;
            // 
            // ubExternePlatte
            // 
            this.ubExternePlatte.Location = new System.Drawing.Point(728, 72);
            this.ubExternePlatte.Name = "ubExternePlatte";
            this.ubExternePlatte.Size = new System.Drawing.Size(221, 32);
            this.ubExternePlatte.TabIndex = 10;
            this.ubExternePlatte.Text = "Config für externe Platte";
            this.toolTip1.SetToolTip(this.ubExternePlatte, "Config Daten werden ins Programm Verzeichnis kopiert. (Nur nach Absprache nutzen)" +
                    "");
            this.ubExternePlatte.Click += new System.EventHandler(this.ubExternePlatte_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(506, 72);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(172, 32);
            this.ultraButton1.TabIndex = 9;
            this.ultraButton1.Text = "Orginalzustand setzen";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ubVerzeichnissSpeichern
            // 
            this.ubVerzeichnissSpeichern.Location = new System.Drawing.Point(60, 184);
            this.ubVerzeichnissSpeichern.Name = "ubVerzeichnissSpeichern";
            this.ubVerzeichnissSpeichern.Size = new System.Drawing.Size(172, 32);
            this.ubVerzeichnissSpeichern.TabIndex = 8;
            this.ubVerzeichnissSpeichern.Text = "Speichern ?";
            this.ubVerzeichnissSpeichern.Click += new System.EventHandler(this.ubVerzeichnissSpeichern_Click);
            // 
            // lbVerzeichniss
            // 
            this.lbVerzeichniss.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVerzeichniss.Location = new System.Drawing.Point(60, 140);
            this.lbVerzeichniss.Name = "lbVerzeichniss";
            this.lbVerzeichniss.Size = new System.Drawing.Size(660, 23);
            this.lbVerzeichniss.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(31, 32);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(827, 23);
            this.label26.TabIndex = 6;
            this.label26.Text = "Wenn das Datenverzeichniss auf einem Server liegt, so wählen Sie bitte das folgen" +
                "de Verzeichnis aus :";
            // 
            // ubVerzeichnissAuswaehlen
            // 
            this.ubVerzeichnissAuswaehlen.Location = new System.Drawing.Point(60, 72);
            this.ubVerzeichnissAuswaehlen.Name = "ubVerzeichnissAuswaehlen";
            this.ubVerzeichnissAuswaehlen.Size = new System.Drawing.Size(172, 32);
            this.ubVerzeichnissAuswaehlen.TabIndex = 5;
            this.ubVerzeichnissAuswaehlen.Text = "Verzeichnis Auswählen";
            this.ubVerzeichnissAuswaehlen.Click += new System.EventHandler(this.ubVerzeichnissAuswaehlen_Click);
            // 
            // tabFeststellungen
            // 
            this.tabFeststellungen.Controls.Add(this.label27);
            this.tabFeststellungen.Controls.Add(this.ugFeststellungen);
            this.tabFeststellungen.Location = new System.Drawing.Point(4, 46);
            this.tabFeststellungen.Name = "tabFeststellungen";
            this.tabFeststellungen.Size = new System.Drawing.Size(1233, 743);
            this.tabFeststellungen.TabIndex = 12;
            this.tabFeststellungen.Text = "Feststellungen";
            this.tabFeststellungen.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.label27.Location = new System.Drawing.Point(3, 699);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(576, 16);
            this.label27.TabIndex = 2;
            this.label27.Text = "Links neben den Parameterwert klicken, dann mit der rechten Maustaste das Menu ö" +
                "ffnen.";
            // 
            // ugFeststellungen
            // 
            this.ugFeststellungen.ContextMenu = this.contextMenu1;
            this.ugFeststellungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.ugFeststellungen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ugFeststellungen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugFeststellungen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.SkyBlue;
            this.ugFeststellungen.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            this.ugFeststellungen.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugFeststellungen.Location = new System.Drawing.Point(0, 0);
            this.ugFeststellungen.Name = "ugFeststellungen";
            this.ugFeststellungen.Size = new System.Drawing.Size(1233, 664);
            this.ugFeststellungen.TabIndex = 1;
            this.ugFeststellungen.Text = "Feststellungen";
            this.ugFeststellungen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ugFeststellungen_MouseMove);
            // 
            // tabAktenstatus
            // 
            this.tabAktenstatus.BackColor = System.Drawing.Color.Transparent;
            this.tabAktenstatus.Controls.Add(this.aktenStatus2);
            this.tabAktenstatus.Location = new System.Drawing.Point(4, 46);
            this.tabAktenstatus.Name = "tabAktenstatus";
            this.tabAktenstatus.Size = new System.Drawing.Size(1233, 743);
            this.tabAktenstatus.TabIndex = 13;
            this.tabAktenstatus.Tag = "Aktenstatus";
            this.tabAktenstatus.Text = "Aktenstatus";
            this.tabAktenstatus.UseVisualStyleBackColor = true;
            // 
            // aktenStatus2
            // 
            this.aktenStatus2.AutoSize = true;
            this.aktenStatus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aktenStatus2.Location = new System.Drawing.Point(0, 0);
            this.aktenStatus2.Name = "aktenStatus2";
            this.aktenStatus2.Size = new System.Drawing.Size(1233, 743);
            this.aktenStatus2.TabIndex = 0;
            // 
            // tabDatenpfade
            // 
            this.tabDatenpfade.BackColor = System.Drawing.Color.Transparent;
            this.tabDatenpfade.Controls.Add(this.datenpathEinstellen2);
            this.tabDatenpfade.Location = new System.Drawing.Point(4, 46);
            this.tabDatenpfade.Name = "tabDatenpfade";
            this.tabDatenpfade.Size = new System.Drawing.Size(1233, 743);
            this.tabDatenpfade.TabIndex = 14;
            this.tabDatenpfade.Text = "Datenpfade einstellen";
            this.tabDatenpfade.UseVisualStyleBackColor = true;
            // 
            // datenpathEinstellen2
            // 
            this.datenpathEinstellen2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datenpathEinstellen2.Location = new System.Drawing.Point(0, 0);
            this.datenpathEinstellen2.Name = "datenpathEinstellen2";
            this.datenpathEinstellen2.Size = new System.Drawing.Size(1233, 743);
            this.datenpathEinstellen2.TabIndex = 0;
            // 
            // tabProgrammFunktionen
            // 
            this.tabProgrammFunktionen.Controls.Add(this.programmFunktionen2);
            this.tabProgrammFunktionen.Location = new System.Drawing.Point(4, 46);
            this.tabProgrammFunktionen.Name = "tabProgrammFunktionen";
            this.tabProgrammFunktionen.Size = new System.Drawing.Size(1233, 743);
            this.tabProgrammFunktionen.TabIndex = 15;
            this.tabProgrammFunktionen.Text = "Programm Funktionen";
            this.tabProgrammFunktionen.UseVisualStyleBackColor = true;
            // 
            // programmFunktionen2
            // 
            this.programmFunktionen2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programmFunktionen2.Location = new System.Drawing.Point(0, 0);
            this.programmFunktionen2.Name = "programmFunktionen2";
            this.programmFunktionen2.Size = new System.Drawing.Size(1233, 743);
            this.programmFunktionen2.TabIndex = 0;
            // 
            // tabSachverstaendige
            // 
            this.tabSachverstaendige.Controls.Add(this.sachverstaendige1);
            this.tabSachverstaendige.Location = new System.Drawing.Point(4, 46);
            this.tabSachverstaendige.Name = "tabSachverstaendige";
            this.tabSachverstaendige.Size = new System.Drawing.Size(1233, 743);
            this.tabSachverstaendige.TabIndex = 16;
            this.tabSachverstaendige.Text = "Sachverständige";
            this.tabSachverstaendige.UseVisualStyleBackColor = true;
            // 
            // sachverstaendige1
            // 
            this.sachverstaendige1.BackColor = System.Drawing.Color.Gainsboro;
            this.sachverstaendige1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sachverstaendige1.Location = new System.Drawing.Point(0, 0);
            this.sachverstaendige1.Name = "sachverstaendige1";
            this.sachverstaendige1.Size = new System.Drawing.Size(1233, 743);
            this.sachverstaendige1.TabIndex = 0;
            // 
            // tabSachbearbeiter
            // 
            this.tabSachbearbeiter.Controls.Add(this.sachbearbeiter1);
            this.tabSachbearbeiter.Location = new System.Drawing.Point(4, 46);
            this.tabSachbearbeiter.Name = "tabSachbearbeiter";
            this.tabSachbearbeiter.Size = new System.Drawing.Size(1233, 743);
            this.tabSachbearbeiter.TabIndex = 17;
            this.tabSachbearbeiter.Text = "Sachbearbeiter";
            this.tabSachbearbeiter.UseVisualStyleBackColor = true;
            // 
            // sachbearbeiter1
            // 
            this.sachbearbeiter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sachbearbeiter1.Location = new System.Drawing.Point(0, 0);
            this.sachbearbeiter1.Name = "sachbearbeiter1";
            this.sachbearbeiter1.Size = new System.Drawing.Size(1233, 743);
            this.sachbearbeiter1.TabIndex = 0;
            // 
            // contextMenu2
            // 
            this.contextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2});
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            this.menuItem2.Text = "Text ändern";
            // 
            // contextMenu3
            // 
            this.contextMenu3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3});
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.Text = "Ändern";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // contextMenuHonorrar
            // 
            this.contextMenuHonorrar.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem4});
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 0;
            this.menuItem4.Text = "Ändern";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // aktenStatus1
            // 
            this.aktenStatus1.AutoSize = true;
            this.aktenStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aktenStatus1.Location = new System.Drawing.Point(0, 0);
            this.aktenStatus1.Name = "aktenStatus1";
            this.aktenStatus1.Size = new System.Drawing.Size(1233, 764);
            this.aktenStatus1.TabIndex = 0;
            // 
            // datenpathEinstellen1
            // 
            this.datenpathEinstellen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datenpathEinstellen1.Location = new System.Drawing.Point(0, 0);
            this.datenpathEinstellen1.Name = "datenpathEinstellen1";
            this.datenpathEinstellen1.Size = new System.Drawing.Size(1233, 764);
            this.datenpathEinstellen1.TabIndex = 0;
            this.datenpathEinstellen1.Load += new System.EventHandler(this.datenpathEinstellen1_Load);
            // 
            // programmFunktionen1
            // 
            this.programmFunktionen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programmFunktionen1.Location = new System.Drawing.Point(0, 0);
            this.programmFunktionen1.Name = "programmFunktionen1";
            this.programmFunktionen1.Size = new System.Drawing.Size(1233, 764);
            this.programmFunktionen1.TabIndex = 0;
            // 
            // StammdatenAendern
            // 
            this.AutoScroll = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Name = "StammdatenAendern";
            this.Size = new System.Drawing.Size(1247, 812);
            this.Load += new System.EventHandler(this.StammdatenAendern_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabStammdaten.ResumeLayout(false);
            this.StammDaten.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridStammdaten)).EndInit();
            this.tabHonorarListe.ResumeLayout(false);
            this.panelHonorarFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridHonorarListe)).EndInit();
            this.panelHonorarUnten.ResumeLayout(false);
            this.tabKammer.ResumeLayout(false);
            this.tabKammer.PerformLayout();
            this.tabTageGeld.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid_Tagegeld)).EndInit();
            this.tabDokAblagePath.ResumeLayout(false);
            this.tabDokAblagePath.PerformLayout();
            this.tabBildDokoParameter.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabBankdaten.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabDatenverzeichniss.ResumeLayout(false);
            this.tabDatenverzeichniss.PerformLayout();
            this.tabFeststellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugFeststellungen)).EndInit();
            this.tabAktenstatus.ResumeLayout(false);
            this.tabAktenstatus.PerformLayout();
            this.tabDatenpfade.ResumeLayout(false);
            this.tabProgrammFunktionen.ResumeLayout(false);
            this.tabSachverstaendige.ResumeLayout(false);
            this.tabSachbearbeiter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void ubParameterAendern_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.ParameterAendern();
            }
            catch(Exception exp)
            {
                string message = string.Format("Fehler = {0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Error(message);
                MessageBox.Show(message);
            }

            this.ParaGeaendertNachfragen = true;
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            this.ParameterAendern();

        }

        private void ParameterAendern()
        {
            string parameter = "";
            string wert = "";
            string beschreibung = "";

            if (this.ultraGridStammdaten.Selected.Rows.Count > 0)
            {
                int rgPos = this.ultraGridStammdaten.ActiveRowScrollRegion.ScrollPosition;
                UltraGridRow row = this.ultraGridStammdaten.Selected.Rows[0];
                try
                {
                    wert = row.Cells[1].Value.ToString();
                }
                catch
                {
                    wert = "";
                }
                try
                {
                    parameter = row.Cells[0].Value.ToString();
                }
                catch
                {
                    parameter = "";
                }
                try
                {
                    beschreibung = row.Cells[2].Value.ToString();
                }
                catch
                {
                    beschreibung = "";
                }

                DlgParameter pa = new DlgParameter();
                pa.Wert = wert;
                pa.Parameter = parameter;
                pa.Beschreibung = beschreibung;
                DialogResult dr = pa.ShowDialog();
                this.ShowData();
                this.ultraGridStammdaten.ActiveRowScrollRegion.ScrollPosition = rgPos;
            }
            if (this.ultraGrid_Tagegeld.Selected.Rows.Count > 0)
            {
                UltraGridRow row = this.ultraGrid_Tagegeld.Selected.Rows[0];
                string parameter1 = row.Cells[0].Value.ToString();
                string parameter2 = row.Cells[1].Value.ToString();
                string parameter3 = row.Cells[2].Value.ToString();

                DlgTagegeld tp = new DlgTagegeld();
                tp.tbNummer.Text = parameter1;
                tp.tbText.Text = parameter2;
                tp.tbTagegeld.Text = parameter3;
                DialogResult dt = tp.ShowDialog();
                this.ShowData();
            }
        }

        private void ultraGridStammdaten_MouseMove(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement mouseElement = this.ultraGridStammdaten.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

            if (mouseElement != null)
            {
                UltraGridRow row = (UltraGridRow)mouseElement.GetContext(typeof(UltraGridRow));
                if (row != null && row.Selected)
                {
                    this.ultraGridStammdaten.ContextMenu = contextMenu1;
                }
                else
                {
                    this.ultraGridStammdaten.ContextMenu = null;
                }
            }
        }

        private void ultraGridHonorarListe_MouseMove(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement mouseElement = this.ultraGridHonorarListe.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

            if (mouseElement != null)
            {
                UltraGridRow row = (UltraGridRow)mouseElement.GetContext(typeof(UltraGridRow));
                if (row != null && row.Selected)
                {
                    this.ultraGridHonorarListe.ContextMenu = this.contextMenuHonorrar;
                }
                else
                {
                    this.ultraGridHonorarListe.ContextMenu = null;
                }
            }
        }

        private void ubSpeichern_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (GlobalData.ConnectionStringDBv2OleDb == null)
                    return;
                GutachterDBV60.KammerAnschrift ka = (GutachterDBV60.KammerAnschrift)session.FindObject(typeof(GutachterDBV60.KammerAnschrift), new DevExpress.Data.Filtering.BinaryOperator("ID", 1, BinaryOperatorType.GreaterOrEqual));
                if (ka != null)
                {
                    ka.Name = tbName.Text;
                    ka.Strasse = tbStrasse.Text;
                    ka.Postfach = tbPostfach.Text;
                    ka.Plz = tbPlz.Text;
                    ka.Stadt = tbStadt.Text;
                    if (FendaRix.GlobalData.DBReadOnlyModus == false)
                    {
                        ka.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
                else
                {
                    ka = new GutachterDBV60.KammerAnschrift();
                    ka.Name = tbName.Text;
                    ka.Strasse = tbStrasse.Text;
                    ka.Postfach = tbPostfach.Text;
                    ka.Plz = tbPlz.Text;
                    ka.Stadt = tbStadt.Text;
                    if (FendaRix.GlobalData.DBReadOnlyModus == false)
                    {
                        ka.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception exp)
            {
                string message = string.Format("Fehler beim speichern der Kammeradressdaten Grund = {0}", exp.Message);

                FendaRix.GlobalData.Logger.Logger.Debug(message);
                MessageBox.Show(message);
            }
            this.ShowData();
        }

        private void ubDokAblagePathSpeichern_Click(object sender, System.EventArgs e)
        {
            DokumentanAblageBoundaryV2.SaveAblagenData(this.tbDokumentenAblagePath.Lines);
        }


        private void SetBildData()
        {
            try
            {
                double hoehe = Convert.ToDouble(GlobalData.Parameter.GetParameterFromDB(2070));
                int beschrift = Convert.ToInt32(GlobalData.Parameter.GetParameterFromDB(2071));
                double verschieben = Convert.ToDouble(GlobalData.Parameter.GetParameterFromDB(2072));
                int embed = Convert.ToInt32(GlobalData.Parameter.GetParameterFromDB(2073));
                int fotoFehlzeichen = Convert.ToInt32(GlobalData.Parameter.GetParameterFromDB(2074));

                this.tbBildhoehe.Text = hoehe.ToString("F");
                this.cbBeschriftungposition.SelectedIndex = beschrift;

                this.tbBildVerschieben.Text = "0,00";
                this.cbBilderEinbetten.SelectedIndex = embed;
                this.tbAnzahlZeilenZwischenFotos.Text = fotoFehlzeichen.ToString();
            }
            catch
            {

            }
        }

        private void ubBildOptionenSpeichern_Click(object sender, System.EventArgs e)
        {
            GlobalData.Parameter.SaveParameter(2070, this.tbBildhoehe.Text);
            GlobalData.Parameter.SaveParameter(2071, this.cbBeschriftungposition.SelectedIndex.ToString());
            GlobalData.Parameter.SaveParameter(2072, this.tbBildVerschieben.Text);
            GlobalData.Parameter.SaveParameter(2073, this.cbBilderEinbetten.SelectedIndex.ToString());
            GlobalData.Parameter.SaveParameter(2074, this.tbAnzahlZeilenZwischenFotos.Text);
        }

        private void SetBankData()
        {
            this.tbBanknameAkt.Text = GlobalData.Parameter.GetParameterFromDB(2013);
            this.tbKontonrAkt.Text = GlobalData.Parameter.GetParameterFromDB(2014);
            this.tbBlzAkt.Text = GlobalData.Parameter.GetParameterFromDB(2015);

            this.tbBanknameBank1.Text = GlobalData.Parameter.GetParameterFromDB(2051);
            this.tbKontonrBank1.Text = GlobalData.Parameter.GetParameterFromDB(2052);
            this.tbBlzBank1.Text = GlobalData.Parameter.GetParameterFromDB(2053);
            this.tbBanknameBank2.Text = GlobalData.Parameter.GetParameterFromDB(2054);
            this.tbKontonrBank2.Text = GlobalData.Parameter.GetParameterFromDB(2055);
            this.tbBlzBank2.Text = GlobalData.Parameter.GetParameterFromDB(2056);
            this.tbBanknameBank3.Text = GlobalData.Parameter.GetParameterFromDB(2057);
            this.tbKontonrBank3.Text = GlobalData.Parameter.GetParameterFromDB(2058);
            this.tbBlzBank3.Text = GlobalData.Parameter.GetParameterFromDB(2059);
        }

        private void ubBank1_Click(object sender, System.EventArgs e)
        {
            GlobalData.Parameter.SaveParameter(2013, this.tbBanknameBank1.Text);
            GlobalData.Parameter.SaveParameter(2014, this.tbKontonrBank1.Text);
            GlobalData.Parameter.SaveParameter(2015, this.tbBlzBank1.Text);
            SetBankData();
        }

        private void ubBank2_Click(object sender, System.EventArgs e)
        {
            GlobalData.Parameter.SaveParameter(2013, this.tbBanknameBank2.Text);
            GlobalData.Parameter.SaveParameter(2014, this.tbKontonrBank2.Text);
            GlobalData.Parameter.SaveParameter(2015, this.tbBlzBank2.Text);
            SetBankData();
        }

        private void ubBank3_Click(object sender, System.EventArgs e)
        {
            GlobalData.Parameter.SaveParameter(2013, this.tbBanknameBank3.Text);
            GlobalData.Parameter.SaveParameter(2014, this.tbKontonrBank3.Text);
            GlobalData.Parameter.SaveParameter(2015, this.tbBlzBank3.Text);
            SetBankData();
        }

        private void ubBankdatebSpeichern_Click(object sender, System.EventArgs e)
        {
            GlobalData.Parameter.SaveParameter(2013, this.tbBanknameAkt.Text);
            GlobalData.Parameter.SaveParameter(2014, this.tbKontonrAkt.Text);
            GlobalData.Parameter.SaveParameter(2015, this.tbBlzAkt.Text);

            GlobalData.Parameter.SaveParameter(2051, this.tbBanknameBank1.Text);
            GlobalData.Parameter.SaveParameter(2052, this.tbKontonrBank1.Text);
            GlobalData.Parameter.SaveParameter(2053, this.tbBlzBank1.Text);
            GlobalData.Parameter.SaveParameter(2054, this.tbBanknameBank2.Text);
            GlobalData.Parameter.SaveParameter(2055, this.tbKontonrBank2.Text);
            GlobalData.Parameter.SaveParameter(2056, this.tbBlzBank2.Text);
            GlobalData.Parameter.SaveParameter(2057, this.tbBanknameBank3.Text);
            GlobalData.Parameter.SaveParameter(2058, this.tbKontonrBank3.Text);
            GlobalData.Parameter.SaveParameter(2059, this.tbBlzBank3.Text);
        }

        private void ubVerzeichnissAuswaehlen_Click(object sender, System.EventArgs e)
        {
            folderBrowserDialog1.Description = "Wo liegt das Datenverzeichnis ?";
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                ProgrammParameter p = new ProgrammParameter();
                string tt = p.GetGM_Arbeitsordner();
                string selectedPath = folderBrowserDialog1.SelectedPath;
                lbVerzeichniss.Text = selectedPath;

                string endOrdner = tt;
                int iLen = endOrdner.Length;
                string res = selectedPath.Length >= iLen ? selectedPath.Substring(selectedPath.Length - iLen, iLen) : "";

                if (res.ToLower() != tt.ToLower())
                {
                    MessageBox.Show("Das Verzeichniss ist kein Daten - Verzeichnis");
                    return;
                }
                if (this.CheckValues(selectedPath) == false)
                {
                    MessageBox.Show("Das ausgewählte Verzeichniss enthält keine gültigen Unterverzeichnisse");
                    this.NewPath = "";
                    this.ubVerzeichnissSpeichern.Visible = false;
                    return;
                }
                this.NewPath = selectedPath.Substring(0, selectedPath.Length - iLen);

                this.ubVerzeichnissSpeichern.Visible = true;
            }
        }

        private bool CheckValues(string strPath)
        {
            bool vorlagen = System.IO.Directory.Exists(strPath + "\\Vorlagen");
            bool dokumente = System.IO.Directory.Exists(strPath + "\\Dokumente");

            if (vorlagen == false)
                return false;

            if (dokumente == false)
                return false;


            return true;
        }

        private void ubVerzeichnissSpeichern_Click(object sender, System.EventArgs e)
        {
            ProgrammParameter p = new ProgrammParameter();
            p.SetDatenbankPath(this.NewPath);

            MessageBox.Show("Das Programm wird jetzt beendet");
            Application.Exit();
        }

        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            string newPath = "";

            ProgrammParameter p = new ProgrammParameter();
            p.SetDatenbankPath(newPath);
            MessageBox.Show("Das Programm wird jetzt beendet");
            Application.Exit();
        }

        private void ugFeststellungen_MouseMove(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement mouseElement = this.ugFeststellungen.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

            if (mouseElement != null)
            {
                UltraGridRow row = (UltraGridRow)mouseElement.GetContext(typeof(UltraGridRow));
                if (row != null && row.Selected)
                {
                    this.ugFeststellungen.ContextMenu = contextMenu3;
                }
                else
                {
                    this.ugFeststellungen.ContextMenu = null;
                }
            }
        }

        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            int iTabNr = 0;

            if (this.ugFeststellungen.Selected.Rows.Count > 0)
            {
                UltraGridRow row = this.ugFeststellungen.Selected.Rows[0];


                try
                {
                    int.TryParse(row.Cells["TabNummer"].Value.ToString(), out iTabNr);
                }
                catch
                {
                    iTabNr = 0;
                }

                DlgReiterBez rb = new DlgReiterBez(iTabNr);
                rb.ShowDialog();
                this.ShowData();
            }
        }

        private void datenpathEinstellen1_Load(object sender, System.EventArgs e)
        {
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            if (this.ultraGridHonorarListe.Selected.Rows.Count > 0)
            {
                UltraGridRow row = this.ultraGridHonorarListe.Selected.Rows[0];

                string parameter1 = row.Cells[0].Value.ToString();
                string parameter2 = row.Cells[1].Value.ToString();
                string parameter3 = row.Cells[2].Value.ToString();
                string parameter4 = row.Cells[3].Value.ToString();
                string parameter5 = row.Cells[4].Value.ToString();

                DlgHonorarParameter hp = new DlgHonorarParameter();
                hp.tbID.Text = parameter1;
                hp.tbSachgebietNr.Text = parameter2;
                hp.tbSachgebiet.Text = parameter3;
                hp.tbKosten.Text = parameter4;

                if (parameter5 == "True")
                {
                    hp.cbAktivieren.Checked = true;
                }
                else
                {
                    hp.cbAktivieren.Checked = false;
                }
                DialogResult dh = hp.ShowDialog();
                this.ShowData();
            }
        }

        private void ubExternePlatte_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("Configdaten wirklich kopieren ?","GM",MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                try
                {
                    //Parameter
                    string fileNameParameter = System.Windows.Forms.Application.StartupPath + "\\GMParameter.xml";
                    if (File.Exists(fileNameParameter) == false)
                    {
                        string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        string parametername = appData + "\\GutachtenManager65\\config\\GMParameter.xml";
                        File.Copy(parametername, fileNameParameter, true);
                    }

                    string fileNameLicence = System.Windows.Forms.Application.StartupPath + "\\Licence.xml";
                    if (File.Exists(fileNameLicence) == false)
                    {
                        string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        string Licencename = appData + "\\GutachtenManager65\\licence\\Licence.xml";
                        File.Copy(Licencename, fileNameLicence, true);
                    }
                }
                catch(Exception ex)
                {
                    string message = string.Format("Fehler beim Kopieren der Config Files Grund = {0}", ex.Message);

                    FendaRix.GlobalData.Logger.Logger.Debug(message);
                    MessageBox.Show(message);
                }
            }
        }

        private void btHonorargruppeSpeichern_Click(object sender, System.EventArgs e)
        {
            try
            {
                foreach (UltraGridRow ip in this.ultraGridHonorarListe.Rows)
                {
                    try
                    {
                        string svs = ip.Cells["ID"].Value.ToString();
                        int id = 0;
                        int.TryParse(svs, out id);
                        GutachterDBV60.HonorarTabelle f = session.FindObject<GutachterDBV60.HonorarTabelle>(CriteriaOperator.Parse("[ID] = (?)", id));
                        if (f != null)
                        {
                            try
                            {
                                f.SachgebietsNr = (string)ip.Cells["SachGebietsNr"].Value;
                            }
                            catch
                            {
                                f.SachgebietsNr = "";
                            }
                            f.Sachgebiet = (string)ip.Cells["Sachgebiet"].Value;
                            f.Kosten = (double)ip.Cells["Kosten"].Value;
                            f.Aktivieren = (bool)ip.Cells["Aktivieren"].Value;
                            
                            if (FendaRix.GlobalData.DBReadOnlyModus == false)
                            {
                                f.Save();
                            }
                            else
                            {
                                MessageBox.Show("Datenbank ist im Nur-Lesemode");
                            }
                        }
                    }
                    catch(Exception exep)
                    {
                        string message = string.Format("Fehler = {0}", exep.Message);

                        FendaRix.GlobalData.Logger.Logger.Error(message);
                        MessageBox.Show(message);
                    }
                }
                MessageBox.Show("Bitte das Programm einmal neu starten !!!, Die Honareinstellungen sind dann aktiviert");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
