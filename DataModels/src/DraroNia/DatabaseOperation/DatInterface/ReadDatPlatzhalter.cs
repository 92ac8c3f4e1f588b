/*
 * Loads all DATPlatzhalterValue rows stored for one GutachtenID, in no set order, through a
 * GutachterDBV60DB opened and disposed within the call from the shared ConnectionData settings. An
 * ID without rows gives an empty list, and database errors are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModels;
using static FendaRix.GlobalData;
using LinqToDB;
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.DatInterface
{
    public class ReadDatPlatzhalter
    {
        public static List<DataModels.DATPlatzhalterValue> GetDatPlatzhalter(string strGutachtenID)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var liste = (from c in theDB.DATPlatzhalterValues
                                 where (c.GutachtenID == strGutachtenID)
                                 select c);

                    // ToList materializes the rows while the connection is still open.
                    List<DataModels.DATPlatzhalterValue> listResult = liste.ToList();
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
