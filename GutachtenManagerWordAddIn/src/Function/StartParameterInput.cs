/*
 * Shows the parameter input dialog modally and, when it closes with Abort, resets the user's
 * database file. The current copy in the roaming AppData folder is first saved under a timestamped
 * name. It is then overwritten with the template file that lies next to the add-in assembly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using GutachtenManagerWordAddIn.Parameter;
using System.Reflection;


namespace GutachtenManagerWordAddIn.Function
{
    public class StartParameterInput
    {
        public static void CallParameterDialog()
        {
            DialogParameterInput frmParaInput = new DialogParameterInput();
            DialogResult resultSave = frmParaInput.ShowDialog();

            // Only Abort triggers the reset; OK, Cancel and every other result leave the database
            // untouched.
            if (resultSave == DialogResult.Abort)
            {
                // Datenbank zurückkopieren
                try
                {
                    string strDatapath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    var strAppDataDir = strDatapath + "\\GutachtenManagerAddinData";

                    // CodeBase is a file URI, so LocalPath turns it into a file system path whose
                    // directory holds the template.
                    var uri = new System.Uri(Assembly.GetExecutingAssembly().CodeBase);
                    string path = uri.LocalPath;
                    string strexecpath = Path.GetDirectoryName(path);
                    string strTargetDataBaseTemplate = strexecpath + "\\GutachterDBV28.db3";
                    string strTargetDataBaseUser = strAppDataDir + "\\GutachterDBV28.db3";

                    // The backup copy runs first, so if it throws, the template copy never runs
                    // and the user's file stays as it was; the error is shown in a message box.
                    string strSaveFile = GetBackupFile(strTargetDataBaseUser);
                    File.Copy(strTargetDataBaseUser, strSaveFile, true);
                    File.Copy(strTargetDataBaseTemplate, strTargetDataBaseUser, true);
                }
                catch (Exception ex)
                {
                    string strErrorText = string.Format("ERROR in CallParameterDialog()   Error = {0}", ex.Message);
                    MessageBox.Show(strErrorText);
                }

            }
        }

        /// <summary>
        /// Builds a path in the same folder by inserting a space and the current local time between
        /// the file name and its extension.
        /// </summary>
        private static string GetBackupFile(string strFilename)
        {
            string basePath = Path.GetDirectoryName(strFilename);
            string fileName = Path.GetFileNameWithoutExtension(strFilename);
            string fileExtension = Path.GetExtension(strFilename);

            // Datumsausgabe 
            string strTimeOut = System.DateTime.Now.Year.ToString() + "_" + System.DateTime.Now.Month.ToString() + "_" + System.DateTime.Now.Day.ToString() + "_" +
                                   System.DateTime.Now.Hour.ToString() + "_" + System.DateTime.Now.Minute.ToString() + "_" + System.DateTime.Now.Second.ToString();

            // The time fields are joined with underscores and are not zero-padded, so hour 9,
            // minute 5 and second 7 end the stamp with 9_5_7 before the extension.
            return String.Concat(basePath, @"\" , fileName, " ", strTimeOut, fileExtension);
        }


    }
}
