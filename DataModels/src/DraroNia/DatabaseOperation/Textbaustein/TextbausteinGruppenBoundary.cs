/*
 * Replaces and reads the full list of text block groups in the TextbausteinGruppen table, using a
 * GutachterDBV60DB built from the settings shared in ConnectionData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LinqToDB;

using DataModels;

namespace DraroNia.DatabaseOperation.Textbaustein
{
    public class TextbausteinGruppenBoundary
    {
        public bool SaveAllTextbausteinGruppen(string[] strArr)
        {
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Every existing group row is removed before the new list is written, so the
                    // array replaces the table instead of adding to it.
                    db.Command.CommandText = "Delete from TextbausteinGruppen";
                    db.Command.ExecuteScalar();

                    // Numbers start at 1000 and step by 10 only for stored entries, so {"A", "",
                    // "B"} gives A the number 1000 and B the number 1010; null or empty strings
                    // are skipped.
                    int j = 1000;
                    foreach (String strlist in strArr)
                    {
                        if (!String.IsNullOrEmpty(strlist))
                        {
                            TextbausteinGruppen db2 = new TextbausteinGruppen();
                            db2.Number = j;

                            db2.Gruppentext = strlist;
                            j = j + 10;
                            db.Insert(db2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        public List<TextbausteinGruppen> GetAllTextbausteinGruppens()
        {
            List<TextbausteinGruppen> listen;
            IQueryable<TextbausteinGruppen> dataDb;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // No ordering is applied, so rows come back in whatever order the database
                    // returns them.
                    dataDb = from c in db.TextbausteinGruppens select c;
                    listen = dataDb.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listen;
        }
    }
}
