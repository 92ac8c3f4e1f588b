/*
 * Adds the text of each KategorieDaten record, in ascending IDD order, to a WinForms combo box.
 * Errors are logged and shown instead of being thrown.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using GutachterDBV60;
using System.Windows.Forms;

namespace Gutachter
{
    public class KategorieCBFuellen
    {
        public static void FillComboBox(ComboBox cb)
        {
            try
            {
                // The constructor without a session uses the XPO default session. The rows load
                // when the loop enumerates the collection.
                XPCollection<KategorieDaten> pb = new XPCollection<KategorieDaten>();
                pb.Sorting.AddRange(new SortProperty[]{new SortProperty("IDD",
                                                    DevExpress.Xpo.DB.SortingDirection.Ascending)});
                // Items are appended and existing entries stay in place, so a second call adds the
                // same texts again. An error in the middle of the loop leaves the box partly
                // filled.
                foreach (KategorieDaten dat in pb)
                {
                    // combobox setzen
                    cb.Items.Add(dat.KategorieText);
                }
            }
            catch (Exception ex)
            {
                string t = String.Format("Fehler beim Laden Kategoriedaten  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(t);
                System.Windows.Forms.MessageBox.Show(t);
            }
        }
    }
}
