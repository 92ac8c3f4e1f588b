/*
 * Shows the current case's extra data workbook in an embedded spreadsheet control and keeps it in
 * step with one xlsx file in that case's findings folder. Each time the panel is shown, the file
 * is loaded; if it is missing, the user picks a template through a file dialog. Edits raise
 * WorkbookDirtied, which sets bDirty, and leaving the panel then offers to save. The buttons save,
 * choose a template, reload from disk, or save and open the file in the desktop program. Five
 * methods each rebuild the same file path from the documents root, the case folder for
 * GlobalData.GutachtenID, Feststellungen and ZusatzAktendaten.xlsx, so any change to that path
 * must be made in all five.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LormeTia;
using Infragistics.Win.UltraWinGrid;
using DraroNia;
using FendaRix;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinSpreadsheet;


namespace Gutachter
{
    /// <summary>
    /// Panel for editing the case's extra data workbook, stored as &lt;documents path&gt;\&lt;case
    /// folder&gt;\Feststellungen\ZusatzAktendaten.xlsx.
    /// </summary>
    public class Aktenzusatzdaten : UserControlBase
    {
        private Button btSpeichern;
        private ToolTip toolTip1;
        private Panel panelUnten;
        private Panel panelFill;
        private UltraSpreadsheet ultraSpreadsheet1;
        private GroupBox groupBox1;
        private Button btVorlageWaehlen;
        private OpenFileDialog openFileDialog1;
        private Button btDateiMitExcelÖffnen;
        private Button btExcelDokErneutLaden;
        /// <summary>
        /// Set by the spreadsheet's WorkbookDirtied event and by choosing a template when no file
        /// exists; cleared after saving or handing the file to the desktop program.
        /// </summary>
        bool bDirty = false;
        /// <summary>
        /// Designer container that owns toolTip1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Only builds the controls. No workbook is loaded until ControlEinblenden runs.
        /// </summary>
        public Aktenzusatzdaten(Form1 fm)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the workbook every time the panel is shown, so edits made outside the panel
        /// appear; it always reports success.
        /// </summary>
        public override Boolean ControlEinblenden()
        {
            LoadFileIfExists();
            return true;
        }
        /// <summary>
        /// Answering No leaves bDirty set.
        /// </summary>
        public override void ControlAusblenden()
        {
            // Only Yes or No is offered, so the user cannot cancel leaving the panel.
            if(bDirty)
            {
                DialogResult dlgResult;
                dlgResult = MessageBox.Show("Änderung speichern ?", "Exceldokument wurde geändert ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dlgResult == DialogResult.Yes)
                {
                    Save();
                }
            }
        }

        /// <summary>
        /// Loading replaces the control's workbook, so any unsaved edits in the panel are
        /// discarded. Exceptions from Workbook.Load are not caught here, so they reach the caller
        /// of ControlEinblenden.
        /// </summary>
        private void LoadFileIfExists()
        {

            string szDokumentePath = DokumentenAblagePathUtility.GetDokumentenPath();
            string szFolderName = DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);

            // For example, documents path D:\Docs and folder 4711 give
            // D:\Docs\4711\Feststellungen\.
            string szWordFileDirPath = szDokumentePath + @"\" + szFolderName + @"\" + @"Feststellungen" + @"\";

            string szFeststellungsDok = szWordFileDirPath + @"ZusatzAktendaten" + @".xlsx";
            if (System.IO.File.Exists(szFeststellungsDok))
            {
                Infragistics.Documents.Excel.Workbook workbook = Infragistics.Documents.Excel.Workbook.Load(szFeststellungsDok);

                ultraSpreadsheet1.Workbook = workbook;
            }
            else
            {
                MessageBox.Show("Zu dieser Akte wurde noch keine Exceldatei ausgewählt. Bitte wählen sie eine Exceldatei aus !");
                // The file does not exist on this branch, so LoadExceldatei skips its overwrite
                // prompt. If the dialog is cancelled, the control keeps its previous workbook, but
                // bDirty is still set below.
                LoadExceldatei();
                // Marks the chosen template as unsaved so that leaving the panel offers to store
                // it in the findings folder.
                bDirty = true;
            }
        }

        private void btSpeichern_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Writes the control's workbook to the findings path and replaces any existing file.
        /// bDirty is cleared only after the write returns, so an exception from Workbook.Save
        /// leaves it set.
        /// </summary>
        void Save()
        {

            string szDokumentePath = DokumentenAblagePathUtility.GetDokumentenPath();
            string szFolderName = DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);

            string szWordFileDirPath = szDokumentePath + @"\" + szFolderName + @"\" + @"Feststellungen" + @"\";

            // CreateDirectory also creates any missing parent folders.
            if (!System.IO.Directory.Exists(szWordFileDirPath))
            {
                System.IO.Directory.CreateDirectory(szWordFileDirPath);
            }

            string szFeststellungsDok = szWordFileDirPath + @"ZusatzAktendaten" + @".xlsx";

            ultraSpreadsheet1.Workbook.Save(szFeststellungsDok);
            bDirty = false;
        }

        /// <summary>
        /// Unlike the call from LoadFileIfExists, this path does not set bDirty itself. A chosen
        /// template reaches the findings folder only through Save, the Excel button, or a later
        /// edit that raises WorkbookDirtied.
        /// </summary>
        private void btVorlageWaehlen_Click(object sender, EventArgs e)
        {
            LoadExceldatei();
        }

        /// <summary>
        /// Opens the template dialog in the Aktendaten subfolder of the Excel template root and
        /// shows the chosen file in the control. Nothing is written to disk here.
        /// </summary>
        void LoadExceldatei()
        {
            string szDokumentePath = DokumentenAblagePathUtility.GetDokumentenPath();
            string szFolderName = DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);

            string szWordFileDirPath = szDokumentePath + @"\" + szFolderName + @"\" + @"Feststellungen" + @"\";

            string szFeststellungsDok = szWordFileDirPath + @"ZusatzAktendaten" + @".xlsx";
            // The prompt only asks for consent; the existing file is replaced only when Save runs
            // later.
            if (System.IO.File.Exists(szFeststellungsDok))
            {
                DialogResult dlgResult;
                dlgResult = MessageBox.Show("Die Datei ZusatzAktendaten existiert bereits im Feststellungsordner, Überschreiben ?", "GM", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dlgResult == DialogResult.No)
                    return;
            }


            // Concatenated directly, so VorlagenRootExcel must end with a path separator.
            string insDir = GlobalData.VorlagenRootExcel + @"Aktendaten\";
            // Six description and pattern pairs; the first pair matches all files.
            openFileDialog1.Filter = String.Format("Alle Dateien (*.*)|*.*|Exceldokument (*.xls)|*.xls|Excelvorlage (*.xlsx)|*.xlsx|Exceldokument (*.xlsm)|*.xlsm|Excelvorlage (*.xltx)|*.xltx|Excelvorlage (*.xltm)|*.xltm");
            openFileDialog1.FilterIndex = 0;
            openFileDialog1.InitialDirectory = insDir;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog1.FileName;
                // The template file is only read. Any later save goes to the findings path, not
                // back to the template.
                Infragistics.Documents.Excel.Workbook workbook = Infragistics.Documents.Excel.Workbook.Load(fileName);

                ultraSpreadsheet1.Workbook = workbook;

            }

        }

        /// <summary>
        /// The spreadsheet control raises this event; it is the handler through which edits in the
        /// panel set bDirty.
        /// </summary>
        private void ultraSpreadsheet1_WorkbookDirtied(object sender, SpreadsheetWorkbookDirtiedEventArgs e)
        {
            bDirty = true;
        }

        /// <summary>
        /// Only an IOException from saving is caught and reported. In that case the shell is not
        /// asked to open the file and bDirty stays as it was.
        /// </summary>
        private void btDateiMitExcelÖffnen_Click(object sender, EventArgs e)
        {
            string szDokumentePath = DokumentenAblagePathUtility.GetDokumentenPath();
            string szFolderName = DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);

            string szWordFileDirPath = szDokumentePath + @"\" + szFolderName + @"\" + @"Feststellungen" + @"\";

            string szFeststellungsDok = szWordFileDirPath + @"ZusatzAktendaten" + @".xlsx";
            if (System.IO.File.Exists(szFeststellungsDok))
            {
                // Writes the panel's current contents first so the desktop program opens the
                // latest edits. If the file does not exist yet, nothing is saved or opened.
                try
                {
                    ultraSpreadsheet1.Workbook.Save(szFeststellungsDok);
                }
                catch (System.IO.IOException ex)
                {
                    MessageBox.Show("Die Datei konnte nicht gespeichert werden, sie ist möglicherweise bereits geöffnet.\n" + ex.Message, "GM", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Passing a document path makes the shell open it with the program registered for
                // .xlsx.
                System.Diagnostics.Process.Start(szFeststellungsDok);
                // The file on disk now matches the panel, so there is nothing left to save.
                bDirty = false;
            }

        }

        /// <summary>
        /// bDirty is left unchanged, so a reload can still be followed by a save prompt when the
        /// panel is left.
        /// </summary>
        private void btExcelDokErneutLaden_Click(object sender, EventArgs e)
        {
            string szDokumentePath = DokumentenAblagePathUtility.GetDokumentenPath();
            string szFolderName = DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);

            string szWordFileDirPath = szDokumentePath + @"\" + szFolderName + @"\" + @"Feststellungen" + @"\";

            string szFeststellungsDok = szWordFileDirPath + @"ZusatzAktendaten" + @".xlsx";
            if (System.IO.File.Exists(szFeststellungsDok))
            {
                // Picks up changes made in the desktop program; unsaved edits in the panel are
                // replaced.
                Infragistics.Documents.Excel.Workbook workbook = Infragistics.Documents.Excel.Workbook.Load(szFeststellungsDok);

                ultraSpreadsheet1.Workbook = workbook;
            }
        }

        /// <summary>
        /// toolTip1 was created with components, so disposing the container also disposes the
        /// tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the four button Click handlers and the WorkbookDirtied
        /// handler. The four buttons sit in a group box on a bottom-docked panel 195 pixels high,
        /// and the spreadsheet fills the rest. panelUnten is added to Controls after panelFill, so
        /// it is docked first: in the 734-pixel control it takes the bottom 195 pixels, and
        /// panelFill fills the remaining 539.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btSpeichern = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelUnten = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btExcelDokErneutLaden = new System.Windows.Forms.Button();
            this.btDateiMitExcelÖffnen = new System.Windows.Forms.Button();
            this.btVorlageWaehlen = new System.Windows.Forms.Button();
            this.panelFill = new System.Windows.Forms.Panel();
            this.ultraSpreadsheet1 = new Infragistics.Win.UltraWinSpreadsheet.UltraSpreadsheet();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelUnten.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpreadsheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btSpeichern
            // 
            this.btSpeichern.Location = new System.Drawing.Point(288, 74);
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size(205, 36);
            this.btSpeichern.TabIndex = 1;
            this.btSpeichern.Text = "Exceldokument speichern";
            this.btSpeichern.UseVisualStyleBackColor = true;
            this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
            // 
            // panelUnten
            // 
            this.panelUnten.Controls.Add(this.groupBox1);
            this.panelUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnten.Location = new System.Drawing.Point(0, 539);
            this.panelUnten.Name = "panelUnten";
            this.panelUnten.Size = new System.Drawing.Size(1395, 195);
            this.panelUnten.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btExcelDokErneutLaden);
            this.groupBox1.Controls.Add(this.btDateiMitExcelÖffnen);
            this.groupBox1.Controls.Add(this.btVorlageWaehlen);
            this.groupBox1.Controls.Add(this.btSpeichern);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(1395, 195);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Excel Vorlage auswählen und bearbeiten";
            // 
            // btExcelDokErneutLaden
            // 
            this.btExcelDokErneutLaden.Location = new System.Drawing.Point(746, 74);
            this.btExcelDokErneutLaden.Name = "btExcelDokErneutLaden";
            this.btExcelDokErneutLaden.Size = new System.Drawing.Size(205, 36);
            this.btExcelDokErneutLaden.TabIndex = 4;
            this.btExcelDokErneutLaden.Text = "Exceldokument erneut laden";
            this.btExcelDokErneutLaden.UseVisualStyleBackColor = true;
            this.btExcelDokErneutLaden.Click += new System.EventHandler(this.btExcelDokErneutLaden_Click);
            // 
            // btDateiMitExcelÖffnen
            // 
            this.btDateiMitExcelÖffnen.Location = new System.Drawing.Point(975, 74);
            this.btDateiMitExcelÖffnen.Name = "btDateiMitExcelÖffnen";
            this.btDateiMitExcelÖffnen.Size = new System.Drawing.Size(216, 36);
            this.btDateiMitExcelÖffnen.TabIndex = 3;
            this.btDateiMitExcelÖffnen.Text = "Exceldokument mit MS Excel öffnen";
            this.btDateiMitExcelÖffnen.UseVisualStyleBackColor = true;
            this.btDateiMitExcelÖffnen.Click += new System.EventHandler(this.btDateiMitExcelÖffnen_Click);
            // 
            // btVorlageWaehlen
            // 
            this.btVorlageWaehlen.Location = new System.Drawing.Point(59, 74);
            this.btVorlageWaehlen.Name = "btVorlageWaehlen";
            this.btVorlageWaehlen.Size = new System.Drawing.Size(205, 36);
            this.btVorlageWaehlen.TabIndex = 2;
            this.btVorlageWaehlen.Text = "Excelvorlage auswählen";
            this.btVorlageWaehlen.UseVisualStyleBackColor = true;
            this.btVorlageWaehlen.Click += new System.EventHandler(this.btVorlageWaehlen_Click);
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.ultraSpreadsheet1);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 0);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(1395, 539);
            this.panelFill.TabIndex = 4;
            // 
            // ultraSpreadsheet1
            // 
            this.ultraSpreadsheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraSpreadsheet1.Location = new System.Drawing.Point(0, 0);
            this.ultraSpreadsheet1.Name = "ultraSpreadsheet1";
            this.ultraSpreadsheet1.Size = new System.Drawing.Size(1395, 539);
            this.ultraSpreadsheet1.TabIndex = 0;
            this.ultraSpreadsheet1.Text = "ultraSpreadsheet1";
            this.ultraSpreadsheet1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.ultraSpreadsheet1.WorkbookDirtied += new System.EventHandler<Infragistics.Win.UltraWinSpreadsheet.SpreadsheetWorkbookDirtiedEventArgs>(this.ultraSpreadsheet1_WorkbookDirtied);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Aktenzusatzdaten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelUnten);
            this.Name = "Aktenzusatzdaten";
            this.Size = new System.Drawing.Size(1395, 734);
            this.panelUnten.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraSpreadsheet1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
