/*
 * Stores and reads EinladungDaten records for a GutachtenID through the XPO default session.
 * SetEinladungData clears the Aktuell flag on every record of the ID, replaces any record with the
 * same number, and saves a new one marked current with today's date. The readers look records up
 * by ID and number, or by the Aktuell flag. Each method shows exceptions in a message box instead
 * of rethrowing them, and disconnects the default session in finally when
 * GlobalData.DBCoseAfterUse is true, so callers get placeholder strings or null on failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;
using FendaRix;


namespace Gutachter
{
    public class EinladungInfo
    {

        /// <summary>
        /// Makes EinladungNr the current record for the ID in three steps: unflag all of the ID's
        /// records, delete any record with this number, then insert the new one. Unflagging comes
        /// first so that, outside read-only mode, the new record is the only one saved with Aktuell
        /// true. datum and zeit are stored exactly as passed, without parsing.
        /// </summary>
        public static void SetEinladungData(string strGutachtenID, int EinladungNr, string datum, string zeit)
        {
            try
            {
                // A GroupOperator created without a type combines its operands with And. The same
                // instance is reused for the second lookup below.
                GroupOperator opEinladung = new GroupOperator();
                opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));

                XPCollection Einladungsdaten = new XPCollection(typeof(EinladungDaten),opEinladung);
                foreach(EinladungDaten e in Einladungsdaten)
                {
                    // In read-only mode the flag changes only on the loaded object, and the
                    // message box appears once for every loaded record.
                    e.Aktuell = false;
                    if (FendaRix.GlobalData.DBReadOnlyModus == false)
                    {
                        e.Save();
                    }
                    else
                    {
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }

                }
                // Clearing the operands and adding them again makes the lookup match both the ID
                // and the number.
                opEinladung.Operands.Clear();
                //Eintragungdurchführen
                opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                opEinladung.Operands.Add(new BinaryOperator("Einladungnr", EinladungNr, BinaryOperatorType.Equal));
                // FindObject returns the first matching record, or null when none matches.
                EinladungDaten f = (EinladungDaten)Session.DefaultSession.FindObject(typeof(EinladungDaten), opEinladung);

                // Deleting the old record first keeps a single record per ID and number. In
                // read-only mode the old record stays, and the new one below is not saved either.
                if (f != null)
                {
                    if (FendaRix.GlobalData.DBReadOnlyModus == false)
                        f.Delete();
                    else
                        MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
                EinladungDaten neueEinladung = new EinladungDaten();
                neueEinladung.Aktuell = true;
                neueEinladung.GutachtenID = strGutachtenID;
                neueEinladung.Einladungnr = EinladungNr;
                DateTime aktDateTime = DateTime.Now;
                // Builds the creation date as dd.MM.yyyy with zero padding, so day 7 and month 9
                // become "07.09." followed by the four-digit year.
                neueEinladung.GeladenAm =string.Format("{0:D2}.{1:D2}.{2:D4}",aktDateTime.Day,aktDateTime.Month,aktDateTime.Year);
                neueEinladung.Datum = datum;
                neueEinladung.Zeit = zeit;
                if (FendaRix.GlobalData.DBReadOnlyModus == false)
                    neueEinladung.Save();
                else
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");

            }
            catch (Exception ex)
            {
                // Any failure ends the method after the message. Steps that already ran, such as
                // unflagging or deleting, are not undone.
                string str = string.Format("Fehler beim eintragen der Einladungsdaten Grund = {0}", ex.Message);
                MessageBox.Show(str);
            }
            finally 
            {
                // The disconnect runs on both success and failure whenever the flag is set.
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }

        }
        /// <summary>
        /// Returns the number of the first loaded record with Aktuell true, as text. The collection
        /// is not sorted, so if several records are flagged, load order decides which one is
        /// returned. Returns "1" when the ID has no current record, when it has no records at all,
        /// or on an error.
        /// </summary>
        public static string  GetEinladungNr(string strGutachtenID)
        {
          try
          {
            GroupOperator opEinladung = new GroupOperator();
            opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
 
            XPCollection Einladungsdaten = new XPCollection(typeof(EinladungDaten),opEinladung);
            foreach(EinladungDaten e in Einladungsdaten)
            {
                if (e.Aktuell == true)
                {
                    string strWert = string.Format("{0}", e.Einladungnr);
                    return strWert;
                }

            }
          }
            catch (Exception ex)
            {
                string str = string.Format("Fehler beim lesen der Einladungsnr Grund = {0}", ex.Message);
                MessageBox.Show(str);
            }
            finally 
            {
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }
            // Also reached after a caught exception, so an error likewise yields "1".
            return "1";
        }
        /// <summary>
        /// Returns the stored Datum string of the record with this ID and number. A missing record
        /// and an error both yield the same placeholder.
        /// </summary>
        public static string GetLetzteEinladungsDatum(string strGutachtenID, int Einladungsnr)
        {
          try
          {
            GroupOperator opEinladung = new GroupOperator();
            opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
            opEinladung.Operands.Add(new BinaryOperator("Einladungnr", Einladungsnr, BinaryOperatorType.Equal));
            EinladungDaten einDaten = (EinladungDaten)Session.DefaultSession.FindObject(typeof(EinladungDaten), opEinladung);
            if (einDaten != null)
            {
                return einDaten.Datum;
            }
            
          }
          catch (Exception ex)
          {
              string str = string.Format("Fehler beim lesen des Einladungs Datum Grund = {0}", ex.Message);
              MessageBox.Show(str);
          }
          finally 
          {
              if (GlobalData.DBCoseAfterUse == true)
                  Session.DefaultSession.Disconnect();
          }
          return "??.??.????";
        }
        /// <summary>
        /// Returns the matching record, or null. Null means either that no record matched or that
        /// an error was already shown, and callers cannot tell these apart.
        /// </summary>
        public static EinladungDaten GetLetzteEinladungsDaten(string strGutachtenID, int Einladungsnr)
        {
          try
          {
            GroupOperator opEinladung = new GroupOperator();
            opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
            opEinladung.Operands.Add(new BinaryOperator("Einladungnr", Einladungsnr, BinaryOperatorType.Equal));
            EinladungDaten einDaten = (EinladungDaten)Session.DefaultSession.FindObject(typeof(EinladungDaten), opEinladung);
            return einDaten;
          }
          catch (Exception ex)
          {
              string str = string.Format("Fehler beim lesen der Einladungsdaten Grund = {0}", ex.Message);
              MessageBox.Show(str);
          }
          finally 
          {
              if (GlobalData.DBCoseAfterUse == true)
                  Session.DefaultSession.Disconnect();
          }
          return null;
        }
        /// <summary>
        /// Filters on Aktuell in the query itself, so the first current record FindObject returns
        /// is used without loading the others.
        /// </summary>
        public static EinladungDaten GetLetzteAktuelleEinladungsDaten(string strGutachtenID)
        {
          try
          {
            GroupOperator opEinladung = new GroupOperator();
            opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
            opEinladung.Operands.Add(new BinaryOperator("Aktuell", true, BinaryOperatorType.Equal));
            EinladungDaten einDaten = (EinladungDaten)Session.DefaultSession.FindObject(typeof(EinladungDaten), opEinladung);
            return einDaten;
            
          }
          catch (Exception ex)
          {
              string str = string.Format("Fehler beim lesen der Einladungsdaten Grund = {0}", ex.Message);
              MessageBox.Show(str);
          }
          finally 
          {
              if (GlobalData.DBCoseAfterUse == true)
                  Session.DefaultSession.Disconnect();
          }
          return null;
        }
        /// <summary>
        /// Same lookup as GetLetzteEinladungsDatum, but returns the stored Zeit string. "??.??" is
        /// returned when nothing matches or an error occurs.
        /// </summary>
        public static string GetLetzteEinladungsZeit(string strGutachtenID, int Einladungsnr)
        {
          try
          {
            GroupOperator opEinladung = new GroupOperator();
            opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
            opEinladung.Operands.Add(new BinaryOperator("Einladungnr", Einladungsnr, BinaryOperatorType.Equal));
            EinladungDaten einDaten = (EinladungDaten)Session.DefaultSession.FindObject(typeof(EinladungDaten), opEinladung);
            if (einDaten != null)
            {
                return einDaten.Zeit;
            }
                
          }
            catch (Exception ex)
            {
                string str = string.Format("Fehler beim lesen der EinladungsZeit Grund = {0}", ex.Message);
                MessageBox.Show(str);
            }
            finally 
            {
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }
            return "??.??";
        }

        /// <summary>
        /// GeladenAm holds the dd.MM.yyyy text that SetEinladungData wrote when the record was
        /// created, not the appointment date.
        /// </summary>
        public static string GetLetzteEinladungGeladenAm(string strGutachtenID, int Einladungsnr)
        {
            try
            {
                GroupOperator opEinladung = new GroupOperator();
                opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                opEinladung.Operands.Add(new BinaryOperator("Einladungnr", Einladungsnr, BinaryOperatorType.Equal));
                EinladungDaten einDaten = (EinladungDaten)Session.DefaultSession.FindObject(typeof(EinladungDaten), opEinladung);
                if (einDaten != null)
                {
                    return einDaten.GeladenAm;
                }

            }
            catch (Exception ex)
            {
                string str = string.Format("Fehler beim lesen der Einladungsnr Grund = {0}", ex.Message);
                MessageBox.Show(str);
            }
            finally 
            {
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }
            return "??.??.????"; 

        }
        /// <summary>
        /// Builds "Ortstermin am &lt;Datum&gt; um &lt;Zeit&gt; Uhr" from the current record. When
        /// there is no current record or an error occurs, it returns a bare date placeholder
        /// instead of a sentence.
        /// </summary>
        public static string GetOrtstermin(string strGutachtenID)
        {
          try
            {
            GroupOperator opEinladung = new GroupOperator();
            opEinladung.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
 
            XPCollection Einladungsdaten = new XPCollection(typeof(EinladungDaten),opEinladung);
            // Sorting by Einladungnr ascending means that, if several records are flagged current,
            // the lowest number wins, unlike the unsorted loop in GetEinladungNr.
            Einladungsdaten.Sorting.AddRange(new SortProperty[] { new SortProperty("Einladungnr", DevExpress.Xpo.DB.SortingDirection.Ascending) });
            foreach (EinladungDaten e in Einladungsdaten)
            {
               if (e.Aktuell == true)
                {
                    string strWert = string.Format("Ortstermin am {0} um {1} Uhr", e.Datum,  e.Zeit);
                    return strWert;
                }

            }
          }
            catch (Exception ex)
            {
                // The error text is the same as in GetEinladungNr, so the message alone does not
                // show which method failed.
                string str = string.Format("Fehler beim lesen der Einladungsnr Grund = {0}", ex.Message);
                MessageBox.Show(str);
            }
            finally 
            {
                if (GlobalData.DBCoseAfterUse == true)
                    Session.DefaultSession.Disconnect();
            }
            return "??.??.????";

        }
    }
}
