namespace Gutachter
{
    partial class DatenZumOrtstermin
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatenZumOrtstermin));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ortsterminCtrl1 = new Gutachter.OrtsterminCtrl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelMain = new System.Windows.Forms.Panel();
            this.ortsterminCtrl2 = new Gutachter.OrtsterminCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ortsterminCtrl3 = new Gutachter.OrtsterminCtrl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ortsterminCtrl4 = new Gutachter.OrtsterminCtrl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ortsterminCtrl5 = new Gutachter.OrtsterminCtrl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ubSpeichern = new Infragistics.Win.Misc.UltraButton();
            this.panelOrtstermin = new System.Windows.Forms.Panel();
            this.panelSave = new System.Windows.Forms.Panel();
            this.uTControlOrtstermin = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.panelOrtstermin.SuspendLayout();
            this.panelSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTControlOrtstermin)).BeginInit();
            this.uTControlOrtstermin.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ortsterminCtrl1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(645, 509);
            // 
            // ortsterminCtrl1
            // 
            this.ortsterminCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.ortsterminCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ortsterminCtrl1.Location = new System.Drawing.Point(0, 0);
            this.ortsterminCtrl1.Margin = new System.Windows.Forms.Padding(4);
            this.ortsterminCtrl1.Name = "ortsterminCtrl1";
            this.ortsterminCtrl1.OrtsterminNr = 0;
            this.ortsterminCtrl1.Size = new System.Drawing.Size(645, 509);
            this.ortsterminCtrl1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panelMain);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(645, 509);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.ortsterminCtrl2);
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.label7);
            this.panelMain.Controls.Add(this.label8);
            this.panelMain.Controls.Add(this.label9);
            this.panelMain.Controls.Add(this.label10);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(645, 509);
            this.panelMain.TabIndex = 2;
            // 
            // ortsterminCtrl2
            // 
            this.ortsterminCtrl2.BackColor = System.Drawing.SystemColors.Control;
            this.ortsterminCtrl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ortsterminCtrl2.Location = new System.Drawing.Point(0, 0);
            this.ortsterminCtrl2.Margin = new System.Windows.Forms.Padding(4);
            this.ortsterminCtrl2.Name = "ortsterminCtrl2";
            this.ortsterminCtrl2.OrtsterminNr = 0;
            this.ortsterminCtrl2.Size = new System.Drawing.Size(645, 509);
            this.ortsterminCtrl2.TabIndex = 60;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(62, -48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 18);
            this.label6.TabIndex = 59;
            this.label6.Text = ". Ortstermin";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(380, -22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.label7.TabIndex = 56;
            this.label7.Text = "Ortstermin Ende";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(264, -22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.TabIndex = 54;
            this.label8.Text = "Ortstermin Beginn";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(146, -22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 22);
            this.label9.TabIndex = 52;
            this.label9.Text = "Ortstermin am:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(26, -22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.TabIndex = 51;
            this.label10.Text = "Geladen am :";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ortsterminCtrl3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(645, 509);
            // 
            // ortsterminCtrl3
            // 
            this.ortsterminCtrl3.BackColor = System.Drawing.SystemColors.Control;
            this.ortsterminCtrl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ortsterminCtrl3.Location = new System.Drawing.Point(0, 0);
            this.ortsterminCtrl3.Margin = new System.Windows.Forms.Padding(4);
            this.ortsterminCtrl3.Name = "ortsterminCtrl3";
            this.ortsterminCtrl3.OrtsterminNr = 0;
            this.ortsterminCtrl3.Size = new System.Drawing.Size(645, 509);
            this.ortsterminCtrl3.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ortsterminCtrl4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(645, 509);
            // 
            // ortsterminCtrl4
            // 
            this.ortsterminCtrl4.BackColor = System.Drawing.SystemColors.Control;
            this.ortsterminCtrl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ortsterminCtrl4.Location = new System.Drawing.Point(0, 0);
            this.ortsterminCtrl4.Margin = new System.Windows.Forms.Padding(4);
            this.ortsterminCtrl4.Name = "ortsterminCtrl4";
            this.ortsterminCtrl4.OrtsterminNr = 0;
            this.ortsterminCtrl4.Size = new System.Drawing.Size(645, 509);
            this.ortsterminCtrl4.TabIndex = 0;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ortsterminCtrl5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(645, 509);
            // 
            // ortsterminCtrl5
            // 
            this.ortsterminCtrl5.BackColor = System.Drawing.SystemColors.Control;
            this.ortsterminCtrl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ortsterminCtrl5.Location = new System.Drawing.Point(0, 0);
            this.ortsterminCtrl5.Margin = new System.Windows.Forms.Padding(4);
            this.ortsterminCtrl5.Name = "ortsterminCtrl5";
            this.ortsterminCtrl5.OrtsterminNr = 0;
            this.ortsterminCtrl5.Size = new System.Drawing.Size(645, 509);
            this.ortsterminCtrl5.TabIndex = 0;
            // 
            // ubSpeichern
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ubSpeichern.Appearance = appearance2;
            this.ubSpeichern.Location = new System.Drawing.Point(207, 23);
            this.ubSpeichern.Name = "ubSpeichern";
            this.ubSpeichern.Size = new System.Drawing.Size(200, 38);
            this.ubSpeichern.TabIndex = 52;
            this.ubSpeichern.Text = "Speichern";
            this.toolTip1.SetToolTip(this.ubSpeichern, "Eingegebene Werte speichern.");
            this.ubSpeichern.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // panelOrtstermin
            // 
            this.panelOrtstermin.BackColor = System.Drawing.SystemColors.Control;
            this.panelOrtstermin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelOrtstermin.Controls.Add(this.panelSave);
            this.panelOrtstermin.Controls.Add(this.uTControlOrtstermin);
            this.panelOrtstermin.Location = new System.Drawing.Point(25, 25);
            this.panelOrtstermin.Name = "panelOrtstermin";
            this.panelOrtstermin.Size = new System.Drawing.Size(653, 615);
            this.panelOrtstermin.TabIndex = 1;
            // 
            // panelSave
            // 
            this.panelSave.Controls.Add(this.ubSpeichern);
            this.panelSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSave.Location = new System.Drawing.Point(0, 527);
            this.panelSave.Name = "panelSave";
            this.panelSave.Size = new System.Drawing.Size(649, 84);
            this.panelSave.TabIndex = 1;
            // 
            // uTControlOrtstermin
            // 
            this.uTControlOrtstermin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left))));
            this.uTControlOrtstermin.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTControlOrtstermin.Controls.Add(this.ultraTabPageControl1);
            this.uTControlOrtstermin.Controls.Add(this.ultraTabPageControl2);
            this.uTControlOrtstermin.Controls.Add(this.ultraTabPageControl3);
            this.uTControlOrtstermin.Controls.Add(this.ultraTabPageControl4);
            this.uTControlOrtstermin.Controls.Add(this.ultraTabPageControl5);
            this.uTControlOrtstermin.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.uTControlOrtstermin.Location = new System.Drawing.Point(0, -2);
            this.uTControlOrtstermin.Name = "uTControlOrtstermin";
            this.uTControlOrtstermin.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTControlOrtstermin.Size = new System.Drawing.Size(649, 532);
            this.uTControlOrtstermin.TabIndex = 0;
            this.uTControlOrtstermin.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "1. Ortstermin ";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "2. Ortstermin";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "3. Ortstermin";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "4. Ortstermin";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "5. Ortstermin";
            this.uTControlOrtstermin.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.uTControlOrtstermin.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.uTControlOrtstermin.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTControlOrtstermin_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(645, 509);
            // 
            // DatenZumOrtstermin
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.panelOrtstermin);
            this.Name = "DatenZumOrtstermin";
            this.Size = new System.Drawing.Size(710, 738);
            this.Resize += new System.EventHandler(this.DatenZumOrtstermin_Resize);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.panelOrtstermin.ResumeLayout(false);
            this.panelSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTControlOrtstermin)).EndInit();
            this.uTControlOrtstermin.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public string m_AuftraggeberAnschrift;
        private Form1 m_Form1;
        private System.Windows.Forms.Panel panelOrtstermin;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTControlOrtstermin;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelSave;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private OrtsterminCtrl ortsterminCtrl1;
        private OrtsterminCtrl ortsterminCtrl2;
        private OrtsterminCtrl ortsterminCtrl3;
        private OrtsterminCtrl ortsterminCtrl4;
        private OrtsterminCtrl ortsterminCtrl5;
        private Infragistics.Win.Misc.UltraButton ubSpeichern;
    }
}
