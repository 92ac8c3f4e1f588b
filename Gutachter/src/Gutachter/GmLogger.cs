using System;
using log4net;
using log4net.Layout;
using log4net.Appender;
using log4net.Config;
 

//jedes file ist in maximal [N] mb gross
//trace-file.dat ist erster log file. Bei wachsumng wird die Zeilen in andere file geschoben. Z. b. trace-file-1.dat enthaelt sie als dritter alte Zeilen als erster, bei wachsung wird es in file-2.dat verschoben und
//trace-file-1.dat konnen neuen zeilen enthalten jede n mb wird es verschoben. deswegen bei wachsung in trace-file-2.dat werden sie verdraņgt und geloeschet

namespace Gutachter


{
    public class GmLogger
    {
        /// <summary>
        /// log4net Logger Instance
        /// </summary>
        public ILog Logger = LogManager.GetLogger(typeof(GmLogger));

        //Beschreibung des logger variabeln
        //%d [%t] %-5p %c - %m%n
        //%d: Zeit des Logvorgangs.
        //%t: Thread
        //%p: Informationen zum Logging Level
        //%c: gibt die Logger Kategorie an.
        //%M: Methodename
        //%line: Zeilennummer
        //%message oder %m: gibt die Nachricht im Logevent aus.
        //%n: Zeilenumbruch

        private string _strFilename;
        private int _iFileMaxSize;
        private int _iNumOfFileBackup;

        private const String date = "%d ";
        private const String list = "%l ";
        private const String zeilennr = "%L ";
        private const String file = "%F ";
        private const String thread = "[%t]";
        private const String mode = "[%-5p ]";
        private const String classe = "%c ";


        public GmLogger()
        {
            _strFilename = "";
            // With the default 3 MB and 6 backups, the rolling log tops out at about 21 MB: the
            // active file plus six backups.
            _iFileMaxSize = 3000000;  //3mb
            _iNumOfFileBackup = 6; // 6 filles , jedes 3 mb = 18 mb max size
        }

        public GmLogger(string filename, int fileLen, int numOffilesbackup)
        {
            _strFilename = filename;
            _iFileMaxSize = fileLen;
            _iNumOfFileBackup = numOffilesbackup;
        }

        /// <summary>
        /// Each Set*Appender call resets the log4net configuration, so only the most recently set
        /// appender is active.
        /// </summary>
        public void SetDebugTraceAppender()
        {
            LogManager.ResetConfiguration();
            TraceAppender appender = new TraceAppender();
            String strPattern = date + thread + mode + " :  %m%n";
            appender.Layout = new PatternLayout(strPattern);
            BasicConfigurator.Configure(appender);
        }

        public void SetRollingFileAppender()
        {
            if (_strFilename.Length == 0)
            {
                _strFilename = "Unbekannter-Log-traceFile.dat";
            }
            SetRollingFileAppender(_strFilename);
        }

        public void SetRollingFileAppender(String strFilename)
        {
            LogManager.ResetConfiguration();
            RollingFileAppender appender = new RollingFileAppender();
            appender.File = strFilename;

            appender.MaximumFileSize = _iFileMaxSize.ToString();
            appender.MaxSizeRollBackups = _iNumOfFileBackup;
            // A CountDirection of 0 numbers the backup files upwards, so a higher suffix holds
            // newer text, not older as the file-top comment describes.
            appender.CountDirection = 0;
            appender.RollingStyle = RollingFileAppender.RollingMode.Size;


            // Bevor Appender2 benutzt wird  muss  { appender2.LockingModel } gesetzt werden!!!

            appender.LockingModel = new FileAppender.ExclusiveLock();
                        
            // ActivateOptions runs before the layout is assigned; the layout is set afterwards and
            // then Configure is called.
            appender.ActivateOptions();

            String strPattern = date + thread + mode + " :%m%n";
            appender.Layout = new PatternLayout(strPattern);
            BasicConfigurator.Configure(appender);
        }

        public void SetEventLogAppender(String ApplicationName)
        {
            LogManager.ResetConfiguration();
            EventLogAppender appender = new EventLogAppender();
            appender.ApplicationName = ApplicationName;
            
            appender.ActivateOptions();
            String strPattern = date + thread + mode + " : %m%n";
            appender.Layout = new PatternLayout(strPattern);
            BasicConfigurator.Configure(appender);
        }
    }
}
