/*
 * Edits the fee schedule, whose Gebuehr records each hold a number, a text and an hourly rate,
 * through a read-only grid and three text boxes. ControlEinblenden opens a new XPO session and
 * fills the grid from a plain SQL query, and ControlAusblenden disconnects that session. Clicking
 * a grid row loads that entry through the session into the text boxes. Save and Delete look the
 * entry up again by the number in tbGebuehrenNr, write only when the global read-only flag is off,
 * and then query the grid again. The number box is the shared key: every reload disables it and
 * the new-entry button enables it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GutachterDBV60;
using ZeitenErfassen;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Data.Filtering;

using System.Diagnostics;

using Infragistics.Documents;
using Infragistics.Documents.Word;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Drawing;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalendarCombo;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinSpreadsheet;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Documents.Excel;

using System.Text;
using System.ComponentModel;

using System.IO.Ports;

using FendaRix;
using LormeTia;

namespace Gutachter
{
    /// <summary>
    /// Settings control for the fee schedule: a grid lists all entries, and the fields below edit
    /// the entry chosen there or a new one.
    /// </summary>
    public class GebuehrenParameter : UserControlBase
    {
        #region XPO Daten
        /// <summary>
        /// XPO metadata for Owners, mapped to the Gebuehr table by the constructor; nothing else in
        /// this control reads it.
        /// </summary>
        DevExpress.Xpo.Metadata.XPClassInfo classInfo = null;
        /// <summary>
        /// Session for lookups, saves and deletes; it is null until ControlEinblenden first runs,
        /// and each later call replaces it.
        /// </summary>
        DevExpress.Xpo.Session session = null;
        #endregion

        private System.Windows.Forms.Panel panelUnten;
        private System.Windows.Forms.Panel panelOben;
        /// <summary>
        /// Display-only list; the designer turns off adding, deleting and updating, so all changes
        /// go through the text boxes and buttons.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Panel panelUntenFill;
        private System.Windows.Forms.Panel panelUntenUnten;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Holds the number that Save, Delete and the grid click use to find a Gebuehr record.
        /// </summary>
        private System.Windows.Forms.TextBox tbGebuehrenNr;
        private System.Windows.Forms.TextBox tbGebuehr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton ubNeu;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private Infragistics.Win.Misc.UltraButton ubLoeschen;
        private System.Windows.Forms.TextBox tbStundensatz;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;


        public GebuehrenParameter()
        {
            InitializeComponent();

            try
            {
                // Table name that the persistent attribute below gives to Owners.
                String r = string.Format("Gebuehr");

                // This changes the class metadata of Owners in a dictionary owned by this control
                // alone, so sessions using the default dictionary are not affected.
                classInfo = new ReflectionDictionary().GetClassInfo(typeof(Owners));

                // PersistentAttribute with a name maps the class to that table, so this metadata
                // reads Owners from Gebuehr.
                classInfo.AddAttribute(new PersistentAttribute(r));
            }
            catch (Exception ex)
            {
                // Any failure while building the metadata is passed on to whoever creates the
                // control.
                throw ex;
            }
        }

        public override bool ControlEinblenden()
        {
            // Each showing gets a fresh session on the default connection; ControlAusblenden
            // disconnects it, so it must only run after ControlEinblenden.
            session = new DevExpress.Xpo.Session();

            // Copying the default connection string points this session at the same database that
            // DatabaseUtilities queries for the grid.
            session.ConnectionString = Session.DefaultSession.ConnectionString;
            FillCombo();
            LoadDatas();
            // Clicking selects the whole row, which ultraGrid1_Click needs because it reads
            // Selected.Rows.
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

            // Trace output only; the return value true is fixed and does not depend on whether
            // loading succeeded.
            Console.WriteLine("GebuehrenParameter::ControlEinblenden");
            return true;
        }

        public override void ControlAusblenden()
        {
            session.Disconnect();
            Console.WriteLine("GebuehrenParameterParameter::ControlAusblenden");
        }

        private void FillCombo()
        {
        }

        private void LoadDatas()
        {
            // Only the grid rows are loaded here; the text boxes keep their contents until a row
            // is clicked.
            LoadRowDatas();

        }

        private void LoadRowDatas()
        {
            try
            {
                // The grid is filled by a separate query and not bound to the XPO session, so
                // edits only appear after LoadRowDatas runs again.
                String xsql = string.Format("Select GebuehrenNummer,Gebuehren,Stundensatz from Gebuehr Order by GebuehrenNummer ASC");
                // The column order of this SELECT decides the cell order that ultraGrid1_Click
                // depends on.
                DataTable dt = DatabaseUtilities.GetDataTable(xsql);
                // Assigning a new DataTable replaces all rows shown before, so a reload never
                // merges old and new rows.
                ultraGrid1.DataSource = dt;
                // Every reload disables the number box, so an entry picked from the grid can only
                // be edited in place; only ubNeu enables it again.
                tbGebuehrenNr.Enabled = false;

            }
            catch (Exception exp)
            {
                // If the query throws, the grid keeps its previous rows and the number box keeps
                // its current enabled state, because neither assignment above is reached.
                MessageBox.Show(string.Format("Fehler beim Lesen der GebuehrParameter in LoadRowDatas Grund={0}", exp.Message));
            }
        }

     
        /// <summary>
        /// Sorts all Taetigkeiten by GebuehrenNummer, takes the last one and returns its Sortierung
        /// plus 10 as text; for example a last Sortierung of 40 gives "50".
        /// </summary>
        private string FindHoechsteNummer()
        {
            try
            {
                XPCollection<Taetigkeiten> myCollection = new XPCollection<Taetigkeiten>(session);

                myCollection.Sorting.Add(new SortProperty("GebuehrenNummer", DevExpress.Xpo.DB.SortingDirection.Ascending));

                // With an empty collection the index is -1 and the access throws, which the catch
                // below passes on.
                Taetigkeiten tObject = myCollection[myCollection.Count - 1];
                int aktNummer = tObject.Sortierung + 10;

                return (aktNummer.ToString()); 
            }

            catch (Exception exp)
            {
                throw exp;
            }

           
        }


        private void ubNeu_Click_1(object sender, EventArgs e)
        {
            // Clearing the fields and enabling the number box makes the next Save insert, unless
            // the typed number already exists, in which case that entry is overwritten.
            tbGebuehrenNr.Text = "";
            tbGebuehr.Text = "";
            tbStundensatz.Text = "";
            tbGebuehrenNr.Enabled = true;
            // The fields stay empty until the user types; nothing is written to the database
            // before Save.
            MessageBox.Show("Bitte jetzt die Daten eingeben und anschliessend auf Speichern drücken");
        }

        private void ubSpeichern_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The number decides between update and insert: an existing entry with this number
                // is overwritten, any other number creates a new entry. All three fields are
                // stored as typed, without parsing.
                Gebuehr ge = session.FindObject<Gebuehr>(CriteriaOperator.Parse("[GebuehrenNummer] = (?)", tbGebuehrenNr.Text));
                if (ge != null)
                {
                    // Reassigning the number it was found by leaves the key as it was; only text
                    // and rate can change here.
                    ge.GebuehrenNummer = tbGebuehrenNr.Text;
                    ge.Gebuehren = tbGebuehr.Text;
                    ge.Stundensatz = tbStundensatz.Text;
                    // Only the write is blocked in read-only mode; the lookup and field
                    // assignments still run.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        ge.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
                else
                {
                    // The new object is created without passing this control's session.
                    Gebuehr tc = new Gebuehr();
                    tc.GebuehrenNummer = tbGebuehrenNr.Text;
                    tc.Gebuehren = tbGebuehr.Text;
                    tc.Stundensatz = tbStundensatz.Text;
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        tc.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (System.Exception exp)
            {
                // Save errors are logged at debug level and shown to the user; the grid is still
                // reloaded below.
                String msg = string.Format("Fehler beim speichern der Mitarbeiter Grund = {0}", exp.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            // The reload runs even after an error or in read-only mode, so the grid always shows
            // what is stored and the number box is disabled again.
            LoadRowDatas();
        }

        private void ubLoeschen_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes skips both the delete and the reload.
            DialogResult dr = MessageBox.Show(String.Format("Sind Sie ganz sicher das der Gebuehreneintrag gelöscht werden soll ???"), "Gutachten Manager", MessageBoxButtons.YesNo);

            if (dr == DialogResult.Yes)
            {

                try
                {
                    // Deletion targets the number in tbGebuehrenNr, not the grid selection; if no
                    // entry matches, nothing is deleted and no message is shown.
                    Gebuehr tc = session.FindObject<Gebuehr>(CriteriaOperator.Parse("[GebuehrenNummer] = (?)", tbGebuehrenNr.Text));
                    if (tc != null)
                    {
                        if (!FendaRix.GlobalData.DBReadOnlyModus)
                            tc.Delete();
                        else
                            MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
                catch (System.Exception exp)
                {
                    String msg = string.Format("Fehler beim löschen der Gebühr Grund = {0}", exp.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(msg);
                    MessageBox.Show(msg);
                }
                // Reloading after the delete disables the number box and shows the table without
                // the removed entry.
                LoadRowDatas();
            }

        }


        private void ultraGrid1_Click(object sender, EventArgs e)
        {
            // A click that leaves no row selected, such as one on a column header or an empty
            // area, changes nothing.
            if (ultraGrid1.Selected.Rows.Count > 0)
            {
                UltraGridRow row = ultraGrid1.Selected.Rows[0];
                // Cell 0 holds GebuehrenNummer because LoadRowDatas selects that column first;
                // changing the SELECT column order breaks this lookup.
                string s = row.Cells[0].Value.ToString();

                try
                {
                   
                    // The row is fetched again through the session, so the fields show stored
                    // values rather than grid cell text.
                    Gebuehr gb = session.FindObject<Gebuehr>(CriteriaOperator.Parse("[GebuehrenNummer] = (?)", s));
                    // If no record matches, the text boxes keep their previous values.
                    if (gb != null)
                    {
                        tbGebuehrenNr.Text = gb.GebuehrenNummer;
                        tbGebuehr.Text = gb.Gebuehren;
                        tbStundensatz.Text = gb.Stundensatz;
                        
                    }
                }
                catch
                {
                    // Any exception from the lookup or from filling the fields ends up in this
                    // fixed message; the exception text itself is not shown.
                    MessageBox.Show("Nummer ungültig, Bitte Hans Beispiel informieren 01234/567890 info@beispiel-support.example");
                }

               
            }
        }

        #region Component Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1; during finalization disposing is false and only the base
            // class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls that InitializeComponent added, such as
            // the grid, panels and buttons.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GebuehrenParameter));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.panelUnten = new System.Windows.Forms.Panel();
            this.panelUntenFill = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbStundensatz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGebuehrenNr = new System.Windows.Forms.TextBox();
            this.tbGebuehr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelUntenUnten = new System.Windows.Forms.Panel();
            this.ubNeu = new Infragistics.Win.Misc.UltraButton();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.ubLoeschen = new Infragistics.Win.Misc.UltraButton();
            this.panelOben = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelUnten.SuspendLayout();
            this.panelUntenFill.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelUntenUnten.SuspendLayout();
            this.panelOben.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUnten
            // 
            this.panelUnten.Controls.Add(this.panelUntenFill);
            this.panelUnten.Controls.Add(this.panelUntenUnten);
            this.panelUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnten.Location = new System.Drawing.Point(0, 517);
            this.panelUnten.Name = "panelUnten";
            this.panelUnten.Size = new System.Drawing.Size(884, 200);
            this.panelUnten.TabIndex = 0;
            // 
            // panelUntenFill
            // 
            this.panelUntenFill.Controls.Add(this.groupBox2);
            this.panelUntenFill.Location = new System.Drawing.Point(3, 6);
            this.panelUntenFill.Name = "panelUntenFill";
            this.panelUntenFill.Size = new System.Drawing.Size(884, 115);
            this.panelUntenFill.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbStundensatz);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.tbGebuehrenNr);
            this.groupBox2.Controls.Add(this.tbGebuehr);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(884, 115);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auslage Positionen bearbeiten";
            // 
            // tbStundensatz
            // 
            this.tbStundensatz.Location = new System.Drawing.Point(113, 80);
            this.tbStundensatz.Name = "tbStundensatz";
            this.tbStundensatz.Size = new System.Drawing.Size(45, 20);
            this.tbStundensatz.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Stundensatz";
            // 
            // tbGebuehrenNr
            // 
            this.tbGebuehrenNr.Location = new System.Drawing.Point(113, 24);
            this.tbGebuehrenNr.Name = "tbGebuehrenNr";
            this.tbGebuehrenNr.Size = new System.Drawing.Size(45, 20);
            this.tbGebuehrenNr.TabIndex = 1;
            // 
            // tbGebuehr
            // 
            this.tbGebuehr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbGebuehr.Location = new System.Drawing.Point(112, 52);
            this.tbGebuehr.Name = "tbGebuehr";
            this.tbGebuehr.Size = new System.Drawing.Size(315, 20);
            this.tbGebuehr.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Gebührentext";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Gebührennr";
            // 
            // panelUntenUnten
            // 
            this.panelUntenUnten.Controls.Add(this.ubNeu);
            this.panelUntenUnten.Controls.Add(this.ubSpeichern);
            this.panelUntenUnten.Controls.Add(this.ubLoeschen);
            this.panelUntenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUntenUnten.Location = new System.Drawing.Point(0, 127);
            this.panelUntenUnten.Name = "panelUntenUnten";
            this.panelUntenUnten.Size = new System.Drawing.Size(884, 73);
            this.panelUntenUnten.TabIndex = 0;
            // 
            // ubNeu
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ubNeu.Appearance = appearance2;
            this.ubNeu.Location = new System.Drawing.Point(112, 19);
            this.ubNeu.Name = "ubNeu";
            this.ubNeu.Size = new System.Drawing.Size(134, 28);
            this.ubNeu.TabIndex = 6;
            this.ubNeu.Text = "Neu hinzufügen";
            this.ubNeu.Click += new System.EventHandler(this.ubNeu_Click_1);
            // 
            // ubSpeichern
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.ubSpeichern.Appearance = appearance3;
            this.ubSpeichern.Location = new System.Drawing.Point(261, 19);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(124, 28);
            this.ubSpeichern.TabIndex = 7;
            this.ubSpeichern.Text = "Speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click_1);
            // 
            // ubLoeschen
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ubLoeschen.Appearance = appearance4;
            this.ubLoeschen.Location = new System.Drawing.Point(403, 19);
            this.ubLoeschen.Name = "ubLoeschen";
            this.ubLoeschen.Size = new System.Drawing.Size(124, 28);
            this.ubLoeschen.TabIndex = 8;
            this.ubLoeschen.Text = "Löschen";
            this.ubLoeschen.Click += new System.EventHandler(this.ubLoeschen_Click);
            // 
            // panelOben
            // 
            this.panelOben.Controls.Add(this.panel2);
            this.panelOben.Controls.Add(this.panel1);
            this.panelOben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOben.Location = new System.Drawing.Point(0, 0);
            this.panelOben.Name = "panelOben";
            this.panelOben.Size = new System.Drawing.Size(884, 517);
            this.panelOben.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGrid1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(884, 374);
            this.panel2.TabIndex = 1;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance5;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(884, 374);
            this.ultraGrid1.TabIndex = 55;
            this.ultraGrid1.Text = "Mitarbeiter bearbeiten/hinzufügen";
            this.ultraGrid1.Click += new System.EventHandler(this.ultraGrid1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraFormattedTextEditor1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 143);
            this.panel1.TabIndex = 0;
            // 
            // ultraFormattedTextEditor1
            // 
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Microsoft Sans Serif";
            appearance7.FontData.SizeInPoints = 8.25F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            this.ultraFormattedTextEditor1.Appearance = appearance7;
            this.ultraFormattedTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
            this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(884, 143);
            this.ultraFormattedTextEditor1.TabIndex = 0;
            this.ultraFormattedTextEditor1.Value = resources.GetString("ultraFormattedTextEditor1.Value");
            // 
            // GebuehrenParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOben);
            this.Controls.Add(this.panelUnten);
            this.Name = "GebuehrenParameter";
            this.Size = new System.Drawing.Size(884, 717);
            this.panelUnten.ResumeLayout(false);
            this.panelUntenFill.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelUntenUnten.ResumeLayout(false);
            this.panelOben.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
