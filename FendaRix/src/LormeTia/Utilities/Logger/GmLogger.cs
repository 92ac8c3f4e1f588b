/*
 * Wraps log4net for callers that keep a GmLogger instance. GlobalData.InitLogger builds one with
 * 4,000,000 bytes per file and 10 backups, then calls SetRollingFileAppender. Constructor settings
 * are read only when a Set method runs. Each Set method resets the log4net configuration and
 * installs one appender, so the last call decides where Debug and Error entries go.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;


namespace LormeTia.Utilities.Logger
{
    public class GmLogger
    {
        private string _strFilename;

        private int _iFileMaxSize;

        private int _iNumOfFileBackup;

        private const string date = "%d ";
        private const string list = "%l ";
        private const string zeilennr = "%L ";
        private const string file = "%F ";
        private const string thread = "[%t]";
        private const string mode = "[%-5p ]";
        private const string classe = "%c ";


        /// <summary>
        /// Fetched once per instance at construction. Entries written through it reach whichever
        /// appender the most recent Set method configured.
        /// </summary>
        public ILog Logger = LogManager.GetLogger(typeof(GmLogger));

        /// <summary>Writes a debug entry through <see cref="Logger"/>; callers that import GlobalData call it as Logger.Debug.</summary>
        public void Debug(object message) => Logger.Debug(message);

        /// <summary>Writes an error entry through <see cref="Logger"/>.</summary>
        public void Error(object message) => Logger.Error(message);

        /// <summary>
        /// Defaults are no file name, 3,000,000 bytes per file and 6 backups.
        /// </summary>
        public GmLogger()
        {
            _strFilename = "";
            _iFileMaxSize = 3000000;
            _iNumOfFileBackup = 6;
        }

        public GmLogger(string filename, int fileLen, int numOffilesbackup)
        {
            _strFilename = filename;
            _iFileMaxSize = fileLen;
            _iNumOfFileBackup = numOffilesbackup;
        }

        public void SetDebugTraceAppender()
        {
            log4net.LogManager.ResetConfiguration();

            TraceAppender _Appender = new TraceAppender();
            _Appender.Layout = new PatternLayout(date + thread + mode + " : " + " %m%n");

            BasicConfigurator.Configure(_Appender);
        }

        public void SetRollingFileAppender()
        {
            // An empty name is replaced and stored back, so later calls reuse it. A null name
            // throws here, which InitLogger catches and reports in a message box.
            if (_strFilename.Length == 0)
            {
                _strFilename = "Unbekannter-Log-traceFile.dat";
            }

            SetRollingFileAppender(_strFilename);
        }

        /// <summary>
        /// Konfiguration des RollingAppenders.
        /// </summary>
        /// <param name="strFilename">Name des Logfiles </param>
        public void SetRollingFileAppender(string strFilename)
        {
            log4net.LogManager.ResetConfiguration();

            RollingFileAppender _Appender = new RollingFileAppender();

            _Appender.File = strFilename;
            // With InitLogger's values this is "4000000", read by log4net as bytes. When the file
            // reaches that size it rolls over to numbered backups, keeping at most the configured
            // count.
            _Appender.MaximumFileSize = _iFileMaxSize.ToString();
            _Appender.MaxSizeRollBackups = _iNumOfFileBackup;

            _Appender.CountDirection = 0;   // higher numbers = newer files
            _Appender.RollingStyle = RollingFileAppender.RollingMode.Size; // ( file1.xxx, file2.xxx, ..)
            _Appender.LockingModel = new RollingFileAppender.ExclusiveLock();
            _Appender.ActivateOptions();

            // Each line holds the date, the thread in brackets and the level padded to five
            // characters in brackets, then " :" directly followed by the message.
            _Appender.Layout = new PatternLayout(date + thread + mode + " :" + "%m%n");

            BasicConfigurator.Configure(_Appender);
        }

        public void SetEventLogAppender(string ApplicationName)
        {
            log4net.LogManager.ResetConfiguration();

            EventLogAppender _Appender = new EventLogAppender();

            //Application which events will be shown  in win evtlog
            _Appender.ApplicationName = ApplicationName;
            // ActivateOptions must follow the ApplicationName assignment so the appender registers
            // entries under that name.
            _Appender.ActivateOptions();

            _Appender.Layout = new PatternLayout(date + thread + mode + " : " + "%m%n");

            BasicConfigurator.Configure(_Appender);
        }
    }
}
