/*
 * Lists time entries from the ZeitenAppointments table in an Infragistics grid, sums their hours
 * and costs, and lets the user change their billing status. It can also export the list to Excel
 * and build a Word document from a chosen template and letterhead. The date pickers and the
 * Mitarbeiter combo box shape the SQL text that SetSqlBefehl stores in strSql; LoadData runs it
 * over OLE DB, binds the result and ends with BuildStatistik. Each status change goes through XPO
 * objects and is followed by LoadData, so grid colours and totals match what is stored. Template
 * and letterhead settings are keyed by the template name held in lbDateiname.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb; 
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using GlobalData = Gutachter.GlobalData;

using GutachterDBV60;
using Gutachter;

using DevExpress.Xpo;

namespace ZeitenErfassen
{
    /// <summary>
    /// Summary description for ZeitenAuswerten.
    /// </summary>
    /// 
    public class ZeitenAuswerten : UserControlBase
    {
        #region Variables

        /// <summary>
        /// SetSqlBefehl writes this query text and LoadData executes it. It stays null until
        /// SetSqlBefehl first assigns it, and it keeps its previous text whenever no branch there
        /// matches.
        /// </summary>
        private string strSql;

        private Panel panelUnten;
        private GroupBox groupBox4;
        private Label lbAbrechenbareStunden;
        private Label label7;
        private Label tbBriefkopf;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private CheckBox cbKeinBriefkopf;
        private Infragistics.Win.Misc.UltraButton ubVorlageAuswaehlen;
        private Label lbBriefkopf;
        private Infragistics.Win.Misc.UltraButton ubVorlageBearbeiten;
        private Infragistics.Win.Misc.UltraButton ubBriefkopfWaehlen;
        /// <summary>
        /// Holds the template file name. It is shown to the user, it is the key for the stored
        /// letterhead settings, and it is joined to lbVerzeichniss to form the template path for
        /// creating and editing.
        /// </summary>
        private Label lbDateiname;
        /// <summary>
        /// Directory part of the template path. ubSpeichern_Click and ubVorlageBearbeiten_Click
        /// join it to lbDateiname by plain string concatenation.
        /// </summary>
        private Label lbVerzeichniss;
        private Label label21;
        private Label label18;
        private Label lbGesamtkosten;
        private Label label1;
        /// <summary>
        /// Attached to the grid in the constructor. Its items act on the selected rows or on every
        /// entry of the current GutachtenID.
        /// </summary>
        private ContextMenu contextMenu_Leistungen;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private MenuItem menuItem6;
        private MenuItem menuItem7;
        private MenuItem menuItem8;
        private Infragistics.Win.Misc.UltraButton ubFilterEinstellen;
        private Infragistics.Win.Misc.UltraButton ubExportExcel;
        /// <summary>
        /// Full path of the letterhead document for this control. ControlEinblenden fills it from
        /// the stored settings and ubBriefkopfWaehlen_Click from the file dialog. ubSpeichern_Click
        /// copies it to GlobalData.BriefkopfVorlage unless cbKeinBriefkopf is checked.
        /// </summary>
        private String BriefkopfDokument = "";
        private Label lbGesamtStunden;
        private Label label3;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Switches the template name in lbDateiname between the plain and the start-and-end-time
        /// variant.
        /// </summary>
        private CheckBox cbStartEndZeit;
        private Infragistics.Win.Misc.UltraButton ubListeAktualisieren;
        private MenuItem menuItem1;
        private MenuItem stundenSaetzeAendern;
        private ToolTip toolTip1;
        /// <summary>
        /// Read together with cbAbzurechnende in ubSpeichern_Click to pick the
        /// AufwendungenAusgabeTyp for the document.
        /// </summary>
        private CheckBox cbAbgerechnete;
        private CheckBox cbAbzurechnende;
        /// <summary>
        /// Shows the query result. Its selected rows drive the context-menu actions, and its row
        /// filter decides which rows BuildStatistik counts.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// The first item is always "Alle"; the others are owner names. The current Text, not the
        /// selected index, becomes the employee condition in SetSqlBefehl.
        /// </summary>
        private ComboBox cbMitarbeiter;
        /// <summary>
        /// Both pickers bound the query by calendar day only. SetSqlBefehl uses their year, month
        /// and day and supplies its own times of day.
        /// </summary>
        private DateTimePicker dtEndTime;
        private DateTimePicker dtStartTime;
        private Label label5;
        private Label label4;
        private Label label2;
        private MenuItem EintragBearbeiten;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public ZeitenAuswerten()
        {
            // All controls and their event handlers must exist before the grid and the combo box
            // are touched below.
            InitializeComponent();

            // Row selector images are drawn fully opaque instead of blended.
            ultraGrid1.DisplayLayout.Override.RowSelectorAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;

            // Right-click actions work on the grid's selected rows.
            this.ultraGrid1.ContextMenu = this.contextMenu_Leistungen;

            // Setting SelectedIndex in SetMitarbeiterCombobox fires SelectedValueChanged, which
            // already calls LoadData. Assigning dtStartTime below fires ValueChanged and loads
            // again if the value differs.
            SetMitarbeiterCombobox();

            // The default range runs from this fixed start to the end picker's value.
            DateTime dt = new DateTime(2010, 01, 01);
            dtStartTime.Value = dt;

        }

        /// <summary>
        /// Rebuilds the employee list on every call, so repeated calls do not duplicate entries. If
        /// loading fails after the list was cleared, it keeps "Alle" plus any names added so far,
        /// no index is selected, and the error is logged and shown.
        /// </summary>
        private void SetMitarbeiterCombobox()
        {
            try
            {
                this.cbMitarbeiter.Items.Clear();
                cbMitarbeiter.Items.Add("Alle");


                DataSet ds = new DataSet();
                OleDbConnection conn = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb);
                // The owner table name carries the terminal number as a suffix, e.g. TerminalNo 3
                // reads Owners3. Fill opens and closes the connection itself.
                string sSql = string.Format("Select Name from Owners{0} Order by OwnerKey", GlobalData.TerminalNo);
                OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sSql, conn);
                // Fill returns the number of rows added. With zero rows only "Alle" stays in the
                // list.
                Int32 iCountData = dbAdapter.Fill(ds);

                if (iCountData > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Only the first column, Name, is used. A DBNull name becomes an empty
                        // string, which SetSqlBefehl treats like "Alle" because it is too short.
                        string v = dr[0].ToString();
                        cbMitarbeiter.Items.Add(v);
                    }
                }

                // Index 0 is "Alle", so the list starts without an employee filter. This
                // assignment also raises SelectedValueChanged.
                cbMitarbeiter.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                string strR = string.Format("Fehler beim Laden beim füllen der Combobox Mitarbeiter Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strR);
                MessageBox.Show(strR);
            }
        }

        #endregion

        #region Common Methodes

        /// <summary>
        /// Always returns true; failures are logged and shown instead.
        /// </summary>
        public override bool ControlEinblenden()
        {
            try
            {
                // Without a GutachtenID the list is not loaded here. The letterhead settings below
                // are still read for whatever name lbDateiname currently holds.
                if (GlobalData.GutachtenID.Length > 0)
                {
                    // SetDateinamen must run first: lbDateiname holds the template name that is
                    // the key for the letterhead settings read below.
                    SetDateinamen();
                    LoadData();
                    BuildStatistik();
                }

                // The letterhead is looked up by template name, so each template chosen through
                // ubVorlageAuswaehlen_Click or cbStartEndZeit keeps its own letterhead setting.
                string strDocVorlage = BriefkopfVorlageBoundary.GetBriefkopf(lbDateiname.Text);
                BriefkopfDokument = strDocVorlage;
                // Only the file part is shown; the full path stays in BriefkopfDokument for
                // ubSpeichern_Click.
                this.tbBriefkopf.Text = Path.GetFileName(BriefkopfDokument);

                // Setting Checked here fires cbKeinBriefkopf_CheckedChanged whenever the value
                // changes, which writes the value just read back to storage.
                cbKeinBriefkopf.Checked = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(lbDateiname.Text);

                // When no letterhead may be selected, its controls are hidden and "no letterhead"
                // is forced. Setting Checked fires cbKeinBriefkopf_CheckedChanged, which stores
                // that choice for the current template.
                if (GlobalData.BriekopfKannAusgewaehltWerden == false)
                {
                    lbBriefkopf.Visible = false;
                    tbBriefkopf.Visible = false;
                    ubBriefkopfWaehlen.Visible = false;

                    cbKeinBriefkopf.Visible = false;
                    cbKeinBriefkopf.Checked = true;
                }

            }
            catch (Exception ex)
            {
                string strR = string.Format("ZeitenAuswerten::ControlEinblenden  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strR);
                MessageBox.Show(strR);
            }

            return true;
        }

        /// <summary>
        /// Builds strSql from the date pickers, cbMitarbeiter, GlobalData.GutachtenID and
        /// GlobalData.DbTyp. It reads the controls at call time, so LoadData calls it before every
        /// query.
        /// </summary>
        private void SetSqlBefehl()
        {
            try
            {
                // Parameter 2144 picks the query: "1" lists entries of all files, "2" only those
                // of the current GutachtenID. For any other value strSql keeps whatever it held
                // before.
                string strTeilnahme = GlobalData.Parameter.GetParameterFromDB(2144);

                // Delimiter placed around each date literal; the DbTyp branch below swaps it for a
                // single quote.
                string strMark = "#";
                // Access-style date literals in month/day/year order, enclosed in '#'. The start
                // bound is midnight and the end bound 23:59 of the chosen day, so an entry is
                // listed only if it both starts and ends inside the range.
                string dtMinDate = string.Format("{3}{0}/{1}/{2} 00:00{3}",
                        dtStartTime.Value.Month, dtStartTime.Value.Day, dtStartTime.Value.Year, strMark);
                // The month and day are written without zero padding, so month 3 and day 7 give
                // the text 3/7 followed by the year.
                string dtMaxDate = string.Format("{3}{0}/{1}/{2} 23:59{3}",
                        dtEndTime.Value.Month, dtEndTime.Value.Day, dtEndTime.Value.Year, strMark);

                // For DbTyp "1" the bounds become quoted string literals with seconds, and the end
                // bound is 23:59:59.
                if (GlobalData.DbTyp == "1")
                {
                    strMark = "'";
                    dtMinDate = string.Format("{3}{0}-{1}-{2} 00:00:00{3}",
                        dtStartTime.Value.Year, dtStartTime.Value.Day, dtStartTime.Value.Month, strMark);
                    dtMaxDate = string.Format("{3}{0}-{1}-{2} 23:59:59{3}",
                        dtEndTime.Value.Year, dtEndTime.Value.Day, dtEndTime.Value.Month, strMark);
                }

                // Single quotes are doubled because the employee name and the file ID are pasted
                // into SQL string literals.
                string strMitarbeiter = this.cbMitarbeiter.Text.Replace("'", "''");
                string strGutachtenID = GlobalData.GutachtenID.Replace("'", "''");

                // "Alle", or any name of two characters or fewer, drops the employee condition.
                if (this.cbMitarbeiter.Text != "Alle" && this.cbMitarbeiter.Text.Length > 2)
                {
                    // All four query texts select the same columns under the same aliases.
                    // LoadData and BuildStatistik look up Anzahl, Kosten, Gesamt and Status, and
                    // the context-menu actions look up AppointmentID, so renaming an alias breaks
                    // those lookups.
                    if (strTeilnahme == "1")
                        strSql = string.Format("Select AppointmentID,GutachtenID as GutachtenNr,Datum,Von,Bis,TotalStunden as Anzahl,Stundensatz as Kosten,Gesamtkosten as Gesamt,Status,Mitarbeiter,RechnungsNummer as RgNr,Taetigkeit as Tätigkeit,Kommentar from ZeitenAppointments Where StartDateTime >= {0} And EndDateTime <= {1} And Mitarbeiter = '{2}'  Order by StartDateTime DESC",
                                        dtMinDate, dtMaxDate, strMitarbeiter);
                    if (strTeilnahme == "2")
                        strSql = string.Format("Select AppointmentID,GutachtenID as GutachtenNr,Datum,Von,Bis,TotalStunden as Anzahl,Stundensatz as Kosten,Gesamtkosten as Gesamt,Status,Mitarbeiter,RechnungsNummer as RgNr,Taetigkeit as Tätigkeit,Kommentar from ZeitenAppointments Where GutachtenID = '{0}' And StartDateTime >= {1} And EndDateTime <= {2} And Mitarbeiter = '{3}'   Order by StartDateTime DESC",
                                        strGutachtenID, dtMinDate, dtMaxDate, strMitarbeiter);
                }
                else
                {
                    if (strTeilnahme == "1")
                        strSql = string.Format("Select AppointmentID,GutachtenID as GutachtenNr,Datum,Von,Bis,TotalStunden as Anzahl,Stundensatz as Kosten,Gesamtkosten as Gesamt,Status,Mitarbeiter,RechnungsNummer as RgNr,Taetigkeit as Tätigkeit,Kommentar from ZeitenAppointments Where StartDateTime >= {0} And EndDateTime <= {1}  Order by StartDateTime DESC",
                                        dtMinDate, dtMaxDate);
                    // Descending StartDateTime order puts the newest entries at the top of the
                    // grid.
                    if (strTeilnahme == "2")
                        strSql = string.Format("Select AppointmentID,GutachtenID as GutachtenNr,Datum,Von,Bis,TotalStunden as Anzahl,Stundensatz as Kosten,Gesamtkosten as Gesamt,Status,Mitarbeiter,RechnungsNummer as RgNr,Taetigkeit as Tätigkeit,Kommentar from ZeitenAppointments Where GutachtenID = '{0}' And StartDateTime >= {1} And EndDateTime <= {2}  Order by StartDateTime DESC",
                                        strGutachtenID, dtMinDate, dtMaxDate);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler Grund = {0}", ex.Message);
                // On any error the fallback lists every entry with no date, employee or
                // GutachtenID condition, sorted by EndDateTime, and leaves out the RgNr and
                // Kommentar columns.
                strSql = string.Format("Select AppointmentID,GutachtenID as GutachtenNr,Datum,Von,Bis,TotalStunden as Anzahl,Stundensatz as Kosten,Gesamtkosten as Gesamt,Status,Mitarbeiter,Taetigkeit as Tätigkeit from ZeitenAppointments Order by EndDateTime DESC",
                                GlobalData.GutachtenID);
            }
        }

        /// <summary>
        /// Sets both labels to the default template first. A stored choice for
        /// VorlagenFunktion.Zeiterfassung then overrides both of them.
        /// </summary>
        private void SetDateinamen()
        {
            // Without a selected file the labels keep their current texts.
            if (GlobalData.GutachtenID.Length < 1) return;

            GutachtenIDManager IDManager = new GutachtenIDManager();
            
            GutachtenTyp gt = IDManager.GetGutachtenTyp(GlobalData.GutachtenID);
            // This is the same default name that cbStartEndZeit_CheckedChanged writes when the box
            // is unchecked.
            lbDateiname.Text = "LeistungsNachweis" + GlobalData.WordExtention;
            lbVerzeichniss.Text = GlobalData.LiquidationWord;

            string strVorlage = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.Zeiterfassung);

            // A stored template choice replaces the default name; only its file name ends up in
            // lbDateiname.
            if (strVorlage.Length > 0)
            {
                // GlobalFunction.GetPath supplies the directory text that is later concatenated
                // with the file name.
                lbVerzeichniss.Text = GlobalFunction.GetPath(strVorlage);
                lbDateiname.Text = Path.GetFileName(strVorlage);
            }
        }

        /// <summary>
        /// Lädt die Zeiteinträge in die Tabelle.
        /// </summary>
        public void LoadData()
        {
            // The query is rebuilt first, so each load reflects the current pickers, the employee
            // and the stored parameter.
            SetSqlBefehl();

            // Clicks select whole rows for the context-menu actions, replacing the designer's edit
            // setting.
            ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;

            try
            {
                OleDbConnection conn = new OleDbConnection();

                // set the properties of the OleDbConnection
                conn.ConnectionString = GlobalData.ConnectionStringDBv2OleDb;

                // open the connection
                conn.Open();

                // create a new OleDbDataAdapter object
                OleDbDataAdapter dbAdapter = new OleDbDataAdapter(strSql, conn);

                DataSet dataset = new DataSet();
                // The result fills the DataSet's single table; the code below treats that table as
                // band 0 of the grid.
                dbAdapter.Fill(dataset);

                ultraGrid1.DataSource = null; // Nötig, damit die Columns auch angepasst werden können 

                this.ultraGrid1.DataSource = dataset;

                // The ID stays in the data because the context-menu actions read it from the
                // cells.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["AppointmentID"].Hidden = true;

                // Von and Bis get a time format only when the provider returns them as DateTime;
                // text columns are left as they are.
                SetDateTimeStyle(this.ultraGrid1.DisplayLayout.Bands[0]);

                // close connection
                conn.Close();
            }
            catch (Exception cs)
            {
                // On failure the grid keeps its previous data source, and the column formatting
                // and totals below run on that older data.
                MessageBox.Show(cs.Message);
                string strR = String.Format("Fehler in LoadData() Grund = {0}", cs.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strR);
            }

            // Runs whenever the grid holds these columns. With culture "de" and format "F", 1.5 shows as 1,50.
            if (this.ultraGrid1.DisplayLayout.Bands.Count > 0
                && this.ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Anzahl")
                && this.ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Kosten")
                && this.ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("Gesamt"))
            {
                Infragistics.Win.UltraWinGrid.UltraGridColumn  col = this.ultraGrid1.DisplayLayout.Bands[0].Columns["Anzahl"];
                col.Format    = "F";
                col.FormatInfo = System.Globalization.CultureInfo.CreateSpecificCulture("de");
                col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                col = this.ultraGrid1.DisplayLayout.Bands[0].Columns["Kosten"];
                col.Format    = "F";
                col.FormatInfo = System.Globalization.CultureInfo.CreateSpecificCulture("de");
                col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;


                col = this.ultraGrid1.DisplayLayout.Bands[0].Columns["Gesamt"];
                col.Format    = "F";
                col.FormatInfo = System.Globalization.CultureInfo.CreateSpecificCulture("de");
                col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            // Totals are rebuilt from the rows now in the grid, whether or not the query
            // succeeded.
            BuildStatistik();

        }


        /// <summary>
        /// Formats only columns bound as DateTime. Von and Bis show hours and minutes, e.g. 14:05.
        /// </summary>
        public void SetDateTimeStyle(Infragistics.Win.UltraWinGrid.UltraGridBand band)
        {
            // Columns are matched both by key and by bound type. A column with a matching key but
            // another type keeps its default display.
            for (int i = 0; i < band.Columns.Count; i++)
            {
                string strKey = band.Columns[i].Key;
                // System.Type.GetType("System.DateTime") resolves to the same type as
                // typeof(DateTime).
                if (strKey == "StartDateTime" && band.Columns[i].DataType == System.Type.GetType("System.DateTime"))
                {
                    band.Columns[i].Format = "dd.MM.yyyy";
                }
                if ((strKey == "Von" || strKey =="Bis") && band.Columns[i].DataType == System.Type.GetType("System.DateTime"))
                {
                    band.Columns[i].Format = "HH:mm";
                }
            }
        }

        /// <summary>
        /// BuildStatistik counts only visible rows, so the totals must be rebuilt after the row
        /// filter changes.
        /// </summary>
        private void ultraGrid1_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            BuildStatistik();
        }

        /// <summary>
        /// Sums only the rows the grid filter leaves visible. Hours of every visible row count
        /// towards the total. Hours and costs count as billable only for rows with status
        /// Abrechnen. Example: visible rows of 2.0 h Abrechnen at 160 and 1.5 h Abgerechnet give
        /// total 3.50, billable 2.00 and costs 160 in the current currency format.
        /// </summary>
        private void BuildStatistik()
        {
            // The three sums start at zero on every call, so the totals never carry over from an
            // earlier load.
            double dAbzurechndendeStunden = 0;
            double dGesamtstunden = 0;
            double dGesamtKosten = 0;

            String str = "";

            double dWert = 0;
            // With no rows bound the loop does not run, and all three labels show zero.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
            {
                try
                {
                    if (row.HiddenResolved == false) // Nur wenn nicht gefiltert wurde
                    {
                        // The status text is compared with the enum name. A DBNull status gives an
                        // empty string and counts as not billable.
                        if (row.Cells["Status"].Value.ToString() == AbrechnungsStatus.Abrechnen.ToString())
                        {
                            // The cell value is turned into text and parsed back with the same
                            // current culture, so the round trip keeps the number.
                            str = row.Cells["Anzahl"].Value.ToString();
                            // A value that does not parse sets dWert to 0, so such a cell adds
                            // nothing.
                            double.TryParse(str, out dWert);
                            dAbzurechndendeStunden += dWert;

                            str = row.Cells["Gesamt"].Value.ToString();
                            double.TryParse(str, out dWert);
                            dGesamtKosten += dWert;

                        }

                        // Counted after the status branch, so every billable row adds to both hour
                        // sums.
                        str = row.Cells["Anzahl"].Value.ToString();
                        double.TryParse(str, out dWert);
                        dGesamtstunden += dWert;
                    }
                }
                catch (Exception ex)
                {
                    // An error in one row is logged and shown, and the remaining rows are still
                    // summed.
                    string strR = string.Format("Fehler = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Error(strR);
                    MessageBox.Show(strR);
                }
            }

            // "F" gives two decimals in the current culture; for example 3.5 shows as 3.50, or as
            // 3,50 in German.
            lbGesamtStunden.Text = dGesamtstunden.ToString("F");
            lbAbrechenbareStunden.Text = dAbzurechndendeStunden.ToString("F");
            // "C" formats the sum with the currency symbol and decimals of the current culture.
            lbGesamtkosten.Text = dGesamtKosten.ToString("C");
        }

        #endregion

        #region Event Methodes

        /// <summary>
        /// Builds the document with CreateWordZeiterfassung from the template at lbVerzeichniss
        /// plus lbDateiname.
        /// </summary>
        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            // The global letterhead is set before the file check, so it changes even when creation
            // stops because no file is selected.
            if (cbKeinBriefkopf.Checked)
                GlobalData.BriefkopfVorlage = "";
            else
                GlobalData.BriefkopfVorlage = this.BriefkopfDokument;

            try
            {
                if (GlobalData.GutachtenID.Length == 0)
                {
                    MessageBox.Show("Bitte eine Akte auswählen");
                    return;
                }

                // The wait cursor is set only after the file check, so the early return leaves the
                // cursor unchanged.
                Cursor.Current = Cursors.WaitCursor;

                // Only exactly one checked box narrows the output; both checked or neither checked
                // give AlleAusgeben.
                AufwendungenAusgabeTyp ausgabeTyp = AufwendungenAusgabeTyp.AlleAusgeben;
                if (cbAbgerechnete.Checked && !cbAbzurechnende.Checked)
                    ausgabeTyp = AufwendungenAusgabeTyp.Abgerechnete;

                if (!cbAbgerechnete.Checked && cbAbzurechnende.Checked)
                    ausgabeTyp = AufwendungenAusgabeTyp.Abrechnen;

                // Aktuell die gelesenen Daten in neues Dokument schreiben
                CreateWordZeiterfassung csw = new CreateWordZeiterfassung(ausgabeTyp);
                // The directory text must end with a path separator, because the two parts are
                // joined without one.
                csw.Create(lbVerzeichniss.Text + lbDateiname.Text);
                
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors from building the document go through
                // GlobalProcessException.ShowException with a title and a message text.
                GlobalProcessException.ShowException("Leistungsnachweis Dokument erstellen",
                            "Fehler beim erzeugen des Worddokumentes", ex, false, true);
            }
        }

        //neue Datei für Briefkopf wählen
        private void ubBriefkopfWaehlen_Click(object sender, EventArgs e)
        {
            try
            {
                // define the dialog object
                OpenFileDialog fileDialog = new OpenFileDialog();

                // setup the filter from open file dialog
                fileDialog.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");

                // Five filter pairs are offered, with "Alle Dateien" listed first.
                fileDialog.FilterIndex = 0;
                fileDialog.InitialDirectory = GlobalData.BriefkopfVorlagePath;

                // The startup path is captured before the dialog opens, so it can be restored
                // afterwards.
                String strPath = GlobalData.StartupPath;

                // show open file dialog
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // show the file path of selected file
                    string dir = Path.GetDirectoryName(fileDialog.FileName);
                    string file = Path.GetFileName(fileDialog.FileName);
                    // The full path is kept for this session only. SaveBriefkopf stores just the
                    // file name, keyed by the template name.
                    BriefkopfDokument = dir + "\\" + file;
                    tbBriefkopf.Text = file;

                    // Saving needs a template name to use as the key and a non-empty file name.
                    if (lbDateiname.Text.Length > 0 && file.Length > 0)
                    {
                        BriefkopfVorlageBoundary.SaveBriefkopf(file, lbDateiname.Text);
                    }

                }

                // A file dialog can change the process working directory, so it is reset to the
                // startup path.
                Environment.CurrentDirectory = strPath;
            }
            catch (Exception ex)
            {
                string strR = string.Format("Fehler = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strR);
                MessageBox.Show(strR);
            }
        }

        /// <summary>
        /// Runs for each row as it is bound, so the colours follow every LoadData.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Colouring runs per row here, instead of once over all rows after binding.
            SetRowBackColor(e.Row);
        }
        
        /// <summary>
        /// Rows with status Abgerechnet get a light green background. Other rows keep the grid's
        /// row and alternate colours. A Status value that is not a string makes the cast throw, and
        /// that exception is ignored.
        /// </summary>
        private static void  SetRowBackColor(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            try
            {
                if ((string)(row.Cells["Status"].Value) == AbrechnungsStatus.Abgerechnet.ToString())
                {
                    // The green is set on the row itself, so it overrides both the normal and the
                    // alternate row colour.
                    row.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                }
                else
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the number in "F" format of the current culture; text that does not parse gives
        /// zero.
        /// </summary>
        private string getZahl(string strWert)
        {
            String str1 = strWert;
            try
            {
                double d1 = 0;
                // With null or non-numeric text TryParse sets d1 to 0, so such input comes back as
                // zero in "F" format.
                Double.TryParse(strWert, out d1);
                str1 = d1.ToString("F");
            }
		    catch
		    { 
		    }
			return str1;
        }
        
        /// <summary>
        /// Entnommenen Markieren.
        /// Abgrechnete Leistung wird grün markiert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            // The invoice number entered in DlgRgNr is written to every selected row that is
            // visible.
            DlgRgNr dlg = new DlgRgNr();
            DialogResult drs = dlg.ShowDialog();
            string rgNr = dlg.RechnungsNr;

            // Only Abort cancels. Any other dialog result goes ahead with the entered invoice
            // number.
            if (drs == DialogResult.Abort) return;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                try
                {
                    // The ID is cast before the filter check, so a selected row whose ID is not an
                    // int reports an error even when it is hidden.
                    int ID = (int)(row.Cells["AppointmentID"].Value);
                    // Selected rows hidden by the filter are skipped. A failing row is reported,
                    // and the loop continues with the next one.
                    if (row.HiddenResolved == false) // Nur wenn nicht gefiltert wurde
                    {
                        // SetStatus finds, changes and saves the entry by itself, and it may
                        // disconnect the default session after each row.
                        SetStatus(true, ID, rgNr);
                    }
                }
                catch (Exception ex)
                {
                    string strR = string.Format("Fehler in menuItem4_Click = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Error(strR);
                    MessageBox.Show(strR);
                }
            }
            // Reloading refreshes the status colours, invoice numbers and totals.
            LoadData();
        }

        /// <summary>
        /// Entnommenen Markieren.
        /// Abgrechnete Leistung wird grün markiert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            DlgRgNr dlg = new DlgRgNr();
            DialogResult drs = dlg.ShowDialog();
            string rgNr = dlg.RechnungsNr;

            // The same Abort rule applies as in menuItem4_Click: only Abort stops the update.
            if (drs == DialogResult.Abort) return;

            try
            {
                // Applies to every stored entry of the current GutachtenID, regardless of date
                // range, employee or grid filter.
                XPCollection<ZeitenAppointments> coll = new XPCollection<ZeitenAppointments>(
                    DevExpress.Data.Filtering.CriteriaOperator.Parse("[GutachtenID] = (?)", GlobalData.GutachtenID));


                // Each entry is saved on its own. An exception partway through leaves the earlier
                // entries saved and the rest unchanged.
                foreach (ZeitenAppointments row in coll)
                {
                    row.Status = AbrechnungsStatus.Abgerechnet.ToString();
                    row.RechnungsNummer = rgNr;
                    // In read-only mode nothing is saved, and the message appears once for each
                    // entry.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        row.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception ex)
            {
                string strR = string.Format("Fehler in menuItem5_Click = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strR);
                MessageBox.Show(strR);
            }
            // The reload runs even after an error, so the grid shows what was actually saved.
            LoadData();
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            // Resets the selected, visible rows to Abrechnen and clears their invoice number by
            // passing an empty string.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                try
                {
                    int ID = (int)(row.Cells["AppointmentID"].Value);
                    if (row.HiddenResolved == false) // Nur wenn nicht gefiltert wurde
                    {
                        SetStatus(false, ID, "");
                    }
                }
                catch (Exception ex)
                {
                    string strR = string.Format("Fehler = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Error(strR);
                    MessageBox.Show(strR);
                }
            }

            LoadData();
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            // Alle Records
            XPCollection<ZeitenAppointments> coll = new XPCollection<ZeitenAppointments>(
                    DevExpress.Data.Filtering.CriteriaOperator.Parse("[GutachtenID] = (?)", GlobalData.GutachtenID));


            foreach (ZeitenAppointments row in coll)
            {
                // Same scope as menuItem5_Click: all entries of the current GutachtenID. The
                // invoice number is left unchanged here.
                row.Status = AbrechnungsStatus.Abrechnen.ToString();
                // In read-only mode each entry is changed only in memory, and the message appears
                // once for each entry.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    row.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }

            LoadData();

        }

        /// <summary>
        /// Sets one appointment to Abgerechnet or Abrechnen and stores rgNr with it; callers pass
        /// an empty rgNr when resetting. An ID with no stored appointment is ignored.
        /// </summary>
        private void SetStatus(bool bAbgerechnet, Int32 ID, string rgNr)
        {
            // The outer try exists only for the finally block, so the disconnect runs whether or
            // not the update failed.
            try
            {
                try
                {
                    // FindObject returns null when no stored entry has this ID. The check below
                    // then skips the update.
                    ZeitenAppointments zeitenAppointments = Session.DefaultSession.FindObject<ZeitenAppointments>(
                        DevExpress.Data.Filtering.CriteriaOperator.Parse("[AppointmentID] = (?)", ID));

                    if (zeitenAppointments != null)
                    {
                       
                        if (bAbgerechnet)
                        {
                            zeitenAppointments.Status = AbrechnungsStatus.Abgerechnet.ToString();
                            zeitenAppointments.RechnungsNummer = rgNr;
                          
                        }
                        else
                        {
                            zeitenAppointments.Status = AbrechnungsStatus.Abrechnen.ToString();
                            zeitenAppointments.RechnungsNummer = rgNr;
                        }

                        // In read-only mode the object is changed in memory but not saved, and the
                        // message appears once for each selected row.
                        if (!FendaRix.GlobalData.DBReadOnlyModus)
                        {
                            zeitenAppointments.Save();
                        }
                        else
                        {
                            MessageBox.Show("Datenbank ist im Nur-Lesemode");
                        }
                    }
                }
                catch (Exception ex)
                {
                    string strR = string.Format("Fehler in ZeitenAuswerten.SetStatus Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(strR);
                    MessageBox.Show(strR);
                }
            }
            finally
            {
                // With DBCoseAfterUse the default session disconnects after every call, and
                // SetStatus runs once for each selected row.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        private void ubVorlageAuswaehlen_Click(object sender, System.EventArgs e)
        {
            // Without a GutachtenID no template can be chosen. The same guard appears in
            // ubVorlageBearbeiten_Click and ubSpeichern_Click.
            if (GlobalData.GutachtenID.Length == 0)
            {
                MessageBox.Show("Bitte eine Akte auswählen");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();

                // The dialog opens in the default template directory that SetDateinamen also uses.
                fileDialog.InitialDirectory = GlobalData.LiquidationWord;

                fileDialog.Filter = string.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
                fileDialog.FilterIndex = 0;

                String strPath = GlobalData.StartupPath;

                // show open file dialog
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // show the file path of selected file
                    string strPathLV = GlobalFunction.GetPath(fileDialog.FileName);
                    // lbDateiname changes here, so the letterhead settings keyed by it now refer
                    // to the new template. They are read again only by the next ControlEinblenden.
                    string strFileLV = GlobalFunction.GetFilename(fileDialog.FileName);
                    lbVerzeichniss.Text = strPathLV;
                    lbDateiname.Text = strFileLV;

                    // The full path is stored. SetDateinamen reads it back and prefers it over the
                    // default template name.
                    VorlageDateiauswahlBoundary.SaveVorlagenAuswahl(VorlagenFunktion.Zeiterfassung, fileDialog.FileName);
                }
                // Resets the working directory the dialog may have changed.
                Environment.CurrentDirectory = strPath;
            }
            catch (Exception ex)
            {
                string strR = string.Format("Fehler in ubVorlageAuswaehlen_Click = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strR);
                MessageBox.Show(strR);
            }
            // The cursor is reset even after an error, because the catch does not return.
            Cursor.Current = Cursors.Default;
        }

        private void ubVorlageBearbeiten_Click(object sender, System.EventArgs e)
        {
            if (GlobalData.GutachtenID.Length == 0)
            {
                MessageBox.Show("Bitte eine Akte auswählen");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Process proc = new Process();
                // Started through the shell, which resolves "WinWord" by its registered
                // application path. The path is quoted so that spaces survive.
                proc.StartInfo.FileName = @"WinWord";

                // This is the same path that ubSpeichern_Click passes to Create, so the user edits
                // exactly the template that the document is built from.
                string path = lbVerzeichniss.Text + lbDateiname.Text;
                proc.StartInfo.Arguments = "\"" + path + "\"";

                proc.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                // Start returns once the process is launched; this control does not wait for the
                // editor to close.
                proc.Start();
            }
            catch (Exception ex)
            {
                string strR = string.Format("Fehler beim Laden von WinWord.Enums.exe Grund={0}", ex.Message);
                MessageBox.Show(strR);
                FendaRix.GlobalData.Logger.Logger.Error(strR);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        private void ubFilterEinstellen_Click(object sender, EventArgs e)
        {
            // LoadData runs after the dialog closes, whatever its result, so any changed parameter
            // that SetSqlBefehl reads applies at once.
            DlgFilterEinstellung dlg = new DlgFilterEinstellung();
            dlg.ShowDialog();
            LoadData();
        }

        private void ubExportExcel_Click(object sender, EventArgs e)
        {
            try
            {

                // The initial folder is the storage root, then the folder name for the
                // GutachtenID, then "Dokumente".
                this.saveFileDialog1.Filter = string.Format("Excel Dokumente (*.xls)|*.xls");
                // The dialog opens in the file's document folder: the storage root, then the
                // folder name for the GutachtenID, then "Dokumente".
                this.saveFileDialog1.InitialDirectory = DokumentenAblagePathUtility.GetDokumentenPath() 
                    + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID)
                    + "\\Dokumente\\"; 

                var dialogResult = this.saveFileDialog1.ShowDialog();
                // If the dialog is cancelled, nothing is written and nothing is opened.
                if (dialogResult == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, this.saveFileDialog1.FileName);
                    // Opens the exported file with the program associated with .xls.
                    System.Diagnostics.Process.Start(this.saveFileDialog1.FileName);
                }
            }
            catch (Exception cs)
            {
                // Errors from building the path, exporting or opening the file end up here and are
                // only shown, not logged.
                MessageBox.Show(cs.Message);
            }
        }

        /// <summary>
        /// Adds sum summaries for Anzahl and Gesamt in each band that has those columns.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
            {
                // Unlike BuildStatistik, these sums do not check Status and take every row of the
                // band into account.
                if (band.Columns.Exists("Anzahl"))
                    band.Summaries.Add(
                        Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                        band.Columns["Anzahl"],
                        Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
                if (band.Columns.Exists("Gesamt"))
                    band.Summaries.Add(
                        Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                        band.Columns["Gesamt"],
                        Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            }
            e.Layout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;


        }

        private void ZeitenAuswerten_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The output name is also the key for the letterhead settings, so switching it switches
        /// those settings as well.
        /// </summary>
        private void cbStartEndZeit_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling replaces any name chosen through ubVorlageAuswaehlen_Click, while
            // lbVerzeichniss keeps its directory. The new name also selects the letterhead
            // settings that apply from then on.
            if (this.cbStartEndZeit.Checked == false)
                this.lbDateiname.Text = "LeistungsNachweis" + GlobalData.WordExtention;
            else
                this.lbDateiname.Text = "LeistungsNachweisStartUndEndeZeit" + GlobalData.WordExtention;

        }

        private void ubListeAktualisieren_Click(object sender, EventArgs e)
        {
            List<int> liste = new List<int>();
            try
            {
                // LoadData handles its own query errors; this catch only receives what escapes
                // from it.
                LoadData();
            }
            catch (Exception ex)
            {
                string strR = string.Format("Fehler in ubListeAktualisieren_Click = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strR);
                MessageBox.Show(strR);
            }
            finally
            {
                // When GlobalData.DBCoseAfterUse is set, the XPO default session is also
                // disconnected after a manual refresh, as in SetStatus.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

        }

        private void cbKeinBriefkopf_CheckedChanged(object sender, EventArgs e)
        {
            // Stored per template name, as held in lbDateiname.
            BriefkopfVorlageBoundary.SaveBriefkopfVerwenden(lbDateiname.Text, cbKeinBriefkopf.Checked);
        }

        private void stundenSaetzeAendern_Click(object sender, EventArgs e)
        {
            // Without a selected row nothing happens and no message appears.
            if (this.ultraGrid1.Selected.Rows.Count > 0)
            {
                // Only the first selected row is passed on.
                Infragistics.Win.UltraWinGrid.UltraGridRow row = ultraGrid1.Selected.Rows[0];
                try
                {
                    Int32 ID = (int)(row.Cells["AppointmentID"].Value);
                    // Kosten is the aliased Stundensatz column. The unboxing cast requires the
                    // value to be a double; otherwise the error is shown in the message box.
                    double d = (double)(row.Cells["Kosten"].Value);

                    // The dialog receives the GutachtenID, the entry ID and the current rate.
                    // LoadData then shows the stored values once the dialog has closed.
                    DlgZeitenStundensatzAendernMultiRecord dlg = new DlgZeitenStundensatzAendernMultiRecord(GlobalData.GutachtenID, ID, d);
                    dlg.ShowDialog();
                    LoadData();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Each date change reloads the list immediately.
        /// </summary>
        private void dtStartTime_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Each change reloads the list, so stepping the date one unit at a time runs one query
            // per step.
            LoadData();
        }

        private void cbMitarbeiter_SelectedValueChanged(object sender, EventArgs e)
        {
            // SetSqlBefehl reads cbMitarbeiter.Text, so text typed into the box is used by the
            // next load even without a selection.
            LoadData();
        }

        private void EintragBearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                XPCollection<ZeitenAppointments> coll = new XPCollection<ZeitenAppointments>(
                    DevExpress.Data.Filtering.CriteriaOperator.Parse("[GutachtenID] = (?)", GlobalData.GutachtenID));


                foreach (ZeitenAppointments row in coll)
                {
                    // Recalculates the total of every entry of the current file from its stored
                    // hours and rate, e.g. 2.5 h at 80 gives 200.
                    row.Gesamtkosten = row.TotalStunden * row.Stundensatz;
                   
                    // In read-only mode each recalculated total stays in memory only, and the
                    // message appears once for each entry.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        row.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception ex)
            {
                string strR = string.Format("Fehler btAendernAlle_Click = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strR);
                MessageBox.Show(strR);
            }

            // With cost control on, KostenStandBoundary is updated after the recalculation.
            if (GlobalData.KostenkontrolleEin)
            {
                KostenStandBoundary ksb = new KostenStandBoundary();
                // This runs even when the recalculation failed. No LoadData follows, so the grid
                // shows the old Gesamt values until the next reload.
                ksb.WriteAuslagenUndAufwendungenInGutachtenIDs();
            }
        }

        /// <summary>
        /// Disposes the container that owns the Excel exporter and the tooltip, then lets the base
        /// control dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Lays out the grid to fill the control above a bottom panel and wires the handlers for
        /// the pickers, combo box, buttons, menu items and grid rows. cbAbzurechnende starts
        /// checked and cbAbgerechnete unchecked, so the default output type is Abrechnen. The grid
        /// filters through a filter row whose default operator is Contains, and each filter change
        /// reaches BuildStatistik through AfterRowFilterChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZeitenAuswerten));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.panelUnten = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbMitarbeiter = new System.Windows.Forms.ComboBox();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAbzurechnende = new System.Windows.Forms.CheckBox();
            this.cbAbgerechnete = new System.Windows.Forms.CheckBox();
            this.ubListeAktualisieren = new Infragistics.Win.Misc.UltraButton();
            this.cbStartEndZeit = new System.Windows.Forms.CheckBox();
            this.lbGesamtStunden = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ubExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubFilterEinstellen = new Infragistics.Win.Misc.UltraButton();
            this.lbGesamtkosten = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbAbrechenbareStunden = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbBriefkopf = new System.Windows.Forms.Label();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.cbKeinBriefkopf = new System.Windows.Forms.CheckBox();
            this.ubVorlageAuswaehlen = new Infragistics.Win.Misc.UltraButton();
            this.lbBriefkopf = new System.Windows.Forms.Label();
            this.ubVorlageBearbeiten = new Infragistics.Win.Misc.UltraButton();
            this.ubBriefkopfWaehlen = new Infragistics.Win.Misc.UltraButton();
            this.lbDateiname = new System.Windows.Forms.Label();
            this.lbVerzeichniss = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.contextMenu_Leistungen = new System.Windows.Forms.ContextMenu();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.stundenSaetzeAendern = new System.Windows.Forms.MenuItem();
            this.EintragBearbeiten = new System.Windows.Forms.MenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelUnten.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelUnten
            // 
            this.panelUnten.Controls.Add(this.groupBox4);
            this.panelUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnten.Location = new System.Drawing.Point(0, 334);
            this.panelUnten.Name = "panelUnten";
            this.panelUnten.Size = new System.Drawing.Size(1185, 226);
            this.panelUnten.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbMitarbeiter);
            this.groupBox4.Controls.Add(this.dtEndTime);
            this.groupBox4.Controls.Add(this.dtStartTime);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.cbAbzurechnende);
            this.groupBox4.Controls.Add(this.cbAbgerechnete);
            this.groupBox4.Controls.Add(this.ubListeAktualisieren);
            this.groupBox4.Controls.Add(this.cbStartEndZeit);
            this.groupBox4.Controls.Add(this.lbGesamtStunden);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.ubExportExcel);
            this.groupBox4.Controls.Add(this.ubFilterEinstellen);
            this.groupBox4.Controls.Add(this.lbGesamtkosten);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.lbAbrechenbareStunden);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.tbBriefkopf);
            this.groupBox4.Controls.Add(this.ubSpeichern);
            this.groupBox4.Controls.Add(this.cbKeinBriefkopf);
            this.groupBox4.Controls.Add(this.ubVorlageAuswaehlen);
            this.groupBox4.Controls.Add(this.lbBriefkopf);
            this.groupBox4.Controls.Add(this.ubVorlageBearbeiten);
            this.groupBox4.Controls.Add(this.ubBriefkopfWaehlen);
            this.groupBox4.Controls.Add(this.lbDateiname);
            this.groupBox4.Controls.Add(this.lbVerzeichniss);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1185, 220);
            this.groupBox4.TabIndex = 80;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Leistungsnachweis erstellen";
            // 
            // cbMitarbeiter
            // 
            this.cbMitarbeiter.FormattingEnabled = true;
            this.cbMitarbeiter.Location = new System.Drawing.Point(715, 181);
            this.cbMitarbeiter.Name = "cbMitarbeiter";
            this.cbMitarbeiter.Size = new System.Drawing.Size(182, 21);
            this.cbMitarbeiter.TabIndex = 160;
            this.cbMitarbeiter.SelectedValueChanged += new System.EventHandler(this.cbMitarbeiter_SelectedValueChanged);
            // 
            // dtEndTime
            // 
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndTime.Location = new System.Drawing.Point(715, 144);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Size = new System.Drawing.Size(182, 20);
            this.dtEndTime.TabIndex = 159;
            this.dtEndTime.ValueChanged += new System.EventHandler(this.dtEndTime_ValueChanged);
            // 
            // dtStartTime
            // 
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStartTime.Location = new System.Drawing.Point(715, 104);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(182, 20);
            this.dtStartTime.TabIndex = 158;
            this.dtStartTime.ValueChanged += new System.EventHandler(this.dtStartTime_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(656, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 157;
            this.label5.Text = "Mitarbeiter";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(656, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 156;
            this.label4.Text = "Ende";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(656, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 155;
            this.label2.Text = "Start";
            // 
            // cbAbzurechnende
            // 
            this.cbAbzurechnende.AutoSize = true;
            this.cbAbzurechnende.Checked = true;
            this.cbAbzurechnende.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAbzurechnende.Location = new System.Drawing.Point(206, 184);
            this.cbAbzurechnende.Name = "cbAbzurechnende";
            this.cbAbzurechnende.Size = new System.Drawing.Size(222, 17);
            this.cbAbzurechnende.TabIndex = 154;
            this.cbAbzurechnende.Text = "Alle abzurechnende Positionen ausgeben";
            this.cbAbzurechnende.UseVisualStyleBackColor = true;
            // 
            // cbAbgerechnete
            // 
            this.cbAbgerechnete.AutoSize = true;
            this.cbAbgerechnete.Location = new System.Drawing.Point(206, 145);
            this.cbAbgerechnete.Name = "cbAbgerechnete";
            this.cbAbgerechnete.Size = new System.Drawing.Size(214, 17);
            this.cbAbgerechnete.TabIndex = 153;
            this.cbAbgerechnete.Text = "Alle abgerechnete Positionen ausgeben";
            this.cbAbgerechnete.UseVisualStyleBackColor = true;
            // 
            // ubListeAktualisieren
            // 
            this.ubListeAktualisieren.Location = new System.Drawing.Point(464, 137);
            this.ubListeAktualisieren.Name = "ubListeAktualisieren";
            this.ubListeAktualisieren.Size = new System.Drawing.Size(175, 32);
            this.ubListeAktualisieren.TabIndex = 152;
            this.ubListeAktualisieren.TabStop = false;
            this.ubListeAktualisieren.Text = "Aktualisieren";
            this.ubListeAktualisieren.Click += new System.EventHandler(this.ubListeAktualisieren_Click);
            // 
            // cbStartEndZeit
            // 
            this.cbStartEndZeit.AutoSize = true;
            this.cbStartEndZeit.Location = new System.Drawing.Point(206, 104);
            this.cbStartEndZeit.Name = "cbStartEndZeit";
            this.cbStartEndZeit.Size = new System.Drawing.Size(148, 17);
            this.cbStartEndZeit.TabIndex = 151;
            this.cbStartEndZeit.Text = "Start u. Endzeit ausgeben";
            this.cbStartEndZeit.UseVisualStyleBackColor = true;
            this.cbStartEndZeit.CheckedChanged += new System.EventHandler(this.cbStartEndZeit_CheckedChanged);
            // 
            // lbGesamtStunden
            // 
            this.lbGesamtStunden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGesamtStunden.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtStunden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGesamtStunden.Location = new System.Drawing.Point(1088, 116);
            this.lbGesamtStunden.Name = "lbGesamtStunden";
            this.lbGesamtStunden.Size = new System.Drawing.Size(80, 23);
            this.lbGesamtStunden.TabIndex = 150;
            this.lbGesamtStunden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(949, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 23);
            this.label3.TabIndex = 149;
            this.label3.Text = "Gesamt Stunden :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ubExportExcel
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.ubExportExcel.Appearance = appearance1;
            this.ubExportExcel.Location = new System.Drawing.Point(464, 176);
            this.ubExportExcel.Name = "ubExportExcel";
            this.ubExportExcel.Size = new System.Drawing.Size(175, 32);
            this.ubExportExcel.TabIndex = 148;
            this.ubExportExcel.TabStop = false;
            this.ubExportExcel.Text = "Liste nach Excel exportieren";
            this.ubExportExcel.Click += new System.EventHandler(this.ubExportExcel_Click);
            // 
            // ubFilterEinstellen
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.ubFilterEinstellen.Appearance = appearance2;
            this.ubFilterEinstellen.Location = new System.Drawing.Point(464, 97);
            this.ubFilterEinstellen.Name = "ubFilterEinstellen";
            this.ubFilterEinstellen.Size = new System.Drawing.Size(175, 32);
            this.ubFilterEinstellen.TabIndex = 147;
            this.ubFilterEinstellen.TabStop = false;
            this.ubFilterEinstellen.Text = "Filter einstellen";
            this.ubFilterEinstellen.Click += new System.EventHandler(this.ubFilterEinstellen_Click);
            // 
            // lbGesamtkosten
            // 
            this.lbGesamtkosten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGesamtkosten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtkosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGesamtkosten.Location = new System.Drawing.Point(1088, 176);
            this.lbGesamtkosten.Name = "lbGesamtkosten";
            this.lbGesamtkosten.Size = new System.Drawing.Size(80, 23);
            this.lbGesamtkosten.TabIndex = 146;
            this.lbGesamtkosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(949, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 23);
            this.label1.TabIndex = 145;
            this.label1.Text = "Gesamtkosten Aufwand :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAbrechenbareStunden
            // 
            this.lbAbrechenbareStunden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAbrechenbareStunden.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAbrechenbareStunden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbrechenbareStunden.Location = new System.Drawing.Point(1088, 146);
            this.lbAbrechenbareStunden.Name = "lbAbrechenbareStunden";
            this.lbAbrechenbareStunden.Size = new System.Drawing.Size(80, 23);
            this.lbAbrechenbareStunden.TabIndex = 144;
            this.lbAbrechenbareStunden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(949, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 23);
            this.label7.TabIndex = 143;
            this.label7.Text = "Abrechenbare Stunden :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBriefkopf
            // 
            this.tbBriefkopf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbBriefkopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBriefkopf.Location = new System.Drawing.Point(90, 22);
            this.tbBriefkopf.Name = "tbBriefkopf";
            this.tbBriefkopf.Size = new System.Drawing.Size(321, 21);
            this.tbBriefkopf.TabIndex = 77;
            this.tbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubSpeichern
            // 
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.ubSpeichern.Appearance = appearance3;
            this.ubSpeichern.Location = new System.Drawing.Point(17, 97);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(175, 32);
            this.ubSpeichern.TabIndex = 6;
            this.ubSpeichern.TabStop = false;
            this.ubSpeichern.Text = "Erstellen";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // cbKeinBriefkopf
            // 
            this.cbKeinBriefkopf.AutoSize = true;
            this.cbKeinBriefkopf.Location = new System.Drawing.Point(578, 24);
            this.cbKeinBriefkopf.Name = "cbKeinBriefkopf";
            this.cbKeinBriefkopf.Size = new System.Drawing.Size(92, 17);
            this.cbKeinBriefkopf.TabIndex = 76;
            this.cbKeinBriefkopf.Text = "Kein Briefkopf";
            this.cbKeinBriefkopf.UseVisualStyleBackColor = true;
            this.cbKeinBriefkopf.CheckedChanged += new System.EventHandler(this.cbKeinBriefkopf_CheckedChanged);
            // 
            // ubVorlageAuswaehlen
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            this.ubVorlageAuswaehlen.Appearance = appearance4;
            this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(17, 137);
            this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
            this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(175, 32);
            this.ubVorlageAuswaehlen.TabIndex = 7;
            this.ubVorlageAuswaehlen.TabStop = false;
            this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
            this.ubVorlageAuswaehlen.Click += new System.EventHandler(this.ubVorlageAuswaehlen_Click);
            // 
            // lbBriefkopf
            // 
            this.lbBriefkopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBriefkopf.Location = new System.Drawing.Point(15, 20);
            this.lbBriefkopf.Name = "lbBriefkopf";
            this.lbBriefkopf.Size = new System.Drawing.Size(73, 23);
            this.lbBriefkopf.TabIndex = 75;
            this.lbBriefkopf.Text = "Briefkopf:";
            this.lbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubVorlageBearbeiten
            // 
            appearance5.Image = resources.GetObject("appearance5.Image");
            this.ubVorlageBearbeiten.Appearance = appearance5;
            this.ubVorlageBearbeiten.Location = new System.Drawing.Point(17, 176);
            this.ubVorlageBearbeiten.Name = "ubVorlageBearbeiten";
            this.ubVorlageBearbeiten.Size = new System.Drawing.Size(175, 32);
            this.ubVorlageBearbeiten.TabIndex = 8;
            this.ubVorlageBearbeiten.TabStop = false;
            this.ubVorlageBearbeiten.Text = "Vorlage bearbeiten";
            this.ubVorlageBearbeiten.Click += new System.EventHandler(this.ubVorlageBearbeiten_Click);
            // 
            // ubBriefkopfWaehlen
            // 
            appearance6.Image = resources.GetObject("appearance6.Image");
            this.ubBriefkopfWaehlen.Appearance = appearance6;
            this.ubBriefkopfWaehlen.Location = new System.Drawing.Point(417, 20);
            this.ubBriefkopfWaehlen.Name = "ubBriefkopfWaehlen";
            this.ubBriefkopfWaehlen.Size = new System.Drawing.Size(153, 23);
            this.ubBriefkopfWaehlen.TabIndex = 74;
            this.ubBriefkopfWaehlen.TabStop = false;
            this.ubBriefkopfWaehlen.Text = "Briefkopf auswählen";
            this.ubBriefkopfWaehlen.Click += new System.EventHandler(this.ubBriefkopfWaehlen_Click);
            // 
            // lbDateiname
            // 
            this.lbDateiname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDateiname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDateiname.Location = new System.Drawing.Point(90, 67);
            this.lbDateiname.Name = "lbDateiname";
            this.lbDateiname.Size = new System.Drawing.Size(1080, 19);
            this.lbDateiname.TabIndex = 3;
            this.lbDateiname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbVerzeichniss
            // 
            this.lbVerzeichniss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVerzeichniss.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVerzeichniss.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVerzeichniss.Location = new System.Drawing.Point(91, 45);
            this.lbVerzeichniss.Name = "lbVerzeichniss";
            this.lbVerzeichniss.Size = new System.Drawing.Size(1080, 20);
            this.lbVerzeichniss.TabIndex = 2;
            this.lbVerzeichniss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(14, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 18);
            this.label21.TabIndex = 1;
            this.label21.Text = "Dateiname";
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
            // contextMenu_Leistungen
            // 
            this.contextMenu_Leistungen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem4,
            this.menuItem5,
            this.menuItem6,
            this.menuItem7,
            this.menuItem8,
            this.menuItem1,
            this.stundenSaetzeAendern,
            this.EintragBearbeiten});
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 0;
            this.menuItem4.Text = "Selektierte Positionen auf ABGERECHNET setzen";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 1;
            this.menuItem5.Text = "Alle Positionen auf ABGERECHNET setzen";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 2;
            this.menuItem6.Text = "-";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 3;
            this.menuItem7.Text = "Selektierte Positionen auf ABRECHNEN setzen";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 4;
            this.menuItem8.Text = "Alle Positionen auf ABRECHNEN setzen";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 5;
            this.menuItem1.Text = "-";
            // 
            // stundenSaetzeAendern
            // 
            this.stundenSaetzeAendern.Index = 6;
            this.stundenSaetzeAendern.Text = "Stundensatz ändern";
            this.stundenSaetzeAendern.Click += new System.EventHandler(this.stundenSaetzeAendern_Click);
            // 
            // EintragBearbeiten
            // 
            this.EintragBearbeiten.Index = 7;
            this.EintragBearbeiten.Text = "Eintrag bearbeiten";
            this.EintragBearbeiten.Visible = false;
            this.EintragBearbeiten.Click += new System.EventHandler(this.EintragBearbeiten_Click);
            // 
            // ultraGrid1
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance7;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1185, 334);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            // 
            // ZeitenAuswerten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panelUnten);
            this.Name = "ZeitenAuswerten";
            this.Size = new System.Drawing.Size(1185, 560);
            this.Load += new System.EventHandler(this.ZeitenAuswerten_Load);
            this.panelUnten.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
