/*
 * Looks up the invoice row for the current GutachtenID and RechnungsNr in GlobalData through the
 * XPO default session, and returns one of its stored remaining amounts (net, VAT or gross) as a
 * currency string. Each of the three methods repeats the same steps: it builds the criteria,
 * fetches the single matching row and parses the stored text to a double before formatting it. A
 * missing row yields an empty string. Any exception is shown, logged and turned into "????". The
 * default session is disconnected after every call when GlobalData.DBCoseAfterUse is true.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;
using System.Windows.Forms;
using static FendaRix.GlobalData;


namespace Gutachter
{
    public class RechnungsDatenBoundary
    {
        public RechnungsDatenBoundary()
        {

        }

        /// <summary>
        /// Returns the invoice's RestbetragNetto formatted as currency, "" when no row matches, or
        /// "????" on error.
        /// </summary>
        public static string GetRestbetragNetto()
        {

            string restBetrag = "";

            try
            {

                // The two operands are combined with AND, so the row must match both the current
                // report and the current invoice number; the two-argument BinaryOperator also
                // compares for equality.
                GroupOperator critGuthId = new GroupOperator();
                critGuthId.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                critGuthId.Operands.Add(new BinaryOperator("RechnungsNr", GlobalData.RechnungsNr, BinaryOperatorType.Equal));

                // FindObject returns only one object; if several rows match both keys, which one
                // comes back is up to the data layer.
                RechnungsDaten rech = (RechnungsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(RechnungsDaten), critGuthId);
                if (rech != null)
                {                                      
                    double dRestbetrag = 0;
                    // A stored value that fails to parse leaves dRestbetrag at 0, so an empty or
                    // malformed field is shown as a zero amount rather than as an error.
                    double.TryParse(rech.RestbetragNetto, out dRestbetrag);
                    // The {0:C} format uses the current culture's currency symbol and decimals, so
                    // the same stored "800,00" can look different on another culture.
                    restBetrag = String.Format("{0:C}", dRestbetrag);
                }

            }
            catch (Exception ex)
            {
                string strMessage = String.Format("Error in GetRestbetragNetto Grund={0}", ex.Message);
                MessageBox.Show(strMessage);
                Logger.Debug(strMessage);
                // Callers can tell a failure ("????") from a missing invoice (empty string) only
                // by this marker.
                restBetrag = "????";

            }
            finally
            {
                // Runs after success, not-found and failure alike, so the session state after the
                // call depends only on this flag.
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return restBetrag;
        }


        /// <summary>
        /// Same lookup as GetRestbetragNetto, but returns the stored RestbetragMwst.
        /// </summary>
        public static string GetRestbetragMwst()
        {

            string restBetrag = "";

            try
            {

                GroupOperator critGuthId = new GroupOperator();
                critGuthId.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                critGuthId.Operands.Add(new BinaryOperator("RechnungsNr", GlobalData.RechnungsNr, BinaryOperatorType.Equal));

                RechnungsDaten rech = (RechnungsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(RechnungsDaten), critGuthId);
                if (rech != null)
                {                  
                    double dRestbetrag = 0;
                    double.TryParse(rech.RestbetragMwst, out dRestbetrag);
                    restBetrag = String.Format("{0:C}", dRestbetrag);
                }

            }
            catch (Exception ex)
            {
                string strMessage = String.Format("Error in GetRestbetragMwst Grund={0}", ex.Message);
                MessageBox.Show(strMessage);
                Logger.Debug(strMessage);
                restBetrag = "????";

            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return restBetrag;
        }


        /// <summary>
        /// Same lookup as GetRestbetragNetto, but returns the stored RestbetragBrutto.
        /// </summary>
        public static string GetRestbetragBrutto()
        {

            string restBetrag = "";

            try
            {

                GroupOperator critGuthId = new GroupOperator();
                critGuthId.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                critGuthId.Operands.Add(new BinaryOperator("RechnungsNr", GlobalData.RechnungsNr, BinaryOperatorType.Equal));

                RechnungsDaten rech = (RechnungsDaten)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(RechnungsDaten), critGuthId);
                if (rech != null)
                {                      
                    double dRestbetrag = 0;
                    double.TryParse(rech.RestbetragBrutto, out dRestbetrag);
                    restBetrag = String.Format("{0:C}", dRestbetrag);
                }

            }
            catch (Exception ex)
            {
                string strMessage = String.Format("Error in GetRestbetragBrutto Grund={0}", ex.Message);
                MessageBox.Show(strMessage);
                Logger.Debug(strMessage);
                restBetrag = "????";

            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }

            return restBetrag;
        }
    }
}
