using System;
using System.IO;
using DevExpress.Xpo;

namespace Gutachter.Tests
{
    /// <summary>
    /// A temporary installation of the main program as the setup wizard leaves it: the user's
    /// application data (XDG_CONFIG_HOME) with GMParameter.xml and the demo licence, and a working
    /// folder "Daten" with the seed database, the documents and the templates. Init runs
    /// GlobalData.Init as AppLoader does.
    /// </summary>
    public sealed class ProgrammUmgebung : IDisposable
    {
        public string Ordner { get; }
        public string AppData { get; }
        public string Datenbank => Path.Combine(Ordner, "Daten", "Datenbank", "GutachterDBV60.mdb");
        private readonly string altesXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        // jobs set the working directory to the installation's start folder, which goes with it
        private readonly string altesVerzeichnis = Environment.CurrentDirectory;
        /// <summary>Answers to message boxes that a test has given and that no box has taken yet.</summary>
        internal static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> Antworten = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

        public ProgrammUmgebung()
        {
            Ordner = Path.Combine(Path.GetTempPath(), "gmprog-" + Guid.NewGuid().ToString("N"));
            AppData = Path.Combine(Ordner, "config", "GutachtenManager65");
            Directory.CreateDirectory(Path.Combine(AppData, "licence"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Ordner, "config"));
            string setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup");
            File.Copy(Path.Combine(setup, "Licence.xml"), Path.Combine(AppData, "licence", "Licence.xml"));
        }

        /// <summary>The working folder as the archives of the installation hold it.</summary>
        public ProgrammUmgebung MitArbeitsordner()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Datenbank));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GutachterDBV60.mdb"), Datenbank);
            Directory.CreateDirectory(Path.Combine(Ordner, "Daten", "Dokumente", "Temp"));
            Directory.CreateDirectory(Path.Combine(Ordner, "Daten", "Dokumente", "AngebotsAblage"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup", "Dokumente", "Temp", "AblagePath.txt"),
                Path.Combine(Ordner, "Daten", "Dokumente", "Temp", "AblagePath.txt"));
            string vorlagen = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup", "Vorlagen");
            foreach (string datei in Directory.GetFiles(vorlagen, "*", SearchOption.AllDirectories))
            {
                string ziel = Path.Combine(Ordner, "Daten", "Vorlagen", datei.Substring(vorlagen.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(ziel));
                File.Copy(datei, ziel);
            }
            new ProgrammParameter().WriteParameter(new ProgrammParameterData { DatenbankPath = Ordner + "\\", DatenVerzeichnisAngelegt = true });
            return this;
        }

        /// <summary>GlobalData.Init on this installation, as AppLoader.Main calls it.</summary>
        public bool Init()
        {
            GlobalData.LicenceFile = null;
            GlobalData.LoggingFile = null;
            GlobalData.ParameterDatenLocal = false;
            DraroNia.ConnectionData.ResetConnection();
            Session.DefaultSession.Disconnect();
            return GlobalData.Init();
        }

        public void Dispose()
        {
            foreach (var antwort in Antworten) antwort.Dispose();
            Antworten.Clear();
            Session.DefaultSession.Disconnect();
            DraroNia.ConnectionData.ResetConnection();
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", altesXdg);
            Environment.CurrentDirectory = altesVerzeichnis;
            try { Directory.Delete(Ordner, true); } catch (IOException) { }
        }
    }
}
