/*
 * Static helpers for the forms: date strings and dated file names, splitting paths by either
 * slash, building a Font from stored text, checking a GutachtenNr or folder name for forbidden
 * characters, testing whether a file is in use, turning the first slash of a RgNr into a hyphen
 * and naming the status mapfile. The methods keep no state between calls. The checking methods
 * show a MessageBox themselves and return only a bool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Gutachter
{
    public class GlobalFunction
    {
        public GlobalFunction() { }

        /// <summary>
        /// Formats the picker value as day.month.year, with day and month padded to two digits and
        /// the year to four, e.g. day 5 becomes "05".
        /// </summary>
        public static string Getdate(DateTimePicker dat)
        {
            return String.Format("{0:D2}.{1:D2}.{2:D4}", dat.Value.Day, dat.Value.Month, dat.Value.Year);
        }

        /// <summary>
        /// Prefixes the file name with the current local date as yyyy-MM-dd_ and keeps directory
        /// and extension, e.g. C:\Akten\bericht.docx becomes
        /// C:\Akten\&lt;yyyy&gt;-&lt;MM&gt;-&lt;dd&gt;_bericht.docx; a name without a directory is
        /// returned without one.
        /// </summary>
        public static string AddDatumBeforeFilename(string strFilename)
        {
            string ff = strFilename;
            string strPath = Path.GetDirectoryName(strFilename);
            string strFilenameWithoutExtension = Path.GetFileNameWithoutExtension(strFilename);
            string strExtension = Path.GetExtension(strFilename);

            string j = String.Format("{0:D4}", DateTime.Now.Year);
            string m = String.Format("{0:D2}", DateTime.Now.Month);
            string t = String.Format("{0:D2}", DateTime.Now.Day);

            strFilenameWithoutExtension = j + "-" + m + "-" + t + "_" + strFilenameWithoutExtension;
            // The directory is rejoined with a backslash, whatever separator the input used.
            if (strPath.Length > 0)
                ff = strPath + "\\" + strFilenameWithoutExtension + strExtension;
            else
                ff = strFilenameWithoutExtension + strExtension;

            return ff;
        }

        /// <summary>
        /// Like AddDatumBeforeFilename but appends -yyyy-MM-dd to the name before the extension,
        /// e.g. bericht.docx becomes bericht-&lt;yyyy&gt;-&lt;MM&gt;-&lt;dd&gt;.docx.
        /// </summary>
        public static string AddDatumAfterFilename(string strFilename)
        {
            string ff = strFilename;
            string strPath = Path.GetDirectoryName(strFilename);
            string strFilenameWithoutExtension = Path.GetFileNameWithoutExtension(strFilename);
            string strExtension = Path.GetExtension(strFilename);

            string j = String.Format("{0:D4}", DateTime.Now.Year);
            string m = String.Format("{0:D2}", DateTime.Now.Month);
            string t = String.Format("{0:D2}", DateTime.Now.Day);

            strFilenameWithoutExtension = strFilenameWithoutExtension + "-" + j + "-" + m + "-" + t;
            if (strPath.Length > 0)
                ff = strPath + "\\" + strFilenameWithoutExtension + strExtension;
            else
                ff = strFilenameWithoutExtension + strExtension;
            return ff;
        }

        /// <summary>
        /// Splits on backslash and slash; a name that ends in a separator gives an empty string.
        /// </summary>
        public static String GetFilename(String strDateiname)
        {
            char Delimiter = '\\';
            String[] strFragments = strDateiname.Split(Delimiter, '/');
            
            if (strFragments.Length > 0)
            {
                return strFragments[strFragments.Length - 1];
            }
            return "";
        }

        /// <summary>
        /// Returns every segment but the last, each followed by its separator; e.g. "C:\\a\\b.txt" gives
        /// "C:\\a\\", "/a/b.txt" gives "/a/" and a bare "b.txt" gives "".
        /// </summary>
        public static String GetPath(String strDateiname)
        {
            char Delimiter = '\\';
            String[] strFragments = strDateiname.Split(Delimiter, '/');
            
            int lenArray = strFragments.Length;
            if (lenArray > 0)
            {
                String strPath = "";
                for (int i = 0; i < lenArray-1; i++)
                {
                    strPath += strFragments[i];
                    // Reads the original separator at the position right after the text built so
                    // far, so mixed separators are kept: for "C:\a/b.txt" the fragments C:, a,
                    // b.txt give "C:\" and then "C:\a/".
                    strPath += strDateiname[strPath.Length];
                }
                return strPath;
            }
            return "";
        }
        
        /// <summary>
        /// Parses "name;size;styles" with styles separated by commas, e.g. "Arial;10;Bold, Italic"
        /// gives a 10-point Arial that is bold and italic; returns null when parsing or font
        /// creation throws, so callers must test for null.
        /// </summary>
        public static Font GetFontFromString(String strFon)
        {
            try
            {
                char Delimiter = ';';
                String[] strFragments;
                String strName, strSize, strStyle;
                String[] strFragmentsFontStyle;

                strFragments = strFon.Split(Delimiter);
                strName = "";
                strSize = "";
                strStyle = "";
                strFragmentsFontStyle = null;
                // Missing fields leave the later parts empty and the style array null; the loop
                // below then throws and the outer catch returns null, so a text with fewer than
                // three fields yields no font.
                try
                {
                    strName = strFragments[0];
                    strSize = strFragments[1];
                    strStyle = strFragments[2];

                    char ch = ',';
                    strFragmentsFontStyle = strStyle.Split(ch);
                }
                catch { }

                // Regular is the zero value, so ORing it changes nothing; names other than the
                // five listed are ignored, and only spaces are trimmed.
                FontStyle FS = FontStyle.Regular ;

                for (int i = 0; i < strFragmentsFontStyle.Length; i++)
                {
                    string str1 = " ";
                    string str2 = strFragmentsFontStyle[i].Trim(str1.ToCharArray());
                    if (str2 == "Regular")
                    {
                        FS |= FontStyle.Regular;
                    }
                    if (str2 == "Italic")
                    {
                        FS |= FontStyle.Italic;
                    }

                    if (str2 == "Bold")
                    {
                        FS |= FontStyle.Bold;
                    }
                    if (str2 == "Strikeout")
                    {
                        FS |= FontStyle.Strikeout;
                    }
                    if (str2 == "Underline")
                    {
                        FS |= FontStyle.Underline;
                    }
                }
                // The size is converted with the current culture, so the decimal separator in the
                // stored text must match it, e.g. 10,5 under a German culture.
                Font font = new Font(strName, (float)System.Convert.ToDouble(strSize), FS);
                return font;
            }
            catch
            {

            }

            return null;
        }

        //*****************************************************************************

        public static bool CheckGutachtenNrSonderzeichen(String strGutachtenNummer, int MsgTyp)
        {
            // Rejects backslash and slash, the separators GetFilename and GetPath split on, and
            // also spaces unless GlobalData.LeerzeichenInGutachtenNummerErlaubt is set. MsgTyp 2
            // names the value Ordnerbezeichnung in the message, and any other value names it
            // GutachtenNr. The first offending character shows a message and returns false; an
            // empty string returns true.
            String SonderzeichenVerboten = "/\\";
            String GutachtenNrOderOrdnerbezeichnung = "GutachtenNr";

            if (MsgTyp == 2)
            {
                GutachtenNrOderOrdnerbezeichnung = "Ordnerbezeichnung";
            }

            for (int i = 0; i < strGutachtenNummer.Length; i++)
            {
                string s1 = strGutachtenNummer.Substring(i,1);
                for (int j = 0; j < SonderzeichenVerboten.Length; j++)
                {
                    string s2 = SonderzeichenVerboten.Substring(j,1);

                    if (!GlobalData.LeerzeichenInGutachtenNummerErlaubt)
                    {
                        if (s1 == " ")
                        {
                            MessageBox.Show(String.Format("Bitte keine Leerzeichen in der {0} verwenden", GutachtenNrOderOrdnerbezeichnung));
                            return false;
                        }
                    }
                    

                    if (s2 == s1)
                    {
                        MessageBox.Show(String.Format("Bitte nicht das Zeichen {0} in der {1} verwenden", s1, GutachtenNrOderOrdnerbezeichnung));
                        return false;
                    }
                }
            }
            return true;
        }

        //*****************************************************************************

        public static bool CheckDateiBereitsImZugriff(String strFilename, bool bShowMsg = true)
        {

            string strPath = Path.GetDirectoryName(strFilename);
            string strFilenameWithoutExtension = Path.GetFileNameWithoutExtension(strFilename);
            string strExtension = Path.GetExtension(strFilename);

            // Returns true when the file is in use, the inverse of DateiNichtImZugriff, and also
            // when that check throws; bShowMsg false suppresses the message, which names only file
            // and extension.
            try
            {
                bool bFileOpenSuccess = LormeTia.Utilities.DateiOperation.CheckDatei.DateiNichtImZugriff(strFilename);
          
                if (bFileOpenSuccess == false)
                {
                    if(bShowMsg)
                        MessageBox.Show(String.Format("Die Datei {0}{1} ist bereits im Zugriff",
                            strFilenameWithoutExtension, strExtension));
                    return true;
                }

            }
            catch
            {
                if(bShowMsg)
                    MessageBox.Show(String.Format("Die Datei {0}{1} ist bereits im Zugriff",
                        strFilenameWithoutExtension, strExtension));
                return true;
            }
            return false;
        }
        #region GetRgNrOhneSchraegstrich

        /// <summary>
        /// Replaces only the first slash with a hyphen, e.g. "15/7" gives "15-7" and "1/2/3" gives
        /// "1-2/3"; a slash at index 0 is left unchanged because idx must be above 0.
        /// </summary>
        public static string GetRgNrOhneSchraegstrich(string strRgNr)
        {
            string strRgNrOhneSchraegstrich = strRgNr;

            int idx = strRgNr.IndexOf("/");
            if (idx > 0)
            {
                strRgNr = strRgNr.Remove(idx, 1);
                strRgNr = strRgNr.Insert(idx, "-");
                strRgNrOhneSchraegstrich = strRgNr;
            }
            return strRgNrOhneSchraegstrich;
        }
        #endregion

        /// <summary>
        /// Name des Mapfiles, in das das Erstellen von Word-Dokumenten und die Bilddokumentation
        /// (LormeTia, auch aus dem Word-Add-In) ihren Status schreiben; ShowWaitDialogBildDokumentation
        /// zeigt ihn an.
        /// </summary>
        public static string GetMapfileName()
        {
            return "BILDDOKUMENTATION_TRACE";
        }

    }
}
