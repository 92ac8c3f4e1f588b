/*
 * Modal dialog in which the user picks the kind of file to create: court, private or insurance,
 * with court preselected. The choice comes back through GutachtenArt and DialogResult: "GERICHT",
 * "PRIVAT" or "VERSICHERUNG" with OK, or the empty string with Cancel. Continuing also clears the
 * global GutachtenID and resets the main form's title, so the caller starts with no file open.
 */
using System;
using System.Windows.Forms;
using FendaRix;

namespace Gutachter
{
    public class DlgAktenArtAuswaehlen : Form
    {
        private GroupBox groupBox1;
        private RadioButton rbVersicherung;
        private RadioButton rbPrivat;
        private RadioButton rbGericht;
        private Infragistics.Win.Misc.UltraButton ubWeiter;
        private Infragistics.Win.Misc.UltraButton btAbbruch;

        /// <summary>
        /// Within this class it is set only by the two button handlers, so read it after ShowDialog
        /// returns.
        /// </summary>
        public string GutachtenArt { get; set; }

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public DlgAktenArtAuswaehlen()
        {
            InitializeComponent();
        }
        #endregion
        #region === Methods ========================================================
        private void btAbbruch_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.GutachtenArt = "";
            this.Close();
        }

        private void ubWeiter_Click(object sender, EventArgs e)
        {
            // In read-only mode the dialog stays open, and neither the globals nor GutachtenArt
            // change.
            if (FendaRix.GlobalData.DBReadOnlyModus == true)
                MessageBox.Show("Datenbank ist im Nur-Lesemode");
            else
            {
                // These globals are reset before the selection check, so they stay cleared even
                // when that check returns early.
                GlobalData.GutachtenID = "";
                GlobalData.Form1.Text = "Gutachten Manager";

                if (this.rbGericht.Checked == false &&
                    this.rbPrivat.Checked == false &&
                    this.rbVersicherung.Checked == false)
                {
                    MessageBox.Show("Bitte Gericht, Privat oder Versicherungsgutachten anklicken");
                    return;
                }
                // Radio buttons that share groupBox1 are mutually exclusive, so at most one of
                // these three assignments takes effect.
                if (rbGericht.Checked == true)
                    GutachtenArt = "GERICHT";

                if (rbPrivat.Checked == true )
                    GutachtenArt = "PRIVAT";

                if (rbVersicherung.Checked == true)
                    GutachtenArt = "VERSICHERUNG";

                this.DialogResult = DialogResult.OK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAktenArtAuswaehlen));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbVersicherung = new System.Windows.Forms.RadioButton();
            this.rbPrivat = new System.Windows.Forms.RadioButton();
            this.rbGericht = new System.Windows.Forms.RadioButton();
            this.ubWeiter = new Infragistics.Win.Misc.UltraButton();
            this.btAbbruch = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbVersicherung);
            this.groupBox1.Controls.Add(this.rbPrivat);
            this.groupBox1.Controls.Add(this.rbGericht);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(41, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 143);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Welche Akte soll neu angelegt werden ?";
            // 
            // rbVersicherung
            // 
            this.rbVersicherung.AutoSize = true;
            this.rbVersicherung.Location = new System.Drawing.Point(54, 87);
            this.rbVersicherung.Name = "rbVersicherung";
            this.rbVersicherung.Size = new System.Drawing.Size(206, 22);
            this.rbVersicherung.TabIndex = 2;
            this.rbVersicherung.Text = "Versicherungsgutachten";
            this.rbVersicherung.UseVisualStyleBackColor = true;
            // 
            // rbPrivat
            // 
            this.rbPrivat.AutoSize = true;
            this.rbPrivat.Location = new System.Drawing.Point(54, 60);
            this.rbPrivat.Name = "rbPrivat";
            this.rbPrivat.Size = new System.Drawing.Size(142, 22);
            this.rbPrivat.TabIndex = 1;
            this.rbPrivat.Text = "Privatgutachten";
            this.rbPrivat.UseVisualStyleBackColor = true;
            // 
            // rbGericht
            // 
            this.rbGericht.AutoSize = true;
            this.rbGericht.Checked = true;
            this.rbGericht.Location = new System.Drawing.Point(54, 33);
            this.rbGericht.Name = "rbGericht";
            this.rbGericht.Size = new System.Drawing.Size(163, 22);
            this.rbGericht.TabIndex = 0;
            this.rbGericht.TabStop = true;
            this.rbGericht.Text = "Gerichtsgutachten";
            this.rbGericht.UseVisualStyleBackColor = true;
            // 
            // ubWeiter
            // 
            this.ubWeiter.Location = new System.Drawing.Point(253, 190);
            this.ubWeiter.Name = "ubWeiter";
            this.ubWeiter.Size = new System.Drawing.Size(119, 29);
            this.ubWeiter.TabIndex = 1;
            this.ubWeiter.Text = "Weiter >>";
            this.ubWeiter.Click += new System.EventHandler(this.ubWeiter_Click);
            // 
            // btAbbruch
            // 
            this.btAbbruch.Location = new System.Drawing.Point(56, 190);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(119, 29);
            this.btAbbruch.TabIndex = 2;
            this.btAbbruch.Text = "Abbruch";
            this.btAbbruch.Click += new System.EventHandler(this.btAbbruch_Click);
            // 
            // DlgAktenArtAuswaehlen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 237);
            this.Controls.Add(this.btAbbruch);
            this.Controls.Add(this.ubWeiter);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgAktenArtAuswaehlen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gutachten Art auswählen";

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
