/*
 * Reads every AdressenGlobalAnrede row, sorted ascending by Nummer, through a GutachterDBV60DB
 * opened for this call with the shared ConnectionData provider and connection string. An empty
 * table gives an empty list, and errors are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModels;
using static FendaRix.GlobalData;
using LinqToDB;
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.AdressenGlobal
{
    public class AdressenGlobalAnredeOP
    {
        public static List<AdressenGlobalAnrede> GetAllGlobalAdressAnrede()
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var liste = (from c in theDB.AdressenGlobalAnredes
                                 orderby c.Nummer
                                 select c);

                    // ToList runs the query while the connection is still open.
                    List<DataModels.AdressenGlobalAnrede> listResult = liste.ToList();
                    return listResult;
                }
            }
            catch (Exception f)
            {
                throw f;
            }
        }
    }
}
