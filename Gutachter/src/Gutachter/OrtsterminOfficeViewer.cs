/*
 * Shows the Word documents for up to five on-site inspections of the current case in an
 * Infragistics tab control, which sits in a panel centred on the view. ControlEinblenden loads the
 * active tab's file from the case's document folder through LoadData and LoadFiles, then shows
 * that tab's Word control. ControlAusblenden hides that control and closes every file. A tab
 * change closes all files, loads the new one, hides the control recorded in LastKeyNr and shows
 * the new one. Each path parses the tab key "1" to "5" to pick a control, and every catch logs the
 * error and shows it in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static FendaRix.GlobalData;

namespace Gutachter
{
    /// <summary>
    /// View with five tabs, each holding a Word control for one on-site inspection document of the
    /// current case. Only the selected tab's document is kept loaded.
    /// </summary>
    public class OrtsterminOfficeViewer : UserControlBase
    {
        /// <summary>
        /// Holds the case ID of the last load. It is written only after LoadData returns, and only
        /// when a case ID was set.
        /// </summary>
        private string m_strGutachtenID;
        public OrtsterminOfficeViewer(Form1 fm)
        {
            // Must run first, because it creates the tab control and the five Word controls that
            // every other method uses.
            InitializeComponent();
            m_Form1 = fm;
            m_bBeiProgEndeConrolAusblendenAufrufen = true;
        }

        /// <summary>
        /// The main form handed to the constructor.
        /// </summary>
        private Form1 m_Form1;

        /// <summary>
        /// Wired to Load in InitializeComponent. It does nothing, so files are loaded only by
        /// ControlEinblenden and by tab changes.
        /// </summary>
        private void OrtsterminOfficeViewer_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the active tab's document, only when a case ID is set, so with no case the tab stays
        /// empty; then shows the tab's control. The method returns true even when an exception was
        /// caught and reported.
        /// </summary>
        public override Boolean ControlEinblenden()
        {

            try
            {
                // The file is loaded first: it sets the control's OTNr, which its ControlEinblenden
                // reads the inspection data with (as on a tab change).
                if (GlobalData.GutachtenID != null && GlobalData.GutachtenID.Length > 0)
                {
                    // LoadData catches its own exceptions, so a failed load shows its message box
                    // and the tab's control is still shown afterwards.
                    LoadData();
                    m_strGutachtenID = GlobalData.GutachtenID;
                }
                // When no tab is active, nothing is shown and the method still returns true.
                var tab = tabControl1.ActiveTab;

                if (tab != null)
                {

                    int nr = 0;
                    // If the key does not parse, TryParse leaves nr at 0, no case matches, and no
                    // control is shown.
                    int.TryParse(tab.Key, out nr);

                    // DoEvents lets pending window messages, including other event handlers, run
                    // between these steps.
                    Application.DoEvents();
                    switch (nr)
                    {
                        case 1:
                            wordControlOrtstermin1.ControlEinblenden();
                            break;
                        case 2:
                            wordControlOrtstermin2.ControlEinblenden();
                            break;
                        case 3:
                            wordControlOrtstermin3.ControlEinblenden();
                            break;
                        case 4:
                            wordControlOrtstermin4.ControlEinblenden();
                            break;
                        case 5:
                            wordControlOrtstermin5.ControlEinblenden();
                            break;
                    }

                }


                Application.DoEvents();
            }
            catch (Exception ex)
            {
                string strM = string.Format("Fehler ControlEinblenden  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strM);
                MessageBox.Show(strM);
            }

            // This runs after a caught exception as well, because it sits outside the try block.
            Console.WriteLine("OrtsterminOfficeViewer::ControlEinblenden");
            return true;
        }



        /// <summary>
        /// Hides the active tab's control, then closes all five documents, not only the active one.
        /// </summary>
        public override void ControlAusblenden()
        {

            try
            {

                // This mirrors ControlEinblenden: a null active tab or an unparsable key hides no
                // control.
                var tab = tabControl1.ActiveTab;

                if (tab != null)
                {

                    int nr = 0;
                    int.TryParse(tab.Key, out nr);

                    switch (nr)
                    {
                        case 1:
                            wordControlOrtstermin1.ControlAusblenden();
                            break;
                        case 2:
                            wordControlOrtstermin2.ControlAusblenden();
                            break;
                        case 3:
                            wordControlOrtstermin3.ControlAusblenden();
                            break;
                        case 4:
                            wordControlOrtstermin4.ControlAusblenden();
                            break;
                        case 5:
                            wordControlOrtstermin5.ControlAusblenden();
                            break;
                    }

                }

                // This is called whether or not a tab is active. CloseFiles has its own catch, so
                // its errors never reach the catch below.
                CloseFiles();

                Console.WriteLine("OrtsterminOfficeViewer::ControlAusblenden");
            }
            catch (Exception ex)
            {
                string strM = string.Format("Fehler ControlAusblenden  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strM);
                MessageBox.Show(strM);
            }

        }


        /// <summary>
        /// Wraps LoadFiles for the active tab so that path or load errors are reported here and not
        /// passed to ControlEinblenden. With no active tab, nothing is loaded.
        /// </summary>
        private void LoadData()
        {
            try
            {
                var tab = tabControl1.ActiveTab;

                if (tab != null)
                  LoadFiles(tab);
            }
            catch (Exception ex)
            {
                string strM = string.Format("Fehler  LoadData()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strM);
                MessageBox.Show(strM);
            }
        }

        /// <summary>
        /// All five closes share one try block, so an exception from one leaves the ones after it
        /// unclosed.
        /// </summary>
        private void CloseFiles()
        {
            try
            {
                // Controls are closed in tab order 1 to 5, so an exception in one stops the closes
                // after it.
                wordControlOrtstermin1.CloseFile();
                wordControlOrtstermin2.CloseFile();
                wordControlOrtstermin3.CloseFile();
                wordControlOrtstermin4.CloseFile();
                wordControlOrtstermin5.CloseFile();
            }
            catch (Exception ex)
            {
                string strM = string.Format("Fehler  CloseFiles()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strM);
                MessageBox.Show(strM);
            }

        }

        /// <summary>
        /// Tab number of the control shown last. -1 means none yet.
        /// </summary>
        private int LastKeyNr = -1;

        /// <summary>
        /// Every document is closed before the selected one is loaded, so at most one inspection
        /// document is open at a time. The previous tab's control is hidden only after the new file
        /// has loaded, and the new tab's control is shown last.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

            try
            {
                var tab = e.Tab;
                Application.DoEvents();

                // This also closes the file of the newly selected tab if it was open, so LoadFiles
                // always starts from a closed control.
                CloseFiles();
                Application.DoEvents();
                // Here LoadFiles is called directly, not through LoadData. A load exception
                // therefore jumps to this method's catch, and the hide and show steps below are
                // skipped for that change.
                LoadFiles(tab);
                Application.DoEvents();


                // LastKeyNr is -1 until the first tab change, so no control is hidden on that
                // first switch.
                if (LastKeyNr >= 1 && LastKeyNr <= 5)
                {
                    switch (LastKeyNr)
                    {
                        case 1:
                            wordControlOrtstermin1.ControlAusblenden();
                            break;
                        case 2:
                            wordControlOrtstermin2.ControlAusblenden();
                            break;
                        case 3:
                            wordControlOrtstermin3.ControlAusblenden();
                            break;
                        case 4:
                            wordControlOrtstermin4.ControlAusblenden();
                            break;
                        case 5:
                            wordControlOrtstermin5.ControlAusblenden();
                            break;
                    }

                }
                Application.DoEvents();


                // The same key was parsed inside LoadFiles. Parsing it again here gives the same
                // number, so the control that was loaded is the one shown.
                int nr = 0;
                int.TryParse(tab.Key, out nr);
                switch (nr)
                {
                    case 1:
                        wordControlOrtstermin1.ControlEinblenden();
                        break;
                    case 2:
                        wordControlOrtstermin2.ControlEinblenden();
                        break;
                    case 3:
                        wordControlOrtstermin3.ControlEinblenden();
                        break;
                    case 4:
                        wordControlOrtstermin4.ControlEinblenden();
                        break;
                    case 5:
                        wordControlOrtstermin5.ControlEinblenden();
                        break;
                }

                // Remembered so the next tab change can hide this control. It is stored even when
                // the key is not 1 to 5, and such a value hides nothing on the next change.
                LastKeyNr = nr;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                string strM = string.Format("Fehler  tabControl1_SelectedTabChanged()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strM);
                MessageBox.Show(strM);
            }
        }


        /// <summary>
        /// Builds the file path from the tab key, so tab "3" loads "&lt;documents path&gt;&lt;case
        /// folder&gt;\Feststellungen\Ortstermin3.docx" into the third Word control with OTNr 3. A
        /// key that does not parse gives 0, and no control is touched.
        /// </summary>
        private void LoadFiles(Infragistics.Win.UltraWinTabControl.UltraTab tab)
        {
            int nr = 0;
            int.TryParse(tab.Key, out nr);

            // A key that does not parse yields "Ortstermin0.docx". The switch below has no case 0,
            // so that name is never used.
            var filename = string.Format("Ortstermin{0}.docx", nr);
            var basename = filename;

            // string.Format with no arguments returns the literal, so the folder part is always
            // "\Feststellungen\".
            string pfadName = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID) + string.Format("\\Feststellungen\\", new object[0]);

            // In each case all three properties are set before LoadFile is called.
            // VorlageDateiname is the same for every tab; only Filename and OTNr depend on the tab
            // number.
            switch (nr)
            {
                case 1:
                    wordControlOrtstermin1.Filename = pfadName + filename;
                    wordControlOrtstermin1.VorlageDateiname = "Ortstermin";
                    wordControlOrtstermin1.OTNr = 1;
                    wordControlOrtstermin1.LoadFile();
                    break;
                case 2:
                    wordControlOrtstermin2.Filename = pfadName + filename;
                    wordControlOrtstermin2.VorlageDateiname = "Ortstermin";
                    wordControlOrtstermin2.OTNr = 2;
                    wordControlOrtstermin2.LoadFile();
                    break;
                case 3:
                    wordControlOrtstermin3.Filename = pfadName + filename;
                    wordControlOrtstermin3.VorlageDateiname = "Ortstermin";
                    wordControlOrtstermin3.OTNr = 3;
                    wordControlOrtstermin3.LoadFile();
                    break;
                case 4:
                    wordControlOrtstermin4.Filename = pfadName + filename;
                    wordControlOrtstermin4.VorlageDateiname = "Ortstermin";
                    wordControlOrtstermin4.OTNr = 4;
                    wordControlOrtstermin4.LoadFile();
                    break;
                case 5:
                    wordControlOrtstermin5.Filename = pfadName + filename;
                    wordControlOrtstermin5.VorlageDateiname = "Ortstermin";
                    wordControlOrtstermin5.OTNr = 5;
                    wordControlOrtstermin5.LoadFile();
                    break;
            }

        }





        /// <summary>
        /// Centres panelMain at the configured share of the view. For example, a width of 1207 at
        /// 80 % gives 965.6, truncated to 965, and X = (1207 - 965) / 2 = 121. A height of 792 at
        /// 90 % gives 712 and Y = 40.
        /// </summary>
        private void OrtsterminOfficeViewer_SizeChanged(object sender, EventArgs e)
        {
            // Dividing by 100.0 keeps the fraction from being truncated to 0 if the setting is an
            // integer.
            double prozX = (double)(GlobalData.OfficeViewerProzentAnzeigeX / 100.0);
            double sizeX = this.Size.Width * prozX;
            int intW = (int)sizeX;
            // Integer division drops the odd pixel of the leftover space. With a width of 1001 at
            // 50 %, the panel is 500 wide, X is 250, and the right margin is 251.
            int X = (this.Size.Width - intW) / 2;

            double prozY = (double)(GlobalData.OfficeViewerProzentAnzeigeY / 100.0);
            double sizeY = this.Size.Height * prozY;
            int intH = (int)sizeY;
            // The height uses the same truncation and halving, with the Y percentage setting.
            int Y = (this.Size.Height - intH) / 2;

            // The location is set before the size. Both are recomputed on every SizeChanged, so
            // the panel follows each resize of the view.
            panelMain.Location = new Point(X, Y);

            panelMain.Size = new Size(intW, intH);

            // Lets the relayout of the panel and the tab control paint before the handler returns.
            Application.DoEvents();

        }

        /// <summary>
        /// Designer fields. The tab page controls each host one Word control. The shared controls
        /// pages have no children added in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Its tabs carry the keys "1" to "5" that every switch in this class parses.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl1;
        /// <summary>
        /// Word control n is always paired with tab key n, in the show, hide, close and load
        /// switches alike.
        /// </summary>
        private WordControlOrtstermin wordControlOrtstermin1;
        private WordControlOrtstermin wordControlOrtstermin2;
        private WordControlOrtstermin wordControlOrtstermin3;
        private WordControlOrtstermin wordControlOrtstermin4;
        private WordControlOrtstermin wordControlOrtstermin5;
        private System.Windows.Forms.Panel panelMain;

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when disposing and it is set, then leaves the rest of
        /// the disposal to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, including finalizer-driven calls where disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab keys "1" to "5" set here are what the switch statements parse. A new or renamed
        /// tab needs a matching key and case.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.wordControlOrtstermin1 = new WordControlOrtstermin();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.wordControlOrtstermin2 = new WordControlOrtstermin();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.wordControlOrtstermin3 = new WordControlOrtstermin();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.wordControlOrtstermin4 = new WordControlOrtstermin();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.wordControlOrtstermin5 = new WordControlOrtstermin();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.panelMain = new System.Windows.Forms.Panel();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.wordControlOrtstermin1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 30);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(896, 695);
            // 
            // wordControlOrtstermin1
            // 
            this.wordControlOrtstermin1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordControlOrtstermin1.Filename = null;
            this.wordControlOrtstermin1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wordControlOrtstermin1.Location = new System.Drawing.Point(0, 0);
            this.wordControlOrtstermin1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wordControlOrtstermin1.Name = "wordControlOrtstermin1";
            this.wordControlOrtstermin1.OTNr = 0;
            this.wordControlOrtstermin1.Size = new System.Drawing.Size(896, 695);
            this.wordControlOrtstermin1.TabIndex = 0;
            this.wordControlOrtstermin1.VorlageDateiname = null;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.wordControlOrtstermin2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1020, 695);
            // 
            // wordControlOrtstermin2
            // 
            this.wordControlOrtstermin2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordControlOrtstermin2.Filename = null;
            this.wordControlOrtstermin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wordControlOrtstermin2.Location = new System.Drawing.Point(0, 0);
            this.wordControlOrtstermin2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wordControlOrtstermin2.Name = "wordControlOrtstermin2";
            this.wordControlOrtstermin2.OTNr = 0;
            this.wordControlOrtstermin2.Size = new System.Drawing.Size(1020, 695);
            this.wordControlOrtstermin2.TabIndex = 0;
            this.wordControlOrtstermin2.VorlageDateiname = null;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.wordControlOrtstermin3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1020, 695);
            // 
            // wordControlOrtstermin3
            // 
            this.wordControlOrtstermin3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordControlOrtstermin3.Filename = null;
            this.wordControlOrtstermin3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wordControlOrtstermin3.Location = new System.Drawing.Point(0, 0);
            this.wordControlOrtstermin3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wordControlOrtstermin3.Name = "wordControlOrtstermin3";
            this.wordControlOrtstermin3.OTNr = 0;
            this.wordControlOrtstermin3.Size = new System.Drawing.Size(1020, 695);
            this.wordControlOrtstermin3.TabIndex = 0;
            this.wordControlOrtstermin3.VorlageDateiname = null;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.wordControlOrtstermin4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1020, 695);
            // 
            // wordControlOrtstermin4
            // 
            this.wordControlOrtstermin4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordControlOrtstermin4.Filename = null;
            this.wordControlOrtstermin4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wordControlOrtstermin4.Location = new System.Drawing.Point(0, 0);
            this.wordControlOrtstermin4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wordControlOrtstermin4.Name = "wordControlOrtstermin4";
            this.wordControlOrtstermin4.OTNr = 0;
            this.wordControlOrtstermin4.Size = new System.Drawing.Size(1020, 695);
            this.wordControlOrtstermin4.TabIndex = 0;
            this.wordControlOrtstermin4.VorlageDateiname = null;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.wordControlOrtstermin5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1020, 695);
            // 
            // wordControlOrtstermin5
            // 
            this.wordControlOrtstermin5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wordControlOrtstermin5.Filename = null;
            this.wordControlOrtstermin5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wordControlOrtstermin5.Location = new System.Drawing.Point(0, 0);
            this.wordControlOrtstermin5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wordControlOrtstermin5.Name = "wordControlOrtstermin5";
            this.wordControlOrtstermin5.OTNr = 0;
            this.wordControlOrtstermin5.Size = new System.Drawing.Size(1020, 695);
            this.wordControlOrtstermin5.TabIndex = 0;
            this.wordControlOrtstermin5.VorlageDateiname = null;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(656, 595);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(896, 695);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(656, 595);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl2);
            this.tabControl1.Controls.Add(this.ultraTabPageControl3);
            this.tabControl1.Controls.Add(this.ultraTabPageControl4);
            this.tabControl1.Controls.Add(this.ultraTabPageControl5);
            this.tabControl1.Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.MinTabWidth = 60;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabControl1.Size = new System.Drawing.Size(900, 727);
            this.tabControl1.SpaceAfterTabs = new Infragistics.Win.DefaultableInteger(20);
            this.tabControl1.SpaceBeforeTabs = new Infragistics.Win.DefaultableInteger(20);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "1";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "1. Ortstermin";
            ultraTab2.Key = "2";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "2. Ortstermin";
            ultraTab3.Key = "3";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "3. Ortstermin";
            ultraTab4.Key = "4";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "4. Ortstermin";
            ultraTab5.Key = "5";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "5. Ortstermin";
            this.tabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.tabControl1.Tag = "";
            this.tabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.tabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.SystemColors.Control;
            this.panelMain.Controls.Add(this.tabControl1);
            this.panelMain.Location = new System.Drawing.Point(98, 16);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(900, 727);
            this.panelMain.TabIndex = 4;
            // 
            // OrtsterminOfficeViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.panelMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OrtsterminOfficeViewer";
            this.Size = new System.Drawing.Size(1207, 792);
            this.Load += new System.EventHandler(this.OrtsterminOfficeViewer_Load);
            this.SizeChanged += new System.EventHandler(this.OrtsterminOfficeViewer_SizeChanged);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
