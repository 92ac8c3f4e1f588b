/*
 * Dialog that hosts a Gerichtsmaske, either to create a new court-case file or to edit the one
 * named by GlobalData.GutachtenID, as chosen by the constructor flag. That flag, kept in
 * bNeuAnlegen, drives every later step: the captions, whether Load fills the mask with the stored
 * file, which save method the save button calls, and whether leaving needs confirmation. After a
 * successful save, the Auftraggeber entry is written through WriteAuftraggeberInGutachtenIDs and
 * the dialog closes with OK. Leaving closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using FendaRix;

namespace Gutachter
{
    public class DlgGerichtsAkteNeu : Form
    {
        #region === Variables ======================================================
        private Gerichtsmaske gerichtsmaske1;
        private SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private Infragistics.Win.Misc.UltraButton ubVerlassen;
        /// <summary>
        /// True when creating a new file and false when editing; it is set once in the constructor.
        /// </summary>
        bool bNeuAnlegen = false;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region === Constructor =====================================================

        public DlgGerichtsAkteNeu(bool bNeu)
        {
            InitializeComponent();

            bNeuAnlegen = bNeu;
            if (bNeu == false)
                ubSpeichern.Text = "Änderung Speichern";

            if (bNeu == false)
                this.Text = "Daten zur Akte ändern : Gerichtsgutachten";

            // If the toolbar-mode parameter is anything other than "0", the window grows to 1080 x
            // 980. Any exception here is swallowed, and the window keeps its designer client size
            // of 834 x 620.
            try
            {
                if (GlobalData.Parameter != null)
                {
                    string str = GlobalData.Parameter.GetParameter((int)ParameterLib.GMParameter.PARAM_FORM_M2000REToolbarMode);
                    if (str != "0")
                        this.Size = new System.Drawing.Size(1080, 980);
                }
            }
            catch { }

        }
        #endregion
        #region === Events =========================================================

        private void DlgGerichtsAkteNeu_Load(object sender, EventArgs e)
        {
            // Skipped at design time, so the designer does not run the mask's clearing and
            // loading.
            if (this.DesignMode == false)
            {
                // nur beim ersten Anlegen über "Neu anlegen" gesetzt
                // beim Ändern des Falles wird bNeuAnlegen auf false gesetzt
                gerichtsmaske1.m_bNeuAnlegenModus = true;
                if (bNeuAnlegen == false)
                {
                    gerichtsmaske1.m_bNeuAnlegenModus = false;
                }


                // The fields are cleared before any load. In edit mode the stored file then fills
                // an empty mask, and in create mode the mask starts empty.
                gerichtsmaske1.ClearFelder();
                gerichtsmaske1.ControlEinblenden();
                if (bNeuAnlegen == false)
                {
                    gerichtsmaske1.LoadGerichtsGutachten(GlobalData.GutachtenID);
                }

            }
        }

        private void ubSpeichern_Click(object sender, EventArgs e)
        {
            // In read-only mode nothing is saved and the dialog stays open.
            if (FendaRix.GlobalData.DBReadOnlyModus == true)
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
            else
            { 
                bool ret = true;

                if (bNeuAnlegen == true)
                {
                    // A failed save in create mode returns without closing, so the entered data
                    // stays in the dialog for correction.
                    ret = gerichtsmaske1.SaveGerichtsGutachten();
                    if (ret == false)
                        return;
                }
                else
                    gerichtsmaske1.AenderungGerichtsGutachtenSpeichern();

                // mehrfach aufrufen ist kein Problem, damit der richtige AuftraggeberText in den Folder-Namen einfliesst
                if (ret == true)
                {
                    // damit auch beim Ändern von Gerichtsakten der korrekte AG-Eintrag geschrieben wird
                    WriteAuftraggeberInGutachtenIDs write = new WriteAuftraggeberInGutachtenIDs();
                    write.WriteAuftraggeber();

                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }
      
        private void ubVerlassen_Click(object sender, EventArgs e)
        {
            // Only creation asks for confirmation, and answering No keeps the dialog open with its
            // data.
            if (bNeuAnlegen == true)
            {
                DialogResult res = MessageBox.Show("Wirklich abbrechen, Akte wird nicht angelegt ?", "GM", MessageBoxButtons.YesNo);

                if (res == DialogResult.Yes)
                {
                    // Court addresses already stored for the unsaved file are deleted before the
                    // dialog cancels.
                    AdressenAnschriftManager.LoescheAlleGerichtsAdressenMitGutachtenID_NEU();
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgGerichtsAkteNeu));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gerichtsmaske1 = new Gerichtsmaske();
            this.ubVerlassen = new Infragistics.Win.Misc.UltraButton();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.gerichtsmaske1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ubVerlassen);
            this.splitContainer1.Panel2.Controls.Add(this.ubSpeichern);
            this.splitContainer1.Size = new System.Drawing.Size(834, 620);
            this.splitContainer1.SplitterDistance = 533;
            this.splitContainer1.TabIndex = 1;
            // 
            // gerichtsmaske1
            // 
            this.gerichtsmaske1.AutoScroll = true;
            this.gerichtsmaske1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gerichtsmaske1.Location = new System.Drawing.Point(0, 0);
            this.gerichtsmaske1.Name = "gerichtsmaske1";
            this.gerichtsmaske1.Size = new System.Drawing.Size(834, 533);
            this.gerichtsmaske1.TabIndex = 0;
            // 
            // ubVerlassen
            // 
            this.ubVerlassen.Location = new System.Drawing.Point(576, 23);
            this.ubVerlassen.Name = "ubVerlassen";
            this.ubVerlassen.Size = new System.Drawing.Size(161, 36);
            this.ubVerlassen.TabIndex = 51;
            this.ubVerlassen.Text = "Dialog verlassen";
            this.ubVerlassen.Click += new System.EventHandler(this.ubVerlassen_Click);
            // 
            // ubSpeichern
            // 
            appearance1.Image = global::GutachterManager.Properties.Resources.iconAuftragsbestaetigungPrivat;
            this.ubSpeichern.Appearance = appearance1;
            this.ubSpeichern.Location = new System.Drawing.Point(212, 22);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(161, 36);
            this.ubSpeichern.TabIndex = 50;
            this.ubSpeichern.Text = "Akte neu anlegen";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // DlgGerichtsAkteNeu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(834, 620);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgGerichtsAkteNeu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neue Akte anlegen : Gerichtsgutachten";
            this.Load += new System.EventHandler(this.DlgGerichtsAkteNeu_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
