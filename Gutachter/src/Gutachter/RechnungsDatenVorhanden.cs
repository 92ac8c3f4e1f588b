/*
 * Answers whether RechnungsDaten exist for a GutachtenID or a RechnungsNr, and whether a stored
 * record fits a given RechnungsTyp. Each method runs one FindObject on the XPO default session and
 * turns the result into a record or a bool. Exceptions are logged and shown in a message box, and
 * the session is disconnected in finally when GlobalData.DBCoseAfterUse is set. On any error the
 * methods return null or false.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;
using System;
using System.Windows.Forms;
namespace Gutachter
{
    public class RechnungsDatenVorhanden
    {
        public RechnungsDatenVorhanden()
        {
        }

        /// <summary>
        /// Returns the record that matches both values, or null when none matches or the lookup
        /// fails.
        /// </summary>
        public static RechnungsDaten GetRechnungsDaten(string GutachtenID, string strRechnungsNr)
        {

            try
            {
                GroupOperator groupOperator = new GroupOperator();
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID));
                groupOperator.Operands.Add(new BinaryOperator("RechnungsNr", strRechnungsNr));

                RechnungsDaten RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                    groupOperator);
                if (!ReferenceEquals(RD, null))
                {
                    return RD;
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler in GetRechnungsDaten Grund = {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
            return null;
        }

        /// <summary>
        /// Returns true only when a record for the GutachtenID exists and its Nettobetrag text
        /// converts to a number above zero. For example, "150" gives true and "0" gives false.
        /// </summary>
        public static bool IsRechnungsDatenVorhanden(string GutachtenID)
        {
            try
            {
                RechnungsDaten RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                    new BinaryOperator("GutachtenID", GutachtenID));
                if (!ReferenceEquals(RD, null))
                {
                    double dNettoBetrag = 0;
                    try
                    {
                        // Text that cannot be converted throws here and is swallowed, which leaves
                        // 0 and so false. A null string converts to 0.
                        dNettoBetrag = Convert.ToDouble(RD.Nettobetrag);
                    }
                    catch
                    {
                    }
                    if (dNettoBetrag > 0) return true;
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler in IsRechnungsDatenVorhanden Grund = {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
            return false;
        }

        /// <summary>
        /// Searches by RechnungsNr alone, so a match under any GutachtenID counts.
        /// </summary>
        public static bool IsRechnungsDatenVorhandenRgNr(string RgNr)
        {
            try
            {
                RechnungsDaten RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                    new BinaryOperator("RechnungsNr", RgNr));
                if (!ReferenceEquals(RD, null))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler in IsRechnungsDatenVorhanden Grund = {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
            return false;
        }

        /// <summary>
        /// Returns true when no record matches, when the record's RechnungsTyp equals typ, or when
        /// its Nettobetrag is exactly "0" or "0.00". Every other case, including an error, returns
        /// false.
        /// </summary>
        public static bool IsRechnungsDatenTypOK(string GutachtenID, string RechnungsNr, RechnungsTyp typ)
        {
            try
            {
                GroupOperator groupOperator = new GroupOperator();
                // The filter uses the GutachtenID and RechnungsNr parameters. The RechnungsNr
                // condition is added only if it is non-empty, and it throws if null.
                groupOperator.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID));
                if (RechnungsNr.Length > 0) groupOperator.Operands.Add(new BinaryOperator("RechnungsNr", RechnungsNr));
                RechnungsDaten RD = (RechnungsDaten)Session.DefaultSession.FindObject(typeof(RechnungsDaten),
                                   groupOperator);
                if (!ReferenceEquals(RD, null))
                {
                    // The enum is compared as its integer in text form; for example, a typ whose
                    // value is 2 becomes "2".
                    string strInteger
                        = ((int)typ).ToString();
                    // Nettobetrag is compared as plain text, so other spellings of zero such as
                    // "0,00" or "0.0" do not count as zero here.
                    if (RD.RechnungsTyp == strInteger || RD.Nettobetrag == "0" || RD.Nettobetrag == "0.00")
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Fehler in IsRechnungsDatenTypOK Grund = {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(msg);
                MessageBox.Show(msg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();

            }
            return false;
        }

    }
}
