/*
 * Fetches the GutachtenVersicherungDaten row that matches a GutachtenID, opening and disposing a
 * GutachterDBV60DB from the shared ConnectionData settings on each call. A null result means no
 * row exists for that ID, and exceptions from the database are rethrown.
 */
using System;
using System.Linq;
using LinqToDB;
using DataModels;
using static FendaRix.GlobalData;

namespace DraroNia.DatabaseOperation.Aktendaten
{
    public class GutachtenVersicherungDatenOP
    {
        public static GutachtenVersicherungDaten GetGutachtenVSDaten(string strGutachtenID)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    DataModels.GutachtenVersicherungDaten gerichtsDaten = theDB.GutachtenVersicherungDatens.FirstOrDefault(t => t.GutachtenID == strGutachtenID);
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
