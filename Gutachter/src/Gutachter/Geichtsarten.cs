/*
 * Loads court-type names from Gerichtsarten.xml in the program folder into a list and copies them
 * into combo boxes; Init must run before FillComboBox.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Gutachter
{
   /// <summary>
   /// Liste der Gerichtsarten, ausgelagert, darf häufig geändert werden
   /// </summary>
   public class Geichtsarten
   {
      private ArrayList array = new ArrayList(20);

      public Geichtsarten()
      {
      }

      /// <summary>
      /// Appends without clearing, so a second call adds every name again.
      /// </summary>
      public void Init()
      {
         try
         {
            string  strPath = Application.StartupPath;

            string Xmlfile = strPath + "\\Gerichtsarten.xml";

            DataSet ds = new DataSet();
            ds.ReadXml(Xmlfile);
            // Takes the first column of each row in the first table; a read failure is logged and
            // rethrown to the caller.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
               array.Add(dr[0].ToString());
            }
         }
         catch (Exception ex)
         {
            FendaRix.GlobalData.Logger.Logger.Info(string.Format("Gerichtsarten.xml nicht gefunden",ex.Message));
            throw;
         }
         
      }

      public void FillComboBox(ComboBox cb)
      {
         // With an empty list the combo box keeps its existing items.
         if (array.Count > 0)
         {
            cb.Items.Clear();
            foreach (string str in array)
            {
               cb.Items.Add(str);
            }
         }
      }
 

   }
}
