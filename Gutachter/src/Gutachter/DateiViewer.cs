/*
 * Shows the current case's document folder as a folder tree beside a file list and offers file
 * actions on the list: open, copy and paste through the clipboard, rename, move to the recycle
 * bin, mail through MAPI, convert to PDF, place a spreadsheet into the report, and switch to
 * another folder or to Explorer. Load decides from GlobalData whether the list may run files
 * itself. When no case is chosen and the database holds none, it calls UpdatePath, which derives
 * both folders from GlobalData.GutachtenID and colours lbPath red when the case folder is missing.
 * Actions come from two menus: the designer's ContextMenuStrip, and custom shell-menu entries that
 * are matched back by caption. Most actions read the selection through GetSelectFiles, while
 * double-click and Öffnen use _SelectedFile, which the selection event keeps current.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using EDOFFICElib;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using static FendaRix.GlobalData;
using LogicNP.FileViewControl;
using LogicNP.FolderViewControl;
using System.Drawing.Imaging;
using System.Collections.Generic;
using Infragistics.Win.Printing;
using GMWord;
using LormeTia.Utilities.DateiOperation;
using LormeTia;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Gutachter
{
    /// <summary>
    /// Summary description for DateiViewer.
    /// </summary>
    public class DateiViewer : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds whatever was last passed to the PathFilename setter; Initialize passes the
        /// document storage path.
        /// </summary>
        private string _PathFilename;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem OeffnenToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem dateiKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DateiEinfuegenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DateiUmbenennenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem DateiLoeschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem DateiMailenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DateiNachPDFKonvertierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem VerzeichnisWechselnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExplorerStartenToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private LogicNP.FolderViewControl.FolderView folderView1;
        private LogicNP.FileViewControl.FileView fileView1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// The colour UpdatePath restores after showing the red missing-folder text. It is black
        /// until Load copies the label's own colour into it.
        /// </summary>
        private System.Drawing.Color lbPathForeColor = Color.Black;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Starts as an empty string rather than null, so the Length checks in the double-click and
        /// Öffnen handlers need no null test.
        /// </summary>
        private string _SelectedFile = "";
        private System.Windows.Forms.ToolStripMenuItem ExcelInsGutachtenMenuToolStrip;
        private UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Write-only: there is no getter, so the stored value is only reachable inside the class
        /// through _PathFilename.
        /// </summary>
        public string PathFilename
        {
            set
            {
                try
                {
                    _PathFilename = value;                   
                }
                catch (Exception ex)
                {
                    string error = string.Format("Fehler in Set Pathname Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(error);
                    System.Windows.Forms.MessageBox.Show(error);
                }
            }
        }

        /// <summary>
        /// The link is set after InitializeComponent, because that method creates both views.
        /// </summary>
        public DateiViewer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Both views start hidden in the designer, and UpdatePath shows them once the case
            // folder exists.
            this.folderView1.FileView = this.fileView1;
        }

        private void DateiViewer_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Read before the design-mode return, so UpdatePath can restore the normal colour
                // after showing the red missing-folder message.
                lbPathForeColor = lbPath.ForeColor;
                // In the designer the method returns here, before any GlobalData setting or
                // database query is read.
                if (this.DesignMode)
                    return;
                
                try
                {
                    // The control runs files itself only when WordSerienbriefFunktion is 0, since
                    // the designer default is false. If reading the setting fails, execution stays
                    // off.
                    if (GlobalData.WordSerienbriefFunktion == 0)
                        fileView1.AllowFileExecution = true;
                }
                catch
                { 
                }
            

                // With no current case, the ID is normalised to empty. The views are filled only
                // when the database holds no cases at all; otherwise both stay hidden as set in
                // the designer.
                if (GlobalData.GutachtenID == null || GlobalData.GutachtenID.Length == 0)
                {                                     
                    GlobalData.GutachtenID = "";                    
                    GutachtenIDManager gm = new GutachtenIDManager();
                    // Counts every case in the database. Only a count of exactly zero leads to the
                    // fill below.
                    int anzGutachtenIDs = gm.GetAnzahlGutachten();
                    if (anzGutachtenIDs == 0)
                    {                    
                        // UpdatePath still runs first, so lbPath gets its text and colour and, if
                        // its folder exists, both views become visible; the two lines after it
                        // then replace the folders it chose.
                        UpdatePath();
                        // Overrides the folders UpdatePath set, including the c:\ fallback.
                        folderView1.RootFolder = GlobalData.DokumentePath;
                        fileView1.CurrentFolder = GlobalData.DokumentePath;
                    }                    
                }               
                // The control's own texts, such as column headers and built-in messages, come from
                // this resource manager.
                LogicNP.FileViewControl.StringResourceManager stringResources = fileView1.StringResources;
                // German texts are used only where the control supports that culture. Otherwise
                // its default texts remain.
                if (stringResources.IsCultureSupported(new System.Globalization.CultureInfo("de")))
                {
                     stringResources.SetCulture(new System.Globalization.CultureInfo("de"));
                }

                // Also rerun after every fill and every click, because the widths are derived from
                // the current control size.
                SetColumnSizeFileView();

            }
            catch(Exception ex)
            {
                // Any failure during load is shown once in a message box; the parts of the setup
                // done before it stay in effect.
                MessageBox.Show(string.Format("Error in DateiViewer Load " + ex.Message));
            }
        }

        /// <summary>
        /// Reads GlobalData.GutachtenID on every call, so running it again after the ID changes
        /// points both views at the new case. Any exception is swallowed, and the label and views
        /// stay as far as they got.
        /// </summary>
        public void UpdatePath()
        {
            try
            {                
                // The two parts are joined without adding a separator, so the documents path has
                // to end in a backslash. For example, D:\Akten\ and a folder name 1234 give
                // D:\Akten\1234.
                string destdir = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);
                // The case folder is the documents path joined with the folder name of the current
                // case. The tree is rooted there, while the list opens GetDokumentenAblagePath.
                if (Directory.Exists(destdir))
                {
                    // Restores the normal colour in case an earlier call had turned the label red
                    // for a missing folder.
                    lbPath.ForeColor = lbPathForeColor;
                    lbPath.Text = DokumentenAblagePathUtility.GetDokumentenAblagePath();
                    this.fileView1.Visible = false;
                    // Same string as destdir: the tree's root is the case folder itself.
                    this.folderView1.RootFolder = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);

                    // The list opens the storage path from GetDokumentenAblagePath, which need not
                    // be the tree's root.
                    this.fileView1.CurrentFolder = DokumentenAblagePathUtility.GetDokumentenAblagePath();
                    this.fileView1.Visible = true;
                    // Only this branch makes the views visible, which they need because the
                    // designer starts them hidden.
                    if (!this.folderView1.Visible)
                        this.folderView1.Visible = true;
                    if (!this.fileView1.Visible)
                        this.fileView1.Visible = true;
                }
                else
                {
                    string pathname = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID);
                    lbPath.ForeColor = Color.Red;
                    // With the example above, the label reads "Der Ordner D:\Akten\1234 ist NICHT
                    // VORHANDEN".
                    lbPath.Text = "Der Ordner " + pathname + " ist NICHT VORHANDEN";

                    // When the case folder is missing, both views point at c:\ and keep their
                    // current visibility.
                    this.folderView1.RootFolder = @"c:\";
                    // The label keeps the red message while the views show c:\, so the text no
                    // longer matches the listed folder.
                    this.fileView1.CurrentFolder = @"c:\"; 
                }
            }
            catch (Exception ex)
            {

            }
        }

        public void ControlEinblenden()
        {
        }

        private void Initialize()
        {
            try
            {                
                // Errors from the path lookup are logged and shown here instead of being thrown to
                // the caller.
                string path = DokumentenAblagePathUtility.GetDokumentenAblagePath();
                PathFilename = path;
            }
            catch (Exception ex)
            {
                string error = string.Format("Fehler in Initialize Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(error);
                System.Windows.Forms.MessageBox.Show(error);
            }
        }

        public void ClearAll()
        {

        }

       
        /// <summary>
        /// Runs as the shell context menu of the list opens. Entries added here return to
        /// fileView1_CustomContextMenuItemSelect only as caption text.
        /// </summary>
        private void fileView1_PopupContextMenu(object sender, LogicNP.FileViewControl.PopupContextMenuEventArgs e)
        {
            // Custom entries are added only to the menu of an item, never to the background menu.
            if (!e.BackgroundMenu)
            {
                // When parameter 2143 is exactly "1", the PDF entry is added. Otherwise the menu
                // offers only Explorer and mail.
                if (GlobalData.Parameter.GetParameterFromDB(2143) == "1")
                {
                    // An item with an empty caption acts as the separator once its Separator flag
                    // is set.
                    LogicNP.FileViewControl.ShellMenuItem separator = e.ShellMenu.AddItem("");
                    separator.Separator = true;
                    e.ShellMenu.AddItem("Verzeichnis im Explorer öffnen");
                    separator.Separator = true;
                    e.ShellMenu.AddItem("PDF erstellen");
                    e.ShellMenu.AddItem("EMail versenden");
                }
                else
                {
                    // Same entries as above minus "PDF erstellen", so the caption checks in the
                    // select handler need no change when the parameter is off.
                    LogicNP.FileViewControl.ShellMenuItem separator = e.ShellMenu.AddItem("");
                    separator.Separator = true;
                    e.ShellMenu.AddItem("Verzeichnis im Explorer öffnen");
                    separator.Separator = true;
                    e.ShellMenu.AddItem("EMail versenden");
                }
            }
        }

        private void fileView1_CustomContextMenuItemSelect(object sender, LogicNP.FileViewControl.CustomContextMenuItemSelectEventArgs e)
        {  
            // Menu entries are matched by their caption text, so each string here must stay
            // identical to the one added in fileView1_PopupContextMenu.
            if (e.Caption == "Verzeichnis im Explorer öffnen")
            {
                StartExplorer();
            }
            if (e.Caption == "PDF erstellen")
            {
                CreatePDFmitWord();
            }
            if (e.Caption == "EMail versenden")
            {
                try
                {
                    // EMailVersenden already reports its own errors. This catch keeps anything
                    // left over from escaping the menu handler.
                    EMailVersenden();
                }
                catch
                { 
                }
            }
        }

        /// <summary>
        /// Reached from the shell-menu caption and from the "Explorer starten" entry. Explorer gets
        /// the list's current folder as its only argument, so it opens that folder and not the
        /// selected file.
        /// </summary>
        private void StartExplorer()
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo.FileName = @"Explorer";
                proc.StartInfo.Arguments = this.fileView1.CurrentFolder;
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                // Errors while starting the process are logged and shown, and the control carries
                // on.
                proc.Start();
            }
            catch (Exception ex)
            {
                string error = string.Format("Fehler beim starten des Explorers Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(error);
                System.Windows.Forms.MessageBox.Show(error);

            }
        }

        /// <summary>
        /// Returns true when at least one address of the current case has a non-empty EMail. A
        /// failed query is reported and counts as no addresses, so mailing continues without the
        /// dialog.
        /// </summary>
        private bool IsEmailAdressenVorhanden()
        {
            XPCollection<GutachtenAdressen> gAdrColl = null;
            try
            {
                // Selects the address records whose GutachtenID equals the current case ID.
                gAdrColl = new XPCollection<GutachtenAdressen>(CriteriaOperator.Parse("[GutachtenID] = (?)", GlobalData.GutachtenID));

            }
            catch (Exception ex)
            {
                string error = string.Format("Fehler in DlgChooseEMail_Load  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(error);
                System.Windows.Forms.MessageBox.Show(error);
                return false;
            }
            bool ret = false;
            // One address with text in EMail is enough to make the result true; the loop still
            // visits every record, which does not change the outcome.
            foreach (GutachtenAdressen gAdr in gAdrColl)
            {
                if (gAdr.EMail != null && gAdr.EMail.Length > 0)
                    ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Reached from the shell-menu caption, where an extra catch surrounds the call, and from
        /// the "Als EMail versenden" entry, where nothing surrounds it; the catch in this method
        /// handles both.
        /// </summary>
        private void EMailVersenden()
        {
            try
            {
                DialogResult dr = DialogResult.OK;
                DlgChooseEMail fGridAdresse = null;
                // The recipient dialog appears only when some contact of the case has an e-mail
                // address. Otherwise dr stays OK and fGridAdresse stays null, so the mail is
                // created without recipients.
                if (IsEmailAdressenVorhanden())
                {
                    fGridAdresse = new DlgChooseEMail();
                    // Any answer other than OK, such as Cancel, skips the mail completely.
                    dr = fGridAdresse.ShowDialog();
                }
                if (dr == DialogResult.OK)
                {
                    MAPI mapi = new MAPI();
                    if (fGridAdresse != null)
                    {
                        // liTo and liCc are read only after an OK answer, so the dialog has
                        // already filled them.
                        foreach (string Empf in fGridAdresse.liTo)
                        {
                            mapi.AddRecipientTo(Empf);
                        }
                        foreach (string CC in fGridAdresse.liCc)
                        {
                            mapi.AddRecipientCC(CC);
                        }

                    }
                    // Attachments are the current selection. With nothing selected the mail is
                    // created without attachments.
                    List<string> files = GetSelectFiles();
                    foreach (string file in files)
                    {
                        mapi.AddAttachment(file);
                    }
                    string subject = GetSubject();
                    // The subject comes from the case settings and the body is passed as an empty
                    // string.
                    mapi.SendMailPopup(subject, "");
                }

            }
            catch (Exception ex)
            {
                string error = string.Format("Fehler beim Mailen der Datei  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(error);
                System.Windows.Forms.MessageBox.Show(error);
            }
        }
        /// <summary>
        /// Erstellt ein Mail subject
        /// </summary>
        /// <returns></returns>
        private string GetSubject()
        {
            // Example with only 2201 and 2203 on, case ID A-17 and Sache Wasserschaden: the
            // subject is " A-17 Wasserschaden". With every parameter off, it stays empty.
            string subject = "";
            try
            {
                // Looks up the case record in the default session; the finally block below may
                // disconnect that same session.
                GutachtenIDs gutIDs = Session.DefaultSession.FindObject<GutachtenIDs>(CriteriaOperator.Parse("[GutachtenID] = (?)", GlobalData.GutachtenID));
                // If no case record matches, the subject stays empty.
                if (gutIDs != null)
                {
                    // Each of the five parts reads its own parameter from the database, so one
                    // subject costs five parameter reads.
                    string setting = GlobalData.Parameter.GetParameterFromDB(2200); // Datum
                    // Each part is added only when its parameter is exactly "1", and always in the
                    // order date, case ID, Aktenzeichen, Sache, Versicherungsnehmer. The date is a
                    // four-digit year, then two-digit month, day, hour and minute, joined by
                    // underscores: 16 characters.
                    if (setting == "1")
                        subject += string.Format("{0:D4}_{1:D2}_{2:D2}_{3:D2}_{4:D2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute);

                    // Every part after the date starts with a space, so with the date switched off
                    // the subject begins with a space.
                    setting = GlobalData.Parameter.GetParameterFromDB(2201); // GutachtenID
                    if (setting == "1")
                        subject += string.Format(" {0}", gutIDs.GutachtenID);

                    setting = GlobalData.Parameter.GetParameterFromDB(2202); // Aktenzeichen
                    if (setting == "1")
                        subject += string.Format(" {0}", gutIDs.Aktenzeichen);

                    setting = GlobalData.Parameter.GetParameterFromDB(2203); // Sache
                    if (setting == "1")
                        subject += string.Format(" {0}", gutIDs.Sache);

                    setting = GlobalData.Parameter.GetParameterFromDB(2204); // Versicherungsnehmer
                    if (setting == "1")
                        subject += string.Format(" {0}", gutIDs.Versicherungsnehmer);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on error, so the default session is disconnected whenever
                // DBCoseAfterUse is set.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            // Reached only when no exception left the try; the finally has already run.
            return subject;
        }
        private void fileView1_AfterSelectionChange(object sender, LogicNP.FileViewControl.FileViewEventArgs e)
        {
            try
            {
                // Holds the last item reported by the selection event. Only the double-click
                // handler reads it.
                _SelectedFile = e.Item.Path;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error in fileView1_AfterSelectionChange " + ex.Message));
            }
        }
        /// <summary>
        /// Liefert eine Liste von ausgewaehlten Dateien zurueck
        /// </summary>
        /// <returns></returns>
        private List<string> GetSelectFiles()
        {
            // Selected items are read with FirstSelectedItem, then NextSelectedItem until it
            // returns null. Nothing selected yields an empty list, and an exception midway returns
            // what was collected so far.
            List<string> files = new List<string>();
            try
            {
                // FirstSelectedItem starts the walk that NextSelectedItem continues, so the two
                // reads have to stay in this order.
                LogicNP.FileViewControl.ListItem item = fileView1.FirstSelectedItem;
                if (item != null)
                    files.Add(item.Path);
                
                LogicNP.FileViewControl.ListItem item2 = fileView1.NextSelectedItem;
                while (item2 != null)
                {
                    files.Add(item2.Path);
                    item2 = fileView1.NextSelectedItem;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error in GetSelectFiles " + ex.Message));
            }
            return files;
        }

        /// <summary>
        /// Reached from the "PDF erstellen" shell caption and from the "Nach PDF konvertieren"
        /// entry. It checks the selection, asks about overwriting, checks for files in use, and
        /// only then converts.
        /// </summary>
        private void CreatePDFmitWord()
        {
            try
            {
                List<string> files = GetSelectFiles();
                if (files.Count == 0)
                {
                    MessageBox.Show("Bitte eine Datei selektieren !!!");
                    return;
                }
                // Starts as Yes, so a batch without any existing target goes on without a
                // question.
                DialogResult dr = DialogResult.Yes;
                foreach (string file in files)
                {
                    string dirname = System.IO.Path.GetDirectoryName(file);
                    string filename = System.IO.Path.GetFileNameWithoutExtension(file);
                    // The target sits next to the source with the extension swapped, e.g.
                    // Akte\Brief.docx becomes Akte\Brief.pdf.
                    string targetFile = string.Format(@"{0}\{1}.pdf", dirname, filename);
                    // One question covers the whole batch. The first existing target ends the
                    // scan, and answering No cancels every conversion.
                    if (File.Exists(targetFile))
                    {
                        dr = MessageBox.Show("Mindestens ein Zieldokument besteht bereits. Sollen die Zieldokumente überschrieben werden ?", "GM", MessageBoxButtons.YesNo);
                        break;
                    }
                }
                if (dr == DialogResult.No)
                    return;

                bool fileLock = false;
                // All files are checked before any is converted, so a single file in use aborts
                // the whole batch and nothing is written.
                foreach (string file in files)
                {
                    // The result is true when the file is free; false marks it as in use. The loop
                    // keeps checking after a hit, but only the flag is used.
                    bool open = CheckDatei.DateiNichtImZugriff(file);
                    if (!open)
                    {
                        fileLock = true;
                    }
                }
                if (fileLock)
                {
                    MessageBox.Show("Die angewählte(n) Datei(en) ist im Zugriff, bitte vorher die Datei schliessen !!!");
                    return;
                }

                // Show is not modal, so the conversion loop runs while the wait dialog is on
                // screen.
                ShowWaitDialog dlg = new ShowWaitDialog();
                dlg.Show();
                try
                {
                    foreach (string file in files)
                    {
                        // A failed conversion is reported here, and the loop goes on with the next
                        // file.
                        try
                        {                     
                            // Only the source and the target type are passed; the converter
                            // decides the output path itself, independent of the targetFile
                            // computed above.
                            Word2007DateiConverter.DateiConvertieren(file, Word2007DateiConverter.WordDateiTyp.pdf);
                        }
                        catch (Exception ex)
                        {
                            string error = string.Format("Fehler beim erstellen der PDF mit Word Grund = {0}", ex.Message);
                            MessageBox.Show(error);
                            FendaRix.GlobalData.Logger.Logger.Debug(error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string error = string.Format("Fehler beim erstellen der PDF  Grund = {0}", ex.Message);
                    MessageBox.Show(error);
                    FendaRix.GlobalData.Logger.Logger.Debug(error);
                }
                finally
                {
                    // Closed in finally so the wait dialog is gone even after an error.
                    dlg.Close();
                }
            }
            catch (Exception ex)
            {
                string error = string.Format("Fehler beim Konvertieren der Datei nach PDF Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(error);
                MessageBox.Show(error);
            }

        }

        private void folderView1_AfterSelect(object sender, LogicNP.FolderViewControl.FolderViewEventArgs e)
        {

        }

        /// <summary>
        /// Each refill of the list, for example after a folder change, resets the column widths to
        /// the current size.
        /// </summary>
        private void fileView1_AfterFill(object sender, System.EventArgs e)
        {            
            try
            {
                SetColumnSizeFileView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error in fileView1_AfterFill " + ex.Message));
            }         
        }
        /// <summary>
        /// Name gets half the list width, and the rest is cut into sixths by integer division: size
        /// takes one, type three and date two. At the designer width of 697 that gives 348, 58, 174
        /// and 116 pixels, a total of 696.
        /// </summary>
        private void SetColumnSizeFileView()
        {
                // Has no try of its own; every caller runs it inside one. A second example at a
                // width of 100: Name 50, columnWidth 8, so 8, 24 and 16, a total of 98.
                Size s = this.fileView1.Size;
                int width = s.Width / 2;
                int columnWidth = width / 6;
                fileView1.SetColumnWidth("Name", 0, width);
                fileView1.SetColumnWidth("Größe", 1, columnWidth);
                fileView1.SetColumnWidth("Typ", 2, columnWidth * 3);
                fileView1.SetColumnWidth("Änderungsdatum", 3, columnWidth * 2);           
        }

        /// <summary>
        /// A click recomputes the widths as well, so after a resize the columns fit again as soon
        /// as the list is clicked.
        /// </summary>
        private void fileView1_Click(object sender, EventArgs e)
        {

            try
            {
                SetColumnSizeFileView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error in fileView1_Click " + ex.Message));
            }
        }

        private void fileView1_DoubleClick(object sender, EventArgs e)
        {
            // When WordSerienbriefFunktion is 0, Load turns on the control's own file execution,
            // so this handler leaves double-clicks to the control.
            if (GlobalData.WordSerienbriefFunktion == 0)
                return;
            try
            {                
            
                // With _SelectedFile empty, the extension is empty too, and the code falls through
                // to the length check below.
                string extension = Path.GetExtension(_SelectedFile);
             
                // The extension test is case-sensitive. ".DOCX" does not match and is opened
                // through its shell association below.
                if (extension == ".docm" || extension == ".docx" || extension == ".dotm" || extension == ".dotx")
                {
                    // dirname is computed but only filename and ext go into the message below.
                    string dirname = System.IO.Path.GetDirectoryName(_SelectedFile);
                    string filename = System.IO.Path.GetFileNameWithoutExtension(_SelectedFile);
                    string ext = System.IO.Path.GetExtension(_SelectedFile);
                    // A Word file already in use is refused before it is opened as a mail-merge
                    // document.
                    bool open = CheckDatei.DateiNichtImZugriff(_SelectedFile);
                    if (!open)
                    {
                        MessageBox.Show(string.Format("Die Datei {0}{1} ist bereits im Zugriff", filename, ext));
                        return;
                    }                    
                    // Opens the file through the serial-letter helper instead of the shell. The
                    // return keeps it from being started a second time below.
                    SerienBriefHlp.OeffneWordDokumentSerienbrief(_SelectedFile);
                    return;
                }
                // _SelectedFile starts empty, so a double-click before any selection opens
                // nothing.
                if (_SelectedFile.Length > 0)
                {
                    Process.Start(_SelectedFile);
                }
            }
            catch (Exception ex)
            {
                string error = string.Format("Fehler beim öffnen der Datei (fileView1_DoubleClick)   Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(error);
                MessageBox.Show(error);
            }
        }

        /// <summary>
        /// "Öffnen": as a double click does; with WordSerienbriefFunktion 0 the control opens the file
        /// with its program, otherwise Word files open as serial letter documents.
        /// </summary>
        private void OeffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With the setting at 0, the double-click handler would return at once, so the
                // file is started here directly.
                if (GlobalData.WordSerienbriefFunktion != 0)
                    fileView1_DoubleClick(sender, e);
                else if (_SelectedFile.Length > 0)
                    Process.Start(_SelectedFile);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown through MeldeFehler.
                MeldeFehler("Fehler beim öffnen der Datei", ex);
            }
        }

        /// <summary>The selected spreadsheet goes into the case's report document at its placeholder #Excel.</summary>
        private void ExcelInsGutachtenMenuToolStrip_Click(object sender, EventArgs e)
        {
            // Only the first selected file is passed on. Any further selection is ignored, and
            // with nothing selected nothing happens.
            List<string> files = GetSelectFiles();
            if (files.Count > 0)
                ObjectInWordEinfuegen.ObjectEinfuegen(files[0]);
        }

        private void dateiKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> files = GetSelectFiles();
            // Stored as a file-drop list, the format DateiEinfuegen reads back, so files copied
            // here can also be pasted elsewhere. The true keeps the data on the clipboard after
            // the program exits.
            if (files.Count > 0)
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, files.ToArray()), true);
        }

        /// <summary>Copies the files of the clipboard into the listed folder; a file that is there already stays.</summary>
        private void DateiEinfuegenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The as cast yields null when the clipboard holds no file-drop list, and then the
                // method returns without a message.
                string[] files = Clipboard.GetData(DataFormats.FileDrop) as string[];
                if (files == null) return;
                foreach (string file in files)
                {
                    // Only the file name is kept. For example, D:\Ablage\Brief.docx pasted into
                    // C:\Akte becomes C:\Akte\Brief.docx.
                    string ziel = Path.Combine(fileView1.CurrentFolder, Path.GetFileName(file));
                    if (File.Exists(ziel))
                        MessageBox.Show(string.Format("Die Datei {0} ist bereits vorhanden", Path.GetFileName(file)));
                    else
                        File.Copy(file, ziel);
                }
                // Reassigning the folder to itself is how the list is refilled so that the copied
                // files appear. An exception on one file ends the loop: files copied before it
                // stay, and this refill is skipped.
                fileView1.CurrentFolder = fileView1.CurrentFolder;
            }
            catch (Exception ex)
            {
                MeldeFehler("Fehler beim Einfügen der Dateien", ex);
            }
        }

        /// <summary>The name of the selected file is edited in the list; the new name renames the file.</summary>
        private void DateiUmbenennenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns without effect when nothing is selected. LabelEdit is switched on only for
            // this one edit; fileView1_AfterLabelEdit turns it off again, so a plain click on a
            // name never starts editing.
            if (fileView1.SelectedItems.Count == 0) return;
            fileView1.LabelEdit = true;
            fileView1.SelectedItems[0].BeginEdit();
        }

        private void fileView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Switched off first, so it is off again on every path, including the early return
            // below.
            fileView1.LabelEdit = false;
            // A null or empty label means the edit was cancelled or cleared, so nothing is
            // renamed.
            if (string.IsNullOrEmpty(e.Label)) return;
            // The list row at e.Item carries the file view's ListItem in its Tag; its Path is the
            // full old path.
            string alt = ((LogicNP.FileViewControl.ListItem)fileView1.Items[e.Item].Tag).Path;
            try
            {
                // e.Label is only the new name and is placed in the old folder. For example,
                // C:\Akte\Alt.docx with the label Neu.docx becomes C:\Akte\Neu.docx, and no
                // extension is added.
                string neu = Path.Combine(Path.GetDirectoryName(alt), e.Label);
                // A folder in the list is moved as a directory; anything else is moved as a file.
                if (Directory.Exists(alt)) Directory.Move(alt, neu); else File.Move(alt, neu);
                // The refill is posted with BeginInvoke, so it runs after this edit event has
                // finished instead of rebuilding the list inside it.
                BeginInvoke(new Action(() => fileView1.CurrentFolder = fileView1.CurrentFolder));
            }
            catch (Exception ex)
            {
                // Cancelling the edit puts the old name back in the list when the move fails.
                e.CancelEdit = true;
                MeldeFehler("Fehler beim Umbenennen der Datei", ex);
            }
        }

        /// <summary>The selected files go to the recycle bin.</summary>
        private void DateiLoeschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> files = GetSelectFiles();
            // With nothing selected the method returns without asking. Only a Yes answer goes on;
            // the count in the question is the number of selected items.
            if (files.Count == 0 || MessageBox.Show(string.Format("{0} Datei(en) in den Papierkorb verschieben ?", files.Count), "GM", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // A failure stops at that file; files moved before it stay in the bin. The list is
                // refilled either way, because the refill comes after the catch.
                foreach (string file in files)
                    FileToPapierkorb.MoveToBin(file);
            }
            catch (Exception ex)
            {
                MeldeFehler("Fehler beim Löschen der Datei", ex);
            }
            fileView1.CurrentFolder = fileView1.CurrentFolder;
        }

        private void VerzeichnisWechselnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens at the list's current folder. Only the list and lbPath change; the
            // tree keeps its root.
            folderBrowserDialog1.SelectedPath = fileView1.CurrentFolder;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                fileView1.CurrentFolder = folderBrowserDialog1.SelectedPath;
                lbPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Shared by the newer menu handlers; it logs first and then shows the text, the same
        /// pattern that other handlers write out inline.
        /// </summary>
        private static void MeldeFehler(string text, Exception ex)
        {
            string error = string.Format("{0} Grund = {1}", text, ex.Message);
            FendaRix.GlobalData.Logger.Logger.Debug(error);
            MessageBox.Show(error);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds the parts created with it in InitializeComponent, such as the file
            // view, both image lists, the menu, the tooltip and the timer. Controls placed on the
            // form are released through base.Dispose.
            if( disposing )
            {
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateiViewer));
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.folderView1 = new LogicNP.FolderViewControl.FolderView();
            this.fileView1 = new LogicNP.FileViewControl.FileView(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OeffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelInsGutachtenMenuToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dateiKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiEinfuegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DateiUmbenennenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiLoeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DateiMailenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiNachPDFKonvertierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.VerzeichnisWechselnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExplorerStartenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbPath = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(861, 222);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.folderView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.fileView1);
            this.splitContainer1.Size = new System.Drawing.Size(861, 222);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 2;
            // 
            // folderView1
            // 
            this.folderView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderView1.Location = new System.Drawing.Point(0, 0);
            this.folderView1.Name = "folderView1";
            this.folderView1.Size = new System.Drawing.Size(160, 222);
            this.folderView1.TabIndex = 0;
            this.folderView1.Text = "folderView1";
            this.folderView1.Visible = false;
            this.folderView1.AfterSelect += new LogicNP.FolderViewControl.AfterSelectHandler(this.folderView1_AfterSelect);
            // 
            // fileView1
            // 

            this.fileView1.AllowFileExecution = false;
            this.fileView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileView1.Location = new System.Drawing.Point(0, 0);
            this.fileView1.Name = "fileView1";
            this.fileView1.Size = new System.Drawing.Size(697, 222);
            this.fileView1.TabIndex = 0;
            this.fileView1.Text = "fileView1";
            this.fileView1.ViewStyle = LogicNP.FileViewControl.ViewStyles.Details;
            this.fileView1.Visible = false;
            this.fileView1.AfterFill += new LogicNP.FileViewControl.AfterFillEventHandler(this.fileView1_AfterFill);
            this.fileView1.AfterSelectionChange += new LogicNP.FileViewControl.AfterSelectionChangeEventHandler(this.fileView1_AfterSelectionChange);
            this.fileView1.CustomContextMenuItemSelect += new LogicNP.FileViewControl.CustomContextMenuItemSelectEventHandler(this.fileView1_CustomContextMenuItemSelect);
            this.fileView1.PopupContextMenu += new LogicNP.FileViewControl.PopupContextMenuEventHandler(this.fileView1_PopupContextMenu);
            this.fileView1.Click += new System.EventHandler(this.fileView1_Click);
            this.fileView1.DoubleClick += new System.EventHandler(this.fileView1_DoubleClick);
            this.fileView1.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.fileView1_AfterLabelEdit);
            this.fileView1.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OeffnenToolStripMenuItem,
            this.ExcelInsGutachtenMenuToolStrip,
            this.toolStripSeparator1,
            this.dateiKopierenToolStripMenuItem,
            this.DateiEinfuegenToolStripMenuItem,
            this.toolStripSeparator2,
            this.DateiUmbenennenToolStripMenuItem,
            this.DateiLoeschenToolStripMenuItem,
            this.toolStripSeparator3,
            this.DateiMailenToolStripMenuItem,
            this.DateiNachPDFKonvertierenToolStripMenuItem,
            this.toolStripSeparator4,
            this.VerzeichnisWechselnToolStripMenuItem,
            this.ExplorerStartenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(351, 248);
            // 
            // OeffnenToolStripMenuItem
            // 
            this.OeffnenToolStripMenuItem.Name = "OeffnenToolStripMenuItem";
            this.OeffnenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.OeffnenToolStripMenuItem.Text = "Öffnen";
            this.OeffnenToolStripMenuItem.Click += new System.EventHandler(this.OeffnenToolStripMenuItem_Click);
            // 
            // ExcelInsGutachtenMenuToolStrip
            // 
            this.ExcelInsGutachtenMenuToolStrip.Name = "ExcelInsGutachtenMenuToolStrip";
            this.ExcelInsGutachtenMenuToolStrip.Size = new System.Drawing.Size(350, 22);
            this.ExcelInsGutachtenMenuToolStrip.Text = "Exceldokument ins Gutachten übertragen Platzhalter";
            this.ExcelInsGutachtenMenuToolStrip.Click += new System.EventHandler(this.ExcelInsGutachtenMenuToolStrip_Click);
            this.ExcelInsGutachtenMenuToolStrip.ToolTipText = "Exceldokument ins Gutachten übertragen Platzhalter #Excel";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(347, 6);
            // 
            // dateiKopierenToolStripMenuItem
            // 
            this.dateiKopierenToolStripMenuItem.Name = "dateiKopierenToolStripMenuItem";
            this.dateiKopierenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.dateiKopierenToolStripMenuItem.Text = "Kopieren";
            this.dateiKopierenToolStripMenuItem.Click += new System.EventHandler(this.dateiKopierenToolStripMenuItem_Click);
            // 
            // DateiEinfuegenToolStripMenuItem
            // 
            this.DateiEinfuegenToolStripMenuItem.Name = "DateiEinfuegenToolStripMenuItem";
            this.DateiEinfuegenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.DateiEinfuegenToolStripMenuItem.Text = "Einfügen";
            this.DateiEinfuegenToolStripMenuItem.Click += new System.EventHandler(this.DateiEinfuegenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(347, 6);
            // 
            // DateiUmbenennenToolStripMenuItem
            // 
            this.DateiUmbenennenToolStripMenuItem.Name = "DateiUmbenennenToolStripMenuItem";
            this.DateiUmbenennenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.DateiUmbenennenToolStripMenuItem.Text = "Umbenennen";
            this.DateiUmbenennenToolStripMenuItem.Click += new System.EventHandler(this.DateiUmbenennenToolStripMenuItem_Click);
            // 
            // DateiLoeschenToolStripMenuItem
            // 
            this.DateiLoeschenToolStripMenuItem.Name = "DateiLoeschenToolStripMenuItem";
            this.DateiLoeschenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.DateiLoeschenToolStripMenuItem.Text = "Löschen";
            this.DateiLoeschenToolStripMenuItem.Click += new System.EventHandler(this.DateiLoeschenToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(347, 6);
            // 
            // DateiMailenToolStripMenuItem
            // 
            this.DateiMailenToolStripMenuItem.Name = "DateiMailenToolStripMenuItem";
            this.DateiMailenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.DateiMailenToolStripMenuItem.Text = "Als EMail versenden";
            this.DateiMailenToolStripMenuItem.Click += (s, e) => EMailVersenden();
            // 
            // DateiNachPDFKonvertierenToolStripMenuItem
            // 
            this.DateiNachPDFKonvertierenToolStripMenuItem.Name = "DateiNachPDFKonvertierenToolStripMenuItem";
            this.DateiNachPDFKonvertierenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.DateiNachPDFKonvertierenToolStripMenuItem.Text = "Nach PDF konvertieren";
            this.DateiNachPDFKonvertierenToolStripMenuItem.Click += (s, e) => CreatePDFmitWord();
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(347, 6);
            // 
            // VerzeichnisWechselnToolStripMenuItem
            // 
            this.VerzeichnisWechselnToolStripMenuItem.Name = "VerzeichnisWechselnToolStripMenuItem";
            this.VerzeichnisWechselnToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.VerzeichnisWechselnToolStripMenuItem.Text = "Verzeichnis wechseln ";
            this.VerzeichnisWechselnToolStripMenuItem.Click += new System.EventHandler(this.VerzeichnisWechselnToolStripMenuItem_Click);
            // 
            // ExplorerStartenToolStripMenuItem
            // 
            this.ExplorerStartenToolStripMenuItem.Name = "ExplorerStartenToolStripMenuItem";
            this.ExplorerStartenToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.ExplorerStartenToolStripMenuItem.Text = "Explorer starten";
            this.ExplorerStartenToolStripMenuItem.Click += (s, e) => StartExplorer();
            // 
            // lbPath
            // 
            this.lbPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPath.Location = new System.Drawing.Point(82, 223);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(775, 23);
            this.lbPath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(0, 223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Verzeichnis";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // DateiViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPath);
            this.Name = "DateiViewer";
            this.Size = new System.Drawing.Size(861, 248);
            this.Load += new System.EventHandler(this.DateiViewer_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
