namespace Gutachter
{
    partial class GutachterFragenOfficeViewer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachterFragenOfficeViewer));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panelMain = new System.Windows.Forms.Panel();
            this.axEDOffice1 = new AxEDOfficeLib.AxEDOffice();
            this.panelOben = new System.Windows.Forms.Panel();
            this.tbEinleitungNr = new System.Windows.Forms.TextBox();
            this.ubFrageEinfuegen = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).BeginInit();
            this.panelOben.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.AutoSize = true;
            this.panelMain.BackColor = System.Drawing.SystemColors.Control;
            this.panelMain.Controls.Add(this.axEDOffice1);
            this.panelMain.Controls.Add(this.panelOben);
            this.panelMain.Location = new System.Drawing.Point(76, 20);
            this.panelMain.Margin = new System.Windows.Forms.Padding(4);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(843, 629);
            this.panelMain.TabIndex = 0;
            // 
            // axEDOffice1
            // 
            this.axEDOffice1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axEDOffice1.Enabled = true;
            this.axEDOffice1.Location = new System.Drawing.Point(0, 74);
            this.axEDOffice1.Margin = new System.Windows.Forms.Padding(4);
            this.axEDOffice1.Name = "axEDOffice1";
            this.axEDOffice1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axEDOffice1.OcxState")));
            this.axEDOffice1.Size = new System.Drawing.Size(843, 555);
            this.axEDOffice1.TabIndex = 3;
            this.axEDOffice1.DocumentOpened += new System.EventHandler(this.axEDOffice1_DocumentOpened);
            // 
            // panelOben
            // 
            this.panelOben.Controls.Add(this.tbEinleitungNr);
            this.panelOben.Controls.Add(this.ubFrageEinfuegen);
            this.panelOben.Controls.Add(this.ultraButton1);
            this.panelOben.Controls.Add(this.btSpeichern);
            this.panelOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOben.Location = new System.Drawing.Point(0, 0);
            this.panelOben.Margin = new System.Windows.Forms.Padding(4);
            this.panelOben.Name = "panelOben";
            this.panelOben.Size = new System.Drawing.Size(843, 74);
            this.panelOben.TabIndex = 2;
            // 
            // tbEinleitungNr
            // 
            this.tbEinleitungNr.Location = new System.Drawing.Point(297, 25);
            this.tbEinleitungNr.Margin = new System.Windows.Forms.Padding(4);
            this.tbEinleitungNr.Name = "tbEinleitungNr";
            this.tbEinleitungNr.Size = new System.Drawing.Size(43, 22);
            this.tbEinleitungNr.TabIndex = 5;
            // 
            // ubFrageEinfuegen
            // 
            this.ubFrageEinfuegen.Location = new System.Drawing.Point(16, 12);
            this.ubFrageEinfuegen.Margin = new System.Windows.Forms.Padding(4);
            this.ubFrageEinfuegen.Name = "ubFrageEinfuegen";
            this.ubFrageEinfuegen.Size = new System.Drawing.Size(260, 49);
            this.ubFrageEinfuegen.TabIndex = 4;
            this.ubFrageEinfuegen.Text = "Frage Einleitung einfügen Nr ->";
            this.ubFrageEinfuegen.Click += new System.EventHandler(this.ubFrageEinfuegen_Click);
            // 
            // ultraButton1
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.ultraButton1.Appearance = appearance1;
            this.ultraButton1.Location = new System.Drawing.Point(571, 12);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(249, 49);
            this.ultraButton1.TabIndex = 2;
            this.ultraButton1.Text = "Word Menu einblenden";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // btSpeichern
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.btSpeichern.Appearance = appearance2;
            this.btSpeichern.Location = new System.Drawing.Point(372, 12);
            this.btSpeichern.Margin = new System.Windows.Forms.Padding(4);
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size(181, 49);
            this.btSpeichern.TabIndex = 1;
            this.btSpeichern.Text = "Speichern";
            this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
            // 
            // GutachterFragenOfficeViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.panelMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GutachterFragenOfficeViewer";
            this.Size = new System.Drawing.Size(962, 695);
            this.SizeChanged += new System.EventHandler(this.GutachterFragenOfficeViewer_SizeChanged);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).EndInit();
            this.panelOben.ResumeLayout(false);
            this.panelOben.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private AxEDOfficeLib.AxEDOffice axEDOffice1;
        private System.Windows.Forms.Panel panelOben;
        private System.Windows.Forms.TextBox tbEinleitungNr;
        private Infragistics.Win.Misc.UltraButton ubFrageEinfuegen;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btSpeichern;
    }
}
