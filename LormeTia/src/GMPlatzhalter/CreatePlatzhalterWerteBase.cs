/*
 * Builds, for one case identified by GutachtenID, the list of placeholder tokens and their text
 * that a template is filled from. Create loads the placeholder catalogue and the case record, and
 * throws a GMCommonException if no record exists. It then resets ListePlatzhalterWert, runs
 * ParameterOP and sends every catalogue token through GetPlatzhalterWert, whose string switch maps
 * each token to a getter; only non-empty results are kept. In this class every getter except the
 * ones for $GutachtenNr and $Datum returns an empty string, so only those two tokens produce
 * entries; a derived class supplies the rest by overriding the protected virtual getters, which
 * can read GutachtenID, RollenNr and the GutachtenIDData record that Create loads. Callers set
 * GutachtenID (and RollenNr for the $Adr tokens) before calling Create, and read the results only
 * after it returns; an exception inside a getter is shown in a dialog and only that token is left
 * out.
 */
using System;
using System.Collections.Generic;
// Lib Eigene Klassen
using LormeTia;
using LormeTia.Dialoge;
using LormeTia;
using LormeTia;
using LormeTia.GMException;
// Datenbanken
using DataModels;
using DraroNia.DatabaseOperation.Aktendaten;
using DraroNia.DatabaseOperation.Parameter;
using DraroNia.DatabaseOperation.Platzhalter;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;
using DraroNia.DatabaseOperation;


namespace LormeTia.GMPlatzhalter
{
    /// <summary>
    /// Baseclasse zum bearbeiten der Platzhalter
    /// </summary>
    public class CreatePlatzhalterWerteBase :  ICreatePlatzhalterWerte 
    {

        /// <summary>
        /// Aktenzeichen des zubearbeitenden Gutachten
        /// </summary>
        public string GutachtenID { get; set; }

        /// <summary>
        /// Nummer des zubearbeitenden Ortstermin
        /// </summary>
        public int OrtsterminNr { get; set; }
      
        /// <summary>
        /// Dateiname des zubearbeitenden Dokuemten
        /// </summary>
        public string Worddateiname { get; set; }

        /// <summary>
        /// RollenNr des zu bearbeitenden Person
        /// </summary>
        public int RollenNr { get; set; }

        /// <summary>
        /// Liste der Platzhalter
        /// </summary>
        protected List<Platzhalter> ListePlatzhaltes { get; set; }

        /// <summary>
        /// Gutachten ID-Daten aus Datenbank
        /// </summary>
        protected GutachtenID GutachtenIDData { get; set; }

        /// <summary>
        /// Liste der Plazthalter der Vorlage
        /// </summary>
        protected List<string> ListeWordVorlagePlatzhalter { get; set; }

        /// <summary>
        /// Liste der Platzhalter der Vorlage und deren inhalte in der DB
        /// </summary>
        protected List<PlatzhalterWertEntity> ListePlatzhalterWert { get; set; }

        /// <summary>
        /// Erstellen der Liste Platzhalter und gefüllter Wert
        /// </summary>
        public virtual void Create()
        {
            // Loads the full placeholder catalogue again on every Create call. Each entry's
            // Platzhalter_Column is the token string that GetPlatzhalterWert later matches
            // exactly, so the spelling stored in the catalogue decides whether a token is served
            // at all. PlatzhalterAuswerten walks this list in the order the call returns it, and
            // that order carries over into ListePlatzhalterWert.
            ListePlatzhaltes = PlatzhalterOP.GetAllPlatzhalter();

            // GutachtenID must already be set by the caller, because it is the only key passed
            // here. The record is kept in the protected GutachtenIDData so overriding getters can
            // read case data during evaluation without querying again; before the first Create the
            // property is still null.
            GutachtenIDData = GutachtenID_OP.GetGutachtenIDDaten(GutachtenID);
            // A missing record stops Create before the result list is reset or any token is
            // evaluated. On a first call ListePlatzhalterWert therefore stays null; on a repeated
            // call on the same instance it keeps the entries from the earlier successful run.
            if (GutachtenIDData == null)
            {
                // The enum value lets a catch block tell this case apart from other
                // GMCommonException causes without parsing text; the German sentence is passed
                // along as the message text. Nothing after this point runs, so neither ParameterOP
                // nor the final write call is reached for an unknown case number.
                throw new GMCommonException(enumGMCommonException.GutachtenIDNichtGefunden, "Keine Akte unter dieser GutachtenID gefunden");
            }

            // A new list is created on each run, so calling Create twice on one instance does not
            // add the same tokens a second time. It has to exist before PlatzhalterAuswerten,
            // which only appends and never creates the list itself.
            ListePlatzhalterWert = new List<PlatzhalterWertEntity>();
            // Runs after the case record is known to exist and before any token is evaluated, so
            // anything it sets up outside this class is in place while the getters run. Nothing it
            // produces is stored in a member of this class.
            CreateParameterList();
            // Fills ListePlatzhalterWert; afterwards the list holds one entry for each catalogue
            // token whose getter returned non-empty text, in catalogue order.
            PlatzhalterAuswerten();

            // Runs last, after the evaluation loop has finished, so it is reached only when the
            // case record was found and ParameterOP.Create did not throw; getter failures do not
            // prevent it, because those are caught per token.
            PlatzhalterUebersetzungOP.WritePlatzhalter("13-001");
        }


        /// <summary>
        /// Liste der abzufragenden Person aus dem Anschriftentext generieren
        /// </summary>
        private void CreateParameterList()
        {
            // The ParameterOP instance is local to this method and is dropped on return, so
            // nothing from it is kept in a member of this class; any effect of its Create has to
            // persist through ParameterOP itself.
            ParameterOP op = new ParameterOP();
            // There is no try block around this call, so an exception thrown here leaves
            // CreateParameterList and Create uncaught, before any placeholder is evaluated; only
            // the getter calls inside GetPlatzhalterWert are guarded.
            op.Create();
        }
       


        #region Allgemeine Platzhalter

        /// <summary>
        /// Gibt die Gutachten-Aktennr zurück
        /// </summary>
        /// <returns></returns>
        private string GetGutachtenNr()
        {
            // Returns the property exactly as the caller set it, with no lookup or formatting.
            // Because the method is private and not virtual, a derived class cannot change what
            // $GutachtenNr yields. If GutachtenID is null or empty, the length check in
            // PlatzhalterAuswerten drops the token instead of writing an empty entry.
            return GutachtenID;
        }


        /// <summary>
        /// Holt das Tagesdatum
        /// </summary>
        /// <returns></returns>
        private string GetDatum()
        {
            // Reads the local clock at the moment $Datum is evaluated, once per Create call, and
            // formats it with the short date pattern of the current thread culture; the order of
            // day, month and year and the separator therefore follow the culture the program runs
            // under, not a fixed format. Like GetGutachtenNr it is private and not virtual, so
            // derived classes cannot override it.
            return DateTime.Now.ToShortDateString();
        }
        #region Gutachtenteil

        /// <summary>
        /// Holt das gerichtliche Aktenzeichen
        /// </summary>
        /// <returns></returns>
        protected virtual string GetAktenzeichen() { return ""; }
        /// <summary>
        /// The getters in this group, like GetAktenzeichen above, return an empty string in this
        /// class. PlatzhalterAuswerten treats that as no value and leaves the token out of the
        /// result, so an override must return non-empty text for its token to appear in
        /// ListePlatzhalterWert.
        /// </summary>
        protected virtual string GetSache() { return ""; }
        protected virtual string GetGutAuf() { return ""; }
        protected virtual string GetAktEin() { return ""; }
        protected virtual string GetBewBesch() { return ""; }
        /// <summary>
        /// GetHonorar and GetHonGrupp back two separate tokens, $Honorar and $HonGrupp; overriding
        /// one does not fill the other, and neither is derived from the other in this class.
        /// </summary>
        protected virtual string GetHonorar() { return ""; }
        protected virtual string GetHonGrupp() { return ""; }
        protected virtual string GetSachgeb() { return ""; }
        protected virtual string GetBesichtObj() { return ""; }
        /// <summary>
        /// This getter takes no argument, like every getter in this group, so an override that
        /// needs case data has to take it from instance state, such as GutachtenIDData loaded by
        /// Create or the GutachtenID property.
        /// </summary>
        protected virtual string GetBemerkungZurAkte() { return ""; }

        #endregion Gutachtenteil

        #region Gerichtsteil

        /// <summary>
        /// Court getters. Eight of them, GetGerAnschrift1 to 3, GetGerStrasse, GetGerPlz,
        /// GetGerStadt, GetGerTelefon and GetGerFax, are also reached through the $AdGer tokens
        /// near the end of the switch, so one override fills both spellings of the token.
        /// </summary>
        protected virtual string GetGerRichterName() { return ""; }
        protected virtual string GetGerAkteSeiten() { return ""; }
        /// <summary>
        /// GerAnzAus has no Get prefix, but the switch calls it for the token $GerAnzAus in the
        /// same way as the other getters. Renaming it means changing that case as well, or an
        /// override with the new name would never be called.
        /// </summary>
        protected virtual string GerAnzAus() { return ""; }
        protected virtual string GetGerKosten() { return ""; }
        /// <summary>
        /// This getter is reached only through the token $GerFertigstellung; there is no token
        /// $Fertigstellung. The preamble and insurance groups have their own completion getters,
        /// GetPrFertigstellung and GetVSFertigstellung, which are independent of this one.
        /// </summary>
        protected virtual string GetFertigstellung() { return ""; }
        protected virtual string GetGerKurz() { return ""; }
        protected virtual string GetGerLang() { return ""; }
        /// <summary>
        /// GetNameRichter and GetGerRichterName are separate virtual methods behind the separate
        /// tokens $NameRichter and $GerRichterName; an override of one leaves the other returning
        /// an empty string.
        /// </summary>
        protected virtual string GetNameRichter() { return ""; }
        protected virtual string GetAnredeRichter() { return ""; }
        /// <summary>
        /// GetAnredeRichter and GetBriefAnredeRichter likewise back two distinct tokens,
        /// $AnredeRichter and $BriefAnredeRichter, with no shared code in this class.
        /// </summary>
        protected virtual string GetBriefAnredeRichter() { return ""; }
        protected virtual string GetVerfahrensType() { return ""; }
        /// <summary>
        /// The three address-line getters are matched by number in the token: $GerAnschrift1 calls
        /// GetGerAnschrift1 and $AdGerAnschrift1 calls the same method, and so on up to 3. There is
        /// no fourth line.
        /// </summary>
        protected virtual string GetGerAnschrift1() { return ""; }
        protected virtual string GetGerAnschrift2() { return ""; }
        protected virtual string GetGerAnschrift3() { return ""; }
        protected virtual string GetGerStrasse() { return ""; }
        protected virtual string GetGerPlz() { return ""; }
        protected virtual string GetGerStadt() { return ""; }
        /// <summary>
        /// GetGerPostfach is reached only through $GerPostfach; unlike the street, postcode and
        /// city getters it has no $AdGer token.
        /// </summary>
        protected virtual string GetGerPostfach() { return ""; }
        protected virtual string GetGerTelefon() { return ""; }
        protected virtual string GetGerFax() { return ""; }
        /// <summary>
        /// GetGerBezeichnungGericht and GetGerKurzBezeichnungGericht back $GerBezeichnungGericht
        /// and $GerKurzBezeichnungGericht, while $GerKurz and $GerLang above have getters of their
        /// own; the four are unrelated in this class.
        /// </summary>
        protected virtual string GetGerBezeichnungGericht() { return ""; }
        protected virtual string GetGerKurzBezeichnungGericht() { return ""; }

        #endregion Gerichtsteil

        #region Praeambel

        /// <summary>
        /// Preamble getters. Most map one to one to a token with the same $Pr prefix; the exception
        /// is GetZweckDesGutachtens below, whose token $ZweckDesGutachtens has no Pr prefix.
        /// </summary>
        protected virtual string GetPrGutForm() { return ""; }
        protected virtual string GetPrGutKosten() { return ""; }
        protected virtual string GetPrGutStKost() { return ""; }
        protected virtual string GetPrGutKmKost() { return ""; }
        protected virtual string GetPrKundZeich() { return ""; }
        protected virtual string GetPrAufVon() { return ""; }
        /// <summary>
        /// GetPrOrtsTerm, GetPrOrtsZeitTerm, GetPrOrtsEndeZeitTerm and GetPrOrtstermin are four
        /// separate hooks. This class does not combine date and time into one text, so whatever
        /// each token shows is up to its own override.
        /// </summary>
        protected virtual string GetPrOrtsTerm() { return ""; }
        protected virtual string GetPrOrtsZeitTerm() { return ""; }
        protected virtual string GetPrOrtsEndeZeitTerm() { return ""; }
        protected virtual string GetPrOrtstermin() { return ""; }
        protected virtual string GetPrGutachtenThema() { return ""; }
        protected virtual string GetPrSache() { return ""; }
        protected virtual string GetPrBesichObj() { return ""; }
        /// <summary>
        /// Backs $ZweckDesGutachtens. The Auftraggeber group has a similar token,
        /// $AngZweckDesGutachten (without the final s), backed by GetAngZweckDesGutachten, which is
        /// separate.
        /// </summary>
        protected virtual string GetZweckDesGutachtens() { return ""; }
        protected virtual string GetPrFertigstellung() { return ""; }
        protected virtual string GetPrAnzAus() { return ""; }

        #endregion Praeambel

        #region Versicherungsteil

        /// <summary>
        /// Insurance getters behind the $VS tokens. They take no arguments, so an override reads
        /// the insurance data from instance state such as GutachtenIDData.
        /// </summary>
        protected virtual string GetVSAuftragVom() { return ""; }
        protected virtual string GetVSSchadenstag() { return ""; }
        protected virtual string GetVSSchadensZeitpunkt() { return ""; }
        protected virtual string GetVSSchadensNr() { return ""; }
        protected virtual string GetVSSchadensObjekt() { return ""; }
        protected virtual string GetVSAdresseSchadensObjekt() { return ""; }
        protected virtual string GetVSVersicherungsNummer() { return ""; }
        protected virtual string GetVSSachbearbeiter() { return ""; }
        /// <summary>
        /// GetVSOrtsterminDatum, GetVSOrtsterminZeit and GetVSOrtsterminZeitEnde repeat the
        /// appointment date and times for insurance templates. They are independent of the
        /// Einladung and Ortstermin getters further down, so a derived class that wants identical
        /// output in both places has to override each.
        /// </summary>
        protected virtual string GetVSOrtsterminDatum() { return ""; }
        protected virtual string GetVSOrtsterminZeit() { return ""; }
        protected virtual string GetVSOrtsterminZeitEnde() { return ""; }
        /// <summary>
        /// The token for this getter is $VSGetKostenStunde, with Get inside the token text itself;
        /// a template that writes $VSKostenStunde matches no case and gets nothing.
        /// </summary>
        protected virtual string GetVSGetKostenStunde() { return ""; }
        protected virtual string GetVSVersicherungsUmfang() { return ""; }
        protected virtual string GetVSBemerkung() { return ""; }
        protected virtual string GetVSFertigstellung() { return ""; }
        #endregion Versicherungsteil

        #region Auftraggeberteil
        /// <summary>
        /// Getters for the $Ang tokens. Each returns one field as text, with name, address and
        /// phone parts kept separate, so a template puts the parts together rather than this class.
        /// </summary>
        protected virtual string GetAngAuftraggeber() { return ""; }
        protected virtual string GetAngAn() { return ""; }
        protected virtual string GetAngTitel() { return ""; }
        protected virtual string GetAngVorname() { return ""; }
        protected virtual string GetAngName() { return ""; }
        protected virtual string GetAngZusatz() { return ""; }
        protected virtual string GetAngStrasse() { return ""; }
        protected virtual string GetAngPlz() { return ""; }
        protected virtual string GetAngStadt() { return ""; }
        /// <summary>
        /// GetAngAnrede is separate from GetAnrede, GetAnredeRichter and the per-role GetAdrAnrede;
        /// each has its own token.
        /// </summary>
        protected virtual string GetAngAnrede() { return ""; }
        protected virtual string GetAngTelefon1() { return ""; }
        protected virtual string GetAngTelefon2() { return ""; }
        protected virtual string GetAngFaxnr() { return ""; }
        protected virtual string GetAngHandy() { return ""; }
        protected virtual string GetAngEMail() { return ""; }
        /// <summary>
        /// Three similar hooks exist for a reference sign: GetAngIhrZeichen without arguments for
        /// $AngIhrZeichen, GetIhrZeichen for $IhrZeichen, and GetAdrIhrZeichen with a role number
        /// for $AdrIhrZeichen and the $AdNIhrZeichen tokens.
        /// </summary>
        protected virtual string GetAngIhrZeichen() { return ""; }
        protected virtual string GetAngObjekt() { return ""; }
        /// <summary>
        /// GetAngKostenVon and GetAngKostenBis return text, not numbers, so any number or currency
        /// formatting belongs to the override; this class does nothing more than check that the
        /// string is not empty.
        /// </summary>
        protected virtual string GetAngKostenVon() { return ""; }
        protected virtual string GetAngKostenBis() { return ""; }
        protected virtual string GetAngVorschuss() { return ""; }
        protected virtual string GetAngFragenZumGutachten() { return ""; }
        protected virtual string GetAngZweckDesGutachten() { return ""; }

        #endregion Auftraggeberteil

        #region Einladung
        /// <summary>
        /// Getters for the Einladung tokens. $GeladenAm here and $OrtGeladenAm in the Ortstermin
        /// group are backed by different methods, GetGeladenAm and GetOrtGeladenAm.
        /// </summary>
        protected virtual string GetEinNr() { return ""; }
        protected virtual string GetVerteiler() { return ""; }
        protected virtual string GetLetzteEinDatum() { return ""; }
        protected virtual string GetGeladenAm() { return ""; }
        protected virtual string GetZusatzText() { return ""; }
        protected virtual string GetGrundUmladung() { return ""; }
        /// <summary>
        /// GetOrtTermDat, GetOrtTermZeit and GetOrtTermZeitEnde back $OrtTermDat, $OrtTermZeit and
        /// $OrtTermZeitEnde; they do not share code with the Ortstermin group's GetOrtDatum,
        /// GetOrtBeginn and GetOrtEnde.
        /// </summary>
        protected virtual string GetOrtTermDat() { return ""; }
        protected virtual string GetOrtTermZeit() { return ""; }
        protected virtual string GetOrtTermZeitEnde() { return ""; }
        /// <summary>
        /// Backs the token $Ortstermin. Because the switch compares whole strings, that token is
        /// distinct from $PrOrtstermin and from the numbered $OrtstermPerson tokens.
        /// </summary>
        protected virtual string GetOrtstermin() { return ""; }

        #endregion Einladung

        #region Ortstermin
        /// <summary>
        /// Getters for the site appointment. None of them takes the appointment number as an
        /// argument; the instance property OrtsterminNr is the value an override has available for
        /// choosing the appointment.
        /// </summary>
        protected virtual string GetOrtGeladenAm() { return ""; }
        protected virtual string GetOrtDatum() { return ""; }
        protected virtual string GetOrtBeginn() { return ""; }
        protected virtual string GetOrtEnde() { return ""; }
        /// <summary>
        /// GetOrtTeilnehmer returns one text for all participants; the numbered $OrtstermPerson
        /// tokens go instead through GetOrtsterminPerson with an index.
        /// </summary>
        protected virtual string GetOrtTeilnehmer() { return ""; }
        /// <summary>
        /// Backs $OTNr. In this class it returns an empty string, not OrtsterminNr, so the token is
        /// dropped unless an override returns the number as text.
        /// </summary>
        protected virtual string GetOTNr() { return ""; }

        #endregion Ortstermin

        #region Rechnungsteil

        /// <summary>
        /// Invoice and reminder getters. Amounts are returned as strings, so rounding and currency
        /// symbols are set by the override; $W near the end of the switch gives the currency on its
        /// own.
        /// </summary>
        protected virtual string GetVorschuss() { return ""; }
        protected virtual string GetRechnungsNr() { return ""; }
        protected virtual string GetRechVom() { return ""; }
        protected virtual string GetOffenBetrag() { return ""; }
        protected virtual string GetZahlBetrag() { return ""; }
        protected virtual string GetMahnStufe() { return ""; }
        protected virtual string GetZahlBis() { return ""; }
        /// <summary>
        /// GetRestbetragNetto, GetRestbetragMwst and GetRestbetragBrutto are three independent
        /// hooks; this class does not calculate gross from net plus tax, so all three must be
        /// overridden for all three tokens to appear.
        /// </summary>
        protected virtual string GetRestbetragNetto() { return ""; }
        protected virtual string GetRestbetragMwst() { return ""; }
        protected virtual string GetRestbetragBrutto() { return ""; }
        protected virtual string GetKostenGericht() { return ""; }
        protected virtual string GetMehrKosten() { return ""; }
        protected virtual string GetBegruendung() { return ""; }
        /// <summary>
        /// GetKoVorBean and GetKoVorGrund back $KoVorBean and $KoVorGrund; GetBegruendung above
        /// backs $Begruendung and is separate from both.
        /// </summary>
        protected virtual string GetKoVorBean() { return ""; }
        protected virtual string GetKoVorGrund() { return ""; }

        #endregion Rechnungsteil

        #region Ergänzungsfeld
        /// <summary>
        /// Backs $Notizen, the only token in its group.
        /// </summary>
        protected virtual string GetNotizen() { return ""; }

        #endregion Ergänzungsfeld

        #region Rechtsanwaltsteil
        /// <summary>
        /// Backs $Rechtsanwälte. The token contains an umlaut, while the method name spells it out
        /// as ae; only the token spelling is matched.
        /// </summary>
        protected virtual string GetRechtsanwaelte() { return ""; }

        #endregion Rechtsanwaltsteil   

        #region Daten einer zufälligen Person aus der Akte

        /// <summary>
        /// Backs the one-letter token $W. Matching is on the whole string, so $W does not catch
        /// longer tokens that begin with $W; those need cases of their own.
        /// </summary>
        protected virtual string GetWaehrung() { return ""; }
        /// <summary>
        /// Gibt die Beteiligtenbezeichung der Person die unter GutachtenID.FirmaZeile1 gespeichert ist
        /// </summary>
        /// <returns>Beteiligtenbezeichung</returns>
        protected virtual string GetAuftraggeber() { return ""; }

        /// <summary>
        /// Gibt die Adresse der Person die unter GutachtenID.FirmaZeile1 gespeichert ist
        /// </summary>
        /// <returns>Adresse</returns>
        protected virtual string GetAdresse() { return ""; }

        /// <summary>
        /// Gibt die Faxadresse der Person die unter GutachtenID.FirmaZeile1 gespeichert ist
        /// </summary>
        /// <returns>Faxadresse</returns>
        protected virtual string GetFaxAdresse() { return ""; }

        /// <summary>
        /// Gibt die Telefonadresse der Person die unter GutachtenID.FirmaZeile1 gespeichert ist
        /// </summary>
        /// <returns>Telefonadresse</returns>
        protected virtual string GetTelAdresse() { return ""; }

        /// <summary>
        /// Gibt die Anrede der Person die unter GutachtenID.FirmaZeile1 gespeichert ist
        /// </summary>
        /// <returns>Anrede</returns>
        protected virtual string GetAnrede() { return ""; }

        /// <summary>
        /// Gibt das Zeichen der Person die unter GutachtenID.FirmaZeile1 gespeichert ist
        /// </summary>
        /// <returns>Zeichen</returns>
        protected virtual string GetIhrZeichen() { return ""; }

        /// <summary>
        /// Holt die Anschrift mit der angegeben RolleNr.
        /// </summary>
        /// <param name="RollenNr">Rollennr der Person in der GutachtenRolle </param>
        /// <returns>Anschrift</returns>
        protected virtual string GetAnschrift(int RollenNr) { return ""; }

        /// <summary>
        /// Holt die Beteiligtenbezeichnung  der angegeben RolleNr. Person wird anhand der Liste der abzufragenden Person ausgesucht
        /// </summary>
        /// <param name="RollenNr">Rollennr der Person in der abzufragenden Personen</param>
        /// <returns>Anschrift</returns>
        protected virtual string GetOrtsterminPerson(int RollenNr) { return ""; }

        #endregion Daten der Person aus der Akte

        #region Gutachterdaten
        /// <summary>
        /// Getters for the expert's own data. Postcode and city are offered both combined, through
        /// GetGutPlzStadt, and city alone, through GetGutStadt; there is no separate postcode
        /// getter.
        /// </summary>
        protected virtual string GetGutName() { return ""; }
        protected virtual string GetGutStrasse() { return ""; }
        protected virtual string GetGutPlzStadt() { return ""; }
        protected virtual string GetGutStadt() { return ""; }
        protected virtual string GetGutTel() { return ""; }
        protected virtual string GetGutFax() { return ""; }
        protected virtual string GetGutHandy() { return ""; }
        protected virtual string GetGutEMail() { return ""; }
        protected virtual string GetGutBestallung() { return ""; }
        protected virtual string GetGutWeb() { return ""; }
        /// <summary>
        /// GetSteuerID and GetUmsSteuerID back $SteuerID and $UmsSteuerID, two separate identifiers
        /// with separate overrides.
        /// </summary>
        protected virtual string GetSteuerID() { return ""; }
        protected virtual string GetUmsSteuerID() { return ""; }
        /// <summary>
        /// The bank data comes in both the older form, through GetKontoNr and GetBlz, and the IBAN
        /// form, through GetIBAN and GetBic; each has its own token, so a template chooses which
        /// form it prints.
        /// </summary>
        protected virtual string GetNameBank() { return ""; }
        protected virtual string GetKontoNr() { return ""; }
        protected virtual string GetBlz() { return ""; }
        protected virtual string GetIBAN() { return ""; }
        /// <summary>
        /// The token for this getter is $BIC in capitals while the method is GetBic; because
        /// matching is case-sensitive, $Bic in a template matches nothing.
        /// </summary>
        protected virtual string GetBic() { return ""; }
        #endregion Gutachterdaten

        #region Beteiligte im Fall aus der Akte
        /// <summary>
        /// Getters that return all involved persons as one text. The four variants differ only in
        /// their tokens here; how much detail each includes is up to the override.
        /// </summary>
        protected virtual string GetBeteiligtePersonen() { return ""; }
        protected virtual string GetBeteiligtePersonenPlusTel() { return ""; }
        /// <summary>
        /// GetBeteiligtePersonenAllInfo is called for two tokens, $BeteiligtePersonenAllInfo and
        /// $BeteiligtePersonenPlusTeluFax, so both always receive the same text.
        /// </summary>
        protected virtual string GetBeteiligtePersonenAllInfo() { return ""; }
        protected virtual string GetBeteiligtePersonenPIZ() { return ""; }
        #endregion Beteiligte im Fall aus der Akte

        #region Person 
        /// <summary>
        /// The per-role getters all take a role number. The $Adr tokens pass the RollenNr property,
        /// while the $Ad1 to $Ad32 tokens pass the number written in the token. This class ignores
        /// the argument, so the handling of a number with no matching person is left to the
        /// override.
        /// </summary>
        protected virtual string GetAdrStatus(int _RollenNr) { return ""; }
        protected virtual string GetAdrAn(int _RollenNr) { return ""; }
        protected virtual string GetAdrTitel(int _RollenNr) { return ""; }
        protected virtual string GetAdrVorname(int _RollenNr) { return ""; }
        /// <summary>
        /// GetAdrName, with GetAdrVorname, GetAdrTitel and GetAdrZusatz, returns the name parts
        /// separately. The complete address comes instead from GetAnschrift, which has its own
        /// role-numbered tokens.
        /// </summary>
        protected virtual string GetAdrName(int _RollenNr) { return ""; }
        protected virtual string GetAdrZusatz(int _RollenNr) { return ""; }
        protected virtual string GetAdrStrasse(int _RollenNr) { return ""; }
        protected virtual string GetAdrPlz(int _RollenNr) { return ""; }
        protected virtual string GetAdrStadt(int _RollenNr) { return ""; }
        protected virtual string GetAdrTelefon1(int _RollenNr) { return ""; }
        protected virtual string GetAdrTelefon2(int _RollenNr) { return ""; }
        protected virtual string GetAdrFax(int _RollenNr) { return ""; }
        protected virtual string GetAdrEMail(int _RollenNr) { return ""; }
        protected virtual string GetAdrHandy(int _RollenNr) { return ""; }
        protected virtual string GetAdrAnrede(int _RollenNr) { return ""; }
        protected virtual string GetAdrIhrZeichen(int _RollenNr) { return ""; }
        /// <summary>
        /// GetAdrBemerkung is the last of the seventeen per-role getters; each $AdN block in the
        /// switch calls all seventeen with its own number.
        /// </summary>
        protected virtual string GetAdrBemerkung(int _RollenNr) { return ""; }
        #endregion Person

        #region Nutzerdaten
        /// <summary>
        /// Getters for the current user's data behind the $MA tokens. They take no arguments, so
        /// the override decides which user they describe.
        /// </summary>
        protected virtual string GetMAName() { return ""; }
        protected virtual string GetMAKuerzel() { return ""; }
        protected virtual string GetMATelefon() { return ""; }
        protected virtual string GetMAFax() { return ""; }
        protected virtual string GetMAEMail() { return ""; }
        #endregion Nutzerdaten
        #region Sachverständiger
        /// <summary>
        /// GetSachverstaendiger backs $Sachverständiger, a token with an umlaut; GetKuerzelSV backs
        /// $KuerzelSV.
        /// </summary>
        protected virtual string GetSachverstaendiger() { return ""; }
        protected virtual string GetKuerzelSV() { return ""; }
        #endregion Sachverständiger
        #region Sachbearbeiter
        protected virtual string GetSachbearbeiter() { return ""; }
        /// <summary>
        /// KuerzelSB has no Get prefix but is the method the switch calls for $KuerzelSB; an
        /// override must use this exact name to take effect.
        /// </summary>
        protected virtual string KuerzelSB() { return ""; }
        #endregion Sachbearbeiter
      


        #endregion Allgemeine Platzhalter

        #region Platzhalterauswertung

        /// <summary>
        /// Wertet alle Platzhalter aus 
        /// </summary>
        /// <returns></returns>
        private void PlatzhalterAuswerten()
        {
            // Called only from Create, after ListePlatzhaltes has been loaded and
            // ListePlatzhalterWert created. Every catalogue entry is evaluated, so if a token
            // appears twice in the catalogue it is looked up twice and can produce two identical
            // entries.
            foreach (Platzhalter platzhalter in ListePlatzhaltes)
            {
     
                // Each token runs the whole lookup on its own. Because exceptions are caught
                // inside GetPlatzhalterWert, a getter that throws for one token does not stop the
                // loop; the next token is still evaluated.
                string _Wert = GetPlatzhalterWert(platzhalter.Platzhalter_Column);
                // Null and empty results are dropped, which covers the base getters' empty
                // strings, tokens that no case matches, and tokens whose getter threw. For
                // example, with GutachtenID set, $GutachtenNr yields the ID and is kept, while
                // $Aktenzeichen yields an empty string in this class and is skipped. Text made
                // only of spaces has a length above zero and is kept.
                if (_Wert != null && _Wert.Length > 0)
                {
                    // One new entity per kept token, so every entry in the result is a separate
                    // object.
                    PlatzhalterWertEntity _New = new PlatzhalterWertEntity();
                    // The token is stored unchanged as it came from the catalogue, leading $
                    // included, so whoever replaces the tokens in a document matches the same
                    // spelling.
                    _New.Platzhalter = platzhalter.Platzhalter_Column;
                    // The getter's text is stored unchanged; this class trims, escapes and formats
                    // nothing.
                    _New.PlatzhalterWert = _Wert;
                    // Entries are appended in catalogue order, which is the order later readers of
                    // ListePlatzhalterWert see them in.
                    ListePlatzhalterWert.Add(_New);
                }
            }
        }

        /// <summary>
        /// Enthält die Zuweißung der Platzhalter und deren Prozedur zum auslesen der Platzhalter
        /// </summary>
        /// <param name="Platzhalter"></param>
        /// <returns></returns>
        private string GetPlatzhalterWert(string Platzhalter)
        {
            // Starts as an empty string, which is also what comes back for a token that no case
            // matches, and after an exception, because the assignment in the case never finishes
            // when the getter throws.
            string Wert = "";

            // The try covers the whole switch, so it catches failures from any getter, including
            // overrides in derived classes, and turns them into an empty result for that one
            // token.
            try
            {
                // A C# switch on a string compares the whole string, ordinal and case-sensitive.
                // $gutachtennr, or $GutachtenNr followed by a space, matches no case, and a null
                // token matches none either; both leave Wert empty. There is no default branch, so
                // adding a token means adding a case here and a getter above.
                switch (Platzhalter)
                {
                    #region AllgemeinerZeug
                    // Together with $Datum, this is one of only two tokens served by private,
                    // non-virtual methods; every other case calls a protected virtual getter that
                    // a derived class can override.
                    case "$GutachtenNr":
                        Wert = GetGutachtenNr();
                        break;
                    // From here on each case calls the getter of the same name with no arguments;
                    // the exceptions are marked where the token and the method differ.
                    case "$Aktenzeichen":
                        Wert = GetAktenzeichen();
                        break;
                    case "$Sache":
                        Wert = GetSache();
                        break;
                    case "$GutAuf":
                        Wert = GetGutAuf();
                        break;
                    case "$AktEin":
                        Wert = GetAktEin();
                        break;
                    case "$BewBesch":
                        Wert = GetBewBesch();
                        break;
                    case "$Honorar":
                        Wert = GetHonorar();
                        break;
                    case "$HonGrupp":
                        Wert = GetHonGrupp();
                        break;
                    case "$Sachgeb":
                        Wert = GetSachgeb();
                        break;
                    case "$BesichtObj":
                        Wert = GetBesichtObj();
                        break;
                    case "$BemerkungZurAkte":
                        Wert = GetBemerkungZurAkte();
                        break;
                    // The date is read when this case runs, not when Create starts, but it is
                    // taken at most once per catalogue entry for $Datum.
                    case "$Datum":
                        Wert =  GetDatum();
                        break;
                    #endregion

                    #region Gerichtsteil
                    // Court tokens. Each case assigns the getter's result and breaks; no case
                    // falls through to the next one.
                    case "$GerRichterName":
                        Wert = GetGerRichterName();
                        break;
                    case "$GerAkteSeiten":
                        Wert =  GetGerAkteSeiten();
                        break;
                    // This token calls GerAnzAus, the court getter without the Get prefix.
                    case "$GerAnzAus":
                        Wert = GerAnzAus();
                        break;
                    case "$GerKosten":
                        Wert = GetGerKosten();
                        break;
                    // $GerFertigstellung calls GetFertigstellung, the one completion getter
                    // without a section prefix; $PrFertigstellung and $VSFertigstellung call their
                    // own getters further down.
                    case "$GerFertigstellung":
                        Wert = GetFertigstellung();
                        break;
                    case "$GerKurz":
                        Wert = GetGerKurz();
                        break;
                    case "$GerLang":
                        Wert = GetGerLang();
                        break;
                    case "$NameRichter":
                        Wert =  GetNameRichter();
                        break;
                    case "$AnredeRichter":
                        Wert = GetAnredeRichter();
                        break;
                    case "$BriefAnredeRichter":
                        Wert = GetBriefAnredeRichter();
                        break;
                    // The token keeps the spelling VerfahrensType, so a template must spell it the
                    // same way to match.
                    case "$VerfahrensType":
                        Wert = GetVerfahrensType();
                        break;
                    // The three court address lines; the same getters are called again by
                    // $AdGerAnschrift1 to 3 near the end of the switch.
                    case "$GerAnschrift1":
                        Wert =  GetGerAnschrift1();
                        break;
                    case "$GerAnschrift2":
                        Wert = GetGerAnschrift2();
                        break;
                    case "$GerAnschrift3":
                        Wert =  GetGerAnschrift3();
                        break;
                    case "$GerStrasse":
                        Wert =  GetGerStrasse();
                        break;
                    case "$GerPlz":
                        Wert =  GetGerPlz();
                        break;
                    case "$GerStadt":
                        Wert =  GetGerStadt();
                        break;
                    // $GerPostfach has no $AdGer twin, unlike the street, postcode, city, phone
                    // and fax tokens around it.
                    case "$GerPostfach":
                        Wert =  GetGerPostfach();
                        break;
                    case "$GerTelefon":
                        Wert =  GetGerTelefon();
                        break;
                    case "$GerFax":
                        Wert =  GetGerFax();
                        break;
                    case "$GerBezeichnungGericht":
                        Wert = GetGerBezeichnungGericht();
                        break;
                    // Last court token; the full and short court designations come from two
                    // separate getters.
                    case "$GerKurzBezeichnungGericht":
                        Wert = GetGerKurzBezeichnungGericht();
                        break;
                    #endregion

                    #region prael

                    // Preamble tokens; each $Pr token calls the getter with the same suffix.
                    case "$PrGutForm":
                        Wert = GetPrGutForm();
                        break;
                    case "$PrGutKosten":
                        Wert =  GetPrGutKosten();
                        break;
                    case "$PrGutStKost":
                        Wert =  GetPrGutStKost();
                        break;
                    case "$PrGutKmKost":
                        Wert =  GetPrGutKmKost();
                        break;
                    // $PrKundZeich calls GetPrKundZeich; it is separate from the reference-sign
                    // tokens $IhrZeichen, $AngIhrZeichen and $AdrIhrZeichen.
                    case "$PrKundZeich":
                      Wert =   GetPrKundZeich();
                        break;
                    case "$PrAufVon":
                        Wert  =  GetPrAufVon();
                        break;
                    // The appointment appears in the preamble as four tokens: place or date, start
                    // time, end time and a combined form, each from its own getter.
                    case "$PrOrtsTerm":
                        Wert =   GetPrOrtsTerm();
                        break;
                    case "$PrOrtsZeitTerm":
                        Wert =   GetPrOrtsZeitTerm();
                        break;
                    case "$PrOrtsEndeZeitTerm":
                        Wert =   GetPrOrtsEndeZeitTerm();
                        break;
                    case "$PrOrtstermin":
                        Wert =  GetPrOrtstermin();
                        break;
                    case "$PrGutachtenThema":
                        Wert =  GetPrGutachtenThema();
                        break;
                    case "$PrSache":
                        Wert = GetPrSache();
                        break;
                    case "$PrBesichObj":
                        Wert = GetPrBesichObj();
                        break;
                    // $ZweckDesGutachtens sits among the preamble tokens without the $Pr prefix
                    // and calls GetZweckDesGutachtens.
                    case "$ZweckDesGutachtens":
                        Wert =  GetZweckDesGutachtens();
                        break;
                    case "$PrFertigstellung":
                        Wert =  GetPrFertigstellung();
                        break;
                    // Last preamble token, $PrAnzAus; the court group has a similar token,
                    // $GerAnzAus, served by GerAnzAus.
                    case "$PrAnzAus":
                        Wert =  GetPrAnzAus();
                        break;
                    #endregion
                    #region Versicherungsteil

                    // Insurance tokens, all with the $VS prefix, calling the matching GetVS
                    // getters.
                    case "$VSAuftragVom":
                        Wert =  GetVSAuftragVom();
                        break;
                    case "$VSSchadenstag":
                        Wert =  GetVSSchadenstag();
                        break;
                    case "$VSSchadensZeitpunkt":
                        Wert =   GetVSSchadensZeitpunkt();
                        break;
                    case "$VSSchadensNr":
                        Wert =  GetVSSchadensNr();
                        break;
                    case "$VSSchadensObjekt":
                        Wert =   GetVSSchadensObjekt();
                        break;
                    case "$VSAdresseSchadensObjekt":
                        Wert =  GetVSAdresseSchadensObjekt();
                        break;
                    case "$VSVersicherungsNummer":
                        Wert =   GetVSVersicherungsNummer();
                        break;
                    case "$VSSachbearbeiter":
                        Wert =  GetVSSachbearbeiter();
                        break;
                    // The insurance template has its own appointment date and times, separate from
                    // the Einladung and Ortstermin tokens.
                    case "$VSOrtsterminDatum":
                        Wert =   GetVSOrtsterminDatum();
                        break;
                    case "$VSOrtsterminZeit":
                        Wert =   GetVSOrtsterminZeit();
                        break;
                    case "$VSOrtsterminZeitEnde":
                        Wert =  GetVSOrtsterminZeitEnde();
                        break;
                    // The token text itself contains Get: $VSGetKostenStunde.
                    case "$VSGetKostenStunde":
                        Wert =   GetVSGetKostenStunde();
                        break;
                    case "$VSVersicherungsUmfang":
                        Wert =   GetVSVersicherungsUmfang();
                        break;
                    case "$VSBemerkung":
                        Wert =   GetVSBemerkung();
                        break;
                    // Last insurance token.
                    case "$VSFertigstellung":
                        Wert =  GetVSFertigstellung();
                        break;
                    #endregion
                    #region Auftraggeberteil 
                    // Auftraggeber tokens with the $Ang prefix; each calls the getter with the
                    // same suffix.
                    case "$AngAuftraggeber":
                        Wert = GetAngAuftraggeber();
                        break;
                    case "$AngAn":
                        Wert = GetAngAn();
                        break;
                    case "$AngTitel":
                        Wert =  GetAngTitel();
                        break;
                    case "$AngVorname":
                        Wert = GetAngVorname();
                        break;
                    case "$AngName":
                        Wert =  GetAngName();
                        break;
                    case "$AngZusatz":
                        Wert = GetAngZusatz();
                        break;
                    case "$AngStrasse":
                        Wert =  GetAngStrasse();
                        break;
                    case "$AngPlz":
                        Wert = GetAngPlz();
                        break;
                    case "$AngStadt":
                        Wert =  GetAngStadt();
                        break;
                    case "$AngAnrede":
                        Wert =  GetAngAnrede();
                        break;
                    // Two phone tokens plus fax, mobile and email, each from a separate getter, so
                    // a template shows only the ones it names.
                    case "$AngTelefon1":
                        Wert = GetAngTelefon1();
                        break;
                    case "$AngTelefon2":
                        Wert = GetAngTelefon2();
                        break;
                    case "$AngFaxnr":
                        Wert = GetAngFaxnr();
                        break;
                    case "$AngHandy":
                        Wert =  GetAngHandy();
                        break;
                    case "$AngEMail":
                        Wert =  GetAngEMail();
                        break;
                    case "$AngIhrZeichen":
                        Wert =  GetAngIhrZeichen();
                        break;
                    case "$AngObjekt":
                        Wert =   GetAngObjekt();
                        break;
                    // $AngKostenVon and $AngKostenBis are two separate strings; a template that
                    // shows a range writes the text between them itself.
                    case "$AngKostenVon":
                        Wert =   GetAngKostenVon();
                        break;
                    case "$AngKostenBis":
                        Wert =  GetAngKostenBis();
                        break;
                    case "$AngVorschuss":
                        Wert =   GetAngVorschuss();
                        break;
                    case "$AngFragenZumGutachten":
                        Wert =   GetAngFragenZumGutachten();
                        break;
                    // $AngZweckDesGutachten, without the final s, differs from $ZweckDesGutachtens
                    // in the preamble and calls a different getter.
                    case "$AngZweckDesGutachten":
                        Wert =  GetAngZweckDesGutachten();
                        break;
                    #endregion
                    #region Einladung
                    // Einladung tokens.
                    case "$EinNr":
                        Wert =   GetEinNr();
                        break;
                    case "$Verteiler":
                        Wert =   GetVerteiler();
                        break;
                    case "$LetzteEinDatum":
                        Wert =  GetLetzteEinDatum();
                        break;
                    case "$GeladenAm":
                        Wert = GetGeladenAm();
                        break;
                    case "$ZusatzText":
                        Wert = GetZusatzText();
                        break;
                    case "$GrundUmladung":
                        Wert =   GetGrundUmladung();
                        break;
                    // $OrtTermDat, $OrtTermZeit and $OrtTermZeitEnde belong to the Einladung
                    // group, not to the Ortstermin group that follows.
                    case "$OrtTermDat":
                        Wert =  GetOrtTermDat();
                        break;
                    case "$OrtTermZeit":
                        Wert =  GetOrtTermZeit();
                        break;
                    case "$OrtTermZeitEnde":
                        Wert =   GetOrtTermZeitEnde();
                        break;
                    // Exact matching keeps $Ortstermin apart from $PrOrtstermin and
                    // $OrtstermPerson1; none of them can reach this case by prefix.
                    case "$Ortstermin":
                        Wert =  GetOrtstermin();
                        break;
                    #endregion
                    #region Ortstermin

                    // Ortstermin tokens.
                    case "$OrtGeladenAm":
                        Wert = GetOrtGeladenAm();
                        break;
                    case "$OrtDatum":
                        Wert = GetOrtDatum();
                        break;
                    case "$OrtBeginn":
                        Wert = GetOrtBeginn();
                        break;
                    case "$OrtEnde":
                        Wert =   GetOrtEnde();
                        break;
                    case "$OrtTeilnehmer":
                        Wert =   GetOrtTeilnehmer();
                        break;
                    // $OTNr calls GetOTNr, which in this class does not return OrtsterminNr.
                    case "$OTNr":
                        Wert =   GetOTNr();
                        break;
                    #endregion
                    #region Rechnungsteil

                    // Invoice tokens. $Vorschuss here and $AngVorschuss in the Auftraggeber group
                    // call different getters.
                    case "$Vorschuss":
                        Wert = GetVorschuss();
                        break;
                    case "$RechnungsNr":
                        Wert = GetRechnungsNr();
                        break;
                    case "$RechVom":
                        Wert =  GetRechVom();
                        break;
                    case "$OffenBetrag":
                        Wert =   GetOffenBetrag();
                        break;
                    case "$ZahlBetrag":
                        Wert = GetZahlBetrag();
                        break;
                    // The reminder level is returned as text like every other value; the switch
                    // does no numeric check.
                    case "$MahnStufe":
                        Wert =  GetMahnStufe();
                        break;
                    case "$ZahlBis":
                        Wert = GetZahlBis();
                        break;
                    // The three remaining-amount tokens are evaluated independently; the order of
                    // the catalogue decides which of them is looked up first, and none depends on
                    // another.
                    case "$RestbetragNetto":
                        Wert =  GetRestbetragNetto();
                        break;
                    case "$RestbetragMwst":
                        Wert = GetRestbetragMwst();
                        break;
                    case "$RestbetragBrutto":
                        Wert =   GetRestbetragBrutto();
                        break;
                    // $KostenGericht calls GetKostenGericht; $GerKosten in the court group calls
                    // GetGerKosten. They are two tokens with two getters.
                    case "$KostenGericht":
                        Wert =  GetKostenGericht();
                        break;
                    case "$MehrKosten":
                        Wert =  GetMehrKosten();
                        break;
                    case "$Begruendung":
                        Wert =  GetBegruendung();
                        break;
                    case "$KoVorBean":
                        Wert =  GetKoVorBean();
                        break;
                    // Last invoice token.
                    case "$KoVorGrund":
                        Wert =  GetKoVorGrund();
                        break;
                    #endregion
                    #region Ergänzungsfeld

                    // $Notizen, the only token in its group.
                    case "$Notizen":
                        Wert = GetNotizen();
                        break;
                    #endregion
                    #region Rechtsanwaltsteil

                    // The token contains an umlaut. Ordinal matching compares UTF-16 code units,
                    // so the ä must be stored in the catalogue in the same form as written here,
                    // as a single character; the same letter built from a plain a plus a combining
                    // mark would not match.
                    case "$Rechtsanwälte":
                        Wert = GetRechtsanwaelte();
                        break;
                    #endregion

                    #region Beteiligte im Fall
                    // $W calls GetWaehrung, which gives the currency text on its own, for placing
                    // beside amounts.
                    case "$W":
                        Wert = GetWaehrung();
                        break;
                    // These tokens take no number; the comments on their getters describe them as
                    // data of the person stored under GutachtenID.FirmaZeile1.
                    case "$Auftraggeber":
                        Wert = GetAuftraggeber();
                        break;
                    case "$Adresse":
                        Wert = GetAdresse();
                        break;
                    case "$FaxAdresse":
                        Wert =  GetFaxAdresse();
                        break;
                    case "$TelAdresse":
                        Wert = GetTelAdresse();
                        break;
                    // $Anrede calls GetAnrede without a role number; the role-numbered form is
                    // $AdrAnrede or $AdNAnrede.
                    case "$Anrede":
                        Wert =  GetAnrede();
                        break;
                    case "$IhrZeichen":
                        Wert =   GetIhrZeichen();
                        break;
                    #region Anschrift
                    // The number in the token becomes the argument: $Anschrift7 calls
                    // GetAnschrift(7). The cases cover 1 to 32, so $Anschrift0 or $Anschrift33
                    // match nothing and are dropped as empty.
                    case "$Anschrift1":
                        Wert = GetAnschrift(1);
                        break;
                    case "$Anschrift2":
                        Wert = GetAnschrift(2);
                        break;
                    case "$Anschrift3":
                        Wert = GetAnschrift(3);
                        break;
                    case "$Anschrift4":
                        Wert = GetAnschrift(4);
                        break;
                    case "$Anschrift5":
                        Wert = GetAnschrift(5);
                        break;
                    case "$Anschrift6":
                        Wert = GetAnschrift(6);
                        break;
                    // Whole-string matching is what keeps $Anschrift1 from catching $Anschrift10
                    // to $Anschrift19; each number has its own case.
                    case "$Anschrift7":
                        Wert = GetAnschrift(7);
                        break;
                    case "$Anschrift8":
                        Wert = GetAnschrift(8);
                        break;
                    case "$Anschrift9":
                        Wert = GetAnschrift(9);
                        break;
                    case "$Anschrift10":
                        Wert = GetAnschrift(10);
                        break;
                    case "$Anschrift11":
                        Wert = GetAnschrift(11);
                        break;
                    case "$Anschrift12":
                        Wert = GetAnschrift(12);
                        break;
                    case "$Anschrift13":
                        Wert = GetAnschrift(13);
                        break;
                    case "$Anschrift14":
                        Wert = GetAnschrift(14);
                        break;
                    case "$Anschrift15":
                        Wert = GetAnschrift(15);
                        break;
                    case "$Anschrift16":
                        Wert = GetAnschrift(16);
                        break;
                    case "$Anschrift17":
                        Wert = GetAnschrift(17);
                        break;
                    case "$Anschrift18":
                        Wert = GetAnschrift(18);
                        break;
                    case "$Anschrift19":
                        Wert = GetAnschrift(19);
                        break;
                    // $Anschrift20 to $Anschrift32 continue the same pattern; this upper bound of
                    // 32 matches the highest $AdN person block further down.
                    case "$Anschrift20":
                        Wert = GetAnschrift(20);
                        break;
                    case "$Anschrift21":
                        Wert = GetAnschrift(21);
                        break;
                    case "$Anschrift22":
                        Wert = GetAnschrift(22);
                        break;
                    case "$Anschrift23":
                        Wert = GetAnschrift(23);
                        break;
                    case "$Anschrift24":
                        Wert = GetAnschrift(24);
                        break;
                    case "$Anschrift25":
                        Wert = GetAnschrift(25);
                        break;
                    case "$Anschrift26":
                        Wert = GetAnschrift(26);
                        break;
                    case "$Anschrift27":
                        Wert = GetAnschrift(27);
                        break;
                    case "$Anschrift28":
                        Wert = GetAnschrift(28);
                        break;
                    case "$Anschrift29":
                        Wert = GetAnschrift(29);
                        break;
                    case "$Anschrift30":
                        Wert = GetAnschrift(30);
                        break;
                    case "$Anschrift31":
                        Wert = GetAnschrift(31);
                        break;
                    case "$Anschrift32":
                        Wert = GetAnschrift(32);
                        break;
                    #endregion
                    #region Adresse
                    // A second spelling for the same lookup: $Adresse5 and $Anschrift5 both call
                    // GetAnschrift(5), so an override of GetAnschrift fills both, and a template
                    // can use either.
                    case "$Adresse1":
                        Wert = GetAnschrift(1);
                        break;
                    case "$Adresse2":
                        Wert = GetAnschrift(2);
                        break;
                    case "$Adresse3":
                        Wert = GetAnschrift(3);
                        break;
                    case "$Adresse4":
                        Wert = GetAnschrift(4);
                        break;
                    case "$Adresse5":
                        Wert = GetAnschrift(5);
                        break;
                    case "$Adresse6":
                        Wert = GetAnschrift(6);
                        break;
                    case "$Adresse7":
                        Wert = GetAnschrift(7);
                        break;
                    case "$Adresse8":
                        Wert = GetAnschrift(8);
                        break;
                    case "$Adresse9":
                        Wert = GetAnschrift(9);
                        break;
                    case "$Adresse10":
                        Wert = GetAnschrift(10);
                        break;
                    case "$Adresse11":
                        Wert = GetAnschrift(11);
                        break;
                    case "$Adresse12":
                        Wert = GetAnschrift(12);
                        break;
                    case "$Adresse13":
                        Wert = GetAnschrift(13);
                        break;
                    case "$Adresse14":
                        Wert = GetAnschrift(14);
                        break;
                    case "$Adresse15":
                        Wert = GetAnschrift(15);
                        break;
                    case "$Adresse16":
                        Wert = GetAnschrift(16);
                        break;
                    case "$Adresse17":
                        Wert = GetAnschrift(17);
                        break;
                    case "$Adresse18":
                        Wert = GetAnschrift(18);
                        break;
                    case "$Adresse19":
                        Wert = GetAnschrift(19);
                        break;
                    // $Adresse20 to $Adresse32 call GetAnschrift with 20 to 32, the same numbers
                    // as the $Anschrift cases, so both spellings stop at 32.
                    case "$Adresse20":
                        Wert = GetAnschrift(20);
                        break;
                    case "$Adresse21":
                        Wert = GetAnschrift(21);
                        break;
                    case "$Adresse22":
                        Wert = GetAnschrift(22);
                        break;
                    case "$Adresse23":
                        Wert = GetAnschrift(23);
                        break;
                    case "$Adresse24":
                        Wert = GetAnschrift(24);
                        break;
                    case "$Adresse25":
                        Wert = GetAnschrift(25);
                        break;
                    case "$Adresse26":
                        Wert = GetAnschrift(26);
                        break;
                    case "$Adresse27":
                        Wert = GetAnschrift(27);
                        break;
                    case "$Adresse28":
                        Wert = GetAnschrift(28);
                        break;
                    case "$Adresse29":
                        Wert = GetAnschrift(29);
                        break;
                    case "$Adresse30":
                        Wert = GetAnschrift(30);
                        break;
                    case "$Adresse31":
                        Wert = GetAnschrift(31);
                        break;
                    case "$Adresse32":
                        Wert = GetAnschrift(32);
                        break;
                    #endregion
                    #region Ortstermin
                    // Numbered appointment participants, from $OrtstermPerson1 to
                    // $OrtstermPerson12. The number is passed to GetOrtsterminPerson;
                    // $OrtstermPerson13 or higher has no case and stays empty even when more
                    // people attend.
                    case "$OrtstermPerson1":
                        Wert = GetOrtsterminPerson(1);
                        break;
                    case "$OrtstermPerson2":
                        Wert = GetOrtsterminPerson(2);
                        break;
                    case "$OrtstermPerson3":
                        Wert = GetOrtsterminPerson(3);
                        break;
                    case "$OrtstermPerson4":
                        Wert = GetOrtsterminPerson(4);
                        break;
                    case "$OrtstermPerson5":
                        Wert = GetOrtsterminPerson(5);
                        break;
                    case "$OrtstermPerson6":
                        Wert = GetOrtsterminPerson(6);
                        break;
                    case "$OrtstermPerson7":
                        Wert = GetOrtsterminPerson(7);
                        break;
                    case "$OrtstermPerson8":
                        Wert = GetOrtsterminPerson(8);
                        break;
                    case "$OrtstermPerson9":
                        Wert = GetOrtsterminPerson(9);
                        break;
                    // $OrtstermPerson10 to 12 are matched whole, so they never clash with
                    // $OrtstermPerson1.
                    case "$OrtstermPerson10":
                        Wert = GetOrtsterminPerson(10);
                        break;
                    case "$OrtstermPerson11":
                        Wert = GetOrtsterminPerson(11);
                        break;
                    case "$OrtstermPerson12":
                        Wert = GetOrtsterminPerson(12);
                        break;
                    #endregion

                    #endregion Beteilgte im Fall

                    #region Gutachter

                    // Expert tokens with the $Gut prefix, then tax and bank tokens without a
                    // prefix.
                    case "$GutName":
                       Wert = GetGutName();
                       break;
                    case "$GutStrasse":
                        Wert = GetGutStrasse();
                        break;
                    // $GutPlzStadt gives postcode and city together; $GutStadt gives the city
                    // alone. There is no token for the postcode on its own.
                    case "$GutPlzStadt":
                        Wert =GetGutPlzStadt();
                        break;
                    case "$GutStadt":
                        Wert = GetGutStadt();
                        break;
                    case "$GutTel":
                        Wert = GetGutTel();
                        break;
                    case "$GutFax":
                        Wert = GetGutFax();
                        break;
                    case "$GutHandy":
                        Wert = GetGutHandy();
                        break;
                    case "$GutEMail":
                        Wert = GetGutEMail();
                        break;
                    // The token keeps the spelling $GutBestallung.
                    case "$GutBestallung":
                        Wert = GetGutBestallung();
                        break;
                    case "$GutWeb":
                       Wert = GetGutWeb();
                       break;
                    // Tax identifiers: $SteuerID and $UmsSteuerID.
                    case "$SteuerID":
                        Wert = GetSteuerID();
                        break;
                    case "$UmsSteuerID":
                       Wert =GetUmsSteuerID();
                       break;
                    // Bank tokens in both the older account-number form and the IBAN form.
                    case "$NameBank":
                        Wert = GetNameBank();
                        break;
                    case "$KontoNr":
                       Wert = GetKontoNr();
                       break;
                    case "$Blz":
                        Wert = GetBlz();
                        break;
                    case "$IBAN":
                       Wert = GetIBAN();
                       break;
                    // $BIC must be written in capitals in the catalogue; the getter is named
                    // GetBic.
                    case "$BIC":
                        Wert =  GetBic();
                        break;

                    #endregion

                    #region Adressen


                    // Tokens for the list of all involved persons.
                    case "$BeteiligtePersonen":
                        Wert = GetBeteiligtePersonen();
                        break;
                    case "$BeteiligtePersonenPlusTel":
                        Wert = GetBeteiligtePersonenPlusTel();
                        break;
                    case "$BeteiligtePersonenAllInfo":
                        Wert = GetBeteiligtePersonenAllInfo();
                        break;
                    // $BeteiligtePersonenPlusTeluFax calls GetBeteiligtePersonenAllInfo, the same
                    // getter as $BeteiligtePersonenAllInfo, so both tokens receive identical text.
                    case "$BeteiligtePersonenPlusTeluFax":
                        Wert = GetBeteiligtePersonenAllInfo();
                        break;
                    // Last token of the involved-persons group.
                    case "$BeteiligtePersonenPIZ":
                        Wert = GetBeteiligtePersonenPIZ();
                        break;
                    #endregion AndereBeteiligte
                    #region Rolle  

                    // The $Adr tokens use the RollenNr property as it is when this case runs. All
                    // tokens of one Create share that value, so these tokens can describe only one
                    // role per run; a template that needs several fixed roles uses the $AdN tokens
                    // below.
                    case "$AdrStatus":
                        Wert = GetAdrStatus(RollenNr);
                        break;
                    case "$AdrAn":
                        Wert = GetAdrAn(RollenNr);
                        break;
                    case "$AdrTitel":
                        Wert = GetAdrTitel(RollenNr);
                        break;
                    case "$AdrVorname":
                        Wert = GetAdrVorname(RollenNr);
                        break;
                    // If RollenNr is 3, $AdrName and $Ad3Name both call GetAdrName(3) and give the
                    // same text.
                    case "$AdrName":
                        Wert = GetAdrName(RollenNr);
                        break;
                    case "$AdrZusatz":
                        Wert = GetAdrZusatz(RollenNr);
                        break;
                    case "$AdrStrasse":
                        Wert = GetAdrStrasse(RollenNr);
                        break;
                    case "$AdrPlz":
                        Wert = GetAdrPlz(RollenNr);
                        break;
                    case "$AdrStadt":
                        Wert = GetAdrStadt(RollenNr);
                        break;
                    case "$AdrTelefon1":
                        Wert = GetAdrTelefon1(RollenNr);
                        break;
                    case "$AdrTelefon2":
                        Wert = GetAdrTelefon2(RollenNr);
                        break;
                    case "$AdrFax":
                        Wert = GetAdrFax(RollenNr);
                        break;
                    case "$AdrEMail":
                        Wert = GetAdrEMail(RollenNr);
                        break;
                    case "$AdrHandy":
                        Wert = GetAdrHandy(RollenNr);
                        break;
                    case "$AdrAnrede":
                        Wert = GetAdrAnrede(RollenNr);
                        break;
                    case "$AdrIhrZeichen":
                        Wert = GetAdrIhrZeichen(RollenNr);
                        break;
                    // Last $Adr token. The seventeen $Adr tokens match the seventeen per-role
                    // getters one to one.
                    case "$AdrBemerkung":
                        Wert = GetAdrBemerkung(RollenNr);
                        break;
                    #endregion
                    #region Person 1


                    // Person 1: $Ad1Status to $Ad1Bemerkung pass the fixed number 1 whatever
                    // RollenNr holds. The same role also appears in the address as $Anschrift1 or
                    // $Adresse1, and as a participant as $OrtstermPerson1.
                    case "$Ad1Status":
                        Wert = GetAdrStatus(1);
                        break;
                    case "$Ad1An":
                        Wert = GetAdrAn(1);
                        break;
                    case "$Ad1Titel":
                       Wert = GetAdrTitel(1);
                       break;
                    case "$Ad1Vorname":
                        Wert = GetAdrVorname(1);
                        break;
                    case "$Ad1Name":
                        Wert = GetAdrName(1);
                        break;
                    case "$Ad1Zusatz":
                       Wert = GetAdrZusatz(1);
                       break;
                    case "$Ad1Strasse":
                        Wert = GetAdrStrasse(1);
                        break;
                    case "$Ad1Plz":
                        Wert = GetAdrPlz(1);
                        break;
                    case "$Ad1Stadt":
                        Wert = GetAdrStadt(1);
                        break;
                    // Telefon1 and Telefon2 are separate getters, and $Ad1Telefon1 is matched
                    // whole, so it is never mistaken for $Ad1Telefon2 or $Ad10Telefon1.
                    case "$Ad1Telefon1":
                        Wert = GetAdrTelefon1(1);
                        break;
                    case "$Ad1Telefon2":
                       Wert = GetAdrTelefon2(1);
                       break;
                    case "$Ad1Fax":
                        Wert = GetAdrFax(1);
                        break;
                    case "$Ad1EMail":
                        Wert = GetAdrEMail(1);
                        break;
                    case "$Ad1Handy":
                        Wert = GetAdrHandy(1);
                        break;
                    case "$Ad1Anrede":
                        Wert = GetAdrAnrede(1);
                        break;
                    case "$Ad1IhrZeichen":
                        Wert = GetAdrIhrZeichen(1);
                        break;
                    case "$Ad1Bemerkung":
                        Wert = GetAdrBemerkung(1);
                        break;
                    #endregion
                    #region Person 2
                    // Person 2: the same seventeen fields as person 1, each getter called with 2.
                    case "$Ad2Status":
                        Wert = GetAdrStatus(2);
                        break;
                    case "$Ad2An":
                        Wert = GetAdrAn(2);
                        break;
                    case "$Ad2Titel":
                        Wert = GetAdrTitel(2);
                        break;
                    case "$Ad2Vorname":
                        Wert = GetAdrVorname(2);
                        break;
                    case "$Ad2Name":
                        Wert = GetAdrName(2);
                        break;
                    case "$Ad2Zusatz":
                        Wert = GetAdrZusatz(2);
                        break;
                    case "$Ad2Strasse":
                        Wert = GetAdrStrasse(2);
                        break;
                    case "$Ad2Plz":
                        Wert = GetAdrPlz(2);
                        break;
                    case "$Ad2Stadt":
                        Wert = GetAdrStadt(2);
                        break;
                    case "$Ad2Telefon1":
                        Wert = GetAdrTelefon1(2);
                        break;
                    case "$Ad2Telefon2":
                        Wert = GetAdrTelefon2(2);
                        break;
                    case "$Ad2Fax":
                       Wert = GetAdrFax(2);
                       break;
                    case "$Ad2EMail":
                        Wert = GetAdrEMail(2);
                        break;
                    case "$Ad2Handy":
                        Wert = GetAdrHandy(2);
                        break;
                    case "$Ad2Anrede":
                       Wert = GetAdrAnrede(2);
                       break;
                    case "$Ad2IhrZeichen":
                        Wert = GetAdrIhrZeichen(2);
                        break;
                    case "$Ad2Bemerkung":
                        Wert = GetAdrBemerkung(2);
                        break;
                    #endregion
                    #region Person 3
                    // Person 3: fixed number 3, so $Ad3Name calls GetAdrName(3) even when RollenNr
                    // points to another role.
                    case "$Ad3Status":
                       Wert = GetAdrStatus(3);
                       break;
                    case "$Ad3An":
                        Wert = GetAdrAn(3);
                        break;
                    case "$Ad3Titel":
                        Wert = GetAdrTitel(3);
                        break;
                    case "$Ad3Vorname":
                        Wert = GetAdrVorname(3);
                        break;
                    case "$Ad3Name":
                        Wert = GetAdrName(3);
                        break;
                    case "$Ad3Zusatz":
                        Wert = GetAdrZusatz(3);
                        break;
                    case "$Ad3Strasse":
                        Wert = GetAdrStrasse(3);
                        break;
                    case "$Ad3Plz":
                        Wert = GetAdrPlz(3);
                        break;
                    case "$Ad3Stadt":
                        Wert = GetAdrStadt(3);
                        break;
                    case "$Ad3Telefon1":
                       Wert = GetAdrTelefon1(3);
                       break;
                    case "$Ad3Telefon2":
                        Wert = GetAdrTelefon2(3);
                        break;
                    case "$Ad3Fax":
                        Wert = GetAdrFax(3);
                        break;
                    case "$Ad3EMail":
                        Wert = GetAdrEMail(3);
                        break;
                    case "$Ad3Handy":
                        Wert = GetAdrHandy(3);
                        break;
                    case "$Ad3Anrede":
                        Wert = GetAdrAnrede(3);
                        break;
                    case "$Ad3IhrZeichen":
                        Wert = GetAdrIhrZeichen(3);
                        break;
                    case "$Ad3Bemerkung":
                        Wert = GetAdrBemerkung(3);
                        break;
                    #endregion
                    #region Person 4


                    // Person 4: the block repeats the seventeen-field pattern with 4.
                    case "$Ad4Status":
                        Wert = GetAdrStatus(4);
                        break;
                    case "$Ad4An":
                        Wert = GetAdrAn(4);
                        break;
                    case "$Ad4Titel":
                       Wert = GetAdrTitel(4);
                       break;
                    case "$Ad4Vorname":
                       Wert = GetAdrVorname(4);
                       break;
                    case "$Ad4Name":
                       Wert = GetAdrName(4);
                       break;
                    case "$Ad4Zusatz":
                       Wert = GetAdrZusatz(4);
                       break;
                    case "$Ad4Strasse":
                       Wert = GetAdrStrasse(4);
                       break;
                    case "$Ad4Plz":
                       Wert = GetAdrPlz(4);
                       break;
                    case "$Ad4Stadt":
                       Wert = GetAdrStadt(4);
                       break;
                    case "$Ad4Telefon1":
                        Wert = GetAdrTelefon1(4);
                       break;
                    case "$Ad4Telefon2":
                        Wert = GetAdrTelefon2(4);
                       break;
                    case "$Ad4Fax":
                       Wert = GetAdrFax(4);
                       break;
                    case "$Ad4EMail":
                       Wert = GetAdrEMail(4);
                       break;
                    case "$Ad4Handy":
                       Wert = GetAdrHandy(4);
                       break;
                    case "$Ad4Anrede":
                       Wert = GetAdrAnrede(4);
                       break;
                    case "$Ad4IhrZeichen":
                       Wert = GetAdrIhrZeichen(4);
                       break;
                    case "$Ad4Bemerkung":
                       Wert = GetAdrBemerkung(4);
                       break;
                    #endregion
                    #region Person 5

                    // Person 5: $Ad5Anschrift does not exist; the full address of role 5 comes
                    // from $Anschrift5 or $Adresse5, which call GetAnschrift(5) and not the
                    // per-field getters.
                    case "$Ad5Status":
                       Wert = GetAdrStatus(5);
                       break;
                    case "$Ad5An":
                      Wert = GetAdrAn(5);
                     break;
                    case "$Ad5Titel":
                      Wert = GetAdrTitel(5);
                     break;
                    case "$Ad5Vorname":
                      Wert = GetAdrVorname(5);
                     break;
                    case "$Ad5Name":
                      Wert = GetAdrName(5);
                     break;
                    case "$Ad5Zusatz":
                       Wert = GetAdrZusatz(5);
                       break;
                   case "$Ad5Strasse":
                      Wert = GetAdrStrasse(5);
                     break;
                   case "$Ad5Plz":
                     Wert = GetAdrPlz(5);
                    break;
                   case "$Ad5Stadt":
                      Wert = GetAdrStadt(5);
                      break;
                  case "$Ad5Telefon1":
                      Wert = GetAdrTelefon1(5);
                     break;
                 case "$Ad5Telefon2":
                     Wert = GetAdrTelefon2(5);
                    break;
                 case "$Ad5Fax":
                     Wert = GetAdrFax(5);
                     break;
                case "$Ad5EMail":
                     Wert = GetAdrEMail(5);
                     break;
                case "$Ad5Handy":
                     Wert = GetAdrHandy(5);
                     break;
                case "$Ad5Anrede":
                    Wert = GetAdrAnrede(5);
                   break;
                case "$Ad5IhrZeichen":
                   Wert = GetAdrIhrZeichen(5);
                  break;
                 case "$Ad5Bemerkung":
                   Wert = GetAdrBemerkung(5);
                    break;
                    #endregion
                    #region Person 6


                    // Person 6: the same field list with the number 6.
                    case "$Ad6Status":
                       Wert = GetAdrStatus(6);
                       break;
                    case "$Ad6An":
                        Wert = GetAdrAn(6);
                     break;
                    case "$Ad6Titel":
                        Wert = GetAdrTitel(6);
                     break;
                    case "$Ad6Vorname":
                        Wert = GetAdrVorname(6);
                     break;
                    case "$Ad6Name":
                        Wert = GetAdrName(6);
                     break;
                    case "$Ad6Zusatz":
                        Wert = GetAdrZusatz(6);
                       break;
                   case "$Ad6Strasse":
                       Wert = GetAdrStrasse(6);
                     break;
                   case "$Ad6Plz":
                       Wert = GetAdrPlz(6);
                    break;
                   case "$Ad6Stadt":
                       Wert = GetAdrStadt(6);
                      break;
                  case "$Ad6Telefon1":
                      Wert = GetAdrTelefon1(6);
                     break;
                 case "$Ad6Telefon2":
                     Wert = GetAdrTelefon2(6);
                    break;
                 case "$Ad6Fax":
                     Wert = GetAdrFax(6);
                     break;
                case "$Ad6EMail":
                     Wert = GetAdrEMail(6);
                     break;
                case "$Ad6Handy":
                     Wert = GetAdrHandy(6);
                     break;
                case "$Ad6Anrede":
                    Wert = GetAdrAnrede(6);
                   break;
                case "$Ad6IhrZeichen":
                   Wert = GetAdrIhrZeichen(6);
                  break;
                 case "$Ad6Bemerkung":
                   Wert = GetAdrBemerkung(6);
                    break;
                    #endregion
                    #region Person 7


                    // Person 7: the number 7 is passed to all seventeen per-role getters; none of
                    // the cases reads RollenNr.
                    case "$Ad7Status":
                       Wert = GetAdrStatus(7);
                       break;
                    case "$Ad7An":
                        Wert = GetAdrAn(7);
                     break;
                    case "$Ad7Titel":
                        Wert = GetAdrTitel(7);
                     break;
                    case "$Ad7Vorname":
                        Wert = GetAdrVorname(7);
                     break;
                    case "$Ad7Name":
                        Wert = GetAdrName(7);
                     break;
                    case "$Ad7Zusatz":
                        Wert = GetAdrZusatz(7);
                       break;
                   case "$Ad7Strasse":
                       Wert = GetAdrStrasse(7);
                     break;
                   case "$Ad7Plz":
                       Wert = GetAdrPlz(7);
                    break;
                   case "$Ad7Stadt":
                       Wert = GetAdrStadt(7);
                      break;
                  case "$Ad7Telefon1":
                      Wert = GetAdrTelefon1(7);
                     break;
                 case "$Ad7Telefon2":
                     Wert = GetAdrTelefon2(7);
                    break;
                 case "$Ad7Fax":
                     Wert = GetAdrFax(7);
                     break;
                case "$Ad7EMail":
                     Wert = GetAdrEMail(7);
                     break;
                case "$Ad7Handy":
                     Wert = GetAdrHandy(7);
                     break;
                case "$Ad7Anrede":
                    Wert = GetAdrAnrede(7);
                   break;
                case "$Ad7IhrZeichen":
                   Wert = GetAdrIhrZeichen(7);
                  break;
                 case "$Ad7Bemerkung":
                   Wert = GetAdrBemerkung(7);
                    break;
                    #endregion
                    #region Person 8



                    // Person 8: the same pattern with 8.
                    case "$Ad8Status":
                       Wert = GetAdrStatus(8);
                       break;
                    case "$Ad8An":
                        Wert = GetAdrAn(8);
                     break;
                    case "$Ad8Titel":
                        Wert = GetAdrTitel(8);
                     break;
                    case "$Ad8Vorname":
                        Wert = GetAdrVorname(8);
                     break;
                    case "$Ad8Name":
                        Wert = GetAdrName(8);
                     break;
                    case "$Ad8Zusatz":
                        Wert = GetAdrZusatz(8);
                       break;
                   case "$Ad8Strasse":
                       Wert = GetAdrStrasse(8);
                     break;
                   case "$Ad8Plz":
                       Wert = GetAdrPlz(8);
                    break;
                   case "$Ad8Stadt":
                       Wert = GetAdrStadt(8);
                      break;
                  case "$Ad8Telefon1":
                      Wert = GetAdrTelefon1(8);
                     break;
                 case "$Ad8Telefon2":
                     Wert = GetAdrTelefon2(8);
                    break;
                 case "$Ad8Fax":
                     Wert = GetAdrFax(8);
                     break;
                case "$Ad8EMail":
                     Wert = GetAdrEMail(8);
                     break;
                case "$Ad8Handy":
                     Wert = GetAdrHandy(8);
                     break;
                case "$Ad8Anrede":
                    Wert = GetAdrAnrede(8);
                   break;
                case "$Ad8IhrZeichen":
                   Wert = GetAdrIhrZeichen(8);
                  break;
                 case "$Ad8Bemerkung":
                   Wert = GetAdrBemerkung(8);
                    break;
                    
                    #endregion
                    #region Person 9


                    // Person 9: last single-digit block. Whole-string matching keeps $Ad1 tokens
                    // separate from $Ad10 to $Ad19, which follow.
                    case "$Ad9Status":
                       Wert = GetAdrStatus(9);
                       break;
                    case "$Ad9An":
                        Wert = GetAdrAn(9);
                     break;
                    case "$Ad9Titel":
                        Wert = GetAdrTitel(9);
                     break;
                    case "$Ad9Vorname":
                        Wert = GetAdrVorname(9);
                     break;
                    case "$Ad9Name":
                        Wert = GetAdrName(9);
                     break;
                    case "$Ad9Zusatz":
                        Wert = GetAdrZusatz(9);
                       break;
                   case "$Ad9Strasse":
                       Wert = GetAdrStrasse(9);
                     break;
                   case "$Ad9Plz":
                       Wert = GetAdrPlz(9);
                    break;
                   case "$Ad9Stadt":
                       Wert = GetAdrStadt(9);
                      break;
                  case "$Ad9Telefon1":
                      Wert = GetAdrTelefon1(9);
                     break;
                 case "$Ad9Telefon2":
                     Wert = GetAdrTelefon2(9);
                    break;
                 case "$Ad9Fax":
                     Wert = GetAdrFax(9);
                     break;
                case "$Ad9EMail":
                     Wert = GetAdrEMail(9);
                     break;
                case "$Ad9Handy":
                     Wert = GetAdrHandy(9);
                     break;
                case "$Ad9Anrede":
                    Wert = GetAdrAnrede(9);
                   break;
                case "$Ad9IhrZeichen":
                   Wert = GetAdrIhrZeichen(9);
                  break;
                 case "$Ad9Bemerkung":
                   Wert = GetAdrBemerkung(9);
                    break;
                    #endregion
                    #region Person 10


                    // Person 10: $Ad10Name is a different case from $Ad1Name, because matching is
                    // on the whole string, not on a prefix.
                    case "$Ad10Status":
                       Wert = GetAdrStatus(10);
                       break;
                    case "$Ad10An":
                        Wert = GetAdrAn(10);
                     break;
                    case "$Ad10Titel":
                        Wert = GetAdrTitel(10);
                     break;
                    case "$Ad10Vorname":
                        Wert = GetAdrVorname(10);
                     break;
                    case "$Ad10Name":
                        Wert = GetAdrName(10);
                     break;
                    case "$Ad10Zusatz":
                        Wert = GetAdrZusatz(10);
                       break;
                   case "$Ad10Strasse":
                       Wert = GetAdrStrasse(10);
                     break;
                   case "$Ad10Plz":
                       Wert = GetAdrPlz(10);
                    break;
                   case "$Ad10Stadt":
                       Wert = GetAdrStadt(10);
                      break;
                  case "$Ad10Telefon1":
                      Wert = GetAdrTelefon1(10);
                     break;
                 case "$Ad10Telefon2":
                     Wert = GetAdrTelefon2(10);
                    break;
                 case "$Ad10Fax":
                     Wert = GetAdrFax(10);
                     break;
                case "$Ad10EMail":
                     Wert = GetAdrEMail(10);
                     break;
                case "$Ad10Handy":
                     Wert = GetAdrHandy(10);
                     break;
                case "$Ad10Anrede":
                    Wert = GetAdrAnrede(10);
                   break;
                case "$Ad10IhrZeichen":
                   Wert = GetAdrIhrZeichen(10);
                  break;
                 case "$Ad10Bemerkung":
                   Wert = GetAdrBemerkung(10);
                    break;
                    #endregion
                    #region Person 11



                    // Person 11: the same field list with 11.
                    case "$Ad11Status":
                       Wert = GetAdrStatus(11);
                       break;
                    case "$Ad11An":
                        Wert = GetAdrAn(11);
                     break;
                    case "$Ad11Titel":
                        Wert = GetAdrTitel(11);
                     break;
                    case "$Ad11Vorname":
                        Wert = GetAdrVorname(11);
                     break;
                    case "$Ad11Name":
                        Wert = GetAdrName(11);
                     break;
                    case "$Ad11Zusatz":
                        Wert = GetAdrZusatz(11);
                       break;
                   case "$Ad11Strasse":
                       Wert = GetAdrStrasse(11);
                     break;
                   case "$Ad11Plz":
                       Wert = GetAdrPlz(11);
                    break;
                   case "$Ad11Stadt":
                       Wert = GetAdrStadt(11);
                      break;
                  case "$Ad11Telefon1":
                      Wert = GetAdrTelefon1(11);
                     break;
                 case "$Ad11Telefon2":
                     Wert = GetAdrTelefon2(11);
                    break;
                 case "$Ad11Fax":
                     Wert = GetAdrFax(11);
                     break;
                case "$Ad11EMail":
                     Wert = GetAdrEMail(11);
                     break;
                case "$Ad11Handy":
                     Wert = GetAdrHandy(11);
                     break;
                case "$Ad11Anrede":
                    Wert = GetAdrAnrede(11);
                   break;
                case "$Ad11IhrZeichen":
                   Wert = GetAdrIhrZeichen(11);
                  break;
                 case "$Ad11Bemerkung":
                   Wert = GetAdrBemerkung(11);
                    break;
                    #endregion
                    #region Person 12


                    // Person 12: the last role that also has a numbered participant token,
                    // $OrtstermPerson12.
                    case "$Ad12Status":
                       Wert = GetAdrStatus(12);
                       break;
                    case "$Ad12An":
                        Wert = GetAdrAn(12);
                     break;
                    case "$Ad12Titel":
                        Wert = GetAdrTitel(12);
                     break;
                    case "$Ad12Vorname":
                        Wert = GetAdrVorname(12);
                     break;
                    case "$Ad12Name":
                        Wert = GetAdrName(12);
                     break;
                    case "$Ad12Zusatz":
                        Wert = GetAdrZusatz(12);
                       break;
                   case "$Ad12Strasse":
                       Wert = GetAdrStrasse(12);
                     break;
                   case "$Ad12Plz":
                       Wert = GetAdrPlz(12);
                    break;
                   case "$Ad12Stadt":
                       Wert = GetAdrStadt(12);
                      break;
                  case "$Ad12Telefon1":
                      Wert = GetAdrTelefon1(12);
                     break;
                 case "$Ad12Telefon2":
                     Wert = GetAdrTelefon2(12);
                    break;
                 case "$Ad12Fax":
                     Wert = GetAdrFax(12);
                     break;
                case "$Ad12EMail":
                     Wert = GetAdrEMail(12);
                     break;
                case "$Ad12Handy":
                     Wert = GetAdrHandy(12);
                     break;
                case "$Ad12Anrede":
                    Wert = GetAdrAnrede(12);
                   break;
                case "$Ad12IhrZeichen":
                   Wert = GetAdrIhrZeichen(12);
                  break;
                 case "$Ad12Bemerkung":
                   Wert = GetAdrBemerkung(12);
                    break;
                    #endregion
                    #region Person 13



                    // Person 13: from here on there is no $OrtstermPerson token for the role, but
                    // the $Ad13 fields and $Anschrift13 and $Adresse13 still exist.
                    case "$Ad13Status":
                       Wert = GetAdrStatus(13);
                       break;
                    case "$Ad13An":
                        Wert = GetAdrAn(13);
                     break;
                    case "$Ad13Titel":
                        Wert = GetAdrTitel(13);
                     break;
                    case "$Ad13Vorname":
                        Wert = GetAdrVorname(13);
                     break;
                    case "$Ad13Name":
                        Wert = GetAdrName(13);
                     break;
                    case "$Ad13Zusatz":
                        Wert = GetAdrZusatz(13);
                       break;
                   case "$Ad13Strasse":
                       Wert = GetAdrStrasse(13);
                     break;
                   case "$Ad13Plz":
                       Wert = GetAdrPlz(13);
                    break;
                   case "$Ad13Stadt":
                       Wert = GetAdrStadt(13);
                      break;
                  case "$Ad13Telefon1":
                      Wert = GetAdrTelefon1(13);
                     break;
                 case "$Ad13Telefon2":
                     Wert = GetAdrTelefon2(13);
                    break;
                 case "$Ad13Fax":
                     Wert = GetAdrFax(13);
                     break;
                case "$Ad13EMail":
                     Wert = GetAdrEMail(13);
                     break;
                case "$Ad13Handy":
                     Wert = GetAdrHandy(13);
                     break;
                case "$Ad13Anrede":
                    Wert = GetAdrAnrede(13);
                   break;
                case "$Ad13IhrZeichen":
                   Wert = GetAdrIhrZeichen(13);
                  break;
                 case "$Ad13Bemerkung":
                   Wert = GetAdrBemerkung(13);
                    break;
                    #endregion
                    #region Person 14


                    // Person 14: the same seventeen fields with 14.
                    case "$Ad14Status":
                       Wert = GetAdrStatus(14);
                       break;
                    case "$Ad14An":
                        Wert = GetAdrAn(14);
                     break;
                    case "$Ad14Titel":
                        Wert = GetAdrTitel(14);
                     break;
                    case "$Ad14Vorname":
                        Wert = GetAdrVorname(14);
                     break;
                    case "$Ad14Name":
                        Wert = GetAdrName(14);
                     break;
                    case "$Ad14Zusatz":
                        Wert = GetAdrZusatz(14);
                       break;
                   case "$Ad14Strasse":
                       Wert = GetAdrStrasse(14);
                     break;
                   case "$Ad14Plz":
                       Wert = GetAdrPlz(14);
                    break;
                   case "$Ad14Stadt":
                       Wert = GetAdrStadt(14);
                      break;
                  case "$Ad14Telefon1":
                      Wert = GetAdrTelefon1(14);
                     break;
                 case "$Ad14Telefon2":
                     Wert = GetAdrTelefon2(14);
                    break;
                 case "$Ad14Fax":
                     Wert = GetAdrFax(14);
                     break;
                case "$Ad14EMail":
                     Wert = GetAdrEMail(14);
                     break;
                case "$Ad14Handy":
                     Wert = GetAdrHandy(14);
                     break;
                case "$Ad14Anrede":
                    Wert = GetAdrAnrede(14);
                   break;
                case "$Ad14IhrZeichen":
                   Wert = GetAdrIhrZeichen(14);
                  break;
                 case "$Ad14Bemerkung":
                   Wert = GetAdrBemerkung(14);
                    break;
                    #endregion
                    #region Person 15



                    // Person 15: the number 15 goes to all the per-role getters; how a number with
                    // no matching person is handled is up to the override.
                    case "$Ad15Status":
                       Wert = GetAdrStatus(15);
                       break;
                    case "$Ad15An":
                        Wert = GetAdrAn(15);
                     break;
                    case "$Ad15Titel":
                        Wert = GetAdrTitel(15);
                     break;
                    case "$Ad15Vorname":
                        Wert = GetAdrVorname(15);
                     break;
                    case "$Ad15Name":
                        Wert = GetAdrName(15);
                     break;
                    case "$Ad15Zusatz":
                        Wert = GetAdrZusatz(15);
                       break;
                   case "$Ad15Strasse":
                       Wert = GetAdrStrasse(15);
                     break;
                   case "$Ad15Plz":
                       Wert = GetAdrPlz(15);
                    break;
                   case "$Ad15Stadt":
                       Wert = GetAdrStadt(15);
                      break;
                  case "$Ad15Telefon1":
                      Wert = GetAdrTelefon1(15);
                     break;
                 case "$Ad15Telefon2":
                     Wert = GetAdrTelefon2(15);
                    break;
                 case "$Ad15Fax":
                     Wert = GetAdrFax(15);
                     break;
                case "$Ad15EMail":
                     Wert = GetAdrEMail(15);
                     break;
                case "$Ad15Handy":
                     Wert = GetAdrHandy(15);
                     break;
                case "$Ad15Anrede":
                    Wert = GetAdrAnrede(15);
                   break;
                case "$Ad15IhrZeichen":
                   Wert = GetAdrIhrZeichen(15);
                  break;
                 case "$Ad15Bemerkung":
                   Wert = GetAdrBemerkung(15);
                    break;
                    #endregion
                    #region Person 16


                    // Person 16: the same pattern with 16.
                    case "$Ad16Status":
                       Wert = GetAdrStatus(16);
                       break;
                    case "$Ad16An":
                        Wert = GetAdrAn(16);
                     break;
                    case "$Ad16Titel":
                        Wert = GetAdrTitel(16);
                     break;
                    case "$Ad16Vorname":
                        Wert = GetAdrVorname(16);
                     break;
                    case "$Ad16Name":
                        Wert = GetAdrName(16);
                     break;
                    case "$Ad16Zusatz":
                        Wert = GetAdrZusatz(16);
                       break;
                   case "$Ad16Strasse":
                       Wert = GetAdrStrasse(16);
                     break;
                   case "$Ad16Plz":
                       Wert = GetAdrPlz(16);
                    break;
                   case "$Ad16Stadt":
                       Wert = GetAdrStadt(16);
                      break;
                  case "$Ad16Telefon1":
                      Wert = GetAdrTelefon1(16);
                     break;
                 case "$Ad16Telefon2":
                     Wert = GetAdrTelefon2(16);
                    break;
                 case "$Ad16Fax":
                     Wert = GetAdrFax(16);
                     break;
                case "$Ad16EMail":
                     Wert = GetAdrEMail(16);
                     break;
                case "$Ad16Handy":
                     Wert = GetAdrHandy(16);
                     break;
                case "$Ad16Anrede":
                    Wert = GetAdrAnrede(16);
                   break;
                case "$Ad16IhrZeichen":
                   Wert = GetAdrIhrZeichen(16);
                  break;
                 case "$Ad16Bemerkung":
                   Wert = GetAdrBemerkung(16);
                    break;
                    #endregion
                    #region Person 17


                    // Person 17: the same pattern with 17.
                    case "$Ad17Status":
                       Wert = GetAdrStatus(17);
                       break;
                    case "$Ad17An":
                        Wert = GetAdrAn(17);
                     break;
                    case "$Ad17Titel":
                        Wert = GetAdrTitel(17);
                     break;
                    case "$Ad17Vorname":
                        Wert = GetAdrVorname(17);
                     break;
                    case "$Ad17Name":
                        Wert = GetAdrName(17);
                     break;
                    case "$Ad17Zusatz":
                        Wert = GetAdrZusatz(17);
                       break;
                   case "$Ad17Strasse":
                       Wert = GetAdrStrasse(17);
                     break;
                   case "$Ad17Plz":
                       Wert = GetAdrPlz(17);
                    break;
                   case "$Ad17Stadt":
                       Wert = GetAdrStadt(17);
                      break;
                  case "$Ad17Telefon1":
                      Wert = GetAdrTelefon1(17);
                     break;
                 case "$Ad17Telefon2":
                     Wert = GetAdrTelefon2(17);
                    break;
                 case "$Ad17Fax":
                     Wert = GetAdrFax(17);
                     break;
                case "$Ad17EMail":
                     Wert = GetAdrEMail(17);
                     break;
                case "$Ad17Handy":
                     Wert = GetAdrHandy(17);
                     break;
                case "$Ad17Anrede":
                    Wert = GetAdrAnrede(17);
                   break;
                case "$Ad17IhrZeichen":
                   Wert = GetAdrIhrZeichen(17);
                  break;
                 case "$Ad17Bemerkung":
                   Wert = GetAdrBemerkung(17);
                    break;
                    #endregion
                    #region Person 18



                    // Person 18: the same pattern with 18.
                    case "$Ad18Status":
                       Wert = GetAdrStatus(18);
                       break;
                    case "$Ad18An":
                        Wert = GetAdrAn(18);
                     break;
                    case "$Ad18Titel":
                        Wert = GetAdrTitel(18);
                     break;
                    case "$Ad18Vorname":
                        Wert = GetAdrVorname(18);
                     break;
                    case "$Ad18Name":
                        Wert = GetAdrName(18);
                     break;
                    case "$Ad18Zusatz":
                        Wert = GetAdrZusatz(18);
                       break;
                   case "$Ad18Strasse":
                       Wert = GetAdrStrasse(18);
                     break;
                   case "$Ad18Plz":
                       Wert = GetAdrPlz(18);
                    break;
                   case "$Ad18Stadt":
                       Wert = GetAdrStadt(18);
                      break;
                  case "$Ad18Telefon1":
                      Wert = GetAdrTelefon1(18);
                     break;
                 case "$Ad18Telefon2":
                     Wert = GetAdrTelefon2(18);
                    break;
                 case "$Ad18Fax":
                     Wert = GetAdrFax(18);
                     break;
                case "$Ad18EMail":
                     Wert = GetAdrEMail(18);
                     break;
                case "$Ad18Handy":
                     Wert = GetAdrHandy(18);
                     break;
                case "$Ad18Anrede":
                    Wert = GetAdrAnrede(18);
                   break;
                case "$Ad18IhrZeichen":
                   Wert = GetAdrIhrZeichen(18);
                  break;
                 case "$Ad18Bemerkung":
                   Wert = GetAdrBemerkung(18);
                    break;
                    #endregion
                    #region Person 19


                    // Person 19: the last of the $Ad1x blocks; each is matched on its full token.
                    case "$Ad19Status":
                       Wert = GetAdrStatus(19);
                       break;
                    case "$Ad19An":
                        Wert = GetAdrAn(19);
                     break;
                    case "$Ad19Titel":
                        Wert = GetAdrTitel(19);
                     break;
                    case "$Ad19Vorname":
                        Wert = GetAdrVorname(19);
                     break;
                    case "$Ad19Name":
                        Wert = GetAdrName(19);
                     break;
                    case "$Ad19Zusatz":
                        Wert = GetAdrZusatz(19);
                       break;
                   case "$Ad19Strasse":
                       Wert = GetAdrStrasse(19);
                     break;
                   case "$Ad19Plz":
                       Wert = GetAdrPlz(19);
                    break;
                   case "$Ad19Stadt":
                       Wert = GetAdrStadt(19);
                      break;
                  case "$Ad19Telefon1":
                      Wert = GetAdrTelefon1(19);
                     break;
                 case "$Ad19Telefon2":
                     Wert = GetAdrTelefon2(19);
                    break;
                 case "$Ad19Fax":
                     Wert = GetAdrFax(19);
                     break;
                case "$Ad19EMail":
                     Wert = GetAdrEMail(19);
                     break;
                case "$Ad19Handy":
                     Wert = GetAdrHandy(19);
                     break;
                case "$Ad19Anrede":
                    Wert = GetAdrAnrede(19);
                   break;
                case "$Ad19IhrZeichen":
                   Wert = GetAdrIhrZeichen(19);
                  break;
                 case "$Ad19Bemerkung":
                   Wert = GetAdrBemerkung(19);
                    break;
                    #endregion
                    #region Person 20



                    // Person 20: the same field list with 20.
                    case "$Ad20Status":
                       Wert = GetAdrStatus(20);
                       break;
                    case "$Ad20An":
                        Wert = GetAdrAn(20);
                     break;
                    case "$Ad20Titel":
                        Wert = GetAdrTitel(20);
                     break;
                    case "$Ad20Vorname":
                        Wert = GetAdrVorname(20);
                     break;
                    case "$Ad20Name":
                        Wert = GetAdrName(20);
                     break;
                    case "$Ad20Zusatz":
                        Wert = GetAdrZusatz(20);
                       break;
                   case "$Ad20Strasse":
                       Wert = GetAdrStrasse(20);
                     break;
                   case "$Ad20Plz":
                       Wert = GetAdrPlz(20);
                    break;
                   case "$Ad20Stadt":
                       Wert = GetAdrStadt(20);
                      break;
                  case "$Ad20Telefon1":
                      Wert = GetAdrTelefon1(20);
                     break;
                 case "$Ad20Telefon2":
                     Wert = GetAdrTelefon2(20);
                    break;
                 case "$Ad20Fax":
                     Wert = GetAdrFax(20);
                     break;
                case "$Ad20EMail":
                     Wert = GetAdrEMail(20);
                     break;
                case "$Ad20Handy":
                     Wert = GetAdrHandy(20);
                     break;
                case "$Ad20Anrede":
                    Wert = GetAdrAnrede(20);
                   break;
                case "$Ad20IhrZeichen":
                   Wert = GetAdrIhrZeichen(20);
                  break;
                 case "$Ad20Bemerkung":
                   Wert = GetAdrBemerkung(20);
                    break;
                    #endregion
                    #region Person 21


                    // Person 21: the same pattern with 21.
                    case "$Ad21Status":
                       Wert = GetAdrStatus(21);
                       break;
                    case "$Ad21An":
                        Wert = GetAdrAn(21);
                     break;
                    case "$Ad21Titel":
                        Wert = GetAdrTitel(21);
                     break;
                    case "$Ad21Vorname":
                        Wert = GetAdrVorname(21);
                     break;
                    case "$Ad21Name":
                        Wert = GetAdrName(21);
                     break;
                    case "$Ad21Zusatz":
                        Wert = GetAdrZusatz(21);
                       break;
                   case "$Ad21Strasse":
                       Wert = GetAdrStrasse(21);
                     break;
                   case "$Ad21Plz":
                       Wert = GetAdrPlz(21);
                    break;
                   case "$Ad21Stadt":
                       Wert = GetAdrStadt(21);
                      break;
                  case "$Ad21Telefon1":
                      Wert = GetAdrTelefon1(21);
                     break;
                 case "$Ad21Telefon2":
                     Wert = GetAdrTelefon2(21);
                    break;
                 case "$Ad21Fax":
                     Wert = GetAdrFax(21);
                     break;
                case "$Ad21EMail":
                     Wert = GetAdrEMail(21);
                     break;
                case "$Ad21Handy":
                     Wert = GetAdrHandy(21);
                     break;
                case "$Ad21Anrede":
                    Wert = GetAdrAnrede(21);
                   break;
                case "$Ad21IhrZeichen":
                   Wert = GetAdrIhrZeichen(21);
                  break;
                 case "$Ad21Bemerkung":
                   Wert = GetAdrBemerkung(21);
                    break;
                    #endregion
                    #region Person 22


                    // Person 22: the same pattern with 22.
                    case "$Ad22Status":
                       Wert = GetAdrStatus(22);
                       break;
                    case "$Ad22An":
                        Wert = GetAdrAn(22);
                     break;
                    case "$Ad22Titel":
                        Wert = GetAdrTitel(22);
                     break;
                    case "$Ad22Vorname":
                        Wert = GetAdrVorname(22);
                     break;
                    case "$Ad22Name":
                        Wert = GetAdrName(22);
                     break;
                    case "$Ad22Zusatz":
                        Wert = GetAdrZusatz(22);
                       break;
                   case "$Ad22Strasse":
                       Wert = GetAdrStrasse(22);
                     break;
                   case "$Ad22Plz":
                       Wert = GetAdrPlz(22);
                    break;
                   case "$Ad22Stadt":
                       Wert = GetAdrStadt(22);
                      break;
                  case "$Ad22Telefon1":
                      Wert = GetAdrTelefon1(22);
                     break;
                 case "$Ad22Telefon2":
                     Wert = GetAdrTelefon2(22);
                    break;
                 case "$Ad22Fax":
                     Wert = GetAdrFax(22);
                     break;
                case "$Ad22EMail":
                     Wert = GetAdrEMail(22);
                     break;
                case "$Ad22Handy":
                     Wert = GetAdrHandy(22);
                     break;
                case "$Ad22Anrede":
                    Wert = GetAdrAnrede(22);
                   break;
                case "$Ad22IhrZeichen":
                   Wert = GetAdrIhrZeichen(22);
                  break;
                 case "$Ad22Bemerkung":
                   Wert = GetAdrBemerkung(22);
                    break;
                    #endregion
                    #region Person 23


                    // Person 23: the same pattern with 23.
                    case "$Ad23Status":
                       Wert = GetAdrStatus(23);
                       break;
                    case "$Ad23An":
                        Wert = GetAdrAn(23);
                     break;
                    case "$Ad23Titel":
                        Wert = GetAdrTitel(23);
                     break;
                    case "$Ad23Vorname":
                        Wert = GetAdrVorname(23);
                     break;
                    case "$Ad23Name":
                        Wert = GetAdrName(23);
                     break;
                    case "$Ad23Zusatz":
                        Wert = GetAdrZusatz(23);
                       break;
                   case "$Ad23Strasse":
                       Wert = GetAdrStrasse(23);
                     break;
                   case "$Ad23Plz":
                       Wert = GetAdrPlz(23);
                    break;
                   case "$Ad23Stadt":
                       Wert = GetAdrStadt(23);
                      break;
                  case "$Ad23Telefon1":
                      Wert = GetAdrTelefon1(23);
                     break;
                 case "$Ad23Telefon2":
                     Wert = GetAdrTelefon2(23);
                    break;
                 case "$Ad23Fax":
                     Wert = GetAdrFax(23);
                     break;
                case "$Ad23EMail":
                     Wert = GetAdrEMail(23);
                     break;
                case "$Ad23Handy":
                     Wert = GetAdrHandy(23);
                     break;
                case "$Ad23Anrede":
                    Wert = GetAdrAnrede(23);
                   break;
                case "$Ad23IhrZeichen":
                   Wert = GetAdrIhrZeichen(23);
                  break;
                 case "$Ad23Bemerkung":
                   Wert = GetAdrBemerkung(23);
                    break;
                    #endregion
                    #region Person 24


                    // Person 24: the same pattern with 24.
                    case "$Ad24Status":
                       Wert = GetAdrStatus(24);
                       break;
                    case "$Ad24An":
                        Wert = GetAdrAn(24);
                     break;
                    case "$Ad24Titel":
                        Wert = GetAdrTitel(24);
                     break;
                    case "$Ad24Vorname":
                        Wert = GetAdrVorname(24);
                     break;
                    case "$Ad24Name":
                        Wert = GetAdrName(24);
                     break;
                    case "$Ad24Zusatz":
                        Wert = GetAdrZusatz(24);
                       break;
                   case "$Ad24Strasse":
                       Wert = GetAdrStrasse(24);
                     break;
                   case "$Ad24Plz":
                       Wert = GetAdrPlz(24);
                    break;
                   case "$Ad24Stadt":
                       Wert = GetAdrStadt(24);
                      break;
                  case "$Ad24Telefon1":
                      Wert = GetAdrTelefon1(24);
                     break;
                 case "$Ad24Telefon2":
                     Wert = GetAdrTelefon2(24);
                    break;
                 case "$Ad24Fax":
                     Wert = GetAdrFax(24);
                     break;
                case "$Ad24EMail":
                     Wert = GetAdrEMail(24);
                     break;
                case "$Ad24Handy":
                     Wert = GetAdrHandy(24);
                     break;
                case "$Ad24Anrede":
                    Wert = GetAdrAnrede(24);
                   break;
                case "$Ad24IhrZeichen":
                   Wert = GetAdrIhrZeichen(24);
                  break;
                 case "$Ad24Bemerkung":
                   Wert = GetAdrBemerkung(24);
                    break;
                    #endregion
                    #region Person 25


                    // Person 25: the same pattern with 25.
                    case "$Ad25Status":
                       Wert = GetAdrStatus(25);
                       break;
                    case "$Ad25An":
                        Wert = GetAdrAn(25);
                     break;
                    case "$Ad25Titel":
                        Wert = GetAdrTitel(25);
                     break;
                    case "$Ad25Vorname":
                        Wert = GetAdrVorname(25);
                     break;
                    case "$Ad25Name":
                        Wert = GetAdrName(25);
                     break;
                    case "$Ad25Zusatz":
                        Wert = GetAdrZusatz(25);
                       break;
                   case "$Ad25Strasse":
                       Wert = GetAdrStrasse(25);
                     break;
                   case "$Ad25Plz":
                       Wert = GetAdrPlz(25);
                    break;
                   case "$Ad25Stadt":
                       Wert = GetAdrStadt(25);
                      break;
                  case "$Ad25Telefon1":
                      Wert = GetAdrTelefon1(25);
                     break;
                 case "$Ad25Telefon2":
                     Wert = GetAdrTelefon2(25);
                    break;
                 case "$Ad25Fax":
                     Wert = GetAdrFax(25);
                     break;
                case "$Ad25EMail":
                     Wert = GetAdrEMail(25);
                     break;
                case "$Ad25Handy":
                     Wert = GetAdrHandy(25);
                     break;
                case "$Ad25Anrede":
                    Wert = GetAdrAnrede(25);
                   break;
                case "$Ad25IhrZeichen":
                   Wert = GetAdrIhrZeichen(25);
                  break;
                 case "$Ad25Bemerkung":
                   Wert = GetAdrBemerkung(25);
                    break;
                    #endregion
                    #region Person 26


                    // Person 26: the same pattern with 26.
                    case "$Ad26Status":
                       Wert = GetAdrStatus(26);
                       break;
                    case "$Ad26An":
                        Wert = GetAdrAn(26);
                     break;
                    case "$Ad26Titel":
                        Wert = GetAdrTitel(26);
                     break;
                    case "$Ad26Vorname":
                        Wert = GetAdrVorname(26);
                     break;
                    case "$Ad26Name":
                        Wert = GetAdrName(26);
                     break;
                    case "$Ad26Zusatz":
                        Wert = GetAdrZusatz(26);
                       break;
                   case "$Ad26Strasse":
                       Wert = GetAdrStrasse(26);
                     break;
                   case "$Ad26Plz":
                       Wert = GetAdrPlz(26);
                    break;
                   case "$Ad26Stadt":
                       Wert = GetAdrStadt(26);
                      break;
                  case "$Ad26Telefon1":
                      Wert = GetAdrTelefon1(26);
                     break;
                 case "$Ad26Telefon2":
                     Wert = GetAdrTelefon2(26);
                    break;
                 case "$Ad26Fax":
                     Wert = GetAdrFax(26);
                     break;
                case "$Ad26EMail":
                     Wert = GetAdrEMail(26);
                     break;
                case "$Ad26Handy":
                     Wert = GetAdrHandy(26);
                     break;
                case "$Ad26Anrede":
                    Wert = GetAdrAnrede(26);
                   break;
                case "$Ad26IhrZeichen":
                   Wert = GetAdrIhrZeichen(26);
                  break;
                 case "$Ad26Bemerkung":
                   Wert = GetAdrBemerkung(26);
                    break;
                    #endregion
                    #region Person 27


                    // Person 27: the same pattern with 27.
                    case "$Ad27Status":
                       Wert = GetAdrStatus(27);
                       break;
                    case "$Ad27An":
                        Wert = GetAdrAn(27);
                     break;
                    case "$Ad27Titel":
                        Wert = GetAdrTitel(27);
                     break;
                    case "$Ad27Vorname":
                        Wert = GetAdrVorname(27);
                     break;
                    case "$Ad27Name":
                        Wert = GetAdrName(27);
                     break;
                    case "$Ad27Zusatz":
                        Wert = GetAdrZusatz(27);
                       break;
                   case "$Ad27Strasse":
                       Wert = GetAdrStrasse(27);
                     break;
                   case "$Ad27Plz":
                       Wert = GetAdrPlz(27);
                    break;
                   case "$Ad27Stadt":
                       Wert = GetAdrStadt(27);
                      break;
                  case "$Ad27Telefon1":
                      Wert = GetAdrTelefon1(27);
                     break;
                 case "$Ad27Telefon2":
                     Wert = GetAdrTelefon2(27);
                    break;
                 case "$Ad27Fax":
                     Wert = GetAdrFax(27);
                     break;
                case "$Ad27EMail":
                     Wert = GetAdrEMail(27);
                     break;
                case "$Ad27Handy":
                     Wert = GetAdrHandy(27);
                     break;
                case "$Ad27Anrede":
                    Wert = GetAdrAnrede(27);
                   break;
                case "$Ad27IhrZeichen":
                   Wert = GetAdrIhrZeichen(27);
                  break;
                 case "$Ad27Bemerkung":
                   Wert = GetAdrBemerkung(27);
                    break;
                    #endregion
                    #region Person 28


                    // Person 28: the same pattern with 28.
                    case "$Ad28Status":
                       Wert = GetAdrStatus(28);
                       break;
                    case "$Ad28An":
                        Wert = GetAdrAn(28);
                     break;
                    case "$Ad28Titel":
                        Wert = GetAdrTitel(28);
                     break;
                    case "$Ad28Vorname":
                        Wert = GetAdrVorname(28);
                     break;
                    case "$Ad28Name":
                        Wert = GetAdrName(28);
                     break;
                    case "$Ad28Zusatz":
                        Wert = GetAdrZusatz(28);
                       break;
                   case "$Ad28Strasse":
                       Wert = GetAdrStrasse(28);
                     break;
                   case "$Ad28Plz":
                       Wert = GetAdrPlz(28);
                    break;
                   case "$Ad28Stadt":
                       Wert = GetAdrStadt(28);
                      break;
                  case "$Ad28Telefon1":
                      Wert = GetAdrTelefon1(28);
                     break;
                 case "$Ad28Telefon2":
                     Wert = GetAdrTelefon2(28);
                    break;
                 case "$Ad28Fax":
                     Wert = GetAdrFax(28);
                     break;
                case "$Ad28EMail":
                     Wert = GetAdrEMail(28);
                     break;
                case "$Ad28Handy":
                     Wert = GetAdrHandy(28);
                     break;
                case "$Ad28Anrede":
                    Wert = GetAdrAnrede(28);
                   break;
                case "$Ad28IhrZeichen":
                   Wert = GetAdrIhrZeichen(28);
                  break;
                 case "$Ad28Bemerkung":
                   Wert = GetAdrBemerkung(28);
                    break;
                    #endregion
                    #region Person 29


                    // Person 29: the same pattern with 29.
                    case "$Ad29Status":
                       Wert = GetAdrStatus(29);
                       break;
                    case "$Ad29An":
                        Wert = GetAdrAn(29);
                     break;
                    case "$Ad29Titel":
                        Wert = GetAdrTitel(29);
                     break;
                    case "$Ad29Vorname":
                        Wert = GetAdrVorname(29);
                     break;
                    case "$Ad29Name":
                        Wert = GetAdrName(29);
                     break;
                    case "$Ad29Zusatz":
                        Wert = GetAdrZusatz(29);
                       break;
                   case "$Ad29Strasse":
                       Wert = GetAdrStrasse(29);
                     break;
                   case "$Ad29Plz":
                       Wert = GetAdrPlz(29);
                    break;
                   case "$Ad29Stadt":
                       Wert = GetAdrStadt(29);
                      break;
                  case "$Ad29Telefon1":
                      Wert = GetAdrTelefon1(29);
                     break;
                 case "$Ad29Telefon2":
                     Wert = GetAdrTelefon2(29);
                    break;
                 case "$Ad29Fax":
                     Wert = GetAdrFax(29);
                     break;
                case "$Ad29EMail":
                     Wert = GetAdrEMail(29);
                     break;
                case "$Ad29Handy":
                     Wert = GetAdrHandy(29);
                     break;
                case "$Ad29Anrede":
                    Wert = GetAdrAnrede(29);
                   break;
                case "$Ad29IhrZeichen":
                   Wert = GetAdrIhrZeichen(29);
                  break;
                 case "$Ad29Bemerkung":
                   Wert = GetAdrBemerkung(29);
                    break;
                    #endregion
                    #region Person 30


                    // Person 30: the same pattern with 30.
                    case "$Ad30Status":
                       Wert = GetAdrStatus(30);
                       break;
                    case "$Ad30An":
                        Wert = GetAdrAn(30);
                     break;
                    case "$Ad30Titel":
                        Wert = GetAdrTitel(30);
                     break;
                    case "$Ad30Vorname":
                        Wert = GetAdrVorname(30);
                     break;
                    case "$Ad30Name":
                        Wert = GetAdrName(30);
                     break;
                    case "$Ad30Zusatz":
                        Wert = GetAdrZusatz(30);
                       break;
                   case "$Ad30Strasse":
                       Wert = GetAdrStrasse(30);
                     break;
                   case "$Ad30Plz":
                       Wert = GetAdrPlz(30);
                    break;
                   case "$Ad30Stadt":
                       Wert = GetAdrStadt(30);
                      break;
                  case "$Ad30Telefon1":
                      Wert = GetAdrTelefon1(30);
                     break;
                 case "$Ad30Telefon2":
                     Wert = GetAdrTelefon2(30);
                    break;
                 case "$Ad30Fax":
                     Wert = GetAdrFax(30);
                     break;
                case "$Ad30EMail":
                     Wert = GetAdrEMail(30);
                     break;
                case "$Ad30Handy":
                     Wert = GetAdrHandy(30);
                     break;
                case "$Ad30Anrede":
                    Wert = GetAdrAnrede(30);
                   break;
                case "$Ad30IhrZeichen":
                   Wert = GetAdrIhrZeichen(30);
                  break;
                 case "$Ad30Bemerkung":
                   Wert = GetAdrBemerkung(30);
                    break;
                    #endregion
                    #region Person 31


                    // Person 31: the same pattern with 31.
                    case "$Ad31Status":
                       Wert = GetAdrStatus(31);
                       break;
                    case "$Ad31An":
                        Wert = GetAdrAn(31);
                     break;
                    case "$Ad31Titel":
                        Wert = GetAdrTitel(31);
                     break;
                    case "$Ad31Vorname":
                        Wert = GetAdrVorname(31);
                     break;
                    case "$Ad31Name":
                        Wert = GetAdrName(31);
                     break;
                    case "$Ad31Zusatz":
                        Wert = GetAdrZusatz(31);
                       break;
                   case "$Ad31Strasse":
                       Wert = GetAdrStrasse(31);
                     break;
                   case "$Ad31Plz":
                       Wert = GetAdrPlz(31);
                    break;
                   case "$Ad31Stadt":
                       Wert = GetAdrStadt(31);
                      break;
                  case "$Ad31Telefon1":
                      Wert = GetAdrTelefon1(31);
                     break;
                 case "$Ad31Telefon2":
                     Wert = GetAdrTelefon2(31);
                    break;
                 case "$Ad31Fax":
                     Wert = GetAdrFax(31);
                     break;
                case "$Ad31EMail":
                     Wert = GetAdrEMail(31);
                     break;
                case "$Ad31Handy":
                     Wert = GetAdrHandy(31);
                     break;
                case "$Ad31Anrede":
                    Wert = GetAdrAnrede(31);
                   break;
                case "$Ad31IhrZeichen":
                   Wert = GetAdrIhrZeichen(31);
                  break;
                 case "$Ad31Bemerkung":
                   Wert = GetAdrBemerkung(31);
                    break;
                    #endregion
                    #region Person 32


                    // Person 32: the highest numbered role in the switch, the same upper bound as
                    // the $Anschrift and $Adresse tokens; $Ad33Name and higher match no case and
                    // are dropped.
                    case "$Ad32Status":
                       Wert = GetAdrStatus(32);
                       break;
                    case "$Ad32An":
                        Wert = GetAdrAn(32);
                     break;
                    case "$Ad32Titel":
                        Wert = GetAdrTitel(32);
                     break;
                    case "$Ad32Vorname":
                        Wert = GetAdrVorname(32);
                     break;
                    case "$Ad32Name":
                        Wert = GetAdrName(32);
                     break;
                    case "$Ad32Zusatz":
                        Wert = GetAdrZusatz(32);
                       break;
                   case "$Ad32Strasse":
                       Wert = GetAdrStrasse(32);
                     break;
                   case "$Ad32Plz":
                       Wert = GetAdrPlz(32);
                    break;
                   case "$Ad32Stadt":
                       Wert = GetAdrStadt(32);
                      break;
                  case "$Ad32Telefon1":
                      Wert = GetAdrTelefon1(32);
                     break;
                 case "$Ad32Telefon2":
                     Wert = GetAdrTelefon2(32);
                    break;
                 case "$Ad32Fax":
                     Wert = GetAdrFax(32);
                     break;
                case "$Ad32EMail":
                     Wert = GetAdrEMail(32);
                     break;
                case "$Ad32Handy":
                     Wert = GetAdrHandy(32);
                     break;
                case "$Ad32Anrede":
                    Wert = GetAdrAnrede(32);
                   break;
                case "$Ad32IhrZeichen":
                   Wert = GetAdrIhrZeichen(32);
                  break;
                 case "$Ad32Bemerkung":
                   Wert = GetAdrBemerkung(32);
                    break;
                #endregion
                #region Platzhalter allgemein
                // The $AdGer tokens begin with $Ad like the person blocks but call the court
                // getters without a role number; they give the same text as $GerAnschrift1 to 3,
                // $GerStrasse, $GerPlz, $GerStadt, $GerTelefon and $GerFax.
                case "$AdGerAnschrift1":
                    Wert = GetGerAnschrift1();
                    break;
                case "$AdGerAnschrift2":
                    Wert = GetGerAnschrift2();
                    break;
                case "$AdGerAnschrift3":
                    Wert = GetGerAnschrift3();
                    break;
                case "$AdGerStrasse":
                    Wert =  GetGerStrasse();
                    break;
                case "$AdGerPlz":
                    Wert =  GetGerPlz();
                    break;
                case "$AdGerStadt":
                    Wert =  GetGerStadt();
                    break;
                case "$AdGerTelefon":
                    Wert =  GetGerTelefon();
                    break;
                // Last $AdGer token; there is no $AdGerPostfach.
                case "$AdGerFax":
                    Wert =  GetGerFax();
                    break;
                #endregion
                #region MA

                // User tokens with the $MA prefix.
                case "$MAName":
                    Wert = GetMAName();
                    break;
                case "$MAKuerzel":
                    Wert = GetMAKuerzel();
                    break;
                case "$MATelefon":
                    Wert =  GetMATelefon();
                    break;
                case "$MAFax":
                    Wert =  GetMAFax();
                    break;
                case "$MAEMail":
                    Wert =  GetMAEMail();
                    break;
                #endregion
                #region SV
                // $Sachverständiger contains an umlaut and must be stored in the catalogue with
                // the same single character to match.
                case "$Sachverständiger":
                    Wert = GetSachverstaendiger();
                    break;
                case "$KuerzelSV":
                    Wert = GetKuerzelSV();
                    break;
                #endregion
                #region SB
                // $KuerzelSB calls KuerzelSB, the getter without the Get prefix; $Sachbearbeiter
                // calls GetSachbearbeiter.
                case "$Sachbearbeiter":
                    Wert = GetSachbearbeiter();
                    break;
                case "$KuerzelSB":
                    Wert = KuerzelSB();
                    break;
                #endregion


                }
            }
            catch (Exception ex)
            {
                // Called once for each token whose getter throws, so a failure shared by many
                // getters, such as missing data that several overrides read, is reported once per
                // affected token within a single Create. Afterwards execution continues with the
                // return below, and the loop moves on to the next token.
                ShowExceptionInDialog.ShowException("Platzhalter übersetzen", 
                                                    "Fehler beim übersetzen der Platzhalter",
                                                    ex,
                                                    true,true);
            }
            
            // Returned as is to PlatzhalterAuswerten, which decides by the null and length check
            // whether to keep it. An override that returns null is therefore handled like one that
            // returns an empty string.
            return Wert;
        }
        #endregion Platzhalter

    }


}
