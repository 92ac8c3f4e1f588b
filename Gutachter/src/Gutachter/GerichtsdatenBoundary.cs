/*
 * Looks up court address records through the XPO default session by the court's first address
 * line, narrowed to the current GlobalData.GutachtenID when one is set, and returns single address
 * fields as strings. Every field getter runs its own query through GetGerichtsDaten and returns an
 * empty string when no record matches. GetGerichtsDaten_FromGutachtenID first reads the report's
 * court data from GutachtenGerichtsDatenUtil, builds the search name from court type and place,
 * and then queries in the same way. Both query methods disconnect the default session afterwards
 * when GlobalData.DBCoseAfterUse is set.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace Gutachter
{
    public class GerichtsdatenBoundary
    {
        public GerichtsdatenBoundary()
        {
        }

        /// <summary>
        /// Every getter starts a fresh database query, so reading several fields costs one query
        /// each, and one disconnect each when DBCoseAfterUse is set. A missing record gives
        /// string.Empty, but a null field on a matching record is returned as null.
        /// </summary>
        public static string GetGerichtAnschrift2(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.GerichtAnschrift2;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static string GetGerichtAnschrift3(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.GerichtAnschrift3;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static string GetStrasse(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.Strasse;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static string GetPlz(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.Plz;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static string GetStadt(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.Stadt;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static string GetTelefon(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.Telefon;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static string GetFax(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.Fax;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static string GetEMail(string Gericht)
        {
            GerichtsAdressDaten gda = GetGerichtsDaten(Gericht);
            if (gda != null)
            {
                string strAnschrift = gda.EMail1;
                return strAnschrift;
            }
            return string.Empty;
        }

        public static GerichtsAdressDaten GetGerichtsDaten(string Gericht)
        {
            try
            {
                GerichtsAdressDaten gda = null;

                // GroupOperator defaults to an AND group, so both conditions must hold once the
                // report filter is added. With an empty GutachtenID the court name alone decides
                // the match, and FindObject returns the first match or null.
                GroupOperator group = new GroupOperator();
                group.Operands.Add(new BinaryOperator("GerichtAnschrift1", Gericht, BinaryOperatorType.Equal));

                if (GlobalData.GutachtenID.Length > 0)  // um Gerichtsdaten eindeutig einem Gutachten zuzuordnen
                    group.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
                    
                gda = (GerichtsAdressDaten) Session.DefaultSession.FindObject(typeof(GerichtsAdressDaten), group);
                if (gda != null)
                {
                    return gda;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs after both the return and the rethrow, so the session is disconnected
                // even when the query throws.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        public static GerichtsAdressDaten GetGerichtsDaten_FromGutachtenID(string strGutachtenNr)
        {
            try
            {

                // The lookup key is GlobalData.GutachtenID. A null result skips the search
                // entirely, and the method returns null.
                GutachtenGerichtsDaten ggd = GutachtenGerichtsDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID);

                if (ggd != null)
                {
                    // Type and place are joined with one space, e.g. GerichtTyp "Amtsgericht" and
                    // GerichtOrt "Bonn" give "Amtsgericht Bonn", which must equal
                    // GerichtAnschrift1 exactly.
                    string Gericht = ggd.GerichtTyp + " " + ggd.GerichtOrt;
                    string Anschrift2 = ggd.GerichtAnschrift2;
                    string Strasse = ggd.GerichtStrasse;
                    string Ort = ggd.GerichtOrt;

                    GerichtsAdressDaten gda = null;

                    bool bMitOrt = false;

                    // The loop runs at most twice. If the first query finds nothing and Ort is
                    // non-empty, Ort is cleared and bMitOrt forces one more pass. On that pass Ort
                    // is empty, so bMitOrt stays false and the loop ends whatever the result. Each
                    // pass rebuilds the filter from Gericht and GutachtenID.
                    do
                    {
                        bMitOrt = false;

                        GroupOperator group = new GroupOperator();
                        group.Operands.Add(new BinaryOperator("GerichtAnschrift1", Gericht, BinaryOperatorType.Equal));

                        if (GlobalData.GutachtenID.Length > 0)  // um Gerichtsdaten eindeutig einem Gutachten zuzuordnen
                            group.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

                        gda = (GerichtsAdressDaten)Session.DefaultSession.FindObject(typeof(GerichtsAdressDaten), group);
                        if (gda == null && (Ort.Length > 0))    // Ist kein Ort übergeben dann suche nicht mehr nach einem Ort
                        {
                            bMitOrt = true;
                            Ort = "";
                        }
                    } while (gda == null && bMitOrt);

                    if (gda != null)
                    {
                        return gda;
                    }

                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The same disconnect rule as in GetGerichtsDaten applies here, once after the
                // whole loop rather than after each query.
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

    }

}
