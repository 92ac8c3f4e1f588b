/*
 * Writes the client (Auftraggeber) text and the Versicherungsnehmer for the current report,
 * identified by `GlobalData.GutachtenID`, into its `GutachtenIDs` record. For the court report
 * type, the client text is the court type and place from `GutachtenGerichtsDaten`. Otherwise it is
 * the first `GutachtenAdressen` row with status "Auftraggeber" and a non-empty Name, taken in
 * `StatusNr` order. Saves are skipped with a message in read-only mode. The default session is
 * disconnected after use when `DBCoseAfterUse` is set, while some lookups use a separate `Session`
 * built from the default connection string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using LormeTia;
using static FendaRix.GlobalData;
using GutachterDBV60;

namespace Gutachter
{
    public class WriteAuftraggeberInGutachtenIDs
    {

        public WriteAuftraggeberInGutachtenIDs()
        {
        }

        /// <summary>
        /// Returns true on every path, including after a caught error, which is only logged and
        /// shown.
        /// </summary>
        public bool WriteAuftraggeber()
        {
            try
            {
                string strGutachtenID = GlobalData.GutachtenID;

                // With an empty report ID, nothing is looked up or written.
                if (strGutachtenID.Length > 0)
                {

                    string strAuftraggeber = "";

                    GutachtenTyp gutachtenTyp = GetGutachtenTyp(strGutachtenID);
                    
                    // Bei einem Gerichtlichen Gutachten steht als Auftraggeber das Gericht im GutachtenIDs
                    if (gutachtenTyp == GutachtenTyp.Gerichtlich)
                        strAuftraggeber = GetGerichtsAdresse(strGutachtenID);
                    else
                        strAuftraggeber = GetAuftragGeber(strGutachtenID);

                    // `GetAuftragGeber` yields null when no client row exists, so `Auftraggeber`
                    // is then set to null.
                    WriteDataToGutachtenIDsInAuftraggeber(strAuftraggeber);
                }
            }
            catch (Exception e)
            {
                string strInfo = string.Format("Fehler bei WriteAuftraggeberInGutachtenIDs::WriteAuftraggeber Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
                MessageBox.Show(strInfo);
            }
            
            return true;
        }

        /// <summary>
        /// Does nothing for court reports. Otherwise it writes the client first and then the
        /// Versicherungsnehmer, each saved separately.
        /// </summary>
        public void WritePrivatAuftraggeber()
        {
            GutachtenIDManager manager = new GutachtenIDManager();
            GutachtenTyp gutachtenTyp = manager.GetGutachtenTyp(GlobalData.GutachtenID);
            if (gutachtenTyp != GutachtenTyp.Gerichtlich)
            {
                WriteAuftraggeber();

                WriteVersicherungsnehmer();
            }

        }
        /// <summary>
        /// Finds the record by `GlobalData.GutachtenID`, not by a parameter. A missing record
        /// writes nothing and still returns true; false comes only from an exception.
        /// </summary>
        private bool WriteDataToGutachtenIDsInAuftraggeber(string strAuftraggeber)
        {
            try
            {
                GutachtenIDs ids = (GutachtenIDs)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenIDs), new BinaryOperator("GutachtenID", GlobalData.GutachtenID));

                if (ids != null)
                {
                    ids.Auftraggeber = strAuftraggeber;

                    

                    // In read-only mode, the value is changed only in memory and the record is not
                    // saved.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        ids.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
            
            }
            catch (Exception e)
            {
                string strInfo = string.Format("Fehler beim schreiben des AuftraggebersInDB Grund ={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
                MessageBox.Show(strInfo);
                return false;
            }
            finally
            {
                // This finally block also runs after the `return false` in the catch.
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            
            return true;
        }

       
        GutachtenTyp GetGutachtenTyp(string strGutachtenID)
        {

            GutachtenTyp retVal;

            GutachtenIDManager manager = new GutachtenIDManager();
            retVal = manager.GetGutachtenTyp(strGutachtenID);
            
            return retVal;
        }

        /// <summary>
        /// Builds "GerichtTyp GerichtOrt" from one space-joined pair, for example "Amtsgericht" and
        /// "Bonn" give "Amtsgericht Bonn". It returns "" when no record is found or on error, which
        /// is logged without a message box.
        /// </summary>
        string GetGerichtsAdresse(string strGutachtenID)
        {
            string strGericht = "";
            try
            {
                GroupOperator groupOperator = new GroupOperator();
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));


                Session session1 = new Session();
                session1.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;

                GutachtenGerichtsDaten dataNachuntersuchung1 = (GutachtenGerichtsDaten)session1.FindObject(typeof(GutachtenGerichtsDaten), groupOperator);
                if (dataNachuntersuchung1 != null)
                {
                    strGericht = dataNachuntersuchung1.GerichtTyp + " " + dataNachuntersuchung1.GerichtOrt;
                }
                session1.Disconnect();
            }
            catch (Exception e)
            {
                string strInfo = string.Format("Fehler beim laden der Gerichtsanschrift Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return strGericht;
        }

        /// <summary>
        /// Returns the formatted client name, or null rather than "" when no row qualifies or an
        /// error occurs.
        /// </summary>
        string GetAuftragGeber(string GutachtenID)
        {

            string strResult = "";
            
            try
            {
                GroupOperator groupOperatorAdressen = new GroupOperator();
                groupOperatorAdressen.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID, BinaryOperatorType.Equal));

                XPCollection collAdressen = new XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachtenAdressen), groupOperatorAdressen);
                // Ascending `StatusNr` makes the client row with the lowest number win when there
                // are several.
                collAdressen.Sorting.AddRange(new SortProperty[] { new SortProperty("StatusNr", DevExpress.Xpo.DB.SortingDirection.Ascending) });

                foreach (GutachtenAdressen row in collAdressen)
                {
                    // Rows with an empty Name are skipped, even when their status is
                    // "Auftraggeber".
                    if (row.Name.Length > 0)                    
                    {
                        switch (row.Status) {
                        case "Auftraggeber":
                            // Optional parts are added with a trailing space. An "Herr", Vorname
                            // "Max" and Name "Muster" give "Herr Max Muster", and an empty An
                            // gives "Max Muster".
                            if (row.An.Length > 0) strResult = row.An + " ";
                            if (row.Vorname.Length > 0) strResult = strResult + row.Vorname + " ";
                            
                            strResult += row.Name;
                            // Returning inside the loop still runs the finally block, so the
                            // disconnect rule applies here too.
                            return strResult;
                    }
                    }
                }
                
                
            }
            catch (Exception e)
            {
                string strInfo = string.Format("Fehler beim laden der Auftraggeberdaten Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Uses its own session, disconnected in finally in every case, so the default session is
        /// left untouched.
        /// </summary>
        private bool WriteVersicherungsnehmer()
        {
            // Neue Session zu diesem Datum öffnen mit Connectionstring zum default Session
            // Speichern wird damit schneller
            Session session1 = new Session();
            session1.ConnectionString = DevExpress.Xpo.Session.DefaultSession.ConnectionString;
            
            try
            {

                GutachtenIDs dataNachuntersuchung1 = (GutachtenIDs)session1.FindObject(typeof(GutachtenIDs), new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                if (dataNachuntersuchung1 != null)
                {
                    // The stored value is whatever `AdressenHlp.GetName` returns for argument 2.
                    dataNachuntersuchung1.Versicherungsnehmer = Gutachter.AdressenHlp.GetName(2);

                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        dataNachuntersuchung1.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                    

                }
            }
            catch (Exception e)
            {
                string strInfo = string.Format("Fehler beim schreiben des Versicherungsnehmer Grund ={0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
                MessageBox.Show(strInfo);
                // False is returned only on an exception; a missing `GutachtenIDs` record returns
                // true without writing.
                return false;
            }
            finally
            {
                session1.Disconnect();
            }
            

            return true;
        }
    }
}
