/*
 * Reads the one Bestellinfo record whose Numbers field equals 100 through the XPO default session,
 * and returns either the whole object or its homepage or order e-mail field. Each method catches
 * database errors, writes the message to the console and returns an empty string or null.
 * Afterwards it disconnects the default session when GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;
using System.Windows;

namespace Gutachter
{
    public class BestellinfoBoundary
    {
        public BestellinfoBoundary()
        {
        }

        public string GetHomepage()
        {
            string retVal = "";
            try
            {
                // FindObject returns the first matching object or null; when there is no record,
                // the method returns the empty string.
                Bestellinfo bestellinfoData = (Bestellinfo)Session.DefaultSession.FindObject(typeof(Bestellinfo), new BinaryOperator("Numbers", 100));
                if (bestellinfoData != null)
                    retVal = bestellinfoData.Homepage;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(string.Format(e.Message));
            }
            finally
            {
                // Because this runs in finally, the session is released whether or not the lookup
                // succeeded.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return retVal;
        }

        public string GetBestellEmail()
        {
            string retVal = "";
            try
            {
                Bestellinfo bestellinfoData = (Bestellinfo)Session.DefaultSession.FindObject(typeof(Bestellinfo), new BinaryOperator("Numbers", 100));
                if (bestellinfoData != null)
                    retVal = bestellinfoData.BestellenEmail;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(string.Format(e.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return retVal;
        }

        public Bestellinfo GetBestellinfoDaten()
        {
            Bestellinfo bestellinfoData = null;
            try
            {
                // The result is null when no record matches or the query fails, so callers must
                // check it before reading fields.
                bestellinfoData = (Bestellinfo)Session.DefaultSession.FindObject(typeof(Bestellinfo), new BinaryOperator("Numbers", 100));
            }
            catch (Exception e)
            {
                System.Console.WriteLine(string.Format(e.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
            return bestellinfoData;
        }

    }
}
