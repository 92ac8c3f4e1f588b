using System;
using System.Windows.Forms;

using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;
using Independentsoft.Office.Word.Sections;

namespace Gutachter
{
    public class TextboxConvert
    {
        public TextboxConvert()
        {

        }

        /// <summary>
        /// Line breaks become a single "\r", matching RichTextConvert.ConvertToWord: "\r\n" of the
        /// Windows text boxes as well as the "\n" that Mono's text boxes give.
        /// </summary>
        public static string ConvertToWord(string strText)
        {
            string strNew = strText.Replace("\r\n", "\r").Replace("\n", "\r");
            return strNew;
        }
    }
}
