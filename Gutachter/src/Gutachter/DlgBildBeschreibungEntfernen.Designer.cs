namespace Gutachter
{
    partial class DlgBildBeschreibungEntfernen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgBildBeschreibungEntfernen));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lbDateiname = new System.Windows.Forms.Label();
            this.lbAnzDateien = new System.Windows.Forms.Label();
            this.btAbrechen = new System.Windows.Forms.Button();
            this.btStart = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(23, 75);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(762, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(23, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Datei ";
            // 
            // lbDateiname
            // 
            this.lbDateiname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDateiname.Location = new System.Drawing.Point(98, 114);
            this.lbDateiname.Name = "lbDateiname";
            this.lbDateiname.Size = new System.Drawing.Size(309, 23);
            this.lbDateiname.TabIndex = 2;
            // 
            // lbAnzDateien
            // 
            this.lbAnzDateien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAnzDateien.Location = new System.Drawing.Point(406, 114);
            this.lbAnzDateien.Name = "lbAnzDateien";
            this.lbAnzDateien.Size = new System.Drawing.Size(379, 23);
            this.lbAnzDateien.TabIndex = 3;
            // 
            // btAbrechen
            // 
            this.btAbrechen.Location = new System.Drawing.Point(406, 342);
            this.btAbrechen.Name = "btAbrechen";
            this.btAbrechen.Size = new System.Drawing.Size(160, 33);
            this.btAbrechen.TabIndex = 4;
            this.btAbrechen.Text = "Abrechen";
            this.btAbrechen.UseVisualStyleBackColor = true;
            this.btAbrechen.Click += new System.EventHandler(this.btAbrechen_Click);
            // 
            // btStart
            // 
            this.btStart.Location = new System.Drawing.Point(98, 342);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(144, 33);
            this.btStart.TabIndex = 5;
            this.btStart.Text = "Start";
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(970, 45);
            this.label2.TabIndex = 6;
            this.label2.Text = "Hier kann die Beschreibung der Bilder gelöscht werden. Oft schreiben Kameras Met" +
    "adaten in das Beschreibungsfeld, was für die Bilddokumentation nicht gewünscht i" +
    "st.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgBildBeschreibungEntfernen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 387);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btStart);
            this.Controls.Add(this.btAbrechen);
            this.Controls.Add(this.lbAnzDateien);
            this.Controls.Add(this.lbDateiname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgBildBeschreibungEntfernen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bilder Beschreibung entfernen";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbDateiname;
        private System.Windows.Forms.Label lbAnzDateien;
        private System.Windows.Forms.Button btAbrechen;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Label label2;
    }
}
