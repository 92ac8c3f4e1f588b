namespace Gutachter
{
    partial class DlgAdressenAnlegen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAdressenAnlegen));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.adressEingabe1 = new Gutachter.AdressEingabe();
            this.ubVerlassen = new Infragistics.Win.Misc.UltraButton();
            this.ubSpeichernUndVerlassen = new Infragistics.Win.Misc.UltraButton();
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
            this.splitContainer1.Panel1.Controls.Add(this.adressEingabe1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ubSpeichern);
            this.splitContainer1.Panel2.Controls.Add(this.ubSpeichernUndVerlassen);
            this.splitContainer1.Panel2.Controls.Add(this.ubVerlassen);
            this.splitContainer1.Size = new System.Drawing.Size(767, 539);
            this.splitContainer1.SplitterDistance = 452;
            this.splitContainer1.TabIndex = 0;
            // 
            // adressEingabe1
            // 
            this.adressEingabe1.AutoScroll = true;
            this.adressEingabe1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("adressEingabe1.BackgroundImage")));
            this.adressEingabe1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adressEingabe1.Location = new System.Drawing.Point(0, 0);
            this.adressEingabe1.Name = "adressEingabe1";
            this.adressEingabe1.Size = new System.Drawing.Size(767, 452);
            this.adressEingabe1.TabIndex = 0;
            this.adressEingabe1.Load += new System.EventHandler(this.adressEingabe1_Load);
            // 
            // ubVerlassen
            // 
            this.ubVerlassen.Location = new System.Drawing.Point(521, 24);
            this.ubVerlassen.Name = "ubVerlassen";
            this.ubVerlassen.Size = new System.Drawing.Size(213, 32);
            this.ubVerlassen.TabIndex = 0;
            this.ubVerlassen.Text = "Dialog verlassen";
            this.ubVerlassen.Click += new System.EventHandler(this.ubVerlassen_Click);
            // 
            // ubSpeichernUndVerlassen
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.ubSpeichernUndVerlassen.Appearance = appearance2;
            this.ubSpeichernUndVerlassen.Location = new System.Drawing.Point(255, 25);
            this.ubSpeichernUndVerlassen.Name = "ubSpeichernUndVerlassen";
            this.ubSpeichernUndVerlassen.Size = new System.Drawing.Size(247, 32);
            this.ubSpeichernUndVerlassen.TabIndex = 1;
            this.ubSpeichernUndVerlassen.Text = "Adressen speichern und Dialog verlassen";
            this.ubSpeichernUndVerlassen.Click += new System.EventHandler(this.ubSpeichernUndVerlassen_Click);
            // 
            // ubSpeichern
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.ubSpeichern.Appearance = appearance1;
            this.ubSpeichern.Location = new System.Drawing.Point(30, 25);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(207, 32);
            this.ubSpeichern.TabIndex = 2;
            this.ubSpeichern.Text = "Alle Adressen speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // DlgAdressenAnlegen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 539);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAdressenAnlegen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adressen beteiligte Personen eingeben";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private AdressEingabe adressEingabe1;
        private Infragistics.Win.Misc.UltraButton ubVerlassen;
        private Infragistics.Win.Misc.UltraButton ubSpeichernUndVerlassen;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
    }
}
