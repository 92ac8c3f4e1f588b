namespace Gutachter
{
	partial class WordControlOrtstermin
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordControlOrtstermin));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.axEDOffice1 = new AxEDOfficeLib.AxEDOffice();
			this.panelOben = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbUseOTData = new System.Windows.Forms.CheckBox();
			this.btGATextLoeschen = new Infragistics.Win.Misc.UltraButton();
			this.label1 = new System.Windows.Forms.Label();
			this.btSpeichern = new Infragistics.Win.Misc.UltraButton();
			this.label12 = new System.Windows.Forms.Label();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.dtGeladenAm = new System.Windows.Forms.DateTimePicker();
			this.label13 = new System.Windows.Forms.Label();
			this.uMOrtsterminBeginn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.uMOrtsterminEnde = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.dtOrtsterminDatum = new System.Windows.Forms.DateTimePicker();
			this.panelWordControl = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).BeginInit();
			this.panelOben.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panelWordControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// axEDOffice1
			// 
			this.axEDOffice1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axEDOffice1.Enabled = true;
			this.axEDOffice1.Location = new System.Drawing.Point(0, 0);
			this.axEDOffice1.Name = "axEDOffice1";
			this.axEDOffice1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axEDOffice1.OcxState")));
			this.axEDOffice1.Size = new System.Drawing.Size(900, 434);
			this.axEDOffice1.TabIndex = 1;
			// 
			// panelOben
			// 
			this.panelOben.Controls.Add(this.groupBox1);
			this.panelOben.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelOben.Location = new System.Drawing.Point(0, 0);
			this.panelOben.Name = "panelOben";
			this.panelOben.Size = new System.Drawing.Size(900, 151);
			this.panelOben.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbUseOTData);
			this.groupBox1.Controls.Add(this.btGATextLoeschen);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.btSpeichern);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.ultraButton1);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.dtGeladenAm);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.uMOrtsterminBeginn);
			this.groupBox1.Controls.Add(this.uMOrtsterminEnde);
			this.groupBox1.Controls.Add(this.dtOrtsterminDatum);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(900, 151);
			this.groupBox1.TabIndex = 85;
			this.groupBox1.TabStop = false;
			// 
			// cbUseOTData
			// 
			this.cbUseOTData.AutoSize = true;
			this.cbUseOTData.Location = new System.Drawing.Point(20, 83);
			this.cbUseOTData.Name = "cbUseOTData";
			this.cbUseOTData.Size = new System.Drawing.Size(221, 17);
			this.cbUseOTData.TabIndex = 82;
			this.cbUseOTData.Text = "Ortstermin Daten ins Gutachten eintragen";
			this.cbUseOTData.UseVisualStyleBackColor = true;
			this.cbUseOTData.Click += new System.EventHandler(this.cbUseOTData_Click);
			// 
			// btGATextLoeschen
			// 
			this.btGATextLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = resources.GetObject("appearance1.Image");
			this.btGATextLoeschen.Appearance = appearance1;
			this.btGATextLoeschen.Location = new System.Drawing.Point(705, 114);
			this.btGATextLoeschen.Name = "btGATextLoeschen";
			this.btGATextLoeschen.Size = new System.Drawing.Size(176, 24);
			this.btGATextLoeschen.TabIndex = 84;
			this.btGATextLoeschen.Text = "OT Text für GA löschen";
			this.btGATextLoeschen.Click += new System.EventHandler(this.btGATextLoeschen_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 119);
			this.label1.Margin = new System.Windows.Forms.Padding(5);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(5);
			this.label1.Size = new System.Drawing.Size(350, 23);
			this.label1.TabIndex = 81;
			this.label1.Text = "Ortstermindaten  (der untenstehende Text wird so ins GA übernommen)";
			// 
			// btSpeichern
			// 
			this.btSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.Image = resources.GetObject("appearance2.Image");
			this.btSpeichern.Appearance = appearance2;
			this.btSpeichern.Location = new System.Drawing.Point(705, 19);
			this.btSpeichern.Name = "btSpeichern";
			this.btSpeichern.Size = new System.Drawing.Size(176, 31);
			this.btSpeichern.TabIndex = 1;
			this.btSpeichern.Text = "Speichern";
			this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(338, 14);
			this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 27);
			this.label12.TabIndex = 80;
			this.label12.Text = "OT Ende";
			// 
			// ultraButton1
			// 
			this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.Image = resources.GetObject("appearance3.Image");
			this.ultraButton1.Appearance = appearance3;
			this.ultraButton1.Location = new System.Drawing.Point(705, 62);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(176, 24);
			this.ultraButton1.TabIndex = 2;
			this.ultraButton1.Text = "Word Menu einschalten";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(144, 16);
			this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(108, 25);
			this.label14.TabIndex = 78;
			this.label14.Text = "Ortstermin am:";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(16, 16);
			this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(133, 25);
			this.label15.TabIndex = 77;
			this.label15.Text = "Geladen am :";
			// 
			// dtGeladenAm
			// 
			this.dtGeladenAm.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtGeladenAm.Location = new System.Drawing.Point(19, 40);
			this.dtGeladenAm.Margin = new System.Windows.Forms.Padding(4);
			this.dtGeladenAm.Name = "dtGeladenAm";
			this.dtGeladenAm.Size = new System.Drawing.Size(108, 20);
			this.dtGeladenAm.TabIndex = 73;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(265, 14);
			this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 27);
			this.label13.TabIndex = 79;
			this.label13.Text = "OT Beginn";
			// 
			// uMOrtsterminBeginn
			// 
			this.uMOrtsterminBeginn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.uMOrtsterminBeginn.Location = new System.Drawing.Point(268, 40);
			this.uMOrtsterminBeginn.Margin = new System.Windows.Forms.Padding(4);
			this.uMOrtsterminBeginn.Name = "uMOrtsterminBeginn";
			this.uMOrtsterminBeginn.NonAutoSizeHeight = 20;
			this.uMOrtsterminBeginn.Size = new System.Drawing.Size(34, 20);
			this.uMOrtsterminBeginn.TabIndex = 75;
			this.uMOrtsterminBeginn.Text = ":";
			// 
			// uMOrtsterminEnde
			// 
			this.uMOrtsterminEnde.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
			this.uMOrtsterminEnde.Location = new System.Drawing.Point(341, 40);
			this.uMOrtsterminEnde.Margin = new System.Windows.Forms.Padding(4);
			this.uMOrtsterminEnde.Name = "uMOrtsterminEnde";
			this.uMOrtsterminEnde.NonAutoSizeHeight = 20;
			this.uMOrtsterminEnde.Size = new System.Drawing.Size(34, 20);
			this.uMOrtsterminEnde.TabIndex = 76;
			this.uMOrtsterminEnde.Text = ":";
			// 
			// dtOrtsterminDatum
			// 
			this.dtOrtsterminDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtOrtsterminDatum.Location = new System.Drawing.Point(145, 40);
			this.dtOrtsterminDatum.Margin = new System.Windows.Forms.Padding(4);
			this.dtOrtsterminDatum.Name = "dtOrtsterminDatum";
			this.dtOrtsterminDatum.Size = new System.Drawing.Size(107, 20);
			this.dtOrtsterminDatum.TabIndex = 74;
			// 
			// panelWordControl
			// 
			this.panelWordControl.Controls.Add(this.axEDOffice1);
			this.panelWordControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelWordControl.Location = new System.Drawing.Point(0, 151);
			this.panelWordControl.Name = "panelWordControl";
			this.panelWordControl.Size = new System.Drawing.Size(900, 434);
			this.panelWordControl.TabIndex = 1;
			// 
			// WordControlOrtstermin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelWordControl);
			this.Controls.Add(this.panelOben);
			this.Name = "WordControlOrtstermin";
			this.Size = new System.Drawing.Size(900, 585);
			this.Load += new System.EventHandler(this.WordControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.axEDOffice1)).EndInit();
			this.panelOben.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panelWordControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelOben;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton btSpeichern;
		private AxEDOfficeLib.AxEDOffice axEDOffice1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label13;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMOrtsterminEnde;
		private System.Windows.Forms.DateTimePicker dtOrtsterminDatum;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMOrtsterminBeginn;
		private System.Windows.Forms.DateTimePicker dtGeladenAm;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox cbUseOTData;
		private Infragistics.Win.Misc.UltraButton btGATextLoeschen;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panelWordControl;
	}
}
