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
        /// Line breaks become single "\r" characters: "\r\n" (Windows) as well as "\n" (Mono's text boxes).
        /// </summary>
        public static string ConvertToWord(string strText)
        {
            string strNew = strText.Replace("\r\n", "\r").Replace("\n", "\r");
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
                strNew = strText.Replace("\r\n", "\r").Replace("\n", "\r");
                return strNew;
            }
        }
    }
}
