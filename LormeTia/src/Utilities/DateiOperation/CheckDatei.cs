using System.IO;

namespace LormeTia.Utilities.DateiOperation
{
    /// <summary>
    /// Prüfungen einer Datei vor dem Bearbeiten
    /// </summary>
    public static class CheckDatei
    {
        /// <summary>
        /// True when the file exists.
        /// </summary>
        public static bool IsDateiVorhanden(string strDateiname)
        {
            return !string.IsNullOrEmpty(strDateiname) && File.Exists(strDateiname);
        }

        /// <summary>
        /// True when the file can be opened for exclusive writing, i.e. no other program holds it.
        /// </summary>
        public static bool DateiNichtImZugriff(string strDateiname)
        {
            try
            {
                using (new FileStream(strDateiname, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
