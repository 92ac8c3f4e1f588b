namespace Gutachter
{
    partial class DlgZeitenStundensatzAendernMultiRecord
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgZeitenStundensatzAendernMultiRecord));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbAktStundensatz = new System.Windows.Forms.TextBox();
            this.tbNeuerStundensatz = new System.Windows.Forms.TextBox();
            this.btAendernAlle = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btAendernInSelektierterPosition = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Aktueller Stundensatz";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Neuer Stundensatz";
            // 
            // tbAktStundensatz
            // 
            this.tbAktStundensatz.Location = new System.Drawing.Point(196, 33);
            this.tbAktStundensatz.Name = "tbAktStundensatz";
            this.tbAktStundensatz.Size = new System.Drawing.Size(100, 20);
            this.tbAktStundensatz.TabIndex = 2;
            // 
            // tbNeuerStundensatz
            // 
            this.tbNeuerStundensatz.Location = new System.Drawing.Point(196, 78);
            this.tbNeuerStundensatz.Name = "tbNeuerStundensatz";
            this.tbNeuerStundensatz.Size = new System.Drawing.Size(100, 20);
            this.tbNeuerStundensatz.TabIndex = 3;
            // 
            // btAendernAlle
            // 
            this.btAendernAlle.Location = new System.Drawing.Point(51, 144);
            this.btAendernAlle.Name = "btAendernAlle";
            this.btAendernAlle.Size = new System.Drawing.Size(246, 35);
            this.btAendernAlle.TabIndex = 4;
            this.btAendernAlle.Text = "Stundensatz in allen Tätigkeiten ändern";
            this.btAendernAlle.UseVisualStyleBackColor = true;
            this.btAendernAlle.Click += new System.EventHandler(this.btAendernAlle_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(107, 263);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(123, 35);
            this.btClose.TabIndex = 5;
            this.btClose.Text = "Dialog verlassen";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btAendernInSelektierterPosition
            // 
            this.btAendernInSelektierterPosition.Location = new System.Drawing.Point(51, 198);
            this.btAendernInSelektierterPosition.Name = "btAendernInSelektierterPosition";
            this.btAendernInSelektierterPosition.Size = new System.Drawing.Size(246, 35);
            this.btAendernInSelektierterPosition.TabIndex = 6;
            this.btAendernInSelektierterPosition.Text = "Stundensatz in selektierter Position ändern";
            this.btAendernInSelektierterPosition.UseVisualStyleBackColor = true;
            this.btAendernInSelektierterPosition.Click += new System.EventHandler(this.btAendernInSelektierterPosition_Click);
            // 
            // DlgZeitenStundensatzAendernMultiRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 330);
            this.Controls.Add(this.btAendernInSelektierterPosition);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btAendernAlle);
            this.Controls.Add(this.tbNeuerStundensatz);
            this.Controls.Add(this.tbAktStundensatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgZeitenStundensatzAendernMultiRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stundensatz in allen Tätigkeiten ändern";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbAktStundensatz;
        private System.Windows.Forms.TextBox tbNeuerStundensatz;
        private System.Windows.Forms.Button btAendernAlle;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btAendernInSelektierterPosition;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
