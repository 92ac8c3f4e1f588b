/*
 * Fetches the EinladungDaten row whose GutachtenID and Einladungnr both match the arguments, using
 * a GutachterDBV60DB opened only for this call from the shared ConnectionData settings. It returns
 * null when no row matches and rethrows database errors.
 */
using System;
using System.Linq;
using LinqToDB;
using DataModels;
using static FendaRix.GlobalData;

namespace DraroNia.DatabaseOperation.EinladungsDaten
{
    public class EinladungDaten
    {
        public static DataModels.EinladungDaten GetEinladungDaten(string strGutachtenID, int EinladungsNr)
        {
            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    DataModels.EinladungDaten einladungsDaten = theDB.EinladungDatens.FirstOrDefault(t => t.GutachtenID == strGutachtenID && t.Einladungnr == EinladungsNr);
                    return einladungsDaten;
                }
            }
            catch (Exception f)
            {
                throw f;
            }

        }

    }
}
