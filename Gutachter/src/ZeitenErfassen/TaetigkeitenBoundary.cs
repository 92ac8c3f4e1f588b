/*
 * Keeps the activity master list sorted by Sortierung and answers lookups on it. Create must run
 * first to load the list; after that both getters return the fee number or billing group of the
 * first activity with an exactly matching name, or an empty string, and FillComboBox lists the
 * names in sort order.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using static FendaRix.GlobalData;
using GutachterDBV60;

namespace ZeitenErfassen
{
    public class TaetigkeitenBoundary
    {
        private XPCollection<Taetigkeiten> col;

        public void Create()
        {
            //Holt sich alle Taetigkeiten aus der DB
            try
            {
                col = new XPCollection<Taetigkeiten>();
                col.Sorting.Add(new SortProperty("Sortierung", SortingDirection.Ascending));
            }
            catch (Exception ex)
            {
                // On failure the error is logged at Debug level and shown, and col keeps its
                // earlier value.
                string str = string.Format("TaetigkeitenBoundary.Create Grund = {0}", ex.Message);
                Logger.Logger.Debug(str);
                System.Windows.Forms.MessageBox.Show(str);
            }
 
        }

        public string GetGebuehrFromTaetigkeit(string strTaetigkeit)
        {
            foreach (Taetigkeiten item in col )
            {
                if (strTaetigkeit == item.Taetigkeit)
                {
                    return item.GebuehrenNummer;
                }
            }
            return "";
        }

        public string GetGruppeFromTaetigkeit(string strTaetigkeit)
        {
            foreach (Taetigkeiten item in col)
            {
                if (strTaetigkeit == item.Taetigkeit)
                {
                    return item.RechnungGruppe;
                }
            }
            return "";
        }

        public void FillComboBox(System.Windows.Forms.ComboBox box)
        {
            box.Items.Clear();
            foreach (Taetigkeiten item in col)
                box.Items.Add(item.Taetigkeit);
        }
    }
}
