/*
 * Main window of the program, from start-up to shutdown. The constructor opens a named
 * memory-mapped file and creates the read/write logic object before the designer code runs.
 * Form1_Load applies parameter-driven settings, runs staged database updates and restores the
 * window. InitCtrls checks version and licence, filters the explorer bar by the terminal's
 * function string and creates the views through the ViewController. Navigation handlers and
 * Form1_Closing rely on that ViewController, so InitCtrls must have run first. A one-second timer
 * publishes the current case and paths into the mapped file, and closing backs up the database
 * file and saves the window geometry.
 */
using DevExpress.Xpo;
using LormeTia.Dialoge;
using Infragistics.Win.UltraWinExplorerBar;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Vintasoft.Imaging;

namespace Gutachter
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The designer fields below are built in InitializeComponent; the explorer bar keys and
        /// toolbar tool keys set there are the strings the event handlers further down compare
        /// against.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel Form1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Public; InitCtrls writes the expert designation and parameter 2016 into its first panel,
        /// and the other three panels show date, time and a coloured field.
        /// </summary>
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private System.Windows.Forms.Splitter splitter1;
        public System.Windows.Forms.Panel MainPanel;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _Form1AutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Enabled at design time with a 1000 ms interval, so timer1_Tick_1 runs about once a
        /// second for the form's whole lifetime.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Not assigned in this class; InitCtrls reads its linkLabel2 inside a catch-all try block.
        /// </summary>
        public MainWindow m_MainWindow;
        /// <summary>
        /// Remembers, per group text, the Tag of the last item clicked; SelectedGroupChanged reads
        /// it back to reopen that item's view when the group is selected again.
        /// </summary>
        private SaveExplorerBarItemClick ExplorerBarInfo = new SaveExplorerBarItemClick();
        /// <summary>
        /// Not set to true in this class; while it is false, answering No to the exit question in
        /// Form1_Closing cancels the close.
        /// </summary>
        private bool bLicenceAbgelaufen = false;
        /// <summary>
        /// Created in InitCtrls; the explorer bar handlers, Form1_Closing and the view creation all
        /// go through it, so it is null until InitCtrls has run.
        /// </summary>
        private ViewController m_ViewController = null;
        /// <summary>
        /// Used after a case number change to refresh the overview; it is not assigned in this
        /// class.
        /// </summary>
        public UebersichtGutachten m_GutachtenUebersicht = null;
        /// <summary>
        /// Klasse zum entschlüsseln des Lizenzkeys
        /// </summary>
        public AWCrypto AWCrypto = new AWCrypto();
        /// <summary>
        /// Created in InitCtrls with this form as argument, just before CheckDemo, which calls
        /// Checklicence on it.
        /// </summary>
        private CheckLicence _checkLicence = null;
        private DateTime startDateTime = DateTime.Now;
        /// <summary>
        /// When null, DatenInTerminKalenderEintragen only logs and CheckErinnerung does nothing.
        /// </summary>
        public TerminPlaner m_TerminPlaner = null;
        

        /// <summary>
        /// Shared map opened in the constructor, rewritten on every timer tick and closed in
        /// Form1_Closed.
        /// </summary>
        private LormeTia.Mapfiles.MemoryMapfileInterface mapFileGlobalInfo = null;
        /// <summary>
        /// Publishes the form in GlobalData.Form1 first, then opens the map and the read/write
        /// logic, and only then builds the controls.
        /// </summary>
        public Form1()
        {
            GlobalData.Form1 = this;
            if (mapFileGlobalInfo == null)
            {
                this.mapFileGlobalInfo = new LormeTia.Mapfiles.MemoryMapfileInterface();
                // Opens the map under a fixed name; timer1_Tick_1 writes its #-separated record
                // into it.
                mapFileGlobalInfo.Open("GutachtenManagerGlobalInfo",2048,5000);
            }
            // Must exist before the enabled timer1 created by InitializeComponent can tick,
            // because every tick calls DatenbankReadOnlyLogik on it.
            readWriteLogicBoundary = new ReadWriteLogicBoundary();
            readWriteLogicBoundary.Create();
            InitializeComponent();
            //Syncfusion Komponente
            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Logs the end of the program between blank debug lines; any exception during disposal
            // goes to the debug output only and is not rethrown.
            try
            {
                if (disposing)
                {
                    FendaRix.GlobalData.Logger.Logger.Debug("");
                    FendaRix.GlobalData.Logger.Logger.Debug("Programm beendet");
                    FendaRix.GlobalData.Logger.Logger.Debug("");
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(string.Format("Fehler in Dispose Grund = {0}", ex.Message));
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout: the explorer bar gets six groups whose item Keys are the view
        /// keys passed to ViewController.SelectView and removed by FunktionenEinAusBlenden, and
        /// whose item Tags hold the same numbers as ints. Groups "1" and "2" share keys 11 to 15.
        /// The toolbar ButtonTool keys are the strings matched in ultraToolbarsManager1_ToolClick,
        /// and timer1 is enabled here with a 1000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem17 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem18 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem19 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem20 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem21 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem23 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem24 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem25 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem26 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem27 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem28 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem29 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem30 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem31 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem32 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem33 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem34 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem35 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem36 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem37 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem38 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem39 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Datei");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Option");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Extras");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ende");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Datei");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ende");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InfoKey");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LizenzCode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lizencode anfordern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LZ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Teamviewer starten");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TerminalNr eintragen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InfoKey");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LizenzCode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LZ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ParaIn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Option");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WordTesten");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutlookTesten");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RechungsNummern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RechnungLoeschen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GutachtennummerAendern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mehrwertsteuer Option");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WordGrundDokument");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WordTesten");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutlookTesten");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RechungsNummern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RechnungLoeschen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GutachtennummerAendern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hilfe");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Textbaustein");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Extras");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Platzhalter Dialog");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suchen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Textbausteine");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mehrwertsteuer Option");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Demo Lizenzcode eingeben");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Platzhalter Dialog");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Suchen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Teamviewer starten");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TerminalNr eintragen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lizencode anfordern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Akten Datum ändern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Wordvorlagen DOC -> DOCX wandeln");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("REGOFF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UNREGOFF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("docdocxKonvert");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("b1cc54c5-67a9-411c-a7eb-90683f56869b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("96268d2f-21de-49c5-b0c8-1bfc17079cec"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b1cc54c5-67a9-411c-a7eb-90683f56869b"), -1);
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._Form1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.Form1_Fill_Panel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.Form1_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarItem1.Checked = true;
            ultraExplorerBarItem1.Key = "1";
            appearance1.Image = resources.GetObject("appearance1.Image");
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance1;
            ultraExplorerBarItem1.Tag = 1;
            ultraExplorerBarItem1.Text = "Akten Übersicht";
            ultraExplorerBarItem1.ToolTipText = "Akten anzeigen und bearbeiten";
            ultraExplorerBarItem2.Key = "16";
            appearance2.Image = resources.GetObject("appearance2.Image");
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance2;
            ultraExplorerBarItem2.Tag = 16;
            ultraExplorerBarItem2.Text = "Zusatz Aktendaten";
            ultraExplorerBarItem2.ToolTipText = "Zusätzliche Aktendaten erfassen. Können im Worddokument als Platzhalter benutzt werden.";
            ultraExplorerBarItem3.Key = "11";
            appearance3.Image = resources.GetObject("appearance3.Image");
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance3;
            ultraExplorerBarItem3.Tag = 11;
            ultraExplorerBarItem3.Text = "Fragen zum Gutachten";
            ultraExplorerBarItem3.ToolTipText = "Fragen des Auftraggebers bzw. Beweisfragen erfassen";
            ultraExplorerBarItem4.Key = "12";
            appearance4.Image = resources.GetObject("appearance4.Image");
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance4;
            ultraExplorerBarItem4.Tag = 12;
            ultraExplorerBarItem4.Text = "Ortstermindaten";
            ultraExplorerBarItem4.ToolTipText = "Ortstermindaten erfassen";
            ultraExplorerBarItem5.Key = "18";
            ultraExplorerBarItem5.Tag = 18;
            ultraExplorerBarItem5.Text = "Ortstermin Bestätigung";
            ultraExplorerBarItem5.Visible = false;
            ultraExplorerBarItem6.Key = "13";
            appearance5.Image = resources.GetObject("appearance5.Image");
            ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance5;
            ultraExplorerBarItem6.Tag = 13;
            ultraExplorerBarItem6.Text = "Feststellungen erfassen";
            ultraExplorerBarItem6.ToolTipText = "Hier werden die Feststellungen erfasst .( z.B Istzustand usw)";
            ultraExplorerBarItem7.Key = "14";
            appearance6.Image = resources.GetObject("appearance6.Image");
            ultraExplorerBarItem7.Settings.AppearancesSmall.Appearance = appearance6;
            ultraExplorerBarItem7.Tag = 14;
            ultraExplorerBarItem7.Text = "Fragen beantworten";
            ultraExplorerBarItem7.ToolTipText = "Fragen des Auftraggebers bzw. Beweisfragen beantworten";
            ultraExplorerBarItem8.Key = "2";
            appearance7.Image = resources.GetObject("appearance7.Image");
            ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance7;
            ultraExplorerBarItem8.Tag = 2;
            ultraExplorerBarItem8.Text = "Fotodokumentation";
            ultraExplorerBarItem8.ToolTipText = "Fotodokumentation erstellen";
            ultraExplorerBarItem9.Key = "15";
            appearance8.Image = resources.GetObject("appearance8.Image");
            ultraExplorerBarItem9.Settings.AppearancesSmall.Appearance = appearance8;
            ultraExplorerBarItem9.Tag = 15;
            ultraExplorerBarItem9.Text = "Kalkulation";
            ultraExplorerBarItem9.ToolTipText = "Kosten zur Beseitung der Schäden erfassen";
            ultraExplorerBarItem10.Key = "3";
            appearance9.Image = resources.GetObject("appearance9.Image");
            ultraExplorerBarItem10.Settings.AppearancesSmall.Appearance = appearance9;
            ultraExplorerBarItem10.Tag = 3;
            ultraExplorerBarItem10.Text = "Kalender";
            ultraExplorerBarItem10.ToolTipText = "Terminkalender";
            ultraExplorerBarItem11.Key = "4";
            appearance10.Image = resources.GetObject("appearance10.Image");
            ultraExplorerBarItem11.Settings.AppearancesSmall.Appearance = appearance10;
            ultraExplorerBarItem11.Tag = 4;
            ultraExplorerBarItem11.Text = "Zeiten erfassen";
            ultraExplorerBarItem11.ToolTipText = "Projektaktivitäten eingeben. z.B Aktenstudium usw.";
            ultraExplorerBarItem12.Key = "5";
            appearance11.Image = resources.GetObject("appearance11.Image");
            ultraExplorerBarItem12.Settings.AppearancesSmall.Appearance = appearance11;
            ultraExplorerBarItem12.Tag = 5;
            ultraExplorerBarItem12.Text = "Auslagen erfassen";
            ultraExplorerBarItem12.ToolTipText = "Kosten z.B Porto erfassen";
            ultraExplorerBarItem13.Key = "6";
            appearance12.Image = resources.GetObject("appearance12.Image");
            ultraExplorerBarItem13.Settings.AppearancesSmall.Appearance = appearance12;
            ultraExplorerBarItem13.Tag = 6;
            ultraExplorerBarItem13.Text = "Aktennotiz";
            ultraExplorerBarItem13.ToolTipText = "Notizen z. B. Inhalt Telefongespräch festhalten.";
            ultraExplorerBarItem14.Key = "17";
            appearance13.Image = resources.GetObject("appearance13.Image");
            ultraExplorerBarItem14.Settings.AppearancesLarge.Appearance = appearance13;
            ultraExplorerBarItem14.Tag = 17;
            ultraExplorerBarItem14.Text = "Globale Adressdatenbank";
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
            ultraExplorerBarItem10,
            ultraExplorerBarItem11,
            ultraExplorerBarItem12,
            ultraExplorerBarItem13,
            ultraExplorerBarItem14});
            ultraExplorerBarGroup1.Key = "1";
            ultraExplorerBarGroup1.Text = "Akte verwalten";
            ultraExplorerBarGroup1.ToolTipText = "Akte anlegen,ändern, Aktenübersicht, Daten zum Ortstermin eingeben";
            ultraExplorerBarItem15.Key = "11";
            appearance14.Image = resources.GetObject("appearance14.Image");
            ultraExplorerBarItem15.Settings.AppearancesLarge.Appearance = appearance14;
            ultraExplorerBarItem15.Tag = 11;
            ultraExplorerBarItem15.Text = "Fragen zum Gutachten";
            ultraExplorerBarItem15.ToolTipText = "Fragen des Auftraggebers bzw. Beweisfragen erfassen";
            ultraExplorerBarItem16.Key = "12";
            appearance15.Image = resources.GetObject("appearance15.Image");
            ultraExplorerBarItem16.Settings.AppearancesLarge.Appearance = appearance15;
            ultraExplorerBarItem16.Tag = 12;
            ultraExplorerBarItem16.Text = "Ortstermindaten";
            ultraExplorerBarItem16.ToolTipText = "Ortstermindaten eingeben";
            ultraExplorerBarItem17.Key = "13";
            appearance16.Image = resources.GetObject("appearance16.Image");
            ultraExplorerBarItem17.Settings.AppearancesLarge.Appearance = appearance16;
            ultraExplorerBarItem17.Tag = 13;
            ultraExplorerBarItem17.Text = "Feststellungen erfassen";
            ultraExplorerBarItem17.ToolTipText = "Hier werden die Feststellungen erfasst .( z.B Istzustand usw)";
            ultraExplorerBarItem18.Key = "14";
            appearance17.Image = resources.GetObject("appearance17.Image");
            ultraExplorerBarItem18.Settings.AppearancesLarge.Appearance = appearance17;
            ultraExplorerBarItem18.Tag = 14;
            ultraExplorerBarItem18.Text = "Fragen beantworten";
            ultraExplorerBarItem18.ToolTipText = "Fragen des Auftraggebers bzw. Beweisfragen beantworten";
            ultraExplorerBarItem19.Key = "15";
            appearance18.Image = resources.GetObject("appearance18.Image");
            ultraExplorerBarItem19.Settings.AppearancesLarge.Appearance = appearance18;
            ultraExplorerBarItem19.Tag = 15;
            ultraExplorerBarItem19.Text = "Kalkulation";
            ultraExplorerBarItem19.ToolTipText = "Kosten zur Beseitung der Schäden erfassen";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem15,
            ultraExplorerBarItem16,
            ultraExplorerBarItem17,
            ultraExplorerBarItem18,
            ultraExplorerBarItem19});
            ultraExplorerBarGroup2.Key = "2";
            ultraExplorerBarGroup2.Text = "Gutachtendaten";
            ultraExplorerBarGroup2.Visible = false;
            ultraExplorerBarGroup3.Expanded = false;
            ultraExplorerBarItem20.Key = "21";
            appearance19.Image = resources.GetObject("appearance19.Image");
            ultraExplorerBarItem20.Settings.AppearancesSmall.Appearance = appearance19;
            ultraExplorerBarItem20.Tag = 21;
            ultraExplorerBarItem20.Text = "Rechnung erstellen";
            ultraExplorerBarItem20.ToolTipText = "Rechnung nach JVEG 2013 erstellen";
            ultraExplorerBarItem21.Key = "22";
            appearance20.Image = resources.GetObject("appearance20.Image");
            ultraExplorerBarItem21.Settings.AppearancesSmall.Appearance = appearance20;
            ultraExplorerBarItem21.Tag = 22;
            ultraExplorerBarItem21.Text = "Rechnung in Excel erstellen";
            ultraExplorerBarItem21.Visible = false;
            ultraExplorerBarItem22.Key = "25";
            appearance21.Image = resources.GetObject("appearance21.Image");
            ultraExplorerBarItem22.Settings.AppearancesSmall.Appearance = appearance21;
            ultraExplorerBarItem22.Tag = 25;
            ultraExplorerBarItem22.Text = "Rechnung nach Positionen ";
            ultraExplorerBarItem22.ToolTipText = "Rechnung nach Eingabe von Leistungen und Artikeln erstellen ";
            ultraExplorerBarItem23.Key = "26";
            appearance22.Image = resources.GetObject("appearance22.Image");
            ultraExplorerBarItem23.Settings.AppearancesSmall.Appearance = appearance22;
            ultraExplorerBarItem23.Tag = 26;
            ultraExplorerBarItem23.Text = "Rechnungen Übersicht";
            ultraExplorerBarItem23.ToolTipText = "Hier kann der Zahlungseingang eingetragen werden.";
            ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem20,
            ultraExplorerBarItem21,
            ultraExplorerBarItem22,
            ultraExplorerBarItem23});
            ultraExplorerBarGroup3.Key = "3";
            ultraExplorerBarGroup3.Text = "Rechnung / Controlling";
            ultraExplorerBarGroup3.ToolTipText = "Liquidation erstellen und drucken usw.";
            ultraExplorerBarGroup4.Expanded = false;
            ultraExplorerBarItem24.Key = "31";
            appearance23.Image = resources.GetObject("appearance23.Image");
            ultraExplorerBarItem24.Settings.AppearancesSmall.Appearance = appearance23;
            ultraExplorerBarItem24.Tag = 31;
            ultraExplorerBarItem24.Text = "Akten Infoblatt";
            ultraExplorerBarItem24.ToolTipText = "Alle Daten zu einer Akte ausgeben.";
            ultraExplorerBarItem25.Key = "32";
            appearance24.Image = resources.GetObject("appearance24.Image");
            ultraExplorerBarItem25.Settings.AppearancesSmall.Appearance = appearance24;
            ultraExplorerBarItem25.Tag = 32;
            ultraExplorerBarItem25.Text = "Akten Journal";
            ultraExplorerBarItem25.ToolTipText = "Akten  inklusive Liquidationsdaten anzeigen.";
            ultraExplorerBarItem26.Key = "33";
            appearance25.Image = resources.GetObject("appearance25.Image");
            ultraExplorerBarItem26.Settings.AppearancesSmall.Appearance = appearance25;
            ultraExplorerBarItem26.Tag = 33;
            ultraExplorerBarItem26.Text = "Jahresbericht Kammer";
            ultraExplorerBarItem26.ToolTipText = "Jahresbericht für die Kammer erstellen";
            ultraExplorerBarGroup4.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem24,
            ultraExplorerBarItem25,
            ultraExplorerBarItem26});
            ultraExplorerBarGroup4.Key = "4";
            ultraExplorerBarGroup4.Text = "Berichte";
            ultraExplorerBarGroup4.ToolTipText = "Allgemeine Berichte";
            ultraExplorerBarGroup5.Expanded = false;
            ultraExplorerBarItem27.Key = "41";
            appearance26.Image = resources.GetObject("appearance26.Image");
            ultraExplorerBarItem27.Settings.AppearancesSmall.Appearance = appearance26;
            ultraExplorerBarItem27.Tag = 41;
            ultraExplorerBarItem27.Text = "Eingabe beteiligte Personen";
            ultraExplorerBarItem27.ToolTipText = "Adressen der beteiligte Personen in die Datenbank eingeben.";
            ultraExplorerBarItem27.Visible = false;
            ultraExplorerBarItem28.Key = "42";
            appearance27.Image = resources.GetObject("appearance27.Image");
            ultraExplorerBarItem28.Settings.AppearancesSmall.Appearance = appearance27;
            ultraExplorerBarItem28.Tag = 42;
            ultraExplorerBarItem28.Text = "Adressdaten anzeigen";
            ultraExplorerBarItem28.ToolTipText = "Adressen der beteiligten Personen anzeigen";
            ultraExplorerBarItem29.Key = "43";
            appearance28.Image = resources.GetObject("appearance28.Image");
            ultraExplorerBarItem29.Settings.AppearancesSmall.Appearance = appearance28;
            ultraExplorerBarItem29.Tag = 43;
            ultraExplorerBarItem29.Text = "Gerichtsadressen bearbeiten";
            ultraExplorerBarItem29.ToolTipText = "Gerichtsadressen löschen,beärbeiten usw.";
            ultraExplorerBarGroup5.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem27,
            ultraExplorerBarItem28,
            ultraExplorerBarItem29});
            ultraExplorerBarGroup5.Key = "5";
            ultraExplorerBarGroup5.Text = "Adressen";
            ultraExplorerBarGroup5.ToolTipText = "Adressenverwaltung";
            ultraExplorerBarGroup6.Expanded = false;
            ultraExplorerBarItem30.Key = "51";
            appearance29.Image = resources.GetObject("appearance29.Image");
            ultraExplorerBarItem30.Settings.AppearancesSmall.Appearance = appearance29;
            ultraExplorerBarItem30.Tag = 51;
            ultraExplorerBarItem30.Text = "Stammdaten ändern";
            ultraExplorerBarItem30.ToolTipText = "Stammdaten z.B Bankverbindungen ändern";
            ultraExplorerBarItem31.Key = "52";
            appearance30.Image = resources.GetObject("appearance30.Image");
            ultraExplorerBarItem31.Settings.AppearancesSmall.Appearance = appearance30;
            ultraExplorerBarItem31.Tag = 52;
            ultraExplorerBarItem31.Text = "Alle Wordvorlagen";
            ultraExplorerBarItem31.ToolTipText = "Alle Wordvorlagen bearbeiten";
            ultraExplorerBarItem32.Key = "60";
            appearance31.Image = resources.GetObject("appearance31.Image");
            ultraExplorerBarItem32.Settings.AppearancesSmall.Appearance = appearance31;
            ultraExplorerBarItem32.Tag = 60;
            ultraExplorerBarItem32.Text = "Alle Excelvorlagen";
            ultraExplorerBarItem32.ToolTipText = "Alle Excelvorlagen bearbeiten";
            ultraExplorerBarItem33.Key = "53";
            appearance32.Image = resources.GetObject("appearance32.Image");
            ultraExplorerBarItem33.Settings.AppearancesSmall.Appearance = appearance32;
            ultraExplorerBarItem33.Tag = 53;
            ultraExplorerBarItem33.Text = "Auswahl RechnungNachPositionen";
            ultraExplorerBarItem33.ToolTipText = "Inhalt der Auswahlbox in der Funktion RechnungNachPositionen bearbeiten";
            ultraExplorerBarItem34.Key = "54";
            appearance33.Image = resources.GetObject("appearance33.Image");
            ultraExplorerBarItem34.Settings.AppearancesSmall.Appearance = appearance33;
            ultraExplorerBarItem34.Tag = 54;
            ultraExplorerBarItem34.Text = "RechnungsGruppen bearbeiten";
            ultraExplorerBarItem35.Key = "55";
            appearance34.Image = resources.GetObject("appearance34.Image");
            ultraExplorerBarItem35.Settings.AppearancesSmall.Appearance = appearance34;
            ultraExplorerBarItem35.Tag = 55;
            ultraExplorerBarItem35.Text = "Tätigkeitsdaten bearbeiten";
            ultraExplorerBarItem35.ToolTipText = "Tätigkeiten bearbeiten, Rechnungstext usw zuordnen";
            ultraExplorerBarItem36.Key = "56";
            appearance35.Image = GutachterManager.Properties.Resources.Textbaustein;
            ultraExplorerBarItem36.Settings.AppearancesSmall.Appearance = appearance35;
            ultraExplorerBarItem36.Tag = 56;
            ultraExplorerBarItem36.Text = "Auslagen Parameter bearbeiten";
            ultraExplorerBarItem36.ToolTipText = "Auslagen Parameter bearbeiten";
            ultraExplorerBarItem37.Key = "57";
            ultraExplorerBarItem37.Tag = 57;
            ultraExplorerBarItem37.Text = "Mitarbeiter bearbeiten";
            ultraExplorerBarItem38.Key = "58";
            appearance36.Image = resources.GetObject("appearance36.Image");
            ultraExplorerBarItem38.Settings.AppearancesSmall.Appearance = appearance36;
            ultraExplorerBarItem38.Tag = 58;
            ultraExplorerBarItem38.Text = "Gebühren bearbeiten";
            ultraExplorerBarItem38.ToolTipText = "Gebühren bearbeiten";
            ultraExplorerBarItem39.Key = "59";
            appearance37.Image = resources.GetObject("appearance37.Image");
            ultraExplorerBarItem39.Settings.AppearancesSmall.Appearance = appearance37;
            ultraExplorerBarItem39.Tag = 59;
            ultraExplorerBarItem39.Text = "Kategorien bearbeiten";
            ultraExplorerBarItem39.ToolTipText = "Akten Kategorien eingeben/bearbeiten";
            ultraExplorerBarGroup6.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem30,
            ultraExplorerBarItem31,
            ultraExplorerBarItem32,
            ultraExplorerBarItem33,
            ultraExplorerBarItem34,
            ultraExplorerBarItem35,
            ultraExplorerBarItem36,
            ultraExplorerBarItem37,
            ultraExplorerBarItem38,
            ultraExplorerBarItem39});
            ultraExplorerBarGroup6.Key = "6";
            ultraExplorerBarGroup6.Text = "Einstellungen";
            ultraExplorerBarGroup6.ToolTipText = "Einmalige Parametereinstellungen";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup6});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ListView;
            this.ultraExplorerBar1.Location = new System.Drawing.Point(0, 18);
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.NavigationAllowGroupReorder = false;
            this.ultraExplorerBar1.Size = new System.Drawing.Size(226, 696);
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ultraExplorerBar1.TabIndex = 3;
            this.ultraExplorerBar1.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExplorerBar1.GroupCollapsed += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsedEventHandler(this.ultraExplorerBar1_GroupCollapsed);
            this.ultraExplorerBar1.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar1_ItemClick);
            this.ultraExplorerBar1.SelectedGroupChanged += new Infragistics.Win.UltraWinExplorerBar.SelectedGroupChangedEventHandler(this.ultraExplorerBar1_SelectedGroupChanged);
            this.ultraExplorerBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraExplorerBar1_MouseDown);
            // 
            // _Form1_Toolbars_Dock_Area_Left
            // 
            this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 20);
            this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
            this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 714);
            this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(905, 415);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(146, 40);
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4});
            ultraToolbar1.Text = "MainMenu";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool1.SharedPropsInternal.Caption = "&Ende";
            buttonTool1.SharedPropsInternal.ToolTipText = "Programm beenden";
            popupMenuTool5.SharedPropsInternal.Caption = "&Datei";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            popupMenuTool6.SharedPropsInternal.Caption = "&Info";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            buttonTool9.SharedPropsInternal.Caption = "&Info über den Gutachten Manager";
            buttonTool10.SharedPropsInternal.Caption = "Lizenzcode eintragen";
            buttonTool11.SharedPropsInternal.Caption = "LizenzBedingungen";
            buttonTool12.SharedPropsInternal.Caption = "Stammdaten eingeben";
            popupMenuTool7.SharedPropsInternal.Caption = "&Option";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            new Infragistics.Win.UltraWinToolbars.ButtonTool("WordGrundDokument"),
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18});
            buttonTool19.SharedPropsInternal.Caption = "Word Grunddokumente erstellen";
            buttonTool19.SharedPropsInternal.ToolTipText = "Dokumentenvorlagetexte werden in Kundendokumente eingefügt";
            buttonTool20.SharedPropsInternal.Caption = "Word testen";
            buttonTool21.SharedPropsInternal.Caption = "Outlook testen";
            buttonTool22.SharedPropsInternal.Caption = "Rechnungs Nummern Verwalten";
            buttonTool23.SharedPropsInternal.Caption = "Rechnung löschen";
            buttonTool24.SharedPropsInternal.Caption = "Gutachtennummer ändern";
            buttonTool25.SharedPropsInternal.Caption = "?";
            buttonTool26.SharedPropsInternal.Caption = "&Hilfe";
            buttonTool27.SharedPropsInternal.Caption = "Textbaustein";
            buttonTool27.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool8.SharedPropsInternal.Caption = "&Extras";
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28,
            buttonTool29,
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Textbausteine")});
            buttonTool30.SharedPropsInternal.Caption = "Textbausteine";
            buttonTool31.SharedPropsInternal.Caption = "Mehrwertsteuer Option";
            buttonTool32.SharedPropsInternal.Caption = "Demo Lizenzcode eingeben";
            buttonTool33.SharedPropsInternal.Caption = "Platzhalter Dialog";
            buttonTool34.SharedPropsInternal.Caption = "Suchen";
            buttonTool35.SharedPropsInternal.Caption = "Teamviewer starten";
            buttonTool36.SharedPropsInternal.Caption = "TerminalNr eintragen";
            buttonTool37.SharedPropsInternal.Caption = "Lizencode anfordern";
            buttonTool38.SharedPropsInternal.Caption = "Akte Datum ändern";
            buttonTool39.SharedPropsInternal.Caption = "Wordvorlagen DOC -> DOCX wandeln";
            buttonTool40.SharedPropsInternal.Caption = "Register OfficeViewer";
            buttonTool41.SharedPropsInternal.Caption = "UnRegister Office Viewer";
            buttonTool42.SharedPropsInternal.Caption = ".doc -> .docx umwandeln";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool5,
            popupMenuTool6,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            popupMenuTool7,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            popupMenuTool8,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _Form1_Toolbars_Dock_Area_Right
            // 
            this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1016, 20);
            this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
            this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 714);
            this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Top
            // 
            this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
            this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1016, 20);
            this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Bottom
            // 
            this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 734);
            this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
            this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1016, 0);
            this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraDockManager1
            // 
            dockableControlPane1.Control = this.ultraExplorerBar1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 160, 585);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Auswahl";
            dockableControlPane1.ToolTipCaption = "Fenster ausblenden";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(226, 714);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            // 
            // _Form1UnpinnedTabAreaLeft
            // 
            this._Form1UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._Form1UnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Form1UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 20);
            this._Form1UnpinnedTabAreaLeft.Name = "_Form1UnpinnedTabAreaLeft";
            this._Form1UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 714);
            this._Form1UnpinnedTabAreaLeft.TabIndex = 5;
            // 
            // _Form1UnpinnedTabAreaRight
            // 
            this._Form1UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._Form1UnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Form1UnpinnedTabAreaRight.Location = new System.Drawing.Point(1016, 20);
            this._Form1UnpinnedTabAreaRight.Name = "_Form1UnpinnedTabAreaRight";
            this._Form1UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 714);
            this._Form1UnpinnedTabAreaRight.TabIndex = 6;
            // 
            // _Form1UnpinnedTabAreaTop
            // 
            this._Form1UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._Form1UnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Form1UnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 20);
            this._Form1UnpinnedTabAreaTop.Name = "_Form1UnpinnedTabAreaTop";
            this._Form1UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaTop.Size = new System.Drawing.Size(1016, 0);
            this._Form1UnpinnedTabAreaTop.TabIndex = 7;
            // 
            // _Form1UnpinnedTabAreaBottom
            // 
            this._Form1UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Form1UnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Form1UnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 734);
            this._Form1UnpinnedTabAreaBottom.Name = "_Form1UnpinnedTabAreaBottom";
            this._Form1UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaBottom.Size = new System.Drawing.Size(1016, 0);
            this._Form1UnpinnedTabAreaBottom.TabIndex = 8;
            // 
            // _Form1AutoHideControl
            // 
            this._Form1AutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Form1AutoHideControl.Location = new System.Drawing.Point(0, 26);
            this._Form1AutoHideControl.Name = "_Form1AutoHideControl";
            this._Form1AutoHideControl.Owner = this.ultraDockManager1;
            this._Form1AutoHideControl.Size = new System.Drawing.Size(0, 708);
            this._Form1AutoHideControl.TabIndex = 9;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 20);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(231, 714);
            this.windowDockingArea1.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.ultraExplorerBar1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(226, 714);
            this.dockableWindow1.TabIndex = 15;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "textdoc.ico");
            this.imageList1.Images.SetKeyName(1, "Contacts.ICO");
            this.imageList1.Images.SetKeyName(2, "Word.Enums.jpg");
            this.imageList1.Images.SetKeyName(3, "Word.Enums.jpg");
            this.imageList1.Images.SetKeyName(4, "performance.ico");
            this.imageList1.Images.SetKeyName(5, "Tasks.ICO");
            this.imageList1.Images.SetKeyName(6, "Notes.ICO");
            this.imageList1.Images.SetKeyName(7, "repair.ico");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // Form1_Fill_Panel
            // 
            this.Form1_Fill_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Form1_Fill_Panel.BackgroundImage")));
            this.Form1_Fill_Panel.Controls.Add(this.MainPanel);
            this.Form1_Fill_Panel.Controls.Add(this.splitter1);
            this.Form1_Fill_Panel.Controls.Add(this.ultraStatusBar1);
            this.Form1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Form1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form1_Fill_Panel.Location = new System.Drawing.Point(231, 20);
            this.Form1_Fill_Panel.Name = "Form1_Fill_Panel";
            this.Form1_Fill_Panel.Size = new System.Drawing.Size(785, 714);
            this.Form1_Fill_Panel.TabIndex = 0;
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainPanel.BackgroundImage")));
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(3, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(782, 688);
            this.MainPanel.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 688);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 688);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.Width = 700;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(255, 224, 192);
            ultraStatusPanel4.Appearance = appearance38;
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.ultraStatusBar1.Size = new System.Drawing.Size(785, 26);
            this.ultraStatusBar1.TabIndex = 0;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this._Form1AutoHideControl);
            this.Controls.Add(this.Form1_Fill_Panel);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._Form1UnpinnedTabAreaTop);
            this.Controls.Add(this._Form1UnpinnedTabAreaBottom);
            this.Controls.Add(this._Form1UnpinnedTabAreaLeft);
            this.Controls.Add(this._Form1UnpinnedTabAreaRight);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Gutachten Manager";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Closed += new System.EventHandler(this.Form1_Closed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.Form1_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Applies settings from the parameter table, runs one-time data updates, prepares the
        /// document store folder and restores the window. An exception anywhere in the main block
        /// skips the remaining steps, but SetLastScreenSettings and Show still run afterwards.
        /// </summary>
        public void Form1_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Registers the Vintasoft imaging library with the key held in FendaRix.GlobalData
                // before any imaging code is used.
                ImagingGlobalSettings.RegisterImaging("Max Muster", "max.muster@vendor.example", FendaRix.GlobalData.VintasoftKey_Imaging);
                ResourceManager rm = GutachterManager.Properties.Resources.ResourceManager;

                // An optional Infragistics style library next to the executable; without the file
                // the default styling stays.
                string strFilename = System.Windows.Forms.Application.StartupPath + "\\IG.isl";
                if (File.Exists(strFilename))
                    Infragistics.Win.AppStyling.StyleManager.Load(strFilename);

                // The flag goes into AppDomain data as 1 only for the exact string "1"; any other
                // value, including an empty one, stores 0.
                if (GlobalData.Parameter.GetParameter(2033) == "1")
                    AppDomain.CurrentDomain.SetData("WordDialogAbschalten", 1);
                else
                    AppDomain.CurrentDomain.SetData("WordDialogAbschalten", 0);

                // Parameter 2086 picks the thread culture: "0" gives de-DE, "1" de-AT and "2"
                // de-CH, and any other value leaves the current culture untouched. Only
                // CurrentCulture is set, not CurrentUICulture.
                if (GlobalData.Parameter.GetParameter(2086) == "0")
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                }
                //
                if (GlobalData.Parameter.GetParameter(2086) == "1")
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
                }
                //
                if (GlobalData.Parameter.GetParameter(2086) == "2")
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-CH");
                }

                // Parameter 2027 acts as an update stage counter that only moves forward. Each
                // stage is saved only after its step returns, and the next if reads the new value,
                // so a stored "0" runs all three steps in one load and ends at "3", while "3"
                // skips them all. A step that throws leaves its stage unchanged, so it is tried
                // again at the next start.
                if (GlobalData.Parameter.GetParameter(2027) == "0")
                {
                    ZeitenErfassen.CopyZeitenErfassenDatenNachZeitenAppointments.TransferData();
                    GlobalData.Parameter.SaveParameter(2027, "1");
                }
                if (GlobalData.Parameter.GetParameter(2027) == "1")
                {
                    AdressenAnschriftManager.SetGutachtenIDinGerichtsAdressen();
                    DatenbankUpdate.UpdateBilddokumentationParameter();
                    GlobalData.Parameter.SaveParameter(2027, "2");
                }
                //
                string erg = GlobalData.Parameter.GetParameter(2027);
                if (GlobalData.Parameter.GetParameter(2027) == "2")
                {
                    DatenbankUpdate.SetBesichtigungInGutachtenIDs();
                    GlobalData.Parameter.SaveParameter(2027, "3");
                }
                //TempFotoPath anstatt des festen Inhalts FotoPath im configFile
                string str = "";
                // The config setting FixFotoPath overrides parameter 2079 when it is non-empty; a
                // failure while reading the config is ignored and leaves str empty.
                try
                {
                    str = System.Configuration.ConfigurationManager.AppSettings["FixFotoPath"];
                }
                catch
                {

                }


                if (string.IsNullOrEmpty(str))
                    GlobalData.FixFotoPath = GlobalData.Parameter.GetParameter(2079);
                else
                    GlobalData.FixFotoPath = str;

                // Each flag below is true only for the exact string "1", except for parameter
                // 2192, where "0" switches DBCoseAfterUse on and any other value, including empty,
                // switches it off.
                if (GlobalData.Parameter.GetParameter(2188) == "1")
                    GlobalData.ZieldokumentLokalErstellenUndDannKopieren = true;
                else
                    GlobalData.ZieldokumentLokalErstellenUndDannKopieren = false;
                //
                if (GlobalData.Parameter.GetParameter(2153) == "1")
                    GlobalData.SerienBriefMitExcelVerknuepfen = true;
                else
                    GlobalData.SerienBriefMitExcelVerknuepfen = false;
                //
                if (GlobalData.Parameter.GetParameter(2192) == "0")
                    GlobalData.DBCoseAfterUse = true;
                else
                    GlobalData.DBCoseAfterUse = false;
                // DatabackupAccessFile copies the database file only when this directory exists,
                // so an empty or missing parameter turns the backup off.
                GlobalData.DB_Datei_SicherungsPath = GlobalData.Parameter.GetParameter(2194);
                //
                if (GlobalData.Parameter.GetParameter(2197) == "1")
                    GlobalData.WordDokumentMitWordInteropErstellen = true;
                else
                    GlobalData.WordDokumentMitWordInteropErstellen = false;
                //
                GlobalData.UnerlaubteZeichenInAdresse = GlobalData.Parameter.GetParameter(2034);
                //
                if (GlobalData.Parameter.GetParameter(2206) == "1")
                    GlobalData.TaetigkeitseingabeFreienStundensatzWaehlbar = true;
                else
                    GlobalData.TaetigkeitseingabeFreienStundensatzWaehlbar = false;
                //
                if (GlobalData.ZieldokumentLokalErstellenUndDannKopieren)
                {

                    // Per-user working copy of the document store under AppData. The folder and
                    // its files are created only once: the files are copied flat, without
                    // subfolders, and only when the folder does not exist yet, so later changes in
                    // the original folder are not copied again.
                    string str2 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GutachtenManager\\tempDoc\\";

                    if (!Directory.Exists(str2))
                    {
                        Directory.CreateDirectory(str2);
                        //dann AblageFiles kopieren
                        string[] fileEntries1 = Directory.GetFiles(GlobalData.AblagePath);
                        foreach (string sourcePath in fileEntries1)
                        {
                            string sourceFilename = Path.GetFileName(sourcePath);
                            string targetPath = str2 + "\\" + sourceFilename;
                            File.Copy(sourcePath, targetPath, true);
                        }

                    }
                    // From here on every use of AblagePath, including the check below, refers to
                    // the local copy.
                    GlobalData.AblagePath = str2;
                }
                //Test ob Ablagedatei vorhanden ist
                try
                {
                    // AblagePath is joined without a separator, so it must already end with a
                    // backslash, as the local path above does.
                    string AblageFileName = GlobalData.AblagePath + "AblagePath.txt";
                    if (!File.Exists(AblageFileName))
                    {
                        string strMeldung = string.Format("AblageFile nicht vorhanden {0}", AblageFileName);
                        FendaRix.GlobalData.Logger.Logger.Error(strMeldung);
                        // When the store file is missing it is regenerated from the database; both
                        // the missing and the present case are logged at error level.
                        DokumentanAblageBoundaryV2.WriteDBtoTextdatei();
                        Thread.Sleep(500);

                    }
                    else
                    {
                        string strMeldung = string.Format("AblageFile vorhanden {0}", AblageFileName);
                        FendaRix.GlobalData.Logger.Logger.Error(strMeldung);
                    }
                }
                catch (Exception ex)
                {
                    // A failure around the store file is shown and logged, but Form1_Load
                    // continues.
                    string strMeldung = string.Format("Fehler im erstellen der Ablagedatei Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Error(strMeldung);
                    MessageBox.Show(strMeldung);
                }

                FendaRix.GlobalData.Logger.Logger.Error("Start Programm");

                // Gives the active small item the plain control background colour instead of a
                // highlight colour.
                ultraExplorerBar1.ItemSettings.AppearancesSmall.ActiveAppearance.BackColor = SystemColors.Control;
                AdressenAnschriftManager.LoescheAlleGerichtsAdressenMitGutachtenID_NEU();

            }
            catch (System.Exception ex)
            {
                // Any exception in the block above ends the remaining load steps and is logged and
                // shown; the window restore below still runs.
                string str = string.Format("Fehler Form_Load Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(str);
                MessageBox.Show(str);
            }
            // Restores the geometry saved by Form1_Closing before the form is first shown.
            SetLastScreenSettings();
            Show();

            //Damit das Fenstergröße-Flackern weg geht, 1. zeigen, dann in den Vordergrund,ohne Application.DoEvents macht WindowStatemaximized Scroll falsch
            BringToFront();
            Application.DoEvents();
            BringToFront();



        }

        /// <summary>
        /// Reads the geometry written by Form1_Closing. Size and position are set before
        /// WindowState, so a saved maximized state keeps these values as its normal bounds;
        /// InitCtrls later maximizes the window anyway.
        /// </summary>
        private void SetLastScreenSettings()
        {
            GutachterManager._MainForm.UserPreferences userPref = new GutachterManager._MainForm.UserPreferences();

            this.Height = (int)userPref.WindowHeight;
            this.Width = (int)userPref.WindowWidth;

            this.Top = (int)userPref.WindowTop;
            this.Left = (int)userPref.WindowLeft;

            // The int cast mirrors the (int)WindowState that Form1_Closing stores.
            this.WindowState = (FormWindowState)userPref.WindowState;

        }


        /// <summary>
        /// Returns one entry per network interface in the form "Adapter: description / MAC: hex
        /// digits"; PhysicalAddress.ToString gives the hex digits without separators, and an
        /// interface without a hardware address gives an empty MAC part.
        /// </summary>
        private List<string> GetMac()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            List<string> macAddresses = new List<string>();

            foreach (NetworkInterface nic in nics)
            {
                macAddresses.Add("Adapter: " + nic.Description + " / MAC: " + nic.GetPhysicalAddress().ToString());

            }

            return macAddresses;
        }
        /// <summary>
        /// Runs the start checks and builds the views; it returns false when the start must stop
        /// (version mismatch, first demo start, failed licence check or view creation error) and
        /// true otherwise. FunktionenEinAusBlenden must run before the view creation, because it
        /// sets GlobalData.ProgrammFunktionen, whose characters 11 to 14 decide which views exist.
        /// </summary>
        public bool InitCtrls()
        {
            //Initialisierung Controls
            //VersionsCheck
            bool VersionCheckOK = false;
            try
            {
                string strVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string DBVersion = GlobalData.Parameter.GetParameter(2160);
                Version prgVersion = new Version(strVersion);
                Version DBVersionVersion = prgVersion;
                if (DBVersion.Length > 3)
                    DBVersionVersion = new Version(DBVersion);
                if (prgVersion.Major == DBVersionVersion.Major & prgVersion.Minor == DBVersionVersion.Minor)
                {

                    VersionCheckOK = true;
                }
            }
            catch (System.Exception ex)
            {
                string strVersion = string.Format("VersionsCheck Error  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strVersion);
                VersionCheckOK = true;
            }
            // A mismatch stops the start before any licence or parameter state is changed.
            if (!VersionCheckOK)
            {
                MessageBox.Show("Diese Datenbank passt nicht zu dieser Programm Version. Sie müssen ein Update durchführen. Bitte eine Mail an Max Muster senden. info@vendor.example");
                return false;
            }
            string strAppServer = "";

            // Parameter 2000 holds an install state code that the branches below read and rewrite:
            // "4" with a demo moves to "3", and "2" moves to "1" once the licence terms are
            // accepted.
            strAppServer = GlobalData.Parameter.GetParameter(2000);


            // First demo start: the state is moved to "3" before the other steps, so this block
            // runs only once even if a later step fails.
            if (strAppServer == "4" && CheckLicence.IsDemoversion())
            {
                GlobalData.Parameter.SaveParameter(2000, "3");
                CheckLicence.SchreibeStartDemoDatumInsLizenzFile();
                Thread.Sleep(500);
                CheckLicence.SendFirstStartToGM();
                //Alles Wichtige aus dem AppData-Ordner in den PrgrammDirectory kopieren
                CopyLizenzAndGMParameterToLocalPath();
            }

            // The staff fields are filled from the parameters only while no name is set; the short
            // code is then reset to empty.
            if (GlobalData.MA_Name == null || GlobalData.MA_Name == string.Empty)
            {
                GlobalData.MA_Name = GlobalData.Parameter.GetParameter(2016);
                GlobalData.MA_Kuerzel = "";
                GlobalData.MA_Telefon = GlobalData.Parameter.GetParameter(2019);
                GlobalData.MA_Fax = GlobalData.Parameter.GetParameter(2020);
                GlobalData.MA_EMail = GlobalData.Parameter.GetParameter(2021);
            }



            //Einmalige Parametereingabe falls noch nicht geschehen

            if (ProgrammErtmalsGestartet.IsStartFirstTime() && CheckLicence.IsDemoversion())
            {
                // First start of a demo: whatever the dialog returns, the program is marked as
                // started, the demo start date is written and the user is asked to restart. The
                // two branches differ only in the order of the message and the date write.
                LizenzkeyAnfordern dlgP = new LizenzkeyAnfordern();
                DialogResult result1 = dlgP.ShowDialog();
                if (result1 == DialogResult.OK)
                {
                    ProgrammErtmalsGestartet.SetProgramGestartet();
                    CheckLicence.SchreibeStartDemoDatumInsLizenzFile();
                    MessageBox.Show("Parameter wurden geändert, das Programm wird beendet. Bitte starten Sie das Programm erneut");
                    // Application.Exit does not leave this method; the return false is what stops
                    // the start.
                    Application.Exit();
                    return false;
                }
                else
                {
                    ProgrammErtmalsGestartet.SetProgramGestartet();

                    MessageBox.Show("Parameter wurden geändert, das Programm wird beendet. Bitte starten Sie das Programm erneut");
                    CheckLicence.SchreibeStartDemoDatumInsLizenzFile();
                    Application.Exit();
                    Application.DoEvents();
                    Application.Exit();
                    return false;
                }
            }
            else
            {
                //zum Testen wie oft gestartet
                try
                {
                    // Start counter in parameter 2023; a missing or non-numeric value parses to 0,
                    // so the first count saved is "1", and any failure here is ignored.
                    string strAnzahl = GlobalData.Parameter.GetParameter(2023);
                    int count = 0;
                    int.TryParse(strAnzahl, out count);
                    count++;
                    GlobalData.Parameter.SaveParameter(2023, count.ToString());
                }
                catch { }
                // State "2" shows the licence terms; only OK moves the state to "1", so a
                // cancelled dialog appears again at the next start.
                if (strAppServer == "2")
                {
                    SoftwareLizenzBedingung dlg = new SoftwareLizenzBedingung();
                    DialogResult result = dlg.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        GlobalData.Parameter.SaveParameter(2000, "1");
                        try
                        {
                            // The delivery mail is sent after the state was saved as "1", so a
                            // mail failure, which is silently ignored, is not retried at the next
                            // start.
                            string name = GlobalData.Parameter.GetParameterFromDB(2016);
                            string mail = GlobalData.Parameter.GetParameterFromDB(2021);
                            string terminal = GlobalData.Parameter.GetParameterFromDB(2018);
                            GMMailer mailer = new GMMailer();
                            mailer.Body = " Kundenauslieferung " + GlobalData.AusgabeStand + ": Name = " + name + " EMail = " + mail + "  Ort = " + terminal;
                            mailer.SendMail(false);
                        }
                        catch
                        { }

                    }

                }
            }
            // Must be created before CheckDemo, which calls Checklicence on it.
            _checkLicence = new CheckLicence(this);
            //Checkdemo ist nur für Demoversion relevant
            Splasher.Status = "Datenbank wird initialisiert";
            try
            {
                // A failed check ends the start with false, but an exception thrown by the check
                // is swallowed and the start continues.
                if (!CheckDemo()) return false;
            }
            catch
            {

            }

            string strErg;
            // Parameter 2026 as an int; a missing or non-numeric value gives 0.
            strErg = GlobalData.Parameter.GetParameter(2026);
            int tmp = 0;
            int.TryParse(strErg, out tmp);
            GlobalData.OutlookVorhanden = tmp;

            GlobalData.TerminPlanerAktiv = false;

            // Sets GlobalData.ProgrammFunktionen and removes the explorer items this terminal may
            // not use.
            this.FunktionenEinAusBlenden();

            // The flags from 2105, 2106 and 2107 are true only for "1". Those from 2029, 2030 and
            // 2090 are inverted: "1" means false and any other value true, so a missing 2029
            // leaves automatic case numbers switched on.
            strErg = GlobalData.Parameter.GetParameter(2105);
            if (strErg == "1")
                GlobalData.RichterNameEingeben = true;
            else GlobalData.RichterNameEingeben = false;

            strErg = GlobalData.Parameter.GetParameter(2106);
            if (strErg == "1")
                GlobalData.KostenVorschussEingeben = true;
            else
                GlobalData.KostenVorschussEingeben = false;

            strErg = GlobalData.Parameter.GetParameter(2107);
            if (strErg == "1")
                GlobalData.TerminUeberwachungEin = true;
            else
                GlobalData.TerminUeberwachungEin = false;

            strErg = GlobalData.Parameter.GetParameter(2109);
            GlobalData.AktenStatus_DieUeberwachtWerden = strErg;

            strErg = GlobalData.Parameter.GetParameter(2029);
            if (strErg == "1")
                GlobalData.GutachtenNummerAutomatisch = false;
            else GlobalData.GutachtenNummerAutomatisch = true;

            strErg = GlobalData.Parameter.GetParameter(2030);
            if (strErg == "1")
                GlobalData.RechnungsNummerGleichGutachtenNummer = false;
            else
                GlobalData.RechnungsNummerGleichGutachtenNummer = true;

            if (GlobalData.Parameter.GetParameter(2090) == "1")
                GlobalData.TerminEingabeBeiLadungZwingendErforderlich = false;
            else
                GlobalData.TerminEingabeBeiLadungZwingendErforderlich = true;

            // The last opened case of this terminal; Form1_Closed writes it back.
            GlobalData.GutachtenID = DBLetzeAkteBoundary.ReadLastGutachtenID(GlobalData.TerminalNo);

            GutachtenIDManager.GetGutachtenIDs(GlobalData.GutachtenID);

            // Parameter 2139 "1" skips the folder check; any other value walks all cases, which
            // can take time with many cases.
            if (GlobalData.Parameter.GetParameter(2139) != "1")
                CheckDokumentPath();
            Splasher.Status = "Ansichten werden erstellt";
            this.Text = "Gutachten Manager";


            #region erstellen der Ansichten
            // Views 11 to 14 are created only where their character in the function string is "1".
            // A string shorter than 15 characters makes Substring throw, which ends the program
            // with a request to restart.
            m_ViewController = new ViewController(this);
            try
            {

                if (GlobalData.ProgrammFunktionen.Substring(11, 1) == "1")
                    m_ViewController.CreateView("11");
                if (GlobalData.ProgrammFunktionen.Substring(12, 1) == "1")
                    m_ViewController.CreateView("12");
                if (GlobalData.ProgrammFunktionen.Substring(13, 1) == "1")
                    m_ViewController.CreateView("13");
                if (GlobalData.ProgrammFunktionen.Substring(14, 1) == "1")
                    m_ViewController.CreateView("14");

            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Fehler nach Installation", "Programm Funktionen Gutachten Daten",ex,false,false);
                MessageBox.Show("Programm wird beendet. Bitte nochmals starten !!!");
                Application.Exit();
                return false;
            }

            // The case overview "1" is always created and selected, and the explorer bar memory is
            // primed so that returning to the "Akte verwalten" group reopens item 1.
            m_ViewController.CreateView("1");
            m_ViewController.SelectView("1");
            m_ViewController.CreateTerminViewer();

            ExplorerBarInfo.SaveInfo("Akte verwalten", 1);

            Application.DoEvents();//wichtig

            try
            {
                //Sonderbehandlung wenn Kunde kein Firmenname verwendet
                string name = GlobalData.Parameter.GetParameter(2016);
                // When the licence key equals the hash of the name in parameter 2016, linkLabel2
                // on the main window is hidden; any error on this path is ignored.
                string hashname = AWCrypto.GebeErgebniss(name);

                string licenceKey = _checkLicence.GetLicenceKey();

                if (licenceKey == hashname)
                {
                    m_MainWindow.linkLabel2.Visible = false;
                }
            }
            catch { }
            // The splash screen closes and the window is maximized whatever SetLastScreenSettings
            // restored.
            Splasher.Close();
            this.WindowState = FormWindowState.Maximized;
            this.Activate();
            FendaRix.GlobalData.Logger.Logger.Debug("");
            FendaRix.GlobalData.Logger.Logger.Debug("Start Programm");
            FendaRix.GlobalData.Logger.Logger.Debug("");

            // When CheckCreateTime returns true the application is told to exit; the rest of
            // InitCtrls still runs and returns true.
            SoftwareLizenzBedingung bedingung = new SoftwareLizenzBedingung();
            bool ok = bedingung.CheckCreateTime();
            if (ok)
            {
                Application.Exit();
            }
            

            //Textausgabe aufbauen
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel pane = this.ultraStatusBar1.Panels[0];
            // Panel 0 shows "designation : name", for example "Sachverständiger : Büro Nord".
            pane.Text = String.Format("{0} : {1}", GlobalData.BezeichnungExperte, GlobalData.Parameter.GetParameter(2016));

            // Also called on every timer tick; without a planner it does nothing.
            CheckErinnerung();

            return true;
                #endregion
            
        }


        /// <summary>
        /// Einzelne Funktionen im explorerbar einblenden / ausblenden
        /// </summary>
        private void FunktionenEinAusBlenden()
        {
            // Function string: each character position is a switch, and "0" hides a function. The
            // default, 58 ones, stays in force when no database row is found.
            string FunktionString = "1111111111111111111111111111111111111111111111111111111111";
            // Holds the key of the last removal attempted, so the error log names the item that
            // failed.
            int ausblenden = 0;
            try
            {
                // XPO FindObject returns the first matching ProgrammFunktionen row or null.
                GutachterDBV60.ProgrammFunktionen obj =
                    DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.ProgrammFunktionen>
                        (DevExpress.Data.Filtering.CriteriaOperator.Parse("TerminalID = (?)", GlobalData.TerminalNo));

                if (obj != null)
                {
                    FunktionString = obj.ProgrammFunktion;
                    GlobalData.ProgrammFunktionen = FunktionString;
                }
                else
                {
                    // With no row for this terminal, the first row with a TerminalID other than
                    // 999 is used instead.
                    int no = 999;
                    obj = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.ProgrammFunktionen>
                       (DevExpress.Data.Filtering.CriteriaOperator.Parse("TerminalID != (?)", no));

                    if (obj != null)
                    {
                        FunktionString = obj.ProgrammFunktion;
                        GlobalData.ProgrammFunktionen = FunktionString;
                    }
                }
                // Assigned after both branches, so GlobalData.ProgrammFunktionen always holds
                // either the found string or the default.
                GlobalData.ProgrammFunktionen = FunktionString;
                //Item ausblenden
                UltraExplorerBarGroup grp = this.ultraExplorerBar1.Groups["1"];
                // Positions 1 to 5 and 17 remove the item with the same key from group "1".
                // Example: "10111…" has "0" at index 1, so item "2" is removed.
                if (FunktionString.Substring(1, 1) == "0")
                {
                    ausblenden = 2;
                    UltraExplorerBarItem grpItem = grp.Items["2"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(2, 1) == "0")
                {
                    ausblenden = 3;
                    UltraExplorerBarItem grpItem = grp.Items["3"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(3, 1) == "0")
                {
                    ausblenden = 4;
                    UltraExplorerBarItem grpItem = grp.Items["4"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(4, 1) == "0")
                {
                    ausblenden = 5;
                    UltraExplorerBarItem grpItem = grp.Items["5"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(5, 1) == "0")
                {
                    ausblenden = 6;
                    UltraExplorerBarItem grpItem = grp.Items["6"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(17, 1) == "0")
                {
                    ausblenden = 17;
                    UltraExplorerBarItem grpItem = grp.Items["17"];
                    grp.Items.Remove(grpItem);
                }
                //Gutachtendaten
                UltraExplorerBarGroup grpAkte = grp;
                grp = this.ultraExplorerBar1.Groups["2"];

                // Position 10 only hides group "2"; its items are still processed below, because
                // 11 to 15 also remove the same keys from group "1".
                if (FunktionString.Substring(10, 1) == "0")
                {
                    grp.Visible = false;
                }
                if (FunktionString.Substring(11, 1) == "0")
                {
                    ausblenden = 11;
                    UltraExplorerBarItem grpItem = grpAkte.Items["11"];
                    grpAkte.Items.Remove(grpItem);
                    grpItem = grp.Items["11"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(12, 1) == "0")
                {
                    ausblenden = 12;
                    UltraExplorerBarItem grpItem = grpAkte.Items["12"];
                    grpAkte.Items.Remove(grpItem);
                    grpItem = grp.Items["12"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(13, 1) == "0")
                {
                    ausblenden = 13;
                    UltraExplorerBarItem grpItem = grpAkte.Items["13"];
                    grpAkte.Items.Remove(grpItem);
                    grpItem = grp.Items["13"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(14, 1) == "0")
                {
                    ausblenden = 14;
                    UltraExplorerBarItem grpItem = grpAkte.Items["14"];
                    grpAkte.Items.Remove(grpItem);
                    grpItem = grp.Items["14"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(15, 1) == "0")
                {
                    ausblenden = 15;
                    UltraExplorerBarItem grpItem = grpAkte.Items["15"];
                    grpAkte.Items.Remove(grpItem);
                    grpItem = grp.Items["15"];
                    grp.Items.Remove(grpItem);
                }
                // Position 16 exists only in group "1", so only that item is removed.
                if (FunktionString.Substring(16, 1) == "0")
                {
                    ausblenden = 16;
                    UltraExplorerBarItem grpItem = grpAkte.Items["16"];
                    grpAkte.Items.Remove(grpItem);

                }
                //Controlling
                grp = this.ultraExplorerBar1.Groups["3"];

                // Positions 20 and 30 hide the Controlling and report groups; 21, 22, 25, 26 and
                // 31 to 33 remove single items by key.
                if (FunktionString.Substring(20, 1) == "0")
                {
                    grp.Visible = false;
                }
                if (FunktionString.Substring(21, 1) == "0")
                {
                    ausblenden = 21;
                    UltraExplorerBarItem grpItem = grp.Items["21"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(22, 1) == "0")
                {
                    ausblenden = 22;
                    UltraExplorerBarItem grpItem = grp.Items["22"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(25, 1) == "0")
                {
                    ausblenden = 25;
                    UltraExplorerBarItem grpItem = grp.Items["25"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(26, 1) == "0")
                {
                    ausblenden = 26;
                    UltraExplorerBarItem grpItem = grp.Items["26"];
                    grp.Items.Remove(grpItem);
                }

                //Berichte
                grp = this.ultraExplorerBar1.Groups["4"];

                if (FunktionString.Substring(30, 1) == "0")
                {
                    grp.Visible = false;
                }
                if (FunktionString.Substring(31, 1) == "0")
                {
                    ausblenden = 31;
                    UltraExplorerBarItem grpItem = grp.Items["31"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(32, 1) == "0")
                {
                    ausblenden = 32;
                    UltraExplorerBarItem grpItem = grp.Items["32"];
                    grp.Items.Remove(grpItem);
                }
                if (FunktionString.Substring(33, 1) == "0")
                {
                    ausblenden = 33;
                    UltraExplorerBarItem grpItem = grp.Items["33"];
                    grp.Items.Remove(grpItem);
                }

                // The fee table counts as active unless parameter 2148 is exactly "0", which also
                // removes item 58 from the settings group.
                GlobalData.GebuehrenTabelleAktiv = true;
                grp = this.ultraExplorerBar1.Groups["6"];
                string TableStatus = GlobalData.Parameter.GetParameter(2148);
                if (TableStatus == "0")
                {
                    GlobalData.GebuehrenTabelleAktiv = false;
                    ausblenden = 58;
                    UltraExplorerBarItem grpItem = grp.Items["58"];
                    grp.Items.Remove(grpItem);
                }


            }
            catch (Exception ex)
            {
                // An exception stops all later removals; the items already removed stay removed.
                FendaRix.GlobalData.Logger.Logger.Error(string.Format("Key = {0}  Item entfernen Error : {1}", ausblenden, ex.Message));
            }
            finally
            {
                // Runs on success and on error, closing the XPO connection when DBCoseAfterUse was
                // set in Form1_Load.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        private void SetOffice2003Style()
        {
            // Applies list-view groups, the Outlook navigation pane style and the Office 2003 view
            // style to the explorer bar.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ListView;
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ultraExplorerBar1.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
        }


        /// <summary>
        /// Returns true when Checklicence passes. Otherwise Form1_Closing is detached first, so
        /// closing neither asks the exit question nor runs its backup and cannot be cancelled, and
        /// then the form closes and the application exits.
        /// </summary>
        private bool CheckDemo()
        {
            //liefert true wenn kein Demoprog

            if (!_checkLicence.Checklicence())
            {
                try
                {
                    this.Closing -= new CancelEventHandler(this.Form1_Closing);
                    this.Close();
                    Application.Exit();
                    Application.DoEvents();
                    Thread.Sleep(300);
                    Application.Exit();
                    Application.DoEvents();

                    return false;
                }
                catch
                {
                    return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// aktualisierung der Ordner
        /// das jeweilige Startverzeichnis
        /// Ordnerunterverzeichnisse
        /// </summary>
        /// <returns></returns>
        private void CheckDokumentPath()
        {
            //speichert aktuelles Jahr zwischen
            string strSaveCurrentJahr = GlobalData.AktuelleAkteJahr;

            //1. Verzeichnisnamen aus der Tabelle DokumentAblageVerwaltung lesen
            string[] strA = null;
            // Builds the list of subfolder names: "Dokumente" and "Bilder" first, then every name
            // from the store table. Example: table names {"Briefe"} give {"Dokumente", "Bilder",
            // "Briefe"}. If the table cannot be read, str stays null and the folder loop below
            // reports an error instead of creating folders.
            string[] str = null;

            try
            {
                strA = DokumentanAblageBoundaryV2.GetAblagenDatenStringArray();
                int length = strA.Length;
                str = new string[length + 2];
                str[0] = "Dokumente";
                str[1] = "Bilder";
                for (int i = 0; i < length; i++)
                {
                    str[i + 2] = strA[i];
                }
            }
            catch (Exception ex)
            {
                string strEx = string.Format("Fehler in CheckDokumentPath {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strEx);
                MessageBox.Show(strEx);
            }

            try
            {
                // Walks every case record and makes sure each subfolder exists under the case
                // folder; Directory.CreateDirectory also creates any missing parent folders.
                XPCollection gutachtenIDCollection = new XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs));
                foreach (GutachterDBV60.GutachtenIDs gutachtenIDs in gutachtenIDCollection)
                {
                    // The global year is switched to each case's year while its path is built; the
                    // saved value is restored after the loop, on success and after an error alike,
                    // because both catch blocks fall through.
                    GlobalData.AktuelleAkteJahr = gutachtenIDs.Datum.Year.ToString();
                    foreach (string unterVerzeichnis in str)
                    {
                        string unterPath = string.Format("{0}\\{1}\\{2}", DokumentenAblagePathUtility.GetDokumentenPath(), DokumentenAblagePathUtility.GetOrdnerBezeichnung(gutachtenIDs.GutachtenID), unterVerzeichnis);
                        if (!Directory.Exists(unterPath))
                        {
                            Directory.CreateDirectory(unterPath);
                            string strPrint = string.Format("Path musste angelegt werden {0}", unterPath);
                            FendaRix.GlobalData.Logger.Logger.Debug(strPrint);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strPrint = string.Format("Fehler beim Anlegen der Unterverzeichnisse Grund{0}", ex.Message);
                MessageBox.Show(strPrint);
                FendaRix.GlobalData.Logger.Logger.Debug(strPrint);
            }
            //wieder das gespeicherte Jahr einladen
            GlobalData.AktuelleAkteJahr = strSaveCurrentJahr;
        }


        #region Event

        /// <summary>
        /// Dispatches on the tool key set in InitializeComponent; the checks are separate ifs, but
        /// each key matches only one of them.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string strKey = e.Tool.Key;

            if (strKey == "Ende")
            {
                // With parameter 2189 set to "1", backup, disconnect and exit run before the
                // question is reached.
                string test = GlobalData.Parameter.GetParameter(2189);
                if (test == "1")
                {
                    DatabackupAccessFile();
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
                    Application.Exit();
                }
                DialogResult result = MessageBox.Show("Den Gutachten Manager wirklich verlassen ?", "Programm beenden", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    DatabackupAccessFile();

                    DevExpress.Xpo.Session.DefaultSession.Disconnect();

                    Application.Exit();
                }
            }

            if (strKey == "InfoKey")
            {
                BestellinfoBoundary bm = new BestellinfoBoundary();
                string homepage = bm.GetHomepage();
                // The stored homepage selects between two About dialogs by comparison with a fixed
                // string.
                if (homepage == "www.partner-homepage.example")
                {
                    AboutPelleto aboutPelleto = new AboutPelleto();
                    aboutPelleto.ShowDialog();
                }
                else
                {
                    About aboutDlg = new About();
                    aboutDlg.ShowDialog();
                }
            }
            //
            if (strKey == "LizenzCode")
            {
                DlgLizenzCode dlgLic = new DlgLizenzCode();
                dlgLic.ShowDialog();
            }
            if (strKey == "Lizencode anfordern")
            {
                // Only Yes sends the registration data by mail through MailLizenzcodeAnfordern.
                DialogResult result = MessageBox.Show("Ihre Daten werden per Mail zum Hersteller der Software geschickt, OK", "Gutachten Manager Lizenzkey anfordern", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    MailLizenzcodeAnfordern();
                }

            }
            if (strKey == "Demo Lizenzcode eingeben")
            {
                DlgLizenzkeyDemoversion dlgLicDemo = new DlgLizenzkeyDemoversion();
                dlgLicDemo.ShowDialog();
            }

            if (strKey == "LZ")
            {
                SoftwareLizenzBedingung dlg = new SoftwareLizenzBedingung();
                dlg.ShowDialog();
            }

            if (strKey == "ParaIn")
            {
                LizenzkeyAnfordern dlg = new LizenzkeyAnfordern();
                dlg.ShowDialog();
                MessageBox.Show("Falls Sie Parameterdaten geändert haben, beenden Sie das Programm und starten es erneut");
            }

            if (strKey == "WordGrundDokument")
            {
                // The report's base document of the current case, in a dialog that closes with it.
                Form dlg = new Form { Text = "Gutachtendokument erstellen", ClientSize = new Size(798, 473), StartPosition = FormStartPosition.CenterParent };
                GutachtenStartupDokument startup = new GutachtenStartupDokument(this) { Dock = DockStyle.Fill };
                // The embedded control raises closeDialog to close its host form.
                startup.closeDialog += dlg.Close;
                dlg.Controls.Add(startup);
                startup.ControlEinblenden();
                dlg.ShowDialog();
            }

            if (strKey == "WordTesten")
            {
                DlgWordVorhandenTesten dlgWord = new DlgWordVorhandenTesten();
                dlgWord.ShowDialog();
            }

            if (strKey == "OutlookTesten")
            {
                DlgOutlookVorhandenTesten dlgOutl = new DlgOutlookVorhandenTesten();
                dlgOutl.ShowDialog();
            }

            if (strKey == "RechungsNummern")
            {
                DlgRechnungsNummern dlgNumber = new DlgRechnungsNummern();
                dlgNumber.ShowDialog();
            }

            if (strKey == "RechnungLoeschen")
            {
                DlgRechnungLoeschen dlgRL = new DlgRechnungLoeschen();
                dlgRL.ShowDialog();
            }

            if (strKey == "GutachtennummerAendern")
            {
                DlgGutachtenNummerAendern dlgGAendern = new DlgGutachtenNummerAendern();
                dlgGAendern.ShowDialog();
                // Refreshes the case overview after a number change, which needs
                // m_GutachtenUebersicht to be set.
                m_GutachtenUebersicht.RefreshShowData();
            }
            if (strKey == "Textbausteine")
            {
                // Only one Textbaustein dialog at a time. TextbausteinVersion "0", "1", "2" or
                // "3" (the default) picks the dialog, and any other value opens nothing.
                if (!GlobalData.TextbausteinAktiv)
                {
                    if (GlobalData.TextbausteinVersion == "0")
                    {
                        Textbaustein dlg = new Textbaustein();
                        // The Textbaustein dialogs and the placeholder dialog are opened modeless
                        // with Show, so the main window stays usable.
                        dlg.Show();
                    }
                    if (GlobalData.TextbausteinVersion == "1")
                    {
                        DlgTextbausteinV2 dlg = new DlgTextbausteinV2();
                        dlg.Show();
                    }
                    if (GlobalData.TextbausteinVersion == "2" || GlobalData.TextbausteinVersion == "3")
                    {
                        DlgTextbausteinV3 dlg = new DlgTextbausteinV3();
                        dlg.Show();

                    }
                }
            }
            if (strKey == "Platzhalter Dialog")
            {
                DlgPlatzhalter dlg = new DlgPlatzhalter();
                dlg.Show();
            }
            if (strKey == "Suchen")
            {
                DlgSuchen dlg = new DlgSuchen(this);
                dlg.ShowDialog();
            }
            if (strKey == "Mehrwertsteuer Option")
            {
                DlgMehrwertsteuerOption dlg = new DlgMehrwertsteuerOption();
                dlg.ShowDialog();
            }
            if (strKey == "Teamviewer starten")
            {
                try
                {
                    // Starts TeamViewerQS_de.exe from the program folder; a missing file or a
                    // start failure only shows a message.
                    string temp = System.Windows.Forms.Application.StartupPath + "\\TeamViewerQS_de.exe";
                    System.Diagnostics.Process.Start(temp);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Teamviewer staret nicht. Grund : {0}", ex.Message));
                }
            }
            if (strKey == "TerminalNr eintragen")
            {
                DlgSetTerminalNr dlg = new DlgSetTerminalNr();
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Navigation happens on mouse down rather than ItemClick: a hit test finds the item under
        /// the pointer, its Key selects the view, and the group text and item Tag are remembered.
        /// Tag must be an int; a failed cast lands in the catch and shows the hint about the Tag
        /// type.
        /// </summary>
        private void ultraExplorerBar1_MouseDown(object sender, MouseEventArgs e)
        {
            UltraExplorerBarGroup grp = this.ultraExplorerBar1.SelectedGroup;

            Infragistics.Win.UIElement elementUnderMouse = this.ultraExplorerBar1.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (elementUnderMouse != null)
            {
                ItemUIElementBase itemUIElement = (ItemUIElementBase)elementUnderMouse.GetAncestor(typeof(ItemUIElementBase));
                if (itemUIElement != null)
                {
                    string key = itemUIElement.Item.Key;
                    try
                    {
                        m_ViewController.SelectView(key);
                        ExplorerBarInfo.SaveInfo(grp.Text, (int)itemUIElement.Item.Tag);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("Achtung Ist im ExplorerDesigner das Tag auf 32 bit ? -> Error in ultraExplorerBar1_MouseDown -> {0}", ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// On a group change the last item remembered for that group text is reselected when its
        /// key is above 0. A group Tag, which the groups built in InitializeComponent do not carry,
        /// would then select its own view.
        /// </summary>
        private void ultraExplorerBar1_SelectedGroupChanged(object sender, GroupEventArgs e)
        {
            string strT = e.Group.Text;
            Console.WriteLine("Grouptext = {0}", strT);
            int key = ExplorerBarInfo.GetItemKeyData(e.Group.Text);
            if (key > 0)
                m_ViewController.SelectView(key.ToString());
            if (e.Group.Tag != null)
            {
                m_ViewController.SelectView(e.Group.Tag.ToString()); //Group Einzel
            }
        }


        /// <summary>
        /// Only reads the key; view selection is done in ultraExplorerBar1_MouseDown.
        /// </summary>
        private void ultraExplorerBar1_ItemClick(object sender, ItemEventArgs e)
        {
            string key = e.Item.Key;
        }

        /// <summary>
        /// When no group is left expanded, the main window is shown instead of an item view.
        /// </summary>
        private void ultraExplorerBar1_GroupCollapsed(object sender, GroupEventArgs e)
        {
            bool anzeige_MainWindow = false;
            foreach (UltraExplorerBarGroup g in ultraExplorerBar1.Groups)
            {
                if (g.Expanded == true) anzeige_MainWindow = true;
            }
            if (anzeige_MainWindow == false)
            {
                m_ViewController.ShowMainWindow();
            }
        }


        #endregion

        #region Progammweite Funktionen

        /// <summary>
        /// Named mutex "GUTACHTERV64" plus strName, requested with initial ownership; WaitOne waits
        /// 10 ms, and a timeout, which means another owner holds it, returns true. The mutex is
        /// kept in a field so it stays alive as long as the form.
        /// </summary>
        public bool IsProgrammInstanzAllreadyRunning(string strName)
        {
            string strMutexName = string.Format("GUTACHTERV64{0}", strName);
            m_mutexRunInst = new System.Threading.Mutex(true, strMutexName);
            if (!m_mutexRunInst.WaitOne(10, true)) //Zeit 10 mili
                return true;
            else
                return false;
        }

        #endregion
        /// <summary>
        /// Saves the last case ID for this terminal, closes the map and deletes the read/write XML
        /// file if one is set; all errors are ignored, since the form is already closed.
        /// </summary>
        private void Form1_Closed(object sender, System.EventArgs e)
        {
            try
            {
                DBLetzeAkteBoundary.WriteLastGutachtenID(GlobalData.TerminalNo, GlobalData.GutachtenID);
                mapFileGlobalInfo.CloseMapfile();
                if (GlobalData.SchreibLeseXMLFilename != null)
                    File.Delete(GlobalData.SchreibLeseXMLFilename);
            }
            catch { }
        }
        /// <summary>
        /// The backup runs first on every close attempt. With parameter 2189 "1" the method returns
        /// at once, with no question and without saving the geometry. After the question, CloseAll
        /// and the geometry save run whatever the answer; No cancels the close only while
        /// bLicenceAbgelaufen is false.
        /// </summary>
        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatabackupAccessFile();
            string TestBackup = GlobalData.Parameter.GetParameter(2189);
            if (TestBackup == "1") return;
            DialogResult result = MessageBox.Show("Den Gutachten Manager wirklich verlassen ?", "Programm beenden", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                if (!bLicenceAbgelaufen)
                    e.Cancel = true;
            }

            m_ViewController.CloseAll();
            //hier Programmfixdaten merken Fenstergröße...
            GutachterManager._MainForm.UserPreferences userPref = new GutachterManager._MainForm.UserPreferences();

            // When the window is maximized these are the maximized bounds; SetLastScreenSettings
            // reads them back.
            userPref.WindowHeight = this.Height;
            userPref.WindowWidth = this.Width;

            userPref.WindowTop = this.Top;
            userPref.WindowLeft = this.Left;

            userPref.WindowState = (int)this.WindowState;

            int i = (int)this.WindowState;
            userPref.Save();
        }
        /// <summary>
        /// Sichert die Datenbankdatei in den Sicherungspfad
        /// </summary>
        private void DatabackupAccessFile()
        {
            // Copies GutachterDBV60.mdb from DatenbankPath into the backup folder and overwrites
            // an older copy. It does nothing when the backup folder does not exist (including an
            // empty path) or the source file is missing; errors are logged and shown but do not
            // stop the caller.
            try
            {
                if (Directory.Exists(GlobalData.DB_Datei_SicherungsPath))
                {
                    string quelle = GlobalData.DatenbankPath + "\\GutachterDBV60.mdb";
                    string dest = GlobalData.DB_Datei_SicherungsPath + "\\GutachterDBV60.mdb";
                    FendaRix.GlobalData.Logger.Logger.Error(string.Format("Begin Databackup Source= {0}  Dest = {1}", quelle, dest));

                    if (File.Exists(quelle))
                    {
                        File.Copy(quelle, dest, true);
                    }
                    FendaRix.GlobalData.Logger.Logger.Error(string.Format("End Databackup Source= {0}  Dest = {1}", quelle, dest));
                }

            }
            catch (Exception ex)
            {
                string stret = string.Format("Datensicherung fehlerhaft Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(stret);
                MessageBox.Show(stret);
            }

        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only writes the typed character to the console.
            Console.WriteLine(e.KeyChar);
        }

        /// <summary>
        /// Hands the date, time and case texts to TerminInKalenderEintragen.SetTermin with the
        /// planner's calendar info; without a planner nothing is entered and only the log records
        /// it.
        /// </summary>
        public void DatenInTerminKalenderEintragen(System.Windows.Forms.DateTimePicker dtPicker, Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uhrZeit, string Aktenzeichen, string Sache, string BesichtigungsObjekt)
        {
            string message = string.Format("Start Termin eintragen");
            FendaRix.GlobalData.Logger.Logger.Error(message);

            if (m_TerminPlaner != null)
            {
                message = string.Format("Aufruf Termin eintragen");
                FendaRix.GlobalData.Logger.Logger.Error(message);
                TerminInKalenderEintragen.SetTermin(m_TerminPlaner.ultraCalendarInfo1, dtPicker, uhrZeit, Aktenzeichen, Sache, BesichtigungsObjekt);
            }
            else
            {
                message = string.Format("Termin wurde NICHT eintragen");
                FendaRix.GlobalData.Logger.Logger.Error(message);
            }
        }

        /// <summary>
        /// Sets reminders in the planner's calendar info; it is called once from InitCtrls and on
        /// every timer tick.
        /// </summary>
        public void CheckErinnerung()
        {
            if (m_TerminPlaner != null)
                TerminInKalenderEintragen.SetErinnerung(m_TerminPlaner.ultraCalendarInfo1);
        }

        /// <summary>
        /// Created in the constructor; each timer tick calls its read-only check.
        /// </summary>
        private ReadWriteLogicBoundary readWriteLogicBoundary;

        /// <summary>
        /// Holds the single-instance mutex from IsProgrammInstanzAllreadyRunning for the form's
        /// lifetime.
        /// </summary>
        private Mutex m_mutexRunInst = null;
        /// <summary>
        /// schreibt die aktuelle AkteID in das Mapfileobjekt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // Runs before the map write on every tick, whether or not the write later fails.
            readWriteLogicBoundary.DatenbankReadOnlyLogik();
            //
            try
            {

                // Record layout: case ID # Base64 document path # DokumentePath # DatenbankPath #,
                // for example "A17#QwA6AFwARAA=#…#…#" for the document path "C:\D". The length
                // passed is the character count of the whole string.
                string str = "";
                str += string.Format(GlobalData.GutachtenID);
                str += "#";
                str += ConvertTo64bitString(string.Format(DokumentenAblagePathUtility.GetDokumentenPath()));
                str += "#";
                str += string.Format(GlobalData.DokumentePath);
                str += "#";
                str += string.Format(GlobalData.DatenbankPath);
                str += "#";
                mapFileGlobalInfo.WriteMapfile(str, str.Length);
            }
            catch (Exception ex)
            {
                string strMess = string.Format("Fehler in WriteMapfile Grund = " + ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMess);
            }

            try
            {
                // A reminder error is shown in a message box and logged on every tick in which it
                // recurs.
                CheckErinnerung();
            }
            catch (Exception ex)
            {
                string strMess = string.Format("Fehler in CheckErinnerung Grund = " + ex.Message);
                System.Windows.Forms.MessageBox.Show(strMess);
                FendaRix.GlobalData.Logger.Logger.Error(strMess);
            }
        }

        /// <summary>
        /// Encodes the string's UTF-16 little-endian bytes as Base64; for example "C:\D" becomes
        /// "QwA6AFwARAA=". Base64 output contains no "#", so this field cannot break the
        /// #-separated record.
        /// </summary>
        private string ConvertTo64bitString(string str)
        {
            byte[] strbytes = System.Text.Encoding.Unicode.GetBytes(str);
            string ergStr = Convert.ToBase64String(strbytes);
            return ergStr;
        }

        private void Form1_Activated(object sender, EventArgs e)
        {

        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Activates the window once it is first shown, in addition to the BringToFront calls
            // in Form1_Load.
            Activate();
        }

        /// <summary>
        /// Builds the request mail body from the stored customer parameters, the edition text and
        /// the assembly version, and sends it with SendMail(true); any failure is silently ignored,
        /// so the user gets no feedback on an error.
        /// </summary>
        private void MailLizenzcodeAnfordern()
        {
            try
            {
                string name = GlobalData.Parameter.GetParameterFromDB(2016);
                string strasse = GlobalData.Parameter.GetParameterFromDB(2017);
                string plz = GlobalData.Parameter.GetParameterFromDB(2018);
                string mail = GlobalData.Parameter.GetParameterFromDB(2021);
                string tel = GlobalData.Parameter.GetParameterFromDB(2019);
                string fax = GlobalData.Parameter.GetParameterFromDB(2020);
                string handy = GlobalData.Parameter.GetParameterFromDB(2120);
                string wordVersion = GlobalData.Parameter.GetParameterFromDB(2024);

                GMMailer mailer = new GMMailer();
                mailer.Body = "Lizenzcode Anfordern GM " + GlobalData.AusgabeStand + System.Environment.NewLine +
                              System.Environment.NewLine +
                              "Name :  [" + name + "]" + System.Environment.NewLine +
                              "Strasse =       " + strasse + System.Environment.NewLine +
                              "EMail =         " + mail + System.Environment.NewLine +
                              "Plz=            " + plz + System.Environment.NewLine +
                              "Tel=            " + tel + System.Environment.NewLine +
                              "Fax=            " + fax + System.Environment.NewLine +
                              "Handy=          " + handy + System.Environment.NewLine +
                              "Wordversion : (12->Word2007   14->Word2010   15->Word2013)    " + wordVersion + System.Environment.NewLine +
                              System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + System.Environment.NewLine +
                              "LIZENZ VER5";
                mailer.SendMail(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Die Parameterdatein GMParameter.xml und Licence.xml werden in das Programmverzeichnis kopiert, falls nicht vorhanden.
        /// </summary>
        private void CopyLizenzAndGMParameterToLocalPath()
        {

            // Copies only when the program folder is writable, as checked by ReadWriteTester;
            // otherwise it returns without a message.
            string strPath = System.Windows.Forms.Application.StartupPath;
            bool bWriteRes = ReadWriteTester.TestePath(strPath);
            if (!bWriteRes)
            {
                //kein Schreibzugriff
                return;
            }

            string source;
            string target;

            //GMParameter.xml
            try
            {
                // Each file is copied from its AppData folder only when it is missing in the
                // program folder. Both copies share one try block, so a failure on GMParameter.xml
                // also skips Licence.xml.
                target = System.Windows.Forms.Application.StartupPath + "\\GMParameter.xml";
                if (!File.Exists(target))
                {
                    string strAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    source = strAppData + "\\GutachtenManager\\config\\GMParameter.xml";
                    File.Copy(source, target, true);
                }
                //Licence.xml
                target = System.Windows.Forms.Application.StartupPath + "\\Licence.xml";
                if (!File.Exists(target))
                {
                    string strAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                    source = strAppData + "\\GutachtenManager65\\licence\\Licence.xml";
                    File.Copy(source, target, true);
                }
            }
            catch (Exception ex)
            {
                string strDebug = string.Format("Fehler beim Kopieren der Config Files Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strDebug);
                System.Windows.Forms.MessageBox.Show(strDebug);
            }

        }
    }
}
