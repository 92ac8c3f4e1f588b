namespace GutachtenManagerWordAddIn.ExcelInterop
{
    partial class DlgPlatzhalterAuswahl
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Platzhalter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kommentar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezieht sich auf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tabelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inhalt");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Platzhalter");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Kommentar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Bezieht sich auf");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tabelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Inhalt");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPlatzhalterAuswahl));
            this.btCancel = new System.Windows.Forms.Button();
            this.btPlatzhalterEinfuegen = new System.Windows.Forms.Button();
            this.panelUnten = new System.Windows.Forms.Panel();
            this.cbDialogSchliessen = new System.Windows.Forms.CheckBox();
            this.trackbarRechtsVerschieben = new System.Windows.Forms.TrackBar();
            this.tbRechtsVerschieben = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbWindowOnTopPos = new System.Windows.Forms.CheckBox();
            this.cbExcelPasteFormat = new System.Windows.Forms.CheckBox();
            this.panelStatusFilename = new System.Windows.Forms.Panel();
            this.lbDateiname = new System.Windows.Forms.Label();
            this.cbDialogMinimieren = new System.Windows.Forms.CheckBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panelUnten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarRechtsVerschieben)).BeginInit();
            this.panelStatusFilename.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(406, 33);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(164, 41);
            this.btCancel.TabIndex = 8;
            this.btCancel.Text = "Abbrechen";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btPlatzhalterEinfuegen
            // 
            this.btPlatzhalterEinfuegen.Location = new System.Drawing.Point(94, 33);
            this.btPlatzhalterEinfuegen.Name = "btPlatzhalterEinfuegen";
            this.btPlatzhalterEinfuegen.Size = new System.Drawing.Size(164, 41);
            this.btPlatzhalterEinfuegen.TabIndex = 7;
            this.btPlatzhalterEinfuegen.Text = "Excelbereich einfügen";
            this.btPlatzhalterEinfuegen.UseVisualStyleBackColor = true;
            this.btPlatzhalterEinfuegen.Click += new System.EventHandler(this.btPlatzhalterEinfuegen_Click);
            // 
            // panelUnten
            // 
            this.panelUnten.Controls.Add(this.cbDialogSchliessen);
            this.panelUnten.Controls.Add(this.trackbarRechtsVerschieben);
            this.panelUnten.Controls.Add(this.tbRechtsVerschieben);
            this.panelUnten.Controls.Add(this.label6);
            this.panelUnten.Controls.Add(this.cbWindowOnTopPos);
            this.panelUnten.Controls.Add(this.cbExcelPasteFormat);
            this.panelUnten.Controls.Add(this.panelStatusFilename);
            this.panelUnten.Controls.Add(this.cbDialogMinimieren);
            this.panelUnten.Controls.Add(this.btPlatzhalterEinfuegen);
            this.panelUnten.Controls.Add(this.btCancel);
            this.panelUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnten.Location = new System.Drawing.Point(0, 359);
            this.panelUnten.Name = "panelUnten";
            this.panelUnten.Size = new System.Drawing.Size(1263, 155);
            this.panelUnten.TabIndex = 9;
            // 
            // cbDialogSchliessen
            // 
            this.cbDialogSchliessen.AutoSize = true;
            this.cbDialogSchliessen.Location = new System.Drawing.Point(622, 71);
            this.cbDialogSchliessen.Name = "cbDialogSchliessen";
            this.cbDialogSchliessen.Size = new System.Drawing.Size(259, 17);
            this.cbDialogSchliessen.TabIndex = 20;
            this.cbDialogSchliessen.Text = "Dialog nach  Namensbereich einfügen schliessen";
            this.cbDialogSchliessen.UseVisualStyleBackColor = true;
            this.cbDialogSchliessen.CheckedChanged += new System.EventHandler(this.cbDialogSchliessen_CheckedChanged);
            // 
            // trackbarRechtsVerschieben
            // 
            this.trackbarRechtsVerschieben.Location = new System.Drawing.Point(906, 72);
            this.trackbarRechtsVerschieben.Maximum = 40;
            this.trackbarRechtsVerschieben.Name = "trackbarRechtsVerschieben";
            this.trackbarRechtsVerschieben.Size = new System.Drawing.Size(338, 45);
            this.trackbarRechtsVerschieben.TabIndex = 19;
            this.trackbarRechtsVerschieben.Scroll += new System.EventHandler(this.trackbarRechtsVerschieben_Scroll);
            // 
            // tbRechtsVerschieben
            // 
            this.tbRechtsVerschieben.Location = new System.Drawing.Point(913, 46);
            this.tbRechtsVerschieben.Name = "tbRechtsVerschieben";
            this.tbRechtsVerschieben.Size = new System.Drawing.Size(53, 20);
            this.tbRechtsVerschieben.TabIndex = 18;
            this.tbRechtsVerschieben.TextChanged += new System.EventHandler(this.tbRechtsVerschieben_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(910, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(225, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Tabelle in Word nach rechts verschieben (cm)";
            // 
            // cbWindowOnTopPos
            // 
            this.cbWindowOnTopPos.AutoSize = true;
            this.cbWindowOnTopPos.Location = new System.Drawing.Point(622, 21);
            this.cbWindowOnTopPos.Name = "cbWindowOnTopPos";
            this.cbWindowOnTopPos.Size = new System.Drawing.Size(155, 17);
            this.cbWindowOnTopPos.TabIndex = 12;
            this.cbWindowOnTopPos.Text = "Fenster Top Position halten";
            this.cbWindowOnTopPos.UseVisualStyleBackColor = true;
            this.cbWindowOnTopPos.CheckedChanged += new System.EventHandler(this.cbWindowOnTopPos_CheckedChanged);
            // 
            // cbExcelPasteFormat
            // 
            this.cbExcelPasteFormat.AutoSize = true;
            this.cbExcelPasteFormat.Checked = true;
            this.cbExcelPasteFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExcelPasteFormat.Location = new System.Drawing.Point(622, 96);
            this.cbExcelPasteFormat.Name = "cbExcelPasteFormat";
            this.cbExcelPasteFormat.Size = new System.Drawing.Size(152, 17);
            this.cbExcelPasteFormat.TabIndex = 11;
            this.cbExcelPasteFormat.Text = "Excel Paste Format nutzen";
            this.cbExcelPasteFormat.UseVisualStyleBackColor = true;
            // 
            // panelStatusFilename
            // 
            this.panelStatusFilename.Controls.Add(this.lbDateiname);
            this.panelStatusFilename.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusFilename.Location = new System.Drawing.Point(0, 129);
            this.panelStatusFilename.Name = "panelStatusFilename";
            this.panelStatusFilename.Size = new System.Drawing.Size(1263, 26);
            this.panelStatusFilename.TabIndex = 10;
            // 
            // lbDateiname
            // 
            this.lbDateiname.AutoSize = true;
            this.lbDateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDateiname.Location = new System.Drawing.Point(2, 7);
            this.lbDateiname.Name = "lbDateiname";
            this.lbDateiname.Size = new System.Drawing.Size(19, 13);
            this.lbDateiname.TabIndex = 0;
            this.lbDateiname.Text = "...";
            // 
            // cbDialogMinimieren
            // 
            this.cbDialogMinimieren.AutoSize = true;
            this.cbDialogMinimieren.Location = new System.Drawing.Point(622, 47);
            this.cbDialogMinimieren.Name = "cbDialogMinimieren";
            this.cbDialogMinimieren.Size = new System.Drawing.Size(259, 17);
            this.cbDialogMinimieren.TabIndex = 9;
            this.cbDialogMinimieren.Text = "Dialog nach Namensbereich einfügen minimieren.";
            this.cbDialogMinimieren.UseVisualStyleBackColor = true;
            this.cbDialogMinimieren.CheckedChanged += new System.EventHandler(this.cbDialogMinimieren_CheckedChanged);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.ultraGrid1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1263, 359);
            this.panelMain.TabIndex = 10;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 169;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 205;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 207;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 134;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 444;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1263, 359);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "Excel Platzhalter auswählen";
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn4.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // DlgPlatzhalterAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1263, 514);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelUnten);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgPlatzhalterAuswahl";
            this.Text = "Excelbereich auswählen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgPlatzhalterAuswahl_FormClosing);
            this.Load += new System.EventHandler(this.DlgPlatzhalterAuswahl_Load);
            this.panelUnten.ResumeLayout(false);
            this.panelUnten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarRechtsVerschieben)).EndInit();
            this.panelStatusFilename.ResumeLayout(false);
            this.panelStatusFilename.PerformLayout();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btPlatzhalterEinfuegen;
        private System.Windows.Forms.Panel panelUnten;
        private System.Windows.Forms.Panel panelMain;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.CheckBox cbDialogMinimieren;
        private System.Windows.Forms.Panel panelStatusFilename;
        private System.Windows.Forms.Label lbDateiname;
        private System.Windows.Forms.CheckBox cbExcelPasteFormat;
        private System.Windows.Forms.CheckBox cbWindowOnTopPos;
        private System.Windows.Forms.TrackBar trackbarRechtsVerschieben;
        private System.Windows.Forms.TextBox tbRechtsVerschieben;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbDialogSchliessen;
    }
}
