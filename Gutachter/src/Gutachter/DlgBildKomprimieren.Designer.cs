namespace Gutachter
{
    partial class DlgBildKomprimieren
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgBildKomprimieren));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lbDateiname = new System.Windows.Forms.Label();
            this.lbAnzDateien = new System.Windows.Forms.Label();
            this.btAbrechen = new System.Windows.Forms.Button();
            this.btStart = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.trackbarQualitaet = new System.Windows.Forms.TrackBar();
            this.tbQualitaet = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.trackbarDPI = new System.Windows.Forms.TrackBar();
            this.tbDPI = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarBildLangeKante = new System.Windows.Forms.TrackBar();
            this.tbBildLangeKante = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarQualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarDPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBildLangeKante)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(23, 75);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(762, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(23, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Datei ";
            this.label1.Visible = false;
            // 
            // lbDateiname
            // 
            this.lbDateiname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDateiname.Location = new System.Drawing.Point(98, 114);
            this.lbDateiname.Name = "lbDateiname";
            this.lbDateiname.Size = new System.Drawing.Size(309, 23);
            this.lbDateiname.TabIndex = 2;
            this.lbDateiname.Visible = false;
            // 
            // lbAnzDateien
            // 
            this.lbAnzDateien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAnzDateien.Location = new System.Drawing.Point(406, 114);
            this.lbAnzDateien.Name = "lbAnzDateien";
            this.lbAnzDateien.Size = new System.Drawing.Size(379, 23);
            this.lbAnzDateien.TabIndex = 3;
            this.lbAnzDateien.Visible = false;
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
            this.label2.Text = "Die importierten Bilder werden in der Größe verkleinert. Dieser Vorgang kann je n" +
    "ach Anzahl der Bilder einige Minuten dauern.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackbarQualitaet
            // 
            this.trackbarQualitaet.Location = new System.Drawing.Point(270, 258);
            this.trackbarQualitaet.Maximum = 100;
            this.trackbarQualitaet.Minimum = 30;
            this.trackbarQualitaet.Name = "trackbarQualitaet";
            this.trackbarQualitaet.Size = new System.Drawing.Size(530, 45);
            this.trackbarQualitaet.TabIndex = 17;
            this.trackbarQualitaet.Value = 30;
            this.trackbarQualitaet.Scroll += new System.EventHandler(this.trackbarQualitaet_Scroll);
            // 
            // tbQualitaet
            // 
            this.tbQualitaet.Location = new System.Drawing.Point(205, 258);
            this.tbQualitaet.Name = "tbQualitaet";
            this.tbQualitaet.Size = new System.Drawing.Size(53, 20);
            this.tbQualitaet.TabIndex = 16;
            this.tbQualitaet.TextChanged += new System.EventHandler(this.tbQualitaet_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 258);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Qualität  (80% Standard)";
            // 
            // trackbarDPI
            // 
            this.trackbarDPI.LargeChange = 1;
            this.trackbarDPI.Location = new System.Drawing.Point(270, 218);
            this.trackbarDPI.Maximum = 600;
            this.trackbarDPI.Minimum = 72;
            this.trackbarDPI.Name = "trackbarDPI";
            this.trackbarDPI.Size = new System.Drawing.Size(530, 45);
            this.trackbarDPI.TabIndex = 14;
            this.trackbarDPI.Value = 600;
            this.trackbarDPI.Scroll += new System.EventHandler(this.trackbarDPI_Scroll);
            // 
            // tbDPI
            // 
            this.tbDPI.Location = new System.Drawing.Point(205, 218);
            this.tbDPI.Name = "tbDPI";
            this.tbDPI.Size = new System.Drawing.Size(53, 20);
            this.tbDPI.TabIndex = 13;
            this.tbDPI.TextChanged += new System.EventHandler(this.tbDPI_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Pixel pro Inch (300 Standard)";
            // 
            // trackBarBildLangeKante
            // 
            this.trackBarBildLangeKante.LargeChange = 1;
            this.trackBarBildLangeKante.Location = new System.Drawing.Point(270, 178);
            this.trackBarBildLangeKante.Maximum = 180;
            this.trackBarBildLangeKante.Minimum = 50;
            this.trackBarBildLangeKante.Name = "trackBarBildLangeKante";
            this.trackBarBildLangeKante.Size = new System.Drawing.Size(530, 45);
            this.trackBarBildLangeKante.TabIndex = 11;
            this.trackBarBildLangeKante.Value = 130;
            this.trackBarBildLangeKante.Scroll += new System.EventHandler(this.trackBarBildLangeKante_Scroll);
            // 
            // tbBildLangeKante
            // 
            this.tbBildLangeKante.Location = new System.Drawing.Point(205, 178);
            this.tbBildLangeKante.Name = "tbBildLangeKante";
            this.tbBildLangeKante.Size = new System.Drawing.Size(53, 20);
            this.tbBildLangeKante.TabIndex = 10;
            this.tbBildLangeKante.TextChanged += new System.EventHandler(this.tbBildLangeKante_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Bild Größe lange Kante (cm)";
            // 
            // DlgBildKomprimieren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 387);
            this.Controls.Add(this.trackbarQualitaet);
            this.Controls.Add(this.tbQualitaet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackbarDPI);
            this.Controls.Add(this.tbDPI);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.trackBarBildLangeKante);
            this.Controls.Add(this.tbBildLangeKante);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btStart);
            this.Controls.Add(this.btAbrechen);
            this.Controls.Add(this.lbAnzDateien);
            this.Controls.Add(this.lbDateiname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgBildKomprimieren";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bilder komprimieren.";
            ((System.ComponentModel.ISupportInitialize)(this.trackbarQualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarDPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBildLangeKante)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbDateiname;
        private System.Windows.Forms.Label lbAnzDateien;
        private System.Windows.Forms.Button btAbrechen;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackbarQualitaet;
        private System.Windows.Forms.TextBox tbQualitaet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackbarDPI;
        private System.Windows.Forms.TextBox tbDPI;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarBildLangeKante;
        private System.Windows.Forms.TextBox tbBildLangeKante;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
