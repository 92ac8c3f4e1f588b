namespace FendaRix
{
    using System;


    using LormeTia.Utilities.Logger;
   
    /// <summary>
    /// Zentrale Daten sind statisch vorhanden.
    /// </summary>
    public class GlobalData
    {

        public static string VintasoftKey_Imaging = "VINTASOFT_IMAGING_LICENSE_KEY";



        /// <summary>
        /// Gets or sets PathBilddokumentationSchemaDatei1
        /// </summary>
        public static string PathBilddokumentationSchemaDatei1 { get; set; }

        /// <summary>
        /// Terminal Nr.
        /// </summary>
        public static string TerminalNo { get; set; }

        /// <summary>
        /// Gets or sets SchreibLeseXMLFilename
        /// </summary>
        public static int SchreibLeseXMLFilename { get; set; }

        /// <summary>
        /// Logger-Instance.
        /// </summary>
        public static GmLogger Logger;

        public static String ConnectionString;

        public static Boolean DBReadOnlyModus { get; set; }

        public static void Init()
        {
            // Init only builds the connection string. The logger is set up separately through
            // InitLogger.
            InitConnectionString();
        }

        /// <summary>
        /// Creates the shared Logger with 4 * 1000 * 1000 = 4,000,000 bytes per file and 10
        /// rollover files. If construction fails, a message box is shown and the previous Logger
        /// value is returned, which is null on the first call.
        /// </summary>
        public static GmLogger InitLogger(string strFileLogging)
        {
            try
            {
                // Stanta Parameter   Pfad, Loggingläge, Anzahl Dokumente
                Logger = new GmLogger(strFileLogging, (4 * 1000 * 1000), 10);
                Logger.SetRollingFileAppender();
            }
            catch(Exception e)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Logger Error Grund={0}", e.Message));
            }
            
            return Logger;
        }

        /// <summary>
        /// Initialize the connection string for the access database.
        /// </summary>
        private static void InitConnectionString()
        {
            //Access 2003 und XP
            string strMSAccesspath = "c:\\WordTest\\";
            // Result: Data Source="c:\WordTest\GutachterDBV60.mdb" with the Jet 4.0 OLE DB
            // provider. The folder needs its trailing backslash.
            ConnectionString = String.Format("Data Source=\"{0}GutachterDBV60.mdb\";Provider=\"Microsoft.Jet.OLEDB.4.0\"", strMSAccesspath);
        }

    }
}
