/*
 * Inserts fifty PlatzhalterUebersetzung rows through a plain DataContext built from the settings
 * stored in ConnectionData. Failures are not thrown on; they are written to the FendaRix logger
 * and shown in a message box instead.
 */
using LinqToDB;
using DataModels;
using System;

namespace DraroNia.DatabaseOperation.Platzhalter
{
    public class PlatzhalterUebersetzungOP
    {
        public static void WritePlatzhalter(string strGutachten)
        {
            try
            {
                DataContext db = new DataContext(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString);
                for (int i = 0; i < 50; i++)
                {
                    var dataaddInterne = new PlatzhalterUebersetzung();
                    // IDs run from 12234-0 to 12234-49, one for each loop pass.
                    dataaddInterne.GutachtenID = string.Format("12234-{0}", i);
                    db.Insert(dataaddInterne);
                }
            }
            catch (Exception e)
            {
                string strMsg = string.Format("Error in GetAllActivPicture Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
                System.Windows.Forms.MessageBox.Show(strMsg);
            }
        }
    }
}
