namespace GutachtenManagerWordAddIn
{
    partial class GutachtenTaskPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachtenTaskPanel));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem17 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem18 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem19 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem20 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem21 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem23 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem24 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelColor = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarItem1.Key = "101";
            appearance1.Image = resources.GetObject("appearance1.Image");
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance1;
            ultraExplorerBarItem1.Text = "Überschrift 1";
            ultraExplorerBarItem1.ToolTipText = "Überschrift Ebene 1 z.B 1.Auftrag";
            ultraExplorerBarItem2.Key = "102";
            appearance2.Image = resources.GetObject("appearance2.Image");
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance2;
            ultraExplorerBarItem2.Text = "Überschrift 2";
            ultraExplorerBarItem2.ToolTipText = "Überschrift Ebene 2 z.B 3.1 Ortstermin";
            ultraExplorerBarItem3.Key = "103";
            appearance3.Image = resources.GetObject("appearance3.Image");
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance3;
            ultraExplorerBarItem3.Text = "Überschrift 3";
            ultraExplorerBarItem3.ToolTipText = "Überschrift Ebene 2 z.B 3.1.1 Ortstermin";
            ultraExplorerBarItem4.Key = "104";
            appearance4.Image = resources.GetObject("appearance4.Image");
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance4;
            ultraExplorerBarItem4.Text = "Standard Text";
            ultraExplorerBarItem4.ToolTipText = "Standard Formatierung";
            ultraExplorerBarItem5.Key = "105";
            appearance5.Image = resources.GetObject("appearance5.Image");
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance5;
            ultraExplorerBarItem5.Text = "Gutachten Text";
            ultraExplorerBarItem5.Visible = false;
            ultraExplorerBarItem6.Key = "106";
            appearance6.Image = resources.GetObject("appearance6.Image");
            ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance6;
            ultraExplorerBarItem6.Text = "New Item";
            ultraExplorerBarItem6.Visible = false;
            ultraExplorerBarItem7.Key = "107";
            appearance7.Image = resources.GetObject("appearance7.Image");
            ultraExplorerBarItem7.Settings.AppearancesSmall.Appearance = appearance7;
            ultraExplorerBarItem7.Text = "New Item";
            ultraExplorerBarItem7.Visible = false;
            ultraExplorerBarItem8.Key = "108";
            appearance8.Image = resources.GetObject("appearance8.Image");
            ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance8;
            ultraExplorerBarItem8.Text = "New Item";
            ultraExplorerBarItem8.Visible = false;
            ultraExplorerBarItem9.Key = "109";
            appearance9.Image = resources.GetObject("appearance9.Image");
            ultraExplorerBarItem9.Settings.AppearancesSmall.Appearance = appearance9;
            ultraExplorerBarItem9.Text = "New Item";
            ultraExplorerBarItem9.Visible = false;
            ultraExplorerBarItem10.Key = "110";
            appearance10.Image = resources.GetObject("appearance10.Image");
            ultraExplorerBarItem10.Settings.AppearancesSmall.Appearance = appearance10;
            ultraExplorerBarItem10.Text = "New Item";
            ultraExplorerBarItem10.Visible = false;
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7,
            ultraExplorerBarItem8,
            ultraExplorerBarItem9,
            ultraExplorerBarItem10});
            ultraExplorerBarGroup1.Text = "Formatierungen";
            ultraExplorerBarItem11.Key = "201";
            appearance11.Image = resources.GetObject("appearance11.Image");
            ultraExplorerBarItem11.Settings.AppearancesSmall.Appearance = appearance11;
            ultraExplorerBarItem11.Text = "Inhaltsverzeichnis aktualisieren";
            ultraExplorerBarItem11.ToolTipText = "Inhaltsverzeichnis aktualisieren";
            ultraExplorerBarItem12.Key = "202";
            appearance12.Image = resources.GetObject("appearance12.Image");
            ultraExplorerBarItem12.Settings.AppearancesSmall.Appearance = appearance12;
            ultraExplorerBarItem12.Text = "Neue Seite erzeugen";
            ultraExplorerBarItem12.ToolTipText = "Neue Seite erzeugen";
            ultraExplorerBarItem13.Key = "203";
            appearance13.Image = resources.GetObject("appearance13.Image");
            ultraExplorerBarItem13.Settings.AppearancesSmall.Appearance = appearance13;
            ultraExplorerBarItem13.Text = "PDF erstellen";
            ultraExplorerBarItem13.ToolTipText = "Erstellt eine PDF im gleichen Ordner.";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem11,
            ultraExplorerBarItem12,
            ultraExplorerBarItem13});
            ultraExplorerBarGroup2.Text = "Hilfsfunktionen";
            ultraExplorerBarItem14.Key = "301";
            appearance14.Image = resources.GetObject("appearance14.Image");
            ultraExplorerBarItem14.Settings.AppearancesSmall.Appearance = appearance14;
            ultraExplorerBarItem14.Text = "Foto(s) einfügen";
            ultraExplorerBarItem15.Key = "302";
            appearance15.Image = resources.GetObject("appearance15.Image");
            ultraExplorerBarItem15.Settings.AppearancesSmall.Appearance = appearance15;
            ultraExplorerBarItem15.Text = "FotoNr aktualisieren";
            ultraExplorerBarItem16.Key = "303";
            appearance16.Image = resources.GetObject("appearance16.Image");
            ultraExplorerBarItem16.Settings.AppearancesSmall.Appearance = appearance16;
            ultraExplorerBarItem16.Text = "Pfeil einfügen";
            ultraExplorerBarItem17.Key = "304";
            appearance17.Image = resources.GetObject("appearance17.Image");
            ultraExplorerBarItem17.Settings.AppearancesSmall.Appearance = appearance17;
            ultraExplorerBarItem17.Text = "Ellipse einfügen";
            ultraExplorerBarItem18.Key = "305";
            appearance18.Image = resources.GetObject("appearance18.Image");
            ultraExplorerBarItem18.Settings.AppearancesSmall.Appearance = appearance18;
            ultraExplorerBarItem18.Text = "Text einfügen";
            ultraExplorerBarItem19.Key = "306";
            appearance19.Image = resources.GetObject("appearance19.Image");
            ultraExplorerBarItem19.Settings.AppearancesSmall.Appearance = appearance19;
            ultraExplorerBarItem19.Text = "Farbe wählen";
            ultraExplorerBarItem20.Key = "1000";
            ultraExplorerBarItem20.Text = "Test";
            ultraExplorerBarItem20.Visible = false;
            ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem14,
            ultraExplorerBarItem15,
            ultraExplorerBarItem16,
            ultraExplorerBarItem17,
            ultraExplorerBarItem18,
            ultraExplorerBarItem19,
            ultraExplorerBarItem20});
            ultraExplorerBarGroup3.Text = "Foto Dokumentation";
            ultraExplorerBarGroup4.Expanded = false;
            ultraExplorerBarItem21.Key = "401";
            appearance20.Image = resources.GetObject("appearance20.Image");
            ultraExplorerBarItem21.Settings.AppearancesSmall.Appearance = appearance20;
            ultraExplorerBarItem21.Text = "Worddateiinhalt einfügen";
            ultraExplorerBarItem21.ToolTipText = "Worddateiinhalt ins Dokument einfügen";
            ultraExplorerBarGroup4.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem21});
            ultraExplorerBarGroup4.Text = "Word";
            ultraExplorerBarGroup5.Expanded = false;
            ultraExplorerBarItem22.Key = "501";
            appearance21.Image = resources.GetObject("appearance21.Image");
            ultraExplorerBarItem22.Settings.AppearancesSmall.Appearance = appearance21;
            ultraExplorerBarItem22.Text = "Excel Namensbereich einfügen";
            ultraExplorerBarItem22.ToolTipText = "Der Excel Namen Platzhalter Dialog wird geöffnet";
            ultraExplorerBarItem23.Key = "502";
            appearance22.Image = resources.GetObject("appearance22.Image");
            ultraExplorerBarItem23.Settings.AppearancesSmall.Appearance = appearance22;
            ultraExplorerBarItem23.Text = "Werte aktualisieren";
            ultraExplorerBarItem23.ToolTipText = "Werte aktualisieren, nachdem sie in Excel Werte geändert haben.";
            ultraExplorerBarItem23.Visible = false;
            ultraExplorerBarItem24.Key = "503";
            appearance23.Image = resources.GetObject("appearance23.Image");
            ultraExplorerBarItem24.Settings.AppearancesSmall.Appearance = appearance23;
            ultraExplorerBarItem24.Text = "Exceldatei öffnen";
            ultraExplorerBarItem24.ToolTipText = "Ausgewählte Exceldatei in Excel öffnen";
            ultraExplorerBarGroup5.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem22,
            ultraExplorerBarItem23,
            ultraExplorerBarItem24});
            ultraExplorerBarGroup5.Text = "Excel";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5});
            this.ultraExplorerBar1.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.Size = new System.Drawing.Size(272, 1065);
            this.ultraExplorerBar1.TabIndex = 0;
            this.ultraExplorerBar1.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar1_ItemClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "GutachterText1.ico");
            this.imageList1.Images.SetKeyName(1, "icon_exel.gif");
            this.imageList1.Images.SetKeyName(2, "iconCamera.ico");
            this.imageList1.Images.SetKeyName(3, "NeueSeite.ico");
            this.imageList1.Images.SetKeyName(4, "Refresh.ico");
            this.imageList1.Images.SetKeyName(5, "Standard.ico");
            this.imageList1.Images.SetKeyName(6, "Ueberschrift1.ico");
            this.imageList1.Images.SetKeyName(7, "Ueberschrift2.ico");
            this.imageList1.Images.SetKeyName(8, "Ueberschrift3.ico");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelColor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 1065);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 10);
            this.panel1.TabIndex = 1;
            // 
            // labelColor
            // 
            this.labelColor.BackColor = System.Drawing.Color.Red;
            this.labelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelColor.Location = new System.Drawing.Point(0, 0);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(272, 10);
            this.labelColor.TabIndex = 0;
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(272, 1065);
            this.panel2.TabIndex = 2;
            // 
            // GutachtenTaskPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(272, 1075);
            this.Controls.Add(this.ultraExplorerBar1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GutachtenTaskPanel";
            this.Text = "GutachtenTaskPanel";
            this.Load += new System.EventHandler(this.GutachtenTaskPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelColor;
    }
}
