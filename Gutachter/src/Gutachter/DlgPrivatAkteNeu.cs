/*
 * Creates a private expert-report case file or edits an existing one, depending on the flag passed
 * to the constructor. The constructor stores the flag, relabels the save button and the caption
 * for edit mode, and sizes the window from a global parameter. The Load handler then prepares the
 * embedded Privatemask and, in edit mode, fills it from the current case ID. The save button
 * writes through the mask, calls WriteAuftraggeberInGutachtenIDs and closes with OK. The leave
 * button closes with Cancel, and the outcome is reported through DialogResult.
 */
using System;
using System.Windows.Forms;
using FendaRix;

namespace Gutachter
{
    /// <summary>
    /// Creates a private case file when bNeu is true. When bNeu is false it edits the file named by
    /// GlobalData.GutachtenID.
    /// </summary>
    public class DlgPrivatAkteNeu : Form
    {
        #region === Variables ======================================================
        private SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private Privatemask privatemask1;
        private Infragistics.Win.Misc.UltraButton ubVerlassen;

        /// <summary>
        /// Holds the constructor argument; the Load handler and both button handlers read it to
        /// choose between creation and edit behaviour.
        /// </summary>
        bool bNeuAnlegen = false;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region === Constructor =====================================================

        /// <summary>
        /// bNeu true means create and false means edit. InitializeComponent runs first so the
        /// designer texts exist before edit mode overwrites them.
        /// </summary>
        public DlgPrivatAkteNeu(bool bNeu)
        {
            InitializeComponent();

            bNeuAnlegen = bNeu;
            if (bNeu == false)
                ubSpeichern.Text = "Änderung Speichern";

            if (bNeu == false)
                this.Text = "Daten zur Akte ändern : Privatgutachten";

            // GlobalData.Parameter must be set here. Every value except "0", including null,
            // enlarges the dialog to 1080x980. "0" keeps the designer client size of 702x620.
            string str = GlobalData.Parameter.GetParameter((int)ParameterLib.GMParameter.PARAM_FORM_M2000REToolbarMode);
            if (str != "0")
                this.Size = new System.Drawing.Size(1080, 980);
        }
        #endregion

        #region === Events =========================================================
        private void DlgPrivatAkteNeu_Load(object sender, EventArgs e)
        {
            // The mode is set before ClearFelder and ControlEinblenden run.
            privatemask1.m_bNeuAnlegenModus = true;
            if (bNeuAnlegen == false)
            {
                privatemask1.m_bNeuAnlegenModus = false;
            }
            privatemask1.ClearFelder();
            privatemask1.ControlEinblenden();
            // Loading comes after clearing. Edit mode requires GlobalData.GutachtenID to name the
            // file.
            if (bNeuAnlegen == false)
            {
                privatemask1.LoadPrivatGutachtenDaten(GlobalData.GutachtenID);
            }
        }

        /// <summary>
        /// While the global read-only flag is set, nothing is written and the dialog stays open
        /// after the message.
        /// </summary>
        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            if (FendaRix.GlobalData.DBReadOnlyModus == true)
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
            else
            { 
                bool ret = true;

                // In edit mode the save result is not checked, so ret stays true and the dialog
                // always closes with OK.
                if (bNeuAnlegen == true)
                {
                    ret = privatemask1.SavePrivateGutachten();
                    // wenn bei der Aktenneuanlage abgebrochen wird
                    // dann nicht schließen, Abfrage ergibt Neuanlage des Verzeichnis
                    if (ret == false)
                        return;
                }
                else
                    privatemask1.AenderungPrivatGutachtenSpeichern();


                if (ret == true)
                {
                    // Runs after either kind of save, before the dialog closes.
                    WriteAuftraggeberInGutachtenIDs write = new WriteAuftraggeberInGutachtenIDs();
                    write.WritePrivatAuftraggeber();

                    // DialogResult is set before Close so the result is already in place when the
                    // form closes.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }
      
        private void ubVerlassen_Click(object sender, EventArgs e)
        {
            // Creation mode asks first, and No leaves the dialog open with its entries. Edit mode
            // closes without asking.
            if (bNeuAnlegen == true)
            {
                // Only Yes closes; the box offers Yes and No, so No is the only other answer.
                DialogResult res = MessageBox.Show("Wirklich abbrechen, Akte wird nicht angelegt ?", "GM", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }

        }
        #endregion

        #region === Standard Form-Methods ==========================================
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in practice only the base disposal
            // runs here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a horizontal split: the mask fills the upper panel (533 of 620 pixels) and the
        /// two buttons sit in the lower panel. The texts set here are the creation-mode defaults
        /// that the constructor replaces in edit mode.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPrivatAkteNeu));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.privatemask1 = new Privatemask();
            this.ubVerlassen = new Infragistics.Win.Misc.UltraButton();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.privatemask1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ubVerlassen);
            this.splitContainer1.Panel2.Controls.Add(this.ubSpeichern);
            this.splitContainer1.Size = new System.Drawing.Size(702, 620);
            this.splitContainer1.SplitterDistance = 533;
            this.splitContainer1.TabIndex = 1;
            // 
            // privatemask1
            // 
            this.privatemask1.AutoScroll = true;
            this.privatemask1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.privatemask1.Location = new System.Drawing.Point(0, 0);
            this.privatemask1.Name = "privatemask1";
            this.privatemask1.Size = new System.Drawing.Size(702, 533);
            this.privatemask1.TabIndex = 0;
            // 
            // ubVerlassen
            // 
            this.ubVerlassen.Location = new System.Drawing.Point(497, 14);
            this.ubVerlassen.Name = "ubVerlassen";
            this.ubVerlassen.Size = new System.Drawing.Size(161, 36);
            this.ubVerlassen.TabIndex = 2;
            this.ubVerlassen.Text = "Dialog verlassen";
            this.ubVerlassen.Click += new System.EventHandler(this.ubVerlassen_Click);
            // 
            // ubSpeichern
            // 
            appearance1.Image = global::GutachterManager.Properties.Resources.iconAuftragsbestaetigungPrivat;
            this.ubSpeichern.Appearance = appearance1;
            this.ubSpeichern.Location = new System.Drawing.Point(221, 14);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(161, 36);
            this.ubSpeichern.TabIndex = 0;
            this.ubSpeichern.Text = "Akte neu anlegen";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // DlgPrivatAkteNeu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 620);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPrivatAkteNeu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neue Akte anlegen : Privatgutachten";
            this.Load += new System.EventHandler(this.DlgPrivatAkteNeu_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
