/*
 * Fetches the GutachtenGerichtsDaten row whose GutachtenID equals the given string, using a
 * GutachterDBV60DB opened only for this call from the shared ConnectionData settings. A missing
 * row yields null, and database errors are rethrown.
 */
using System;
using System.Linq;

using DataModels;
using System.Windows.Forms;
using static FendaRix.GlobalData; 
using LinqToDB;
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.Aktendaten
{
    public class GutachtenGerichtsDatenOP
    {
        public static GutachtenGerichtsDaten GetGutachtenGerichtsDaten(string strGutachtenID)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    DataModels.GutachtenGerichtsDaten gerichtsDaten = theDB.GutachtenGerichtsDatens.FirstOrDefault(t => t.GutachtenID == strGutachtenID);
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
