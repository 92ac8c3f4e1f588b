namespace Gutachter
{
    partial class DlgSuchen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSuchen));
            this.label1 = new System.Windows.Forms.Label();
            this.tbSuchen = new System.Windows.Forms.TextBox();
            this.btSuchen = new System.Windows.Forms.Button();
            this.lvView = new System.Windows.Forms.ListView();
            this.GutachtenNummer = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.btVerlassen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Suchbegriff :";
            // 
            // tbSuchen
            // 
            this.tbSuchen.Location = new System.Drawing.Point(93, 29);
            this.tbSuchen.Name = "tbSuchen";
            this.tbSuchen.Size = new System.Drawing.Size(228, 20);
            this.tbSuchen.TabIndex = 1;
            // 
            // btSuchen
            // 
            this.btSuchen.Location = new System.Drawing.Point(353, 27);
            this.btSuchen.Name = "btSuchen";
            this.btSuchen.Size = new System.Drawing.Size(133, 23);
            this.btSuchen.TabIndex = 2;
            this.btSuchen.Text = "Suchen";
            this.btSuchen.UseVisualStyleBackColor = true;
            this.btSuchen.Click += new System.EventHandler(this.btSuchen_Click);
            // 
            // lvView
            // 
            this.lvView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.GutachtenNummer});
            this.lvView.Location = new System.Drawing.Point(93, 109);
            this.lvView.Name = "lvView";
            this.lvView.Size = new System.Drawing.Size(393, 167);
            this.lvView.TabIndex = 3;
            this.lvView.UseCompatibleStateImageBehavior = false;
            this.lvView.View = System.Windows.Forms.View.Details;
            this.lvView.SelectedIndexChanged += new System.EventHandler(this.lvView_SelectedIndexChanged);
            // 
            // GutachtenNummer
            // 
            this.GutachtenNummer.Text = "Gutachten Nummer";
            this.GutachtenNummer.Width = 385;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Begriff wurde in folgenden Akten gefunden :";
            // 
            // btVerlassen
            // 
            this.btVerlassen.Location = new System.Drawing.Point(205, 299);
            this.btVerlassen.Name = "btVerlassen";
            this.btVerlassen.Size = new System.Drawing.Size(156, 23);
            this.btVerlassen.TabIndex = 5;
            this.btVerlassen.Text = "Verlassen";
            this.btVerlassen.UseVisualStyleBackColor = true;
            this.btVerlassen.Click += new System.EventHandler(this.btVerlassen_Click);
            // 
            // DlgSuchen
            // 
            this.AcceptButton = this.btSuchen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 343);
            this.Controls.Add(this.btVerlassen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lvView);
            this.Controls.Add(this.btSuchen);
            this.Controls.Add(this.tbSuchen);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgSuchen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Begriff suchen ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Form1 m_Form;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSuchen;
        private System.Windows.Forms.Button btSuchen;
        private System.Windows.Forms.ListView lvView;
        private System.Windows.Forms.ColumnHeader GutachtenNummer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btVerlassen;
    }
}
