/*
 * Supplies the fixed list of unit names offered in a ComboBox: the names of a private enum are
 * written into an array, and the non-empty entries are copied into the box's items.
 */
using System.Windows.Forms;

namespace Gutachter
{
    public class Einheiten
    {
        /// <summary>
        /// Each member name becomes the displayed unit text through ToString, so renaming a member
        /// changes what users see and pick.
        /// </summary>
        private enum Elemente
        {
            Stück,
            Stunden,
            pauschal,
            km,
            Seite,
            Minuten,
            Abzüge,
            qm,
            cbm,
            Meter
        }
        public Einheiten()
        {

        }
        public void FillCombo(ComboBox box)
        {
            box.Items.Clear();
            foreach (string value in GetListe())
            {
                // GetListe fills only ten of its twenty slots; the remaining slots stay null and
                // are skipped here.
                if (value != null && value.Length > 0)
                {
                    box.Items.Add(value);
                }
            }
        }

        private string[] GetListe()
        {
            // The array has twenty slots but only the ten enum names are written, leaving the rest
            // null.
            string[] strData = new string[20];
            int intPos = 0;
            strData[intPos++] = Einheiten.Elemente.Stück.ToString();
            strData[intPos++] = Einheiten.Elemente.Stunden.ToString();
            strData[intPos++] = Einheiten.Elemente.pauschal.ToString();
            strData[intPos++] = Einheiten.Elemente.km.ToString();
            strData[intPos++] = Einheiten.Elemente.Seite.ToString();
            strData[intPos++] = Einheiten.Elemente.Minuten.ToString();
            strData[intPos++] = Einheiten.Elemente.Abzüge.ToString();
            strData[intPos++] = Einheiten.Elemente.qm.ToString();
            strData[intPos++] = Einheiten.Elemente.cbm.ToString();
            strData[intPos++] = Einheiten.Elemente.Meter.ToString();
            return strData;
        }
    }

}
