/*
 * Reads, inserts, updates and deletes rows of the AdressenGlobal table. Each method opens and
 * disposes its own GutachterDBV60DB from the shared ConnectionData provider and connection string,
 * so no state is kept between calls. Lookup and deletion find a row by its IDD, and the list
 * method sorts by Firma and then by SpeichernUnter. Database errors are rethrown to the caller,
 * and the write methods return 0 whenever they finish without an exception.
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
    public class AdressenGlobalOP
    {
        public static List<DataModels.AdressenGlobal> GetAllGlobalAdress()
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var liste = (from c in theDB.AdressenGlobals
                                 orderby c.Firma, c.SpeichernUnter
                                 select c);

                    // ToList runs the query inside the using block, because a lazy query returned
                    // after disposal could no longer reach the database.
                    List<DataModels.AdressenGlobal> listResult = liste.ToList();
                    return listResult;
                }
            }
            catch (Exception f)
            {
                throw f;
            }

            
        }

        public static DataModels.AdressenGlobal GetGlobalAdressData(int IDD)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var liste = (from c in theDB.AdressenGlobals
                                 where ( c.IDD == IDD)
                                 select c);

                    // Returns null when no row has this IDD.
                    return liste.FirstOrDefault();
                  
                }
            }
            catch (Exception f)
            {
                throw f;
            } 
        }

        public static int InsertGlobalAdress(DataModels.AdressenGlobal newData)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Insert writes the passed object as a new row. The affected-row count is
                    // discarded, so callers get 0 whenever no exception occurs.
                    theDB.Insert(newData);
                }

            }
            catch (Exception f)
            {
                throw f;
            }

            return 0;
        }

        public static int UpdateGlobalAdress(DataModels.AdressenGlobal Data)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Update finds the row through the entity's mapped primary key and overwrites
                    // its columns with the values held in Data.
                    theDB.Update(Data);
                }

            }
            catch (Exception f)
            {
                throw f;
            }

            return 0;
        }

        public static int DeleteGlobalAdress(int IDD)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var liste = (from c in theDB.AdressenGlobals
                                 where (c.IDD == IDD)
                                 select c);

                    DataModels.AdressenGlobal a = liste.FirstOrDefault();
                    
                    // An IDD with no row is not treated as an error: nothing is deleted and 0 is
                    // returned here too.
                    if (a != null)
                    {
                        theDB.Delete(a);
                    }
                }
            }
            catch (Exception f)
            {
                throw f;
            }    

             return 0;
        }

        
    }
   
}
