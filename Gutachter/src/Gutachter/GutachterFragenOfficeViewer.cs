/*
 * Shows and edits a per-Gutachten Word document in the embedded axEDOffice1 editor.
 * ControlEinblenden builds the path of "FragenOhneAntworten" in the Gutachten's Feststellungen
 * folder from GlobalData.GutachtenID and calls LoadFile. LoadFile opens that file, or first copies
 * it from a template when it is missing, and opens a blank Word document if anything fails.
 * ControlAusblenden and CloseFile save the document if it is dirty and then close it. The buttons
 * save, toggle the editor toolbars and insert a numbered question introduction, and SizeChanged
 * keeps panelMain centred at a configured percentage of the control's size.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using static FendaRix.GlobalData;
using Infragistics.Win.UltraWinGrid;
using LormeTia;

namespace Gutachter
{
    public partial class GutachterFragenOfficeViewer : UserControlBase
    {
        Form1 m_Form1;
        public GutachterFragenOfficeViewer(Form1 fm)
        {
            m_Form1 = fm;
            InitializeComponent();
            m_bBeiProgEndeConrolAusblendenAufrufen = true;
        }
        /// <summary>
        /// Set to the ID whose document ControlEinblenden has just loaded; LoadFile catches its own
        /// errors, so this is reached even when opening failed.
        /// </summary>
        private string m_strGutachtenID;


        [DllImport("user32.dll")]
        public static extern IntPtr SetFocus(IntPtr hwnd);

        #region Properties
        /// <summary>
        /// Dateiname mit Pfad
        /// </summary>
        public string Filename { get; set; }
        public string Caption { get; set; }
        public string Kommentar { get; set; }

        /// <summary>
        /// Base name of the template file; LoadFile joins GlobalData.FeststellungenWord, this name
        /// and GlobalData.WordExtention.
        /// </summary>
        public String VorlageDateiname { get; set; }

        #endregion

        #region private Hilfsfunktionen

        private void axEDOffice1_DocumentOpened(object sender, EventArgs e)
        {
            // Runs after every document opens; SizeChanged reapplies the same zoom after a resize.
            axEDOffice1.ViewZoomTo(2, 0);
        }
        #endregion
        public override Boolean ControlEinblenden()
        {
        try
        {   

            // With a null or empty GutachtenID nothing is loaded, but the method still returns
            // true.
            if (GlobalData.GutachtenID != null)
            {
                if (GlobalData.GutachtenID.Length > 0)
                {
                        // Question numbering restarts at 1 each time the control is shown.
                        tbEinleitungNr.Text = "1";
                        VorlageDateiname = "Feststellungen";

                        // Root path and folder name are joined directly here, with
                        // "\Feststellungen\" appended to them.
                        String strPath = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID) + String.Format("\\{0}\\", "Feststellungen");
                        String filename = String.Format("FragenOhneAntworten{0}", GlobalData.WordExtention);
                        Filename = strPath + filename;
                        LoadFile();

                        m_strGutachtenID = GlobalData.GutachtenID;
                }
            }
        }
            catch (Exception ex)
            {           
                // Errors are logged and shown to the user, and the method still returns true.
                string errMsg = String.Format("Fehler ControlEinblenden  Grund= {0} ", ex.Message);
                Logger.Debug(errMsg);
                System.Windows.Forms.MessageBox.Show(errMsg);
            }

            Console.WriteLine("GutachterFragenOfficeViewer::ControlEinblenden");
            return true;
        } // ControlEinblenden()


        public override void ControlAusblenden()
        {
            try
            {
                // Saves only unsaved changes, then closes, so the editor holds no document while
                // the control is hidden.
                if (axEDOffice1.IsDirty())
                    axEDOffice1.Save();

                axEDOffice1.CloseDoc();
                Console.WriteLine("GutachterFragenOfficeViewer::ControlAusblenden");
            }
            catch (Exception ex)
            {
                string errMsg = String.Format("Fehler ControlAusblenden  Grund= {0} ", ex.Message);
                Logger.Debug(errMsg);
                System.Windows.Forms.MessageBox.Show(errMsg);
            }
        } // ControlAusblenden()


        public void LoadFile()
        {
            // The editor stays hidden while the document loads; DoEvents lets the UI process this
            // before the slow open.
            axEDOffice1.Visible = false;
            Application.DoEvents();
            String pathOrdner = String.Format("{0}\\{1}\\Feststellungen",
                                              DokumentenAblagePathUtility.GetDokumentenPath(),
                                              DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID));
            if (!Directory.Exists(pathOrdner))
            {
                System.IO.Directory.CreateDirectory(pathOrdner);
            }
            try
            {

                // An existing file is opened only if CheckDateiBereitsImZugriff reports no other
                // access; otherwise the user gets a message and no document is opened.
                if (File.Exists(Filename))
                {
                    bool bFileInBenutzung =  GlobalFunction.CheckDateiBereitsImZugriff(Filename, false);
                    if (!bFileInBenutzung)
                    {
                        axEDOffice1.Open(Filename);
                        axEDOffice1.Toolbars = false;
                        axEDOffice1.SetAppFocus();
                    }
                    else
                    {
                        MessageBox.Show(String.Format("Es kann nur ein Benutzer mit der Datei {0} arbeiten. Versuchen sie es später nochmals", Path.GetFileName(Filename)));
                    }
                }
                else
                {
                    // The copy keeps the file name from Filename and goes into the Feststellungen
                    // folder that was created above if needed, then Filename is opened.
                    String filename = Path.GetFileName(Filename);
                    String vorlage = String.Format("{0}{1}{2}", GlobalData.FeststellungenWord, VorlageDateiname, GlobalData.WordExtention);
                    String dateiNameNeu = String.Format("{0}\\{1}\\Feststellungen\\{2}",
                                                        DokumentenAblagePathUtility.GetDokumentenPath(),
                                                        DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID),
                                                        filename);
                    System.IO.File.Copy(vorlage, dateiNameNeu);
                    string strLog = String.Format("OfficeViewer :  Kopiere Datei {0}  nach  {1}", vorlage, dateiNameNeu);
                    Logger.Debug(strLog);
                    this.axEDOffice1.Open(Filename);
                }
            }
            catch (Exception ex)
            {
                string strLog = String.Format("Fehler  LoadFile()  Grund= {0} ", ex.Message);
                Logger.Debug(strLog);
                MessageBox.Show(strLog);
                // On any failure a new blank Word document is opened instead of the file.
                axEDOffice1.NewWord();
            }

            // Runs on every path, so the toolbars are always hidden after loading, even if the
            // toggle button showed them before.
            axEDOffice1.Toolbars = false;
            axEDOffice1.Visible = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Same save-and-close as ControlAusblenden, but without catching exceptions.
        /// </summary>
        public void CloseFile()
        {
            if (axEDOffice1.IsDirty())
                axEDOffice1.Save();

            axEDOffice1.CloseDoc();
        }


        #region UI Action Functions






        private void btSpeichern_Click(object sender, EventArgs e)
        {
            // Saves whether or not the document is dirty.
            axEDOffice1.Save();
        }

        
        #endregion

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // The button text always names the action the next click will take.
            if (axEDOffice1.Toolbars == false)
            {
                axEDOffice1.Toolbars = true;
                ultraButton1.Text = "Word Menu ausblenden";
            }
            else
            {
                axEDOffice1.Toolbars = false;
                ultraButton1.Text = "Word Menu einblenden";
            }
        }

        private void ubFrageEinfuegen_Click(object sender, EventArgs e)
        {
            try
            {
                // With the parameter text P and the box showing "3", this inserts "P 3 :" followed
                // by a "\r" paragraph break, then the box shows "4".
                String strEinleitungsText = GlobalData.Parameter.GetParameter(((int)ParameterArt.FrageEinleitung)) + " " + tbEinleitungNr.Text + " :";

                strEinleitungsText += "\r";
                axEDOffice1.WordInsertText(strEinleitungsText);
                axEDOffice1.SetAppFocus();

                int n = 0;
                // Non-numeric text leaves n at 0, so the box resets to "1".
                Int32.TryParse(tbEinleitungNr.Text, out n);
                n++;
                tbEinleitungNr.Text = n.ToString();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                string strLog = String.Format("Fehler beim ubFrageEinfuegen_Click   Grund={0}", ex.Message);
                MessageBox.Show(strLog);
                Logger.Debug(strLog);
            }
        }


        private void GutachterFragenOfficeViewer_SizeChanged(object sender, EventArgs e)
        {
            // With a width of 962 and OfficeViewerProzentAnzeigeX at 80, newWidth is 769.6,
            // truncated to 769, and startX is (962-769)/2 = 96. Height and startY follow the same
            // steps using the Y percentage.
            double faktor = (double)(GlobalData.OfficeViewerProzentAnzeigeX / 100d);
            double newWidth = this.Size.Width * faktor;
            int newWidth2 = (int)newWidth;
            int startX = (this.Size.Width - newWidth2) / 2;

            faktor = (double)(GlobalData.OfficeViewerProzentAnzeigeY / 100d);
            double newHeight = this.Size.Height * faktor;
            int newHeight2 = (int)newHeight;
            int startY = (this.Size.Height - newHeight2) / 2;

            panelMain.Location = new System.Drawing.Point(startX, startY);
            panelMain.Size = new System.Drawing.Size(newWidth2, newHeight2);
            Application.DoEvents();
            // The zoom is reapplied after the panel has been resized.
            axEDOffice1.ViewZoomTo(2,0);
        }
    }
}
