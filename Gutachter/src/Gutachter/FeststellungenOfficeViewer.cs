/*
 * Presents the findings documents of the current report in a tab control, with one WordControl per
 * tab. The constructor fetches one record per tab through
 * DatenFeststellungenReiterBezeichnungBoundary, writes the caption and file base name onto the
 * tab, keeps every record in listDatenFeststellungen and removes tabs whose caption or placeholder
 * is empty. ControlEinblenden loads the active tab. A tab change closes all sixteen WordControls
 * and loads the selected one, and ControlAusblenden closes them all. LoadFiles ties a tab's Key to
 * a WordControl and a record, and builds the path from GlobalData.GutachtenID. Resizing recentres
 * panelMain by configured percentages.
 */
using static FendaRix.GlobalData;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Shows up to sixteen tabs, each bound at design time to a WordControl of the same number. Tab
    /// captions and file names are read once, in the constructor, and stay fixed for the lifetime
    /// of the instance.
    /// </summary>
    public class FeststellungenOfficeViewer : UserControlBase
    {
        /// <summary>
        /// Copy of the report ID that ControlEinblenden last passed to LoadData. It stays null
        /// until GlobalData.GutachtenID is non-empty, and the shown code only writes it.
        /// </summary>
        private string m_strGutachtenID = null;
        Form1 m_Form1;

        /// <summary>
        /// Filled only in the constructor, with one entry per tab index for which LoadDatas
        /// returned a record, so it holds at most sixteen entries in index order. LoadFiles reads
        /// it through FindDatenFestellungenReiter, and nothing reloads it when
        /// GlobalData.GutachtenID changes.
        /// </summary>
        private List<GutachterDBV60.DatenFeststellungenReiterBezeichnung> listDatenFeststellungen = new List<GutachterDBV60.DatenFeststellungenReiterBezeichnung>();

        public FeststellungenOfficeViewer(Form1 fm)
        {
            // Must come first: it creates tabControl1 with its sixteen keyed tabs, which the loop
            // below walks.
            InitializeComponent();
            m_Form1 = fm;
            m_bBeiProgEndeConrolAusblendenAufrufen = true;
            // One try covers both the read loop and the removal loop. An exception from LoadDatas,
            // or from a record with a null BezeichnungReiter or Platzhalter, skips the removal
            // loop. Every tab then stays, keeping the captions set before the failure. The error
            // is logged and shown, and the control is still created.
            try
            {
                // Indexes are appended in ascending order because the loop runs upward, and the
                // removal loop depends on that order.
                List<int> delList = new List<int>();
                // One boundary instance serves every lookup in the loop.
                DatenFeststellungenReiterBezeichnungBoundary boundary = new DatenFeststellungenReiterBezeichnungBoundary();
                // Tabs.Count is read on each pass. Nothing is removed inside this loop, so it
                // stays sixteen.
                for(int i=0;i<tabControl1.Tabs.Count; i++)
                {
                    // Runs while all sixteen tabs still exist, so index i and record number i + 1
                    // line up. Later code must use tab.Key, because removal shifts the indexes.
                    GutachterDBV60.DatenFeststellungenReiterBezeichnung data=boundary.LoadDatas(i+1);
                    // A tab without a record is not queued for removal. It stays visible with its
                    // designer caption and no Tag.
                    if (data != null)
                    {
                        // Access by index is valid here because no tab has been removed yet.
                        Infragistics.Win.UltraWinTabControl.UltraTab tab = tabControl1.Tabs[i];
                        //der tag-wert ist der filename
                        if(data.BezeichnungReiter.Length>0 && data.Platzhalter.Length>0)
                        {
                            // Only a record with both a caption and a placeholder changes the tab,
                            // replacing a designer caption such as "T3".
                            tab.Text = data.BezeichnungReiter;
                            // Drops the first character of the placeholder. For "XName" the Tag
                            // becomes "Name", and a one-character placeholder gives an empty name.
                            tab.Tag = data.Platzhalter.Substring(1, data.Platzhalter.Length - 1);
                        }
                        else
                        {
                            // The tab is queued by index, not removed at once, so the remaining
                            // loop indexes stay aligned with record numbers.
                            delList.Add(i);
                        }
                        // Records for tabs that are about to be removed are kept as well. Lookups
                        // go by TabNummer, so these entries are only found through their own Key.
                        listDatenFeststellungen.Add(data);
                    }
                }
                //Leere Reiter werden entfernt
                for(int i=delList.Count-1; i>=0; i--)
                {
                    int index = delList[i];
                    // Removing from the highest index down keeps the queued lower indexes valid.
                    // Example: with queued indexes 2 and 5, index 5 goes first, then 2. Removing 2
                    // first would shift the tab at 5 to index 4, and the wrong tab would be
                    // removed.
                    tabControl1.Tabs.RemoveAt(delList[i]);
                }
            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler FeststellungenOfficeViewer Konstruktor  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
        }
        private void FeststellungenOfficeViewer_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads only when a report ID is set, and only the active tab. The method reports true
        /// even when loading failed and the error was shown.
        /// </summary>
        public override bool ControlEinblenden()
        {
            try
            {
                // A null or empty ID skips loading, and m_strGutachtenID keeps its previous value.
                if (GlobalData.GutachtenID != null && GlobalData.GutachtenID.Length > 0)
                {
                    // LoadData catches its own exceptions. A failed load therefore still reaches
                    // the next line, and the catch below sees only failures outside LoadData.
                    LoadData();
                    // Set only after LoadData has returned.
                    m_strGutachtenID = GlobalData.GutachtenID;
                }
            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler ControlEinblenden  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);

            }
            // Written whether the load ran, was skipped or failed.
            Console.WriteLine("Feststellungen::ControlEinblenden");

            return true;
        }

        public override void ControlAusblenden()
        {
            try
            {
                // Closes all sixteen controls, including ones that never loaded a file.
                CloseFiles();
                // Reached after CloseFiles returns, including when CloseFiles caught an error
                // itself.
                Console.WriteLine("Feststellungen::ControlAusblenden");
            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler ControlAusblenden  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }

        }

        private void LoadData()
        {
            try
            {
                // ActiveTab is null when every tab has been removed. In that case nothing is
                // loaded.
                UltraTab tab = tabControl1.ActiveTab;
                // Unlike the tab-change handler, this path does not close files first.
                // ControlAusblenden is where they are closed.
                if (tab != null) LoadFiles(tab);

            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler  LoadData()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
        }


        private void CloseFiles()
        {
            // All sixteen calls share one try. An exception in one control stops the closes after
            // it.
            try
            {
                // Called on every control, including those whose tabs were removed in the
                // constructor.
                wordControl1.CloseFile();
                wordControl2.CloseFile();
                wordControl3.CloseFile();
                wordControl4.CloseFile();
                wordControl5.CloseFile();
                wordControl6.CloseFile();
                wordControl7.CloseFile();
                wordControl8.CloseFile();
                wordControl9.CloseFile();
                wordControl10.CloseFile();
                wordControl11.CloseFile();
                wordControl12.CloseFile();
                wordControl13.CloseFile();
                wordControl14.CloseFile();
                wordControl15.CloseFile();
                wordControl16.CloseFile();
            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler  CloseFiles()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
        }
        /// <summary>
        /// Wired to SelectedTabChanged in InitializeComponent. A failure in LoadFiles, such as a
        /// bad path, is logged and shown here after the controls have already been closed.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                // Closes every document before opening the newly selected one, so at most one
                // WordControl holds a file from this handler.
                CloseFiles();

                // e.Tab is the newly selected tab. Its Key, not its position, decides which
                // WordControl loads.
                Infragistics.Win.UltraWinTabControl.UltraTab tab = e.Tab;
                LoadFiles(tab);
            }
            catch (Exception ex)
            {
                string strError = string.Format("Fehler  tabControl1_SelectedTabChanged()  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strError);
                MessageBox.Show(strError);
            }
        }
        private void LoadFiles(UltraTab tab)
        {
            // A tab without a record keeps a null Tag, so strTag is null and the concatenation
            // below yields just the extension. A non-string Tag would throw here, and the caller's
            // catch would report it.
            string strTag = (string)tab.Tag;    //der tag-wert ist der filename
            string DOCStrTag;
            // The Tag holds only the base name. The Word extension comes from global
            // configuration, so a Tag of "Name" opens "Name" plus that extension.
            DOCStrTag = strTag + GlobalData.WordExtention;    //Dateiendung aus Globaldata

            // Stays 0 on a parse failure. Keys outside 1 to 16 also match no case.
            int nTab = 0;
            // Uses the designer Key ("1" to "16") rather than the tab's position, because
            // positions change once empty tabs are removed. A Key that fails to parse leaves 0, no
            // case matches, and nothing is loaded.
            int.TryParse(tab.Key, out nTab);
            // Files live in the "Feststellungen" subfolder of the folder for the current report.
            // The path therefore depends on GlobalData.GutachtenID at the time of the call, not at
            // construction.
            string templatePath = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID) + string.Format("\\Feststellungen\\");
            // Filename comes from the tab's Tag. Caption, VorlageDateiname and Kommentar come from
            // the record whose TabNummer equals the Key, so both sources must describe the same
            // tab.
            GutachterDBV60.DatenFeststellungenReiterBezeichnung data;
            // Each case pairs Key N with wordControlN and the record whose TabNummer is "N". A new
            // tab needs all three: a designer Key, a control, and a case here.
            switch (nTab)
            {
                // All four properties are assigned before LoadFile, so the call sees this tab's
                // values. Example: Key "1" with Tag "Name" gives Filename = documents path +
                // report folder + \Feststellungen\ + "Name" + the configured extension.
                case 1:
                    {
                        data = FindDatenFestellungenReiter(1);
                        // With no matching record, the control keeps whatever properties it had
                        // before and nothing is loaded.
                        if (data != null)
                        {
                            wordControl1.Filename = templatePath + DOCStrTag;
                            wordControl1.Caption = data.BezeichnungReiter;
                            wordControl1.VorlageDateiname = data.VorlageDateiname;
                            wordControl1.Kommentar = data.Kommentar;
                            wordControl1.LoadFile();
                        }
                        break;
                    }
                case 2:
                    {
                        data = FindDatenFestellungenReiter(2);
                        if (data != null)
                        {
                            wordControl2.Filename = templatePath + DOCStrTag;
                            wordControl2.Caption = data.BezeichnungReiter;
                            wordControl2.VorlageDateiname = data.VorlageDateiname;
                            wordControl2.Kommentar = data.Kommentar;
                            wordControl2.LoadFile();
                        }
                        break;
                    }
                case 3:
                    {
                        data = FindDatenFestellungenReiter(3);
                        if (data != null)
                        {
                            wordControl3.Filename = templatePath + DOCStrTag;
                            wordControl3.Caption = data.BezeichnungReiter;
                            wordControl3.VorlageDateiname = data.VorlageDateiname;
                            wordControl3.Kommentar = data.Kommentar;
                            wordControl3.LoadFile();
                        }
                        break;
                    }
                case 4:
                    {
                        data = FindDatenFestellungenReiter(4);
                        if (data != null)
                        {
                            wordControl4.Filename = templatePath + DOCStrTag;
                            wordControl4.Caption = data.BezeichnungReiter;
                            wordControl4.VorlageDateiname = data.VorlageDateiname;
                            wordControl4.Kommentar = data.Kommentar;
                            wordControl4.LoadFile();
                        }

                        break;
                    }
                case 5:
                    {
                        data = FindDatenFestellungenReiter(5);
                        if (data != null)
                        {
                            wordControl5.Filename = templatePath + DOCStrTag;
                            wordControl5.Caption = data.BezeichnungReiter;
                            wordControl5.VorlageDateiname = data.VorlageDateiname;
                            wordControl5.Kommentar = data.Kommentar;
                            wordControl5.LoadFile();
                        }
                        break;
                    }
                case 6:
                    {
                        data = FindDatenFestellungenReiter(6);
                        if (data != null)
                        {
                            wordControl6.Filename = templatePath + DOCStrTag;
                            wordControl6.Caption = data.BezeichnungReiter;
                            wordControl6.VorlageDateiname = data.VorlageDateiname;
                            wordControl6.Kommentar = data.Kommentar;
                            wordControl6.LoadFile();
                        }
                        break;
                    }
                case 7:
                    {
                        data = FindDatenFestellungenReiter(7);
                        if (data != null)
                        {
                            wordControl7.Filename = templatePath + DOCStrTag;
                            wordControl7.Caption = data.BezeichnungReiter;
                            wordControl7.VorlageDateiname = data.VorlageDateiname;
                            wordControl7.Kommentar = data.Kommentar;
                            wordControl7.LoadFile();
                        }
                        break;
                    }
                case 8:
                    {
                        data = FindDatenFestellungenReiter(8);
                        if (data != null)
                        {
                            wordControl8.Filename = templatePath + DOCStrTag;
                            wordControl8.Caption = data.BezeichnungReiter;
                            wordControl8.VorlageDateiname = data.VorlageDateiname;
                            wordControl8.Kommentar = data.Kommentar;
                            wordControl8.LoadFile();
                        }
                        break;
                    }
                case 9:
                    {
                        data = FindDatenFestellungenReiter(9);
                        if (data != null)
                        {
                            wordControl9.Filename = templatePath + DOCStrTag;
                            wordControl9.Caption = data.BezeichnungReiter;
                            wordControl9.VorlageDateiname = data.VorlageDateiname;
                            wordControl9.Kommentar = data.Kommentar;
                            wordControl9.LoadFile();
                        }
                        break;
                    }
                case 10:
                    {
                        data = FindDatenFestellungenReiter(10);
                        if (data != null)
                        {
                            wordControl10.Filename = templatePath + DOCStrTag;
                            wordControl10.Caption = data.BezeichnungReiter;
                            wordControl10.VorlageDateiname = data.VorlageDateiname;
                            wordControl10.Kommentar = data.Kommentar;
                            wordControl10.LoadFile();
                        }
                        break;
                    }
                case 11:
                    {
                        data = FindDatenFestellungenReiter(11);
                        if (data != null)
                        {
                            wordControl11.Filename = templatePath + DOCStrTag;
                            wordControl11.Caption = data.BezeichnungReiter;
                            wordControl11.VorlageDateiname = data.VorlageDateiname;
                            wordControl11.Kommentar = data.Kommentar;
                            wordControl11.LoadFile();
                        }
                        break;
                    }
                case 12:
                    {
                        data = FindDatenFestellungenReiter(12);
                        if (data != null)
                        {
                            wordControl12.Filename = templatePath + DOCStrTag;
                            wordControl12.Caption = data.BezeichnungReiter;
                            wordControl12.VorlageDateiname = data.VorlageDateiname;
                            wordControl12.Kommentar = data.Kommentar;
                            wordControl12.LoadFile();
                        }
                        break;
                    }
                case 13:
                    {
                        data = FindDatenFestellungenReiter(13);
                        if (data != null)
                        {
                            wordControl13.Filename = templatePath + DOCStrTag;
                            wordControl13.Caption = data.BezeichnungReiter;
                            wordControl13.VorlageDateiname = data.VorlageDateiname;
                            wordControl13.Kommentar = data.Kommentar;
                            wordControl13.LoadFile();
                        }
                        break;
                    }
                case 14:
                    {
                        data = FindDatenFestellungenReiter(14);
                        if (data != null)
                        {
                            wordControl14.Filename = templatePath + DOCStrTag;
                            wordControl14.Caption = data.BezeichnungReiter;
                            wordControl14.VorlageDateiname = data.VorlageDateiname;
                            wordControl14.Kommentar = data.Kommentar;
                            wordControl14.LoadFile();
                        }
                        break;
                    }
                case 15:
                    {
                        data = FindDatenFestellungenReiter(15);
                        if (data != null)
                        {
                            wordControl15.Filename = templatePath + DOCStrTag;
                            wordControl15.Caption = data.BezeichnungReiter;
                            wordControl15.VorlageDateiname = data.VorlageDateiname;
                            wordControl15.Kommentar = data.Kommentar;
                            wordControl15.LoadFile();
                        }
                        break;
                    }
                case 16:
                    {
                        data = FindDatenFestellungenReiter(16);
                        if (data != null)
                        {
                            wordControl16.Filename = templatePath + DOCStrTag;
                            wordControl16.Caption = data.BezeichnungReiter;
                            wordControl16.VorlageDateiname = data.VorlageDateiname;
                            wordControl16.Kommentar = data.Kommentar;
                            wordControl16.LoadFile();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Compares as strings, so a TabNummer of "01" does not match tab 1. The first match wins,
        /// and null means no record exists, in which case the caller loads nothing.
        /// </summary>
        private GutachterDBV60.DatenFeststellungenReiterBezeichnung FindDatenFestellungenReiter(int TabNo)
        {
            // Linear scan over at most sixteen records, in construction order.
            foreach (GutachterDBV60.DatenFeststellungenReiterBezeichnung data in listDatenFeststellungen)
            {
                // String equality also handles a null TabNummer, which simply never matches.
                if (data.TabNummer == TabNo.ToString())
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Centres panelMain at a configured percentage of the view. Example: a width of 1186 at 80
        /// gives 948 (948.8 truncated) and an offset of (1186 - 948) / 2 = 119. A height of 685 at
        /// 80 gives 548 and an offset of 68.
        /// </summary>
        private void FeststellungenOfficeViewer_SizeChanged(object sender, EventArgs e)
        {
            //Position Hauptpanel am Viewer orientieren
            double dConfigfileProzentX = GlobalData.OfficeViewerProzentAnzeigeX / 100d;
            // Read from GlobalData on every resize, so a changed percentage takes effect at the
            // next size change.
            double dWidth = Size.Width * dConfigfileProzentX;
            // The cast truncates toward zero, so the panel can be up to one pixel smaller than the
            // exact share.
            int newWidth = (int)dWidth;

            // Integer division puts any odd leftover pixel on the right or bottom side. A
            // percentage above 100 makes the offset negative.
            int difwidthx = (Size.Width - newWidth) / 2;

            //Position Hauptpanel am Viewer orientieren
            double dConfigfileProzentY = GlobalData.OfficeViewerProzentAnzeigeY / 100d;
            // Height uses its own percentage, so the panel keeps the view's aspect ratio only when
            // both percentages are equal.
            double dheight = Size.Height * dConfigfileProzentY;
            int newHeight = (int)dheight;

            int difheight = (Size.Height - newHeight) / 2;

            // The location is relative to this control's client area. At 100 percent both offsets
            // are 0 and the panel fills the view.
            panelMain.Location = new Point(difwidthx, difheight);

            // At 0 percent the panel shrinks to zero size. Each resize overwrites panelMain's
            // designer size of 900 by 600.
            panelMain.Size = new Size(newWidth, newHeight);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The WordControls are children of the
            // control tree and go through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code. Keys "1" to "16" and the tab-to-page links are what LoadFiles relies on.
        /// Changing a Key breaks the mapping to its WordControl and record.
        /// </summary>
        private void InitializeComponent()
        {
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            UltraTab ultraTab4 = new UltraTab();
            UltraTab ultraTab5 = new UltraTab();
            UltraTab ultraTab6 = new UltraTab();
            UltraTab ultraTab7 = new UltraTab();
            UltraTab ultraTab8 = new UltraTab();
            UltraTab ultraTab9 = new UltraTab();
            UltraTab ultraTab10 = new UltraTab();
            UltraTab ultraTab11 = new UltraTab();
            UltraTab ultraTab12 = new UltraTab();
            UltraTab ultraTab13 = new UltraTab();
            UltraTab ultraTab14 = new UltraTab();
            UltraTab ultraTab15 = new UltraTab();
            UltraTab ultraTab16 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.panel1 = new Panel();
            this.wordControl1 = new WordControl();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.panel2 = new Panel();
            this.wordControl2 = new WordControl();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.panel3 = new Panel();
            this.wordControl3 = new WordControl();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.panel4 = new Panel();
            this.wordControl4 = new WordControl();
            this.ultraTabPageControl5 = new UltraTabPageControl();
            this.panel5 = new Panel();
            this.wordControl5 = new WordControl();
            this.ultraTabPageControl6 = new UltraTabPageControl();
            this.panel6 = new Panel();
            this.wordControl6 = new WordControl();
            this.ultraTabPageControl7 = new UltraTabPageControl();
            this.panel7 = new Panel();
            this.wordControl7 = new WordControl();
            this.ultraTabPageControl8 = new UltraTabPageControl();
            this.panel8 = new Panel();
            this.wordControl8 = new WordControl();
            this.ultraTabPageControl9 = new UltraTabPageControl();
            this.panel9 = new Panel();
            this.wordControl9 = new WordControl();
            this.ultraTabPageControl10 = new UltraTabPageControl();
            this.panel10 = new Panel();
            this.wordControl10 = new WordControl();
            this.ultraTabPageControl11 = new UltraTabPageControl();
            this.panel11 = new Panel();
            this.wordControl11 = new WordControl();
            this.ultraTabPageControl12 = new UltraTabPageControl();
            this.panel12 = new Panel();
            this.wordControl12 = new WordControl();
            this.ultraTabPageControl13 = new UltraTabPageControl();
            this.panel13 = new Panel();
            this.wordControl13 = new WordControl();
            this.ultraTabPageControl14 = new UltraTabPageControl();
            this.panel14 = new Panel();
            this.wordControl14 = new WordControl();
            this.ultraTabPageControl15 = new UltraTabPageControl();
            this.panel15 = new Panel();
            this.wordControl15 = new WordControl();
            this.ultraTabPageControl16 = new UltraTabPageControl();
            this.panel16 = new Panel();
            this.wordControl16 = new WordControl();
            this.ultraTabSharedControlsPage2 = new UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage3 = new UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.tabControl1 = new UltraTabControl();
            this.panelMain = new Panel();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.panel7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.panel8.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.panel9.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.panel11.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.panel12.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.panel13.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.panel14.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.panel15.SuspendLayout();
            this.ultraTabPageControl16.SuspendLayout();
            this.panel16.SuspendLayout();
            ((ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new Point(2, 27);
            this.ultraTabPageControl1.Margin = new Padding(4);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new Size(896, 571);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.wordControl1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(896, 571);
            this.panel1.TabIndex = 0;
            // 
            // wordControl1
            // 
            this.wordControl1.Caption = null;
            this.wordControl1.Dock = DockStyle.Fill;
            this.wordControl1.Filename = null;
            this.wordControl1.Kommentar = null;
            this.wordControl1.Location = new Point(0, 0);
            this.wordControl1.Margin = new Padding(4);
            this.wordControl1.Name = "wordControl1";
            this.wordControl1.Size = new Size(896, 571);
            this.wordControl1.TabIndex = 0;
            this.wordControl1.VorlageDateiname = null;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Location = new Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new Padding(4);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new Size(896, 571);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.wordControl2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(896, 571);
            this.panel2.TabIndex = 1;
            // 
            // wordControl2
            // 
            this.wordControl2.Caption = null;
            this.wordControl2.Dock = DockStyle.Fill;
            this.wordControl2.Filename = null;
            this.wordControl2.Kommentar = null;
            this.wordControl2.Location = new Point(0, 0);
            this.wordControl2.Margin = new Padding(4);
            this.wordControl2.Name = "wordControl2";
            this.wordControl2.Size = new Size(896, 571);
            this.wordControl2.TabIndex = 1;
            this.wordControl2.VorlageDateiname = null;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel3);
            this.ultraTabPageControl3.Location = new Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new Padding(4);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new Size(896, 571);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.wordControl3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(896, 571);
            this.panel3.TabIndex = 1;
            // 
            // wordControl3
            // 
            this.wordControl3.Caption = null;
            this.wordControl3.Dock = DockStyle.Fill;
            this.wordControl3.Filename = null;
            this.wordControl3.Kommentar = null;
            this.wordControl3.Location = new Point(0, 0);
            this.wordControl3.Margin = new Padding(4);
            this.wordControl3.Name = "wordControl3";
            this.wordControl3.Size = new Size(896, 571);
            this.wordControl3.TabIndex = 1;
            this.wordControl3.VorlageDateiname = null;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panel4);
            this.ultraTabPageControl4.Location = new Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new Padding(4);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new Size(896, 571);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.wordControl4);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(896, 571);
            this.panel4.TabIndex = 1;
            // 
            // wordControl4
            // 
            this.wordControl4.Caption = null;
            this.wordControl4.Dock = DockStyle.Fill;
            this.wordControl4.Filename = null;
            this.wordControl4.Kommentar = null;
            this.wordControl4.Location = new Point(0, 0);
            this.wordControl4.Margin = new Padding(4);
            this.wordControl4.Name = "wordControl4";
            this.wordControl4.Size = new Size(896, 571);
            this.wordControl4.TabIndex = 1;
            this.wordControl4.VorlageDateiname = null;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.panel5);
            this.ultraTabPageControl5.Location = new Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new Padding(4);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new Size(896, 571);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.wordControl5);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(896, 571);
            this.panel5.TabIndex = 1;
            // 
            // wordControl5
            // 
            this.wordControl5.Caption = null;
            this.wordControl5.Dock = DockStyle.Fill;
            this.wordControl5.Filename = null;
            this.wordControl5.Kommentar = null;
            this.wordControl5.Location = new Point(0, 0);
            this.wordControl5.Margin = new Padding(4);
            this.wordControl5.Name = "wordControl5";
            this.wordControl5.Size = new Size(896, 571);
            this.wordControl5.TabIndex = 1;
            this.wordControl5.VorlageDateiname = null;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.panel6);
            this.ultraTabPageControl6.Location = new Point(-10000, -10000);
            this.ultraTabPageControl6.Margin = new Padding(4);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new Size(896, 571);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.wordControl6);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(896, 571);
            this.panel6.TabIndex = 1;
            // 
            // wordControl6
            // 
            this.wordControl6.Caption = null;
            this.wordControl6.Dock = DockStyle.Fill;
            this.wordControl6.Filename = null;
            this.wordControl6.Kommentar = null;
            this.wordControl6.Location = new Point(0, 0);
            this.wordControl6.Margin = new Padding(4);
            this.wordControl6.Name = "wordControl6";
            this.wordControl6.Size = new Size(896, 571);
            this.wordControl6.TabIndex = 1;
            this.wordControl6.VorlageDateiname = null;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.panel7);
            this.ultraTabPageControl7.Location = new Point(-10000, -10000);
            this.ultraTabPageControl7.Margin = new Padding(4);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new Size(896, 571);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.wordControl7);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(896, 571);
            this.panel7.TabIndex = 1;
            // 
            // wordControl7
            // 
            this.wordControl7.Caption = null;
            this.wordControl7.Dock = DockStyle.Fill;
            this.wordControl7.Filename = null;
            this.wordControl7.Kommentar = null;
            this.wordControl7.Location = new Point(0, 0);
            this.wordControl7.Margin = new Padding(4);
            this.wordControl7.Name = "wordControl7";
            this.wordControl7.Size = new Size(896, 571);
            this.wordControl7.TabIndex = 1;
            this.wordControl7.VorlageDateiname = null;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.panel8);
            this.ultraTabPageControl8.Location = new Point(-10000, -10000);
            this.ultraTabPageControl8.Margin = new Padding(4);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new Size(896, 571);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.wordControl8);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(896, 571);
            this.panel8.TabIndex = 1;
            // 
            // wordControl8
            // 
            this.wordControl8.Caption = null;
            this.wordControl8.Dock = DockStyle.Fill;
            this.wordControl8.Filename = null;
            this.wordControl8.Kommentar = null;
            this.wordControl8.Location = new Point(0, 0);
            this.wordControl8.Margin = new Padding(4);
            this.wordControl8.Name = "wordControl8";
            this.wordControl8.Size = new Size(896, 571);
            this.wordControl8.TabIndex = 1;
            this.wordControl8.VorlageDateiname = null;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.panel9);
            this.ultraTabPageControl9.Location = new Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new Size(896, 571);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.wordControl9);
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel9.Location = new Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(896, 571);
            this.panel9.TabIndex = 1;
            // 
            // wordControl9
            // 
            this.wordControl9.Caption = null;
            this.wordControl9.Dock = DockStyle.Fill;
            this.wordControl9.Filename = null;
            this.wordControl9.Kommentar = null;
            this.wordControl9.Location = new Point(0, 0);
            this.wordControl9.Margin = new Padding(4);
            this.wordControl9.Name = "wordControl9";
            this.wordControl9.Size = new Size(896, 571);
            this.wordControl9.TabIndex = 1;
            this.wordControl9.VorlageDateiname = null;
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.panel10);
            this.ultraTabPageControl10.Location = new Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new Size(896, 571);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.wordControl10);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel10.Location = new Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(896, 571);
            this.panel10.TabIndex = 1;
            // 
            // wordControl10
            // 
            this.wordControl10.Caption = null;
            this.wordControl10.Dock = DockStyle.Fill;
            this.wordControl10.Filename = null;
            this.wordControl10.Kommentar = null;
            this.wordControl10.Location = new Point(0, 0);
            this.wordControl10.Margin = new Padding(4);
            this.wordControl10.Name = "wordControl10";
            this.wordControl10.Size = new Size(896, 571);
            this.wordControl10.TabIndex = 1;
            this.wordControl10.VorlageDateiname = null;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.panel11);
            this.ultraTabPageControl11.Location = new Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new Size(896, 571);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.wordControl11);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel11.Location = new Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(896, 571);
            this.panel11.TabIndex = 1;
            // 
            // wordControl11
            // 
            this.wordControl11.Caption = null;
            this.wordControl11.Dock = DockStyle.Fill;
            this.wordControl11.Filename = null;
            this.wordControl11.Kommentar = null;
            this.wordControl11.Location = new Point(0, 0);
            this.wordControl11.Margin = new Padding(4);
            this.wordControl11.Name = "wordControl11";
            this.wordControl11.Size = new Size(896, 571);
            this.wordControl11.TabIndex = 1;
            this.wordControl11.VorlageDateiname = null;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.panel12);
            this.ultraTabPageControl12.Location = new Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new Size(896, 571);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.wordControl12);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel12.Location = new Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(896, 571);
            this.panel12.TabIndex = 1;
            // 
            // wordControl12
            // 
            this.wordControl12.Caption = null;
            this.wordControl12.Dock = DockStyle.Fill;
            this.wordControl12.Filename = null;
            this.wordControl12.Kommentar = null;
            this.wordControl12.Location = new Point(0, 0);
            this.wordControl12.Margin = new Padding(4);
            this.wordControl12.Name = "wordControl12";
            this.wordControl12.Size = new Size(896, 571);
            this.wordControl12.TabIndex = 1;
            this.wordControl12.VorlageDateiname = null;
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.panel13);
            this.ultraTabPageControl13.Location = new Point(-10000, -10000);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new Size(896, 571);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.wordControl13);
            this.panel13.Dock = DockStyle.Fill;
            this.panel13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel13.Location = new Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(896, 571);
            this.panel13.TabIndex = 1;
            // 
            // wordControl13
            // 
            this.wordControl13.Caption = null;
            this.wordControl13.Dock = DockStyle.Fill;
            this.wordControl13.Filename = null;
            this.wordControl13.Kommentar = null;
            this.wordControl13.Location = new Point(0, 0);
            this.wordControl13.Margin = new Padding(4);
            this.wordControl13.Name = "wordControl13";
            this.wordControl13.Size = new Size(896, 571);
            this.wordControl13.TabIndex = 1;
            this.wordControl13.VorlageDateiname = null;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.panel14);
            this.ultraTabPageControl14.Location = new Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new Size(896, 571);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.wordControl14);
            this.panel14.Dock = DockStyle.Fill;
            this.panel14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel14.Location = new Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(896, 571);
            this.panel14.TabIndex = 1;
            // 
            // wordControl14
            // 
            this.wordControl14.Caption = null;
            this.wordControl14.Dock = DockStyle.Fill;
            this.wordControl14.Filename = null;
            this.wordControl14.Kommentar = null;
            this.wordControl14.Location = new Point(0, 0);
            this.wordControl14.Margin = new Padding(4);
            this.wordControl14.Name = "wordControl14";
            this.wordControl14.Size = new Size(896, 571);
            this.wordControl14.TabIndex = 1;
            this.wordControl14.VorlageDateiname = null;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.panel15);
            this.ultraTabPageControl15.Location = new Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new Size(896, 571);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.wordControl15);
            this.panel15.Dock = DockStyle.Fill;
            this.panel15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel15.Location = new Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(896, 571);
            this.panel15.TabIndex = 1;
            // 
            // wordControl15
            // 
            this.wordControl15.Caption = null;
            this.wordControl15.Dock = DockStyle.Fill;
            this.wordControl15.Filename = null;
            this.wordControl15.Kommentar = null;
            this.wordControl15.Location = new Point(0, 0);
            this.wordControl15.Margin = new Padding(4);
            this.wordControl15.Name = "wordControl15";
            this.wordControl15.Size = new Size(896, 571);
            this.wordControl15.TabIndex = 1;
            this.wordControl15.VorlageDateiname = null;
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.panel16);
            this.ultraTabPageControl16.Location = new Point(-10000, -10000);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new Size(896, 571);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.wordControl16);
            this.panel16.Dock = DockStyle.Fill;
            this.panel16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel16.Location = new Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(896, 571);
            this.panel16.TabIndex = 1;
            // 
            // wordControl16
            // 
            this.wordControl16.Caption = null;
            this.wordControl16.Dock = DockStyle.Fill;
            this.wordControl16.Filename = null;
            this.wordControl16.Kommentar = null;
            this.wordControl16.Location = new Point(0, 0);
            this.wordControl16.Margin = new Padding(4);
            this.wordControl16.Name = "wordControl16";
            this.wordControl16.Size = new Size(896, 571);
            this.wordControl16.TabIndex = 1;
            this.wordControl16.VorlageDateiname = null;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new Size(656, 595);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new Size(896, 571);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new Padding(4);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(656, 595);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl1);
            this.tabControl1.Controls.Add(this.ultraTabPageControl2);
            this.tabControl1.Controls.Add(this.ultraTabPageControl3);
            this.tabControl1.Controls.Add(this.ultraTabPageControl4);
            this.tabControl1.Controls.Add(this.ultraTabPageControl5);
            this.tabControl1.Controls.Add(this.ultraTabPageControl6);
            this.tabControl1.Controls.Add(this.ultraTabPageControl7);
            this.tabControl1.Controls.Add(this.ultraTabPageControl8);
            this.tabControl1.Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabControl1.Controls.Add(this.ultraTabPageControl9);
            this.tabControl1.Controls.Add(this.ultraTabPageControl10);
            this.tabControl1.Controls.Add(this.ultraTabPageControl11);
            this.tabControl1.Controls.Add(this.ultraTabPageControl12);
            this.tabControl1.Controls.Add(this.ultraTabPageControl13);
            this.tabControl1.Controls.Add(this.ultraTabPageControl14);
            this.tabControl1.Controls.Add(this.ultraTabPageControl15);
            this.tabControl1.Controls.Add(this.ultraTabPageControl16);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Margin = new Padding(4);
            this.tabControl1.MinTabWidth = 60;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabControl1.Size = new Size(900, 600);
            this.tabControl1.SpaceAfterTabs = new Infragistics.Win.DefaultableInteger(20);
            this.tabControl1.SpaceBeforeTabs = new Infragistics.Win.DefaultableInteger(20);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "1";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "T1";
            ultraTab2.Key = "2";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "T2";
            ultraTab3.Key = "3";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "T3";
            ultraTab4.Key = "4";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "T4";
            ultraTab5.Key = "5";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "T5";
            ultraTab6.Key = "6";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "T6";
            ultraTab7.Key = "7";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "T7";
            ultraTab8.Key = "8";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "T8";
            ultraTab9.Key = "9";
            ultraTab9.TabPage = this.ultraTabPageControl9;
            ultraTab9.Text = "T9";
            ultraTab10.Key = "10";
            ultraTab10.TabPage = this.ultraTabPageControl10;
            ultraTab10.Text = "T10";
            ultraTab11.Key = "11";
            ultraTab11.TabPage = this.ultraTabPageControl11;
            ultraTab11.Text = "T11";
            ultraTab12.Key = "12";
            ultraTab12.TabPage = this.ultraTabPageControl12;
            ultraTab12.Text = "T12";
            ultraTab13.Key = "13";
            ultraTab13.TabPage = this.ultraTabPageControl13;
            ultraTab13.Text = "T13";
            ultraTab14.Key = "14";
            ultraTab14.TabPage = this.ultraTabPageControl14;
            ultraTab14.Text = "T14";
            ultraTab15.Key = "15";
            ultraTab15.TabPage = this.ultraTabPageControl15;
            ultraTab15.Text = "T15";
            ultraTab16.Key = "16";
            ultraTab16.TabPage = this.ultraTabPageControl16;
            ultraTab16.Text = "T16";
            this.tabControl1.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16});
            this.tabControl1.Tag = "";
            this.tabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.tabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = SystemColors.Control;
            this.panelMain.Controls.Add(this.tabControl1);
            this.panelMain.Location = new Point(85, 48);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(900, 600);
            this.panelMain.TabIndex = 4;
            // 
            // FeststellungenOfficeViewer
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = SystemColors.ControlDark;
            this.Controls.Add(this.panelMain);
            this.Margin = new Padding(4);
            this.Name = "FeststellungenOfficeViewer";
            this.Size = new Size(1186, 685);
            this.Load += new EventHandler(this.FeststellungenOfficeViewer_Load);
            this.SizeChanged += new EventHandler(this.FeststellungenOfficeViewer_SizeChanged);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.ultraTabPageControl13.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.ultraTabPageControl15.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ultraTabPageControl16.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            ((ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips
        /// components.Dispose.
        /// </summary>
        private IContainer components = null;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl16;
        private Panel panel16;
        private WordControl wordControl16;
        private UltraTabPageControl ultraTabPageControl15;
        private Panel panel15;
        private WordControl wordControl15;
        private UltraTabPageControl ultraTabPageControl14;
        private Panel panel14;
        private WordControl wordControl14;
        private UltraTabPageControl ultraTabPageControl13;
        private Panel panel13;
        private WordControl wordControl13;
        private UltraTabPageControl ultraTabPageControl12;
        private Panel panel12;
        private WordControl wordControl12;
        private UltraTabPageControl ultraTabPageControl11;
        private Panel panel11;
        private WordControl wordControl11;
        private UltraTabPageControl ultraTabPageControl10;
        private Panel panel10;
        private WordControl wordControl10;
        private UltraTabPageControl ultraTabPageControl9;
        private Panel panel9;
        private WordControl wordControl9;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTabPageControl ultraTabPageControl8;
        private Panel panel8;
        private WordControl wordControl8;
        private UltraTabPageControl ultraTabPageControl7;
        private Panel panel7;
        private WordControl wordControl7;
        private UltraTabPageControl ultraTabPageControl6;
        private Panel panel6;
        private WordControl wordControl6;
        private UltraTabPageControl ultraTabPageControl5;
        private Panel panel5;
        private WordControl wordControl5;
        private UltraTabPageControl ultraTabPageControl4;
        private Panel panel4;
        private WordControl wordControl4;
        private UltraTabPageControl ultraTabPageControl3;
        private Panel panel3;
        private WordControl wordControl3;
        private UltraTabPageControl ultraTabPageControl2;
        private Panel panel2;
        private WordControl wordControl2;
        private UltraTabPageControl ultraTabPageControl1;
        private Panel panel1;
        /// <summary>
        /// Each WordControl is docked to fill its panel inside one tab page. LoadFiles and
        /// CloseFiles name these fields directly, so a rename must be made in both.
        /// </summary>
        private WordControl wordControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Holds the keyed tabs. After construction, the tabs that remain are those that got no
        /// record and those whose record had both a caption and a placeholder.
        /// </summary>
        private UltraTabControl tabControl1;
        /// <summary>
        /// Parent of tabControl1, which docks to fill it. The SizeChanged handler sets this panel's
        /// location and size.
        /// </summary>
        private Panel panelMain;
    }
}
