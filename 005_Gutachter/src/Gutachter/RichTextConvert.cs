using System;
using System.Windows.Forms;

namespace Gutachter
{
    public class RichTextConvert
    {
        public RichTextConvert()
        {

        }

        /// <summary>
        /// ConvertToRTF(string strText)
        /// fuegt die strText in eine RichTextBox ein und umschifft den Zeilenspruengen ,
        /// da diese im RTF Format als \par und \r\n geschrieben werden muessen
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static string ConvertToRTF(string strText)
        {
            RichTextBox rt = new RichTextBox();
            rt.Text = strText;
            int iZeilenAnzahl = rt.Lines.Length;
            string strEnde = "";
            for (int i = 0; i < iZeilenAnzahl; i++)
            {
                string strZeilenText = rt.Lines[i];
                if (strZeilenText.Length > 0)
                {
                    strEnde += strZeilenText;
                    if (i < iZeilenAnzahl - 1)
                        strEnde += "\\par\\r\n";
                }
            }
            return strEnde;
        }

        /// <summary>
        /// Removes only "\n" and keeps "\r", so Windows line breaks become single "\r" characters.
        /// </summary>
        public static string ConvertToWord(string strText)
        {
            string strNew = strText.Replace("\n", "");
            return strNew;
        }
        
        /// <summary>
        /// Alle Cr aus dem String entfernen 
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="rtf">true = RTF</param>
        /// <returns></returns>
        public static string ConvertCr(string strText, bool rtf)
        {
            if (rtf)
            {
                RichTextBox rt = new RichTextBox();
                rt.Text = strText;
                int iZeilenAnzahl = rt.Lines.Length;
                string strEnde = "";
                for (int i = 0; i < iZeilenAnzahl; i++)
                {
                    string strZeilenText = rt.Lines[i];
                    if (strZeilenText.Length > 0)
                    {
                        strEnde += strZeilenText;
                        if (i < iZeilenAnzahl - 1)
                            strEnde += "\\par\\r\n";
                    }
                }
                return strEnde;
            }
            else
            {
                string strNew = strText;
                strNew = strText.Replace("\n", "");
                return strNew;
            }
        }
    }
}
