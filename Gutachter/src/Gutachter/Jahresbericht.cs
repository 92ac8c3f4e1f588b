/*
 * Provides a WinForms screen that builds the yearly chamber report from the expert-opinion records
 * of one chosen year. ControlEinblenden prepares the screen: it sets the default Word template
 * path, fills the optional expert list, ticks the four type checkboxes from a stored bit mask and
 * loads the letterhead stored for the template. The Erstellen button first empties the
 * BerichtKammer table. GeneriereBericht then saves one Berichtkammer object per matching
 * GutachtenIDs record, and CreateWordJahresbericht is given the year and template path. The chosen
 * letterhead reaches the Word step through the BriefkopfDokument field and
 * GlobalData.BriefkopfVorlage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Shown and hidden through the ControlEinblenden and ControlAusblenden overrides of
    /// UserControlBase; all data loading happens when the control is shown, not when it is built.
    /// </summary>
    public class Jahresbericht : UserControlBase
    {
        /// <summary>
        /// Holds designer components that need disposing, such as toolTip1, which is created with
        /// this container; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls; template path, expert list, type checkboxes and letterhead are
        /// filled later by ControlEinblenden.
        /// </summary>
        public Jahresbericht(Form1 fm)
        {
            this.InitializeComponent();

        }


        /// <summary>
        /// Disposes the component container only on an explicit Dispose, not from a finalizer, then
        /// lets the base class release the child controls.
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
        /// Designer layout: groupBox1 holds the year box, the four type checkboxes and the expert
        /// selector, which starts hidden. The nested groupBox2 holds the template and letterhead
        /// fields and the three action buttons. Button images come from the control's resource
        /// file, and the Click and CheckedChanged handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jahresbericht));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbPrivatGuachtenMuendlichEinbeziehen = new System.Windows.Forms.CheckBox();
            this.cbVersicherungsGutachtenEinbeziehen = new System.Windows.Forms.CheckBox();
            this.cbPrivatGuachtenSchriftlichEinbeziehen = new System.Windows.Forms.CheckBox();
            this.cbGerichtsGuachtenEinbeziehen = new System.Windows.Forms.CheckBox();
            this.cbSachverstaendiger = new System.Windows.Forms.ComboBox();
            this.lbSachverstaendiger = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ubVorlageAuswaehlen = new Infragistics.Win.Misc.UltraButton();
            this.tbBriefkopf = new System.Windows.Forms.TextBox();
            this.cbKeinBriefkopf = new System.Windows.Forms.CheckBox();
            this.lbBriefkopf = new System.Windows.Forms.Label();
            this.ubBriefkopfWaehlen = new Infragistics.Win.Misc.UltraButton();
            this.tbDateinameWord = new System.Windows.Forms.TextBox();
            this.tbVerzeichnissWord = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ubVorlageBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.ubWordVorschau = new Infragistics.Win.Misc.UltraButton();
            this.cbJahr = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbPrivatGuachtenMuendlichEinbeziehen);
            this.groupBox1.Controls.Add(this.cbVersicherungsGutachtenEinbeziehen);
            this.groupBox1.Controls.Add(this.cbPrivatGuachtenSchriftlichEinbeziehen);
            this.groupBox1.Controls.Add(this.cbGerichtsGuachtenEinbeziehen);
            this.groupBox1.Controls.Add(this.cbSachverstaendiger);
            this.groupBox1.Controls.Add(this.lbSachverstaendiger);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cbJahr);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(831, 480);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Jahresbericht Kammer";
            // 
            // cbPrivatGuachtenMuendlichEinbeziehen
            // 
            this.cbPrivatGuachtenMuendlichEinbeziehen.AutoSize = true;
            this.cbPrivatGuachtenMuendlichEinbeziehen.Location = new System.Drawing.Point(381, 129);
            this.cbPrivatGuachtenMuendlichEinbeziehen.Name = "cbPrivatGuachtenMuendlichEinbeziehen";
            this.cbPrivatGuachtenMuendlichEinbeziehen.Size = new System.Drawing.Size(213, 17);
            this.cbPrivatGuachtenMuendlichEinbeziehen.TabIndex = 12;
            this.cbPrivatGuachtenMuendlichEinbeziehen.Text = "Privatgutachten -Mündlich- einbeziehen";
            this.cbPrivatGuachtenMuendlichEinbeziehen.UseVisualStyleBackColor = true;
            // 
            // cbVersicherungsGutachtenEinbeziehen
            // 
            this.cbVersicherungsGutachtenEinbeziehen.AutoSize = true;
            this.cbVersicherungsGutachtenEinbeziehen.Location = new System.Drawing.Point(381, 151);
            this.cbVersicherungsGutachtenEinbeziehen.Name = "cbVersicherungsGutachtenEinbeziehen";
            this.cbVersicherungsGutachtenEinbeziehen.Size = new System.Drawing.Size(201, 17);
            this.cbVersicherungsGutachtenEinbeziehen.TabIndex = 11;
            this.cbVersicherungsGutachtenEinbeziehen.Text = "Versicherungsgutachten einbeziehen";
            this.cbVersicherungsGutachtenEinbeziehen.UseVisualStyleBackColor = true;
            // 
            // cbPrivatGuachtenSchriftlichEinbeziehen
            // 
            this.cbPrivatGuachtenSchriftlichEinbeziehen.AutoSize = true;
            this.cbPrivatGuachtenSchriftlichEinbeziehen.Location = new System.Drawing.Point(381, 106);
            this.cbPrivatGuachtenSchriftlichEinbeziehen.Name = "cbPrivatGuachtenSchriftlichEinbeziehen";
            this.cbPrivatGuachtenSchriftlichEinbeziehen.Size = new System.Drawing.Size(216, 17);
            this.cbPrivatGuachtenSchriftlichEinbeziehen.TabIndex = 10;
            this.cbPrivatGuachtenSchriftlichEinbeziehen.Text = "Privatgutachten -Schriftlich- einbeziehen";
            this.cbPrivatGuachtenSchriftlichEinbeziehen.UseVisualStyleBackColor = true;
            // 
            // cbGerichtsGuachtenEinbeziehen
            // 
            this.cbGerichtsGuachtenEinbeziehen.AutoSize = true;
            this.cbGerichtsGuachtenEinbeziehen.Location = new System.Drawing.Point(381, 83);
            this.cbGerichtsGuachtenEinbeziehen.Name = "cbGerichtsGuachtenEinbeziehen";
            this.cbGerichtsGuachtenEinbeziehen.Size = new System.Drawing.Size(173, 17);
            this.cbGerichtsGuachtenEinbeziehen.TabIndex = 9;
            this.cbGerichtsGuachtenEinbeziehen.Text = "Gerichtsgutachten einbeziehen";
            this.cbGerichtsGuachtenEinbeziehen.UseVisualStyleBackColor = true;
            // 
            // cbSachverstaendiger
            // 
            this.cbSachverstaendiger.Location = new System.Drawing.Point(381, 181);
            this.cbSachverstaendiger.MaxDropDownItems = 18;
            this.cbSachverstaendiger.Name = "cbSachverstaendiger";
            this.cbSachverstaendiger.Size = new System.Drawing.Size(287, 21);
            this.cbSachverstaendiger.TabIndex = 8;
            this.cbSachverstaendiger.Visible = false;
            // 
            // lbSachverstaendiger
            // 
            this.lbSachverstaendiger.Location = new System.Drawing.Point(21, 182);
            this.lbSachverstaendiger.Name = "lbSachverstaendiger";
            this.lbSachverstaendiger.Size = new System.Drawing.Size(354, 23);
            this.lbSachverstaendiger.TabIndex = 7;
            this.lbSachverstaendiger.Text = "Sachverständiger:";
            this.lbSachverstaendiger.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ubVorlageAuswaehlen);
            this.groupBox2.Controls.Add(this.tbBriefkopf);
            this.groupBox2.Controls.Add(this.cbKeinBriefkopf);
            this.groupBox2.Controls.Add(this.lbBriefkopf);
            this.groupBox2.Controls.Add(this.ubBriefkopfWaehlen);
            this.groupBox2.Controls.Add(this.tbDateinameWord);
            this.groupBox2.Controls.Add(this.tbVerzeichnissWord);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ubVorlageBearbeiten);
            this.groupBox2.Controls.Add(this.ubWordVorschau);
            this.groupBox2.Location = new System.Drawing.Point(6, 236);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(795, 205);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Word";
            // 
            // ubVorlageAuswaehlen
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.ubVorlageAuswaehlen.Appearance = appearance5;
            this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(211, 141);
            this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
            this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(189, 40);
            this.ubVorlageAuswaehlen.TabIndex = 74;
            this.ubVorlageAuswaehlen.Text = "WordvorlageAuswaehlen";
            this.ubVorlageAuswaehlen.Click += new System.EventHandler(this.ubVorlageAuswaehlen_Click);
            // 
            // tbBriefkopf
            // 
            this.tbBriefkopf.Location = new System.Drawing.Point(129, 38);
            this.tbBriefkopf.Name = "tbBriefkopf";
            this.tbBriefkopf.ReadOnly = true;
            this.tbBriefkopf.Size = new System.Drawing.Size(369, 20);
            this.tbBriefkopf.TabIndex = 73;
            // 
            // cbKeinBriefkopf
            // 
            this.cbKeinBriefkopf.AutoSize = true;
            this.cbKeinBriefkopf.Location = new System.Drawing.Point(567, 40);
            this.cbKeinBriefkopf.Name = "cbKeinBriefkopf";
            this.cbKeinBriefkopf.Size = new System.Drawing.Size(160, 17);
            this.cbKeinBriefkopf.TabIndex = 72;
            this.cbKeinBriefkopf.Text = "Keinen Briefkopf verwenden";
            this.cbKeinBriefkopf.UseVisualStyleBackColor = true;
            this.cbKeinBriefkopf.CheckedChanged += new System.EventHandler(this.cbKeinBriefkopf_CheckedChanged);
            // 
            // lbBriefkopf
            // 
            this.lbBriefkopf.Location = new System.Drawing.Point(19, 37);
            this.lbBriefkopf.Name = "lbBriefkopf";
            this.lbBriefkopf.Size = new System.Drawing.Size(93, 23);
            this.lbBriefkopf.TabIndex = 71;
            this.lbBriefkopf.Text = "Briefkopf:";
            this.lbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubBriefkopfWaehlen
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.ubBriefkopfWaehlen.Appearance = appearance6;
            this.ubBriefkopfWaehlen.Location = new System.Drawing.Point(505, 36);
            this.ubBriefkopfWaehlen.Name = "ubBriefkopfWaehlen";
            this.ubBriefkopfWaehlen.Size = new System.Drawing.Size(57, 23);
            this.ubBriefkopfWaehlen.TabIndex = 70;
            this.ubBriefkopfWaehlen.Text = "...";
            this.toolTip1.SetToolTip(this.ubBriefkopfWaehlen, "Briefkopf Vorlage wählen");
            this.ubBriefkopfWaehlen.Click += new System.EventHandler(this.ubBriefkopfWaehlen_Click);
            // 
            // tbDateinameWord
            // 
            this.tbDateinameWord.Location = new System.Drawing.Point(128, 90);
            this.tbDateinameWord.Name = "tbDateinameWord";
            this.tbDateinameWord.ReadOnly = true;
            this.tbDateinameWord.Size = new System.Drawing.Size(646, 20);
            this.tbDateinameWord.TabIndex = 69;
            // 
            // tbVerzeichnissWord
            // 
            this.tbVerzeichnissWord.Location = new System.Drawing.Point(128, 64);
            this.tbVerzeichnissWord.Name = "tbVerzeichnissWord";
            this.tbVerzeichnissWord.ReadOnly = true;
            this.tbVerzeichnissWord.Size = new System.Drawing.Size(646, 20);
            this.tbVerzeichnissWord.TabIndex = 68;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(18, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 67;
            this.label9.Text = "Dateiname :";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(18, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 66;
            this.label10.Text = "Verzeichnis :";
            // 
            // ubVorlageBearbeiten
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.ubVorlageBearbeiten.Appearance = appearance7;
            this.ubVorlageBearbeiten.Location = new System.Drawing.Point(419, 141);
            this.ubVorlageBearbeiten.Name = "ubVorlageBearbeiten";
            this.ubVorlageBearbeiten.Size = new System.Drawing.Size(164, 40);
            this.ubVorlageBearbeiten.TabIndex = 3;
            this.ubVorlageBearbeiten.Text = "Vorlage bearbeiten";
            this.toolTip1.SetToolTip(this.ubVorlageBearbeiten, "Jahresbericht Vorlage bearbeiten.");
            this.ubVorlageBearbeiten.Click += new System.EventHandler(this.ubVorlageBearbeiten_Click);
            // 
            // ubWordVorschau
            // 
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.ubWordVorschau.Appearance = appearance8;
            this.ubWordVorschau.Location = new System.Drawing.Point(21, 141);
            this.ubWordVorschau.Name = "ubWordVorschau";
            this.ubWordVorschau.Size = new System.Drawing.Size(170, 40);
            this.ubWordVorschau.TabIndex = 1;
            this.ubWordVorschau.Text = "Erstellen";
            this.toolTip1.SetToolTip(this.ubWordVorschau, "Jahresbericht in Word erstellen.");
            this.ubWordVorschau.Click += new System.EventHandler(this.ubWordVorschau_Click);
            // 
            // cbJahr
            // 
            this.cbJahr.Items.AddRange(new object[] {
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026"});
            this.cbJahr.Location = new System.Drawing.Point(381, 37);
            this.cbJahr.MaxDropDownItems = 18;
            this.cbJahr.Name = "cbJahr";
            this.cbJahr.Size = new System.Drawing.Size(126, 21);
            this.cbJahr.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(346, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bitte geben Sie das Jahr für den Berichtszeitraum ein :";
            // 
            // Jahresbericht
            // 
            this.AutoScroll = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Jahresbericht";
            this.Size = new System.Drawing.Size(932, 616);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBox groupBox1;
        private Label label1;
        private ComboBox cbJahr;
        private GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraButton ubWordVorschau;
        private Infragistics.Win.Misc.UltraButton ubVorlageBearbeiten;
        private ToolTip toolTip1;

        /// <summary>
        /// Full path of the letterhead document. It is set from the stored value in
        /// ControlEinblenden or from the file dialog, and it is copied into
        /// GlobalData.BriefkopfVorlage on Erstellen unless cbKeinBriefkopf is ticked.
        /// </summary>
        string BriefkopfDokument = "";
        private TextBox tbBriefkopf;
        private CheckBox cbKeinBriefkopf;
        private Label lbBriefkopf;
        private Infragistics.Win.Misc.UltraButton ubBriefkopfWaehlen;
        private TextBox tbDateinameWord;
        private TextBox tbVerzeichnissWord;
        private Label label9;
        private Label label10;
        private Infragistics.Win.Misc.UltraButton ubVorlageAuswaehlen;
        /// <summary>
        /// Hidden by default; only FillSachverstaendigerCombobox makes it visible and adds items.
        /// </summary>
        private ComboBox cbSachverstaendiger;
        private Label lbSachverstaendiger;
        private CheckBox cbVersicherungsGutachtenEinbeziehen;
        private CheckBox cbPrivatGuachtenSchriftlichEinbeziehen;
        private CheckBox cbGerichtsGuachtenEinbeziehen;
        private CheckBox cbPrivatGuachtenMuendlichEinbeziehen;
        
        /// <summary>
        /// Prepares the screen each time it is shown. SetDateiname must run first, because the
        /// letterhead lookup further down keys on the directory and file name it writes into the
        /// two text boxes. Returns true in every case.
        /// </summary>
        public override bool ControlEinblenden()
        {
            

            SetDateiname();

            FillSachverstaendigerCombobox();

            // 15 is binary 1111 and ticks all four types; it is also the fallback when reading or
            // converting the parameter throws.
            Int32 intFilter = 15;
            try
            {
                intFilter = Convert.ToInt32(GlobalData.Parameter.GetParameter(2031));
            }
            catch
            {
                intFilter = 15;
            }

            // Each bit ticks one checkbox: 1 court, 2 private written, 4 private oral, 8
            // insurance. For example, a mask of 5 (binary 0101) ticks court and private oral.
            // Boxes whose bit is clear are left as they are rather than unticked.
            if ((intFilter & 1) > 0)
                cbGerichtsGuachtenEinbeziehen.Checked = true;
            if ((intFilter & 2) > 0)
                cbPrivatGuachtenSchriftlichEinbeziehen.Checked = true;
            if ((intFilter & 4) > 0)
                cbPrivatGuachtenMuendlichEinbeziehen.Checked = true;
            if ((intFilter & 8) > 0)
                cbVersicherungsGutachtenEinbeziehen.Checked = true;


            // Letterhead and no-letterhead flag are stored per template, so both are looked up
            // with the full template path joined from the two text boxes.
            string DateiName = tbVerzeichnissWord.Text + tbDateinameWord.Text;
            string s = BriefkopfVorlageBoundary.GetBriefkopf(DateiName);
            BriefkopfDokument = s;
            tbBriefkopf.Text = System.IO.Path.GetFileName(BriefkopfDokument);
            // Assigning Checked raises CheckedChanged when the value actually changes, and that
            // handler writes the flag back through SaveBriefkopfVerwenden.
            cbKeinBriefkopf.Checked = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(DateiName);

            // When letterhead choice is disabled globally, every letterhead control is hidden and
            // cbKeinBriefkopf is forced on. ubWordVorschau_Click therefore always passes an empty
            // letterhead in that case.
            if (GlobalData.BriekopfKannAusgewaehltWerden == false)
            {
                lbBriefkopf.Visible = false;
                tbBriefkopf.Visible = false;
                ubBriefkopfWaehlen.Visible = false;
                cbKeinBriefkopf.Visible = false;
                cbKeinBriefkopf.Checked = true;
            }


            // Trace output only; it has no effect on the screen state.
            Console.WriteLine($"JahresberichtKammer::ControlEinblenden");
            return true;
        }

        /// <summary>
        /// Nothing is released when the screen is hidden; only a trace line is written.
        /// </summary>
        public override void ControlAusblenden()
        {
            Console.WriteLine($"JahresberichtKammer::ControlAusblenden");
        }

        /// <summary>
        /// Rebuilds the report data for the selected year without creating a Word file. It requires
        /// a four-character year text and deletes or generates nothing in read-only database mode.
        /// </summary>
        private void CreateKammerBericht()
        {
            string strJahr = cbJahr.Text;
            // Length is the only check here. A non-numeric four-character text passes, and
            // GeneriereBericht then fails to convert it and queries with year 0.
            if (strJahr.Length == 4)
            {
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                {
                    LoescheBerichtKammerDB();
                    GeneriereBericht();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show($"Datenbank ist im Nur-Lesemode");
                }

            }
            else
            {
                System.Windows.Forms.MessageBox.Show($"Bitte zuerst das Jahr auswählen.");
            }
        }

        #region Hilfsfunction

        /// <summary>
        /// The expert selector is shown and filled only when DB parameter 2121 equals the string
        /// "1". Otherwise it stays hidden and empty, its Text stays empty, and GeneriereBericht
        /// applies no expert filter.
        /// </summary>
        private void FillSachverstaendigerCombobox()
        {
            try
            {
                string strParameterKammerBerichtUmfang = GlobalData.Parameter.GetParameterFromDB(2121);

                if (strParameterKammerBerichtUmfang == "1")
                {
                    lbSachverstaendiger.Visible = true;
                    cbSachverstaendiger.Visible = true;
                    System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                    con.Open();
                    System.Data.DataSet ds = new System.Data.DataSet();
                    // DISTINCT yields each Sachbearbeiter value once. The name passed to Fill only
                    // names the DataSet table, which is then read back as ds.Tables[0].
                    System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter("select DISTINCT Sachbearbeiter from GutachtenIDs", con);
                    Int32 rows = adapter.Fill(ds, "Platzhalter");
                    foreach (System.Data.DataRow dsrow in ds.Tables[0].Rows)
                    {
                        string strSachver = dsrow[0].ToString();
                        cbSachverstaendiger.Items.Add(strSachver);
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed connection, is logged and shown; the screen
                // continues without an expert list.
                String Entry = string.Format("Fehler beim füllen der SachverständigenComboBox Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Entry);
                MessageBox.Show(Entry);
            }
        }

        /// <summary>
        /// Empties the report table before each generation so that only rows from the current run
        /// remain and LfdNr starts again at 1. ID &gt;= 1 selects every row with a positive ID. A
        /// failure is logged and shown, but the caller still runs GeneriereBericht afterwards.
        /// </summary>
        private void LoescheBerichtKammerDB()
        {
            // Lösche alle Einträge 
            try
            {
                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                oleDbConnection.Open();
                System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand();
                myCommand.Connection = oleDbConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.CommandText = String.Format("Delete from BerichtKammer where ID >= 1");
                int Ergebnis = myCommand.ExecuteNonQuery();
                oleDbConnection.Close();
            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler beim löschen der BerichtKammer Tabelle Grund = {0}", ex.Message);
                // Fehler
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }

        }

        /// <summary>
        /// Loads every GutachtenIDs record whose Jahr equals the selected year, sorted by Datum. It
        /// filters them by expert, exclusion flag and type mask, then saves one Berichtkammer per
        /// kept record with a running LfdNr. If the year text does not convert, intJahr stays 0 and
        /// the query matches records with Jahr 0.
        /// </summary>
        private void GeneriereBericht()
        {
            Int32 intJahr = 0;
            try
            {
                intJahr = Convert.ToInt32(cbJahr.Text);
            }
            catch
            {

            }

            DevExpress.Data.Filtering.GroupOperator opGroup = new DevExpress.Data.Filtering.GroupOperator();
            opGroup.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("Jahr", intJahr,
                                                                              DevExpress.Data.Filtering.BinaryOperatorType.Equal));
            DevExpress.Xpo.XPCollection GutachtenIDs = new DevExpress.Xpo.XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs), opGroup);


            // Sorting by Datum fixes the order in which LfdNr is assigned, so the numbers follow
            // the record dates.
            GutachtenIDs.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] { new DevExpress.Xpo.SortProperty("Datum",
                                                          DevExpress.Xpo.DB.SortingDirection.Ascending) });

            AdressenAnschriftManager adressenAnschriftManager = new AdressenAnschriftManager();
            GutachtenIDManager gutachtenIDManager = new GutachtenIDManager();

            // Umfang des Kammerberichts festlegen
            int kammerUmfang = 0;
            // Rebuilt from the checkboxes with the same bit layout as the stored mask read in
            // ControlEinblenden. For example, court and insurance ticked give 1 | 8 = 9, and no
            // boxes ticked gives 0, which keeps no record.
            if (cbGerichtsGuachtenEinbeziehen.Checked == true)
            {
                kammerUmfang |= 1;
            }
            if (cbPrivatGuachtenSchriftlichEinbeziehen.Checked == true)
            {
                kammerUmfang |= 2;
            }
            if (cbPrivatGuachtenMuendlichEinbeziehen.Checked == true)
            {
                kammerUmfang |= 4;
            }
            if (cbVersicherungsGutachtenEinbeziehen.Checked == true)
            {
                kammerUmfang |= 8;
            }

            try
            {
                // Starts at 1 and increases only for records that pass every filter, so skipped
                // records leave no gaps in the numbering.
                int intLfdNr = 1;
                foreach (GutachterDBV60.GutachtenIDs gutachtenIDs in GutachtenIDs)
                {
                    bool blZuZeichnen = true;
                    // An empty expert selection means all experts. Otherwise a record is kept only
                    // when its Sachbearbeiter equals the selected text exactly.
                    if (String.IsNullOrEmpty(cbSachverstaendiger.Text) == false)
                    {
                        if (cbSachverstaendiger.Text != gutachtenIDs.Sachbearbeiter)
                        {
                            blZuZeichnen = false;
                        }
                    }

                    // A record flagged for exclusion is dropped whatever the other filters say.
                    if (gutachtenIDs.KammerBerichtAusschliessen)
                        blZuZeichnen = false;


                    if (blZuZeichnen == true)
                    {
                        // The type decides both whether the mask includes the record and which
                        // detail table GetAuftragVom reads the order date from. A type that is
                        // none of the four checked below leaves the record out.
                        GutachtenTyp gutachtenTyp = gutachtenIDManager.GetGutachtenTyp(gutachtenIDs.GutachtenID);
                        bool blKammerberichtZuZeichnen = false;
                        if (gutachtenTyp == GutachtenTyp.Gerichtlich && (kammerUmfang & 1) > 0)
                            blKammerberichtZuZeichnen = true;
                        if (gutachtenTyp == GutachtenTyp.PrivatSchriftlich && (kammerUmfang & 2) > 0)
                            blKammerberichtZuZeichnen = true;
                        if (gutachtenTyp == GutachtenTyp.PrivatMuendlich && (kammerUmfang & 4) > 0)
                            blKammerberichtZuZeichnen = true;
                        if (gutachtenTyp == GutachtenTyp.Versicherung && (kammerUmfang & 8) > 0)
                            blKammerberichtZuZeichnen = true;


                        if (blKammerberichtZuZeichnen == true)
                        {
                            // Start date priority, from lowest to highest: the record's Datum,
                            // then a valid order date parsed from the detail table, then
                            // KammerStartAuftrag when it is later than DateTime.MinValue.
                            DateTime dtGutachtenDatum = gutachtenIDs.Datum;

                            // Only text of at least 10 characters is parsed; empty or shorter text
                            // leaves Datum in place.
                            string strGutachtenAuftragVom = GetAuftragVom(gutachtenTyp, gutachtenIDs.GutachtenID);
                            // Auftragsdatum bestimmen
                            if (String.IsNullOrEmpty(strGutachtenAuftragVom) == false && strGutachtenAuftragVom.Length >= 10)
                            {
                                int intTag = 0;
                                // The text is read by position as dd.MM.yyyy. For example,
                                // "03.07.2023" gives day 3, month 7, year 2023. A part that does
                                // not parse stays 0. If the parts do not form a valid date,
                                // Datum is kept.
                                Int32.TryParse(strGutachtenAuftragVom.Substring(0, 2), out intTag);
                                int intMonat = 0;
                                Int32.TryParse(strGutachtenAuftragVom.Substring(3, 2), out intMonat);
                                int intAuftragJahr = 0;
                                Int32.TryParse(strGutachtenAuftragVom.Substring(6, 4), out intAuftragJahr);
                                // Each part can hold at most four digits, so the year is at most
                                // 9999, and the month is checked before DaysInMonth is called.
                                // That keeps both DaysInMonth and the constructor from throwing.
                                // For example, day 31 with month 4 fails the check and Datum is
                                // kept.
                                if (intAuftragJahr >= 1 && intMonat >= 1 && intMonat <= 12 && intTag >= 1 && intTag <= DateTime.DaysInMonth(intAuftragJahr, intMonat))
                                {
                                    DateTime dtDate = new DateTime(intAuftragJahr, intMonat, intTag);
                                    dtGutachtenDatum = dtDate;
                                }

                            }

                            // Start Datum aus der GutachtenID Tabelle?
                            if (gutachtenIDs.KammerStartAuftrag > DateTime.MinValue)
                                dtGutachtenDatum = gutachtenIDs.KammerStartAuftrag;


                            // Rechnungsdatum bestimmen
                            DateTime dtGutachtenBis = GetRechnungsDatum(gutachtenIDs.GutachtenID);
                            // Ende Datum aus der GutachtenID Tabelle?
                            if (gutachtenIDs.KammerEndeAuftrag > DateTime.MinValue)
                                dtGutachtenBis = gutachtenIDs.KammerEndeAuftrag;

                            // BemerkungKammer takes precedence for the report text; Sache is used
                            // only when BemerkungKammer is null or empty.
                            string strSache = gutachtenIDs.Sache;
                            strSache = gutachtenIDs.BemerkungKammer;    // Wir haben ein eigenes Feld für den Kammerbericht
                            if (String.IsNullOrEmpty(gutachtenIDs.BemerkungKammer))
                                strSache = gutachtenIDs.Sache;

                            // The client name is resolved per record by AdressenAnschriftManager
                            // from the GutachtenID.
                            string strAuftraggeber = adressenAnschriftManager.GetAuftraggeberName(gutachtenIDs.GutachtenID);

                            // Eintrag in BerichtKammerTabelle generieren
                            GutachterDBV60.Berichtkammer berichtkammer = new GutachterDBV60.Berichtkammer();
                            berichtkammer.LfdNr = intLfdNr++;
                            berichtkammer.GutachtenNr = gutachtenIDs.GutachtenID;
                            // AuftragsDatum is the start date chosen above. AbgabeDatum is the
                            // invoice date from GetRechnungsDatum, replaced by KammerEndeAuftrag
                            // when that is later than DateTime.MinValue.
                            berichtkammer.AuftragsDatum = dtGutachtenDatum;
                            berichtkammer.AbgabeDatum = dtGutachtenBis;
                            berichtkammer.AuftragGeber = strAuftraggeber;
                            berichtkammer.Sache = strSache;
                            berichtkammer.Aktenzeichen = gutachtenIDs.Aktenzeichen;

                            // Both callers in this class skip generation in read-only mode
                            // already; this check repeats it for each record before saving.
                            if (FendaRix.GlobalData.DBReadOnlyModus == false)
                                berichtkammer.Save();
                            else
                                System.Windows.Forms.MessageBox.Show($"Datenbank ist im Nur-Lesemode");
                        }

                    }


                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop. Rows saved before it stay in the table, and the
                // remaining records of the year are missing from the report.
                string strError = string.Format("Fehler beim generieren der Kammerdaten Grund={0}", ex.Message);
                // Fehler
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                // When GlobalData.DBCoseAfterUse is set, the default XPO session is disconnected
                // after the run, on success or failure.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Reads the order date text from the detail table that matches the type: court data,
        /// private data for both private kinds, or insurance data. Returns an empty string when no
        /// detail row exists or the type matches no branch. Any lookup error also gives an empty
        /// string, because the outer handler catches it. The text is returned unparsed;
        /// GeneriereBericht reads it by position.
        /// </summary>
        private string GetAuftragVom(GutachtenTyp gutachtenTyp, string strGutachtenID)
        {
            string strAuftragVom = "";
            try
            {
                // Gericht
                if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                {
                    try
                    {
                        GutachterDBV60.GutachtenGerichtsDaten gutachtenGerichtsDaten = (GutachterDBV60.GutachtenGerichtsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenGerichtsDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID));
                        if (gutachtenGerichtsDaten != null)
                        {
                            strAuftragVom = gutachtenGerichtsDaten.Gutachterauftrag;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
                    }
                }

                // Privat
                if (gutachtenTyp == GutachtenTyp.PrivatSchriftlich || gutachtenTyp == GutachtenTyp.PrivatMuendlich)
                {
                    try
                    {
                        GutachterDBV60.GutachtenPrivatDaten gutachtenPrivatDaten = (GutachterDBV60.GutachtenPrivatDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenPrivatDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID));
                        if (gutachtenPrivatDaten != null)
                        {
                            strAuftragVom = gutachtenPrivatDaten.GutachtenAuftragDatum;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
                    }
                }

                // Versicherung
                if (gutachtenTyp == GutachtenTyp.Versicherung)
                {

                    try
                    {
                        GutachterDBV60.GutachtenVersicherungDaten gutachtenVersicherungDaten = (GutachterDBV60.GutachtenVersicherungDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenVersicherungDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID));
                        if (gutachtenVersicherungDaten != null)
                        {
                            strAuftragVom = gutachtenVersicherungDaten.GutachterAuftrag;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
                    }

                }
            }
            catch
            {
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return strAuftragVom;
        }

        /// <summary>
        /// Returns RechnungsDatum of the RechnungsDaten object found for the ID. When none is
        /// found, or the lookup fails after the error is logged and shown, it returns DateTime.Now.
        /// The report then shows the current time as the end date unless KammerEndeAuftrag
        /// overrides it.
        /// </summary>
        private DateTime GetRechnungsDatum(string strGutachtenID)
        {
            try
            {
                GutachterDBV60.RechnungsDaten rechnungsDaten = (GutachterDBV60.RechnungsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.RechnungsDaten), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", strGutachtenID, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                if (rechnungsDaten != null)
                {
                    return rechnungsDaten.RechnungsDatum;
                }
            }
            catch (Exception ex)
            {
                string strError = string.Format("Error Read Rechnungsdatum Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return DateTime.Now;
        }
        #endregion  //  Hilfsfunction


        #region  Button
        /// <summary>
        /// Sets the letterhead for the Word output in GlobalData first; it is empty when
        /// cbKeinBriefkopf is ticked. With a year entered, the report data is regenerated except in
        /// read-only mode, where the existing table rows are used as they are. The Word file is
        /// then built from the template path.
        /// </summary>
        private void ubWordVorschau_Click(object sender, EventArgs e)
        {
            GlobalData.WordNetTemporaerNutzen = true;
            if (cbKeinBriefkopf.Checked == true)
                GlobalData.BriefkopfVorlage = "";
            else
                GlobalData.BriefkopfVorlage = BriefkopfDokument;

            // Only an empty text is rejected. Any other text is passed on, and GeneriereBericht
            // falls back to year 0 when it does not convert.
            if (cbJahr.Text == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("Bitte das Jahr eingeben !!!");
            }
            else
            {
                // Errors from generation or Word creation are caught inside the try, so the cursor
                // is always reset to the default afterwards.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    if (FendaRix.GlobalData.DBReadOnlyModus == false)
                    {
                        LoescheBerichtKammerDB();
                        GeneriereBericht();
                    }
                    // Receives the year text and the same directory-plus-name template path that
                    // ControlEinblenden used for the letterhead lookup.
                    CreateWordJahresbericht cwkb = new CreateWordJahresbericht(cbJahr.Text);
                    cwkb.Create(tbVerzeichnissWord.Text + tbDateinameWord.Text);
                }
                catch (Exception ex)
                {
                    GlobalProcessException.ShowException("JahresBericht", "Fehler beim erstellen des Jahresberichts", ex, false, true);
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }


        /// <summary>
        /// Resets the template to the default report file in the configured reports folder. Callers
        /// join the two texts by plain concatenation, so the joined path is only valid when the
        /// directory text ends with a path separator.
        /// </summary>
        private void SetDateiname()
        {
            tbDateinameWord.Text = "JahresBerichtKammer" + GlobalData.WordExtention;
            tbVerzeichnissWord.Text = GlobalData.BerichteWord;
        }

        /// <summary>
        /// Lets the user pick another template. On OK the selected file is split into directory and
        /// name with GlobalFunction helpers and written to the two read-only text boxes. The
        /// current directory is reset to the startup path whether or not a file was chosen, since
        /// the dialog can change it.
        /// </summary>
        private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialogExcel = new OpenFileDialog();
                openFileDialogExcel.Filter = "Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm";
                openFileDialogExcel.FilterIndex = 0;
                string strPfad = GlobalData.StartupPath;
                openFileDialogExcel.InitialDirectory = tbVerzeichnissWord.Text;
                if (openFileDialogExcel.ShowDialog() == DialogResult.OK)
                {
                    string strVerzeichniss = GlobalFunction.GetPath(openFileDialogExcel.FileName);
                    string strDateiname = GlobalFunction.GetFilename(openFileDialogExcel.FileName);
                    tbVerzeichnissWord.Text = strVerzeichniss;
                    tbDateinameWord.Text = strDateiname;
                }
                Environment.CurrentDirectory = (strPfad);
            }
            catch (Exception ex)
            {
                string Entry = string.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(Entry);
                MessageBox.Show(Entry);
            }

        }

        /// <summary>
        /// Starts Word by the executable name WinWord, maximized, with the full template path in
        /// quotes so that a path with spaces stays one argument. It does not wait for Word to exit;
        /// a start failure is shown and logged.
        /// </summary>
        private void ubVorlageBearbeiten_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "WinWord";
                process.StartInfo.Arguments = "\"" + tbVerzeichnissWord.Text + tbDateinameWord.Text + "\"";
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                process.Start();
            }
            catch (Exception ex)
            {
                string Entry = string.Format("Fehler beim Laden der Jahresberichtvorlage, WinWord.Enums.exe Grund={0}", ex.Message);
                MessageBox.Show(Entry);
                FendaRix.GlobalData.Logger.Logger.Error(Entry);
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        /// <summary>
        /// On OK, stores the full path in BriefkopfDokument and shows only the file name. The
        /// choice is saved with the letterhead name and the template file name, and only when both
        /// are non-empty.
        /// </summary>
        private void ubBriefkopfWaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialogBriefkopf = new OpenFileDialog();
                openFileDialogBriefkopf.Filter = "Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm";
                openFileDialogBriefkopf.FilterIndex = 0;
                openFileDialogBriefkopf.InitialDirectory = GlobalData.BriefkopfVorlagePath;
                string strPfad = GlobalData.StartupPath;
                if (openFileDialogBriefkopf.ShowDialog() == DialogResult.OK)
                {
                    string strVerzeichniss = System.IO.Path.GetDirectoryName(openFileDialogBriefkopf.FileName);
                    string strDateiname = System.IO.Path.GetFileName(openFileDialogBriefkopf.FileName);
                    // Joining directory and name with a backslash gives back the full path the
                    // dialog returned.
                    BriefkopfDokument = strVerzeichniss + "\\" + strDateiname;
                    tbBriefkopf.Text = strDateiname;


                    if (tbDateinameWord.Text.Length > 0 && strDateiname.Length > 0)
                    {
                        BriefkopfVorlageBoundary.SaveBriefkopf(strDateiname, tbDateinameWord.Text);
                    }
                }
                // Resets the current directory to the startup path, as in
                // ubVorlageAuswaehlen_Click, since the dialog can change it.
                Environment.CurrentDirectory = (strPfad);
            }
            catch (Exception ex)
            {
                string Entry = string.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(Entry);
                MessageBox.Show(Entry);
            }
        }

        /// <summary>
        /// Saves the flag for the current template file name on every change, including the changes
        /// ControlEinblenden makes in code.
        /// </summary>
        private void cbKeinBriefkopf_CheckedChanged(object sender, EventArgs e)
        {
            BriefkopfVorlageBoundary.SaveBriefkopfVerwenden(tbDateinameWord.Text, cbKeinBriefkopf.Checked);
        }
        #endregion
    }
}
