/*
 * Turns text into RTF and puts it on the clipboard using WinForms RichTextBox controls.
 */
using System;
using System.Windows.Forms;

namespace GutachtenManagerWordAddIn.TextbausteinV2
{
    public class RtfHelpClass
    {
        public static bool IsRtfText(string strText)
        {
            // Text counts as RTF when it is longer than two characters and begins with {\, so "{\"
            // alone is treated as plain text; a null string throws.
            if (strText.Length > 2 && strText.StartsWith(@"{\")) return true;
            return false;
        }

        public static string GetRtfText(string strText)
        {
            if (!(IsRtfText(strText)))
            {
                // zum RTF Format konvertieren (enthält ggf. noch keine RTF-Strings)
                RichTextBox rtfText = new RichTextBox();
                rtfText.Text = strText;
                return rtfText.Rtf;
            }
            else return strText;
        }

        public static void CopyRtfTextToClipboard(string strText)
        {
            RichTextBox myrtf = new RichTextBox();

            myrtf.Rtf = RtfHelpClass.GetRtfText(strText);
            myrtf.SelectAll();
            // Copy puts the selected content, here all of it, on the clipboard, where the AddText
            // methods paste it into Word.
            myrtf.Copy();
        }
    }
}
