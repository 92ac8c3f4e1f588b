namespace Gutachter {

    partial class DlgReiterBez {
        private System.Windows.Forms.TextBox tbTabno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbIDD;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton ubAbrechen;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private System.Windows.Forms.TextBox tbPlatzhalterBezeichnung;
        private System.Windows.Forms.TextBox tbReiterBezeichnung;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbVorlageDateiname;
        private System.Windows.Forms.Button btVorlageAuswaehlen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbKommentar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.IContainer components = null;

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
            this.tbTabno = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbIDD = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ubAbrechen = new Infragistics.Win.Misc.UltraButton();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.tbPlatzhalterBezeichnung = new System.Windows.Forms.TextBox();
            this.tbReiterBezeichnung = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbVorlageDateiname = new System.Windows.Forms.TextBox();
            this.btVorlageAuswaehlen = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tbKommentar = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // tbTabno
            // 
            this.tbTabno.Location = new System.Drawing.Point(157, 43);
            this.tbTabno.Name = "tbTabno";
            this.tbTabno.ReadOnly = true;
            this.tbTabno.Size = new System.Drawing.Size(80, 20);
            this.tbTabno.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(21, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 20);
            this.label4.TabIndex = 20;
            this.label4.Text = "Tabnr";
            // 
            // tbIDD
            // 
            this.tbIDD.Location = new System.Drawing.Point(157, 17);
            this.tbIDD.Name = "tbIDD";
            this.tbIDD.ReadOnly = true;
            this.tbIDD.Size = new System.Drawing.Size(80, 20);
            this.tbIDD.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(22, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 18;
            this.label1.Text = "IDD";
            // 
            // ubAbrechen
            // 
            this.ubAbrechen.Location = new System.Drawing.Point(418, 216);
            this.ubAbrechen.Name = "ubAbrechen";
            this.ubAbrechen.Size = new System.Drawing.Size(118, 28);
            this.ubAbrechen.TabIndex = 17;
            this.ubAbrechen.Text = "Verlassen";
            this.ubAbrechen.Click += new System.EventHandler(this.ubAbrechen_Click);
            // 
            // ubSpeichern
            // 
            this.ubSpeichern.Location = new System.Drawing.Point(156, 216);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(96, 28);
            this.ubSpeichern.TabIndex = 16;
            this.ubSpeichern.Text = "Speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // tbPlatzhalterBezeichnung
            // 
            this.tbPlatzhalterBezeichnung.Location = new System.Drawing.Point(156, 96);
            this.tbPlatzhalterBezeichnung.Name = "tbPlatzhalterBezeichnung";
            this.tbPlatzhalterBezeichnung.Size = new System.Drawing.Size(222, 20);
            this.tbPlatzhalterBezeichnung.TabIndex = 15;
            // 
            // tbReiterBezeichnung
            // 
            this.tbReiterBezeichnung.Location = new System.Drawing.Point(157, 69);
            this.tbReiterBezeichnung.Name = "tbReiterBezeichnung";
            this.tbReiterBezeichnung.Size = new System.Drawing.Size(221, 20);
            this.tbReiterBezeichnung.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(22, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 20);
            this.label3.TabIndex = 13;
            this.label3.Text = "Platzhalter Bezeichnung";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "Reiter Bezeichnung";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(22, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 20);
            this.label5.TabIndex = 22;
            this.label5.Text = "Vorlage Dateiname";
            // 
            // tbVorlageDateiname
            // 
            this.tbVorlageDateiname.Location = new System.Drawing.Point(156, 123);
            this.tbVorlageDateiname.Name = "tbVorlageDateiname";
            this.tbVorlageDateiname.Size = new System.Drawing.Size(222, 20);
            this.tbVorlageDateiname.TabIndex = 23;
            // 
            // btVorlageAuswaehlen
            // 
            this.btVorlageAuswaehlen.Location = new System.Drawing.Point(385, 122);
            this.btVorlageAuswaehlen.Name = "btVorlageAuswaehlen";
            this.btVorlageAuswaehlen.Size = new System.Drawing.Size(151, 23);
            this.btVorlageAuswaehlen.TabIndex = 24;
            this.btVorlageAuswaehlen.Text = "Vorlage auswählen";
            this.btVorlageAuswaehlen.UseVisualStyleBackColor = true;
            this.btVorlageAuswaehlen.Click += new System.EventHandler(this.btVorlageAuswaehlen_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(22, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 20);
            this.label6.TabIndex = 25;
            this.label6.Text = "Kommentar";
            // 
            // tbKommentar
            // 
            this.tbKommentar.Location = new System.Drawing.Point(156, 150);
            this.tbKommentar.Multiline = true;
            this.tbKommentar.Name = "tbKommentar";
            this.tbKommentar.Size = new System.Drawing.Size(380, 40);
            this.tbKommentar.TabIndex = 26;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // DlgReiterBez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tbKommentar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btVorlageAuswaehlen);
            this.Controls.Add(this.tbVorlageDateiname);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbTabno);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbIDD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ubAbrechen);
            this.Controls.Add(this.ubSpeichern);
            this.Controls.Add(this.tbPlatzhalterBezeichnung);
            this.Controls.Add(this.tbReiterBezeichnung);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "DlgReiterBez";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reiter Feststellungen einstellen";
            this.Load += new System.EventHandler(this.DlgReiterBez_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
