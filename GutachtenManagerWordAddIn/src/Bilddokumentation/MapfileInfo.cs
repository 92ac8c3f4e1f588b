/*
 * Loads four settings shared through a named memory-mapped file. The '#'-separated message is
 * split into the Gutachten ID, the project document path, the document path and the database path,
 * with the project path held either Base64-encoded as UTF-16 text or as plain text.
 */
using AddinExpress.WD;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GutachtenManagerWordAddIn.Bilddokumentation
{
    public class MapfileInfo
    {
        public string GutachtenID { get; set; }
        public string DokumentenPathProject { get; set; }
        public string DokumentenPath { get; set; }
        public string DatenbankPath { get; set; }

        /// <summary>
        ///     Fills all member variables with the corresponding data from the mapfile
        ///     GutachtenManagerGlobalInfo.
        /// </summary>
        public bool ReadMapfile()
        {
            LormeTia.Mapfiles.MemoryMapfileInterface M = new LormeTia.Mapfiles.MemoryMapfileInterface();
            M.Open("GutachtenManagerGlobalInfo", 2048, 5000);
            string msg = "";
            if (M.ReadMapfile(ref msg, 2048))
            {
                // The message must hold at least four fields; with fewer, indexing s throws and
                // the exception leaves the method.
                string[] s = msg.Split('#');

                GutachtenID = s[0];

                try
                {
                    // If the field is not valid Base64, the decode throws and the raw text is kept
                    // as the path.
                    DokumentenPathProject = ConvertFrom64String(s[1]);
                }
                catch
                {
                    DokumentenPathProject = s[1];
                }


                DokumentenPath = s[2];
                DatenbankPath = s[3];

                return true;
            }
            else
            {
                // Clearing every property on a failed read keeps values from an earlier successful
                // call from surviving.
                GutachtenID = string.Empty;
                DokumentenPathProject = string.Empty;
                DokumentenPath = string.Empty;
                DatenbankPath = string.Empty;

                return false;
            }
        }

        /// <summary>
        ///     Convert a base64 string to a regular Unicode string.
        /// </summary>
        private string ConvertFrom64String(string str)
        {
            byte[] b = Convert.FromBase64String(str);
            string result = Encoding.Unicode.GetString(b);
            return result;
        }
    }
}
