/*
 * Manages named picture lists per Gutachten in the BilderListe table, where each row holds one
 * filename under a GutachtenID and a Listenname. The read methods return either the filenames of
 * one list in IDD order or the distinct list names of a Gutachten. Writing replaces a list:
 * DeleteBilderliste first removes all of its rows, and then one row is inserted per filename.
 * Exceptions are rethrown, and DeleteBilderliste has no handler of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModels;
using static FendaRix.GlobalData;
using LinqToDB;
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.Bilddaten
{
    public class BilderlisteOP
    {
        public List<string> GetFilesFromBilderliste(string GutachtenID, string Listenname)
        {
            List<DataModels.BilderListe> lst = new List<DataModels.BilderListe>();
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {

                    var liste = (from c in theDB.BilderListes
                                 orderby c.IDD
                                 where (c.GutachtenID == GutachtenID && c.Listenname == Listenname)
                                 select c);

                    lst = liste.ToList();
                }
            }
            catch (Exception f)
            {
                throw f;
            }

            // Rows are mapped to their Filename after the connection has closed; if no rows match,
            // the result is an empty list.
            List<string> lstReturn = new List<string>();
            foreach(DataModels.BilderListe liste in lst)
            {
                lstReturn.Add(liste.Filename);
            }

            return lstReturn;
        }

        public int WriteFilenameToBilderliste(string strGutachtenID, string strListenname, List<string> listeFilenamen)
        {
            int nRtnValue = 0;
            try
            {
                // Deleting first makes the write a replacement; without it, each repeated save
                // would append the same filenames again.
                DeleteBilderliste(strGutachtenID,strListenname);

                LinqToDB.DataContext db = new LinqToDB.DataContext(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString);

                // An empty listeFilenamen leaves the list deleted and returns 0, and duplicate
                // names become separate rows.
                foreach (string file in listeFilenamen)
                {
                    DataModels.BilderListe value = new DataModels.BilderListe();

                    value.GutachtenID = strGutachtenID;
                    value.Listenname = strListenname;
                    value.Filename = file;

                    int erg = db.Insert(value);
                    // Each insert returns its affected-row count, so three filenames normally give
                    // a return value of 3. If one insert throws, the rows already inserted stay in
                    // the table and the exception reaches the caller.
                    nRtnValue += erg;
                }

            }
            catch (Exception f)
            {
                throw f;
            }

            return nRtnValue;
        }

        public int DeleteBilderliste(string strGutachtenID, string strListenname)
        {
            int nRtnValue = 0;
            using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
            {
                // The Delete extension runs a single DELETE statement on the server and returns
                // the number of rows removed.
                nRtnValue = theDB.BilderListes
                                 .Where(c => c.GutachtenID == strGutachtenID && c.Listenname == strListenname)
                                 .Delete();
            }

            return nRtnValue;
        }


        public IEnumerable<string> GetListennameFromGutachtenID(string GutachtenID)
        {
            List<DataModels.BilderListe> lst = new List<DataModels.BilderListe>();
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var liste = (from c in theDB.BilderListes
                                 orderby c.IDD
                                 where (c.GutachtenID == GutachtenID)
                                 select c);

                    lst = liste.ToList();
                }
            }
            catch (Exception f)
            {
                throw f;
            }

            List<string> lstReturn = new List<string>();
            foreach (DataModels.BilderListe liste in lst)
            {
                lstReturn.Add(liste.Listenname);
            }

            // Distinct drops repeated names, so rows named A, B and A give A and B.
            return lstReturn.Distinct();
        }
    }
}
