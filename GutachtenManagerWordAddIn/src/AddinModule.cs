/*
 * Turns this assembly into a Word add-in: it builds a ribbon tab with three groups and two task
 * panes, and it prepares everything the rest of the program needs at run time. The constructor
 * sets AppDataPath, then, only inside a Word process, starts logging and runs SetupGMData.
 * SetupGMData copies shipped files from the assembly folder into the per-user data folder on first
 * run, appends that folder to the process PATH and opens the database connection chosen by an XML
 * config. Later, Word's Startup event configures the task panes and the tab caption. Ribbon clicks
 * toggle the panes or open dialogs, and a double-click hook can cancel Word's own handling.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Diagnostics;

using AddinExpress.MSO;
using Microsoft.Office.Interop.Word;

namespace GutachtenManagerWordAddIn
{
    /// <summary>
    /// Add-in Express Add-in Module
    /// </summary>

    [Guid("DF795654-5758-4BC5-B96F-66F2B2F9B6FA"),
    ProgId("GutachtenManagerWordAddIn.AddinModule")]

  public class AddinModule : AddinExpress.MSO.ADXAddinModule {

    /// <summary>
    /// Owns every designer-created component. It is filled by InitializeComponent, created lazily
    /// by GetContainer if still null, and disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Source of Word application events; InitializeComponent wires its Startup and
    /// WindowBeforeDoubleClick events to the handlers below.
    /// </summary>
    private AddinExpress.MSO.ADXWordAppEvents adxWordAppEvents1;
    private AddinExpress.MSO.ADXRibbonTab adxRibbonTabGutachtenManager;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonHilfsleisteEinblenden;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonHilfsleisteAusblenden;
    /// <summary>
    /// Holds both task pane items; InitializeComponent registers them and makes this module their
    /// owner.
    /// </summary>
    private AddinExpress.WD.ADXWordTaskPanesManager adxWordTaskPanesManager1;
    /// <summary>
    /// Right-docked pane hosting GutachtenTaskPanel. At startup parameter 1292 sets whether it is
    /// enabled, and the Hilfsleiste buttons toggle it afterwards.
    /// </summary>
    private AddinExpress.WD.ADXWordTaskPanesCollectionItem adxWordTaskPanesCollectionItem1;
    /// <summary>
    /// Left-docked pane hosting GutachtenTaskPanelTextbausteine. It is disabled at startup and
    /// toggled by the two buttons of the Textbausteine group.
    /// </summary>
    private AddinExpress.WD.ADXWordTaskPanesCollectionItem adxWordTaskPanesCollectionItem2;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup2;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonTextbausteinleisteAusblenden;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonTextbausteinleisteEinblenden;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup3;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonTextbausteineBearbeiten;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonTextSchnellbaustein;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonStammdatenbearbeiten;
    /// <summary>
    /// Button icons; each button's Image property is an index 0 to 9 into this list, in the order
    /// of the key names set in InitializeComponent.
    /// </summary>
    private System.Windows.Forms.ImageList imageList1;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonTextbausteineAnlegen;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonDatenbankPathEinstellen;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton1;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton2;

    /// <summary>
    /// Order matters here: InitializeComponent must create the fields first, and AppDataPath must
    /// be set before InitLogger and SetupGMData, since both build their paths from it.
    /// </summary>
    public AddinModule()
    {
      System.Windows.Forms.Application.EnableVisualStyles();

      InitializeComponent();

      // Per-user folder under roaming application data, for example
      // C:\Users\name\AppData\Roaming\GutachtenManagerAddinData; all copied files, the logging
      // settings and the config XML live here.
      AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GutachtenManagerAddinData";

      // When this module is instantiated in any process other than Word, this skips logging, file
      // copying and the database setup entirely.
      if (IsRunMode()) {
          InitLogger();

          TraceMsg.Write("CALL SetupGMData");
          SetupGMData();
      }
    }

    /// <summary>
    /// Returns true only when the current process name, upper-cased, starts with WINWORD, so
    /// "WinWord" also matches. Any exception while querying the process yields false.
    /// </summary>
    private bool IsRunMode()
    {
        try
        {
            Process curProcess = System.Diagnostics.Process.GetCurrentProcess();

            if (curProcess.ProcessName.ToUpper().StartsWith("WINWORD"))
            {
                curProcess.Dispose();
                return true;
            }
        }
        catch { }

        return false;
    }
      
    /// <summary>
    /// Lazily creates the container if InitializeComponent has not yet created one, so callers
    /// always get a non-null container.
    /// </summary>
    public override System.ComponentModel.IContainer GetContainer()
    {
      if (components == null) 
        components = new System.ComponentModel.Container();
      return components;
    }
      
    // Add-in Express 2005 COM Registration methods.
    // These methods are invoked when the add-in dll is registered/unregistered using RegAsm.
    // DO NOT DELETE THESE METHODS!

    [ComRegisterFunction()]
    public static void AddinRegister(Type t)
    {
      // Called by RegAsm on registration; all COM and Office registration work is delegated to the
      // Add-in Express base class.
      ADXAddinModule.ADXRegister(t);
    }
      
    [ComUnregisterFunction()]
    public static void AddinUnregister(Type t)
    {
      // Counterpart of AddinRegister, called on unregistration.
      ADXAddinModule.ADXUnregister(t);
    }
      
    public override void UninstallControls()
    {
      base.UninstallControls();
    }

    /// <summary>
    /// Returns the AddinModule instance associated with the current Word instance
    /// </summary>
    public static new AddinModule CurrentInstance
    {
      get {
        // Yields null if the base instance is not an AddinModule.
        return ADXAddinModule.CurrentInstance as AddinModule;
      }
    }
      
    public Microsoft.Office.Interop.Word._Application WordApp
    {
      get {
        // Yields null if the host application is not Word.
        return this.HostApplication as Microsoft.Office.Interop.Word._Application;
      }
    }

    // Add-in Express event handlers:        
    private void adxWordAppEvents1_Startup(System.Object sender, System.EventArgs e)
    {
      // Runs after SetupGMData has already run in the constructor, so panes and caption are set up
      // once the data setup has been attempted.
      if (IsRunMode())
      {
          TraceMsg.Write("CALL SetTaskPanes");
          SetTaskPanes();

          TraceMsg.Write("CALL SetRibbonText");
          SetRibbonText();                         
      }
    }

    #region GMAddIn
        /// <summary>
        /// Filled by ReadGutachtenManagerDaten from the map file; empty when that read fails. The
        /// SQLite branch of SetupGMData declares a local of the same name, which does not touch
        /// this field.
        /// </summary>
        private string DatenbankPath = "";
        /// <summary>
        /// Set once in the constructor; also handed to the database path dialog.
        /// </summary>
        private string AppDataPath = "";
    #endregion

    #region Noch zu erstellende Codesnippets
    /// <summary>
    /// Wraps the native Word application in a NetOffice object and asks CheckTextSchnellbaustein
    /// about the current state. On true it traces the selected text and sets e.Cancel, so Word
    /// skips its default double-click action. Exceptions and their inner messages are only logged,
    /// so a failure never reaches Word.
    /// </summary>
    private void adxWordAppEvents1_WindowBeforeDoubleClick(object sender, AddinExpress.MSO.ADXHostBeforeActionEventArgs e)
    {
        try
        {
            // Applikationsobjekt auf Nativ umstellen
            Microsoft.Office.Interop.Word._Application wordApp = CurrentInstance.WordApp;

            // Word.Application auf NetOffice umstellen
            NetOffice.WordApi.Application wa = new NetOffice.WordApi.Application(null, wordApp);

            bool mytest = GutachtenManagerWordAddIn.TextbausteinV2.SchnellBausteinEinfuegenUtilities.CheckTextSchnellbaustein(wa);

            if (mytest)
            {
                System.Diagnostics.Trace.WriteLine("Select Text : " + wa.Selection.Text);
                e.Cancel = true;
            }
        }
        catch (Exception ex)
        {
            string errNachricht = String.Format("Fehler in adxWordAppEvents1_WindowBeforeDoubleClick Grund = {0}", ex.Message);
            FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
            if (ex.InnerException != null)
            {
                errNachricht = String.Format("InnerException  = {0}", ex.InnerException.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
            } 
        }  
    }

    /// <summary>
    /// Creates the data folder if needed, then builds the shared logger from GMAddInLogging.dat in
    /// that folder and switches it to a rolling file appender. Errors are logged through the same
    /// logger and not rethrown.
    /// </summary>
    private void InitLogger()
    {
        try
        {
            if (!Directory.Exists(AppDataPath))
            {
                Directory.CreateDirectory(AppDataPath);
            }

            String logSettingsFile = AppDataPath + "\\GMAddInLogging.dat";
            FendaRix.GlobalData.Logger = FendaRix.GlobalData.InitLogger(logSettingsFile);

            FendaRix.GlobalData.Logger.SetRollingFileAppender();

            TraceMsg.Write("GM Logger gestartet......");
            TraceMsg.Write(String.Format("AppDataPath = {0}", AppDataPath));
        }
        catch (Exception ex)
        {
            string errNachricht = String.Format("Fehler in InitLogger() Grund = {0}", ex.Message);
            FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
            if (ex.InnerException != null)
            {
                errNachricht = String.Format("InnerException  = {0}", ex.InnerException.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
            } 
        }
    }

    /// <summary>
    /// Runs numbered steps and appends each finished step to strLog. For example, "1;2;3;4;5;6;" in
    /// the final error message means the failure happened after step 6, in the file copy for the
    /// database. Several steps have their own try blocks and continue on error. Others throw to the
    /// outer catch, which skips everything after them, including the PATH change and the database
    /// initialization.
    /// </summary>
    private void SetupGMData()
    {
        String SystemMapPathX64 = "";
        String backupMapPathX64 = "";

        String SrctDatabasePath = "";
        String TargetDatabasePath = "";

        String SrctBDFilePath = "";
        String TargetBDFilePath = "";

        String SrctSchemaPath = "";
        String TargetSchemaPath = "";

        string strStartupPath = "";
        
        // Logging Status
        string strLog = "";

        try
        {
            #region *** Vintasoft License RegisterImaging ***

                try
                {
                    TraceMsg.Write("Start Programm GutachtenManagerAddIn");

                    // Registers the imaging library licence; a failure is logged and setup
                    // continues.
                    Vintasoft.Imaging.ImagingGlobalSettings.RegisterImaging("Example User", "user@company.example", FendaRix.GlobalData.VintasoftKey_Imaging);

                    TraceMsg.Write("1");
                    strLog = strLog + "1;";
                }
                catch (Exception ex)
                {
                    // Logfile
                    string errNachricht = String.Format("Fehler in RegisterImaging Grund = {0}", ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
                    if (ex.InnerException != null)
                    {
                        errNachricht = String.Format("InnerException  = {0}", ex.InnerException.Message);
                        FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
                    }
                }

            #endregion

            FendaRix.GlobalData.TerminalNo = "1";

            try
            {
                #region *** AppDataPath ***

                    TraceMsg.Write(String.Format("AppDataPath = {0}", AppDataPath));

                    TraceMsg.Write("2");
                    strLog = strLog + "2;";

                #endregion
            }
            catch (Exception ex)
            {
                // Logfile
                string errNachricht = String.Format("Fehler in AppDataPath ermitteln Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
                if (ex.InnerException != null)
                {
                    errNachricht = String.Format("InnerException  = {0}", ex.InnerException.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
                }
            }

            try
            {
                #region *** StartupPath ***

                    // The assembly's CodeBase is a file URI; LocalPath turns it into a file system
                    // path, and its directory is where the shipped database, templates, licence
                    // and interop DLLs are expected.
                    Uri uri = new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);

                    string fileName = uri.LocalPath;
                    strStartupPath = Path.GetDirectoryName(fileName);

                    TraceMsg.Write(String.Format("strStartupPath = {0}", AppDataPath));

                #endregion
            }
            catch (Exception ex)
            {
                // Logfile
                string errNachricht = String.Format("Fehler in strStartupPath ermitteln Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
                if (ex.InnerException != null)
                {
                    errNachricht = String.Format("InnerException  = {0}", ex.InnerException.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
                }
            }
             
            // An empty startup path skips all copy steps; the PATH change and database
            // initialization below still run.
            if (!String.IsNullOrEmpty(strStartupPath))
            {

                TraceMsg.Write("3");
                strLog = strLog + "3;";

                #region *** SystemMapPathX64 ***

                // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one. This picks the
                // interop DLL matching the bitness of the running Word process.
                int result = IntPtr.Size;

                String systemAmd64 = @".x64";
                
                if (result == 4) 
                {
                    systemAmd64 = @".x86";
                } 

                FendaRix.GlobalData.Logger.Logger.Debug(String.Format("") );
                FendaRix.GlobalData.Logger.Logger.Debug(String.Format("32bit oder 64bit : {0}", systemAmd64));
                FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Startup Path =  {0}", strStartupPath));

                TraceMsg.Write("4");
                strLog = strLog + "4;";

                // The source name carries the suffix, for example ...\SQLite.Interop.dll.x64, and
                // is copied as plain SQLite.Interop.dll. The copy happens only when no file exists
                // at the target, so an existing copy is left as it is.
                SystemMapPathX64 = strStartupPath + "\\SQLite.Interop.dll" + systemAmd64;
                backupMapPathX64 = AppDataPath + "\\SQLite.Interop.dll"; 

                  #endregion

                #region *** SrctDatabasePath ***

                SrctDatabasePath = strStartupPath + "\\GutachterDBV28.db3";

                #endregion

                #region *** TargetDatabasePath ***

                TargetDatabasePath = AppDataPath + "\\GutachterDBV28.db3";
                #endregion

                #region *** SrctBDFilePath ***

                SrctBDFilePath = strStartupPath + "\\Bilddokumentation.docx";

                #endregion

                #region *** TargetBDFilePath ***

                TargetBDFilePath = AppDataPath + "\\Bilddokumentation.docx";
                #endregion

                #region *** SrctSchemaPath ***

                SrctSchemaPath = strStartupPath + "\\BilddokumentationTabellenSchemaV2.docx";

                #endregion

                #region *** TargetSchemaPath ***

                TargetSchemaPath = AppDataPath + "\\BilddokumentationTabellenSchemaV2.docx";
                #endregion

                #region *** System.Data.Sqlite interop.dll ***

                TraceMsg.Write("5");
                strLog = strLog + "5;";

                    try
                    {
                        if (!File.Exists(backupMapPathX64))
                        {
                            FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Sqlite interop = {0} wird kopiert", SystemMapPathX64));
                            File.Copy(@SystemMapPathX64, @backupMapPathX64, true);
                            FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Sqlite interop = {0} wurde kopiert", SystemMapPathX64));
                        }

                    }
                    catch (Exception ex)
                    {
                        FendaRix.GlobalData.Logger.Logger.Error("Error kopieren SqlLite Dll" + ex.Message);
                    }

                #endregion

                TraceMsg.Write("6");
                strLog = strLog + "6;";

                #region *** Datenbankdatei kopieren *** 

                    // The database file is the only marker checked here: the database and both
                    // Word documents are copied only when the database is absent. An exception in
                    // any of the three copies has no local catch and aborts the rest of
                    // SetupGMData.
                    if (!File.Exists(TargetDatabasePath))
                    {
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Datenbankfile wird kopiert  Quelle = {0}  Ziel = {1}", SrctDatabasePath, TargetDatabasePath));
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Bilddokumentationsfile wird kopiert  Quelle = {0}  Ziel = {1}", SrctBDFilePath, TargetBDFilePath));
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Schema wird kopiert  Quelle = {0}  Ziel = {1}", SrctSchemaPath, TargetSchemaPath));

                        File.Copy(@SrctDatabasePath, @TargetDatabasePath, true);
                        File.Copy(@SrctBDFilePath, @TargetBDFilePath, true);
                        File.Copy(@SrctSchemaPath, @TargetSchemaPath, true);

                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Datenbankfile wurde kopiert  Quelle = {0}  Ziel = {1}", SrctDatabasePath, TargetDatabasePath));
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Bilddokumentationsfile wurde kopiert  Quelle = {0}  Ziel = {1}", SrctBDFilePath, TargetBDFilePath));
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Schema wurde kopiert  Quelle = {0}  Ziel = {1}", SrctSchemaPath, TargetSchemaPath));
                    }

                #endregion

                TraceMsg.Write("7");
                strLog = strLog + "7;";

                #region *** Licencedatei kopieren  ***

                String SrctLicencePath = "";
                String TargetLicencePath = "";

                SrctLicencePath = strStartupPath + "\\Licence.xml";
                TargetLicencePath = AppDataPath + "\\Licence.xml";

                // Copied only on first run. The demo start date is written after the copy, because
                // it goes into the copied file in the data folder.
                if (!System.IO.File.Exists(TargetLicencePath))
                {
                    FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Licencedatei   Quelle = {0}  Ziel = {1} kopieren START", SrctLicencePath, TargetLicencePath));

                    File.Copy(@SrctLicencePath, @TargetLicencePath, true);

                    LizenzkeyGM.GMLicenceCheckBoundary lcb = new LizenzkeyGM.GMLicenceCheckBoundary();
                    lcb.SchreibeStartDemoDatumInsLizenzFile();

                    FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Licencedatei   Quelle = {0}  Ziel = {1} kopieren ENDE", SrctLicencePath, TargetLicencePath));
                }

                #endregion

            }

            #region *** Path neu setzen ***

            var path = AppDataPath;
 
            // Changes only this process's environment and appends on every construction. It lets a
            // native library that is loaded by file name, such as the copied SQLite.Interop.dll,
            // be found in the data folder.
            Environment.SetEnvironmentVariable("PATH", Environment.GetEnvironmentVariable("PATH") + ";" + path);

            FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Set Path to  = {0}", path));
            #endregion

            TraceMsg.Write("8");
            strLog = strLog + "8;";

            #region *** DatenbankPath ***

            FendaRix.GlobalData.Logger.Logger.Debug(String.Format("ReadMapfile DatenbankPath Begin"));
            // Fills the DatenbankPath field from the map file; no value from it is used later in
            // this method.
            ReadGutachtenManagerDaten();
            FendaRix.GlobalData.Logger.Logger.Debug(String.Format("ReadMapfile DatenbankPath Ende"));

            #endregion

            TraceMsg.Write("9");
            strLog = strLog + "9;";

            #region *** Datenbankobjekt / Datenbanktyp ***

            // If reading the XML throws, the freshly constructed object is kept; if the call
            // returns null, the null checks below treat it like type 0.
            GutachtenManagerWordAddIn.Parameter.GMWordAddinConfigData gmWordAdinConfigData = new Parameter.GMWordAddinConfigData();
            try
            {
                // Pfadname
                String strHelpPath = AppDataPath + "\\" + "WordAddinConfigData.xml";

                // neu einlesen
                gmWordAdinConfigData = Parameter.GMWordAddinConfigDataBoundary.XmlDeserialize(strHelpPath);
            }
            catch { }

            // Chooses the backend by DatenbankTyp: null config or 0 gives SQLite, 1 gives Access,
            // 2 gives SQL Server; any other value makes no Init call. Example: type 0 with
            // DatenbankPath D:\Daten, where D:\Daten\GutachterDBV28.db3 exists, initializes SQLite
            // at D:\Daten\. Without that file, it falls back to AppDataPath plus a backslash.
            if ((gmWordAdinConfigData == null) || (gmWordAdinConfigData.DatenbankTyp == 0))
                {
                    // SQLite ect.
                    String DatenbankPath = AppDataPath;
                    if (gmWordAdinConfigData != null)
                    {
                        if ((gmWordAdinConfigData.DatenbankPath != null) && (gmWordAdinConfigData.DatenbankPath.Length > 0))
                        {
                            String strAccessFile = gmWordAdinConfigData.DatenbankPath + "\\GutachterDBV28.db3";

                            if (System.IO.File.Exists(strAccessFile))
                            {
                                DatenbankPath = gmWordAdinConfigData.DatenbankPath;
                            }

                        }
                    }

                    FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init SQLite Datenbank Begin"));
                    DraroNia.ConnectionData.Init(DraroNia.DatabaseOperation.enumDatabaseTyp.SQLite, DatenbankPath + "\\", "");
                    FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init SQLite Datenbank Ende"));
                }
                
                if (gmWordAdinConfigData != null && gmWordAdinConfigData.DatenbankTyp == 1)
                {
                    // Prüfen ob Accessdatenbank vorhanden
                    String strAccessFile = gmWordAdinConfigData.DatenbankPath + "\\GutachterDBV60.mdb";

                    if (System.IO.File.Exists(strAccessFile) )
                    {
                        // Access
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init Access Datenbank Begin   Accessfile = {0}", strAccessFile));

                        // Verbindung resetten
                        DraroNia.ConnectionData.ResetConnection();

                        String strPath = gmWordAdinConfigData.DatenbankPath;

                        DraroNia.ConnectionData.Init(DraroNia.DatabaseOperation.enumDatabaseTyp.MSAccess, strPath, "");
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init Access Datenbank Ende"));
                    }
                    else
                    {
                        // SQLite ect.
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init SQLite Datenbank Begin"));
                        // With type 1 but no .mdb file at the configured path, it falls back to
                        // SQLite in the data folder and ignores the configured path.
                        DraroNia.ConnectionData.Init(DraroNia.DatabaseOperation.enumDatabaseTyp.SQLite, AppDataPath + "\\", "");
                        FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init SQLite Datenbank Ende"));
                    }
                }
                if (gmWordAdinConfigData != null && gmWordAdinConfigData.DatenbankTyp == 2)
                {
                    // MS-SQL-Server
                    FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init MSSql Server Begin"));
                    // SQL Server gets no file path, only the server name from the config.
                    DraroNia.ConnectionData.Init(DraroNia.DatabaseOperation.enumDatabaseTyp.MSSql, "", gmWordAdinConfigData.DatenbankServerName);
                    FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Init MSSql Server Ende"));
                }

                #endregion

                TraceMsg.Write("10");
                strLog = strLog + "10;";

                GlobalDataInternal.ShowCheckboxInPicture = false;


        }
        catch (Exception ex)
        {
            // Logfile
            string errNachricht = String.Format("Fehler in SetupGMData() Grund = {0} CheckCode = {1}", ex.Message, strLog);
            // CheckCode shows the step trail built so far, which locates the step that failed.
            FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
            if (ex.InnerException != null)
            {
                errNachricht = String.Format("InnerException  = {0}", ex.InnerException.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(errNachricht);
            }
        }
    }

    /// <summary>
    /// A value of "1" for parameter 1292 enables the right pane, and any other value disables it.
    /// ShowTaskPane is called in both cases so the pane reflects the new Enabled state. Parameter
    /// 1293 equal to "1" hides the quick-text button, and the left pane is always disabled. Any
    /// exception is swallowed, which leaves the designer defaults in place.
    /// </summary>
    private void SetTaskPanes()
    {
        try
        {
            String strPara = GutachtenManagerWordAddIn.Parameter.ParameterBoundary.GetParameterString(1292);
            if (strPara == "1")
            {
                this.adxWordTaskPanesCollectionItem1.Enabled = true;
                this.adxWordTaskPanesCollectionItem1.ShowTaskPane();
            }
            else
            {
                this.adxWordTaskPanesCollectionItem1.Enabled = false;
                this.adxWordTaskPanesCollectionItem1.ShowTaskPane();              
            }

            String strPara2 = GutachtenManagerWordAddIn.Parameter.ParameterBoundary.GetParameterString(1293);
            if (strPara2 == "1")
            {
                this.adxRibbonButtonTextSchnellbaustein.Visible = false;
            }

            this.adxWordTaskPanesCollectionItem2.Enabled = false;
            this.adxWordTaskPanesCollectionItem2.ShowTaskPane();
        }
        catch { }
    }

    // Ribbontext setzen
    private void SetRibbonText()
    {
        try
        {
            Microsoft.Office.Interop.Word._Application wordApp = CurrentInstance.WordApp;

            // Word.Application auf NetOffice umstellen
            NetOffice.WordApi.Application wa = new NetOffice.WordApi.Application(null, wordApp);

            // The version string comes from Word; if it does not parse, dW stays 0.0 and matches
            // neither branch.
            String wordVersion = wa.Version;

            double dW = 0.0;

            double.TryParse(wordVersion, out dW);

            // A parsed 12, 13 or 15 gives an all-caps caption and 14 or 16 gives mixed case; any
            // other value keeps the caption set in InitializeComponent.
            if (dW == 12.0 || dW == 13.0 || dW == 15.0)
            {
                this.adxRibbonTabGutachtenManager.Caption = "GUTACHTEN MANAGER";
            }

            if (dW == 14.0 || dW == 16.0)
            {
                this.adxRibbonTabGutachtenManager.Caption = "Gutachten Manager";
            }
        }
        catch { }
    }

    private void ReadGutachtenManagerDaten()
    {
        // Cleared first so that a failed map file read leaves an empty path rather than an earlier
        // value.
        DatenbankPath = string.Empty;
        GutachtenManagerWordAddIn.Bilddokumentation.MapfileInfo mapFile = new GutachtenManagerWordAddIn.Bilddokumentation.MapfileInfo();

        if (mapFile.ReadMapfile())
        {
            DatenbankPath = mapFile.DatenbankPath;
        }
    }

    #endregion

    #region Events from adxRibbonButtonHilfsleisteEinblenden
    private void adxRibbonButtonHilfsleisteEinblenden_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
        // Enabled decides the pane's state and ShowTaskPane applies it; the Ausblenden handler
        // below uses the same pair with false.
        this.adxWordTaskPanesCollectionItem1.Enabled = true;
        this.adxWordTaskPanesCollectionItem1.ShowTaskPane();
    }
    #endregion

    #region Events from adxRibbonButtonHilfsleisteAusblenden
    private void adxRibbonButtonHilfsleisteAusblenden_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
        this.adxWordTaskPanesCollectionItem1.Enabled = false;
        this.adxWordTaskPanesCollectionItem1.ShowTaskPane();
    }
    #endregion

    #region Events from adxRibbonButtonTextbausteinleisteAusblenden
    private void adxRibbonButtonTextbausteinleisteAusblenden_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
        // Enables the left pane; InitializeComponent gives this button the caption
        // "Textbausteinleiste einblenden".
        this.adxWordTaskPanesCollectionItem2.Enabled = true;
        this.adxWordTaskPanesCollectionItem2.ShowTaskPane();
    }
    #endregion

    #region Events from adxRibbonButtonTextbausteinleisteEinblenden
    private void adxRibbonButtonTextbausteinleisteEinblenden_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
        // Disables the left pane; InitializeComponent gives this button the caption
        // "Textbausteinleiste ausblenden".
        this.adxWordTaskPanesCollectionItem2.Enabled = false;
        this.adxWordTaskPanesCollectionItem2.ShowTaskPane();
    }
    #endregion

    #region Events from adxRibbonButtonTextbausteineBearbeiten
    private void adxRibbonButtonTextbausteineBearbeiten_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
    }
    #endregion

    #region Events from adxRibbonButtonTextSchnellbaustein
    private void adxRibbonButtonTextSchnellbaustein_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
    }
    #endregion

    #region Events from adxRibbonButtonTextbausteineAnlegen
    private void adxRibbonButtonTextbausteineAnlegen_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {

    }
    #endregion

    #region Events from adxRibbonButtonStammdatenbearbeiten
    private void adxRibbonButtonStammdatenbearbeiten_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
        // Opens the parameter input dialog; the Stammdaten button is its only trigger here.
        GutachtenManagerWordAddIn.Function.StartParameterInput.CallParameterDialog();
    }
    #endregion

    #region Events from adxRibbonDatenbankPathEinstellen
    private void adxRibbonDatenbankPathEinstellen_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {

        // Receives the data folder path and is shown modally, so Word waits until it closes.
        GutachtenManagerWordAddIn.Parameter.DialogDatenbankPath dlg = new GutachtenManagerWordAddIn.Parameter.DialogDatenbankPath(AppDataPath);
        dlg.ShowDialog();
    }
    #endregion

    #region Events from adxRibbonButton1
    private void adxRibbonButton1_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
        // Modal info dialog, opened by the ribbon button captioned Info.
        DlgVersion dlgVersion = new DlgVersion();
        dlgVersion.ShowDialog();
    }
    #endregion
    
    private void adxRibbonButton2_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
    {
        // Modal licence key dialog, opened by the button captioned "Lizenzkey eintragen".
        DlgLizenzkeyEintragen dlgVersion = new DlgLizenzkeyEintragen();
        dlgVersion.ShowDialog();
    }

    /// <summary>
    /// Disposing the container disposes every component created with it in InitializeComponent.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null)
          components.Dispose(); 
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every component inside the container and wires the two Word events and all button
    /// clicks. It fills the tab with three groups and their buttons, hides the edit, create and
    /// quick-text buttons, and docks pane 1 right and pane 2 left. It then restricts the add-in to
    /// Word. It must run before any code touches these fields, which is why the constructor calls
    /// it first.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GutachtenManagerWordAddIn.AddinModule));
      this.adxWordAppEvents1 = new AddinExpress.MSO.ADXWordAppEvents(this.components);
      this.adxRibbonTabGutachtenManager = new AddinExpress.MSO.ADXRibbonTab(this.components);
      this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonHilfsleisteEinblenden = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.adxRibbonButtonHilfsleisteAusblenden = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonGroup2 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonTextbausteinleisteAusblenden = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonTextbausteinleisteEinblenden = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonGroup3 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonStammdatenbearbeiten = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonDatenbankPathEinstellen = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonTextbausteineBearbeiten = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonTextbausteineAnlegen = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonTextSchnellbaustein = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton1 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton2 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxWordTaskPanesManager1 = new AddinExpress.WD.ADXWordTaskPanesManager(this.components);
      this.adxWordTaskPanesCollectionItem1 = new AddinExpress.WD.ADXWordTaskPanesCollectionItem(this.components);
      this.adxWordTaskPanesCollectionItem2 = new AddinExpress.WD.ADXWordTaskPanesCollectionItem(this.components);
      // 
      // adxWordAppEvents1
      // 
      this.adxWordAppEvents1.Startup += new System.EventHandler(this.adxWordAppEvents1_Startup);
      this.adxWordAppEvents1.WindowBeforeDoubleClick += new AddinExpress.MSO.ADXHostBeforeAction_EventHandler(this.adxWordAppEvents1_WindowBeforeDoubleClick);
      // 
      // adxRibbonTabGutachtenManager
      // 
      this.adxRibbonTabGutachtenManager.Caption = "Gutachten Manager";
      this.adxRibbonTabGutachtenManager.Controls.Add(this.adxRibbonGroup1);
      this.adxRibbonTabGutachtenManager.Controls.Add(this.adxRibbonGroup2);
      this.adxRibbonTabGutachtenManager.Controls.Add(this.adxRibbonGroup3);
      this.adxRibbonTabGutachtenManager.Id = "adxRibbonTab_245fe4c654a7498d8f200a660d4a675f";
      this.adxRibbonTabGutachtenManager.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonGroup1
      // 
      this.adxRibbonGroup1.Caption = "Hilfsleiste";
      this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonHilfsleisteEinblenden);
      this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonHilfsleisteAusblenden);
      this.adxRibbonGroup1.Id = "adxRibbonGroup_7b9e0604ac0344859c781d0381ba70f4";
      this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonButtonHilfsleisteEinblenden
      // 
      this.adxRibbonButtonHilfsleisteEinblenden.Caption = "Hilfsleiste einblenden";
      this.adxRibbonButtonHilfsleisteEinblenden.Id = "adxRibbonButton_b067ec4554f241049c79a4ec339a8cf5";
      this.adxRibbonButtonHilfsleisteEinblenden.Image = 0;
      this.adxRibbonButtonHilfsleisteEinblenden.ImageList = this.imageList1;
      this.adxRibbonButtonHilfsleisteEinblenden.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonHilfsleisteEinblenden.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonHilfsleisteEinblenden.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonHilfsleisteEinblenden_OnClick);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "auto_32x32.png");
      this.imageList1.Images.SetKeyName(1, "auto_32x32Aus.png");
      this.imageList1.Images.SetKeyName(2, "HilfsleisteTextbausteine_32x32.png");
      this.imageList1.Images.SetKeyName(3, "HilfsleisteTextbausteine_32x32Aus.png");
      this.imageList1.Images.SetKeyName(4, "New Edit64.png");
      this.imageList1.Images.SetKeyName(5, "Schraubenschluessel.gif");
      this.imageList1.Images.SetKeyName(6, "New_Large.png");
      this.imageList1.Images.SetKeyName(7, "Database.ico");
      this.imageList1.Images.SetKeyName(8, "Info-icon.png");
      this.imageList1.Images.SetKeyName(9, "Key.ico");
      // 
      // adxRibbonButtonHilfsleisteAusblenden
      // 
      this.adxRibbonButtonHilfsleisteAusblenden.Caption = "Hilfsleiste ausblenden";
      this.adxRibbonButtonHilfsleisteAusblenden.Id = "adxRibbonButton_390f9c3296aa486c86aa6497f8de9b49";
      this.adxRibbonButtonHilfsleisteAusblenden.Image = 1;
      this.adxRibbonButtonHilfsleisteAusblenden.ImageList = this.imageList1;
      this.adxRibbonButtonHilfsleisteAusblenden.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonHilfsleisteAusblenden.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonHilfsleisteAusblenden.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonHilfsleisteAusblenden_OnClick);
      // 
      // adxRibbonGroup2
      // 
      this.adxRibbonGroup2.Caption = "Textbausteine";
      this.adxRibbonGroup2.Controls.Add(this.adxRibbonButtonTextbausteinleisteAusblenden);
      this.adxRibbonGroup2.Controls.Add(this.adxRibbonButtonTextbausteinleisteEinblenden);
      this.adxRibbonGroup2.Id = "adxRibbonGroup_10491daaa58f4ea7b9d237fa98728efc";
      this.adxRibbonGroup2.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroup2.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonButtonTextbausteinleisteAusblenden
      // 
      this.adxRibbonButtonTextbausteinleisteAusblenden.Caption = "Textbausteinleiste einblenden";
      this.adxRibbonButtonTextbausteinleisteAusblenden.Id = "adxRibbonButton_2b33c56908c046f38fbb61540312207e";
      this.adxRibbonButtonTextbausteinleisteAusblenden.Image = 2;
      this.adxRibbonButtonTextbausteinleisteAusblenden.ImageList = this.imageList1;
      this.adxRibbonButtonTextbausteinleisteAusblenden.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonTextbausteinleisteAusblenden.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonTextbausteinleisteAusblenden.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonTextbausteinleisteAusblenden_OnClick);
      // 
      // adxRibbonButtonTextbausteinleisteEinblenden
      // 
      this.adxRibbonButtonTextbausteinleisteEinblenden.Caption = "Textbausteinleiste ausblenden";
      this.adxRibbonButtonTextbausteinleisteEinblenden.Id = "adxRibbonButton_869442c437b64cb48b4512017edd3ae6";
      this.adxRibbonButtonTextbausteinleisteEinblenden.Image = 3;
      this.adxRibbonButtonTextbausteinleisteEinblenden.ImageList = this.imageList1;
      this.adxRibbonButtonTextbausteinleisteEinblenden.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonTextbausteinleisteEinblenden.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonTextbausteinleisteEinblenden.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonTextbausteinleisteEinblenden_OnClick);
      // 
      // adxRibbonGroup3
      // 
      this.adxRibbonGroup3.Caption = "Einstellungen";
      this.adxRibbonGroup3.Controls.Add(this.adxRibbonButtonStammdatenbearbeiten);
      this.adxRibbonGroup3.Controls.Add(this.adxRibbonDatenbankPathEinstellen);
      this.adxRibbonGroup3.Controls.Add(this.adxRibbonButtonTextbausteineBearbeiten);
      this.adxRibbonGroup3.Controls.Add(this.adxRibbonButtonTextbausteineAnlegen);
      this.adxRibbonGroup3.Controls.Add(this.adxRibbonButtonTextSchnellbaustein);
      this.adxRibbonGroup3.Controls.Add(this.adxRibbonButton1);
      this.adxRibbonGroup3.Controls.Add(this.adxRibbonButton2);
      this.adxRibbonGroup3.Id = "adxRibbonGroup_a4b24cb75f7e427eb61a9ce5984d1d4a";
      this.adxRibbonGroup3.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroup3.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      // 
      // adxRibbonButtonStammdatenbearbeiten
      // 
      this.adxRibbonButtonStammdatenbearbeiten.Caption = "Stammdaten bearbeiten";
      this.adxRibbonButtonStammdatenbearbeiten.Id = "adxRibbonButton_0ef7219aee0849f7a9389fb1f65db0eb";
      this.adxRibbonButtonStammdatenbearbeiten.Image = 5;
      this.adxRibbonButtonStammdatenbearbeiten.ImageList = this.imageList1;
      this.adxRibbonButtonStammdatenbearbeiten.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonStammdatenbearbeiten.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonStammdatenbearbeiten.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonStammdatenbearbeiten.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonStammdatenbearbeiten_OnClick);
      // 
      // adxRibbonDatenbankPathEinstellen
      // 
      this.adxRibbonDatenbankPathEinstellen.Caption = "Datenbank einstellen";
      this.adxRibbonDatenbankPathEinstellen.Id = "adxRibbonButton_2e1e28158da54ccdb677c947617854f3";
      this.adxRibbonDatenbankPathEinstellen.Image = 7;
      this.adxRibbonDatenbankPathEinstellen.ImageList = this.imageList1;
      this.adxRibbonDatenbankPathEinstellen.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonDatenbankPathEinstellen.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonDatenbankPathEinstellen.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonDatenbankPathEinstellen.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonDatenbankPathEinstellen_OnClick);
      // 
      // adxRibbonButtonTextbausteineBearbeiten
      // 
      this.adxRibbonButtonTextbausteineBearbeiten.Caption = "Textbausteine bearbeiten";
      this.adxRibbonButtonTextbausteineBearbeiten.Id = "adxRibbonButton_33a4e9046daf4029a235c59f5c597269";
      this.adxRibbonButtonTextbausteineBearbeiten.Image = 4;
      this.adxRibbonButtonTextbausteineBearbeiten.ImageList = this.imageList1;
      this.adxRibbonButtonTextbausteineBearbeiten.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonTextbausteineBearbeiten.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonTextbausteineBearbeiten.Visible = false;
      this.adxRibbonButtonTextbausteineBearbeiten.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonTextbausteineBearbeiten_OnClick);
      // 
      // adxRibbonButtonTextbausteineAnlegen
      // 
      this.adxRibbonButtonTextbausteineAnlegen.Caption = "Textbausteine anlegen";
      this.adxRibbonButtonTextbausteineAnlegen.Id = "adxRibbonButton_c27af073b73b49fe908dd3710c6a19d7";
      this.adxRibbonButtonTextbausteineAnlegen.Image = 6;
      this.adxRibbonButtonTextbausteineAnlegen.ImageList = this.imageList1;
      this.adxRibbonButtonTextbausteineAnlegen.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonTextbausteineAnlegen.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonTextbausteineAnlegen.Visible = false;
      this.adxRibbonButtonTextbausteineAnlegen.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonTextbausteineAnlegen_OnClick);
      // 
      // adxRibbonButtonTextSchnellbaustein
      // 
      this.adxRibbonButtonTextSchnellbaustein.Caption = "Textschnellbaustein bearbeiten";
      this.adxRibbonButtonTextSchnellbaustein.Id = "adxRibbonButton_573579a35c87405493891bc30b1ed303";
      this.adxRibbonButtonTextSchnellbaustein.Image = 4;
      this.adxRibbonButtonTextSchnellbaustein.ImageList = this.imageList1;
      this.adxRibbonButtonTextSchnellbaustein.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonTextSchnellbaustein.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButtonTextSchnellbaustein.Visible = false;
      this.adxRibbonButtonTextSchnellbaustein.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonTextSchnellbaustein_OnClick);
      // 
      // adxRibbonButton1
      // 
      this.adxRibbonButton1.Caption = "Info";
      this.adxRibbonButton1.Id = "adxRibbonButton_2b444142b9094ae580f8f0fded37fa55";
      this.adxRibbonButton1.Image = 8;
      this.adxRibbonButton1.ImageList = this.imageList1;
      this.adxRibbonButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButton1.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton1_OnClick);
      // 
      // adxRibbonButton2
      // 
      this.adxRibbonButton2.Caption = "Lizenzkey eintragen";
      this.adxRibbonButton2.Id = "adxRibbonButton_0bd41abfe8214a8aa37a90776f4c7e92";
      this.adxRibbonButton2.Image = 9;
      this.adxRibbonButton2.ImageList = this.imageList1;
      this.adxRibbonButton2.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton2.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
      this.adxRibbonButton2.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton2_OnClick);
      // 
      // adxWordTaskPanesManager1
      // 
      this.adxWordTaskPanesManager1.Items.Add(this.adxWordTaskPanesCollectionItem1);
      this.adxWordTaskPanesManager1.Items.Add(this.adxWordTaskPanesCollectionItem2);
      this.adxWordTaskPanesManager1.SetOwner(this);
      // 
      // adxWordTaskPanesCollectionItem1
      // 
      this.adxWordTaskPanesCollectionItem1.Position = AddinExpress.WD.ADXWordTaskPanePosition.xwtp_Right;
      this.adxWordTaskPanesCollectionItem1.TaskPaneClassName = "GutachtenManagerWordAddIn.GutachtenTaskPanel";
      // 
      // adxWordTaskPanesCollectionItem2
      // 
      this.adxWordTaskPanesCollectionItem2.Position = AddinExpress.WD.ADXWordTaskPanePosition.xwtp_Left;
      this.adxWordTaskPanesCollectionItem2.TaskPaneClassName = "GutachtenManagerWordAddIn.GutachtenTaskPanelTextbausteine";
      // 
      // AddinModule
      // 
      this.AddinName = "GutachtenManagerWordAddIn";
      this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;

    }
  }
}
