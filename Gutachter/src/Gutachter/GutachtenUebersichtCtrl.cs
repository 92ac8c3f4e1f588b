/*
 * Provides a WinForms control that builds a journal of case files and their invoice and payment
 * data for a chosen date range and hands it to a Word export. When "Erstellen" is clicked, the
 * checked radio button picks an SQL query over the joined GutachtenIDs and RechnungsDaten tables.
 * CreateGutachtenUebersicht empties the GutachtenUebersicht table, then stores one row per result
 * through an XPO session while it fills the shared StatisticJournal with counts and money totals.
 * CreateWordJournal then reads that journal and writes the document to the directory and file name
 * shown in the two text boxes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using System.Data;
using System.Data.OleDb;



namespace Gutachter
{
    public class GutachtenUebersichtCtrl : UserControlBase
    {
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private DateTimePicker dtStart;
        private DateTimePicker dtEnde;
        private Infragistics.Win.Misc.UltraButton ubVorschau;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton ubHelp;
        private GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraButton ubVorlageAuswaehlen;
        private Infragistics.Win.Misc.UltraButton ubVorlageBearbeiten;
        private TextBox tbDateinameWord;
        private TextBox tbVerzeichnissWord;
        private Label label9;
        private Label label10;
        /// <summary>
        /// Counts and totals for one run; CreateGutachtenUebersicht resets and fills it, and the
        /// same instance is passed to CreateWordJournal, so it has to be filled before the Word
        /// document is created.
        /// </summary>
        private StatisticJournal statisticJournal = new StatisticJournal();
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        /// <summary>
        /// These four buttons share groupBox4, so only one is checked at a time;
        /// rbGutachtenUebersicht starts checked. The checked button picks both the WHERE date
        /// column in ubVorschau_Click and the date copied into each row in
        /// CreateGutachtenUebersicht.
        /// </summary>
        private RadioButton rbGutachtenUebersicht;
        private RadioButton rbRechnung;
        private RadioButton rbZahlungsEingang;
        private RadioButton rbOffeneBetraege;

        public GutachtenUebersichtCtrl(Form1 fm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Sets the range to the whole current calendar year by writing day.month.year text
            // into both pickers.
            DateTime jetzt = DateTime.Now;
            int iAktJahr = jetzt.Year;
            dtStart.Text = string.Format("01.01.{0}", iAktJahr);
            dtEnde.Text = string.Format("31.12.{0}", iAktJahr);
            statisticJournal.ResetValue();
        }

        /// <summary>
        /// Shows the default export directory and file name each time the control is displayed.
        /// When DBCoseAfterUse is set, the finally block disconnects the default XPO session
        /// whether or not the assignments threw.
        /// </summary>
        public override bool ControlEinblenden()
        {
            try
            {
                tbVerzeichnissWord.Text = GlobalData.BerichteWord;
                tbDateinameWord.Text = "GutachtenJournal" + GlobalData.WordExtention;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return true;
        }

        public override void ControlAusblenden()
        {
            Console.WriteLine("AuftragsbestaetigungV2::ControlAusblenden");
        }

        /// <summary>
        /// Builds the start date as an SQL literal that is pasted straight into the query text.
        /// When DbTyp is "1" it is quoted as day.month.year, otherwise it is wrapped in # as
        /// year-month-day. D2 and D4 zero-pad the parts, so day 5 of month 3 becomes 05.03 or
        /// 03-05.
        /// </summary>
        private string GetStartDate()
        {
            string strDate;
            if (GlobalData.DbTyp == "1")
            {
                strDate = string.Format("'{0:D2}.{1:D2}.{2:D4}'", this.dtStart.Value.Day, this.dtStart.Value.Month,
                                                                              this.dtStart.Value.Year);
            }
            else
            {
                strDate = string.Format("#{0:D4}-{1:D2}-{2:D2}#", this.dtStart.Value.Year, this.dtStart.Value.Month,
                                                                              this.dtStart.Value.Day);
            }
            return strDate;
        }

        /// <summary>
        /// Returns the last second of the chosen end date. BETWEEN is inclusive, so rows stamped at
        /// any time of that day are matched, and rows of the next day are not.
        /// </summary>
        private string GetEndDate()
        {
            DateTime value = this.dtEnde.Value;
            string strDate;
            if (GlobalData.DbTyp == "1")
            {
                strDate = string.Format("'{0:D2}.{1:D2}.{2:D4} 23:59:59'", value.Day, value.Month, value.Year);
            }
            else
            {
                // For day 5 of month 3, this gives the year followed by -03-05 23:59:59, all
                // wrapped in #.
                strDate = string.Format("#{0:D4}-{1:D2}-{2:D2} 23:59:59#", value.Year, value.Month, value.Day);
            }
            return strDate;
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachtenUebersichtCtrl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbOffeneBetraege = new System.Windows.Forms.RadioButton();
            this.rbZahlungsEingang = new System.Windows.Forms.RadioButton();
            this.rbRechnung = new System.Windows.Forms.RadioButton();
            this.rbGutachtenUebersicht = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtEnde = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ubVorlageBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.tbDateinameWord = new System.Windows.Forms.TextBox();
            this.tbVerzeichnissWord = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ubVorlageAuswaehlen = new Infragistics.Win.Misc.UltraButton();
            this.ubVorschau = new Infragistics.Win.Misc.UltraButton();
            this.ubHelp = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.ubHelp);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(745, 550);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alle Akten anzeigen inklusive Rechnungsdaten";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.dtStart);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.dtEnde);
            this.groupBox3.Location = new System.Drawing.Point(24, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(680, 298);
            this.groupBox3.TabIndex = 56;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Auswahl";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbOffeneBetraege);
            this.groupBox4.Controls.Add(this.rbZahlungsEingang);
            this.groupBox4.Controls.Add(this.rbRechnung);
            this.groupBox4.Controls.Add(this.rbGutachtenUebersicht);
            this.groupBox4.Location = new System.Drawing.Point(219, 41);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(336, 170);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            // 
            // rbOffeneBetraege
            // 
            this.rbOffeneBetraege.AutoSize = true;
            this.rbOffeneBetraege.Location = new System.Drawing.Point(25, 136);
            this.rbOffeneBetraege.Name = "rbOffeneBetraege";
            this.rbOffeneBetraege.Size = new System.Drawing.Size(234, 17);
            this.rbOffeneBetraege.TabIndex = 7;
            this.rbOffeneBetraege.Text = "Offene Rechnungen  im gewählten Zeitraum";
            this.rbOffeneBetraege.UseVisualStyleBackColor = true;
            // 
            // rbZahlungsEingang
            // 
            this.rbZahlungsEingang.AutoSize = true;
            this.rbZahlungsEingang.Location = new System.Drawing.Point(25, 100);
            this.rbZahlungsEingang.Name = "rbZahlungsEingang";
            this.rbZahlungsEingang.Size = new System.Drawing.Size(264, 17);
            this.rbZahlungsEingang.TabIndex = 6;
            this.rbZahlungsEingang.Text = "Erfolgte Zahlungseingänge  im gewählten Zeitraum";
            this.rbZahlungsEingang.UseVisualStyleBackColor = true;
            // 
            // rbRechnung
            // 
            this.rbRechnung.AutoSize = true;
            this.rbRechnung.Location = new System.Drawing.Point(25, 61);
            this.rbRechnung.Name = "rbRechnung";
            this.rbRechnung.Size = new System.Drawing.Size(239, 17);
            this.rbRechnung.TabIndex = 5;
            this.rbRechnung.Text = "Erstellte Rechnungen  im gewählten Zeitraum";
            this.rbRechnung.UseVisualStyleBackColor = true;
            // 
            // rbGutachtenUebersicht
            // 
            this.rbGutachtenUebersicht.AutoSize = true;
            this.rbGutachtenUebersicht.Checked = true;
            this.rbGutachtenUebersicht.Location = new System.Drawing.Point(25, 20);
            this.rbGutachtenUebersicht.Name = "rbGutachtenUebersicht";
            this.rbGutachtenUebersicht.Size = new System.Drawing.Size(202, 17);
            this.rbGutachtenUebersicht.TabIndex = 4;
            this.rbGutachtenUebersicht.TabStop = true;
            this.rbGutachtenUebersicht.Text = "Erstellte Akten im gewählten Zeitraum";
            this.rbGutachtenUebersicht.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Anzeigedatum Start :";
            // 
            // dtStart
            // 
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStart.Location = new System.Drawing.Point(22, 78);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(144, 20);
            this.dtStart.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Anzeigedatum Ende :";
            // 
            // dtEnde
            // 
            this.dtEnde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnde.Location = new System.Drawing.Point(22, 143);
            this.dtEnde.Name = "dtEnde";
            this.dtEnde.Size = new System.Drawing.Size(144, 20);
            this.dtEnde.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ubVorlageBearbeiten);
            this.groupBox2.Controls.Add(this.tbDateinameWord);
            this.groupBox2.Controls.Add(this.tbVerzeichnissWord);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ubVorlageAuswaehlen);
            this.groupBox2.Controls.Add(this.ubVorschau);
            this.groupBox2.Location = new System.Drawing.Point(24, 350);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(681, 150);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Word Funktionen";
            // 
            // ubVorlageBearbeiten
            // 
            appearance2.Image = global::GutachterManager.Properties.Resources.Word;
            this.ubVorlageBearbeiten.Appearance = appearance2;
            this.ubVorlageBearbeiten.Location = new System.Drawing.Point(514, 106);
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
            this.tbDateinameWord.Size = new System.Drawing.Size(542, 20);
            this.tbDateinameWord.TabIndex = 31;
            // 
            // tbVerzeichnissWord
            // 
            this.tbVerzeichnissWord.Location = new System.Drawing.Point(116, 32);
            this.tbVerzeichnissWord.Name = "tbVerzeichnissWord";
            this.tbVerzeichnissWord.ReadOnly = true;
            this.tbVerzeichnissWord.Size = new System.Drawing.Size(542, 20);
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
            this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(301, 106);
            this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
            this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(144, 32);
            this.ubVorlageAuswaehlen.TabIndex = 6;
            this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
            this.toolTip1.SetToolTip(this.ubVorlageAuswaehlen, "Vorlage auswählen");
            this.ubVorlageAuswaehlen.Click += new System.EventHandler(this.ubVorlageAuswaehlen_Click);
            // 
            // ubVorschau
            // 
            appearance1.Image = global::GutachterManager.Properties.Resources.Word;
            this.ubVorschau.Appearance = appearance1;
            this.ubVorschau.Location = new System.Drawing.Point(116, 106);
            this.ubVorschau.Name = "ubVorschau";
            this.ubVorschau.Size = new System.Drawing.Size(118, 32);
            this.ubVorschau.TabIndex = 5;
            this.ubVorschau.Text = "Erstellen";
            this.toolTip1.SetToolTip(this.ubVorschau, "Gutachten Übersicht erstellen");
            this.ubVorschau.Click += new System.EventHandler(this.ubVorschau_Click);
            // 
            // ubHelp
            // 
            this.ubHelp.Location = new System.Drawing.Point(679, 26);
            this.ubHelp.Name = "ubHelp";
            this.ubHelp.Size = new System.Drawing.Size(30, 26);
            this.ubHelp.TabIndex = 54;
            this.ubHelp.Text = "?";
            this.toolTip1.SetToolTip(this.ubHelp, "Hilfe zum Dialog ansehen.");
            this.ubHelp.Visible = false;
            this.ubHelp.Click += new System.EventHandler(this.ubHelp_Click);
            // 
            // GutachtenUebersicht
            // 
            this.AutoScroll = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Name = "GutachtenUebersicht";
            this.Size = new System.Drawing.Size(1040, 768);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Each selected branch builds its query from GetStartDate and GetEndDate and fills the
        /// GutachtenUebersicht table and statisticJournal. Then the Word journal is created from
        /// them. CreateGutachtenUebersicht catches its own errors, so a failed fill still goes on
        /// to Word creation with whatever the table and journal hold.
        /// </summary>
        private void ubVorschau_Click(object sender, EventArgs e)
        {
            GlobalData.WordNetTemporaerNutzen = (true);
            GlobalData.BriefkopfVorlage = "";

            try
            {
               if (rbGutachtenUebersicht.Checked)
               {
                   string strSql1 = string.Format("Select * from GutachtenIDs Left join RechnungsDaten on GutachtenIDs.GutachtenID = RechnungsDaten.GutachtenID Where Datum Between {0} And {1} order by Datum ASC", this.GetStartDate(), this.GetEndDate());
                    CreateGutachtenUebersicht(strSql1);
               }
               if (rbRechnung.Checked)
               {
                    string strSql1 = string.Format("Select * from GutachtenIDs Left join RechnungsDaten on GutachtenIDs.GutachtenID = RechnungsDaten.GutachtenID Where RechnungsDatum Between {0} And {1} order by RechnungsDatum ASC", this.GetStartDate(), this.GetEndDate());
                    CreateGutachtenUebersicht(strSql1);
               }
               if (rbZahlungsEingang.Checked)
               {
                    // Payments are filtered by their receipt date and kept only when the gross
                    // payment column compares greater than the text literal '0,00'.
                    string strSql1 = string.Format("Select * from GutachtenIDs Left join RechnungsDaten on GutachtenIDs.GutachtenID = RechnungsDaten.GutachtenID Where ZahlungseingangDatum Between {0} And {1} And ZahlungseingangBetragBrutto > '0,00' order by ZahlungseingangDatum ASC", this.GetStartDate(), this.GetEndDate());
                    CreateGutachtenUebersicht(strSql1);
               }
               if (rbOffeneBetraege.Checked)
               {
                    // Open invoices are picked by invoice date and a gross payment column equal to
                    // the text '0,00'.
                    string strSql1 = string.Format("Select * from GutachtenIDs Left join RechnungsDaten on GutachtenIDs.GutachtenID = RechnungsDaten.GutachtenID Where RechnungsDatum Between {0} And {1} And ZahlungseingangBetragBrutto = '0,00' order by RechnungsDatum ASC", this.GetStartDate(), this.GetEndDate());
                    CreateGutachtenUebersicht(strSql1);
               }
               // The directory text and file name are joined with no separator in between, so the
               // directory text has to end with one to form a valid path.
               CreateWordJournal createWord = new CreateWordJournal(this.statisticJournal);
                createWord.Create(tbVerzeichnissWord.Text + tbDateinameWord.Text);
                
            }
            catch (Exception ex)
            {
                GlobalProcessException.ShowException("Aktenübersicht erstellen", "Fehler beim erzeugen des Worddokumentes", ex, false, true);
            }
            
        }
        
        /// <summary>
        /// The table is cleared before filling, so it holds only the rows of this run. For each
        /// result row it counts the GutachtenTyp values "1" to "4" into the four counters, creates
        /// and saves one GutachtenUebersicht object, and adds the row's amounts to the journal
        /// totals. Errors are logged and shown but not rethrown.
        /// </summary>
        private void CreateGutachtenUebersicht(string strSql)
        {
            try
            {
                DeleteTableContents(); 
                this.statisticJournal.ResetValue();
                this.statisticJournal.iGerichtlich = 0;
                this.statisticJournal.iMuendlich = 0;
                this.statisticJournal.iSchriftlich = 0;
                this.statisticJournal.iVersicherung = 0;
                // The journal keeps the range as short date strings taken from the pickers, not
                // from the SQL literals.
                this.statisticJournal.dtStart = this.dtStart.Value.ToShortDateString();
                this.statisticJournal.dtEnd = this.dtEnde.Value.ToShortDateString();
                OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, GlobalData.ConnectionStringDBv2OleDb);
                DataSet receipt = new DataSet();
                adapter.Fill(receipt, "Liste");
                // The new session copies the default session's connection string; it is
                // disconnected only on the success path.
                Session session = new Session();
                session.ConnectionString = Session.DefaultSession.ConnectionString;
                double dNetto, dMwst, dBrutto, dEinnahmeNetto, dEinnahmeMwst, dEinnahmeBrutto, dOffeneNetto, dOffeneMwst, dOffeneBrutto;
                foreach (DataRow dr in receipt.Tables[0].Rows)
                {
                    //Auswertengen der einzelnen Summen
                    if (dr["GutachtenTyp"].ToString() == "1") { this.statisticJournal.iGerichtlich++; }
                    if (dr["GutachtenTyp"].ToString() == "2") { this.statisticJournal.iSchriftlich++; }
                    if (dr["GutachtenTyp"].ToString() == "3") { this.statisticJournal.iMuendlich++; }
                    if (dr["GutachtenTyp"].ToString() == "4") { this.statisticJournal.iVersicherung++; }
                    GutachterDBV60.GutachtenUebersicht gu = new GutachterDBV60.GutachtenUebersicht(session);
                    // Columns 4 and 7 are read by position in the joined row, so changing the
                    // tables' column order changes these values.
                    gu.GutachtenID = dr[4].ToString();
                    gu.Sache = dr["Auftraggeber"].ToString() + System.Environment.NewLine + dr[7].ToString();
                    gu.Aktenzeichen = dr["Aktenzeichen"].ToString();

                    if (rbGutachtenUebersicht.Checked)
                    {
                        // The first ten characters of the date text are kept. A value shorter than
                        // ten characters, such as the empty text of a NULL from the left join,
                        // leaves gu.Datum unset.
                        if (dr["Datum"].ToString().Length >= 10)
                        {
                            gu.Datum = dr["Datum"].ToString().Substring(0, 10);
                        }
                        // DatumText and art get the same values on every row. With no result rows
                        // they keep the values of the previous run, because ResetValue leaves the
                        // strings alone.
                        this.statisticJournal.DatumText = "Angelegt-am";
                        this.statisticJournal.art = "Angelegte Akten im gewählten Zeitraum";
                    }
                    if(rbRechnung.Checked)
                    {
                        if (dr["RechnungsDatum"].ToString().Length >= 10)
                        {
                            gu.Datum = dr["RechnungsDatum"].ToString().Substring(0, 10);
                        }
                        this.statisticJournal.DatumText = "Rg.-Datum";
                        this.statisticJournal.art = "Erstellte Rechnungen im gewählten Zeitraum";
                    }
                    if (rbZahlungsEingang.Checked)
                    {
                        if (dr["ZahlungseingangDatum"].ToString().Length >= 10)
                        {
                            gu.Datum = dr["ZahlungseingangDatum"].ToString().Substring(0, 10);
                        }
                        this.statisticJournal.DatumText = "ZahlEing.- Datum";
                        this.statisticJournal.art = "Eingegangene Zahlungen im gewählten Zeitraum";
                    }

                    if (rbOffeneBetraege.Checked)
                    {
                        if (dr["RechnungsDatum"].ToString().Length >= 10)
                        {
                            gu.Datum = dr["RechnungsDatum"].ToString().Substring(0, 10);
                        }
                        this.statisticJournal.DatumText = "Rg.-Datum";
                        this.statisticJournal.art = "Offene Rechnungen im gewählten Zeitraum";
                    }
                    gu.Bezahlt = "Nein";

                    // Each row's sums start at zero and receive exactly one value. The per-row
                    // amounts therefore equal the parsed column values.
                    dNetto = 0.0;
                    dMwst = 0.0;
                    dBrutto = 0.0;
                    dEinnahmeNetto = 0.0;
                    dEinnahmeMwst = 0.0;
                    dEinnahmeBrutto = 0.0;
                    dOffeneNetto = 0.0;
                    dOffeneMwst = 0.0;
                    dOffeneBrutto = 0.0;

                    double dNi=0, dMi=0, dBi=0, dEinnahmeNi=0, dEinnahmeMi=0, dEinnahmeBi=0;
                    bool bBezahlt = false;
                    // TryParse yields 0 when the text does not parse, so a NULL amount from a row
                    // without invoice data adds nothing. Parsing uses the current culture.
                    System.Double.TryParse(dr["Nettobetrag"].ToString(), out dNi);
                    dNetto += dNi;
                    System.Double.TryParse(dr["MwSt"].ToString(), out dMi);
                    dMwst += dMi;
                    System.Double.TryParse(dr["Bruttobetrag"].ToString(), out dBi);
                    dBrutto += dBi;

                    System.Double.TryParse(dr["ZahlungseingangBetragNetto"].ToString(), out dEinnahmeNi);
                    dEinnahmeNetto += dEinnahmeNi;
                    System.Double.TryParse(dr["ZahlungseingangBetragMwSt"].ToString(), out dEinnahmeMi);
                    dEinnahmeMwst += dEinnahmeMi;
                    System.Double.TryParse(dr["ZahlungseingangBetragBrutto"].ToString(), out dEinnahmeBi);
                    dEinnahmeBrutto += dEinnahmeBi;

                    dOffeneNetto += (dNi - dEinnahmeNi);
                    dOffeneMwst  += (dMi - dEinnahmeMi);
                    dOffeneBrutto += (dBi - dEinnahmeBi);

                    String wert = dr["Bezahlt"].ToString();
                    System.Console.WriteLine("Wert= " + wert);
                    if (dr["Bezahlt"].ToString() == "True") 
                        bBezahlt = true; 
                    // Outstanding equals billed minus received. For example, net 100 with 40
                    // received adds 100 to dNetto, 40 to dGesamtEinahmeNetto and 60 to
                    // dAussenStaendeNetto.
                    this.statisticJournal.dNetto += dNetto;
                    this.statisticJournal.dMwst += dMwst;
                    this.statisticJournal.dBrutto += dBrutto;
                    this.statisticJournal.dGesamtEinahmeNetto += dEinnahmeNetto;
                    this.statisticJournal.dGesamtEinahmeMwst += dEinnahmeMwst;
                    this.statisticJournal.dGesamtEinahme += dEinnahmeBrutto;
                    this.statisticJournal.dAussenStaendeNetto += (dNetto - dEinnahmeNetto);
                    this.statisticJournal.dAussenStaendeMwst += (dMwst - dEinnahmeMwst);
                    this.statisticJournal.dAussenStaende += (dBrutto - dEinnahmeBrutto);
                    // The F format prints two decimals in the current culture. The open amounts
                    // below use plain ToString, so their decimals are not fixed.
                    gu.Netto = dNetto.ToString("F");
                    gu.Mwst = dMwst.ToString("F");
                    gu.Brutto = dBrutto.ToString("F");
                    gu.EinnahmeNetto= dEinnahmeNetto.ToString("F");
                    gu.EinnahmeMwst = dEinnahmeMwst.ToString("F");
                    gu.EinnahmeBrutto = dEinnahmeBrutto.ToString("F");
                    gu.BetragOffenNetto = (dNetto - dEinnahmeNetto).ToString();
                    gu.BetragOffenMwst = (dMwst - dEinnahmeMwst).ToString();
                    gu.BetragOffenBrutto = (dBrutto - dEinnahmeBrutto).ToString();
                    // Bezahlt becomes "Ja" only when the column text is exactly "True".
                    if (bBezahlt)
                        gu.Bezahlt = "Ja";
                    else
                        gu.Bezahlt = "Nein";
                    // In read-only mode nothing is saved, and a message box appears once for every
                    // result row.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                        gu.Save();
                    else MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
                session.Disconnect();
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Fehler beim Erzeugen der GutachtenUebersicht Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMessage);
                System.Windows.Forms.MessageBox.Show(strMessage);
            }
        }

        /// <summary>
        /// Removes every GutachtenUebersicht row with ID greater than 0. Errors are logged and
        /// shown but not rethrown, so the caller goes on filling the table anyway.
        /// </summary>
        private void DeleteTableContents()
        {
            //Löscht alle GutachtenIDs aus der Liste
            try
            {
                
                OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                conn.Open();
                OleDbCommand command = new OleDbCommand();
                command.Connection = conn;
                command.CommandType = CommandType.Text;
                command.CommandText = string.Format("Delete from GutachtenUebersicht where ID >0");
                int nr = command.ExecuteNonQuery();
                conn.Close();
                
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Fehler beim loeschen der Tabelle GutachtenUebersicht Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMessage);
                System.Windows.Forms.MessageBox.Show(strMessage);
            }

        }


        #region Ereignis-Methoden
        private void ubHelp_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Lets the user pick a template file, starting in the shown directory. On OK it splits the
        /// chosen path into the directory and file name boxes that ubVorschau_Click and
        /// ubVorlageBearbeiten_Click later join again.
        /// </summary>
        private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = string.Format("Alle Dateien (*.*)|*.*" +
                                      "|Worddokument (*.docm)|*.docm" +
                                      "|Wordvorlage (*.dotm)|*.dotm|" +
                                      "Worddokument (*.docx)|*.docx" +
                                      "|Wordvorlage (*.dotm)|*.dotm");
                dlg.FilterIndex = 0;
                string strPath = GlobalData.StartupPath;
                dlg.InitialDirectory = tbVerzeichnissWord.Text;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strVerzeichniss = GlobalFunction.GetPath(dlg.FileName);
                    string strDateiname = GlobalFunction.GetFilename(dlg.FileName);
                    tbVerzeichnissWord.Text = strVerzeichniss;
                    tbDateinameWord.Text = strDateiname;
                }
                // Sets the working directory back to the startup path afterwards, because the file
                // dialog can change it.
                System.Environment.CurrentDirectory = strPath;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMessage);
                System.Windows.Forms.MessageBox.Show(strMessage);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the selected file in Word, maximized. The path is quoted so that spaces in
        /// directory or file names stay one argument.
        /// </summary>
        private void ubVorlageBearbeiten_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                System.Diagnostics.Process IEProcess = new System.Diagnostics.Process();
                IEProcess.StartInfo.FileName = "WinWord";
                string strPath = tbVerzeichnissWord.Text + tbDateinameWord.Text;
                IEProcess.StartInfo.Arguments = "\"" + strPath + "\"";
                IEProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                IEProcess.Start();
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("Fehler beim Laden von WinWord.Enums.exe Grund={0}", ex.Message);
                MessageBox.Show(strMessage);
                FendaRix.GlobalData.Logger.Logger.Error(strMessage);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
