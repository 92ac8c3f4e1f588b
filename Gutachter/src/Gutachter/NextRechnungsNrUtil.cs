/*
 * Reads and advances a RechnungsNr string held in a NextRechnungsNr record, which is found with
 * the filter IDD >= 0 on the XPO default session. GetRechnungsNr only reads the value.
 * GetNextRechnungsNr increments its last three characters and writes the result back through
 * SetRechnungsNr. None of the methods throw: errors are logged and shown in a message box, and the
 * session is disconnected afterwards when GlobalData.DBCoseAfterUse is set.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FendaRix;
using GutachterDBV60;
using System;
using System.Windows.Forms;
namespace Gutachter
{
    public class NextRechnungsNrUtil
    {
        public NextRechnungsNrUtil()
        {
        }

        public static string GetRechnungsNr()
        {
            string msg;
            string RechungsNr = "";
            try
            {
                // FindObject returns a single match for IDD >= 0. When no record matches, the
                // result is null and the empty initial value is returned.
                NextRechnungsNr objNextRechnungsNr = Session.DefaultSession.FindObject(typeof(NextRechnungsNr), new BinaryOperator("IDD", 0, BinaryOperatorType.GreaterOrEqual)) as NextRechnungsNr;
                if (objNextRechnungsNr != null) RechungsNr = objNextRechnungsNr.RechnungsNr;
            }
            catch (Exception ex)
            {
                msg = string.Format("Fehler beim abspeichern der Rechnungsnummer Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }

            return RechungsNr;
        }

        public static string GetNextRechnungsNr()
        {
            string msg;
            string RechungsNr = "";
            try
            {
                NextRechnungsNr objNextRechnungsNr = Session.DefaultSession.FindObject(typeof(NextRechnungsNr), new BinaryOperator("IDD", 0, BinaryOperatorType.GreaterOrEqual)) as NextRechnungsNr;
                // There is no null check here, so a missing record throws. The outer catch reports
                // it, and the empty initial value is returned.
                RechungsNr = objNextRechnungsNr.RechnungsNr;
                int intNr = 0;
                // The last three characters become the counter and the rest is kept as prefix. For
                // example, "AB2007" gives "007" and "AB2", then 8, then "AB2008". A value shorter
                // than three characters throws here, so the unchanged stored value is returned and
                // nothing is saved.
                string strJahr = RechungsNr.Substring(RechungsNr.Length - 3, 3);
                string strFirma = RechungsNr.Substring(0, RechungsNr.Length - 3);
                try
                {
                    // A non-numeric suffix throws, the error is swallowed, and intNr stays 0, so
                    // the new suffix is "000". D3 pads to at least three digits, so 999 becomes
                    // 1000 and the string gains one character.
                    intNr = Convert.ToInt32(strJahr);
                    intNr += 1;
                }
                catch
                {
                }
                RechungsNr = strFirma + String.Format("{0:D3}", intNr);
                // The save runs inside this try block. When DBCoseAfterUse is set,
                // SetRechnungsNr's own finally disconnects the session before this method's
                // finally disconnects it again.
                SetRechnungsNr(RechungsNr);
            }
            catch (Exception ex)
            {
                msg = string.Format("Fehler beim abspeichern der Rechnungsnummer Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }

            return RechungsNr;
        }

        public static void SetRechnungsNr(string strRechungsNr)
        {
            string msg;
            try
            {
                NextRechnungsNr objNextRechnungsNr = Session.DefaultSession.FindObject(typeof(NextRechnungsNr), new BinaryOperator("IDD", 0, BinaryOperatorType.GreaterOrEqual)) as NextRechnungsNr;
                // Numbers is set to 1 on every save, whatever the new number is.
                objNextRechnungsNr.Numbers = 1;
                objNextRechnungsNr.RechnungsNr = strRechungsNr;

                // In read-only mode the new value is only set on the in-memory object and the user
                // is told. GetNextRechnungsNr still returns the new number to its caller.
                if (!FendaRix.GlobalData.DBReadOnlyModus)
                {
                    objNextRechnungsNr.Save();
                }
                else
                {
                    MessageBox.Show("Datenbank ist im Nur-Lesemode");
                }
            }
            catch (Exception ex)
            {
                msg = string.Format("Fehler beim abspeichern der Rechnungsnummer Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
        }

    }


}
