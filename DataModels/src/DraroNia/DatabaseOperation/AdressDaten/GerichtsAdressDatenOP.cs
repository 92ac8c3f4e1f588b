/*
 * Looks up the court data row of one Gutachten by its GutachtenID, opening a short-lived
 * GutachterDBV60DB from the shared ConnectionData provider and connection string; it returns null
 * when no row matches and lets database errors reach the caller.
 */
using System;
using System.Linq;

using DataModels;
using static FendaRix.GlobalData;
using LinqToDB;
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.AdressDaten
{
    public class GerichtsAdressDatenOP
    {
        public static GutachtenGerichtsDaten GetGutachtenGerichtsAdressen(string GutachtenNr)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    DataModels.GutachtenGerichtsDaten daten = theDB.GutachtenGerichtsDatens.FirstOrDefault(t => t.GutachtenID == GutachtenNr);
                    return daten;
                }
            }
            catch (Exception f)
            {
                throw f;
            }    
        }
    }
}
