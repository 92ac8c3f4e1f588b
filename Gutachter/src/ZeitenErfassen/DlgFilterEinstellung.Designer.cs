namespace ZeitenErfassen
{
    partial class DlgFilterEinstellung
    {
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
            this.rbProectNoAnsicht = new System.Windows.Forms.RadioButton();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btAbbruch = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbProectNoAnsicht
            // 
            this.rbProectNoAnsicht.AutoSize = true;
            this.rbProectNoAnsicht.Location = new System.Drawing.Point(45, 84);
            this.rbProectNoAnsicht.Name = "rbProectNoAnsicht";
            this.rbProectNoAnsicht.Size = new System.Drawing.Size(191, 17);
            this.rbProectNoAnsicht.TabIndex = 0;
            this.rbProectNoAnsicht.TabStop = true;
            this.rbProectNoAnsicht.Text = "Einträge vom ausgewähltes Projekt";
            this.rbProectNoAnsicht.UseVisualStyleBackColor = true;
            // 
            // rbAlle
            // 
            this.rbAlle.AutoSize = true;
            this.rbAlle.Location = new System.Drawing.Point(45, 44);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(84, 17);
            this.rbAlle.TabIndex = 1;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Alle Einträge";
            this.rbAlle.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbProectNoAnsicht);
            this.groupBox1.Controls.Add(this.rbAlle);
            this.groupBox1.Location = new System.Drawing.Point(73, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 144);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auswahl";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(73, 213);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(105, 34);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAbbruch
            // 
            this.btAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAbbruch.Location = new System.Drawing.Point(287, 213);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(105, 34);
            this.btAbbruch.TabIndex = 4;
            this.btAbbruch.Text = "Verlassen";
            this.btAbbruch.UseVisualStyleBackColor = true;
            // 
            // DlgFilterEinstellung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 288);
            this.ControlBox = false;
            this.Controls.Add(this.btAbbruch);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DlgFilterEinstellung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anzeige Filter setzen";
            this.Load += new System.EventHandler(this.DlgFilterEinstellung_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton rbProectNoAnsicht;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btAbbruch;
    }
}
