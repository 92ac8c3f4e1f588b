/*
 * Reads, writes and deletes TextSchnellbausteine rows, addressed either by their IDD key or by the
 * pair of TextNr and KurzBeschreibung. Every method opens its own GutachterDBV60DB from the
 * provider and connection string kept in ConnectionData, so ConnectionData.Init must have run
 * first. The existence checks and the write path call the lookup methods, which open connections
 * of their own. List reads are ordered by IDD, and caught exceptions are thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LinqToDB;

using DataModels;


namespace DraroNia.DatabaseOperation.Textbaustein
{
    public class TextSchnellbausteineBoundary
    {
        public List<TextSchnellbausteine> GetAllTextSchnellbausteine()
        {
            List<TextSchnellbausteine> liste = new List<TextSchnellbausteine>();
            IOrderedQueryable<TextSchnellbausteine> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.TextSchnellbausteines orderby c.IDD select c;
                    // The list is filled before the connection is disposed, because the query only
                    // runs when ToList enumerates it.
                    liste = query.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return liste;
        }

        // aus TextbausteinNr
        public List<TextSchnellbausteine> GetAllTextSchnellbausteineFromTextNr(string strTextNr)
        {
            List<TextSchnellbausteine> liste = new List<TextSchnellbausteine>();
            IOrderedQueryable<TextSchnellbausteine> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Only exact TextNr matches are returned; when nothing matches, the result is
                    // an empty list rather than null.
                    query = from c in db.TextSchnellbausteines where c.TextNr == strTextNr orderby c.IDD select c;
                    liste = query.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return liste;
        }

        #region Schnellbausteine

        public void WriteTextSchnellbaustein(TextSchnellbausteine data)
        {
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // The existence check runs on its own connection through
                    // GetTextSchnellbausteineFromIDD; if a row with the same IDD exists it is
                    // updated, otherwise the object is inserted as a new row.
                    TextSchnellbausteine data2 = GetTextSchnellbausteineFromIDD(data.IDD);
                    if (data2 != null)
                        db.Update(data);
                    else
                        db.Insert(data);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteTextSchnellbausteine(int IDD)
        {
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // At most one row is deleted, the first one with this IDD; an unknown IDD
                    // changes nothing.
                    IOrderedQueryable<TextSchnellbausteine> query = from c in db.TextSchnellbausteines where c.IDD == IDD orderby c.IDD select c;
                    TextSchnellbausteine db2 = query.FirstOrDefault();
                    if (db2 != null)
                        db.Delete(db2);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //löschen eines Eintrages mit TextNr und KurzBeschreibung
        public int DeleteTextSchnellbausteine(string strTextnr, string strKurzBeschreibung)
        {
            int retValue = 0;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Unlike the other methods, this one sends parameterised SQL directly, so it
                    // deletes every row with the given TextNr and KurzBeschreibung, not just the
                    // first one.
                    db.Command.CommandText = "Delete from TextSchnellbausteine where TextNr = @TextNr And KurzBeschreibung = @KurzBeschreibung";
                    db.Command.CommandType = System.Data.CommandType.Text;

                    IDbDataParameter paraTextNr = db.Command.CreateParameter();
                    paraTextNr.ParameterName = "@TextNr";
                    // A null argument is sent as an empty string, so it matches rows whose column
                    // holds an empty string rather than rows that hold NULL.
                    paraTextNr.Value = strTextnr ?? "";
                    db.Command.Parameters.Add(paraTextNr);

                    IDbDataParameter paraKurzBeschreibung = db.Command.CreateParameter();
                    paraKurzBeschreibung.ParameterName = "@KurzBeschreibung";
                    paraKurzBeschreibung.Value = strKurzBeschreibung ?? "";
                    db.Command.Parameters.Add(paraKurzBeschreibung);

                    // Returns the number of rows removed, for example 0 when nothing matched or 2
                    // when two rows share the pair.
                    retValue = db.Command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retValue;
        }

        // Schnellbausteine aus Key lesen
        public TextSchnellbausteine GetTextSchnellbausteineFromIDD(int IDD)
        {
            TextSchnellbausteine dataDb = null;
            IQueryable<TextSchnellbausteine> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.TextSchnellbausteines where c.IDD == IDD select c;
                    // Returns null when no row has this IDD.
                    dataDb = query.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataDb;
        }

        // prüfen ob TextSchnellbaustein vorhanden ist
        public bool IsTextSchnellbausteinVorhanden(int IDD)
        {
            // True exactly when GetTextSchnellbausteineFromIDD finds a row, which costs one
            // separate query on its own connection.
            var dataDb = GetTextSchnellbausteineFromIDD(IDD);
            if (dataDb != null) return true;
            else return false;
        }

        // prüfen ob TextSchnellbaustein vorhanden ist
        public bool IsTextSchnellbausteinVorhanden(string TextNr, string KurzBeschreibung)
        {
            // Checks by the pair of TextNr and KurzBeschreibung, the same pair that the
            // string-based delete uses to remove rows.
            var dataDb = GetTextSchnellbaustein(TextNr, KurzBeschreibung);
            if (dataDb != null) return true;
            else return false;
        }


        // nur TextNr und KurzBeschreibung
        public TextSchnellbausteine GetTextSchnellbaustein(string TextNr, string KurzBeschreibung)
        {
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Both fields must match exactly; if several rows share the pair, only the
                    // first one returned is used.
                    var query = from c in db.TextSchnellbausteines where c.TextNr == TextNr && c.KurzBeschreibung == KurzBeschreibung select c;
                    var dataDb = query.FirstOrDefault();
                    if (dataDb != null)
                    {
                        return dataDb;
                    }
                    else return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
