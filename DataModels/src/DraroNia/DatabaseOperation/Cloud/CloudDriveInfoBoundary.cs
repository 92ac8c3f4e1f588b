/*
 * Reads the CloudDriveInfo table, returning either all rows sorted by IDD or the first row whose
 * TerminalNr matches. Each call opens and disposes its own GutachterDBV60DB from the shared
 * ConnectionData settings and rethrows any database error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModels;
using LinqToDB;
using static FendaRix.GlobalData;

namespace DraroNia.DatabaseOperation.Cloud
{
    public class CloudDriveInfoBoundary
    {
        public List<DataModels.CloudDriveInfo> GetAllCloudDriveInfo()
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var liste = (from c in theDB.CloudDriveInfo
                                 orderby c.IDD
                                 select c);

                    // ToList runs the query before the connection is disposed; an empty table
                    // gives an empty list.
                    List<DataModels.CloudDriveInfo> listResult = liste.ToList();
                    return listResult;
                }
            }
            catch (Exception f)
            {
                throw f;
            }
        }

        public DataModels.CloudDriveInfo GetCloudDriveInfo(int TerminalNr)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // No ordering is applied, so when one terminal has several rows, the one
                    // returned is whichever the database delivers first; no match gives null.
                    DataModels.CloudDriveInfo entry = theDB.CloudDriveInfo.FirstOrDefault(t => t.TerminalNr == TerminalNr);
                    return entry;
                }
            }
            catch (Exception f)
            {
                throw f;
            }

        }
    }
}
