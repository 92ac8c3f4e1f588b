namespace GutachtenManagerWordAddIn.Parameter
{
    partial class DialogDatenbankPath
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btSpeichern = new System.Windows.Forms.Button();
            this.btAbruch = new System.Windows.Forms.Button();
            this.tbDatenbankVerzeichnis = new System.Windows.Forms.TextBox();
            this.cbDatenbankTyp = new System.Windows.Forms.ComboBox();
            this.tbServername = new System.Windows.Forms.TextBox();
            this.btDatenbankAuswaehlen = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Datenbank Typ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Datenbank Verzeichnis";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Servername";
            // 
            // btSpeichern
            // 
            this.btSpeichern.Location = new System.Drawing.Point(53, 187);
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size(185, 45);
            this.btSpeichern.TabIndex = 3;
            this.btSpeichern.Text = "Speichern";
            this.btSpeichern.UseVisualStyleBackColor = true;
            this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
            // 
            // btAbruch
            // 
            this.btAbruch.Location = new System.Drawing.Point(616, 187);
            this.btAbruch.Name = "btAbruch";
            this.btAbruch.Size = new System.Drawing.Size(199, 45);
            this.btAbruch.TabIndex = 4;
            this.btAbruch.Text = "Abbrechen";
            this.btAbruch.UseVisualStyleBackColor = true;
            this.btAbruch.Click += new System.EventHandler(this.btAbruch_Click);
            // 
            // tbDatenbankVerzeichnis
            // 
            this.tbDatenbankVerzeichnis.Location = new System.Drawing.Point(173, 79);
            this.tbDatenbankVerzeichnis.Name = "tbDatenbankVerzeichnis";
            this.tbDatenbankVerzeichnis.Size = new System.Drawing.Size(422, 20);
            this.tbDatenbankVerzeichnis.TabIndex = 5;
            // 
            // cbDatenbankTyp
            // 
            this.cbDatenbankTyp.FormattingEnabled = true;
            this.cbDatenbankTyp.Items.AddRange(new object[] {
            "0 -> SQL Lite",
            "1 -> MS Access",
            "2 -> MS SQL Server"});
            this.cbDatenbankTyp.Location = new System.Drawing.Point(175, 29);
            this.cbDatenbankTyp.Name = "cbDatenbankTyp";
            this.cbDatenbankTyp.Size = new System.Drawing.Size(189, 21);
            this.cbDatenbankTyp.TabIndex = 6;
            // 
            // tbServername
            // 
            this.tbServername.Location = new System.Drawing.Point(173, 128);
            this.tbServername.Name = "tbServername";
            this.tbServername.Size = new System.Drawing.Size(191, 20);
            this.tbServername.TabIndex = 7;
            // 
            // btDatenbankAuswaehlen
            // 
            this.btDatenbankAuswaehlen.Location = new System.Drawing.Point(616, 79);
            this.btDatenbankAuswaehlen.Name = "btDatenbankAuswaehlen";
            this.btDatenbankAuswaehlen.Size = new System.Drawing.Size(199, 23);
            this.btDatenbankAuswaehlen.TabIndex = 8;
            this.btDatenbankAuswaehlen.Text = "Datenbankverzeichnis auswählen";
            this.btDatenbankAuswaehlen.UseVisualStyleBackColor = true;
            this.btDatenbankAuswaehlen.Click += new System.EventHandler(this.btDatenbankAuswaehlen_Click);
            // 
            // DialogDatenbankPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 276);
            this.ControlBox = false;
            this.Controls.Add(this.btDatenbankAuswaehlen);
            this.Controls.Add(this.tbServername);
            this.Controls.Add(this.cbDatenbankTyp);
            this.Controls.Add(this.tbDatenbankVerzeichnis);
            this.Controls.Add(this.btAbruch);
            this.Controls.Add(this.btSpeichern);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DialogDatenbankPath";
            this.Text = "Datenbank einstellen";
            this.Load += new System.EventHandler(this.DialogDatenbankPath_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btSpeichern;
        private System.Windows.Forms.Button btAbruch;
        private System.Windows.Forms.TextBox tbDatenbankVerzeichnis;
        private System.Windows.Forms.ComboBox cbDatenbankTyp;
        private System.Windows.Forms.TextBox tbServername;
        private System.Windows.Forms.Button btDatenbankAuswaehlen;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
