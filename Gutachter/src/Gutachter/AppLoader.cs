/*
 * Starts the desktop application. Main notes whether parameter and licence files sit next to the
 * executable, then reads the program parameters. On a first start it runs the setup wizard under a
 * named mutex and exits. Otherwise it initialises GlobalData, checks the report database file
 * size, optionally shows a login dialog, and runs Form1 behind a splash screen. Form1's own
 * instance check, keyed by the GutachterName read from the database, prevents a second normal run.
 * Exceptions reaching Main are shown in message boxes and logged together with their stack trace.
 */
using DevExpress.Data.Filtering;
using Gutachter.Login;
using GutachterDBV60;
using InstallWizard;
using System;
using System.IO;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using FendaRix;
using Infragistics.Win.Misc;

namespace Gutachter
{
   public class AppLoader
   {

      /// <summary>
      /// Shared between the check and CloseMutex; it stays null until
      /// IsProgrammInstanzAllreadyRunning has run, so CloseMutex may only be called after that
      /// check.
      /// </summary>
      private static Mutex mutex = null;

      /// <summary>
      /// Creates the mutex named "STARTUP" requesting initial ownership, then waits at most 10 ms;
      /// a failed wait returns true, which Main treats as another instance holding it.
      /// </summary>
      public static bool IsProgrammInstanzAllreadyRunning()
      {
         string mutexName = string.Format("STARTUP", new object[0]);
         mutex = (new Mutex(true, mutexName));
         if (!mutex.WaitOne(10, true))
         return true;
         else return false;
      }
      /// <summary>
      /// Called once the wizard dialog has returned, releasing the handle before the process ends.
      /// </summary>
      public static void CloseMutex()
      {
         mutex.Close();
      }



      /// <summary>
      /// WinForms dialogs and controls need a single-threaded apartment.
      /// </summary>
      [STAThread]
      static void Main(string[] args)
         {
         try
         {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // Only the existence of GMParameter.xml is checked here; its content is not read in
            // this method.
            string DatenPath = Application.StartupPath + "\\GMParameter.xml";
            if (File.Exists(DatenPath)) // Parameterdatei ist im Programmverzeichnissi
            {
               GlobalData.ParameterDatenLocal = true;
            }

            string licensefile = Application.StartupPath + "\\Licence.xml";
            string LoggingFile = Application.StartupPath + "\\GMLogging.dat";
            // LoggingFile is set only together with LicenceFile, so without Licence.xml neither
            // GlobalData value is assigned.
            if (File.Exists(licensefile))
            {
               GlobalData.LicenceFile = licensefile;
               GlobalData.LoggingFile = LoggingFile;
            }


            GlobalData.ProgrammParameterXmlFirstStart = new ProgrammParameter();
            ProgrammParameterData ProgramParameter = GlobalData.ProgrammParameterXmlFirstStart.ReadParameter();
            // Returning ends Main before any Application.Run, so the Exit call only matters if a
            // message loop were already running.
            if (ProgramParameter == null)
            {
               MessageBox.Show("Programm Parameter können nicht gelesen werden, das Programm wird beendet.");
               Application.Exit();
               return;
            }
            GlobalData.GM_ArbeitsOrdner = ProgramParameter.GM_Arbeitsordner;

            

            // First start: the wizard creates folders and copies the database, then the program
            // must be restarted; normal startup never runs in the same process.
            if (!ProgramParameter.DatenVerzeichnisAngelegt) // Ordner für Gutachter anlegen, Datenbank kopieren, sind noch nicht vorhanden
            {
               if (IsProgrammInstanzAllreadyRunning() == true)
                  return;
               WizardForm dlg = new WizardForm();
               dlg.ShowDialog();
               CloseMutex();
               MessageBox.Show("Das Programm wird beendet. Bitte starten Sie das Programm neu");
               Application.Exit();
               return;
            }

            if (!GlobalData.InitDurchgefuehrt) // Ursprünglich gedacht für Netzwerk Benutzung
            {
               // A failed Init returns without any message.
               bool result = GlobalData.Init();
               if (!result) return;
            }
 
            // Prüfung ob Datenbank gleich > 65K ist. 
            if (GlobalData.DbTyp.Length == 0  || GlobalData.DbTyp == "0")
            {
               // The size check runs only when DbTyp is empty or "0". Because of the
               // short-circuit, fi1.Length is read only when the file exists; FileInfo.Length
               // would throw for a missing file. Example: a 65,536-byte file is below 66000 and is
               // rejected.
               string filename1 = GlobalData.DatenbankPath + "GutachterDBV60.mdb";
               FileInfo fi1 = new FileInfo(filename1);
               if (!File.Exists(filename1) || (fi1.Length < 66000)) // Berichtdatenbank ist weniger als 65K lang
               {
                  String Text = string.Format("Datenbankdatei NICHT gültig. Die Datei ist zu klein. Datei = {0} ", filename1);
                  LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Bitte support@beispiel-hersteller.example kontaktieren  Telefon 0000 000000 ", Text, null, true, true);
                     MessageBox.Show("Das Programm wird beendet.");
                  Application.Exit(); // Datenbank gibt es nicht um 
                  return;
               }
            }



            // Read before Form1 is created, so the instance check can use the name; an empty
            // string comes back when lookup fails.
            string GutachterName = ReadGutachterName();
            Form1 form1 = new Form1();
            if (!form1.IsProgrammInstanzAllreadyRunning(GutachterName)) // Programm schon gestartet ?
            {
               var DialogResult = System.Windows.Forms.DialogResult.OK;
               // Only the value "1" of parameter 2146 shows the login; any other value skips it
               // and leaves the result at OK.
               string ParLogin = GlobalData.Parameter.GetParameter(2146);
               if (ParLogin == "1") // soll der Login durchgeführt werden 1=>ja
               {
                  Gutachter.Login.DlgLogin dlg = new Gutachter.Login.DlgLogin();
                  dlg.Focus();
                  DialogResult = dlg.ShowDialog();
               }
               if (DialogResult == System.Windows.Forms.DialogResult.OK)
               {
                  // DoStartup blocks inside Application.Run until the main form closes, so the
                  // lines after it run only at shutdown.
                  Splasher.Show();
                  bool bret = DoStartup(args, form1);
                  if (bret)
                     Splasher.Close();
                  form1.BringToFront();
                  if (!bret)
                     Application.Exit();
               }
               else
               {
                  Application.Exit(); // nicht angemeldet, Zugriff verweigert
               }

            }

         }
         catch (Exception ex)
         {
            string st = ex.StackTrace;
            string Fehlermeldung = string.Format("Schwerwiegender Fehler, Programm bitte neu starten Grund = {0}", ex.Message);
            MessageBox.Show(Fehlermeldung);
            FendaRix.GlobalData.Logger.Logger.Debug(Fehlermeldung);
            MessageBox.Show(st);
            FendaRix.GlobalData.Logger.Logger.Debug(st);

         }
      }

 
      /// <summary>
      /// Repeats the name lookup and instance check, then runs Form1 only if InitCtrls succeeds;
      /// every path returns true.
      /// </summary>
      private static bool DoStartup(string[] args, Form1 form1)
      {
         // Der erste richtige Start des Programms
         string GutachterName = ReadGutachterName();

         if (!form1.IsProgrammInstanzAllreadyRunning(GutachterName))
         {
                  if (form1.InitCtrls())
                  {
                     Application.Run(form1);
                     form1.BringToFront();
                  }
                  
            
         }
         else
            System.Console.WriteLine("Prog beendet");

         return true;
      }

      /// <summary>
      /// GutachterName in der Datenbank nachschlagen,
      /// um bereits starte Programme herauszufinden
      /// </summary>
      static string ReadGutachterName()
      {
         // Stays empty when no parameter 2016 exists or the lookup throws.
         string GutachterName = "";
         try
         {
            GroupOperator ParFilter = new GroupOperator();
            ParFilter.Operands.Add(new BinaryOperator("ParameterID", 2016, BinaryOperatorType.Equal));
            // Looks up the Parameter object with ParameterID 2016 through the XPO default session.
            Parameter ParameterDb = (Parameter)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(Parameter), ParFilter);
            if (ParameterDb != null)
            {
               GutachterName = ParameterDb.Wert;
            }

         }
         catch (Exception ex)
         {
            // The error is logged and shown, but not rethrown, so startup continues with an empty
            // name.
            string Fehler = string.Format("Fehler beim laden der Parameter.  1.Grund = {0}", ex.Message);
            FendaRix.GlobalData.Logger.Logger.Debug(Fehler);
            MessageBox.Show(Fehler);
         }


         return GutachterName;


      }
   }
}
