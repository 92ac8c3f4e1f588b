/*
 * Extracts the text before the first space, the GutachtenID that FillComboBox puts at the start of
 * each entry.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;

namespace Gutachter
{
    public class GutachtenIDFromString
    {
        public GutachtenIDFromString() { }

        public static string GutachtenID(string strText)
        {
            char[] delimiter = { ' ' };
            string[] array = strText.Split(delimiter);
            return array[0];
        }
    }
}
