using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter
{
    /// <summary>
    /// Anschriften einer Akte: Auftraggeber, Gericht und beteiligte Personen aus GutachtenAdressen
    /// und GerichtsAdressDaten, als Text für Briefkopf, Rechnung und Platzhalter.
    /// Zeilen werden mit Environment.NewLine getrennt.
    /// </summary>
    public class AdressenAnschriftManager
    {
        /// <summary>
        /// GutachtenID der Gerichtsadressen einer Akte, die noch nicht angelegt ist.
        /// </summary>
        public const string GutachtenIDNeu = "NEU";

        public AdressenAnschriftManager()
        {
        }

        #region Adressen lesen
        /// <summary>
        /// All addresses of the case in ascending StatusNr order; an empty list when none exist.
        /// </summary>
        public List<GutachtenAdressen> GetAllGutachtenAdressen(string strGutachtenID)
        {
            List<GutachtenAdressen> liste = new List<GutachtenAdressen>();
            try
            {
                XPCollection<GutachtenAdressen> coll = new XPCollection<GutachtenAdressen>(Session.DefaultSession,
                    new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                coll.Sorting.Add(new SortProperty("StatusNr", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (GutachtenAdressen adr in coll)
                    liste.Add(adr);
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Fehler GetAllGutachtenAdressen Grund = {0}", ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return liste;
        }

        /// <summary>
        /// Adds the addresses of the case to alListe, in ascending StatusNr order.
        /// </summary>
        public void GetGutachtenAdressenInListe(string strGutachtenID, ref ArrayList alListe)
        {
            if (alListe == null) alListe = new ArrayList();
            alListe.AddRange(GetAllGutachtenAdressen(strGutachtenID));
        }

        /// <summary>
        /// The first address with status "Auftraggeber" and a name, or null.
        /// </summary>
        public GutachtenAdressen GetAuftragGeber(string strGutachtenID)
        {
            foreach (GutachtenAdressen adr in GetAllGutachtenAdressen(strGutachtenID))
            {
                if (!string.IsNullOrEmpty(adr.Name) && adr.Status == "Auftraggeber")
                    return adr;
            }
            return null;
        }

        private static GutachtenAdressen GetAdresseVonStatus(string strGutachtenID, int iStatusNr)
        {
            try
            {
                GroupOperator group = new GroupOperator();
                group.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                group.Operands.Add(new BinaryOperator("StatusNr", iStatusNr, BinaryOperatorType.Equal));
                return (GutachtenAdressen)Session.DefaultSession.FindObject(typeof(GutachtenAdressen), group);
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Fehler GetAdresseVonStatus Grund = {0}", ex.Message));
                return null;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        private static bool IstGerichtlich(string strGutachtenID)
        {
            GutachtenIDManager manager = new GutachtenIDManager();
            return manager.GetGutachtenTyp(strGutachtenID) == GutachtenTyp.Gerichtlich;
        }
        #endregion

        #region Texte bilden
        private static string Verbinden(string strTrenner, params string[] teile)
        {
            string strErgebnis = "";
            foreach (string teil in teile)
            {
                if (string.IsNullOrEmpty(teil)) continue;
                strErgebnis += (strErgebnis.Length > 0 ? strTrenner : "") + teil;
            }
            return strErgebnis;
        }

        /// <summary>
        /// "Titel Vorname Name", without the salutation.
        /// </summary>
        private static string GetName(GutachtenAdressen adr)
        {
            return Verbinden(" ", adr.Titel, adr.Vorname, adr.Name);
        }

        /// <summary>
        /// Address block: salutation, name, addition, street and "Plz Stadt", one line each.
        /// </summary>
        private static string GetAnschriftText(GutachtenAdressen adr)
        {
            return Verbinden(Environment.NewLine, adr.An, GetName(adr), adr.Zusatz, adr.Strasse, Verbinden(" ", adr.Plz, adr.Stadt));
        }
        #endregion

        #region Auftraggeber
        /// <summary>
        /// The address block of the client, or "" when the case has none.
        /// </summary>
        public string GetAuftragGeberAnschrift(string strGutachtenID)
        {
            GutachtenAdressen adr = GetAuftragGeber(strGutachtenID);
            return adr == null ? "" : GetAnschriftText(adr);
        }

        /// <summary>
        /// "An Vorname Name" of the client, as written into GutachtenIDs.Auftraggeber; "" when none.
        /// </summary>
        public string GetAuftraggeberPrivatName(string strGutachtenID)
        {
            GutachtenAdressen adr = GetAuftragGeber(strGutachtenID);
            return adr == null ? "" : Verbinden(" ", adr.An, adr.Vorname, adr.Name);
        }

        /// <summary>
        /// The client's name: the court for court cases, otherwise the private client.
        /// </summary>
        public string GetAuftraggeberName(string strGutachtenID)
        {
            if (IstGerichtlich(strGutachtenID))
                return GetGerichtAlsAuftragGeber(strGutachtenID);
            return GetAuftraggeberPrivatName(strGutachtenID);
        }

        /// <summary>
        /// Address block of the client followed by phone, fax and e-mail lines where present.
        /// </summary>
        public string GetAuftraggeberDaten(string strGutachtenID)
        {
            string strDaten = GetAnschrift(strGutachtenID);
            string strTel = GetAuftraggeberTel(strGutachtenID);
            string strFax = GetAuftraggeberFax(strGutachtenID);
            string strMail = "";
            if (IstGerichtlich(strGutachtenID))
            {
                GerichtsAdressDaten gda = GetGerichtsAdressDaten(strGutachtenID);
                if (gda != null) strMail = gda.EMail1;
            }
            else
            {
                GutachtenAdressen adr = GetAuftragGeber(strGutachtenID);
                if (adr != null) strMail = adr.EMail;
            }
            return Verbinden(Environment.NewLine, strDaten,
                string.IsNullOrEmpty(strTel) ? "" : "Tel.: " + strTel,
                string.IsNullOrEmpty(strFax) ? "" : "Fax: " + strFax,
                string.IsNullOrEmpty(strMail) ? "" : "E-Mail: " + strMail);
        }

        /// <summary>
        /// The address heading of the case: the court's address for court cases, else the client's.
        /// </summary>
        public string GetAnschrift(string strGutachtenID)
        {
            if (IstGerichtlich(strGutachtenID))
            {
                GerichtsAdressDaten gda = GetGerichtsAdressDaten(strGutachtenID);
                return gda == null ? GetGerichtAlsAuftragGeber(strGutachtenID) : GetAnschriftTextGericht(gda);
            }
            return GetAuftragGeberAnschrift(strGutachtenID);
        }

        /// <summary>
        /// The client's fax: the court's for court cases.
        /// </summary>
        public string GetAuftraggeberFax(string strGutachtenID)
        {
            if (IstGerichtlich(strGutachtenID))
            {
                GerichtsAdressDaten gda = GetGerichtsAdressDaten(strGutachtenID);
                return gda == null ? "" : gda.Fax;
            }
            GutachtenAdressen adr = GetAuftragGeber(strGutachtenID);
            return adr == null ? "" : adr.Fax;
        }

        /// <summary>
        /// The client's phone number: the court's for court cases.
        /// </summary>
        public string GetAuftraggeberTel(string strGutachtenID)
        {
            if (IstGerichtlich(strGutachtenID))
            {
                GerichtsAdressDaten gda = GetGerichtsAdressDaten(strGutachtenID);
                return gda == null ? "" : gda.Telefon;
            }
            GutachtenAdressen adr = GetAuftragGeber(strGutachtenID);
            return adr == null ? "" : adr.Telefon1;
        }
        #endregion

        #region Gericht
        /// <summary>
        /// GerichtTyp + " " + GerichtOrt of the case, e.g. "Landgericht Bonn"; "" without court data.
        /// </summary>
        public string GetGerichtAlsAuftragGeber(string strGutachtenID)
        {
            GutachtenGerichtsDaten ggd = GutachtenGerichtsDatenUtil.GetGutachtenIDs(strGutachtenID);
            return ggd == null ? "" : ggd.GerichtTyp + " " + ggd.GerichtOrt;
        }

        /// <summary>
        /// The court's full name (GerichtAnschrift1), or the short name when no address is stored.
        /// </summary>
        public string GetAuftraggeberGerichtsName(string strGutachtenID)
        {
            GerichtsAdressDaten gda = GetGerichtsAdressDaten(strGutachtenID);
            if (gda != null && !string.IsNullOrEmpty(gda.GerichtAnschrift1))
                return gda.GerichtAnschrift1;
            return GetGerichtAlsAuftragGeber(strGutachtenID);
        }

        /// <summary>
        /// Address block of the named court (GerichtAnschrift1); the court name alone when no
        /// address is stored.
        /// </summary>
        public string GetAnschriftTextGericht(string strGericht)
        {
            GerichtsAdressDaten gda = GerichtsdatenBoundary.GetGerichtsDaten(strGericht);
            return gda == null ? strGericht : GetAnschriftTextGericht(gda);
        }

        private static string GetAnschriftTextGericht(GerichtsAdressDaten gda)
        {
            // Post box before street: letters to a court go to its post box when it has one.
            string strStrasse = string.IsNullOrEmpty(gda.Postfach) ? gda.Strasse : gda.Postfach;
            return Verbinden(Environment.NewLine, gda.GerichtAnschrift1, gda.GerichtAnschrift2, gda.GerichtAnschrift3,
                strStrasse, Verbinden(" ", gda.Plz, gda.Stadt));
        }

        private static GerichtsAdressDaten GetGerichtsAdressDaten(string strGutachtenID)
        {
            string strGericht = new AdressenAnschriftManager().GetGerichtAlsAuftragGeber(strGutachtenID);
            if (strGericht.Length == 0) return null;
            try
            {
                GroupOperator group = new GroupOperator();
                group.Operands.Add(new BinaryOperator("GerichtAnschrift1", strGericht, BinaryOperatorType.Equal));
                group.Operands.Add(new BinaryOperator("GutachtenID", strGutachtenID, BinaryOperatorType.Equal));
                GerichtsAdressDaten gda = (GerichtsAdressDaten)Session.DefaultSession.FindObject(typeof(GerichtsAdressDaten), group);
                if (gda == null)    // Adressen aus der Zeit vor der Zuordnung zur Akte
                    gda = GetGerichtsAdresseOhneAkte(strGericht);
                return gda;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// The first address of the court that belongs to no case (GutachtenID empty or NULL).
        /// </summary>
        private static GerichtsAdressDaten GetGerichtsAdresseOhneAkte(string strGericht)
        {
            XPCollection<GerichtsAdressDaten> coll = new XPCollection<GerichtsAdressDaten>(Session.DefaultSession,
                new BinaryOperator("GerichtAnschrift1", strGericht, BinaryOperatorType.Equal));
            foreach (GerichtsAdressDaten gda in coll)
                if (string.IsNullOrEmpty(gda.GutachtenID)) return gda;
            return null;
        }

        /// <summary>
        /// One-time migration (parameter 2027 step 1): every court case gets its own copy of its
        /// court's address, taken from the address rows without GutachtenID.
        /// </summary>
        public static void SetGutachtenIDinGerichtsAdressen()
        {
            if (FendaRix.GlobalData.DBReadOnlyModus) return;
            try
            {
                XPCollection<GutachtenGerichtsDaten> faelle = new XPCollection<GutachtenGerichtsDaten>(Session.DefaultSession);
                foreach (GutachtenGerichtsDaten ggd in faelle)
                {
                    if (string.IsNullOrEmpty(ggd.GutachtenID)) continue;
                    string strGericht = ggd.GerichtTyp + " " + ggd.GerichtOrt;
                    GerichtsAdressDaten vorhanden = Session.DefaultSession.FindObject<GerichtsAdressDaten>(
                        CriteriaOperator.Parse("[GerichtAnschrift1] = (?) AND [GutachtenID] = (?)", strGericht, ggd.GutachtenID));
                    if (vorhanden != null) continue;
                    GerichtsAdressDaten vorlage = GetGerichtsAdresseOhneAkte(strGericht);
                    if (vorlage == null) continue;

                    GerichtsAdressDaten neu = new GerichtsAdressDaten();
                    neu.BezeichnungGericht = vorlage.BezeichnungGericht;
                    neu.KurzBezeichnungGericht = vorlage.KurzBezeichnungGericht;
                    neu.GerichtAnschrift1 = vorlage.GerichtAnschrift1;
                    neu.GerichtAnschrift2 = vorlage.GerichtAnschrift2;
                    neu.GerichtAnschrift3 = vorlage.GerichtAnschrift3;
                    neu.Strasse = vorlage.Strasse;
                    neu.Postfach = vorlage.Postfach;
                    neu.Plz = vorlage.Plz;
                    neu.Stadt = vorlage.Stadt;
                    neu.Telefon = vorlage.Telefon;
                    neu.Fax = vorlage.Fax;
                    neu.EMail1 = vorlage.EMail1;
                    neu.EMail2 = vorlage.EMail2;
                    neu.EMail3 = vorlage.EMail3;
                    neu.GutachtenID = ggd.GutachtenID;
                    neu.Save();
                }
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("Fehler SetGutachtenIDinGerichtsAdressen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
                MessageBox.Show(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Deletes the court addresses entered for a case that was never created (GutachtenID "NEU").
        /// </summary>
        public static void LoescheAlleGerichtsAdressenMitGutachtenID_NEU()
        {
            if (FendaRix.GlobalData.DBReadOnlyModus) return;
            try
            {
                XPCollection<GerichtsAdressDaten> coll = new XPCollection<GerichtsAdressDaten>(Session.DefaultSession,
                    new BinaryOperator("GutachtenID", GutachtenIDNeu, BinaryOperatorType.Equal));
                List<GerichtsAdressDaten> liste = new List<GerichtsAdressDaten>();
                foreach (GerichtsAdressDaten gda in coll)
                    liste.Add(gda);
                foreach (GerichtsAdressDaten gda in liste)
                    gda.Delete();
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger.Logger.Error(string.Format("Fehler LoescheAlleGerichtsAdressenMitGutachtenID_NEU Grund = {0}", ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }
        #endregion

        #region Beteiligte Personen
        /// <summary>
        /// True when the role is ticked as a recipient of the current case (EmpfaengerListe);
        /// role 0 is the court.
        /// </summary>
        public bool IsAlsEmpaengerEingetragen(int iRolle)
        {
            return BeteiligtePersonenEintragen.IsEmpfaengerAktiv(iRolle.ToString());
        }

        /// <summary>
        /// The highest role number (StatusNr) of the case, so that roles 1..n cover every address.
        /// </summary>
        public static int GetAnzahlBeteiligtePerson(string strGutachtenID)
        {
            int iMax = 0;
            foreach (GutachtenAdressen adr in new AdressenAnschriftManager().GetAllGutachtenAdressen(strGutachtenID))
                if (adr.StatusNr > iMax) iMax = adr.StatusNr;
            return iMax;
        }

        /// <summary>
        /// The role text (Status) of the address with this StatusNr, or "".
        /// </summary>
        public static string GetStatusTextFromStatus(string strGutachtenID, int iStatusNr)
        {
            GutachtenAdressen adr = GetAdresseVonStatus(strGutachtenID, iStatusNr);
            return adr == null || adr.Status == null ? "" : adr.Status;
        }

        /// <summary>
        /// The person with this StatusNr: "An Titel Vorname Name, Zusatz", with the address
        /// (bAllInfo), phone numbers (bPlusTelnr) and reference (bIhrZeichen) on further lines.
        /// </summary>
        public static string GetBeteiligtePersonFromStatus(string strGutachtenID, int iStatusNr, bool bPlusTelnr, bool bAllInfo, bool bIhrZeichen)
        {
            GutachtenAdressen adr = GetAdresseVonStatus(strGutachtenID, iStatusNr);
            if (adr == null) return "";
            string strPerson = Verbinden(", ", Verbinden(" ", adr.An, GetName(adr)), adr.Zusatz);
            if (bAllInfo)
                strPerson = Verbinden(Environment.NewLine, strPerson, adr.Strasse, Verbinden(" ", adr.Plz, adr.Stadt));
            if (bPlusTelnr)
            {
                string strTel = Verbinden(", ", adr.Telefon1, adr.Telefon2, adr.Handy);
                if (strTel.Length > 0) strPerson += Environment.NewLine + "Tel.: " + strTel;
            }
            if (bIhrZeichen && !string.IsNullOrEmpty(adr.IhrZeichen))
                strPerson += Environment.NewLine + "Ihr Zeichen: " + adr.IhrZeichen;
            return strPerson;
        }

        /// <summary>
        /// Address blocks of all lawyers of the case (status containing "anwalt"), separated by a
        /// blank line.
        /// </summary>
        public static string GetRechtsanwaltAnschriften(string strGutachtenID)
        {
            string strErgebnis = "";
            foreach (GutachtenAdressen adr in new AdressenAnschriftManager().GetAllGutachtenAdressen(strGutachtenID))
            {
                if (adr.Status == null || adr.Status.IndexOf("anwalt", StringComparison.OrdinalIgnoreCase) < 0) continue;
                strErgebnis = Verbinden(Environment.NewLine + Environment.NewLine, strErgebnis, GetAnschriftText(adr));
            }
            return strErgebnis;
        }
        #endregion
    }
}
