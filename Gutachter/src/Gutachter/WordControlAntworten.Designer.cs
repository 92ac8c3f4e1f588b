namespace Gutachter
{
    partial class WordControlAntworten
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordControlAntworten));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.axEDOffice1 = new AxEDOfficeLib.AxEDOffice();
            this.panelOben = new System.Windows.Forms.Panel();
            this.tbEinleitungNr = new System.Windows.Forms.TextBox();
            this.ubFrageEinfuegen = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btSpeichern = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).BeginInit();
            this.panelOben.SuspendLayout();
            this.SuspendLayout();
            // 
            // axEDOffice1
            // 
            this.axEDOffice1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axEDOffice1.Enabled = true;
            this.axEDOffice1.Location = new System.Drawing.Point(0, 74);
            this.axEDOffice1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.axEDOffice1.Name = "axEDOffice1";
            this.axEDOffice1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axEDOffice1.OcxState")));
            this.axEDOffice1.Size = new System.Drawing.Size(1365, 646);
            this.axEDOffice1.TabIndex = 1;
            // 
            // panelOben
            // 
            this.panelOben.Controls.Add(this.tbEinleitungNr);
            this.panelOben.Controls.Add(this.ubFrageEinfuegen);
            this.panelOben.Controls.Add(this.ultraButton1);
            this.panelOben.Controls.Add(this.btSpeichern);
            this.panelOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOben.Location = new System.Drawing.Point(0, 0);
            this.panelOben.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelOben.Name = "panelOben";
            this.panelOben.Size = new System.Drawing.Size(1365, 74);
            this.panelOben.TabIndex = 0;
            // 
            // tbEinleitungNr
            // 
            this.tbEinleitungNr.Location = new System.Drawing.Point(277, 25);
            this.tbEinleitungNr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbEinleitungNr.Name = "tbEinleitungNr";
            this.tbEinleitungNr.Size = new System.Drawing.Size(43, 22);
            this.tbEinleitungNr.TabIndex = 6;
            // 
            // ubFrageEinfuegen
            // 
            this.ubFrageEinfuegen.Location = new System.Drawing.Point(18, 12);
            this.ubFrageEinfuegen.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ubFrageEinfuegen.Name = "ubFrageEinfuegen";
            this.ubFrageEinfuegen.Size = new System.Drawing.Size(249, 49);
            this.ubFrageEinfuegen.TabIndex = 4;
            this.ubFrageEinfuegen.Text = "Antwort Einleitung einfügen -->>";
            this.ubFrageEinfuegen.Click += new System.EventHandler(this.ubFrageEinfuegen_Click);
            // 
            // ultraButton1
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.ultraButton1.Appearance = appearance1;
            this.ultraButton1.Location = new System.Drawing.Point(526, 12);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(207, 49);
            this.ultraButton1.TabIndex = 2;
            this.ultraButton1.Text = "Word Menu einblenden";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // btSpeichern
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.btSpeichern.Appearance = appearance2;
            this.btSpeichern.Location = new System.Drawing.Point(335, 12);
            this.btSpeichern.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size(174, 49);
            this.btSpeichern.TabIndex = 1;
            this.btSpeichern.Text = "Speichen";
            this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
            // 
            // WordControlAntworten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axEDOffice1);
            this.Controls.Add(this.panelOben);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "WordControlAntworten";
            this.Size = new System.Drawing.Size(1365, 720);
            this.Load += new System.EventHandler(this.WordControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).EndInit();
            this.panelOben.ResumeLayout(false);
            this.panelOben.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelOben;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btSpeichern;
        private AxEDOfficeLib.AxEDOffice axEDOffice1;
        private Infragistics.Win.Misc.UltraButton ubFrageEinfuegen;
        private System.Windows.Forms.TextBox tbEinleitungNr;
    }
}
