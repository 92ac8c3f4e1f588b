/*
 * Fills the placeholder fields for one case, m_strGutachtenID, from the database.
 * LoadGutachtenDatas sets the type flags and reads raw values into type-specific fields (m_strGr…
 * for court cases, m_strPr… for others). WerteZuordnen then copies those into the general
 * placeholder fields, so it needs LoadGutachtenDatas to run first. AdressenZuordnen fills two
 * index-aligned lists, addresses and their formatted postal addresses, and SetAllAnschriften
 * depends on that alignment. Each database read disconnects the default session afterwards when
 * GlobalData.DBCoseAfterUse is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;

namespace Gutachter
{
    public partial class ReplaceTextPlatzhalter
    {
        /// <summary>
        /// Liest die Daten der Akte m_strGutachtenID je nach Gutachtentyp: gerichtlich aus
        /// GutachtenGerichtsDaten (mit der Gerichtsadresse), privat aus GutachtenPrivatDaten,
        /// Versicherung aus GutachtenVersicherungDaten. Felder ohne Datensatz behalten "????".
        /// </summary>
        private void LoadGutachtenDatas()
        {
            // The flags are set before the try, so they hold even if loading fails. A type outside
            // those listed leaves all three false; then no type-specific record is read and the
            // non-court paths are taken later.
            GutachtenIDManager gMng = new GutachtenIDManager();
            GutachtenTyp gt = gMng.GetGutachtenTyp(m_strGutachtenID);
            m_bGerichtlich = gt == GutachtenTyp.Gerichtlich;
            m_bPrivat = gt == GutachtenTyp.PrivatSchriftlich || gt == GutachtenTyp.PrivatMuendlich;
            m_bVersicherung = gt == GutachtenTyp.Versicherung;
            try
            {
                // Read for every type. For private cases, its file number and subject are
                // overwritten below if a private record exists; the client is only set here.
                GutachtenIDs ids = Lade<GutachtenIDs>();
                if (ids != null)
                {
                    m_strPrKundenzeichen = Wert(ids.Aktenzeichen);
                    m_strPrSache = Wert(ids.Sache);
                    _strGutachterAuftrag = Wert(ids.Auftraggeber);
                }

                if (m_bGerichtlich)
                {
                    GutachtenGerichtsDaten g = Lade<GutachtenGerichtsDaten>();
                    if (g != null)
                    {
                        m_strGrAktenzeichen = Wert(g.Aktenzeichen);
                        m_strGrSache = Wert(g.Sache);
                        m_strGrGutachterAuftragVom = Wert(g.Gutachterauftrag);
                        m_strGrAktenEingang = Wert(g.Akteneingang);
                        m_strGrBeweissBeschluss = Wert(g.Beweisbeschluss);
                        m_strGrBesichtigungsObjekt = Wert(g.Besichtigungsobjekt);
                        m_strGrBemerkungZurAkte = Wert(g.BemerkungZurAkte);
                        m_strGrBesichtigungsDatum = Wert(g.BesichtigungsDatum);
                        m_strGrBesichtigungsZeit = Wert(g.BesichtigungsZeit);
                        // Gerichtsname wie in GerichtsAdressDaten.GerichtAnschrift1, z.B. "Landgericht Bonn"
                        m_strGrGericht = Wert(g.GerichtTyp) + " " + Wert(g.GerichtOrt);
                        m_strRichter = Wert(g.NameRichter);
                        m_strGerichtsAkteSeiten = Wert(g.GerichtsAkteSeiten);
                        m_strKostenRahmen = Wert(g.KostenRahmen);
                        m_strFertigstellung = Wert(g.Fertigstellung);
                        _strSachgebiet = Wert(g.Sachgebiet);
                        _strHonorarGruppe = g.HonorarGruppe.ToString();
                        // Fixed-point format with the current culture's default number of
                        // decimals, followed by GlobalData.Waehrung.
                        _strKostenProStunde = g.HonorarKosten.ToString("F") + " " + GlobalData.Waehrung;
                    }
                    // Read even without a court record. WerteZuordnen uses it for the short court
                    // name and AdressenZuordnen for the client address.
                    m_GerichtsAdressDaten = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(m_strGutachtenID);
                }
                else if (m_bPrivat)
                {
                    GutachtenPrivatDaten p = Lade<GutachtenPrivatDaten>();
                    if (p != null)
                    {
                        m_strPrKundenzeichen = Wert(p.Kundenzeichen);
                        m_strPrGutachtenAuftragDatum = Wert(p.GutachtenAuftragDatum);
                        m_strPrBesichtigungsDatum = Wert(p.BesichtigungsDatum);
                        m_strPrBesichtigungsZeit = Wert(p.BesichtigungsZeit);
                        m_strPrSache = Wert(p.Sache);
                        m_strPrBesichtigungsObjekt = Wert(p.BesichtigungsObjekt);
                        m_strPrBemerkungZurAkte = Wert(p.BemerkungZurAkte);
                        m_strPrZweckDesGutachtens = Wert(p.ZweckDesGutachtens);
                        m_strFertigstellung = Wert(p.Fertigstellung);
                        _strPrivatGutachtenForm = Wert(p.GutachtenForm);
                        _strPrivatGutachtenKosten = Wert(p.Kosten);
                        _strPrivatGutachtenKostenStunde = Wert(p.Stundensatz);
                        _strPrivatGutachtenKMGeld = Wert(p.Kilometergeld);
                    }
                }
                else if (m_bVersicherung)
                {
                    GutachtenVersicherungDaten v = Lade<GutachtenVersicherungDaten>();
                    if (v != null)
                    {
                        // Insurance values go into the m_strPr fields so that WerteZuordnen's
                        // non-court branch serves them too.
                        m_strPrGutachtenAuftragDatum = Wert(v.GutachterAuftrag);
                        m_strPrBesichtigungsDatum = Wert(v.OrtsterminDatum);
                        m_strPrBesichtigungsZeit = Wert(v.OrtsterminZeit);
                        m_strPrBesichtigungsObjekt = Wert(v.SchadensObjekt);
                        m_strPrBemerkungZurAkte = Wert(v.Bemerkung);
                        m_strFertigstellung = Wert(v.Fertigstellung);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and shown but not rethrown; fields read before the error keep
                // their values.
                string strMsg = string.Format("Fehler in LoadGutachtenDatas Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
                GMMessageBox gmmsgbox = new GMMessageBox();
                gmmsgbox.ShowMsg(strMsg);
            }
            finally
            {
                // Runs after errors as well.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Überträgt die geladenen Werte in die allgemeinen Platzhalterfelder: gerichtliche Akten
        /// aus den m_strGr-Feldern, private und Versicherungsakten aus den m_strPr-Feldern.
        /// </summary>
        private void WerteZuordnen()
        {
            if (m_bGerichtlich)
            {
                _strAktenzeichen = m_strGrAktenzeichen;
                _strSache = m_strGrSache;
                _strGutachterAuftragVom = m_strGrGutachterAuftragVom;
                _strAktenEingang = m_strGrAktenEingang;
                _strBeweissBeschluss = m_strGrBeweissBeschluss;
                _strBesichtigungsObjekt = m_strGrBesichtigungsObjekt;
                _strBemerkungZurAkte = m_strGrBemerkungZurAkte;
                _strBesichtigungsDatum = m_strGrBesichtigungsDatum;
                _strBesichtigungsZeit = m_strGrBesichtigungsZeit;
                _strGerichtNameLang = m_strGrGericht;
                // Without court address data, the short court name keeps its previous value.
                if (m_GerichtsAdressDaten != null)
                    _strGerichtNameKurz = Wert(m_GerichtsAdressDaten.KurzBezeichnungGericht);
            }
            else
            {
                _strAktenzeichen = m_strPrKundenzeichen;
                _strSache = m_strPrSache;
                _strGutachterAuftragVom = m_strPrGutachtenAuftragDatum;
                _strBesichtigungsObjekt = m_strPrBesichtigungsObjekt;
                _strBemerkungZurAkte = m_strPrBemerkungZurAkte;
                _strZweckDesGutachtens = m_strPrZweckDesGutachtens;
                _strBesichtigungsDatum = m_strPrBesichtigungsDatum;
                _strBesichtigungsZeit = m_strPrBesichtigungsZeit;
            }

            // z.B. "05.03.2024 um 10:00 Uhr"; ohne Datum bleibt der Text leer
            if (_strBesichtigungsDatum.Length > 0 && _strBesichtigungsDatum != "????")
                _strBesichtigungsText = _strBesichtigungsZeit.Length > 0 && _strBesichtigungsZeit != "????"
                    ? string.Format("{0} um {1} Uhr", _strBesichtigungsDatum, _strBesichtigungsZeit)
                    : _strBesichtigungsDatum;
            else
                _strBesichtigungsText = "";

            // Today's date in the current culture's short format, taken at call time.
            _strDatumHeute = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Liest die Adressen der Akte (nach StatusNr) in m_GutachtenAdressListe und ihre
        /// Anschriften in m_AnschriftListe, setzt den Auftraggeber (bei gerichtlichen Akten die
        /// Gerichtsanschrift) und den Verteiler (eine Zeile je Adresse).
        /// </summary>
        private void AdressenZuordnen()
        {
            // Cleared so repeated calls do not append. Both lists grow together, so entry i of one
            // belongs to entry i of the other.
            m_GutachtenAdressListe.Clear();
            m_AnschriftListe.Clear();
            List<string> verteiler = new List<string>();
            try
            {
                XPCollection<GutachtenAdressen> coll = new XPCollection<GutachtenAdressen>(Session.DefaultSession,
                    CriteriaOperator.Parse("[GutachtenID] = (?)", m_strGutachtenID));
                // Sorted by StatusNr in memory after loading. Parts that are empty are dropped
                // from the address, so a missing Zusatz leaves no blank line.
                foreach (GutachtenAdressen adr in coll.OrderBy(a => a.StatusNr))
                {
                    m_GutachtenAdressListe.Add(adr);
                    string strName = Zeile(adr.Titel, adr.Vorname, adr.Name);
                    string strAnschrift = string.Join("\r\n", new[] { Wert(adr.An), strName, Wert(adr.Zusatz), Wert(adr.Strasse),
                        Zeile(adr.Plz, adr.Stadt) }.Where(z => z.Length > 0));
                    // Each stored address is passed through RichTextConvert.ConvertCr with
                    // m_bWandelnNachRtf, as the distribution list is below; the client address is
                    // not.
                    m_AnschriftListe.Add(RichTextConvert.ConvertCr(strAnschrift, m_bWandelnNachRtf));
                    // An address with no name part still gets an entry in the address list but no
                    // line in the distribution list. With a status, the line reads "name, status".
                    if (strName.Length > 0)
                        verteiler.Add(string.IsNullOrEmpty(adr.Status) ? strName : strName + ", " + adr.Status);
                }
            }
            catch (Exception e)
            {
                // Only logged, not shown. The distribution list is then built from the addresses
                // read before the error.
                string strMsg = string.Format("Fehler in AdressenZuordnen Grund = {0}", e.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strMsg);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }

            _Verteiler = RichTextConvert.ConvertCr(string.Join("\r\n", verteiler), m_bWandelnNachRtf);

            // Court cases with address data get the court's three address lines, street, and "Plz
            // Stadt" joined by line breaks. All other cases use _AuftraggeberAnschrift unchanged.
            if (m_bGerichtlich && m_GerichtsAdressDaten != null)
            {
                GerichtsAdressDaten g = m_GerichtsAdressDaten;
                _Auftraggeber = string.Join("\r\n", new[] { Wert(g.GerichtAnschrift1), Wert(g.GerichtAnschrift2),
                    Wert(g.GerichtAnschrift3), Wert(g.Strasse), Zeile(g.Plz, g.Stadt) }.Where(z => z.Length > 0));
            }
            else
                _Auftraggeber = _AuftraggeberAnschrift;
        }

        /// <summary>
        /// $Anschrift1 bis $Anschrift32: die Anschrift der Adresse mit dieser StatusNr (Rolle).
        /// </summary>
        private void SetAllAnschriften()
        {
            // Uses index i in both lists, which relies on the alignment kept by AdressenZuordnen.
            for (int i = 0; i < m_GutachtenAdressListe.Count; i++)
            {
                int iRolle = ((GutachtenAdressen)m_GutachtenAdressListe[i]).StatusNr;
                // Roles outside 1 to 32 have no field and are skipped. If two addresses share a
                // role, the later one in the sorted list wins.
                if (iRolle < 1 || iRolle > 32)
                    continue;
                // die Felder _strAnschrift1 .. _strAnschrift32
                FieldInfo feld = typeof(ReplaceTextPlatzhalter).GetField("_strAnschrift" + iRolle, BindingFlags.Instance | BindingFlags.NonPublic);
                feld.SetValue(this, (string)m_AnschriftListe[i]);
            }
        }

        /// <summary>
        /// Nur die Stadt des Gutachters: Parameter 2018 (Plz und Stadt) ohne die Postleitzahl,
        /// z.B. "53111 Bonn" ergibt "Bonn", "D-53111 Bonn" ebenso.
        /// </summary>
        private string GetGutStadt()
        {
            // Only the text before the first space is tested for digits. "Bad Honnef" therefore
            // stays whole, and a value without a space, such as "53111", is returned unchanged.
            string strPlzStadt = Wert(GlobalData.Parameter.GetParameter(2018)).Trim();
            int idx = strPlzStadt.IndexOf(' ');
            if (idx > 0 && strPlzStadt.Substring(0, idx).Any(char.IsDigit))
                return strPlzStadt.Substring(idx + 1).Trim();
            return strPlzStadt;
        }

        private T Lade<T>()
        {
            // Finds the first object of type T for this case in the default session, or null if
            // there is none.
            return Session.DefaultSession.FindObject<T>(new BinaryOperator("GutachtenID", m_strGutachtenID));
        }

        private static string Wert(string s)
        {
            return s ?? "";
        }

        /// <summary>
        /// Die nicht leeren Teile, mit Leerzeichen verbunden.
        /// </summary>
        private static string Zeile(params string[] teile)
        {
            // For example, (null, "53111", "Bonn") gives "53111 Bonn"; if all parts are empty the
            // result is "".
            return string.Join(" ", teile.Where(t => !string.IsNullOrEmpty(t)));
        }
    }
}
