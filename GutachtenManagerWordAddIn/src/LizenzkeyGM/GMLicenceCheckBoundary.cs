using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace LizenzkeyGM
{
    /// <summary>
    /// The licence of the Word add-in: Licence.xml in the add-in's data folder, copied there at the
    /// first start in Word, in the format of the main program's licence file. A key is valid when it
    /// is the vendor's key for the name. The vendor's key material is not part of this repository,
    /// so a secret drawn at random for this process stands in for it: no key entered or stored here
    /// matches, and CheckLicence refuses.
    /// </summary>
    public class GMLicenceCheckBoundary
    {
        private static readonly byte[] schluessel = NeuerSchluessel();

        [XmlRoot("Licence", Namespace = "", IsNullable = false)]
        public class Licence
        {
            public string Name;
            public string LicenceKey;
            public string AdditionalInfo;
        }

        public static string LicenceFile =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GutachtenManagerAddinData", "Licence.xml");

        private static byte[] NeuerSchluessel()
        {
            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return bytes;
        }

        /// <summary>The eight-character key of a name.</summary>
        private static string KeyZumNamen(string name)
        {
            using (var hmac = new HMACSHA256(schluessel))
                return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(name ?? "")), 0, 4).Replace("-", "");
        }

        public Licence LeseLicence()
        {
            using (TextReader reader = new StreamReader(LicenceFile))
                return (Licence)new XmlSerializer(typeof(Licence)).Deserialize(reader);
        }

        private void SchreibeLicence(Licence licence)
        {
            using (TextWriter writer = new StreamWriter(LicenceFile))
                new XmlSerializer(typeof(Licence)).Serialize(writer, licence);
        }

        /// <summary>True when the licence file holds the valid key of its name; a missing file is no licence.</summary>
        public bool CheckLicence()
        {
            try
            {
                Licence licence = LeseLicence();
                return !String.IsNullOrEmpty(licence.LicenceKey) && licence.LicenceKey == KeyZumNamen(licence.Name);
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger?.Logger.Debug(String.Format("Lizenzdatei kann nicht gelesen werden Grund = {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Enters name and key when the key is valid for the name; a wrong key is refused and the
        /// licence file stays as it was.
        /// </summary>
        public bool LizenzkeyEintragen(string name, string key)
        {
            if (String.IsNullOrEmpty(key) || key.Trim() != KeyZumNamen(name))
                return false;
            Licence licence = LeseLicence();
            licence.Name = name;
            licence.LicenceKey = key.Trim();
            SchreibeLicence(licence);
            return true;
        }

        /// <summary>
        /// Writes the end of the demo into the newly copied licence file, as the main program does at
        /// its first start: the end date (day, month, year) at its places in AdditionalInfo, month
        /// plus year as the check sum in front and the status "2" (demo started) at the end. The
        /// demo runs the 30 days the main program grants at most.
        /// </summary>
        public void SchreibeStartDemoDatumInsLizenzFile()
        {
            try
            {
                Licence licence = LeseLicence();
                DateTime ende = DateTime.Now + TimeSpan.FromDays(30);
                int jahr = ende.Year - 2000;
                string info = licence.AdditionalInfo;
                info = info.Remove(0, 2).Insert(0, (ende.Month + jahr).ToString("D2"));
                info = info.Remove(3, 2).Insert(3, ende.Day.ToString("D2"));
                info = info.Remove(5, 2).Insert(5, ende.Month.ToString("D2"));
                info = info.Remove(11, 2).Insert(11, jahr.ToString("D2"));
                licence.AdditionalInfo = info.Remove(info.Length - 1, 1) + "2";
                SchreibeLicence(licence);
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Fehler beim Schreiben des Demodatums Grund = {0}", ex.Message));
            }
        }

        /// <summary>End of the demo as written into the licence file; MinValue when there is none.</summary>
        public DateTime GetAblaufdatum()
        {
            try
            {
                string info = LeseLicence().AdditionalInfo;
                return new DateTime(2000 + int.Parse(info.Substring(11, 2)), int.Parse(info.Substring(5, 2)), int.Parse(info.Substring(3, 2)));
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }
    }
}
