namespace Gutachter
{
    partial class TaetigkeitenParameter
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaetigkeitenParameter));
            this.panelUnten = new System.Windows.Forms.Panel();
            this.panelUntenFill = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbGebuehren = new System.Windows.Forms.ComboBox();
            this.cbRechnungGruppe = new System.Windows.Forms.ComboBox();
            this.lbGebuehrText = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTaetigkeit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSortierung = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelUntenUnten = new System.Windows.Forms.Panel();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.ubNeu = new Infragistics.Win.Misc.UltraButton();
            this.panelOben = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelUnten.SuspendLayout();
            this.panelUntenFill.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelUntenUnten.SuspendLayout();
            this.panelOben.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUnten
            // 
            this.panelUnten.Controls.Add(this.panelUntenFill);
            this.panelUnten.Controls.Add(this.panelUntenUnten);
            this.panelUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnten.Location = new System.Drawing.Point(0, 628);
            this.panelUnten.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelUnten.Name = "panelUnten";
            this.panelUnten.Size = new System.Drawing.Size(1179, 254);
            this.panelUnten.TabIndex = 0;
            // 
            // panelUntenFill
            // 
            this.panelUntenFill.Controls.Add(this.groupBox2);
            this.panelUntenFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUntenFill.Location = new System.Drawing.Point(0, 0);
            this.panelUntenFill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelUntenFill.Name = "panelUntenFill";
            this.panelUntenFill.Size = new System.Drawing.Size(1179, 164);
            this.panelUntenFill.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbGebuehren);
            this.groupBox2.Controls.Add(this.cbRechnungGruppe);
            this.groupBox2.Controls.Add(this.lbGebuehrText);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tbTaetigkeit);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.tbSortierung);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.groupBox2.Size = new System.Drawing.Size(1179, 164);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tätigkeiten bearbeiten";
            // 
            // cbGebuehren
            // 
            this.cbGebuehren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGebuehren.FormattingEnabled = true;
            this.cbGebuehren.Items.AddRange(new object[] {
            "Aktenstudium",
            "Ladung Ortstermin",
            "Durchführung Ortstermin",
            "Gutachten erstellen",
            "Sonstiges"});
            this.cbGebuehren.Location = new System.Drawing.Point(689, 70);
            this.cbGebuehren.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbGebuehren.Name = "cbGebuehren";
            this.cbGebuehren.Size = new System.Drawing.Size(359, 24);
            this.cbGebuehren.TabIndex = 13;
            // 
            // cbRechnungGruppe
            // 
            this.cbRechnungGruppe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRechnungGruppe.FormattingEnabled = true;
            this.cbRechnungGruppe.Location = new System.Drawing.Point(151, 70);
            this.cbRechnungGruppe.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbRechnungGruppe.Name = "cbRechnungGruppe";
            this.cbRechnungGruppe.Size = new System.Drawing.Size(389, 24);
            this.cbRechnungGruppe.TabIndex = 10;
            // 
            // lbGebuehrText
            // 
            this.lbGebuehrText.Location = new System.Drawing.Point(552, 73);
            this.lbGebuehrText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGebuehrText.Name = "lbGebuehrText";
            this.lbGebuehrText.Size = new System.Drawing.Size(129, 23);
            this.lbGebuehrText.TabIndex = 6;
            this.lbGebuehrText.Text = "Gebühren Nr :";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 117);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "Tätigkeit :";
            // 
            // tbTaetigkeit
            // 
            this.tbTaetigkeit.Location = new System.Drawing.Point(151, 116);
            this.tbTaetigkeit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbTaetigkeit.Name = "tbTaetigkeit";
            this.tbTaetigkeit.Size = new System.Drawing.Size(389, 22);
            this.tbTaetigkeit.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 73);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "RechnungGruppe :";
            // 
            // tbSortierung
            // 
            this.tbSortierung.Enabled = false;
            this.tbSortierung.Location = new System.Drawing.Point(152, 27);
            this.tbSortierung.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbSortierung.Name = "tbSortierung";
            this.tbSortierung.Size = new System.Drawing.Size(49, 22);
            this.tbSortierung.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sortierung";
            // 
            // panelUntenUnten
            // 
            this.panelUntenUnten.Controls.Add(this.ultraButton2);
            this.panelUntenUnten.Controls.Add(this.ubSpeichern);
            this.panelUntenUnten.Controls.Add(this.ubNeu);
            this.panelUntenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUntenUnten.Location = new System.Drawing.Point(0, 164);
            this.panelUntenUnten.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelUntenUnten.Name = "panelUntenUnten";
            this.panelUntenUnten.Size = new System.Drawing.Size(1179, 90);
            this.panelUntenUnten.TabIndex = 0;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraButton2.Location = new System.Drawing.Point(541, 31);
            this.ultraButton2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(165, 34);
            this.ultraButton2.TabIndex = 60;
            this.ultraButton2.Text = "Löschen";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ubSpeichern
            // 
            this.ubSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ubSpeichern.Location = new System.Drawing.Point(349, 31);
            this.ubSpeichern.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(165, 34);
            this.ubSpeichern.TabIndex = 59;
            this.ubSpeichern.Text = "Speichern";
            this.ubSpeichern.Click += new System.EventHandler(this.ubSpeichern_Click);
            // 
            // ubNeu
            // 
            this.ubNeu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ubNeu.Location = new System.Drawing.Point(149, 31);
            this.ubNeu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ubNeu.Name = "ubNeu";
            this.ubNeu.Size = new System.Drawing.Size(179, 34);
            this.ubNeu.TabIndex = 58;
            this.ubNeu.Text = "Neu anlegen";
            this.ubNeu.Click += new System.EventHandler(this.ubNeu_Click);
            // 
            // panelOben
            // 
            this.panelOben.Controls.Add(this.panel2);
            this.panelOben.Controls.Add(this.panel1);
            this.panelOben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOben.Location = new System.Drawing.Point(0, 0);
            this.panelOben.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelOben.Name = "panelOben";
            this.panelOben.Size = new System.Drawing.Size(1179, 628);
            this.panelOben.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGrid1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 176);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1179, 452);
            this.panel2.TabIndex = 1;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1179, 452);
            this.ultraGrid1.TabIndex = 55;
            this.ultraGrid1.Text = "Tätigkeiten bearbeiten";
            this.ultraGrid1.Click += new System.EventHandler(this.ultraGrid1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraFormattedTextEditor1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1179, 176);
            this.panel1.TabIndex = 0;
            // 
            // ultraFormattedTextEditor1
            // 
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Microsoft Sans Serif";
            appearance2.FontData.SizeInPoints = 8.25F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            this.ultraFormattedTextEditor1.Appearance = appearance2;
            this.ultraFormattedTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedTextEditor1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
            this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(1179, 176);
            this.ultraFormattedTextEditor1.TabIndex = 0;
            this.ultraFormattedTextEditor1.Value = resources.GetString("ultraFormattedTextEditor1.Value");
            // 
            // TaetigkeitenParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOben);
            this.Controls.Add(this.panelUnten);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "TaetigkeitenParameter";
            this.Size = new System.Drawing.Size(1179, 882);
            this.panelUnten.ResumeLayout(false);
            this.panelUntenFill.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelUntenUnten.ResumeLayout(false);
            this.panelOben.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelUnten;
        private System.Windows.Forms.Panel panelOben;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Panel panelUntenFill;
        private System.Windows.Forms.Panel panelUntenUnten;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbGebuehrText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbTaetigkeit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSortierung;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
        private Infragistics.Win.Misc.UltraButton ubNeu;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
        private System.Windows.Forms.ComboBox cbRechnungGruppe;
        private System.Windows.Forms.ComboBox cbGebuehren;
    }
}
