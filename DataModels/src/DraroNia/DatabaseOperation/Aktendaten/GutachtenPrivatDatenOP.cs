/*
 * Fetches the GutachtenPrivatDaten row for one GutachtenID through a GutachterDBV60DB created and
 * disposed within the call from the shared ConnectionData settings; it returns null when there is
 * no such row and rethrows database errors.
 */
using System;
using System.Linq;
using DataModels;
using static FendaRix.GlobalData; 
using LinqToDB;
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.Aktendaten
{
    public class GutachtenPrivatDatenOP
    {
        public static GutachtenPrivatDaten GetGutachtenPrivatDaten(string strGutachtenID)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    DataModels.GutachtenPrivatDaten gerichtsDaten = theDB.GutachtenPrivatDatens.FirstOrDefault(t => t.GutachtenID == strGutachtenID);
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
