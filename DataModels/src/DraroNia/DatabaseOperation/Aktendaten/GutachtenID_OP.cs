/*
 * Fetches the GutachtenID row whose GutachtenID_Column equals the given string, through a
 * GutachterDBV60DB opened only for this call from the shared ConnectionData settings; null means
 * no match, and database errors are rethrown to the caller.
 */
using System;
using System.Linq;
using LinqToDB;
using DataModels;
using System.Windows.Forms;

using static FendaRix.GlobalData; 
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.Aktendaten
{
    public class GutachtenID_OP
    {
        public static GutachtenID GetGutachtenIDDaten(string strGutachtenID)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    DataModels.GutachtenID gerichtsDaten = theDB.GutachtenIDs.FirstOrDefault(t => t.GutachtenID_Column == strGutachtenID);
                    return gerichtsDaten;
                }
            }
            catch (Exception f)
            {
                throw f;
            }

        }

    }
}
