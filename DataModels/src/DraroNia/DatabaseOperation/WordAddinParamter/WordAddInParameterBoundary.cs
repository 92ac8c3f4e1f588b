/*
 * Reads and writes single WordAddinParameters values by ParameterID, each call on its own
 * GutachterDBV60DB built from the provider and connection string stored in ConnectionData. A write
 * only changes an existing row and never creates a parameter, and exceptions are thrown on to the
 * caller.
 */
using System;
using System.Linq;

using LinqToDB;

using DataModels;
using FendaRix;

namespace DraroNia.DatabaseOperation.WordAddinParamter
{
    public class WordAddInParameterBoundary
    {
        public String GetParameter(int ParaID)
        {
            String strWert = "";
            WordAddinParameter dataDb;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    dataDb = (from c in db.WordAddinParameters where c.ParameterID == ParaID select c).FirstOrDefault();
                    // An unknown ParameterID yields an empty string, the same result as a row that
                    // holds an empty string.
                    if (dataDb != null) strWert = dataDb.ParameterWert;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strWert;
        }

        public int WriteParameter(int ParaID, String Wert)
        {
            WordAddinParameter dataDb;
            int intret;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    dataDb = (from c in db.WordAddinParameters where c.ParameterID == ParaID select c).FirstOrDefault();
                    // When no row matches, nothing is updated and zero is returned.
                    intret = 0;
                    if (dataDb != null)
                    {
                        dataDb.ParameterWert = Wert;
                        // Returns the row count reported by Update for the parameter that was
                        // found.
                        intret = db.Update(dataDb);
                    }
                    return intret;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
