/*
 * Loads the whole Parameters table once into a list ordered by Nummer and answers value lookups by
 * ParameterID from that cached list. Create must run before GetParameterString, because the list
 * stays null until Create fills it.
 */
using DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraroNia.DatabaseOperation.Parameter
{
    public class ParameterOP
    {
        List<DataModels.Parameter> listeParameter = null;

        public ParameterOP()
        {

        }

        public void Create()
        {
            try
            {
                using (DataModels.GutachterDBV60DB db = new DataModels.GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var vquery = from a in db.Parameters orderby a.Nummer select a;
                    listeParameter = vquery.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public String GetParameterString(int iWert)
        {
            // Lookups see only the rows read by the last Create call, so later database changes
            // are not visible here.
            var valwert = listeParameter.FirstOrDefault(t => t.ParameterID == iWert).Wert;
            return valwert;
        }
    }
}
