namespace Gutachter
{
    partial class GutachterAntwortenOfficeViewer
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
            this.wordControlAntworten1 = new Gutachter.WordControlAntworten();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // wordControlAntworten1
            // 
            this.wordControlAntworten1.Caption = null;
            this.wordControlAntworten1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordControlAntworten1.Filename = null;
            this.wordControlAntworten1.FragenOhneAntworten = null;
            this.wordControlAntworten1.Kommentar = null;
            this.wordControlAntworten1.Location = new System.Drawing.Point(0, 0);
            this.wordControlAntworten1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.wordControlAntworten1.Name = "wordControlAntworten1";
            this.wordControlAntworten1.Size = new System.Drawing.Size(950, 650);
            this.wordControlAntworten1.TabIndex = 0;
            this.wordControlAntworten1.VorlageDateiname = null;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.SystemColors.Control;
            this.panelMain.Controls.Add(this.wordControlAntworten1);
            this.panelMain.Location = new System.Drawing.Point(108, 31);
            this.panelMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(950, 650);
            this.panelMain.TabIndex = 1;
            // 
            // GutachterAntwortenOfficeViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.panelMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "GutachterAntwortenOfficeViewer";
            this.Size = new System.Drawing.Size(1178, 705);
            this.SizeChanged += new System.EventHandler(this.GutachterAntwortenOfficeViewer_SizeChanged);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private WordControlAntworten wordControlAntworten1;
        private System.Windows.Forms.Panel panelMain;
    }
}
