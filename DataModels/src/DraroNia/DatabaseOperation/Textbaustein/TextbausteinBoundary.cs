/*
 * Manages TextbausteinV2 entries, each named by a Gruppe and a Textbaustein name and carrying an
 * RTF text. Every operation opens its own GutachterDBV60DB from the settings in ConnectionData,
 * and the lookups, the delete and the existence check all select by the pair of Gruppe and name
 * with FirstOrDefault. InsertOrUpdateTextbausteinObject first asks IsTextbausteinVorhanden, on a
 * separate connection, whether the pair exists, and then either updates or inserts. Read methods
 * report a missing entry as an empty string, null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LinqToDB;

using DataModels;

namespace DraroNia.DatabaseOperation.Textbaustein
{
    public class TextbausteinBoundary
    {
        public List<TextbausteinV2> GetAllTextbaustein()
        {
            var list = new List<TextbausteinV2>();
            try
            {
                using (var db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Sorted by Gruppe first and then by name within each group, so the entries of
                    // one group come out together.
                    var dataDb = from c in db.TextbausteinV2 orderby c.Gruppe, c.Textbaustein select c;
                    list = dataDb.ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        public int WriteTextbaustein(String Gruppe,String TextbausteinName, String rtfText)
        {
            var intret = 0;
            try
            {
                using (var db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var textbausteinV2 = new TextbausteinV2();
                    textbausteinV2.Gruppe = Gruppe;
                    textbausteinV2.Textbaustein = TextbausteinName;
                    textbausteinV2.Text = rtfText;
                    // InsertOrReplace lets linq2db decide between insert and update by the
                    // entity's mapped key, and the return value is the affected row count reported
                    // by the provider.
                    intret = db.InsertOrReplace(textbausteinV2);
                 }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return intret;
        }

        public String ReadTextbaustein(String Gruppe, String TextbausteinName)
        {
            // Stays an empty string when no entry matches the pair.
            String Text = "";
            IQueryable<TextbausteinV2> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.TextbausteinV2 where c.Gruppe == Gruppe && c.Textbaustein == TextbausteinName select c;
                    var dataDb = query.FirstOrDefault();
                    if (dataDb != null) Text = dataDb.Text;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Text;
        }

        public TextbausteinV2 GetTextbausteinObject(String Gruppe, String TextbausteinName)
        {
            TextbausteinV2 texbaustein = null;
            IQueryable<TextbausteinV2> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.TextbausteinV2 where c.Gruppe == Gruppe && c.Textbaustein == TextbausteinName select c;
                    texbaustein = query.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return texbaustein;
        }

        public int DeleteTextbausteinObject(String Gruppe, String TextbausteinName)
        {
            TextbausteinV2 texbaustein = null;
            int intret = 0;
            IQueryable<TextbausteinV2> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.TextbausteinV2 where c.Gruppe == Gruppe && c.Textbaustein == TextbausteinName select c;
                    texbaustein = query.FirstOrDefault();
                    // Returns 0 when no entry matches; otherwise it returns the row count reported
                    // for deleting the first match.
                    if (texbaustein != null) intret = db.Delete(texbaustein);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return intret;
        }

        public int InsertOrUpdateTextbausteinObject(TextbausteinV2 textbaustein)
        {
            // Existence is decided by Gruppe and name before the write connection opens; Update
            // then locates the row the way linq2db does, by the mapped primary key.
            var vorhanden = IsTextbausteinVorhanden(textbaustein.Gruppe, textbaustein.Textbaustein);
            var intret = 0;
            try
            {
                using (var db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    // Returns the affected row count from whichever of Update or Insert ran.
                    if (vorhanden) intret = db.Update(textbaustein);
                    else intret =  db.Insert(textbaustein);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return intret;
        }

        public Boolean IsTextbausteinVorhanden(String Gruppe, String TextbausteinName)
        {
            TextbausteinV2 texbaustein = null;
            IQueryable<TextbausteinV2> query;
            try
            {
                using (GutachterDBV60DB db = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    query = from c in db.TextbausteinV2 where c.Gruppe == Gruppe && c.Textbaustein == TextbausteinName select c;
                    // Only the presence of a row is checked, and the loaded entry itself is
                    // discarded.
                    texbaustein = query.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (texbaustein != null) return true;
            else return false;
        }
    }
}
