/*
 * Reads every GutachtenAdressen row whose GutachtenID matches the given number and returns them
 * ordered by StatusNr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModels;
using System.Windows.Forms;
using LinqToDB;
using LinqToDB.DataProvider;
using LinqToDB.Data;

namespace DraroNia.DatabaseOperation.AdressDaten
{
    public class GutachtenAdressenOP
    {
        #region GutachtenAdressen
        public static List<GutachtenAdressen> GetGutachtenAdressen(string GutachtenNr)
        {
            List<GutachtenAdressen> lstGutachtenAdressen = new List<GutachtenAdressen>();

            try
            {
                using (var db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {

                    // Sorting is ascending by StatusNr; a number with no matching rows yields an
                    // empty list rather than null.
                    var Query = (from c in db.GutachtenAdressens where c.GutachtenID == GutachtenNr select c).OrderBy(c => c.StatusNr);

                    // The deferred query must be materialized here, inside the using block,
                    // because it cannot run once the connection is disposed.
                    lstGutachtenAdressen = new List<GutachtenAdressen>(Query);

                }
                return lstGutachtenAdressen;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
