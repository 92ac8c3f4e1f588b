/*
 * Turns the ten numbered text and hours field pairs of the given record into a list, keeping only
 * slots whose hours parse to a positive number. Each kept slot becomes one AufwendungenData, and
 * the list follows slot order.
 */
using System.Collections.Generic;
using GutachterDBV60;

namespace Gutachter
{
    public class AufwendungenData
    {
        public string Text { get; set; }
        public string Stunden { get; set; }
    }

    public class AufwendungenDataBoundary
    {
        /// <summary>
        /// Returns a new list, empty when no slot qualifies; a null argument throws on the first
        /// field read.
        /// </summary>
        public static List<AufwendungenData> GetAufwendungData(JVEG2013_RechnungGutachten da)
        {
            List<AufwendungenData> auwendungen = new List<AufwendungenData>();

            decimal d;
            string Text = "";
            string Stunden = "";
            // The switch maps each index 1 to 10 to its field pair.
            for (int i = 1; i <= 10; i++)
            {
                switch (i)
                {
                    case 1:
                        Text = da.Auf_Txt01;
                        Stunden = da.Auf_Std01;
                        break;
                    case 2:
                        Text = da.Auf_Txt02;
                        Stunden = da.Auf_Std02;
                        break;
                    case 3:
                        Text = da.Auf_Txt03;
                        Stunden = da.Auf_Std03;
                        break;
                    case 4:
                        Text = da.Auf_Txt04;
                        Stunden = da.Auf_Std04;
                        break;
                    case 5:
                        Text = da.Auf_Txt05;
                        Stunden = da.Auf_Std05;
                        break;
                    case 6:
                        Text = da.Auf_Txt06;
                        Stunden = da.Auf_Std06;
                        break;
                    case 7:Text = da.Auf_Txt07;
                        Stunden = da.Auf_Std07;
                        break;
                    case 8:
                        Text = da.Auf_Txt08;
                        Stunden = da.Auf_Std08;
                        break;
                    case 9:
                        Text = da.Auf_Txt09;
                        Stunden = da.Auf_Std09;
                        break;
                    case 10:
                        Text = da.Auf_Txt10;
                        Stunden = da.Auf_Std10;
                        break;
                }
                // TryParse always assigns d, and sets it to 0 on failure or null, so no earlier
                // slot's value carries over.
                decimal.TryParse(Stunden, out d);
                // Zero, negative or unparseable hours skip the slot, so "3" is kept and "abc" is
                // dropped; the text is not checked.
                if (d>0)
                {
                    AufwendungenData neu = new AufwendungenData();
                    neu.Text = Text;
                    // Keeps the original string, not the parsed number.
                    neu.Stunden = Stunden;
                    auwendungen.Add(neu);
                }
            }
            
            return auwendungen;
        }
    }
}
