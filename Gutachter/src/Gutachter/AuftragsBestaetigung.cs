/*
 * Shows the case selected in GlobalData.GutachtenID and generates an order confirmation for it as
 * a Word document. When the control is shown, ControlEinblenden calls SetData. SetData normalizes
 * the case ID, refuses court cases and reads the private or insurance record through the XPO
 * default session into fields and into the date, time and advance controls. It then resolves the
 * template path and the letterhead choice. Clicking the create button first saves the advance, the
 * appointment entries and the inspection date through SaveKostenvorschuss, then fills the
 * template's placeholders into a file in the document store and finally raises closeDialog. The
 * case ID, the case type and values such as Aktenzeichen, Sache and the address are shared through
 * fields, so SetData must run before a save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win;


using LormeTia;
using FendaRix;

namespace Gutachter
{
    public class AuftragsBestaetigung : UserControlBase
	{
        public delegate void CloseDialog();
        /// <summary>
        /// Raised at the end of ubToWord_Click after the Word step, whether generation succeeded or
        /// its error was shown; exceptions thrown by the handlers are swallowed there.
        /// </summary>
        public event CloseDialog closeDialog;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Case ID used as the lookup key for the AuftragsbestaetigungDaten record; SetData sets it
        /// to the normalized GlobalData.GutachtenID, so both hold the same value afterwards.
        /// </summary>
        private string m_strGutachtenID;
        private string m_strGutachtenFragen;
        private string m_strBesichtigungsTermin;
        private string m_strBesichtigungsZeit;
        private string m_strKilometerGeld;
        private string m_strStundenLohn;
        private Label label3;
        private TextBox tbVorschuss;
        private Label label4;
        private GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraButton unWordTextZuordnen;
        private Infragistics.Win.Misc.UltraButton ubWordTextBearbeiten;
        private TextBox tbDateinameWord;
        private TextBox tbVerzeichnissWord;
        private Label label9;
        private Label label10;
        private Infragistics.Win.Misc.UltraButton ubToWord;
        private GroupBox groupBox4;
        private ToolTip toolTip1;
        /// <summary>
        /// Cost text of a private case. Each SetData resets it to empty, so insurance cases keep no
        /// earlier value, and SetVorschussdaten derives a default advance from it.
        /// </summary>
        private string m_strKosten;
        /// <summary>
        /// Client address text, filled by LoadAdressen only when a client exists for the case;
        /// otherwise it keeps whatever value it held before.
        /// </summary>
        public string m_AuftraggeberAnschrift;
        private CheckBox cbPlusMwSt;
        /// <summary>
        /// Case type set by SetData and refreshed by SaveBesichtigungsdatum; SetDateinamen picks
        /// the default template name from it.
        /// </summary>
        private GutachtenTyp m_GutTyp;
        private CheckBox cbTerminInOutlookEintragen;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedUhrzeit;
        private Label label5;
        public DateTimePicker dtBesichtigungstermin;
        private Label label8;
        /// <summary>
        /// Main form that receives the calendar entry in SaveKostenvorschuss.
        /// </summary>
        private Form1 m_Form1;

        private string m_strAdresse;
        private string m_Sache;
        private TextBox tbBriefkopf;
        private CheckBox cbKeinBriefkopf;
        private Label lbBriefkopf;
        private Infragistics.Win.Misc.UltraButton ubBriefkopfWaehlen;
        /// <summary>
        /// Full path of the chosen letterhead document; ubToWord_Click copies it into
        /// GlobalData.BriefkopfVorlage unless no letterhead is selected.
        /// </summary>
        private string BriefkopfDokument = null;

        /// <summary>
        /// Reference taken from Kundenzeichen for private cases or SchadensNr for insurance cases,
        /// passed to Outlook and the calendar together with Sache and the address.
        /// </summary>
        private string m_Aktenzeichen;

        public AuftragsBestaetigung()
		{
			InitializeComponent();

            // Without a caller-supplied form, the Form1 instance held in GlobalData receives the
            // calendar entries.
            m_Form1 = GlobalData.Form1;
		}

        public AuftragsBestaetigung(Form1 fm)
        {
            InitializeComponent();

            m_Form1 = fm;

        }

        /// <summary>
        /// Called each time the control is shown; it reloads all data, so values left in the fields
        /// from an earlier showing are replaced.
        /// </summary>
        public override bool ControlEinblenden()
        {
            // Takes over a non-empty global case ID; SetData then reads GlobalData.GutachtenID
            // again itself and normalizes it.
            if (GlobalData.GutachtenID != null && GlobalData.GutachtenID.Length > 0)
            {
                m_strGutachtenID = GlobalData.GutachtenID;
            }
            SetData();

            // OutlookVorhanden 0 hides the Outlook option, and 1 or 2 preset it to checked or
            // unchecked; any other value keeps the designer default of checked.
            if (GlobalData.OutlookVorhanden == 0) cbTerminInOutlookEintragen.Visible = false;

            if (GlobalData.OutlookVorhanden == 1) cbTerminInOutlookEintragen.Checked = true;

            if (GlobalData.OutlookVorhanden == 2) cbTerminInOutlookEintragen.Checked = false;

            // Briefkopf
            string key = tbVerzeichnissWord.Text + tbDateinameWord.Text;
            // The letterhead settings are looked up by the full template path, the directory text
            // plus the file name, which SetData has already filled through SetDateinamen.
            string s = BriefkopfVorlageBoundary.GetBriefkopf(key);
            // Assigning Checked raises CheckedChanged when the value changes, so loading can write
            // the setting straight back through cbKeinBriefkopf_CheckedChanged.
            cbKeinBriefkopf.Checked = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(key);

            BriefkopfDokument = s;
            // Path.GetFileName returns null for a null path, and a TextBox shows null as empty
            // text.
            tbBriefkopf.Text = System.IO.Path.GetFileName(BriefkopfDokument);


            // When letterhead selection is disabled, the controls are hidden and no letterhead is
            // forced; through CheckedChanged this choice is also stored for the current template.
            if (GlobalData.BriekopfKannAusgewaehltWerden==false)
            {
                lbBriefkopf.Visible = false;
                tbBriefkopf.Visible = false;
                ubBriefkopfWaehlen.Visible = false; 
                cbKeinBriefkopf.Visible = false;
                cbKeinBriefkopf.Checked = true;

            }


            System.Console.WriteLine("AuftragsbestaetigungV2::ControlEinblenden");

            return true;
        }

        public override void ControlAusblenden()
        {
            System.Console.WriteLine("AuftragsbestaetigungV2::ControlAusblenden");
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Disposing the container also disposes the ToolTip that InitializeComponent
				// registered with it.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private  void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AuftragsBestaetigung));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbTerminInOutlookEintragen = new System.Windows.Forms.CheckBox();
            this.ultraMaskedUhrzeit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dtBesichtigungstermin = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.cbPlusMwSt = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbVorschuss = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbBriefkopf = new System.Windows.Forms.TextBox();
            this.cbKeinBriefkopf = new System.Windows.Forms.CheckBox();
            this.lbBriefkopf = new System.Windows.Forms.Label();
            this.ubBriefkopfWaehlen = new Infragistics.Win.Misc.UltraButton();
            this.unWordTextZuordnen = new Infragistics.Win.Misc.UltraButton();
            this.ubWordTextBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.tbDateinameWord = new System.Windows.Forms.TextBox();
            this.tbVerzeichnissWord = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ubToWord = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(762, 616);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auftragsbestätigung  private Gutachten (mündlich, schriftlich)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbTerminInOutlookEintragen);
            this.groupBox4.Controls.Add(this.ultraMaskedUhrzeit);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.dtBesichtigungstermin);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cbPlusMwSt);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.tbVorschuss);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(18, 29);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(738, 128);
            this.groupBox4.TabIndex = 33;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dateneingabe :";
            // 
            // cbTerminInOutlookEintragen
            // 
            this.cbTerminInOutlookEintragen.Checked = true;
            this.cbTerminInOutlookEintragen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTerminInOutlookEintragen.Location = new System.Drawing.Point(445, 38);
            this.cbTerminInOutlookEintragen.Name = "cbTerminInOutlookEintragen";
            this.cbTerminInOutlookEintragen.Size = new System.Drawing.Size(185, 24);
            this.cbTerminInOutlookEintragen.TabIndex = 34;
            this.cbTerminInOutlookEintragen.Text = "Termin in Outlook eintragen";
            // 
            // ultraMaskedUhrzeit
            // 
            this.ultraMaskedUhrzeit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.ultraMaskedUhrzeit.Location = new System.Drawing.Point(390, 40);
            this.ultraMaskedUhrzeit.Name = "ultraMaskedUhrzeit";
            this.ultraMaskedUhrzeit.Size = new System.Drawing.Size(38, 20);
            this.ultraMaskedUhrzeit.TabIndex = 33;
            this.ultraMaskedUhrzeit.Text = ":";
            this.toolTip1.SetToolTip(this.ultraMaskedUhrzeit, "Ortstermin Zeit");
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(359, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 22);
            this.label5.TabIndex = 36;
            this.label5.Text = "Zeit :";
            // 
            // dtBesichtigungstermin
            // 
            this.dtBesichtigungstermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBesichtigungstermin.Location = new System.Drawing.Point(218, 40);
            this.dtBesichtigungstermin.Name = "dtBesichtigungstermin";
            this.dtBesichtigungstermin.Size = new System.Drawing.Size(132, 20);
            this.dtBesichtigungstermin.TabIndex = 32;
            this.toolTip1.SetToolTip(this.dtBesichtigungstermin, "Ortstermin Datum");
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 20);
            this.label8.TabIndex = 35;
            this.label8.Text = "Ortstermin :";
            // 
            // cbPlusMwSt
            // 
            this.cbPlusMwSt.Location = new System.Drawing.Point(361, 82);
            this.cbPlusMwSt.Name = "cbPlusMwSt";
            this.cbPlusMwSt.Size = new System.Drawing.Size(212, 16);
            this.cbPlusMwSt.TabIndex = 31;
            this.cbPlusMwSt.Text = "plus MwSt";
            this.cbPlusMwSt.Click += new System.EventHandler(this.cbPlusMwSt_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(284, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 18);
            this.label4.TabIndex = 30;
            this.label4.Text = GlobalData.Waehrung;
            // 
            // tbVorschuss
            // 
            this.tbVorschuss.Location = new System.Drawing.Point(218, 80);
            this.tbVorschuss.Name = "tbVorschuss";
            this.tbVorschuss.Size = new System.Drawing.Size(60, 20);
            this.tbVorschuss.TabIndex = 29;
            this.tbVorschuss.TextChanged += new System.EventHandler(this.tbVorschuss_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 18);
            this.label3.TabIndex = 28;
            this.label3.Text = "Zuzahlender Vorschuss";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbBriefkopf);
            this.groupBox3.Controls.Add(this.cbKeinBriefkopf);
            this.groupBox3.Controls.Add(this.lbBriefkopf);
            this.groupBox3.Controls.Add(this.ubBriefkopfWaehlen);
            this.groupBox3.Controls.Add(this.unWordTextZuordnen);
            this.groupBox3.Controls.Add(this.ubWordTextBearbeiten);
            this.groupBox3.Controls.Add(this.tbDateinameWord);
            this.groupBox3.Controls.Add(this.tbVerzeichnissWord);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.ubToWord);
            this.groupBox3.Location = new System.Drawing.Point(18, 181);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(738, 175);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Word Funktionen :";
            // 
            // tbBriefkopf
            // 
            this.tbBriefkopf.Location = new System.Drawing.Point(125, 33);
            this.tbBriefkopf.Name = "tbBriefkopf";
            this.tbBriefkopf.ReadOnly = true;
            this.tbBriefkopf.Size = new System.Drawing.Size(306, 20);
            this.tbBriefkopf.TabIndex = 65;
            // 
            // cbKeinBriefkopf
            // 
            this.cbKeinBriefkopf.AutoSize = true;
            this.cbKeinBriefkopf.Location = new System.Drawing.Point(621, 36);
            this.cbKeinBriefkopf.Name = "cbKeinBriefkopf";
            this.cbKeinBriefkopf.Size = new System.Drawing.Size(92, 17);
            this.cbKeinBriefkopf.TabIndex = 64;
            this.cbKeinBriefkopf.Text = "Kein Briefkopf";
            this.cbKeinBriefkopf.UseVisualStyleBackColor = true;
            this.cbKeinBriefkopf.CheckedChanged += new System.EventHandler(this.cbKeinBriefkopf_CheckedChanged);
            // 
            // lbBriefkopf
            // 
            this.lbBriefkopf.Location = new System.Drawing.Point(15, 31);
            this.lbBriefkopf.Name = "lbBriefkopf";
            this.lbBriefkopf.Size = new System.Drawing.Size(93, 23);
            this.lbBriefkopf.TabIndex = 63;
            this.lbBriefkopf.Text = "Briefkopf:";
            this.lbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubBriefkopfWaehlen
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.ubBriefkopfWaehlen.Appearance = appearance1;
            this.ubBriefkopfWaehlen.Location = new System.Drawing.Point(437, 32);
            this.ubBriefkopfWaehlen.Name = "ubBriefkopfWaehlen";
            this.ubBriefkopfWaehlen.Size = new System.Drawing.Size(171, 23);
            this.ubBriefkopfWaehlen.TabIndex = 62;
            this.ubBriefkopfWaehlen.Text = "Briefkopf auswählen";
            this.toolTip1.SetToolTip(this.ubBriefkopfWaehlen, "Briefkopf Vorlage wählen");
            this.ubBriefkopfWaehlen.Click += new System.EventHandler(this.ubBriefkopfWaehlen_Click);
            // 
            // unWordTextZuordnen
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.unWordTextZuordnen.Appearance = appearance2;
            this.unWordTextZuordnen.Location = new System.Drawing.Point(287, 117);
            this.unWordTextZuordnen.Name = "unWordTextZuordnen";
            this.unWordTextZuordnen.Size = new System.Drawing.Size(144, 28);
            this.unWordTextZuordnen.TabIndex = 29;
            this.unWordTextZuordnen.Text = "Vorlage auswählen";
            this.toolTip1.SetToolTip(this.unWordTextZuordnen, "Word Dokument zuordnen.");
            this.unWordTextZuordnen.Click += new System.EventHandler(this.unWordTextZuordnen_Click);
            // 
            // ubWordTextBearbeiten
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ubWordTextBearbeiten.Appearance = appearance3;
            this.ubWordTextBearbeiten.Location = new System.Drawing.Point(576, 117);
            this.ubWordTextBearbeiten.Name = "ubWordTextBearbeiten";
            this.ubWordTextBearbeiten.Size = new System.Drawing.Size(152, 28);
            this.ubWordTextBearbeiten.TabIndex = 30;
            this.ubWordTextBearbeiten.Text = "Vorlage bearbeiten";
            this.toolTip1.SetToolTip(this.ubWordTextBearbeiten, "Wordvorlage bearbeiten.");
            this.ubWordTextBearbeiten.Click += new System.EventHandler(this.ubWordTextBearbeiten_Click);
            // 
            // tbDateinameWord
            // 
            this.tbDateinameWord.Location = new System.Drawing.Point(124, 83);
            this.tbDateinameWord.Name = "tbDateinameWord";
            this.tbDateinameWord.ReadOnly = true;
            this.tbDateinameWord.Size = new System.Drawing.Size(604, 20);
            this.tbDateinameWord.TabIndex = 27;
            // 
            // tbVerzeichnissWord
            // 
            this.tbVerzeichnissWord.Location = new System.Drawing.Point(124, 57);
            this.tbVerzeichnissWord.Name = "tbVerzeichnissWord";
            this.tbVerzeichnissWord.ReadOnly = true;
            this.tbVerzeichnissWord.Size = new System.Drawing.Size(604, 20);
            this.tbVerzeichnissWord.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 25;
            this.label9.Text = "Dateiname :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 24;
            this.label10.Text = "Verzeichnis :";
            // 
            // ubToWord
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ubToWord.Appearance = appearance4;
            this.ubToWord.Location = new System.Drawing.Point(14, 117);
            this.ubToWord.Name = "ubToWord";
            this.ubToWord.Size = new System.Drawing.Size(133, 28);
            this.ubToWord.TabIndex = 22;
            this.ubToWord.Text = "Erstellen";
            this.toolTip1.SetToolTip(this.ubToWord, "Auftragbestätigung in Word erstellen.");
            this.ubToWord.Click += new System.EventHandler(this.ubToWord_Click);
            // 
            // AuftragsBestaetigung
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "AuftragsBestaetigung";
            this.Size = new System.Drawing.Size(786, 632);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private void SetData()
        {
            // Normalizes the stored case ID and writes it back, so every later lookup and save in
            // this control uses the same form.
            string strGutachtenID = GutachtenIDFromString.GutachtenID(GlobalData.GutachtenID);
            GlobalData.GutachtenID = strGutachtenID;
            m_strGutachtenID = strGutachtenID;

            // Clearing first stops the values of a previously shown case from surviving a failed
            // lookup or an insurance case that has no cost data.
            tbVorschuss.Text = "";
            m_strKosten = "";
            try
            {
                GutachtenIDManager cGutachtenIDManager = new GutachtenIDManager();
                m_GutTyp = cGutachtenIDManager.GetGutachtenTyp(strGutachtenID);

                // Court cases stop here. The return still runs the finally block but skips
                // SetDateinamen, so the template fields keep their previous text.
                if (m_GutTyp == GutachtenTyp.Gerichtlich)
                {
                    MessageBox.Show("Gerichtsgutachten werden in dieser Funktion nicht unterstützt. (Bitte Auftragbestätigen Gericht benutzen)");
                    return;
                }


                // Private and insurance cases read different columns. Kilometergeld, Stundensatz
                // and Kosten exist only for private cases, so for insurance cases m_strKosten
                // stays empty.
                if (m_GutTyp == GutachtenTyp.PrivatMuendlich || m_GutTyp == GutachtenTyp.PrivatSchriftlich)
                {
                    GutachterDBV60.GutachtenPrivatDaten cGutachtenPrivatBusinessObject;
                    // FindObject returns the persisted record whose GutachtenID matches, or null
                    // when there is none.
                    cGutachtenPrivatBusinessObject = (GutachterDBV60.GutachtenPrivatDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.GutachtenPrivatDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID));

                    if (cGutachtenPrivatBusinessObject != null)
                    {
                        m_strAdresse = cGutachtenPrivatBusinessObject.BesichtigungsObjekt;
                        m_strGutachtenFragen = cGutachtenPrivatBusinessObject.BemerkungZurAkte;
                        m_strBesichtigungsTermin = cGutachtenPrivatBusinessObject.BesichtigungsDatum;
                        m_strBesichtigungsZeit = cGutachtenPrivatBusinessObject.BesichtigungsZeit;
                        m_strKilometerGeld = cGutachtenPrivatBusinessObject.Kilometergeld;
                        m_strStundenLohn = cGutachtenPrivatBusinessObject.Stundensatz;
                        m_strKosten = cGutachtenPrivatBusinessObject.Kosten;
                        m_Sache = cGutachtenPrivatBusinessObject.Sache;





                        m_Aktenzeichen = cGutachtenPrivatBusinessObject.Kundenzeichen;



                        // The stored date and time strings are pushed into the controls;
                        // SaveBesichtigungsdatum later writes the controls' text back to the same
                        // columns.
                        dtBesichtigungstermin.Text = m_strBesichtigungsTermin;
                        ultraMaskedUhrzeit.Text = m_strBesichtigungsZeit;
                        
                        // Both helpers rely on m_strGutachtenID and m_strKosten as set above, so
                        // they run only after the record was found.
                        SetVorschussdaten();
                        LoadAdressen();
                    }
                    else
                    {
                        MessageBox.Show(String.Format("Privat Gutachten Daten nicht gefunden"));
                    }
                }

                // This check is separate from the private branch, and a type matches at most one
                // of the two.
                if (m_GutTyp == GutachtenTyp.Versicherung)
                {
                    GutachterDBV60.GutachtenVersicherungDaten cGutachtenVersicherungBusinessObject;


                    cGutachtenVersicherungBusinessObject = (GutachterDBV60.GutachtenVersicherungDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(
                        typeof(GutachterDBV60.GutachtenVersicherungDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID));

                    if( cGutachtenVersicherungBusinessObject != null)
                    {
                        m_strAdresse = cGutachtenVersicherungBusinessObject.AdresseSchadensObjekt;
                        m_strBesichtigungsTermin = cGutachtenVersicherungBusinessObject.OrtsterminDatum;
                        m_strBesichtigungsZeit = cGutachtenVersicherungBusinessObject.OrtsterminZeit;
                        m_Sache = cGutachtenVersicherungBusinessObject.SchadensObjekt;
                        m_Aktenzeichen = cGutachtenVersicherungBusinessObject.SchadensNr;


                        dtBesichtigungstermin.Text = m_strBesichtigungsTermin;
                        ultraMaskedUhrzeit.Text = m_strBesichtigungsZeit;
                        
                        SetVorschussdaten();
                        LoadAdressen(); 
                    }
                    else
                    {
                        MessageBox.Show(String.Format("Versicherungs Gutachten Daten nicht gefunden"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookups, including those rethrown by SetVorschussdaten, are
                // logged and shown instead of reaching the caller of ControlEinblenden.
                string s = String.Format("Fehler beim suchen der GutachtenIDs  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(s);
                MessageBox.Show(s);
            }
            finally
            {
                // Runs on every exit, including the court-case return.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            // Runs after the data is loaded, so m_GutTyp is known for the default template name.
            SetDateinamen();
        }

        /// <summary>
        /// Fills the advance from a saved order confirmation record. When that record exists but
        /// its advance is empty, the advance is derived from the case costs plus VAT; when there is
        /// no record at all, the field stays empty.
        /// </summary>
        private void SetVorschussdaten()
        {
            try
            {
                GutachterDBV60.AuftragsbestaetigungDaten cAuftragsbestaetigung = (GutachterDBV60.AuftragsbestaetigungDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.AuftragsbestaetigungDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", m_strGutachtenID));

                if (cAuftragsbestaetigung != null)
                {
                    tbVorschuss.Text = cAuftragsbestaetigung.KostenVorschuss;

                    try
                    {
                        if (tbVorschuss.Text.Length == 0)
                        {
                            double dKosten = Convert.ToDouble(m_strKosten);
                            double dMwSt = GlobalData.MwSt;

                            double dWert = dKosten + (dKosten * dMwSt / 100);

                            tbVorschuss.Text = dWert.ToString("F");
                        }
                    }
                    catch 
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Passed on to SetData, whose catch logs the error and shows it.
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Looks up the client for the global case ID and stores its formatted address in the
        /// public field only when a client exists.
        /// </summary>
        private void LoadAdressen()
		{
            AdressenAnschriftManager cAdressenManager = new AdressenAnschriftManager();

            GutachterDBV60.GutachtenAdressen caAuftraggeber = cAdressenManager.GetAuftragGeber(GlobalData.GutachtenID);


            if (caAuftraggeber != null)
            {
                m_AuftraggeberAnschrift = cAdressenManager.GetAuftragGeberAnschrift(GlobalData.GutachtenID);

            }
        }

        /// <summary>
        /// Replaces the saved advance rather than updating it: the old record is deleted and a new
        /// one saved. The invitation book, Outlook, the main form's calendar and the case's
        /// inspection date then receive the current date and time.
        /// </summary>
        private void SaveKostenvorschuss()
        {
            try
            {
                //Daten in die Datenbank schreiben
                GutachterDBV60.AuftragsbestaetigungDaten cAuftragsbestaetigungboDaten = (GutachterDBV60.AuftragsbestaetigungDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.AuftragsbestaetigungDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", m_strGutachtenID));

                if (cAuftragsbestaetigungboDaten != null)
                {
                    // In read-only mode only a message is shown, and the old record stays.
                    if (FendaRix.GlobalData.DBReadOnlyModus == false)
                        cAuftragsbestaetigungboDaten.Delete();
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }



                GutachterDBV60.AuftragsbestaetigungDaten cAuftragsbestaetigungDaten = new GutachterDBV60.AuftragsbestaetigungDaten(DevExpress.Xpo.Session.DefaultSession);

                if (cAuftragsbestaetigungDaten != null)
                {
                    // The new record takes GlobalData.GutachtenID, which after SetData equals
                    // m_strGutachtenID.
                    cAuftragsbestaetigungDaten.GutachtenID = GlobalData.GutachtenID;
                    cAuftragsbestaetigungDaten.KostenVorschuss = tbVorschuss.Text;

                    if (FendaRix.GlobalData.DBReadOnlyModus == false)
                    {                      
                        cAuftragsbestaetigungDaten.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }

                // Auftrag im Einladungsbuch anlegen

                EinladungInfo.SetEinladungData(GlobalData.GutachtenID, 1, dtBesichtigungstermin.Text, ultraMaskedUhrzeit.Text);



                // Termin in Outlook eintragen
                if (cbTerminInOutlookEintragen.Checked && GlobalData.OutlookVorhanden > 0)
                {
                    // Outlook is used only when the box is checked and Outlook availability is
                    // above 0; the calendar entry below is written either way.
                    OutlookClass.TerminFromGUIToOutlook(dtBesichtigungstermin, ultraMaskedUhrzeit,  m_Aktenzeichen, m_Sache, m_strAdresse);
                }

                m_Form1.DatenInTerminKalenderEintragen(dtBesichtigungstermin, ultraMaskedUhrzeit, m_Aktenzeichen, m_Sache, m_strAdresse);

               

                // The date and time are also written back to the case record, so the next SetData
                // shows the values entered here.
                SaveBesichtigungsdatum();

                System.Threading.Thread.Sleep(500);

            }
            catch (Exception ex)
            {
                // Passed on to ubToWord_Click, whose outer catch shows the error, so no Word
                // document is written.
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Works only outside read-only mode. It sets the global letterhead, saves the advance and
        /// the appointment, then builds the Word file from the selected template.
        /// </summary>
        private void ubToWord_Click(object sender, System.EventArgs e)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus == false)
            {
                // GlobalData.BriefkopfVorlage is read by the Word generation below, and empty text
                // there selects no letterhead.
                if (cbKeinBriefkopf.Checked) GlobalData.BriefkopfVorlage = "";
                else GlobalData.BriefkopfVorlage = BriefkopfDokument; 
              

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // A return here runs only the finally block; the cursor reset and the
                    // closeDialog call below are skipped.
                    if (GlobalData.GutachtenID.Length < 1)
                    {
                        MessageBox.Show("Bitte eine Akte auswählen ");
                        return;
                    }

                    try
                    {
                        // Saving comes first, so a failure while saving stops the document from
                        // being written.
                        SaveKostenvorschuss();

                        // The placeholder object is created and filled before the target name is
                        // worked out; its ReplaceFieldDatas call writes the document later.
                        ReplaceTextPlatzhalter cReplaceText = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
                        cReplaceText.Create();

                        string strInputFile = tbVerzeichnissWord.Text + tbDateinameWord.Text;
                        string strFilePath = DokumentenAblagePathUtility.GetDokumentenAblagePath(); 
                        string ZielDatei="";

                        // Example: store path P, case ID 123 and extension .docx give
                        // P\123_AuftragsbestätigungPrivat.docx, or
                        // P\AuftragsbestätigungPrivat.docx without the ID prefix.
                        if (GlobalData.DokumentGutachtennrVorstellen)
                            ZielDatei = strFilePath + String.Format("\\{0}_AuftragsbestätigungPrivat{1}", GlobalData.GutachtenID, GlobalData.WordExtention);
                        else
                            ZielDatei = strFilePath + String.Format("\\AuftragsbestätigungPrivat{0}", GlobalData.WordExtention);

                        // The two date options are independent; when both are set, the date is
                        // added before the name first and after it second.
                        if (GlobalData.DatumVorDateinameEinfuegen)
                        {
                            ZielDatei = GlobalFunction.AddDatumBeforeFilename(ZielDatei);
                        }

                        if (GlobalData.DatumHinterDateinameEinfuegen)
                        {
                            ZielDatei = GlobalFunction.AddDatumAfterFilename(ZielDatei);
                        }


                        // The file is written only when this check returns true.
                        if (CheckFile.AbfrageFileUeberschreiben(ZielDatei))
                        {
                            // Processes pending window messages before the Word call starts.
                            Application.DoEvents();

                            cReplaceText.ReplaceFieldDatas(strInputFile, ZielDatei, true, false, true, true);
                        }
                    }

                    catch
                    {
                        // Passes the exception unchanged to the outer catch.
                        throw;
                    }
                    finally
                    {
                    }
                }
                catch (Exception ex)
                {
                    // Errors from saving or generation are shown here; execution then continues to
                    // the cursor reset and to closeDialog.
                    GlobalProcessException.ShowException("Auftragsbestätigung Privat", "Fehler beim erzeugen des Worddokumentes", ex, false, true);
                }
                finally
                {
                    if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
                }
                Cursor.Current = Cursors.Default;
                Application.DoEvents();
                // Waits 700 ms, with message processing before and after, before the dialog is
                // asked to close.
                System.Threading.Thread.Sleep(700);
                Application.DoEvents();

                if (closeDialog != null)
                {
                    try
                    {
                        // Exceptions thrown by the close handlers are ignored.
                        closeDialog();
                    }
                    catch
                    {
                    }
                }

            }
            else
            {
                MessageBox.Show("Datenbank ist im Nur-Lesemode, diese Funktion kann zur Zeit nicht ausgeführt werden");
            }
        }

        /// <summary>
        /// Lets the user pick a template. The chosen directory and name go into the two text boxes
        /// and are stored for the private order confirmation, where SetDateinamen reads them back.
        /// </summary>
        private void unWordTextZuordnen_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = String.Format(
                    "Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");

                openFileDialog.FilterIndex = 0;

                string strStartupPath;
                strStartupPath = GlobalData.StartupPath;


                // Browsing starts in the directory of the current template.
                openFileDialog.InitialDirectory = tbVerzeichnissWord.Text;

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strFil = GlobalFunction.GetPath(openFileDialog.FileName);
                    string strFilename = GlobalFunction.GetFilename(openFileDialog.FileName);


                    // Later uses such as ubToWord_Click join these two texts with no separator in
                    // between.
                    tbVerzeichnissWord.Text = strFil;
                    tbDateinameWord.Text = strFilename;

                    VorlageDateiauswahlBoundary.SaveVorlagenAuswahl(VorlagenFunktion.AuftragBestaetigenPrivat, openFileDialog.FileName);
                }

                // Restores the working directory, which a file dialog can change while the user
                // browses.
                System.Environment.CurrentDirectory = strStartupPath;
            }
            catch (System.Exception ex)
            {
                string strFehler = String.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strFehler);
                System.Windows.Forms.MessageBox.Show(strFehler);
            }


            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Opens the current template. With WordSerienbriefFunktion 0 it goes through the shell's
        /// default program for the file; otherwise it goes through the mail merge helper.
        /// </summary>
        private void ubWordTextBearbeiten_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string strFilename = tbVerzeichnissWord.Text + tbDateinameWord.Text;


                if (GlobalData.WordSerienbriefFunktion == 0)
                {
                    System.Diagnostics.Process.Start(strFilename);
                }
                else
                {
                    SerienBriefHlp.OeffneSerienbriefVorlage(strFilename );
                }
            }
            catch (Exception ex)
            {
                string s = $"Fehler beim Laden von WinWord.Enums.exe Grund={ex.Message}";
                System.Windows.Forms.MessageBox.Show(s);
                FendaRix.GlobalData.Logger.Logger.Error(s);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Dateinamen anzeigen
        /// </summary>
        private void SetDateinamen()
        {
            // Without a case ID the template fields are left unchanged.
            if (GlobalData.GutachtenID.Length < 1) return;

            // An empty stored selection falls back to a default name, chosen by case type, in the
            // configured directory; otherwise the stored full path is split into name and
            // directory.
            string strWordDatei = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.AuftragBestaetigenPrivat);


            if (strWordDatei.Length == 0)
            {

                string s = null;
                // For any other case type s stays null, and the text box then shows empty text.
                if (m_GutTyp == GutachtenTyp.PrivatSchriftlich || m_GutTyp == GutachtenTyp.PrivatMuendlich)
                {
                    s = "AuftragbestaetigungPrivat" + GlobalData.WordExtention;
                }
                if (m_GutTyp == GutachtenTyp.Versicherung)
                {
                    s = "AuftragbestätigungVersicherung" + GlobalData.WordExtention;
                }

                tbDateinameWord.Text = s;
                tbVerzeichnissWord.Text = GlobalData.AuftragBestaetigungWord;
            }
            else
            {
                // Example: C:\Vorlagen\AB.docx gives AB.docx and C:\Vorlagen\; the trailing
                // backslash lets callers append the name directly.
                tbDateinameWord.Text = System.IO.Path.GetFileName(strWordDatei);
                tbVerzeichnissWord.Text = System.IO.Path.GetDirectoryName(strWordDatei) + "\\";
            }
        }

        /// <summary>
        /// Each edit of the advance re-reads the template selection, and the advance value itself
        /// is not used there.
        /// </summary>
        private void tbVorschuss_TextChanged(object sender, EventArgs e)
        {
            SetDateinamen();
        }

        /// <summary>
        /// Adds VAT to the current advance each time a click leaves the box checked, and unchecking
        /// does not take it off. Example: 100 with MwSt 19 becomes 119.00, and checking again turns
        /// that into 141.61.
        /// </summary>
        private void cbPlusMwSt_Click(object sender, EventArgs e)
        {
            if( cbPlusMwSt.Checked )
            {
                // Empty text and a literal 0 are left alone, and text that cannot be parsed is
                // ignored by the empty catch.
                if( tbVorschuss.Text.Length > 0 && tbVorschuss.Text != "0" )
                {
                    try
                    {
                        Double dWert = Convert.ToDouble( tbVorschuss.Text );
                        Double dError = dWert + (dWert * GlobalData.MwSt / 100);
                        tbVorschuss.Text = dError.ToString("F");
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Writes the date and time controls to the case record of the matching type and refreshes
        /// m_GutTyp; errors are logged and shown here, not rethrown.
        /// </summary>
        private void SaveBesichtigungsdatum()
        {
            try
            {
                GutachtenIDManager cGutachtenIDManager = new GutachtenIDManager();
                m_GutTyp = cGutachtenIDManager.GetGutachtenTyp(GlobalData.GutachtenID);

                if (m_GutTyp == GutachtenTyp.PrivatMuendlich || m_GutTyp == GutachtenTyp.PrivatSchriftlich)
                {
                    GutachterDBV60.GutachtenPrivatDaten cGutachtenPrivatBusinessObject;
                    cGutachtenPrivatBusinessObject = (GutachterDBV60.GutachtenPrivatDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(
                    typeof(GutachterDBV60.GutachtenPrivatDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID));

                    if (cGutachtenPrivatBusinessObject != null)
                    {
                        cGutachtenPrivatBusinessObject.BesichtigungsDatum = dtBesichtigungstermin.Text;
                        cGutachtenPrivatBusinessObject.BesichtigungsZeit = ultraMaskedUhrzeit.Text;


                        if (FendaRix.GlobalData.DBReadOnlyModus == false)
                        {
                            cGutachtenPrivatBusinessObject.Save();
                        }
                        else
                        {
                            MessageBox.Show("Datenbank ist im Nur-Lesemode");
                        }
                    }
                    else
                    {
                        MessageBox.Show(String.Format("Privat Gutachten Daten nicht gefunden"));
                    }
                }
        
                if (m_GutTyp == GutachtenTyp.Versicherung)
                {
                    GutachterDBV60.GutachtenVersicherungDaten cGutachtenVersicherungBusinessObject;


                    cGutachtenVersicherungBusinessObject = (GutachterDBV60.GutachtenVersicherungDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(
                        typeof(GutachterDBV60.GutachtenVersicherungDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID));

                    if( cGutachtenVersicherungBusinessObject != null)
                    {
                        cGutachtenVersicherungBusinessObject.OrtsterminDatum = dtBesichtigungstermin.Text;
                        cGutachtenVersicherungBusinessObject.OrtsterminZeit = ultraMaskedUhrzeit.Text;


                        if (FendaRix.GlobalData.DBReadOnlyModus == false)
                        {
                            cGutachtenVersicherungBusinessObject.Save();
                        }
                        else
                        {
                            MessageBox.Show("Datenbank ist im Nur-Lesemode");
                        }
                    }
                    else
                    {
                        MessageBox.Show(String.Format("Versicherungs Gutachten Daten nicht gefunden"));
                    }
                }
            }
            catch (Exception ex)
            {
                string s = String.Format("Fehler beim suchen der GutachtenIDs  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(s);
                MessageBox.Show(s);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }


        /// <summary>
        /// Picks a letterhead file, starting in the configured letterhead folder. The full path is
        /// kept for generation, and only the file name is shown.
        /// </summary>
        private void ubBriefkopfWaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = String.Format(
                    "Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");

                openFileDialog.FilterIndex = 0;
                openFileDialog.InitialDirectory = GlobalData.BriefkopfVorlagePath;
                string strStartupPath = GlobalData.StartupPath;

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strPath = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
                    string strFilename = System.IO.Path.GetFileName(openFileDialog.FileName);


                    BriefkopfDokument = strPath + "\\" + strFilename;
                    tbBriefkopf.Text = strFilename;

                    // The choice is stored together with the template's file name, and only when
                    // both names are non-empty.
                    if( tbDateinameWord.Text.Length>0 && strFilename.Length > 0)
                    {
                        BriefkopfVorlageBoundary.SaveBriefkopf(strFilename, tbDateinameWord.Text );
                    }
                }

                // Restores the working directory after the dialog, as in the template selection.
                System.Environment.CurrentDirectory = strStartupPath;
            }
            catch (System.Exception ex)
            {
                string strFehler = String.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strFehler);
                System.Windows.Forms.MessageBox.Show(strFehler);
            }

        }


        private void cbKeinBriefkopf_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the no-letterhead flag for the current template name on every change,
            // including changes made by code in ControlEinblenden.
            BriefkopfVorlageBoundary.SaveBriefkopfVerwenden(tbDateinameWord.Text, cbKeinBriefkopf.Checked);
        }
    }
}
