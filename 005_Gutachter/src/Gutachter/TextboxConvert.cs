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
        /// Removes "\n" but keeps "\r", matching RichTextConvert.ConvertToWord.
        /// </summary>
        public static string ConvertToWord(string strText)
        {
            string strNew = strText.Replace("\n", "");
            return strNew;
        }
    }
}
