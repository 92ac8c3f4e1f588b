namespace Gutachter
{
    partial class WordControl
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordControl));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panelOben = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.LbCaption = new System.Windows.Forms.Label();
            this.axEDOffice1 = new AxEDOfficeLib.AxEDOffice();
            this.panelOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOben
            // 
            this.panelOben.Controls.Add(this.ultraButton1);
            this.panelOben.Controls.Add(this.btSpeichern);
            this.panelOben.Controls.Add(this.LbCaption);
            this.panelOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOben.Location = new System.Drawing.Point(0, 0);
            this.panelOben.Margin = new System.Windows.Forms.Padding(4);
            this.panelOben.Name = "panelOben";
            this.panelOben.Size = new System.Drawing.Size(1365, 74);
            this.panelOben.TabIndex = 0;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.ultraButton1.Appearance = appearance1;
            this.ultraButton1.Location = new System.Drawing.Point(1068, 12);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(293, 49);
            this.ultraButton1.TabIndex = 2;
            this.ultraButton1.Text = "Word Menu einblenden";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // btSpeichern
            // 
            this.btSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.btSpeichern.Appearance = appearance2;
            this.btSpeichern.Location = new System.Drawing.Point(756, 12);
            this.btSpeichern.Margin = new System.Windows.Forms.Padding(4);
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size(293, 49);
            this.btSpeichern.TabIndex = 1;
            this.btSpeichern.Text = "Speichern";
            this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
            // 
            // LbCaption
            // 
            this.LbCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbCaption.Location = new System.Drawing.Point(0, 4);
            this.LbCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LbCaption.Name = "LbCaption";
            this.LbCaption.Size = new System.Drawing.Size(484, 32);
            this.LbCaption.TabIndex = 0;
            this.LbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // axEDOffice1
            // 
            this.axEDOffice1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axEDOffice1.Enabled = true;
            this.axEDOffice1.Location = new System.Drawing.Point(0, 74);
            this.axEDOffice1.Margin = new System.Windows.Forms.Padding(4);
            this.axEDOffice1.Name = "axEDOffice1";
            this.axEDOffice1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axEDOffice1.OcxState")));
            this.axEDOffice1.Size = new System.Drawing.Size(1365, 646);
            this.axEDOffice1.TabIndex = 1;
            // 
            // WordControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axEDOffice1);
            this.Controls.Add(this.panelOben);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "WordControl";
            this.Size = new System.Drawing.Size(1365, 720);
            this.Load += new System.EventHandler(this.WordControl_Load);
            this.panelOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelOben;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btSpeichern;
        private System.Windows.Forms.Label LbCaption;
        private AxEDOfficeLib.AxEDOffice axEDOffice1;
    }
}
