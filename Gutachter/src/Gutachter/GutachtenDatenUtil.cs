/*
 * Looks up and updates GutachtenIDs records in the XPO default session, selected by their
 * GutachtenID value. Errors are shown to the user in a message box and are not thrown. Each method
 * disconnects the default session in a finally block when GlobalData.DBCoseAfterUse is set, so the
 * next database access has to reconnect.
 */
using System;
using GutachterDBV60;
using static FendaRix.GlobalData;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Gutachter {
    public class GutachtenDatenUtil {
        /// <summary>
        /// Returns the matching record, or null when none is found or the query throws.
        /// </summary>
        public static GutachtenIDs GetGutachtenIDs(string strGutachtenID) {
            try {
                GutachtenIDs data = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", strGutachtenID));
                if (data != null) {
                    return data;
                }
            } catch (Exception ex) {
                var sFehler = String.Format("1Fehler beim Laden der Gutachten Daten={0}", ex.Message);
                System.Windows.Forms.MessageBox.Show(sFehler);
            }
            finally
            {
                // The finally block also runs after the return inside try, so the disconnect
                // happens on every path.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Copies only Datum from the given object onto the stored record with the same ID. It
        /// returns false only on an exception. A missing record or read-only mode still returns
        /// true.
        /// </summary>
        public static bool SaveAkteAngelegtDatum(GutachtenIDs data)
        {
                try
                {
                GutachtenIDs gf =
                        (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs),
                        new BinaryOperator("GutachtenID", data.GutachtenID));
                    if (gf != null)
                    {
                        gf.Datum = data.Datum;
                            // In read-only mode the new date stays on the session object but is
                            // not saved, and the user is told why.
                            if (!FendaRix.GlobalData.DBReadOnlyModus)
                            {
                                gf.Save();
                            }
                            else System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }
                }
                catch (Exception ex)
                {
                    var sFehler = $"Fehler in SaveAkteAngelegtDatum Grund={ex.Message}";
                    System.Windows.Forms.MessageBox.Show(sFehler);
                    return false;
                }
                finally
                {
                    if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
                }
            return true;
        }
    }
}
