/*
 * Returns every Platzhalter row ordered by IDD, read through a short-lived GutachterDBV60DB built
 * from the provider and connection string shared in ConnectionData; an empty table gives an empty
 * list, and errors are thrown on to the caller.
 */
using DataModels;
using System;
using System.Collections.Generic;
using System.Linq;

using LinqToDB;

namespace DraroNia.DatabaseOperation.Platzhalter
{
    public class PlatzhalterOP
    {
        public static List<DataModels.Platzhalter> GetAllPlatzhalter()
        {
            List<DataModels.Platzhalter> list = new List<DataModels.Platzhalter>();
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var dataDb = from c in db.Platzhalters orderby c.IDD select c;
                    list = dataDb.ToList();
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
