/*
 * Loads the pictures of one object in one Gutachten: the Bilddaten rows that match GutachtenID and
 * ObjectName and have Aktiv set, sorted by BildNummer. Errors are logged and shown in a message
 * box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModels;
using static FendaRix.GlobalData;
using LinqToDB;
using LinqToDB.Data;
using System.Windows.Forms;

namespace DraroNia.DatabaseOperation.Bilddaten
{
    public class BilddatenOP
    {
        public BilddatenOP()
        {
        }

        public List<DataModels.Bilddaten> GetAllActivPicture(string GutachtenID, string ObjectName)
        {
            // Because the list starts out empty, a failed query returns the same empty list as a
            // Gutachten with no active pictures.
            List<DataModels.Bilddaten> listPictures = new List<DataModels.Bilddaten>();
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {

                    var liste = (from c in theDB.Bilddatens
                                 orderby c.BildNummer
                                 where (c.GutachtenID == GutachtenID && c.ObjectName == ObjectName && c.Aktiv == true )
                                 select c);

                    listPictures = liste.ToList();
                }
            }
            catch (Exception f)
            {
                string strErrorMsg = string.Format("Error in GetAllActivPicture Grund = {0}", f.Message);
                Logger.Logger.Error(strErrorMsg);
                System.Windows.Forms.MessageBox.Show(strErrorMsg);
            }

            return listPictures;
        }
    }
}
