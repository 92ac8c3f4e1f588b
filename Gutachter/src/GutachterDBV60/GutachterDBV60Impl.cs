/*
 * Maps five database tables onto DevExpress XPO persistent classes: invoice data for an expert
 * report, a fee table, calendar appointments, an activity list and the report's case data. Each
 * class derives from XPLiteObject, so XPO adds no OID, optimistic-locking or deferred-deletion
 * columns, and each row is identified only by the key property marked in the class. Every setter
 * goes through SetPropertyValue, which lets the owning Session track changes until they are
 * committed. Almost every business value, including amounts, counts and dates, is stored as text,
 * so any parsing or arithmetic happens in callers. The classes declare no associations, so rows
 * are related only by equal string values such as GutachtenID or GebuehrenNummer.
 */
using System;
using DevExpress.Xpo;

namespace GutachterDBV60
{
    public class RechnungGutachten : XPLiteObject
    {
        string fAbreise;
        /// <summary>
        /// Size sets the column width XPO uses when it creates the schema, here 32 characters.
        /// NullValue("") makes an empty string be written as NULL, and a NULL read back becomes "",
        /// so callers see "" rather than null for an unset value.
        /// </summary>
        [Size(32), NullValue("")]
        public string Abreise
        {
            get { return fAbreise; }
            // SetPropertyValue stores the value in the backing field and raises change
            // notification only when the value really differs, which marks the object as modified
            // in its Session. The string argument must match the property name exactly, or change
            // tracking and notifications refer to a member that does not exist.
            set { SetPropertyValue("Abreise", ref fAbreise, value); }
        }
        string fAbreiseBis;
        [Size(32), NullValue("")]
        public string AbreiseBis
        {
            get { return fAbreiseBis; }
            set { SetPropertyValue("AbreiseBis", ref fAbreiseBis, value); }
        }
        string fAbreiseVon;
        [Size(32), NullValue("")]
        public string AbreiseVon
        {
            get { return fAbreiseVon; }
            set { SetPropertyValue("AbreiseVon", ref fAbreiseVon, value); }
        }
        string fAbzuegeStueckKosten;
        [Size(12), NullValue("")]
        public string AbzuegeStueckKosten
        {
            get { return fAbzuegeStueckKosten; }
            set { SetPropertyValue("AbzuegeStueckKosten", ref fAbzuegeStueckKosten, value); }
        }
        string fAktenStudium;
        [Size(16), NullValue("")]
        public string AktenStudium
        {
            get { return fAktenStudium; }
            set { SetPropertyValue("AktenStudium", ref fAktenStudium, value); }
        }
        string fAnlagenText;
        /// <summary>
        /// Size(-1) is XPO's unlimited size, so this free-text column maps to the database's
        /// large-text type instead of a bounded varchar.
        /// </summary>
        [Size(-1), NullValue("")]
        public string AnlagenText
        {
            get { return fAnlagenText; }
            set { SetPropertyValue("AnlagenText", ref fAnlagenText, value); }
        }

        string fAnreise;
        [Size(32), NullValue("")]
        public string Anreise
        {
            get { return fAnreise; }
            set { SetPropertyValue("Anreise", ref fAnreise, value); }
        }
        string fAnreiseBis;
        [Size(32), NullValue("")]
        public string AnreiseBis
        {
            get { return fAnreiseBis; }
            set { SetPropertyValue("AnreiseBis", ref fAnreiseBis, value); }
        }
        string fAnreiseVon;
        [Size(32), NullValue("")]
        public string AnreiseVon
        {
            get { return fAnreiseVon; }
            set { SetPropertyValue("AnreiseVon", ref fAnreiseVon, value); }
        }
        string fAnschlaege;
        [Size(16), NullValue("")]
        public string Anschlaege
        {
            get { return fAnschlaege; }
            set { SetPropertyValue("Anschlaege", ref fAnschlaege, value); }
        }
        string fAusarbeitenDiktat;
        [Size(12), NullValue("")]
        public string AusarbeitenDiktat
        {
            get { return fAusarbeitenDiktat; }
            set { SetPropertyValue("AusarbeitenDiktat", ref fAusarbeitenDiktat, value); }
        }
        string fEurProKm;
        /// <summary>
        /// The per-kilometre rate is text, like Km below. Any amount built from the pair must parse
        /// both strings first, and the expected decimal separator is decided wherever that parsing
        /// happens, not here.
        /// </summary>
        [Size(12), NullValue("")]
        public string EurProKm
        {
            get { return fEurProKm; }
            set { SetPropertyValue("EurProKm", ref fEurProKm, value); }
        }
        string fFotografieStueckKosten;
        [Size(12), NullValue("")]
        public string FotografieStueckKosten
        {
            get { return fFotografieStueckKosten; }
            set { SetPropertyValue("FotografieStueckKosten", ref fFotografieStueckKosten, value); }
        }
        string fFotokopienStueck;
        [Size(12), NullValue("")]
        public string FotokopienStueck
        {
            get { return fFotokopienStueck; }
            set { SetPropertyValue("FotokopienStueck", ref fFotokopienStueck, value); }
        }
        string fFotoKopienStueckBillig;
        /// <summary>
        /// The "Billig" pair keeps a second count and unit price next to FotokopienStueck and
        /// FotokopienStueckKosten. The capital K in "FotoKopien" differs from the non-"Billig"
        /// members, and the name strings passed to SetPropertyValue follow each spelling exactly.
        /// </summary>
        [Size(12), NullValue("")]
        public string FotoKopienStueckBillig
        {
            get { return fFotoKopienStueckBillig; }
            set { SetPropertyValue("FotoKopienStueckBillig", ref fFotoKopienStueckBillig, value); }
        }
        string fFotokopienStueckKosten;
        [Size(12), NullValue("")]
        public string FotokopienStueckKosten
        {
            get { return fFotokopienStueckKosten; }
            set { SetPropertyValue("FotokopienStueckKosten", ref fFotokopienStueckKosten, value); }
        }
        string fFotoKopienStueckKostenBillig;
        [Size(12), NullValue("")]
        public string FotoKopienStueckKostenBillig
        {
            get { return fFotoKopienStueckKostenBillig; }
            set { SetPropertyValue("FotoKopienStueckKostenBillig", ref fFotoKopienStueckKostenBillig, value); }
        }

        string fGerichtstermin;
        [Size(32), NullValue("")]
        public string Gerichtstermin
        {
            get { return fGerichtstermin; }
            set { SetPropertyValue("Gerichtstermin", ref fGerichtstermin, value); }
        }
        string fGerichtsterminBis;
        [Size(32), NullValue("")]
        public string GerichtsterminBis
        {
            get { return fGerichtsterminBis; }
            set { SetPropertyValue("GerichtsterminBis", ref fGerichtsterminBis, value); }
        }
        string fGerichtsterminVon;
        [Size(32), NullValue("")]
        public string GerichtsterminVon
        {
            get { return fGerichtsterminVon; }
            set { SetPropertyValue("GerichtsterminVon", ref fGerichtsterminVon, value); }
        }
        string fGutachtenID;
        /// <summary>
        /// The reference to the expert report is only a string with no declared association. The
        /// column here is 64 characters wide while GutachtenPrivatDaten.GutachtenID is 128 wide, so
        /// an identifier longer than 64 characters cannot be mirrored in this table without
        /// widening the column.
        /// </summary>
        [Size(64), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue("GutachtenID", ref fGutachtenID, value); }
        }
        string fHilfsAufwendungKosten;
        /// <summary>
        /// There is no Size attribute, so this column falls back to XPO's default string length of
        /// 100 characters rather than the 12 used by the other cost fields.
        /// </summary>
        [NullValue("")]
        public string HilfsAufwendungKosten
        {
            get { return fHilfsAufwendungKosten; }
            set { SetPropertyValue("HilfsAufwendungKosten", ref fHilfsAufwendungKosten, value); }
        }
        string fHilfsAufwendungText;
        [Size(-1), NullValue("")]
        public string HilfsAufwendungText
        {
            get { return fHilfsAufwendungText; }
            set { SetPropertyValue("HilfsAufwendungText", ref fHilfsAufwendungText, value); }
        }
        int fID;
        /// <summary>
        /// Key(true) makes the database generate the value. A new object keeps the int default of 0
        /// until its Session commits it, so code that needs the ID must read it only after saving.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        string fKm;
        [Size(12), NullValue("")]
        public string Km
        {
            get { return fKm; }
            set { SetPropertyValue("Km", ref fKm, value); }
        }
        string fOrtsbesichtigung;
        [Size(16), NullValue("")]
        public string Ortsbesichtigung
        {
            get { return fOrtsbesichtigung; }
            set { SetPropertyValue("Ortsbesichtigung", ref fOrtsbesichtigung, value); }
        }
        string fOrtsbesichtigungDiktat;
        [Size(16), NullValue("")]
        public string OrtsbesichtigungDiktat
        {
            get { return fOrtsbesichtigungDiktat; }
            set { SetPropertyValue("OrtsbesichtigungDiktat", ref fOrtsbesichtigungDiktat, value); }
        }
        string fPorto;
        [Size(12), NullValue("")]
        public string Porto
        {
            get { return fPorto; }
            set { SetPropertyValue("Porto", ref fPorto, value); }
        }
        string fRechnungsNr;
        /// <summary>
        /// The invoice number is plain text with no uniqueness constraint declared here. Preventing
        /// duplicate numbers is left to the code that assigns it.
        /// </summary>
        [Size(64), NullValue("")]
        public string RechnungsNr
        {
            get { return fRechnungsNr; }
            set { SetPropertyValue("RechnungsNr", ref fRechnungsNr, value); }
        }
        string fReinschriftKosten;
        [Size(12), NullValue("")]
        public string ReinschriftKosten
        {
            get { return fReinschriftKosten; }
            set { SetPropertyValue("ReinschriftKosten", ref fReinschriftKosten, value); }
        }
        string fSonstigeKosten;
        /// <summary>
        /// Unlike the other cost fields, SonstigeKosten is unlimited text. It can therefore hold
        /// more than a single number, and code summing it cannot assume it parses.
        /// </summary>
        [Size(-1), NullValue("")]
        public string SonstigeKosten
        {
            get { return fSonstigeKosten; }
            set { SetPropertyValue("SonstigeKosten", ref fSonstigeKosten, value); }
        }
        string fSonstigesZeitaufwand;
        [Size(12), NullValue("")]
        public string SonstigesZeitaufwand
        {
            get { return fSonstigesZeitaufwand; }
            set { SetPropertyValue("SonstigesZeitaufwand", ref fSonstigesZeitaufwand, value); }
        }
        string fSonstigesZeitaufwandText;
        [Size(-1), NullValue("")]
        public string SonstigesZeitaufwandText
        {
            get { return fSonstigesZeitaufwandText; }
            set { SetPropertyValue("SonstigesZeitaufwandText", ref fSonstigesZeitaufwandText, value); }
        }
        string fSonstigeText;
        [Size(-1), NullValue("")]
        public string SonstigeText
        {
            get { return fSonstigeText; }
            set { SetPropertyValue("SonstigeText", ref fSonstigeText, value); }
        }
        string fSpesen;
        [Size(12), NullValue("")]
        public string Spesen
        {
            get { return fSpesen; }
            set { SetPropertyValue("Spesen", ref fSpesen, value); }
        }
        string fSpesenText;
        [Size(-1), NullValue("")]
        public string SpesenText
        {
            get { return fSpesenText; }
            set { SetPropertyValue("SpesenText", ref fSpesenText, value); }
        }
        string fStueckAbzuege;
        [Size(12), NullValue("")]
        public string StueckAbzuege
        {
            get { return fStueckAbzuege; }
            set { SetPropertyValue("StueckAbzuege", ref fStueckAbzuege, value); }
        }
        string fStueckFarbkopien;
        [Size(12), NullValue("")]
        public string StueckFarbkopien
        {
            get { return fStueckFarbkopien; }
            set { SetPropertyValue("StueckFarbkopien", ref fStueckFarbkopien, value); }
        }
        string fStueckKostenFarbkopien;
        [Size(12), NullValue("")]
        public string StueckKostenFarbkopien
        {
            get { return fStueckKostenFarbkopien; }
            set { SetPropertyValue("StueckKostenFarbkopien", ref fStueckKostenFarbkopien, value); }
        }
        string fStueckOrginale;
        [Size(12), NullValue("")]
        public string StueckOrginale
        {
            get { return fStueckOrginale; }
            set { SetPropertyValue("StueckOrginale", ref fStueckOrginale, value); }
        }
        string fStundenAushilfe;
        [Size(12), NullValue("")]
        public string StundenAushilfe
        {
            get { return fStundenAushilfe; }
            set { SetPropertyValue("StundenAushilfe", ref fStundenAushilfe, value); }
        }
        string fStundenLohnAushilfe;
        [Size(12), NullValue("")]
        public string StundenLohnAushilfe
        {
            get { return fStundenLohnAushilfe; }
            set { SetPropertyValue("StundenLohnAushilfe", ref fStundenLohnAushilfe, value); }
        }
        string fStundenSatz;
        [Size(12), NullValue("")]
        public string StundenSatz
        {
            get { return fStundenSatz; }
            set { SetPropertyValue("StundenSatz", ref fStundenSatz, value); }
        }
        string fStundenVorbereitung;
        /// <summary>
        /// The preparation hours are 32 characters wide, wider than the other hour fields at 12, so
        /// they can hold longer entries.
        /// </summary>
        [Size(32), NullValue("")]
        public string StundenVorbereitung
        {
            get { return fStundenVorbereitung; }
            set { SetPropertyValue("StundenVorbereitung", ref fStundenVorbereitung, value); }
        }
        string fZahlungsbedingung;
        /// <summary>
        /// The payment terms are unlimited free text that is carried onto the invoice as written.
        /// </summary>
        [Size(-1), NullValue("")]
        public string Zahlungsbedingung
        {
            get { return fZahlungsbedingung; }
            set { SetPropertyValue("Zahlungsbedingung", ref fZahlungsbedingung, value); }
        }
        /// <summary>
        /// This constructor binds the object to the given Session, which loads it, tracks its
        /// changes and commits it. Objects meant to be saved together should share one Session.
        /// </summary>
        public RechnungGutachten(Session session) : base(session) { }
        /// <summary>
        /// The parameterless constructor attaches to Session.DefaultSession, so objects made this
        /// way are not in the caller's own Session and cannot be committed or related through it.
        /// </summary>
        public RechnungGutachten() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, never for rows loaded from
        /// the database. That makes it the place for initial values, and none are set here.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }


    /// <summary>
    /// Fee table row identified by its fee number. Taetigkeiten.GebuehrenNummer points at this key
    /// by matching the string, with no foreign key.
    /// </summary>
    public class Gebuehr : XPLiteObject
    {
        string fGebuehren;
        [Size(-1), NullValue("")]
        public string Gebuehren
        {
            get { return fGebuehren; }
            set { SetPropertyValue("Gebuehren", ref fGebuehren, value); }
        }
        string fGebuehrenNummer;
        /// <summary>
        /// Key() without true means the key is not generated. Callers must assign a unique
        /// GebuehrenNummer before saving, because a second object with the same number collides
        /// with the existing row.
        /// </summary>
        [Key(), Size(255), NullValue("")]
        public string GebuehrenNummer
        {
            get { return fGebuehrenNummer; }
            set { SetPropertyValue("GebuehrenNummer", ref fGebuehrenNummer, value); }
        }
        string fStundensatz;
        /// <summary>
        /// The hourly rate is stored as unlimited text, so a lookup by fee number returns a string
        /// that the caller must parse before using it in a calculation.
        /// </summary>
        [Size(-1), NullValue("")]
        public string Stundensatz
        {
            get { return fStundensatz; }
            set { SetPropertyValue("Stundensatz", ref fStundensatz, value); }
        }
        public Gebuehr(Session session) : base(session) { }
        public Gebuehr() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    public class Appointments : XPLiteObject
    {
        bool fAllDayEvent;
        public bool AllDayEvent
        {
            get { return fAllDayEvent; }
            set { SetPropertyValue("AllDayEvent", ref fAllDayEvent, value); }
        }
        byte[] fAllProperties;
        /// <summary>
        /// The byte array has no Size, so XPO maps it to its default binary column. It is stored
        /// and returned as a whole, and this class never reads inside it.
        /// </summary>
        public byte[] AllProperties
        {
            get { return fAllProperties; }
            set { SetPropertyValue("AllProperties", ref fAllProperties, value); }
        }
        int fAppointmentID;
        [Key(true)]
        public int AppointmentID
        {
            get { return fAppointmentID; }
            set { SetPropertyValue<int>("AppointmentID", ref fAppointmentID, value); }
        }
        DateTime fEndDateTime;
        /// <summary>
        /// DateTime is a value type with no NullValue attribute here, so an appointment never given
        /// an end time keeps DateTime.MinValue in this property.
        /// </summary>
        public DateTime EndDateTime
        {
            get { return fEndDateTime; }
            set { SetPropertyValue("EndDateTime", ref fEndDateTime, value); }
        }
        string fOwnerKey;
        /// <summary>
        /// OwnerKey is unlimited text with no declared relation. Linking an appointment to its
        /// owner relies on string equality alone.
        /// </summary>
        [Size(-1), NullValue("")]
        public string OwnerKey
        {
            get { return fOwnerKey; }
            set { SetPropertyValue("OwnerKey", ref fOwnerKey, value); }
        }
        DateTime fStartDateTime;
        public DateTime StartDateTime
        {
            get { return fStartDateTime; }
            set { SetPropertyValue("StartDateTime", ref fStartDateTime, value); }
        }
        string fSubject;
        [Size(-1), NullValue("")]
        public string Subject
        {
            get { return fSubject; }
            set { SetPropertyValue("Subject", ref fSubject, value); }
        }
        public Appointments(Session session) : base(session) { }
        public Appointments() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
    /// <summary>
    /// Activity list row whose integer Sortierung is both the display order and the primary key.
    /// </summary>
    public class Taetigkeiten : XPLiteObject
    {
        string fGebuehrenNummer;
        /// <summary>
        /// The column is unlimited here while the Gebuehr key is limited to 255 characters. Values
        /// only find a fee when they match a GebuehrenNummer exactly.
        /// </summary>
        [Size(-1), NullValue("")]
        public string GebuehrenNummer
        {
            get { return fGebuehrenNummer; }
            set { SetPropertyValue("GebuehrenNummer", ref fGebuehrenNummer, value); }
        }
        string fRechnungGruppe;
        [Size(-1), NullValue("")]
        public string RechnungGruppe
        {
            get { return fRechnungGruppe; }
            set { SetPropertyValue("RechnungGruppe", ref fRechnungGruppe, value); }
        }
        int fSortierung;
        /// <summary>
        /// The key is not generated, so the caller must pick a Sortierung that no other row uses.
        /// Two activities can therefore never share a position, and moving one to an occupied slot
        /// means first freeing or renumbering that slot.
        /// </summary>
        [Key()]
        public int Sortierung
        {
            get { return fSortierung; }
            set { SetPropertyValue<int>("Sortierung", ref fSortierung, value); }
        }
        string fTaetigkeit;
        [Size(-1), NullValue("")]
        public string Taetigkeit
        {
            get { return fTaetigkeit; }
            set { SetPropertyValue("Taetigkeit", ref fTaetigkeit, value); }
        }
        public Taetigkeiten(Session session) : base(session) { }
        public Taetigkeiten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
    public class GutachtenPrivatDaten : XPLiteObject
    {
        string fAusfertigungGutachten;
        [Size(128), NullValue("")]
        public string AusfertigungGutachten
        {
            get { return fAusfertigungGutachten; }
            set { SetPropertyValue("AusfertigungGutachten", ref fAusfertigungGutachten, value); }
        }
        string fBemerkungZurAkte;
        [Size(-1), NullValue("")]
        public string BemerkungZurAkte
        {
            get { return fBemerkungZurAkte; }
            set { SetPropertyValue("BemerkungZurAkte", ref fBemerkungZurAkte, value); }
        }
        string fBesichtigungsDatum;
        /// <summary>
        /// Inspection date and time are stored as text (64 characters each, and 128 for the end
        /// time). Sorting or comparing them compares strings, not points in time.
        /// </summary>
        [Size(64), NullValue("")]
        public string BesichtigungsDatum
        {
            get { return fBesichtigungsDatum; }
            set { SetPropertyValue("BesichtigungsDatum", ref fBesichtigungsDatum, value); }
        }
        string fBesichtigungsObjekt;
        [Size(-1), NullValue("")]
        public string BesichtigungsObjekt
        {
            get { return fBesichtigungsObjekt; }
            set { SetPropertyValue("BesichtigungsObjekt", ref fBesichtigungsObjekt, value); }
        }
        string fBesichtigungsZeit;
        [Size(64), NullValue("")]
        public string BesichtigungsZeit
        {
            get { return fBesichtigungsZeit; }
            set { SetPropertyValue("BesichtigungsZeit", ref fBesichtigungsZeit, value); }
        }
        string fBesichtigungsZeitEnde;
        [Size(128), NullValue("")]
        public string BesichtigungsZeitEnde
        {
            get { return fBesichtigungsZeitEnde; }
            set { SetPropertyValue("BesichtigungsZeitEnde", ref fBesichtigungsZeitEnde, value); }
        }
        string fFertigstellung;
        [Size(128), NullValue("")]
        public string Fertigstellung
        {
            get { return fFertigstellung; }
            set { SetPropertyValue("Fertigstellung", ref fFertigstellung, value); }
        }
        string fGutachtenAuftragDatum;
        [Size(64), NullValue("")]
        public string GutachtenAuftragDatum
        {
            get { return fGutachtenAuftragDatum; }
            set { SetPropertyValue("GutachtenAuftragDatum", ref fGutachtenAuftragDatum, value); }
        }
        string fGutachtenForm;
        [Size(64), NullValue("")]
        public string GutachtenForm
        {
            get { return fGutachtenForm; }
            set { SetPropertyValue("GutachtenForm", ref fGutachtenForm, value); }
        }
        string fGutachtenID;
        /// <summary>
        /// GutachtenID is separate from the integer ID key and is not declared unique, so one
        /// GutachtenID can in principle appear on several rows. Lookups by it may return more than
        /// one object.
        /// </summary>
        [Size(128), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue("GutachtenID", ref fGutachtenID, value); }
        }
        int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        string fKilometergeld;
        /// <summary>
        /// The mileage allowance, cost, hourly rate and advance are all text columns. Values are
        /// kept exactly as entered, and parsing them for totals is left to the caller.
        /// </summary>
        [Size(32), NullValue("")]
        public string Kilometergeld
        {
            get { return fKilometergeld; }
            set { SetPropertyValue("Kilometergeld", ref fKilometergeld, value); }
        }
        string fKosten;
        [Size(32), NullValue("")]
        public string Kosten
        {
            get { return fKosten; }
            set { SetPropertyValue("Kosten", ref fKosten, value); }
        }
        string fKundenzeichen;
        [Size(-1), NullValue("")]
        public string Kundenzeichen
        {
            get { return fKundenzeichen; }
            set { SetPropertyValue("Kundenzeichen", ref fKundenzeichen, value); }
        }
        string fSache;
        [Size(-1), NullValue("")]
        public string Sache
        {
            get { return fSache; }
            set { SetPropertyValue("Sache", ref fSache, value); }
        }
        string fStundensatz;
        [Size(64), NullValue("")]
        public string Stundensatz
        {
            get { return fStundensatz; }
            set { SetPropertyValue("Stundensatz", ref fStundensatz, value); }
        }
        string fZweckDesGutachtens;
        [Size(-1), NullValue("")]
        public string ZweckDesGutachtens
        {
            get { return fZweckDesGutachtens; }
            set { SetPropertyValue("ZweckDesGutachtens", ref fZweckDesGutachtens, value); }
        }
        string fVorschuss;
        [Size(32), NullValue("")]
        public string Vorschuss
        {
            get { return fVorschuss; }
            set { SetPropertyValue("Vorschuss", ref fVorschuss, value); }
        }

        /// <summary>
        /// As in the other classes, pass the Session that will commit the object. The parameterless
        /// overload below uses Session.DefaultSession instead.
        /// </summary>
        public GutachtenPrivatDaten(Session session) : base(session) { }
        public GutachtenPrivatDaten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
