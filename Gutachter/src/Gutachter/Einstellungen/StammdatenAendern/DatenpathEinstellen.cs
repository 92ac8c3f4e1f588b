/*
 * A Windows Forms user control that shows four storage folders in labels, lets the user replace
 * each one through a shared folder dialog, and writes all four back when Speichern is clicked.
 * When the control loads outside the designer, each label is filled from a numbered slot read
 * through DBDatenPfadeBoundary. The four selection buttons only change label text, so nothing is
 * persisted until Speichern is clicked. The label texts therefore carry the paths from load
 * through selection to save. Saving writes every slot in one pass and then ends the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter.Einstellungen.StammdatenAendern {
    /// <summary>
    /// User Control zur Verwaltung der Datenpfade.
    /// </summary>
    public class DatenpathEinstellen : UserControl {
        
        #region PrivateMembervariables

        private Label label1;
        private Label lbVorlagenPath;
        private Button btVorlagenPath;
        private Button btDokumentenPath;
        private Label lbDokumentenAblagePath;
        private Label label4;
        private Button btSpeichern;
        private IContainer components = null;
        /// <summary>
        /// One dialog instance serves all four selection buttons. GetPath replaces its Description
        /// on each call, but SelectedPath keeps the previous choice, so the dialog may open at the
        /// folder picked last, even for a different slot.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private Button btTempPath;
        private Label lbTempAblagePath;
        private Label label3;
        private Button btAngebotPath;
        private Label lbAngebotsAblagePath;
        private Label label6;

        #endregion
        
        #region Constructor

        /// <summary>
        /// Konstruktor für einen DatenpathEinstellen.
        /// </summary>
        public DatenpathEinstellen() {
            // InitializeComponent creates the controls and attaches the click and Load handlers.
            // The path labels have no text until Load fills them.
            InitializeComponent();
        }

        #endregion
        
        #region PrivateMethods

        /// <summary>
        /// Holt den Pfad aus dem Dialog.
        /// </summary>
        /// <param name="strMsg">Der Text bei der Anzeige im Pfaddialog.</param>
        /// <returns>Den Pfad der ausgewählt wurde.</returns>
        private string GetPath( string strMsg ) {
            // Stays empty when the dialog is cancelled or throws, so every caller then keeps the
            // path already shown in its label.
            string strRes = "";

            try
            {
                this.folderBrowserDialog1.Description = strMsg;
                // ShowDialog is modal, so GetPath waits here until the user confirms or cancels
                // the dialog.
                DialogResult dlgRes = folderBrowserDialog1.ShowDialog();
                if ( dlgRes == DialogResult.OK ) {
                    strRes = folderBrowserDialog1.SelectedPath;
                }
            }
            catch ( Exception ex ) {
                // Failures are logged at Debug level and shown to the user, not rethrown.
                string strErr = string.Format( "Fehler  Grund = {0}", ex.Message );
                FendaRix.GlobalData.Logger.Logger.Debug( strErr );
                MessageBox.Show( strErr );
            }

            // The result is either the selected folder or an empty string; callers tell the two
            // apart only by length.
            return strRes;
        }

        /// <summary>
        /// Setzt den VORLAGENPATH
        /// </summary>
        private void btVorlagenPath_Click( object sender, EventArgs e ) {
            // Cancelling the dialog keeps the path loaded from the database in this label.
            string strPath = GetPath( "Wo liegen die Vorlagen ?" );
            if ( strPath.Length > 0 ) {
                this.lbVorlagenPath.Text = strPath;
            }
        }
        
        /// <summary>
        /// Setzt den Dokumentenpath
        /// </summary>
        private void btDokumentenPath_Click( object sender, EventArgs e ) {
            // Follows the same pattern as the template button: only a non-empty selection replaces
            // the label, which Speichern later writes to slot 2.
            string strPath = GetPath( "Wo werden die erzeugten Dokumente abgelegt ?" );
            if ( strPath.Length > 0 ) {
                this.lbDokumentenAblagePath.Text = strPath;
            }
        }

        /// <summary>
        /// Setzt den Angebotspath
        /// </summary>
        private void btAngebotPath_Click( object sender, EventArgs e ) {
            // The chosen folder reaches the database only through slot 3 when Speichern is
            // clicked.
            string strPath = GetPath( "Wo werden die erzeugten Angebots Dokumente abgelegt ?" );
            if ( strPath.Length > 0 ) {
                this.lbAngebotsAblagePath.Text = strPath;
            }
        }

        /// <summary>
        /// Temporären Path setzen
        /// </summary>
        private void btTempPath_Click( object sender, EventArgs e ) {
            // The chosen folder reaches the database only through slot 4 when Speichern is
            // clicked.
            string strPath = GetPath( "Wo werden die erzeugten Temporären Dokumente abgelegt ?" );
            if ( strPath.Length > 0 ) {
                this.lbTempAblagePath.Text = strPath;
            }
        }

        /// <summary>
        /// Setzt die Pfade in die Datenbank.
        /// </summary>
        private void btSpeichern_Click( object sender, EventArgs e ) {
            // A trailing backslash is appended only when absent, e.g. C:\Vorlagen becomes
            // C:\Vorlagen\. An empty label is written as a single backslash. Slot numbers 1 to 4
            // must match those read in DatenpathEinstellen_Load.
            if (this.lbVorlagenPath.Text.EndsWith("\\")) {
                // A path loaded as C:\Vorlagen\ already ends with a backslash, so saving it again
                // without changes writes it back unchanged.
                DBDatenPfadeBoundary.WritePath(1, this.lbVorlagenPath.Text);
            }
            else {
                DBDatenPfadeBoundary.WritePath(1, this.lbVorlagenPath.Text + "\\");
            }

            if (this.lbDokumentenAblagePath.Text.EndsWith("\\")) {
                // If a WritePath call throws, the exception leaves this handler uncaught. Slots
                // written before it keep their new values, and the message box and
                // Application.Exit are not reached.
                DBDatenPfadeBoundary.WritePath(2, this.lbDokumentenAblagePath.Text);
            }
            else {
                DBDatenPfadeBoundary.WritePath(2, this.lbDokumentenAblagePath.Text + "\\");
            }

            if (this.lbAngebotsAblagePath.Text.EndsWith("\\")) {
                DBDatenPfadeBoundary.WritePath(3, this.lbAngebotsAblagePath.Text);
            }
            else {
                DBDatenPfadeBoundary.WritePath(3, this.lbAngebotsAblagePath.Text + "\\");
            }

            if (this.lbTempAblagePath.Text.EndsWith("\\")) {
                DBDatenPfadeBoundary.WritePath(4, this.lbTempAblagePath.Text);
            }
            else {
                DBDatenPfadeBoundary.WritePath(4, this.lbTempAblagePath.Text + "\\");
            }
            // The message box blocks until it is dismissed, so Exit runs only after the user has
            // read it. The new paths take effect on restart.
            MessageBox.Show("Programm wird beendet. Bitte das Programm neu starten");
            // Application.Exit closes the open forms, which can still run their closing handlers,
            // rather than ending the process at once.
            Application.Exit();
        }

        /// <summary>
        /// Load runs before the control is first shown, so the labels already hold the stored paths
        /// when the user first sees them.
        /// </summary>
        private void DatenpathEinstellen_Load( object sender, EventArgs e ) {
            // DesignMode is true inside the Windows Forms designer. Skipping the reads there keeps
            // the designer from touching the database.
            if ( !this.DesignMode ) {
                // Slots 1 to 4 are templates, documents, quotes and temporary files, in the same
                // order btSpeichern_Click writes them.
                this.lbVorlagenPath.Text        = DBDatenPfadeBoundary.ReadPath( 1 );
                // Whatever ReadPath returns is shown as is, including any trailing backslash added
                // by an earlier save.
                this.lbDokumentenAblagePath.Text= DBDatenPfadeBoundary.ReadPath( 2 );
                this.lbAngebotsAblagePath.Text  = DBDatenPfadeBoundary.ReadPath( 3 );
                this.lbTempAblagePath.Text      = DBDatenPfadeBoundary.ReadPath( 4 );
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose( bool disposing ) {
            // components is null unless InitializeComponent ran. It is released only on explicit
            // disposal, not from the finalizer.
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Erzeugt und platziert die Steuerelemente.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.lbVorlagenPath = new System.Windows.Forms.Label();
            this.btVorlagenPath = new System.Windows.Forms.Button();
            this.btDokumentenPath = new System.Windows.Forms.Button();
            this.lbDokumentenAblagePath = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btSpeichern = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btTempPath = new System.Windows.Forms.Button();
            this.lbTempAblagePath = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btAngebotPath = new System.Windows.Forms.Button();
            this.lbAngebotsAblagePath = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point( 21, 42 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 184, 23 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Vorlagen Path:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbVorlagenPath
            // 
            this.lbVorlagenPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVorlagenPath.Location = new System.Drawing.Point( 211, 42 );
            this.lbVorlagenPath.Name = "lbVorlagenPath";
            this.lbVorlagenPath.Size = new System.Drawing.Size( 651, 23 );
            this.lbVorlagenPath.TabIndex = 1;
            this.lbVorlagenPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btVorlagenPath
            // 
            this.btVorlagenPath.Location = new System.Drawing.Point( 868, 42 );
            this.btVorlagenPath.Name = "btVorlagenPath";
            this.btVorlagenPath.Size = new System.Drawing.Size( 91, 23 );
            this.btVorlagenPath.TabIndex = 2;
            this.btVorlagenPath.Text = "auswählen";
            this.btVorlagenPath.UseVisualStyleBackColor = true;
            this.btVorlagenPath.Click += new System.EventHandler( this.btVorlagenPath_Click );
            // 
            // btDokumentenPath
            // 
            this.btDokumentenPath.Location = new System.Drawing.Point( 868, 76 );
            this.btDokumentenPath.Name = "btDokumentenPath";
            this.btDokumentenPath.Size = new System.Drawing.Size( 91, 23 );
            this.btDokumentenPath.TabIndex = 5;
            this.btDokumentenPath.Text = "auswählen";
            this.btDokumentenPath.UseVisualStyleBackColor = true;
            this.btDokumentenPath.Click += new System.EventHandler( this.btDokumentenPath_Click );
            // 
            // lbDokumentenAblagePath
            // 
            this.lbDokumentenAblagePath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDokumentenAblagePath.Location = new System.Drawing.Point( 211, 76 );
            this.lbDokumentenAblagePath.Name = "lbDokumentenAblagePath";
            this.lbDokumentenAblagePath.Size = new System.Drawing.Size( 651, 23 );
            this.lbDokumentenAblagePath.TabIndex = 4;
            this.lbDokumentenAblagePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point( 21, 76 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 184, 23 );
            this.label4.TabIndex = 3;
            this.label4.Text = "Dokumentenablage Path:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btSpeichern
            // 
            this.btSpeichern.Location = new System.Drawing.Point( 379, 273 );
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size( 173, 56 );
            this.btSpeichern.TabIndex = 15;
            this.btSpeichern.Text = "Speichern";
            this.btSpeichern.UseVisualStyleBackColor = true;
            this.btSpeichern.Click += new System.EventHandler( this.btSpeichern_Click );
            // 
            // btTempPath
            // 
            this.btTempPath.Location = new System.Drawing.Point( 868, 142 );
            this.btTempPath.Name = "btTempPath";
            this.btTempPath.Size = new System.Drawing.Size( 91, 23 );
            this.btTempPath.TabIndex = 21;
            this.btTempPath.Text = "auswählen";
            this.btTempPath.UseVisualStyleBackColor = true;
            this.btTempPath.Click += new System.EventHandler( this.btTempPath_Click );
            // 
            // lbTempAblagePath
            // 
            this.lbTempAblagePath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTempAblagePath.Location = new System.Drawing.Point( 211, 142 );
            this.lbTempAblagePath.Name = "lbTempAblagePath";
            this.lbTempAblagePath.Size = new System.Drawing.Size( 651, 23 );
            this.lbTempAblagePath.TabIndex = 20;
            this.lbTempAblagePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point( 21, 142 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 184, 23 );
            this.label3.TabIndex = 19;
            this.label3.Text = "Temp Path:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAngebotPath
            // 
            this.btAngebotPath.Location = new System.Drawing.Point( 868, 108 );
            this.btAngebotPath.Name = "btAngebotPath";
            this.btAngebotPath.Size = new System.Drawing.Size( 91, 23 );
            this.btAngebotPath.TabIndex = 18;
            this.btAngebotPath.Text = "auswählen";
            this.btAngebotPath.UseVisualStyleBackColor = true;
            this.btAngebotPath.Click += new System.EventHandler( this.btAngebotPath_Click );
            // 
            // lbAngebotsAblagePath
            // 
            this.lbAngebotsAblagePath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAngebotsAblagePath.Location = new System.Drawing.Point( 211, 108 );
            this.lbAngebotsAblagePath.Name = "lbAngebotsAblagePath";
            this.lbAngebotsAblagePath.Size = new System.Drawing.Size( 651, 23 );
            this.lbAngebotsAblagePath.TabIndex = 17;
            this.lbAngebotsAblagePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point( 21, 108 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 184, 23 );
            this.label6.TabIndex = 16;
            this.label6.Text = "Angebotsablage Path:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DatenpathEinstellen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.btTempPath );
            this.Controls.Add( this.lbTempAblagePath );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.btAngebotPath );
            this.Controls.Add( this.lbAngebotsAblagePath );
            this.Controls.Add( this.label6 );
            this.Controls.Add( this.btSpeichern );
            this.Controls.Add( this.btDokumentenPath );
            this.Controls.Add( this.lbDokumentenAblagePath );
            this.Controls.Add( this.label4 );
            this.Controls.Add( this.btVorlagenPath );
            this.Controls.Add( this.lbVorlagenPath );
            this.Controls.Add( this.label1 );
            this.Name = "DatenpathEinstellen";
            this.Size = new System.Drawing.Size( 974, 483 );
            this.Load += new System.EventHandler( this.DatenpathEinstellen_Load );
            this.ResumeLayout( false );
        }
        #endregion
    }
}
