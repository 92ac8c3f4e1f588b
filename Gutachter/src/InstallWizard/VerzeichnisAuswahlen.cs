/*
 * Provides the installer page where the user chooses where the program's working folder lives:
 * either build a new one from bundled zip archives, or point at an existing one. The constructor
 * pre-fills the target with the program directory, or with a folder under the roaming AppData path
 * when ReadWriteTester.TestePath returns false. CreateArbeitsOrdner renames any existing working
 * folder with a time suffix and extracts three archives into a fresh one, showing progress in the
 * bar. It then writes the first-start parameters, initialises GlobalData, sets the owner name and
 * copies config and licence files beside the executable when it can. For an existing folder,
 * btVorhandenDirAuswaehlen_Click validates the choice and stores its parent in strVorhandenenPath,
 * which ConfigVorhandenenOrdner then writes into the parameters; if that handler has not succeeded
 * first, the method only shows an error.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Gutachter;
using ZeitenErfassen;
using Ionic.Zip;
using GlobalData = Gutachter.GlobalData;

namespace InstallWizard
{
    public class VerzeichnisAuswahlen : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Parent directory of the chosen existing working folder, kept with its trailing
        /// backslash. It is null until a folder is picked and set to "" after a pick fails the
        /// subfolder check; either value makes ConfigVorhandenenOrdner refuse.
        /// </summary>
        private string strVorhandenenPath;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
        private System.Windows.Forms.TextBox tbVerzeichnisPath;
        private System.Windows.Forms.Button btDirAuswaehlen;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Hidden by the designer and made visible only when extraction starts in UnZipDateien.
        /// </summary>
        private System.Windows.Forms.ProgressBar processBar;
        private System.Windows.Forms.Button btVorhandenDirAuswaehlen;
        private System.Windows.Forms.TextBox tbVorhandenenVerzeichnisPath;
        public System.Windows.Forms.RadioButton rbArbeitsordnerNeu;
        public System.Windows.Forms.RadioButton rbVorhandenenGMArbeitsordner;
        private System.ComponentModel.IContainer components = null;

        #region Constructor + Close
        public VerzeichnisAuswahlen()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
            if (tbVerzeichnisPath.Text.Length == 0)
            {
                // exe dir
                string exeDir = Application.StartupPath;
                tbVerzeichnisPath.Text = exeDir;
                // A true result keeps the program directory as the default; false switches it to
                // the AppData folder below. CopyConfigDatenFallsMoeglich branches the same way.
                bool schreibgeschuetzt = ReadWriteTester.TestePath(exeDir);
                if (!schreibgeschuetzt)
                {
                    // appdata
                    string LocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    tbVerzeichnisPath.Text = LocalAppData + @"\GutachtenManager65";
                }
            }
        }

        private void btDirAuswaehlen_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current target. It is shared with
            // btVorhandenDirAuswaehlen_Click, so a Description set there stays in place when this
            // handler opens it.
            folderBrowserDialog1.SelectedPath = tbVerzeichnisPath.Text;
            folderBrowserDialog1.ShowNewFolderButton = true;
            DialogResult result = folderBrowserDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                tbVerzeichnisPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        #endregion ======================================================================================================
        #region Verzeichnisse anlegen + installieren

        /// <summary>
        /// strName becomes the name of the owner record with key M1 via SetMitarbeiter. Steps run
        /// strictly in order: archive check, rename, extract, parameters, GlobalData.Init, owner,
        /// config copy.
        /// </summary>
        public void CreateArbeitsOrdner(string strName)
        {
            // Backup Path
            string LocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            String _DBZip = LocalAppData + @"\GutachtenManager65\zip\Datenbank.zip";
            String _DocZip = LocalAppData + @"\GutachtenManager65\zip\Dokumente.zip";
            String _VorlZip = LocalAppData + @"\GutachtenManager65\zip\VorlagenDocx.zip";

            bool existsDatenZip = File.Exists(_DBZip);
            bool existsDokZip = File.Exists(_DocZip);
            bool existsVorlZip = File.Exists(_VorlZip);
            // All three archives must exist before anything on disk is touched. If any one is
            // missing, the install stops before renaming the old folder.
            if (!existsDatenZip || existsDokZip == false || !existsVorlZip)
            {
                MessageBox.Show("Daten Path nicht vorhanden, Installation muss abgebrochen werden");
                // Application.Exit only asks the message loops to close, so the return is needed
                // to keep the rest of the method from running.
                Application.Exit();
                return;
            }

            // Sourcen
            string SourcePath = tbVerzeichnisPath.Text + @"\" + String.Format("{0}", GlobalData.GM_ArbeitsOrdner);

            // The old folder gets the short date with '/' turned into '.', then hour and minute
            // without zero padding. For example, 9:05 yields the suffix _9_5. Two runs in the same
            // minute produce the same name, so Directory.Move throws and the catch below exits.
            string DestinationPath = tbVerzeichnisPath.Text + @"\" + String.Format("{0}", GlobalData.GM_ArbeitsOrdner)
                + System.DateTime.Now.ToShortDateString().Replace('/', '.') + "_" + System.DateTime.Now.Hour.ToString() + "_" + System.DateTime.Now.Minute.ToString();

            try
            {
                // On a first install there is no folder to move, and extraction creates it.
                if (Directory.Exists(SourcePath))
                    Directory.Move(SourcePath, DestinationPath);
            }
            catch (Exception eRenme)
            {
                MessageBox.Show(String.Format("Fehler Umbenennen Zielordner Grund = {0}", eRenme.Message));
                Application.Exit();
                return;
            }
            // Each archive is extracted into the same folder. UnZipDateien catches its own errors,
            // so a failed archive does not stop the later ones or the parameter writing.
            UnZipDateien(_DBZip, SourcePath);
            UnZipDateien(_DocZip, SourcePath);
            UnZipDateien(_VorlZip, SourcePath);

            // ProgrammParameter eintragen
            ProgrammParameterData Parameter = GlobalData.ProgrammParameterXmlFirstStart.ReadParameter();
            // This is an exact string comparison. When the target equals the program directory, an
            // empty DatenbankPath is stored; otherwise the path gets a trailing backslash.
            if(Application.StartupPath != tbVerzeichnisPath.Text)
                Parameter.DatenbankPath = tbVerzeichnisPath.Text + @"\";
            else Parameter.DatenbankPath = "";
            Parameter.TerminalNr = "1";
            Parameter.dateTime = System.DateTime.Now;
            Parameter.DatenVerzeichnisAngelegt = true;
            GlobalData.ProgrammParameterXmlFirstStart.WriteParameter(Parameter);

            // Called only after WriteParameter has stored the new DatenbankPath. The SaveParameter
            // call below goes through GlobalData.Parameter and so depends on this order.
            GlobalData.Init();
            //  Parameter Version init
            GlobalData.Parameter.SaveParameter(2000, "4");

            // Mitarbeiter eintragen
            SetMitarbeiter(strName);

            CopyConfigDatenFallsMoeglich();
            
        }
        /// <summary>
        /// Returns false and shows a message when no valid existing folder was chosen, so the
        /// caller can keep the page open.
        /// </summary>
        public bool ConfigVorhandenenOrdner()
        {
            if(Directory.Exists(strVorhandenenPath))
            {
                // ProgrammParameter eintragen
                ProgrammParameterData Parameter = GlobalData.ProgrammParameterXmlFirstStart.ReadParameter();
                // Unlike CreateArbeitsOrdner, this stores the path as cut by the click handler,
                // which already ends in a backslash.
                Parameter.DatenbankPath = strVorhandenenPath;
                Parameter.TerminalNr = "1";
                Parameter.dateTime = System.DateTime.Now;
                Parameter.DatenVerzeichnisAngelegt = true;
                GlobalData.ProgrammParameterXmlFirstStart.WriteParameter(Parameter);

                GlobalData.Init();
                //  Parameter Version init
                GlobalData.Parameter.SaveParameter(2000, "4");

                // Config Version speichern, neuer Path für gespeichert
                ProgrammParameter config = new ProgrammParameter();
                // The path is stored a second time through ProgrammParameter in addition to the
                // first-start XML.
                config.SetDatenbankPath(strVorhandenenPath);

                return true;
            }
            else
            {
                MessageBox.Show("Bitte einen gültigen GM-Arbeitsordner auswählen");
                return false;

            }

        }
        private void UnZipDateien(String strZipFile, string ZielOrdner)
        {
            try
            {
                processBar.Visible = true;
                // The using block disposes the archive even when ExtractAll throws, and the catch
                // then reports the error.
                using (ZipFile zip = ZipFile.Read(strZipFile))
                {
                    // The handler is attached to each ZipFile instance, so every archive drives
                    // the same progress bar from its own entry counts.
                    zip.ExtractProgress += new EventHandler<ExtractProgressEventArgs>(zip_ExtractProgress);
                    zip.ExtractAll(ZielOrdner);
                }
            }
            catch (Exception ZipEx)
            {
                MessageBox.Show(String.Format("Fehler beim Entpacken des Arbeitsordner Grund = {0}", ZipEx.Message));
                System.Console.Error.WriteLine("exception: " + ZipEx);
            }
        }
        private void zip_ExtractProgress(object sender, ExtractProgressEventArgs e)
        {
            if (e.EntriesExtracted > 0)
            {
                // Maximum is set before Value, because a Value above Maximum throws
                // ArgumentOutOfRangeException.
                processBar.Maximum = e.EntriesTotal;
                processBar.Value = e.EntriesExtracted;
            }
        }

        private void SetMitarbeiter(string strName)
        {
            // Mitarbeiter eintragen
            XPClassInfo xpClassinfo = null;
            try
            {
                String OwnerName = String.Format("Owners{0}", GlobalData.TerminalNo);
                xpClassinfo = Session.DefaultSession.GetClassInfo(typeof(ZeitenErfassen.Owners));
                // Adds a PersistentAttribute with a per-terminal name, for example Owners1 for
                // TerminalNo 1, to the XPO class info of Owners before the lookup below.
                xpClassinfo.AddAttribute(new PersistentAttribute(OwnerName));
                String strKey = "M1";
                Owners owner = Session.DefaultSession.FindObject<Owners>(CriteriaOperator.Parse("[OwnerKey] = (?)", strKey));
                // If no owner with key M1 exists, nothing is written and no message is shown.
                if (owner != null)
                {
                    owner.Name = strName;
                    // In read-only mode the name is changed on the object but not saved.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        owner.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("Fehler beim Eintragen vom Mitarbeiter", e.Message));
            }
            finally
            {
                // Runs after success or failure, so the default session is disconnected whenever
                // DBCoseAfterUse is set.
                if(GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
        }
        // Config Daten Kopieren
        private void CopyConfigDatenFallsMoeglich()
        {
            // exe Path
            string exePath = Application.StartupPath;
            bool schreibgeschuetzt = ReadWriteTester.TestePath(exePath);
            // When the test returns false nothing is copied, and the files stay only in the
            // AppData config and licence folders.
            if (!schreibgeschuetzt)
            {
            }
            else
            {
                // bitte exePath bleibt mit dem Backslash
                try
                {
                    string configFile = Application.StartupPath + @"\GMParameter.xml";
                    // The files are copied only when they are missing, so an existing
                    // GMParameter.xml or Licence.xml beside the executable is never replaced, even
                    // though Copy is told to overwrite.
                    if (!File.Exists(configFile))
                    {
                        string LocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        string str = LocalAppData + @"\GutachtenManager65\config\GMParameter.xml";
                        File.Copy(str, configFile, true);
                    }

                    string licFile = Application.StartupPath + @"\Licence.xml";
                    if (!File.Exists(licFile))
                    {
                        string LocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        string str = LocalAppData + @"\GutachtenManager65\licence\Licence.xml";
                        File.Copy(str, licFile, true);
                    }
                }
                catch (Exception e)
                {
                    // A failed copy is logged and shown but does not undo the working folder that
                    // was already created.
                    string strError = string.Format("Fehler beim Kopieren der Config Files Grund = {0}", e.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(strError);
                    MessageBox.Show(strError);
                }
            }


        }

        #endregion ==================================================================
        #region neuen Gutachten Manager freischalten

        private void btVorhandenDirAuswaehlen_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = @"Wo liegt das Datenverzeichnis ?";
            DialogResult result = folderBrowserDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                string strManagerFile = GlobalData.ProgrammParameterXmlFirstStart.GetGM_Arbeitsordner();
                string SelectedPath = folderBrowserDialog1.SelectedPath;
                tbVorhandenenVerzeichnisPath.Text = SelectedPath;

                int iSubStringLenth = strManagerFile.Length;
                string strEnding = SelectedPath.Length >= iSubStringLenth
                    ? SelectedPath.Substring(SelectedPath.Length - iSubStringLenth, iSubStringLenth)
                    : "";
                // The match ignores case and checks only the end of the path. For a folder name of
                // length 3 such as ABC, picking D:\Work\ABC passes, and D:\Work\ABD does not.
                if (SelectedPath.Length < iSubStringLenth || strEnding.ToLower() != strManagerFile.ToLower())
                {
                    MessageBox.Show("Das Verzeichniss ist kein Daten - Verzeichnis");
                }
                else
                {
                    // A name match alone is not enough; the folder must also contain the
                    // subfolders that CheckValues tests.
                    if (!CheckValues(SelectedPath))
                    {
                        MessageBox.Show("Das ausgewählte Verzeichniss enthält keine gültigen Unterverzeichnisse");
                        strVorhandenenPath = "";
                    }
                    else
                    {

                        // Cutting off the folder name leaves the parent with its backslash, for
                        // example D:\Work\ from D:\Work\ABC.
                        string strPathOhnedatMan = SelectedPath.Substring(0, SelectedPath.Length - iSubStringLenth);
                        strVorhandenenPath = strPathOhnedatMan;
                        tbVorhandenenVerzeichnisPath.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when both Vorlagen and Dokumente exist directly under strPath; other
        /// contents are not checked.
        /// </summary>
        private bool CheckValues(string strPath)
        {
            // Check existing Ordner
            bool DokordnerVorhanden = Directory.Exists(strPath + "\\Vorlagen");
            bool VorlOrdnerVorhanden = Directory.Exists(strPath + "\\Dokumente");

            if (!DokordnerVorhanden || !VorlOrdnerVorhanden)
                return false;

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created non-control components, so the check
            // avoids a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion ======================================================
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerzeichnisAuswahlen));
            this.ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.tbVerzeichnisPath = new System.Windows.Forms.TextBox();
            this.btDirAuswaehlen = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.processBar = new System.Windows.Forms.ProgressBar();
            this.rbArbeitsordnerNeu = new System.Windows.Forms.RadioButton();
            this.rbVorhandenenGMArbeitsordner = new System.Windows.Forms.RadioButton();
            this.btVorhandenDirAuswaehlen = new System.Windows.Forms.Button();
            this.tbVorhandenenVerzeichnisPath = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ultraFormattedTextEditor1
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Microsoft Sans Serif";
            appearance4.FontData.SizeInPoints = 8.25F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            this.ultraFormattedTextEditor1.Appearance = appearance4;
            this.ultraFormattedTextEditor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
            this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(719, 121);
            this.ultraFormattedTextEditor1.TabIndex = 0;
            this.ultraFormattedTextEditor1.Value = resources.GetString("ultraFormattedTextEditor1.Value");
            // 
            // tbVerzeichnisPath
            // 
            this.tbVerzeichnisPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVerzeichnisPath.Location = new System.Drawing.Point(13, 176);
            this.tbVerzeichnisPath.Name = "tbVerzeichnisPath";
            this.tbVerzeichnisPath.ReadOnly = true;
            this.tbVerzeichnisPath.Size = new System.Drawing.Size(557, 20);
            this.tbVerzeichnisPath.TabIndex = 2;
            // 
            // btDirAuswaehlen
            // 
            this.btDirAuswaehlen.Location = new System.Drawing.Point(576, 173);
            this.btDirAuswaehlen.Name = "btDirAuswaehlen";
            this.btDirAuswaehlen.Size = new System.Drawing.Size(134, 23);
            this.btDirAuswaehlen.TabIndex = 3;
            this.btDirAuswaehlen.Text = "Ordner wählen";
            this.btDirAuswaehlen.UseVisualStyleBackColor = true;
            this.btDirAuswaehlen.Click += new System.EventHandler(this.btDirAuswaehlen_Click);
            // 
            // processBar
            // 
            this.processBar.Location = new System.Drawing.Point(13, 303);
            this.processBar.Name = "processBar";
            this.processBar.Size = new System.Drawing.Size(697, 23);
            this.processBar.TabIndex = 4;
            this.processBar.Visible = false;
            // 
            // rbArbeitsordnerNeu
            // 
            this.rbArbeitsordnerNeu.AutoSize = true;
            this.rbArbeitsordnerNeu.Checked = true;
            this.rbArbeitsordnerNeu.Location = new System.Drawing.Point(13, 153);
            this.rbArbeitsordnerNeu.Name = "rbArbeitsordnerNeu";
            this.rbArbeitsordnerNeu.Size = new System.Drawing.Size(170, 17);
            this.rbArbeitsordnerNeu.TabIndex = 6;
            this.rbArbeitsordnerNeu.TabStop = true;
            this.rbArbeitsordnerNeu.Text = "GM-Arbeitsordner neu erstellen";
            this.rbArbeitsordnerNeu.UseVisualStyleBackColor = true;
            // 
            // rbVorhandenenGMArbeitsordner
            // 
            this.rbVorhandenenGMArbeitsordner.AutoSize = true;
            this.rbVorhandenenGMArbeitsordner.Location = new System.Drawing.Point(13, 218);
            this.rbVorhandenenGMArbeitsordner.Name = "rbVorhandenenGMArbeitsordner";
            this.rbVorhandenenGMArbeitsordner.Size = new System.Drawing.Size(209, 17);
            this.rbVorhandenenGMArbeitsordner.TabIndex = 9;
            this.rbVorhandenenGMArbeitsordner.Text = "Vorhandenen GM-Arbeitsordner nutzen";
            this.rbVorhandenenGMArbeitsordner.UseVisualStyleBackColor = true;
            this.rbVorhandenenGMArbeitsordner.Visible = false;
            // 
            // btVorhandenDirAuswaehlen
            // 
            this.btVorhandenDirAuswaehlen.Location = new System.Drawing.Point(576, 235);
            this.btVorhandenDirAuswaehlen.Name = "btVorhandenDirAuswaehlen";
            this.btVorhandenDirAuswaehlen.Size = new System.Drawing.Size(134, 23);
            this.btVorhandenDirAuswaehlen.TabIndex = 8;
            this.btVorhandenDirAuswaehlen.Text = "Ordner wählen";
            this.btVorhandenDirAuswaehlen.UseVisualStyleBackColor = true;
            this.btVorhandenDirAuswaehlen.Visible = false;
            this.btVorhandenDirAuswaehlen.Click += new System.EventHandler(this.btVorhandenDirAuswaehlen_Click);
            // 
            // tbVorhandenenVerzeichnisPath
            // 
            this.tbVorhandenenVerzeichnisPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVorhandenenVerzeichnisPath.Location = new System.Drawing.Point(13, 238);
            this.tbVorhandenenVerzeichnisPath.Name = "tbVorhandenenVerzeichnisPath";
            this.tbVorhandenenVerzeichnisPath.ReadOnly = true;
            this.tbVorhandenenVerzeichnisPath.Size = new System.Drawing.Size(557, 20);
            this.tbVorhandenenVerzeichnisPath.TabIndex = 7;
            this.tbVorhandenenVerzeichnisPath.Visible = false;
            // 
            // VerzeichnisAuswahlen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbVorhandenenGMArbeitsordner);
            this.Controls.Add(this.btVorhandenDirAuswaehlen);
            this.Controls.Add(this.tbVorhandenenVerzeichnisPath);
            this.Controls.Add(this.rbArbeitsordnerNeu);
            this.Controls.Add(this.processBar);
            this.Controls.Add(this.btDirAuswaehlen);
            this.Controls.Add(this.tbVerzeichnisPath);
            this.Controls.Add(this.ultraFormattedTextEditor1);
            this.Name = "VerzeichnisAuswahlen";
            this.Size = new System.Drawing.Size(719, 369);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
