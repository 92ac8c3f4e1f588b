/*
 * Reads and updates rows of the GutachtenIDs table by their GutachtenID_Column value. Each method
 * opens its own GutachterDBV60DB from the provider and connection string that ConnectionData.Init
 * stores, so Init must have run first. Lookups take the first matching row, and the folder-name
 * write changes only an existing row without inserting one. Caught exceptions are thrown on to the
 * caller.
 */
using DataModels;
using System;
using System.Linq;

using LinqToDB;

namespace DraroNia.DatabaseOperation.GutachtenIDs
{
    public class GutachtenIDsOP
    {
        #region GutachtenIDS
        public static DataModels.GutachtenID ReadGutachtenIDs(String GutachtenID)
        {
            IQueryable<DataModels.GutachtenID> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.GutachtenIDs where c.GutachtenID_Column == GutachtenID select c;
                    // Returns null when no row carries this ID; with several matches, the first
                    // row the database yields is returned.
                    var data = query.FirstOrDefault();
                    return data;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Kunden-Ordner
        public static string ReadGutachtenIDsOrdnerBezeichnung(String GutachtenID)
        {
            IQueryable<DataModels.GutachtenID> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.GutachtenIDs where c.GutachtenID_Column == GutachtenID select c;
                    var data = query.FirstOrDefault();
                    // A missing row gives an empty string rather than null, so callers see the
                    // same result as for a row whose folder name is empty.
                    if (data != null) return data.DokumentenOrdnerBezeichnung;
                    else return "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Kunden-Ordner
        public static void WriteGutachtenIDsOrdnerBezeichnung(String GutachtenID, string DokumentenOrdnerBezeichnung)
        {
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var query = from c in db.GutachtenIDs where c.GutachtenID_Column == GutachtenID select c;
                    var data = query.FirstOrDefault();

                    // An unknown ID is ignored: no row is created and nothing reports that the
                    // write had no effect.
                    if (data != null)
                    {
                        data.DokumentenOrdnerBezeichnung = DokumentenOrdnerBezeichnung;
                        db.Update(data);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
