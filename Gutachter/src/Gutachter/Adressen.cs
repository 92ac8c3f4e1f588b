/*
 * Loads the address records for one Gutachten through the XPO default session.
 * AdressenBoundary.Create builds a fresh AdressenEntity and calls its Create. That method first
 * finds the GutachtenTyp, then the GutachtenAdressen row for the given Rolle, then either the
 * court address (for Gerichtlich) or the Auftraggeber row. Each lookup catches any exception, logs
 * it and yields null, and disconnects the default session afterwards whenever
 * GlobalData.DBCoseAfterUse is set. The static AdressenHlp getters query by GlobalData.GutachtenID
 * and a StatusNr, with one database lookup per field read.
 */
using System;
using System.Windows.Forms;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using FendaRix;


namespace Gutachter
{
    public class AdressenBoundary
    {
        AdressenEntity m_AdressenEntity;

        /// <summary>
        /// Each call replaces m_AdressenEntity with a new entity, so data loaded by an earlier call
        /// is dropped rather than merged.
        /// </summary>
        public void Create(string strGutachtenID, int Rolle)
            {
            m_AdressenEntity = new AdressenEntity();
            m_AdressenEntity.Create(strGutachtenID, Rolle);

            }

        }

    /// <summary>
    /// Its fields are public and filled only by Create; before Create runs they are null, and
    /// m_GutachtenTyp holds its default value.
    /// </summary>
    public class AdressenEntity
        {
        public GutachterDBV60.GutachtenAdressen m_GutachtenAdressen;
        public GutachterDBV60.GerichtsAdressDaten m_GerichtsAdressDaten;
        public GutachterDBV60.GutachtenAdressen m_Auftraggeber;
        /// <summary>
        /// This value decides which of m_GerichtsAdressDaten and m_Auftraggeber Create fills; the
        /// other one keeps whatever it held before, which is null on a new entity.
        /// </summary>
        public GutachtenTyp m_GutachtenTyp;

        /// <summary>
        /// The type must be known before the branch, so GetGutachtenTyp runs first. Any lookup that
        /// fails or finds nothing leaves its field null instead of throwing, so callers must check
        /// each field.
        /// </summary>
        public void Create(string strGutachtenID, int Rolle)
            {
            m_GutachtenTyp = GetGutachtenTyp(strGutachtenID);
            m_GutachtenAdressen = GetGutachtenAdressen(strGutachtenID, Rolle);

            if (m_GutachtenTyp == GutachtenTyp.Gerichtlich)
                m_GerichtsAdressDaten = GetGerichtsAdresse(strGutachtenID);
            else
                m_Auftraggeber = GetAuftragGeber(strGutachtenID);

            }

        private string SetAnschrift()  
            {

            return "";
            }

        
        /// <summary>
        /// A new GutachtenIDManager is created for every lookup; no state is kept between calls.
        /// </summary>
        private GutachtenTyp GetGutachtenTyp(string strGutachtenID)
            {
            GutachtenIDManager mm = new GutachtenIDManager();
            GutachtenTyp m = mm.GetGutachtenTyp(strGutachtenID);
            return m;
            }


        /// <summary>
        /// Works in two steps: it reads GutachtenGerichtsDaten for the Gutachten to build a court
        /// label, then finds the GerichtsAdressDaten row whose GerichtAnschrift1 equals that label.
        /// If the first step fails or finds nothing, Cox1 stays empty, and the second query then
        /// searches for an empty GerichtAnschrift1.
        /// </summary>
        private GutachterDBV60.GerichtsAdressDaten GetGerichtsAdresse(string strGutachtenID)
            {
            String Cox1 = "";
            String Cox2 = "";
            String Strasse = "";
            String Ort = "";

            try
                {


                GroupOperator Criteria1 = new GroupOperator();
                Criteria1.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID));

                // FindObject returns the first matching object or null, so if several rows share
                // the GutachtenID, only one of them is used.
                GutachterDBV60.GutachtenGerichtsDaten GutachtenGerichtsDaten = (GutachtenGerichtsDaten)Session.DefaultSession.FindObject
                                                                (typeof(GutachtenGerichtsDaten), Criteria1);

                if (GutachtenGerichtsDaten != null)
                    {
                    // The label joins type and place with one space; for example GerichtTyp
                    // "Landgericht" and GerichtOrt "Köln" give "Landgericht Köln", and the second
                    // query must match this text exactly.
                    Cox1 = GutachtenGerichtsDaten.GerichtTyp + " " + GutachtenGerichtsDaten.GerichtOrt;
                    Cox2 = GutachtenGerichtsDaten.GerichtAnschrift2;
                    Strasse = GutachtenGerichtsDaten.GerichtStrasse;
                    Ort = GutachtenGerichtsDaten.GerichtOrt;

                    }

                }
            catch (Exception Ex)
                {
                String Problem = String.Format("Fehler beim laden der Gerichtsanschrift Grund = {0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Problem);
                }
            finally
                {
                // When DBCoseAfterUse is set, the session is disconnected here and used again by
                // the second query right below.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
                }


            try
                {
                GroupOperator Criteria3 = new GroupOperator();
                Criteria3.Operands.Add(new BinaryOperator("GerichtAnschrift1", Cox1));
                // This filter uses the global GlobalData.GutachtenID, not the strGutachtenID
                // parameter. If the global ID is empty, the filter is left out and any court
                // address row with a matching GerichtAnschrift1 can be returned.
                if (GlobalData.GutachtenID.Length > 0)
                    Criteria3.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));

                GutachterDBV60.GerichtsAdressDaten GerichtsAdressDaten = (GerichtsAdressDaten)Session.DefaultSession.FindObject
                                                                (typeof(GerichtsAdressDaten), Criteria3);

                if (GerichtsAdressDaten != null)
                    {
                    return GerichtsAdressDaten;
                    }
                }
            catch (Exception Ex)
                {
                String Problem = String.Format("Fehler beim laden der Gerichtsanschrift Grund = {0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Problem);
                }
            finally
                {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
                }
            // Reached both when no row matches and when the second query threw, so the caller
            // cannot tell the two cases apart.
            return null;
            }



        /// <summary>
        /// Finds the single address row for one Gutachten and one role. Both conditions go into one
        /// GroupOperator, which by default joins its operands with AND.
        /// </summary>
        private GutachterDBV60.GutachtenAdressen GetGutachtenAdressen(string strGutachtenID, int Rolle)
            {
            try
                {


                GroupOperator Criteria1 = new GroupOperator();
                Criteria1.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID));
                // The role number is compared in its string form, so Rolle 3 is matched as "3".
                // AdressenHlp.GetData compares StatusNr as an int.
                Criteria1.Operands.Add(new BinaryOperator("StatusNr", Rolle.ToString()));


                GutachterDBV60.GutachtenAdressen Rec = (GutachtenAdressen)Session.DefaultSession.FindObject
                                                                (typeof(GutachtenAdressen), Criteria1);
                if (Rec != null)
                    {
                    return Rec;
                    }
                }
            catch(Exception Ex)
                {
                String Problem = String.Format("Fehler beim laden der Auftraggeberdaten Grund = {0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Problem);
                }
            finally 
                {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
                }
            // Returns null both for no match and for a logged exception.
            return null;
            }


        /// <summary>
        /// Scans all address rows of the Gutachten in ascending StatusNr order and returns the
        /// first row whose Status is exactly "Auftraggeber". When several rows qualify, the one
        /// with the lowest StatusNr wins.
        /// </summary>
        private GutachterDBV60.GutachtenAdressen GetAuftragGeber(string GutachtenID)
            {
            try
                {


                GroupOperator Criteria1 = new GroupOperator();
                Criteria1.Operands.Add(new BinaryOperator("GutachtenID", GutachtenID));

                // The collection is loaded when the foreach starts to enumerate it, so a load
                // error is raised inside the loop and caught by the handler below.
                XPCollection myCollection1 = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenAdressen),
                                        Criteria1, new SortProperty("StatusNr", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (GutachterDBV60.GutachtenAdressen Rec in myCollection1)
                    {
                    // A row with a null or empty Name is skipped, and the search goes on with
                    // the later rows.
                    if (!String.IsNullOrEmpty(Rec.Name) && Rec.Status == "Auftraggeber")
                        {
                        // Returning from inside the loop still runs the finally block, so the
                        // session is disconnected before the caller gets the record.
                        return Rec;
                        }
                    }
                }
            catch (Exception Ex)
                {
                String Problem = String.Format("Fehler beim laden der Auftraggeberdaten Grund = {0}", Ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(Problem);
                }
            finally
                {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
                }
            return null;
            }




        }



        /// <summary>
        /// Static helpers that always use GlobalData.GutachtenID, so they read the addresses of
        /// whichever Gutachten is currently set globally, not of an entity instance.
        /// </summary>
        public class AdressenHlp
            {
            /// <summary>
            /// Unlike the entity methods, a failure here is also shown to the user in a MessageBox,
            /// and then null is returned.
            /// </summary>
            public static GutachterDBV60.GutachtenAdressen GetData(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = null;
                try
                    {
                    GroupOperator Criteria1 = new GroupOperator();
                    Criteria1.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                    Criteria1.Operands.Add(new BinaryOperator("StatusNr", StatusNr));

                    // FindObject yields null when no row matches; in that case nothing is logged
                    // or shown.
                    Rec = (GutachterDBV60.GutachtenAdressen)Session.DefaultSession.FindObject
                                                                    (typeof(GutachtenAdressen), Criteria1);

                    }
                catch(Exception Ex)
                    {
                    String Problem = String.Format("Error GetData Grund{0}", Ex.Message);
                    FendaRix.GlobalData.Logger.Logger.Debug(Problem);
                    MessageBox.Show(Problem);

                    }
                finally
                    {
                    if (GlobalData.DBCoseAfterUse)
                        Session.DefaultSession.Disconnect();
                    }
                return Rec;

                }

            /// <summary>
            /// String.Empty is returned only when no record exists; if a record exists but its
            /// field is null, the null is passed on to the caller. The getters below follow the
            /// same pattern.
            /// </summary>
            public static String GetStatus(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Status;
                    }
                return String.Empty;
                }
            public static String GetAn(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.An;
                    }
                return String.Empty;
                }
            public static String GetTitel(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Titel;
                    }
                return String.Empty;
                }
            public static String GetVorname(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Vorname;
                    }
                return String.Empty;
                }
            public static String GetName(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Name;
                    }
                return String.Empty;
                }
            public static String GetZusatz(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Zusatz;
                    }
                return String.Empty;
                }
            public static String GetStrasse(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Strasse;
                    }
                return String.Empty;
                }
            public static String GetPlz(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Plz;
                    }
                return String.Empty;
                }
            public static String GetStadt(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Stadt;
                    }
                return String.Empty;
                }
            public static String GetTelefon1(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Telefon1;
                    }
                return String.Empty;
                }
            public static String GetTelefon2(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Telefon2;
                    }
                return String.Empty;
                }
            public static String GetFax(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Fax;
                    }
                return String.Empty;
                }
            public static String GetEMail(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.EMail;
                    }
                return String.Empty;
                }
            public static String GetHandy(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Handy;
                    }
                return String.Empty;
                }
            public static String GetAnrede(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Anrede;
                    }
                return String.Empty;
                }
            public static String GetIhrZeichen(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.IhrZeichen;
                    }
                return String.Empty;
                }
            /// <summary>
            /// Every getter runs its own GetData query, so reading several fields of one StatusNr
            /// costs one database round trip per field, plus a disconnect each time DBCoseAfterUse
            /// is set.
            /// </summary>
            public static String GetBemerkung(int StatusNr)
                {
                GutachterDBV60.GutachtenAdressen Rec = GetData(StatusNr);
                if (Rec != null)
                    {
                    return Rec.Bemerkung;
                    }
                return String.Empty;
                }

            }



    }
