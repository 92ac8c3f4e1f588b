/*
 * Maps one database table per class onto DevExpress XPO persistent objects: each class derives
 * from XPLiteObject and pairs one private backing field with one public property per column. Every
 * setter goes through SetPropertyValue, so the owning Session sees the object as changed, and
 * nothing reaches the database until that session or a unit of work commits it. Integer keys
 * marked Key(true) are generated on the first save, while the three keys declared without that
 * flag must be set by the caller beforehand. String columns carry a Size for the schema and, apart
 * from one key, NullValue(""), so an empty string and a database NULL read back the same. No class
 * holds a reference to another; rows relate only through matching column values such as
 * GutachtenID.
 */
namespace GutachterDBV60
{
    using System;
    using DevExpress.Xpo;

    /// <summary>
    /// Table AktenStatus, with the columns of the linq2db model DataModels.AktenStatus.
    /// </summary>
    public class AktenStatus : XPLiteObject
    {
        /// <summary>
        /// Backing field for the generated identity; on a new object it stays 0 until XPO saves the
        /// row and reads back the value the database assigned.
        /// </summary>
        private int fID;
        /// <summary>
        /// Key(true) makes ID the primary key with automatic generation, so code creating a new
        /// AktenStatus leaves ID alone and reads it only after the first save.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            // SetPropertyValue assigns the field and, when the value actually changes, tells the
            // session and any bound listeners; the first argument must match the property name
            // exactly, or the change is reported for the wrong member.
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        /// <summary>
        /// Status is a plain int with no check in the setter, so any integer, including 0 and
        /// negatives, is stored unchanged.
        /// </summary>
        private int fStatus;
        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue<int>("Status", ref fStatus, value); }
        }
        private string fStatusText;
        /// <summary>
        /// Size(255) fixes the column length XPO uses when it creates or updates the schema.
        /// NullValue("") writes an empty string as NULL and turns a NULL read from the database
        /// into "", so loaded objects show "" rather than null for a missing text.
        /// </summary>
        [Size(255), NullValue("")]
        public string StatusText
        {
            get { return fStatusText; }
            set { SetPropertyValue<string>("StatusText", ref fStatusText, value); }
        }
        /// <summary>
        /// StatusFarbe is kept as an int; this class does not convert it to or from a colour type,
        /// so callers handle that conversion.
        /// </summary>
        private int fStatusFarbe;
        public int StatusFarbe
        {
            get { return fStatusFarbe; }
            set { SetPropertyValue<int>("StatusFarbe", ref fStatusFarbe, value); }
        }
        /// <summary>
        /// NichtAnzeigen is an int column rather than a bool, so values other than 0 and 1 can be
        /// stored; the setter does not restrict it.
        /// </summary>
        private int fNichtAnzeigen;
        public int NichtAnzeigen
        {
            get { return fNichtAnzeigen; }
            set { SetPropertyValue<int>("NichtAnzeigen", ref fNichtAnzeigen, value); }
        }
        /// <summary>
        /// Binds the object to the given Session; XPO uses a constructor of this shape when it
        /// materialises loaded rows, and objects that are meant to be committed together should
        /// share the same session.
        /// </summary>
        public AktenStatus(Session session) : base(session) { }
        /// <summary>
        /// The parameterless form attaches the object to the static Session.DefaultSession, so it
        /// is not part of any unit of work the caller opened separately.
        /// </summary>
        public AktenStatus() : base(Session.DefaultSession) { }
        /// <summary>
        /// AfterConstruction runs for objects created in code, not for rows loaded from the
        /// database, and is where initial column values would be set; here it only calls the base,
        /// so fields start at their .NET defaults: 0, false or null.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table AuftragsbestaetigungDaten, with the columns of the linq2db model DataModels.AuftragsbestaetigungDaten.
    /// </summary>
    public class AuftragsbestaetigungDaten : XPLiteObject
    {
        /// <summary>
        /// Generated identity like the other Key(true) tables; a new AuftragsbestaetigungDaten
        /// reports 0 here until it has been saved once.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        /// <summary>
        /// GutachtenID is an ordinary text column in this table, not a key, so several rows may
        /// carry the same value; its 255 characters are wider than the nine that
        /// GutachtenGerichtsDaten allows for its key of the same name.
        /// </summary>
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        /// <summary>
        /// Free text of at most 255 characters, the column width produced by Size(255).
        /// </summary>
        private string fZweckDesGutachtens;
        [Size(255), NullValue("")]
        public string ZweckDesGutachtens
        {
            get { return fZweckDesGutachtens; }
            set { SetPropertyValue<string>("ZweckDesGutachtens", ref fZweckDesGutachtens, value); }
        }
        /// <summary>
        /// KostenVorschuss is held as text, not as a number, so any calculation has to parse the
        /// string first and must cope with "", which is also what a NULL in the column reads back
        /// as.
        /// </summary>
        private string fKostenVorschuss;
        [Size(255), NullValue("")]
        public string KostenVorschuss
        {
            get { return fKostenVorschuss; }
            set { SetPropertyValue<string>("KostenVorschuss", ref fKostenVorschuss, value); }
        }
        /// <summary>
        /// Use this constructor with the caller's Session or UnitOfWork when the row should be
        /// saved in the same transaction as other objects.
        /// </summary>
        public AuftragsbestaetigungDaten(Session session) : base(session) { }
        public AuftragsbestaetigungDaten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table BildDokumentationLetzterPath, with the columns of the linq2db model DataModels.BildDokumentationLetzterPath.
    /// </summary>
    public class BildDokumentationLetzterPath : XPLiteObject
    {
        /// <summary>
        /// The generated key of this table is named IDD, not ID; queries by key must use the name
        /// each class declares.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        /// <summary>
        /// TerminalID stores the terminal as an int, while BriefkopfVorlage and VorlageDateiauswahl
        /// keep TerminalNr as text, so matching rows across these tables needs a conversion between
        /// number and string.
        /// </summary>
        private int fTerminalID;
        public int TerminalID
        {
            get { return fTerminalID; }
            set { SetPropertyValue<int>("TerminalID", ref fTerminalID, value); }
        }
        private string fLetzterPath;
        /// <summary>
        /// SizeAttribute.Unlimited asks XPO for an unbounded text column instead of a fixed length,
        /// so a path longer than 255 characters is kept whole.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string LetzterPath
        {
            // The getter returns the stored string; after a reload it is "" rather than null
            // whenever the column held NULL, because of NullValue("").
            get { return fLetzterPath; }
            set { SetPropertyValue<string>("LetzterPath", ref fLetzterPath, value); }
        }
        /// <summary>
        /// XPO calls this Session constructor when it loads rows of this table, so it must stay
        /// public and keep this signature.
        /// </summary>
        public BildDokumentationLetzterPath(Session session) : base(session) { }
        public BildDokumentationLetzterPath() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table BildDokumentationsParameter, with the columns of the linq2db model DataModels.BildDokumentationsParameter.
    /// </summary>
    public class BildDokumentationsParameter : XPLiteObject
    {
        /// <summary>
        /// Generated key; Number and TerminaID below are ordinary columns, and this mapping
        /// declares no unique index over them, so two rows with the same pair can exist.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        /// <summary>
        /// Number is a plain int next to the generated IDD; which row a caller uses is decided by
        /// its own query, not by the mapping.
        /// </summary>
        private int fNumber;
        public int Number
        {
            get { return fNumber; }
            set { SetPropertyValue<int>("Number", ref fNumber, value); }
        }
        /// <summary>
        /// The spelling TerminaID is used consistently by the field, the property and the
        /// SetPropertyValue call, and XPO names the column after the property, so queries must use
        /// TerminaID exactly.
        /// </summary>
        private int fTerminaID;
        public int TerminaID
        {
            get { return fTerminaID; }
            set { SetPropertyValue<int>("TerminaID", ref fTerminaID, value); }
        }
        /// <summary>
        /// TableTyp has no range check; any int is accepted and stored.
        /// </summary>
        private int fTableTyp;
        public int TableTyp
        {
            get { return fTableTyp; }
            set { SetPropertyValue<int>("TableTyp", ref fTableTyp, value); }
        }
        /// <summary>
        /// A count held as int; the setter does not reject negative values.
        /// </summary>
        private int fAnzahlLeerzeichenZwischen2Bildern;
        public int AnzahlLeerzeichenZwischen2Bildern
        {
            get { return fAnzahlLeerzeichenZwischen2Bildern; }
            set { SetPropertyValue<int>("AnzahlLeerzeichenZwischen2Bildern", ref fAnzahlLeerzeichenZwischen2Bildern, value); }
        }
        /// <summary>
        /// LangeKante, RahmenStaerke and TabelleNachRechtsSchieben are doubles, unlike the other
        /// numbers in this class, so fractional values survive the round trip to the database.
        /// </summary>
        private double fLangeKante;
        public double LangeKante
        {
            get { return fLangeKante; }
            // Being binary floating point, a double cannot hold every decimal exactly; 0.1 + 0.2,
            // for example, yields 0.30000000000000004, so comparisons with stored values should
            // allow a small tolerance.
            set { SetPropertyValue<double>("LangeKante", ref fLangeKante, value); }
        }
        private double fRahmenStaerke;
        public double RahmenStaerke
        {
            get { return fRahmenStaerke; }
            set { SetPropertyValue<double>("RahmenStaerke", ref fRahmenStaerke, value); }
        }
        private double fTabelleNachRechtsSchieben;
        public double TabelleNachRechtsSchieben
        {
            get { return fTabelleNachRechtsSchieben; }
            set { SetPropertyValue<double>("TabelleNachRechtsSchieben", ref fTabelleNachRechtsSchieben, value); }
        }
        /// <summary>
        /// DPI and Quality are ints without bounds checks; a zero or negative value is written to
        /// the database unchanged.
        /// </summary>
        private int fDPI;
        public int DPI
        {
            get { return fDPI; }
            set { SetPropertyValue<int>("DPI", ref fDPI, value); }
        }
        private int fQuality;
        public int Quality
        {
            get { return fQuality; }
            set { SetPropertyValue<int>("Quality", ref fQuality, value); }
        }
        /// <summary>
        /// SeitenUmbruchNachXBildern accepts 0; code that divides by it or takes a remainder such
        /// as index % SeitenUmbruchNachXBildern must handle zero itself, since the mapping does
        /// not.
        /// </summary>
        private int fSeitenUmbruchNachXBildern;
        public int SeitenUmbruchNachXBildern
        {
            get { return fSeitenUmbruchNachXBildern; }
            set { SetPropertyValue<int>("SeitenUmbruchNachXBildern", ref fSeitenUmbruchNachXBildern, value); }
        }
        /// <summary>
        /// BildNummerierunginBold and the later switches DateinameAusgeben, AufnahmeDatumAusgeben,
        /// BilderAufGleicheHoehe and BeschreibungAusgeben are int columns, so readers and writers
        /// must agree on which numbers mean on and off.
        /// </summary>
        private int fBildNummerierunginBold;
        public int BildNummerierunginBold
        {
            get { return fBildNummerierunginBold; }
            set { SetPropertyValue<int>("BildNummerierunginBold", ref fBildNummerierunginBold, value); }
        }
        private int fDateinameAusgeben;
        public int DateinameAusgeben
        {
            get { return fDateinameAusgeben; }
            set { SetPropertyValue<int>("DateinameAusgeben", ref fDateinameAusgeben, value); }
        }
        private string fVortextDateiname;
        /// <summary>
        /// Size(24) gives this prefix text a 24-character column; the same limit applies to
        /// VortextAufnahmeDatum below.
        /// </summary>
        [Size(24), NullValue("")]
        public string VortextDateiname
        {
            get { return fVortextDateiname; }
            set { SetPropertyValue<string>("VortextDateiname", ref fVortextDateiname, value); }
        }
        private int fAufnahmeDatumAusgeben;
        public int AufnahmeDatumAusgeben
        {
            get { return fAufnahmeDatumAusgeben; }
            set { SetPropertyValue<int>("AufnahmeDatumAusgeben", ref fAufnahmeDatumAusgeben, value); }
        }
        private string fVortextAufnahmeDatum;
        [Size(24), NullValue("")]
        public string VortextAufnahmeDatum
        {
            get { return fVortextAufnahmeDatum; }
            set { SetPropertyValue<string>("VortextAufnahmeDatum", ref fVortextAufnahmeDatum, value); }
        }
        private string fFotoNrBeschreibung;
        /// <summary>
        /// FotoNrBeschreibung gets 128 characters, between the 24 of the two prefix texts and the
        /// 255 used for most text columns in this file.
        /// </summary>
        [Size(128), NullValue("")]
        public string FotoNrBeschreibung
        {
            get { return fFotoNrBeschreibung; }
            set { SetPropertyValue<string>("FotoNrBeschreibung", ref fFotoNrBeschreibung, value); }
        }
        private int fBilderAufGleicheHoehe;
        public int BilderAufGleicheHoehe
        {
            get { return fBilderAufGleicheHoehe; }
            set { SetPropertyValue<int>("BilderAufGleicheHoehe", ref fBilderAufGleicheHoehe, value); }
        }
        private int fBeschreibungAusgeben;
        public int BeschreibungAusgeben
        {
            get { return fBeschreibungAusgeben; }
            set { SetPropertyValue<int>("BeschreibungAusgeben", ref fBeschreibungAusgeben, value); }
        }
        /// <summary>
        /// FelderAktualisieren is the only bool in this class; a new object starts with false
        /// because AfterConstruction sets nothing.
        /// </summary>
        private bool fFelderAktualisieren;
        public bool FelderAktualisieren
        {
            get { return fFelderAktualisieren; }
            set { SetPropertyValue<bool>("FelderAktualisieren", ref fFelderAktualisieren, value); }
        }
        /// <summary>
        /// All of the layout values above start at 0, 0.0 or null on a new object made with either
        /// constructor; no defaults are filled in.
        /// </summary>
        public BildDokumentationsParameter(Session session) : base(session) { }
        public BildDokumentationsParameter() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table BriefkopfVorlage, with the columns of the linq2db model DataModels.BriefkopfVorlage.
    /// </summary>
    public class BriefkopfVorlage : XPLiteObject
    {
        /// <summary>
        /// Generated identity for the letterhead template rows.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fTerminalNr;
        /// <summary>
        /// TerminalNr is text of at most 24 characters here but 255 in VorlageDateiauswahl, so a
        /// value that fits there may be too long for this column.
        /// </summary>
        [Size(24), NullValue("")]
        public string TerminalNr
        {
            get { return fTerminalNr; }
            set { SetPropertyValue<string>("TerminalNr", ref fTerminalNr, value); }
        }
        private string fDokument;
        /// <summary>
        /// Dokument and Briefkopf are unbounded text columns, so a long string is kept whole; both
        /// are strings, not byte arrays.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<string>("Dokument", ref fDokument, value); }
        }
        private string fBriefkopf;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Briefkopf
        {
            get { return fBriefkopf; }
            set { SetPropertyValue<string>("Briefkopf", ref fBriefkopf, value); }
        }
        /// <summary>
        /// KeinBriefkopfVerwenden is a bool that starts as false; the class does not clear
        /// Briefkopf when it is set to true, the two are written independently.
        /// </summary>
        private bool fKeinBriefkopfVerwenden;
        public bool KeinBriefkopfVerwenden
        {
            get { return fKeinBriefkopfVerwenden; }
            set { SetPropertyValue<bool>("KeinBriefkopfVerwenden", ref fKeinBriefkopfVerwenden, value); }
        }
        public BriefkopfVorlage(Session session) : base(session) { }
        public BriefkopfVorlage() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table DatenFeststellungen, with the columns of the linq2db model DataModels.DatenFeststellungen.
    /// </summary>
    public class DatenFeststellungen : XPLiteObject
    {
        /// <summary>
        /// Generated key; rows are found by GutachtenID rather than by this number.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fGutachtenID;
        /// <summary>
        /// GutachtenID is limited to 16 characters here, as in EinladungDaten, while most other
        /// tables allow 255 and GutachtenGerichtsDaten only 9.
        /// </summary>
        [Size(16), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        /// <summary>
        /// T1 to T32 are thirty-two text columns with identical mapping; they are separate columns
        /// rather than a list, so a 33rd slot would need a new field, property and column.
        /// </summary>
        private string fT1;
        /// <summary>
        /// Each slot stores "" as NULL, so after a reload an untouched slot and one that was
        /// cleared to "" look the same.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T1
        {
            get { return fT1; }
            // When this block is copied for another slot, the name passed to SetPropertyValue must
            // follow the new property; a copy that keeps the old name reports its changes under
            // the wrong member.
            set { SetPropertyValue<string>("T1", ref fT1, value); }
        }
        private string fT2;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T2
        {
            get { return fT2; }
            set { SetPropertyValue<string>("T2", ref fT2, value); }
        }
        private string fT3;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T3
        {
            get { return fT3; }
            set { SetPropertyValue<string>("T3", ref fT3, value); }
        }
        private string fT4;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T4
        {
            get { return fT4; }
            set { SetPropertyValue<string>("T4", ref fT4, value); }
        }
        private string fT5;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T5
        {
            get { return fT5; }
            set { SetPropertyValue<string>("T5", ref fT5, value); }
        }
        private string fT6;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T6
        {
            get { return fT6; }
            set { SetPropertyValue<string>("T6", ref fT6, value); }
        }
        private string fT7;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T7
        {
            get { return fT7; }
            set { SetPropertyValue<string>("T7", ref fT7, value); }
        }
        private string fT8;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T8
        {
            get { return fT8; }
            set { SetPropertyValue<string>("T8", ref fT8, value); }
        }
        private string fT9;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T9
        {
            get { return fT9; }
            set { SetPropertyValue<string>("T9", ref fT9, value); }
        }
        /// <summary>
        /// Slot numbering continues without gaps from T1 to T32, so loops that build the property
        /// name as "T" plus a number from 1 to 32 find a property for each value.
        /// </summary>
        private string fT10;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T10
        {
            get { return fT10; }
            set { SetPropertyValue<string>("T10", ref fT10, value); }
        }
        private string fT11;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T11
        {
            get { return fT11; }
            set { SetPropertyValue<string>("T11", ref fT11, value); }
        }
        private string fT12;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T12
        {
            get { return fT12; }
            set { SetPropertyValue<string>("T12", ref fT12, value); }
        }
        private string fT13;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T13
        {
            get { return fT13; }
            set { SetPropertyValue<string>("T13", ref fT13, value); }
        }
        private string fT14;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T14
        {
            get { return fT14; }
            set { SetPropertyValue<string>("T14", ref fT14, value); }
        }
        private string fT15;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T15
        {
            get { return fT15; }
            set { SetPropertyValue<string>("T15", ref fT15, value); }
        }
        private string fT16;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T16
        {
            get { return fT16; }
            set { SetPropertyValue<string>("T16", ref fT16, value); }
        }
        private string fT17;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T17
        {
            get { return fT17; }
            set { SetPropertyValue<string>("T17", ref fT17, value); }
        }
        private string fT18;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T18
        {
            get { return fT18; }
            set { SetPropertyValue<string>("T18", ref fT18, value); }
        }
        private string fT19;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T19
        {
            get { return fT19; }
            set { SetPropertyValue<string>("T19", ref fT19, value); }
        }
        private string fT20;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T20
        {
            get { return fT20; }
            set { SetPropertyValue<string>("T20", ref fT20, value); }
        }
        private string fT21;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T21
        {
            get { return fT21; }
            set { SetPropertyValue<string>("T21", ref fT21, value); }
        }
        private string fT22;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T22
        {
            get { return fT22; }
            set { SetPropertyValue<string>("T22", ref fT22, value); }
        }
        private string fT23;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T23
        {
            get { return fT23; }
            set { SetPropertyValue<string>("T23", ref fT23, value); }
        }
        private string fT24;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T24
        {
            get { return fT24; }
            set { SetPropertyValue<string>("T24", ref fT24, value); }
        }
        private string fT25;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T25
        {
            get { return fT25; }
            set { SetPropertyValue<string>("T25", ref fT25, value); }
        }
        private string fT26;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T26
        {
            get { return fT26; }
            set { SetPropertyValue<string>("T26", ref fT26, value); }
        }
        private string fT27;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T27
        {
            get { return fT27; }
            set { SetPropertyValue<string>("T27", ref fT27, value); }
        }
        private string fT28;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T28
        {
            get { return fT28; }
            set { SetPropertyValue<string>("T28", ref fT28, value); }
        }
        private string fT29;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T29
        {
            get { return fT29; }
            set { SetPropertyValue<string>("T29", ref fT29, value); }
        }
        private string fT30;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T30
        {
            get { return fT30; }
            set { SetPropertyValue<string>("T30", ref fT30, value); }
        }
        private string fT31;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T31
        {
            get { return fT31; }
            set { SetPropertyValue<string>("T31", ref fT31, value); }
        }
        private string fT32;
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string T32
        {
            get { return fT32; }
            set { SetPropertyValue<string>("T32", ref fT32, value); }
        }
        /// <summary>
        /// Objects of this class are wide; loading many through one session keeps all of them in
        /// that session's cache until it is disposed.
        /// </summary>
        public DatenFeststellungen(Session session) : base(session) { }
        public DatenFeststellungen() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table DokumentenAblagePath, with the columns of the linq2db model DataModels.DokumentenAblagePath.
    /// </summary>
    public class DokumentenAblagePath : XPLiteObject
    {
        /// <summary>
        /// Numbers is the primary key of this table but, unlike the Key(true) tables, is not
        /// generated.
        /// </summary>
        private int fNumbers;
        /// <summary>
        /// A plain Key without automatic generation: the caller must set Numbers before saving a
        /// new object; left unset, the row is saved with key 0, and a second new object using a key
        /// already present collides on the primary key.
        /// </summary>
        [Key]
        public int Numbers
        {
            get { return fNumbers; }
            set { SetPropertyValue<int>("Numbers", ref fNumbers, value); }
        }
        private string fVerzeichnissText;
        /// <summary>
        /// VerzeichnissText is unbounded text, so long directory strings are not cut at 255
        /// characters.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string VerzeichnissText
        {
            get { return fVerzeichnissText; }
            set { SetPropertyValue<string>("VerzeichnissText", ref fVerzeichnissText, value); }
        }
        public DokumentenAblagePath(Session session) : base(session) { }
        public DokumentenAblagePath() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table EinladungDaten, with the columns of the linq2db model DataModels.EinladungDaten.
    /// </summary>
    public class EinladungDaten : XPLiteObject
    {
        /// <summary>
        /// Generated identity; several invitation rows can belong to one GutachtenID.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        /// <summary>
        /// Aktuell is a bool, and no rule in this class keeps it true on only one row per
        /// GutachtenID; if that matters, the writing code has to keep it consistent.
        /// </summary>
        private bool fAktuell;
        public bool Aktuell
        {
            get { return fAktuell; }
            set { SetPropertyValue<bool>("Aktuell", ref fAktuell, value); }
        }
        private string fGutachtenID;
        /// <summary>
        /// Sixteen-character GutachtenID, the same width as in DatenFeststellungen.
        /// </summary>
        [Size(16), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        /// <summary>
        /// Note the spelling Einladungnr; EinladungTextzuordnung declares a similar EinladungsNr,
        /// and queries must use each class's exact property name.
        /// </summary>
        private int fEinladungnr;
        public int Einladungnr
        {
            get { return fEinladungnr; }
            set { SetPropertyValue<int>("Einladungnr", ref fEinladungnr, value); }
        }
        private string fDatum;
        /// <summary>
        /// Datum and Zeit are text of up to 32 characters, not DateTime, so sorting on them uses
        /// string order: "10.01." comes before "9.01." because '1' sorts before '9'.
        /// </summary>
        [Size(32), NullValue("")]
        public string Datum
        {
            get { return fDatum; }
            set { SetPropertyValue<string>("Datum", ref fDatum, value); }
        }
        private string fZeit;
        [Size(32), NullValue("")]
        public string Zeit
        {
            get { return fZeit; }
            set { SetPropertyValue<string>("Zeit", ref fZeit, value); }
        }
        private string fGeladenAm;
        /// <summary>
        /// GeladenAm is free text of 64 characters; the class does not parse or validate it.
        /// </summary>
        [Size(64), NullValue("")]
        public string GeladenAm
        {
            get { return fGeladenAm; }
            set { SetPropertyValue<string>("GeladenAm", ref fGeladenAm, value); }
        }
        public EinladungDaten(Session session) : base(session) { }
        public EinladungDaten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table EinladungTextzuordnung, with the columns of the linq2db model DataModels.EinladungTextzuordnung.
    /// </summary>
    public class EinladungTextzuordnung : XPLiteObject
    {
        /// <summary>
        /// Nummer is the generated key here, while EinladungsNr below is a separate data column.
        /// </summary>
        private int fNummer;
        [Key(true)]
        public int Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<int>("Nummer", ref fNummer, value); }
        }
        /// <summary>
        /// EinladungsNr is an ordinary int, so the mapping allows many rows with the same number.
        /// </summary>
        private int fEinladungsNr;
        public int EinladungsNr
        {
            get { return fEinladungsNr; }
            set { SetPropertyValue<int>("EinladungsNr", ref fEinladungsNr, value); }
        }
        /// <summary>
        /// Reporter and Word are independent bools, so the mapping allows both, one or neither to
        /// be true.
        /// </summary>
        private bool fReporter;
        public bool Reporter
        {
            get { return fReporter; }
            set { SetPropertyValue<bool>("Reporter", ref fReporter, value); }
        }
        private bool fWord;
        public bool Word
        {
            get { return fWord; }
            set { SetPropertyValue<bool>("Word", ref fWord, value); }
        }
        private string fGutachtenTyp;
        /// <summary>
        /// GutachtenTyp gets 64 characters here but 255 in VorlageDateiauswahl, so a type name
        /// longer than 64 cannot be stored in this table.
        /// </summary>
        [Size(64), NullValue("")]
        public string GutachtenTyp
        {
            get { return fGutachtenTyp; }
            set { SetPropertyValue<string>("GutachtenTyp", ref fGutachtenTyp, value); }
        }
        private string fDateiname;
        /// <summary>
        /// Dateiname is limited to 64 characters; a longer file name does not fit this column.
        /// </summary>
        [Size(64), NullValue("")]
        public string Dateiname
        {
            get { return fDateiname; }
            set { SetPropertyValue<string>("Dateiname", ref fDateiname, value); }
        }
        public EinladungTextzuordnung(Session session) : base(session) { }
        public EinladungTextzuordnung() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table GutachtenGerichtsDaten, with the columns of the linq2db model DataModels.GutachtenGerichtsDaten.
    /// </summary>
    public class GutachtenGerichtsDaten : XPLiteObject
    {
        /// <summary>
        /// The only class in this file whose primary key is a string.
        /// </summary>
        private string fGutachtenID;
        /// <summary>
        /// Key without generation plus Size(9): the caller must set GutachtenID before saving, the
        /// column holds at most nine characters, and each GutachtenID can have only one row here.
        /// NullValue is not set on the key.
        /// </summary>
        [Key, Size(9)]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            // Changing the key of an object that is already saved does not move the existing row;
            // XPO identifies the object by its key, so treat GutachtenID as fixed after the first
            // save.
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fGerichtTyp;
        /// <summary>
        /// Every string column after the key is Size(50), including the date, time and e-mail
        /// fields.
        /// </summary>
        [Size(50), NullValue("")]
        public string GerichtTyp
        {
            get { return fGerichtTyp; }
            set { SetPropertyValue<string>("GerichtTyp", ref fGerichtTyp, value); }
        }
        private string fGerichtOrt;
        [Size(50), NullValue("")]
        public string GerichtOrt
        {
            get { return fGerichtOrt; }
            set { SetPropertyValue<string>("GerichtOrt", ref fGerichtOrt, value); }
        }
        private string fGerichtStrasse;
        [Size(50), NullValue("")]
        public string GerichtStrasse
        {
            get { return fGerichtStrasse; }
            set { SetPropertyValue<string>("GerichtStrasse", ref fGerichtStrasse, value); }
        }
        private string fGerichtAnschrift2;
        [Size(50), NullValue("")]
        public string GerichtAnschrift2
        {
            get { return fGerichtAnschrift2; }
            set { SetPropertyValue<string>("GerichtAnschrift2", ref fGerichtAnschrift2, value); }
        }
        private string fAktenzeichen;
        /// <summary>
        /// Aktenzeichen is text of at most 50 characters, stored exactly as entered.
        /// </summary>
        [Size(50), NullValue("")]
        public string Aktenzeichen
        {
            get { return fAktenzeichen; }
            set { SetPropertyValue<string>("Aktenzeichen", ref fAktenzeichen, value); }
        }
        private string fGutachterauftrag;
        [Size(50), NullValue("")]
        public string Gutachterauftrag
        {
            get { return fGutachterauftrag; }
            set { SetPropertyValue<string>("Gutachterauftrag", ref fGutachterauftrag, value); }
        }
        private string fAkteneingang;
        [Size(50), NullValue("")]
        public string Akteneingang
        {
            get { return fAkteneingang; }
            set { SetPropertyValue<string>("Akteneingang", ref fAkteneingang, value); }
        }
        private string fBeweisbeschluss;
        [Size(50), NullValue("")]
        public string Beweisbeschluss
        {
            get { return fBeweisbeschluss; }
            set { SetPropertyValue<string>("Beweisbeschluss", ref fBeweisbeschluss, value); }
        }
        private string fBesichtigungsDatum;
        /// <summary>
        /// BesichtigungsDatum, BesichtigungsZeit and BesichtigungsZeitEnde are strings, so the
        /// class checks neither their format nor that the end lies after the start.
        /// </summary>
        [Size(50), NullValue("")]
        public string BesichtigungsDatum
        {
            get { return fBesichtigungsDatum; }
            set { SetPropertyValue<string>("BesichtigungsDatum", ref fBesichtigungsDatum, value); }
        }
        private string fBesichtigungsZeit;
        [Size(50), NullValue("")]
        public string BesichtigungsZeit
        {
            get { return fBesichtigungsZeit; }
            set { SetPropertyValue<string>("BesichtigungsZeit", ref fBesichtigungsZeit, value); }
        }
        private string fSache;
        [Size(50), NullValue("")]
        public string Sache
        {
            get { return fSache; }
            set { SetPropertyValue<string>("Sache", ref fSache, value); }
        }
        /// <summary>
        /// HonorarGruppe is an int; the mapping links it to no other table.
        /// </summary>
        private int fHonorarGruppe;
        public int HonorarGruppe
        {
            get { return fHonorarGruppe; }
            set { SetPropertyValue<int>("HonorarGruppe", ref fHonorarGruppe, value); }
        }
        private string fSachgebiet;
        [Size(50), NullValue("")]
        public string Sachgebiet
        {
            get { return fSachgebiet; }
            set { SetPropertyValue<string>("Sachgebiet", ref fSachgebiet, value); }
        }
        /// <summary>
        /// HonorarKosten is a double, while the money columns of GutachtenUebersicht and
        /// RechnungsDaten are text, so moving a value between them needs formatting or parsing.
        /// </summary>
        private double fHonorarKosten;
        public double HonorarKosten
        {
            get { return fHonorarKosten; }
            set { SetPropertyValue<double>("HonorarKosten", ref fHonorarKosten, value); }
        }
        private string fBesichtigungsobjekt;
        [Size(50), NullValue("")]
        public string Besichtigungsobjekt
        {
            get { return fBesichtigungsobjekt; }
            set { SetPropertyValue<string>("Besichtigungsobjekt", ref fBesichtigungsobjekt, value); }
        }
        private string fBemerkungZurAkte;
        [Size(50), NullValue("")]
        public string BemerkungZurAkte
        {
            get { return fBemerkungZurAkte; }
            set { SetPropertyValue<string>("BemerkungZurAkte", ref fBemerkungZurAkte, value); }
        }
        private string fFertigstellung;
        [Size(50), NullValue("")]
        public string Fertigstellung
        {
            get { return fFertigstellung; }
            set { SetPropertyValue<string>("Fertigstellung", ref fFertigstellung, value); }
        }
        private string fKostenRahmen;
        /// <summary>
        /// KostenRahmen is text, not a number, so comparing it with HonorarKosten needs parsing
        /// first.
        /// </summary>
        [Size(50), NullValue("")]
        public string KostenRahmen
        {
            get { return fKostenRahmen; }
            set { SetPropertyValue<string>("KostenRahmen", ref fKostenRahmen, value); }
        }
        private string fNameRichter;
        [Size(50), NullValue("")]
        public string NameRichter
        {
            get { return fNameRichter; }
            set { SetPropertyValue<string>("NameRichter", ref fNameRichter, value); }
        }
        private string fGerichtsAkteSeiten;
        [Size(50), NullValue("")]
        public string GerichtsAkteSeiten
        {
            get { return fGerichtsAkteSeiten; }
            set { SetPropertyValue<string>("GerichtsAkteSeiten", ref fGerichtsAkteSeiten, value); }
        }
        private string fAusfertigungGutachten;
        [Size(50), NullValue("")]
        public string AusfertigungGutachten
        {
            get { return fAusfertigungGutachten; }
            set { SetPropertyValue<string>("AusfertigungGutachten", ref fAusfertigungGutachten, value); }
        }
        private string fAnredeRichter;
        [Size(50), NullValue("")]
        public string AnredeRichter
        {
            get { return fAnredeRichter; }
            set { SetPropertyValue<string>("AnredeRichter", ref fAnredeRichter, value); }
        }
        private string fBriefAnredeRichter;
        [Size(50), NullValue("")]
        public string BriefAnredeRichter
        {
            get { return fBriefAnredeRichter; }
            set { SetPropertyValue<string>("BriefAnredeRichter", ref fBriefAnredeRichter, value); }
        }
        private string fVerfahrensTyp;
        /// <summary>
        /// This string column shares its name with the VerfahrensTyp class, but the mapping does
        /// not link the two; its 50 characters are narrower than the 255 of VerfahrensTyp.TypText.
        /// </summary>
        [Size(50), NullValue("")]
        public string VerfahrensTyp
        {
            get { return fVerfahrensTyp; }
            set { SetPropertyValue<string>("VerfahrensTyp", ref fVerfahrensTyp, value); }
        }
        private string fBesichtigungsZeitEnde;
        [Size(50), NullValue("")]
        public string BesichtigungsZeitEnde
        {
            get { return fBesichtigungsZeitEnde; }
            set { SetPropertyValue<string>("BesichtigungsZeitEnde", ref fBesichtigungsZeitEnde, value); }
        }
        private string fEMail1;
        /// <summary>
        /// EMail1 and EMail2 hold at most 50 characters each and are not checked for format.
        /// </summary>
        [Size(50), NullValue("")]
        public string EMail1
        {
            get { return fEMail1; }
            set { SetPropertyValue<string>("EMail1", ref fEMail1, value); }
        }
        private string fEMail2;
        [Size(50), NullValue("")]
        public string EMail2
        {
            get { return fEMail2; }
            set { SetPropertyValue<string>("EMail2", ref fEMail2, value); }
        }
        /// <summary>
        /// Because the key is not generated, set GutachtenID right after constructing a new object
        /// and before committing the session.
        /// </summary>
        public GutachtenGerichtsDaten(Session session) : base(session) { }
        public GutachtenGerichtsDaten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table GutachtenUebersicht, with the columns of the linq2db model DataModels.GutachtenUebersicht.
    /// </summary>
    public class GutachtenUebersicht : XPLiteObject
    {
        /// <summary>
        /// Generated identity; GutachtenID below is not the key here, so one GutachtenID can appear
        /// in several rows.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fGutachtenID;
        /// <summary>
        /// Every string column of this class is Size(255) with NullValue(""), so unset values come
        /// back as "".
        /// </summary>
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fSache;
        [Size(255), NullValue("")]
        public string Sache
        {
            get { return fSache; }
            set { SetPropertyValue<string>("Sache", ref fSache, value); }
        }
        private string fAktenzeichen;
        [Size(255), NullValue("")]
        public string Aktenzeichen
        {
            get { return fAktenzeichen; }
            set { SetPropertyValue<string>("Aktenzeichen", ref fAktenzeichen, value); }
        }
        private string fDatum;
        /// <summary>
        /// Datum is text here, unlike the DateTime columns of RechnungsDaten, so ordering by it is
        /// by characters, not by time.
        /// </summary>
        [Size(255), NullValue("")]
        public string Datum
        {
            get { return fDatum; }
            set { SetPropertyValue<string>("Datum", ref fDatum, value); }
        }
        private string fNetto;
        /// <summary>
        /// Netto, Mwst and Brutto are stored independently as text; the class neither computes
        /// Brutto from Netto plus Mwst nor checks it, so the three can disagree if written
        /// separately.
        /// </summary>
        [Size(255), NullValue("")]
        public string Netto
        {
            get { return fNetto; }
            set { SetPropertyValue<string>("Netto", ref fNetto, value); }
        }
        private string fMwst;
        [Size(255), NullValue("")]
        public string Mwst
        {
            get { return fMwst; }
            set { SetPropertyValue<string>("Mwst", ref fMwst, value); }
        }
        private string fBrutto;
        [Size(255), NullValue("")]
        public string Brutto
        {
            get { return fBrutto; }
            set { SetPropertyValue<string>("Brutto", ref fBrutto, value); }
        }
        private string fRestbetrag;
        /// <summary>
        /// Restbetrag is stored, not derived from the other amounts, so it changes only when
        /// written.
        /// </summary>
        [Size(255), NullValue("")]
        public string Restbetrag
        {
            get { return fRestbetrag; }
            set { SetPropertyValue<string>("Restbetrag", ref fRestbetrag, value); }
        }
        private string fRechnungsDatum;
        /// <summary>
        /// RechnungsDatum is a string in this class but a DateTime in RechnungsDaten; copying
        /// between them needs parsing and formatting.
        /// </summary>
        [Size(255), NullValue("")]
        public string RechnungsDatum
        {
            get { return fRechnungsDatum; }
            set { SetPropertyValue<string>("RechnungsDatum", ref fRechnungsDatum, value); }
        }
        private string fZahlungseingang;
        [Size(255), NullValue("")]
        public string Zahlungseingang
        {
            get { return fZahlungseingang; }
            set { SetPropertyValue<string>("Zahlungseingang", ref fZahlungseingang, value); }
        }
        private string fBezahlt;
        /// <summary>
        /// Bezahlt is text here but a bool in RechnungsDaten, so the two cannot be compared
        /// directly.
        /// </summary>
        [Size(255), NullValue("")]
        public string Bezahlt
        {
            get { return fBezahlt; }
            set { SetPropertyValue<string>("Bezahlt", ref fBezahlt, value); }
        }
        private string fEinnahmeNetto;
        /// <summary>
        /// EinnahmeNetto, EinnahmeMwst and EinnahmeBrutto form a second stored triple of text
        /// amounts, with the same lack of cross-checks.
        /// </summary>
        [Size(255), NullValue("")]
        public string EinnahmeNetto
        {
            get { return fEinnahmeNetto; }
            set { SetPropertyValue<string>("EinnahmeNetto", ref fEinnahmeNetto, value); }
        }
        private string fEinnahmeMwst;
        [Size(255), NullValue("")]
        public string EinnahmeMwst
        {
            get { return fEinnahmeMwst; }
            set { SetPropertyValue<string>("EinnahmeMwst", ref fEinnahmeMwst, value); }
        }
        private string fEinnahmeBrutto;
        [Size(255), NullValue("")]
        public string EinnahmeBrutto
        {
            get { return fEinnahmeBrutto; }
            set { SetPropertyValue<string>("EinnahmeBrutto", ref fEinnahmeBrutto, value); }
        }
        private string fBetragOffenNetto;
        /// <summary>
        /// BetragOffenNetto, BetragOffenMwst and BetragOffenBrutto are a third triple; nothing here
        /// keeps them equal to the first triple minus the second.
        /// </summary>
        [Size(255), NullValue("")]
        public string BetragOffenNetto
        {
            get { return fBetragOffenNetto; }
            set { SetPropertyValue<string>("BetragOffenNetto", ref fBetragOffenNetto, value); }
        }
        private string fBetragOffenMwst;
        [Size(255), NullValue("")]
        public string BetragOffenMwst
        {
            get { return fBetragOffenMwst; }
            set { SetPropertyValue<string>("BetragOffenMwst", ref fBetragOffenMwst, value); }
        }
        private string fBetragOffenBrutto;
        [Size(255), NullValue("")]
        public string BetragOffenBrutto
        {
            get { return fBetragOffenBrutto; }
            set { SetPropertyValue<string>("BetragOffenBrutto", ref fBetragOffenBrutto, value); }
        }
        public GutachtenUebersicht(Session session) : base(session) { }
        public GutachtenUebersicht() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table GutachtenTypen, with the columns of the linq2db model DataModels.GutachtenTypen.
    /// </summary>
    public class GutachtenTypen : XPLiteObject
    {
        /// <summary>
        /// Generated key; Number and Art are the data columns of each type row.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private int fNumber;
        /// <summary>
        /// Number is an ordinary int with no unique index declared, so two types may share a
        /// number.
        /// </summary>
        public int Number
        {
            get { return fNumber; }
            set { SetPropertyValue<int>("Number", ref fNumber, value); }
        }
        private string fArt;
        /// <summary>
        /// Art holds the type text in up to 255 characters.
        /// </summary>
        [Size(255), NullValue("")]
        public string Art
        {
            get { return fArt; }
            set { SetPropertyValue<string>("Art", ref fArt, value); }
        }
        public GutachtenTypen(Session session) : base(session) { }
        public GutachtenTypen() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table GutachterFragen, with the columns of the linq2db model DataModels.GutachterFragen.
    /// </summary>
    public class GutachterFragen : XPLiteObject
    {
        /// <summary>
        /// Generated key; questions are grouped by GutachtenID and ordered by whatever a query
        /// chooses.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private int fPosNr;
        /// <summary>
        /// PosNr is an int, so sorting on it is numeric; the mapping sets no default order, so a
        /// query has to sort by it to get the questions in position order.
        /// </summary>
        public int PosNr
        {
            get { return fPosNr; }
            set { SetPropertyValue<int>("PosNr", ref fPosNr, value); }
        }
        private string fFrageNummer;
        /// <summary>
        /// FrageNummer is text, so sorting on it is by characters: "10" comes before "2".
        /// </summary>
        [Size(255), NullValue("")]
        public string FrageNummer
        {
            get { return fFrageNummer; }
            set { SetPropertyValue<string>("FrageNummer", ref fFrageNummer, value); }
        }
        private string fEinleitungFrage;
        [Size(255), NullValue("")]
        public string EinleitungFrage
        {
            get { return fEinleitungFrage; }
            set { SetPropertyValue<string>("EinleitungFrage", ref fEinleitungFrage, value); }
        }
        private string fFrage;
        /// <summary>
        /// Frage and Antwort are limited to 255 characters, unlike the unbounded T columns of
        /// DatenFeststellungen, so longer texts do not fit these columns.
        /// </summary>
        [Size(255), NullValue("")]
        public string Frage
        {
            get { return fFrage; }
            set { SetPropertyValue<string>("Frage", ref fFrage, value); }
        }
        private string fAntwortNummer;
        [Size(255), NullValue("")]
        public string AntwortNummer
        {
            get { return fAntwortNummer; }
            set { SetPropertyValue<string>("AntwortNummer", ref fAntwortNummer, value); }
        }
        private string fEinleitungAntwort;
        [Size(255), NullValue("")]
        public string EinleitungAntwort
        {
            get { return fEinleitungAntwort; }
            set { SetPropertyValue<string>("EinleitungAntwort", ref fEinleitungAntwort, value); }
        }
        private string fAntwort;
        [Size(255), NullValue("")]
        public string Antwort
        {
            get { return fAntwort; }
            set { SetPropertyValue<string>("Antwort", ref fAntwort, value); }
        }
        public GutachterFragen(Session session) : base(session) { }
        public GutachterFragen() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table JVEG2013_RechnungGutachten, with the columns of the linq2db model DataModels.JVEG2013_RechnungGutachten.
    /// </summary>
    public class JVEG2013_RechnungGutachten : XPLiteObject
    {
        /// <summary>
        /// Generated identity; one row holds all lines of one invoice as separate columns.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fRechnungsNr;
        /// <summary>
        /// RechnungsNr is text; nothing in this class ties it to the RechnungsNr or NextRechnungsNr
        /// tables.
        /// </summary>
        [Size(255), NullValue("")]
        public string RechnungsNr
        {
            get { return fRechnungsNr; }
            set { SetPropertyValue<string>("RechnungsNr", ref fRechnungsNr, value); }
        }
        private string fStundenSatz;
        /// <summary>
        /// StundenSatz is text, so it must be parsed before any arithmetic with the hour columns.
        /// </summary>
        [Size(255), NullValue("")]
        public string StundenSatz
        {
            get { return fStundenSatz; }
            set { SetPropertyValue<string>("StundenSatz", ref fStundenSatz, value); }
        }
        /// <summary>
        /// Auf_Txt and Auf_Std come in ten pairs numbered 01 to 10; the pairing exists only in the
        /// names, nothing ties a Txt column to its Std column.
        /// </summary>
        private string fAuf_Txt01;
        [Size(255), NullValue("")]
        public string Auf_Txt01
        {
            get { return fAuf_Txt01; }
            set { SetPropertyValue<string>("Auf_Txt01", ref fAuf_Txt01, value); }
        }
        private string fAuf_Std01;
        /// <summary>
        /// Hours are text as well, so an empty value must be handled before parsing; "" is also
        /// what a NULL column reads back as.
        /// </summary>
        [Size(255), NullValue("")]
        public string Auf_Std01
        {
            get { return fAuf_Std01; }
            set { SetPropertyValue<string>("Auf_Std01", ref fAuf_Std01, value); }
        }
        private string fAuf_Txt02;
        [Size(255), NullValue("")]
        public string Auf_Txt02
        {
            get { return fAuf_Txt02; }
            set { SetPropertyValue<string>("Auf_Txt02", ref fAuf_Txt02, value); }
        }
        private string fAuf_Std02;
        [Size(255), NullValue("")]
        public string Auf_Std02
        {
            get { return fAuf_Std02; }
            set { SetPropertyValue<string>("Auf_Std02", ref fAuf_Std02, value); }
        }
        private string fAuf_Txt03;
        [Size(255), NullValue("")]
        public string Auf_Txt03
        {
            get { return fAuf_Txt03; }
            set { SetPropertyValue<string>("Auf_Txt03", ref fAuf_Txt03, value); }
        }
        private string fAuf_Std03;
        [Size(255), NullValue("")]
        public string Auf_Std03
        {
            get { return fAuf_Std03; }
            set { SetPropertyValue<string>("Auf_Std03", ref fAuf_Std03, value); }
        }
        private string fAuf_Txt04;
        [Size(255), NullValue("")]
        public string Auf_Txt04
        {
            get { return fAuf_Txt04; }
            set { SetPropertyValue<string>("Auf_Txt04", ref fAuf_Txt04, value); }
        }
        private string fAuf_Std04;
        [Size(255), NullValue("")]
        public string Auf_Std04
        {
            get { return fAuf_Std04; }
            set { SetPropertyValue<string>("Auf_Std04", ref fAuf_Std04, value); }
        }
        private string fAuf_Txt05;
        [Size(255), NullValue("")]
        public string Auf_Txt05
        {
            get { return fAuf_Txt05; }
            set { SetPropertyValue<string>("Auf_Txt05", ref fAuf_Txt05, value); }
        }
        private string fAuf_Std05;
        [Size(255), NullValue("")]
        public string Auf_Std05
        {
            get { return fAuf_Std05; }
            set { SetPropertyValue<string>("Auf_Std05", ref fAuf_Std05, value); }
        }
        private string fAuf_Txt06;
        [Size(255), NullValue("")]
        public string Auf_Txt06
        {
            get { return fAuf_Txt06; }
            set { SetPropertyValue<string>("Auf_Txt06", ref fAuf_Txt06, value); }
        }
        private string fAuf_Std06;
        [Size(255), NullValue("")]
        public string Auf_Std06
        {
            get { return fAuf_Std06; }
            set { SetPropertyValue<string>("Auf_Std06", ref fAuf_Std06, value); }
        }
        private string fAuf_Txt07;
        [Size(255), NullValue("")]
        public string Auf_Txt07
        {
            get { return fAuf_Txt07; }
            set { SetPropertyValue<string>("Auf_Txt07", ref fAuf_Txt07, value); }
        }
        private string fAuf_Std07;
        [Size(255), NullValue("")]
        public string Auf_Std07
        {
            get { return fAuf_Std07; }
            set { SetPropertyValue<string>("Auf_Std07", ref fAuf_Std07, value); }
        }
        private string fAuf_Txt08;
        [Size(255), NullValue("")]
        public string Auf_Txt08
        {
            get { return fAuf_Txt08; }
            set { SetPropertyValue<string>("Auf_Txt08", ref fAuf_Txt08, value); }
        }
        private string fAuf_Std08;
        [Size(255), NullValue("")]
        public string Auf_Std08
        {
            get { return fAuf_Std08; }
            set { SetPropertyValue<string>("Auf_Std08", ref fAuf_Std08, value); }
        }
        private string fAuf_Txt09;
        [Size(255), NullValue("")]
        public string Auf_Txt09
        {
            get { return fAuf_Txt09; }
            set { SetPropertyValue<string>("Auf_Txt09", ref fAuf_Txt09, value); }
        }
        private string fAuf_Std09;
        [Size(255), NullValue("")]
        public string Auf_Std09
        {
            get { return fAuf_Std09; }
            set { SetPropertyValue<string>("Auf_Std09", ref fAuf_Std09, value); }
        }
        /// <summary>
        /// Auf_Txt10 and Auf_Std10 are the last pair; an eleventh line would need new fields,
        /// properties and columns.
        /// </summary>
        private string fAuf_Txt10;
        [Size(255), NullValue("")]
        public string Auf_Txt10
        {
            get { return fAuf_Txt10; }
            set { SetPropertyValue<string>("Auf_Txt10", ref fAuf_Txt10, value); }
        }
        private string fAuf_Std10;
        [Size(255), NullValue("")]
        public string Auf_Std10
        {
            get { return fAuf_Std10; }
            set { SetPropertyValue<string>("Auf_Std10", ref fAuf_Std10, value); }
        }
        /// <summary>
        /// The Aus columns follow a different pattern: each group 01 to 12 has a Txt and a Eur
        /// column, with extra columns only in some groups: Std01, Kom02, Km03, Std04, Ans07 and the
        /// sub-lines of groups 04, 05 and 06.
        /// </summary>
        private string fAus_Txt01;
        [Size(255), NullValue("")]
        public string Aus_Txt01
        {
            get { return fAus_Txt01; }
            set { SetPropertyValue<string>("Aus_Txt01", ref fAus_Txt01, value); }
        }
        private string fAus_Std01;
        [Size(255), NullValue("")]
        public string Aus_Std01
        {
            get { return fAus_Std01; }
            set { SetPropertyValue<string>("Aus_Std01", ref fAus_Std01, value); }
        }
        private string fAus_Eur01;
        /// <summary>
        /// Each Eur column stores the amount of its group as text, so a total over the invoice has
        /// to parse every Eur column first.
        /// </summary>
        [Size(255), NullValue("")]
        public string Aus_Eur01
        {
            get { return fAus_Eur01; }
            set { SetPropertyValue<string>("Aus_Eur01", ref fAus_Eur01, value); }
        }
        private string fAus_Txt02;
        [Size(255), NullValue("")]
        public string Aus_Txt02
        {
            get { return fAus_Txt02; }
            set { SetPropertyValue<string>("Aus_Txt02", ref fAus_Txt02, value); }
        }
        private string fAus_Kom02;
        [Size(255), NullValue("")]
        public string Aus_Kom02
        {
            get { return fAus_Kom02; }
            set { SetPropertyValue<string>("Aus_Kom02", ref fAus_Kom02, value); }
        }
        private string fAus_Eur02;
        [Size(255), NullValue("")]
        public string Aus_Eur02
        {
            get { return fAus_Eur02; }
            set { SetPropertyValue<string>("Aus_Eur02", ref fAus_Eur02, value); }
        }
        private string fAus_Txt03;
        [Size(255), NullValue("")]
        public string Aus_Txt03
        {
            get { return fAus_Txt03; }
            set { SetPropertyValue<string>("Aus_Txt03", ref fAus_Txt03, value); }
        }
        private string fAus_Km03;
        [Size(255), NullValue("")]
        public string Aus_Km03
        {
            get { return fAus_Km03; }
            set { SetPropertyValue<string>("Aus_Km03", ref fAus_Km03, value); }
        }
        private string fAus_Eur03;
        [Size(255), NullValue("")]
        public string Aus_Eur03
        {
            get { return fAus_Eur03; }
            set { SetPropertyValue<string>("Aus_Eur03", ref fAus_Eur03, value); }
        }
        private string fAus_Txt04;
        [Size(255), NullValue("")]
        public string Aus_Txt04
        {
            get { return fAus_Txt04; }
            set { SetPropertyValue<string>("Aus_Txt04", ref fAus_Txt04, value); }
        }
        private string fAus_Txt04_1;
        /// <summary>
        /// Aus_Txt04_1 to _4 use a one-digit suffix, like the group 05 sub-lines, while group 06
        /// uses two digits; property names must be typed exactly as declared.
        /// </summary>
        [Size(255), NullValue("")]
        public string Aus_Txt04_1
        {
            get { return fAus_Txt04_1; }
            set { SetPropertyValue<string>("Aus_Txt04_1", ref fAus_Txt04_1, value); }
        }
        private string fAus_Txt04_2;
        [Size(255), NullValue("")]
        public string Aus_Txt04_2
        {
            get { return fAus_Txt04_2; }
            set { SetPropertyValue<string>("Aus_Txt04_2", ref fAus_Txt04_2, value); }
        }
        private string fAus_Txt04_3;
        [Size(255), NullValue("")]
        public string Aus_Txt04_3
        {
            get { return fAus_Txt04_3; }
            set { SetPropertyValue<string>("Aus_Txt04_3", ref fAus_Txt04_3, value); }
        }
        private string fAus_Txt04_4;
        [Size(255), NullValue("")]
        public string Aus_Txt04_4
        {
            get { return fAus_Txt04_4; }
            set { SetPropertyValue<string>("Aus_Txt04_4", ref fAus_Txt04_4, value); }
        }
        private string fAus_Std04;
        [Size(255), NullValue("")]
        public string Aus_Std04
        {
            get { return fAus_Std04; }
            set { SetPropertyValue<string>("Aus_Std04", ref fAus_Std04, value); }
        }
        private string fAus_Eur04;
        [Size(255), NullValue("")]
        public string Aus_Eur04
        {
            get { return fAus_Eur04; }
            set { SetPropertyValue<string>("Aus_Eur04", ref fAus_Eur04, value); }
        }
        private string fAus_Txt05;
        [Size(255), NullValue("")]
        public string Aus_Txt05
        {
            get { return fAus_Txt05; }
            set { SetPropertyValue<string>("Aus_Txt05", ref fAus_Txt05, value); }
        }
        private string fAus_Txt05_1;
        [Size(255), NullValue("")]
        public string Aus_Txt05_1
        {
            get { return fAus_Txt05_1; }
            set { SetPropertyValue<string>("Aus_Txt05_1", ref fAus_Txt05_1, value); }
        }
        private string fAus_Txt05_2;
        [Size(255), NullValue("")]
        public string Aus_Txt05_2
        {
            get { return fAus_Txt05_2; }
            set { SetPropertyValue<string>("Aus_Txt05_2", ref fAus_Txt05_2, value); }
        }
        private string fAus_Txt05_3;
        [Size(255), NullValue("")]
        public string Aus_Txt05_3
        {
            get { return fAus_Txt05_3; }
            set { SetPropertyValue<string>("Aus_Txt05_3", ref fAus_Txt05_3, value); }
        }
        private string fAus_Txt05_4;
        [Size(255), NullValue("")]
        public string Aus_Txt05_4
        {
            get { return fAus_Txt05_4; }
            set { SetPropertyValue<string>("Aus_Txt05_4", ref fAus_Txt05_4, value); }
        }
        private string fAus_Eur05;
        [Size(255), NullValue("")]
        public string Aus_Eur05
        {
            get { return fAus_Eur05; }
            set { SetPropertyValue<string>("Aus_Eur05", ref fAus_Eur05, value); }
        }
        private string fAus_Txt06;
        [Size(255), NullValue("")]
        public string Aus_Txt06
        {
            get { return fAus_Txt06; }
            set { SetPropertyValue<string>("Aus_Txt06", ref fAus_Txt06, value); }
        }
        private string fAus_Txt06_01;
        /// <summary>
        /// Group 06 sub-lines run _01 to _07 and then _11 to _17, with no _08 to _10, so a loop
        /// over the suffixes must skip that gap.
        /// </summary>
        [Size(255), NullValue("")]
        public string Aus_Txt06_01
        {
            get { return fAus_Txt06_01; }
            set { SetPropertyValue<string>("Aus_Txt06_01", ref fAus_Txt06_01, value); }
        }
        private string fAus_Txt06_02;
        [Size(255), NullValue("")]
        public string Aus_Txt06_02
        {
            get { return fAus_Txt06_02; }
            set { SetPropertyValue<string>("Aus_Txt06_02", ref fAus_Txt06_02, value); }
        }
        private string fAus_Txt06_03;
        [Size(255), NullValue("")]
        public string Aus_Txt06_03
        {
            get { return fAus_Txt06_03; }
            set { SetPropertyValue<string>("Aus_Txt06_03", ref fAus_Txt06_03, value); }
        }
        private string fAus_Txt06_04;
        [Size(255), NullValue("")]
        public string Aus_Txt06_04
        {
            get { return fAus_Txt06_04; }
            set { SetPropertyValue<string>("Aus_Txt06_04", ref fAus_Txt06_04, value); }
        }
        private string fAus_Txt06_05;
        [Size(255), NullValue("")]
        public string Aus_Txt06_05
        {
            get { return fAus_Txt06_05; }
            set { SetPropertyValue<string>("Aus_Txt06_05", ref fAus_Txt06_05, value); }
        }
        private string fAus_Txt06_06;
        [Size(255), NullValue("")]
        public string Aus_Txt06_06
        {
            get { return fAus_Txt06_06; }
            set { SetPropertyValue<string>("Aus_Txt06_06", ref fAus_Txt06_06, value); }
        }
        private string fAus_Txt06_07;
        [Size(255), NullValue("")]
        public string Aus_Txt06_07
        {
            get { return fAus_Txt06_07; }
            set { SetPropertyValue<string>("Aus_Txt06_07", ref fAus_Txt06_07, value); }
        }
        private string fAus_Txt06_11;
        [Size(255), NullValue("")]
        public string Aus_Txt06_11
        {
            get { return fAus_Txt06_11; }
            set { SetPropertyValue<string>("Aus_Txt06_11", ref fAus_Txt06_11, value); }
        }
        private string fAus_Txt06_12;
        [Size(255), NullValue("")]
        public string Aus_Txt06_12
        {
            get { return fAus_Txt06_12; }
            set { SetPropertyValue<string>("Aus_Txt06_12", ref fAus_Txt06_12, value); }
        }
        private string fAus_Txt06_13;
        [Size(255), NullValue("")]
        public string Aus_Txt06_13
        {
            get { return fAus_Txt06_13; }
            set { SetPropertyValue<string>("Aus_Txt06_13", ref fAus_Txt06_13, value); }
        }
        private string fAus_Txt06_14;
        [Size(255), NullValue("")]
        public string Aus_Txt06_14
        {
            get { return fAus_Txt06_14; }
            set { SetPropertyValue<string>("Aus_Txt06_14", ref fAus_Txt06_14, value); }
        }
        private string fAus_Txt06_15;
        [Size(255), NullValue("")]
        public string Aus_Txt06_15
        {
            get { return fAus_Txt06_15; }
            set { SetPropertyValue<string>("Aus_Txt06_15", ref fAus_Txt06_15, value); }
        }
        private string fAus_Txt06_16;
        [Size(255), NullValue("")]
        public string Aus_Txt06_16
        {
            get { return fAus_Txt06_16; }
            set { SetPropertyValue<string>("Aus_Txt06_16", ref fAus_Txt06_16, value); }
        }
        private string fAus_Txt06_17;
        [Size(255), NullValue("")]
        public string Aus_Txt06_17
        {
            get { return fAus_Txt06_17; }
            set { SetPropertyValue<string>("Aus_Txt06_17", ref fAus_Txt06_17, value); }
        }
        private string fAus_Eur06;
        /// <summary>
        /// Aus_Eur06 is the amount column of group 06, following its fourteen sub-line columns.
        /// </summary>
        [Size(255), NullValue("")]
        public string Aus_Eur06
        {
            get { return fAus_Eur06; }
            set { SetPropertyValue<string>("Aus_Eur06", ref fAus_Eur06, value); }
        }
        private string fAus_Txt07;
        [Size(255), NullValue("")]
        public string Aus_Txt07
        {
            get { return fAus_Txt07; }
            set { SetPropertyValue<string>("Aus_Txt07", ref fAus_Txt07, value); }
        }
        private string fAus_Ans07;
        [Size(255), NullValue("")]
        public string Aus_Ans07
        {
            get { return fAus_Ans07; }
            set { SetPropertyValue<string>("Aus_Ans07", ref fAus_Ans07, value); }
        }
        private string fAus_Eur07;
        [Size(255), NullValue("")]
        public string Aus_Eur07
        {
            get { return fAus_Eur07; }
            set { SetPropertyValue<string>("Aus_Eur07", ref fAus_Eur07, value); }
        }
        private string fAus_Txt08;
        [Size(255), NullValue("")]
        public string Aus_Txt08
        {
            get { return fAus_Txt08; }
            set { SetPropertyValue<string>("Aus_Txt08", ref fAus_Txt08, value); }
        }
        private string fAus_Eur08;
        [Size(255), NullValue("")]
        public string Aus_Eur08
        {
            get { return fAus_Eur08; }
            set { SetPropertyValue<string>("Aus_Eur08", ref fAus_Eur08, value); }
        }
        private string fAus_Txt09;
        [Size(255), NullValue("")]
        public string Aus_Txt09
        {
            get { return fAus_Txt09; }
            set { SetPropertyValue<string>("Aus_Txt09", ref fAus_Txt09, value); }
        }
        private string fAus_Eur09;
        [Size(255), NullValue("")]
        public string Aus_Eur09
        {
            get { return fAus_Eur09; }
            set { SetPropertyValue<string>("Aus_Eur09", ref fAus_Eur09, value); }
        }
        private string fAus_Txt10;
        [Size(255), NullValue("")]
        public string Aus_Txt10
        {
            get { return fAus_Txt10; }
            set { SetPropertyValue<string>("Aus_Txt10", ref fAus_Txt10, value); }
        }
        private string fAus_Eur10;
        [Size(255), NullValue("")]
        public string Aus_Eur10
        {
            get { return fAus_Eur10; }
            set { SetPropertyValue<string>("Aus_Eur10", ref fAus_Eur10, value); }
        }
        private string fAus_Txt11;
        [Size(255), NullValue("")]
        public string Aus_Txt11
        {
            get { return fAus_Txt11; }
            set { SetPropertyValue<string>("Aus_Txt11", ref fAus_Txt11, value); }
        }
        private string fAus_Eur11;
        [Size(255), NullValue("")]
        public string Aus_Eur11
        {
            get { return fAus_Eur11; }
            set { SetPropertyValue<string>("Aus_Eur11", ref fAus_Eur11, value); }
        }
        /// <summary>
        /// Aus_Txt12 and Aus_Eur12 close the numbered groups; all groups 08 to 12 have only a text
        /// and an amount.
        /// </summary>
        private string fAus_Txt12;
        [Size(255), NullValue("")]
        public string Aus_Txt12
        {
            get { return fAus_Txt12; }
            set { SetPropertyValue<string>("Aus_Txt12", ref fAus_Txt12, value); }
        }
        private string fAus_Eur12;
        [Size(255), NullValue("")]
        public string Aus_Eur12
        {
            get { return fAus_Eur12; }
            set { SetPropertyValue<string>("Aus_Eur12", ref fAus_Eur12, value); }
        }
        private string fZahlungsbedingung;
        /// <summary>
        /// Zahlungsbedingung and AnlagenText are 255-character texts stored with the invoice row.
        /// </summary>
        [Size(255), NullValue("")]
        public string Zahlungsbedingung
        {
            get { return fZahlungsbedingung; }
            set { SetPropertyValue<string>("Zahlungsbedingung", ref fZahlungsbedingung, value); }
        }
        private string fAnlagenText;
        [Size(255), NullValue("")]
        public string AnlagenText
        {
            get { return fAnlagenText; }
            set { SetPropertyValue<string>("AnlagenText", ref fAnlagenText, value); }
        }
        /// <summary>
        /// The class has over eighty columns; every one is written with its own SetPropertyValue
        /// call, so saving an object updates whichever columns the session sees as changed.
        /// </summary>
        public JVEG2013_RechnungGutachten(Session session) : base(session) { }
        public JVEG2013_RechnungGutachten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table KammerAnschrift, with the columns of the linq2db model DataModels.KammerAnschrift.
    /// </summary>
    public class KammerAnschrift : XPLiteObject
    {
        /// <summary>
        /// Generated identity for address rows.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fName;
        [Size(255), NullValue("")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        private string fStrasse;
        [Size(255), NullValue("")]
        public string Strasse
        {
            get { return fStrasse; }
            set { SetPropertyValue<string>("Strasse", ref fStrasse, value); }
        }
        private string fPostfach;
        /// <summary>
        /// Postfach and Strasse are separate columns, so an address may fill either or both.
        /// </summary>
        [Size(255), NullValue("")]
        public string Postfach
        {
            get { return fPostfach; }
            set { SetPropertyValue<string>("Postfach", ref fPostfach, value); }
        }
        private string fPlz;
        /// <summary>
        /// Plz is text rather than an int, which keeps leading zeros: "01234" would become 1234 as
        /// a number.
        /// </summary>
        [Size(255), NullValue("")]
        public string Plz
        {
            get { return fPlz; }
            set { SetPropertyValue<string>("Plz", ref fPlz, value); }
        }
        private string fStadt;
        [Size(255), NullValue("")]
        public string Stadt
        {
            get { return fStadt; }
            set { SetPropertyValue<string>("Stadt", ref fStadt, value); }
        }
        public KammerAnschrift(Session session) : base(session) { }
        public KammerAnschrift() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table KostenErhoehung, with the columns of the linq2db model DataModels.KostenErhoehung.
    /// </summary>
    public class KostenErhoehung : XPLiteObject
    {
        /// <summary>
        /// Generated key; several cost lines can belong to one GutachtenID.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fZeichen;
        [Size(255), NullValue("")]
        public string Zeichen
        {
            get { return fZeichen; }
            set { SetPropertyValue<string>("Zeichen", ref fZeichen, value); }
        }
        private string fSache;
        [Size(255), NullValue("")]
        public string Sache
        {
            get { return fSache; }
            set { SetPropertyValue<string>("Sache", ref fSache, value); }
        }
        private string fPos;
        /// <summary>
        /// Pos is text, so position order by this column is character order, not numeric.
        /// </summary>
        [Size(255), NullValue("")]
        public string Pos
        {
            get { return fPos; }
            set { SetPropertyValue<string>("Pos", ref fPos, value); }
        }
        private string fMenge;
        /// <summary>
        /// Menge, Preis and PreisGesamt are all text, and PreisGesamt is stored rather than
        /// computed, so it matches Menge times Preis only if the writer keeps them in step.
        /// </summary>
        [Size(255), NullValue("")]
        public string Menge
        {
            get { return fMenge; }
            set { SetPropertyValue<string>("Menge", ref fMenge, value); }
        }
        private string fEinheit;
        [Size(255), NullValue("")]
        public string Einheit
        {
            get { return fEinheit; }
            set { SetPropertyValue<string>("Einheit", ref fEinheit, value); }
        }
        private string fArbeitsgang;
        [Size(255), NullValue("")]
        public string Arbeitsgang
        {
            get { return fArbeitsgang; }
            set { SetPropertyValue<string>("Arbeitsgang", ref fArbeitsgang, value); }
        }
        private string fPreis;
        [Size(255), NullValue("")]
        public string Preis
        {
            get { return fPreis; }
            set { SetPropertyValue<string>("Preis", ref fPreis, value); }
        }
        private string fPreisGesamt;
        [Size(255), NullValue("")]
        public string PreisGesamt
        {
            get { return fPreisGesamt; }
            set { SetPropertyValue<string>("PreisGesamt", ref fPreisGesamt, value); }
        }
        public KostenErhoehung(Session session) : base(session) { }
        public KostenErhoehung() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table LeistungArtikel, with the columns of the linq2db model DataModels.LeistungArtikel.
    /// </summary>
    public class LeistungArtikel : XPLiteObject
    {
        /// <summary>
        /// Generated key; Nummer below is a separate data column.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private int fNummer;
        /// <summary>
        /// Nummer is an int without a declared unique index.
        /// </summary>
        public int Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<int>("Nummer", ref fNummer, value); }
        }
        private string fKurzbezeichnung;
        [Size(255), NullValue("")]
        public string Kurzbezeichnung
        {
            get { return fKurzbezeichnung; }
            set { SetPropertyValue<string>("Kurzbezeichnung", ref fKurzbezeichnung, value); }
        }
        private string fEinheit;
        [Size(255), NullValue("")]
        public string Einheit
        {
            get { return fEinheit; }
            set { SetPropertyValue<string>("Einheit", ref fEinheit, value); }
        }
        private string fPreisProEinheit;
        /// <summary>
        /// PreisProEinheit is text, so a price must be parsed before it is multiplied by a
        /// quantity.
        /// </summary>
        [Size(255), NullValue("")]
        public string PreisProEinheit
        {
            get { return fPreisProEinheit; }
            set { SetPropertyValue<string>("PreisProEinheit", ref fPreisProEinheit, value); }
        }
        private string fRechnungsText;
        /// <summary>
        /// RechnungsText is limited to 255 characters.
        /// </summary>
        [Size(255), NullValue("")]
        public string RechnungsText
        {
            get { return fRechnungsText; }
            set { SetPropertyValue<string>("RechnungsText", ref fRechnungsText, value); }
        }
        public LeistungArtikel(Session session) : base(session) { }
        public LeistungArtikel() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table NextRechnungsNr, with the columns of the linq2db model DataModels.NextRechnungsNr.
    /// </summary>
    public class NextRechnungsNr : XPLiteObject
    {
        /// <summary>
        /// Generated key for this table.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private int fNumbers;
        /// <summary>
        /// Numbers and RechnungsNr are stored side by side; the class contains no logic for
        /// producing or increasing the next number.
        /// </summary>
        public int Numbers
        {
            get { return fNumbers; }
            set { SetPropertyValue<int>("Numbers", ref fNumbers, value); }
        }
        private string fRechnungsNr;
        /// <summary>
        /// RechnungsNr is text and is not derived from Numbers here; both are written
        /// independently.
        /// </summary>
        [Size(255), NullValue("")]
        public string RechnungsNr
        {
            get { return fRechnungsNr; }
            set { SetPropertyValue<string>("RechnungsNr", ref fRechnungsNr, value); }
        }
        public NextRechnungsNr(Session session) : base(session) { }
        public NextRechnungsNr() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table Notizen, with the columns of the linq2db model DataModels.Notizen.
    /// </summary>
    public class Notizen : XPLiteObject
    {
        /// <summary>
        /// Generated key; notes are linked to a Gutachten only through GutachtenID.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        /// <summary>
        /// The property is named Notizen_ because C# does not let a member share its enclosing
        /// class's name.
        /// </summary>
        private string fNotizen_;
        /// <summary>
        /// Persistent("Notizen") maps Notizen_ to the column Notizen, and
        /// Size(SizeAttribute.Unlimited) lets the note be any length.
        /// </summary>
        [Persistent("Notizen"), Size(SizeAttribute.Unlimited), NullValue("")]
        public string Notizen_
        {
            get { return fNotizen_; }
            // SetPropertyValue takes the property name Notizen_, not the column name given in
            // Persistent.
            set { SetPropertyValue<string>("Notizen_", ref fNotizen_, value); }
        }
        public Notizen(Session session) : base(session) { }
        public Notizen() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table RechnungNachPositionen, with the columns of the linq2db model DataModels.RechnungNachPositionen.
    /// </summary>
    public class RechnungNachPositionen : XPLiteObject
    {
        /// <summary>
        /// Generated identity; each row is one position of an invoice identified by GutachtenID and
        /// RechnungsNr.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fRechnungsNr;
        /// <summary>
        /// RechnungsNr is text; rows with the same GutachtenID and RechnungsNr together make up one
        /// invoice, but the mapping declares no index over the pair.
        /// </summary>
        [Size(255), NullValue("")]
        public string RechnungsNr
        {
            get { return fRechnungsNr; }
            set { SetPropertyValue<string>("RechnungsNr", ref fRechnungsNr, value); }
        }
        private string fZeichen;
        [Size(255), NullValue("")]
        public string Zeichen
        {
            get { return fZeichen; }
            set { SetPropertyValue<string>("Zeichen", ref fZeichen, value); }
        }
        private string fSache;
        [Size(255), NullValue("")]
        public string Sache
        {
            get { return fSache; }
            set { SetPropertyValue<string>("Sache", ref fSache, value); }
        }
        private string fPosition;
        /// <summary>
        /// Position is text, so "10" sorts before "2" when ordering by it.
        /// </summary>
        [Size(255), NullValue("")]
        public string Position
        {
            get { return fPosition; }
            set { SetPropertyValue<string>("Position", ref fPosition, value); }
        }
        private string fMenge;
        /// <summary>
        /// Menge, Preis and PreisGesamt are stored text values, none computed from the others.
        /// </summary>
        [Size(255), NullValue("")]
        public string Menge
        {
            get { return fMenge; }
            set { SetPropertyValue<string>("Menge", ref fMenge, value); }
        }
        private string fEinheit;
        [Size(255), NullValue("")]
        public string Einheit
        {
            get { return fEinheit; }
            set { SetPropertyValue<string>("Einheit", ref fEinheit, value); }
        }
        private string fArbeitsgang;
        [Size(255), NullValue("")]
        public string Arbeitsgang
        {
            get { return fArbeitsgang; }
            set { SetPropertyValue<string>("Arbeitsgang", ref fArbeitsgang, value); }
        }
        private string fPreis;
        [Size(255), NullValue("")]
        public string Preis
        {
            get { return fPreis; }
            set { SetPropertyValue<string>("Preis", ref fPreis, value); }
        }
        private string fPreisGesamt;
        [Size(255), NullValue("")]
        public string PreisGesamt
        {
            get { return fPreisGesamt; }
            set { SetPropertyValue<string>("PreisGesamt", ref fPreisGesamt, value); }
        }
        private string fMwProz;
        /// <summary>
        /// MwProz and MwWert are separate text columns; the class derives neither from the other
        /// nor from PreisGesamt.
        /// </summary>
        [Size(255), NullValue("")]
        public string MwProz
        {
            get { return fMwProz; }
            set { SetPropertyValue<string>("MwProz", ref fMwProz, value); }
        }
        private string fMwWert;
        [Size(255), NullValue("")]
        public string MwWert
        {
            get { return fMwWert; }
            set { SetPropertyValue<string>("MwWert", ref fMwWert, value); }
        }
        private string fRestbetrag;
        /// <summary>
        /// Restbetrag and Zahlungsbedingung are stored on every position row, so a value meant for
        /// the whole invoice repeats on each row of it.
        /// </summary>
        [Size(255), NullValue("")]
        public string Restbetrag
        {
            get { return fRestbetrag; }
            set { SetPropertyValue<string>("Restbetrag", ref fRestbetrag, value); }
        }
        private string fZahlungsbedingung;
        [Size(255), NullValue("")]
        public string Zahlungsbedingung
        {
            get { return fZahlungsbedingung; }
            set { SetPropertyValue<string>("Zahlungsbedingung", ref fZahlungsbedingung, value); }
        }
        public RechnungNachPositionen(Session session) : base(session) { }
        public RechnungNachPositionen() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table RechnungsDaten, with the columns of the linq2db model DataModels.RechnungsDaten.
    /// </summary>
    public class RechnungsDaten : XPLiteObject
    {
        /// <summary>
        /// Generated key; one row per invoice record, linked by GutachtenID and RechnungsNr.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fRechnungsNr;
        [Size(255), NullValue("")]
        public string RechnungsNr
        {
            get { return fRechnungsNr; }
            set { SetPropertyValue<string>("RechnungsNr", ref fRechnungsNr, value); }
        }
        private string fRechnungsTyp;
        /// <summary>
        /// RechnungsTyp is free text with no list of allowed values in this class.
        /// </summary>
        [Size(255), NullValue("")]
        public string RechnungsTyp
        {
            get { return fRechnungsTyp; }
            set { SetPropertyValue<string>("RechnungsTyp", ref fRechnungsTyp, value); }
        }
        private string fSache;
        [Size(255), NullValue("")]
        public string Sache
        {
            get { return fSache; }
            set { SetPropertyValue<string>("Sache", ref fSache, value); }
        }
        private string fZeichen;
        [Size(255), NullValue("")]
        public string Zeichen
        {
            get { return fZeichen; }
            set { SetPropertyValue<string>("Zeichen", ref fZeichen, value); }
        }
        private string fNettobetrag;
        /// <summary>
        /// Nettobetrag, MwSt and Bruttobetrag are text and stored independently, so the class does
        /// not check that they add up.
        /// </summary>
        [Size(255), NullValue("")]
        public string Nettobetrag
        {
            get { return fNettobetrag; }
            set { SetPropertyValue<string>("Nettobetrag", ref fNettobetrag, value); }
        }
        private string fMwSt;
        [Size(255), NullValue("")]
        public string MwSt
        {
            get { return fMwSt; }
            set { SetPropertyValue<string>("MwSt", ref fMwSt, value); }
        }
        private string fBruttobetrag;
        [Size(255), NullValue("")]
        public string Bruttobetrag
        {
            get { return fBruttobetrag; }
            set { SetPropertyValue<string>("Bruttobetrag", ref fBruttobetrag, value); }
        }
        private string fZahlungseingangBetragNetto;
        /// <summary>
        /// The three Zahlungseingang amounts record payments received, again as unchecked text.
        /// </summary>
        [Size(255), NullValue("")]
        public string ZahlungseingangBetragNetto
        {
            get { return fZahlungseingangBetragNetto; }
            set { SetPropertyValue<string>("ZahlungseingangBetragNetto", ref fZahlungseingangBetragNetto, value); }
        }
        private string fZahlungseingangBetragMwst;
        [Size(255), NullValue("")]
        public string ZahlungseingangBetragMwst
        {
            get { return fZahlungseingangBetragMwst; }
            set { SetPropertyValue<string>("ZahlungseingangBetragMwst", ref fZahlungseingangBetragMwst, value); }
        }
        private string fZahlungseingangBetragBrutto;
        [Size(255), NullValue("")]
        public string ZahlungseingangBetragBrutto
        {
            get { return fZahlungseingangBetragBrutto; }
            set { SetPropertyValue<string>("ZahlungseingangBetragBrutto", ref fZahlungseingangBetragBrutto, value); }
        }
        private string fRestbetragNetto;
        /// <summary>
        /// The three Restbetrag amounts are stored, not computed from the invoice amounts minus the
        /// payments.
        /// </summary>
        [Size(255), NullValue("")]
        public string RestbetragNetto
        {
            get { return fRestbetragNetto; }
            set { SetPropertyValue<string>("RestbetragNetto", ref fRestbetragNetto, value); }
        }
        private string fRestbetragMwst;
        [Size(255), NullValue("")]
        public string RestbetragMwst
        {
            get { return fRestbetragMwst; }
            set { SetPropertyValue<string>("RestbetragMwst", ref fRestbetragMwst, value); }
        }
        private string fRestbetragBrutto;
        [Size(255), NullValue("")]
        public string RestbetragBrutto
        {
            get { return fRestbetragBrutto; }
            set { SetPropertyValue<string>("RestbetragBrutto", ref fRestbetragBrutto, value); }
        }
        private DateTime fRechnungsDatum;
        /// <summary>
        /// RechnungsDatum and ZahlungseingangDatum are non-nullable DateTime, so a value never set
        /// is DateTime.MinValue rather than null; code testing for a missing date has to compare
        /// against that value.
        /// </summary>
        public DateTime RechnungsDatum
        {
            get { return fRechnungsDatum; }
            set { SetPropertyValue<DateTime>("RechnungsDatum", ref fRechnungsDatum, value); }
        }
        private DateTime fZahlungseingangDatum;
        public DateTime ZahlungseingangDatum
        {
            get { return fZahlungseingangDatum; }
            set { SetPropertyValue<DateTime>("ZahlungseingangDatum", ref fZahlungseingangDatum, value); }
        }
        private bool fBezahlt;
        /// <summary>
        /// Bezahlt is a bool set independently of the amount columns; a row can be marked paid
        /// while its Restbetrag texts still show an open amount.
        /// </summary>
        public bool Bezahlt
        {
            get { return fBezahlt; }
            set { SetPropertyValue<bool>("Bezahlt", ref fBezahlt, value); }
        }
        private string fVorschuss;
        /// <summary>
        /// Vorschuss is text and is not subtracted from any amount by this class.
        /// </summary>
        [Size(255), NullValue("")]
        public string Vorschuss
        {
            get { return fVorschuss; }
            set { SetPropertyValue<string>("Vorschuss", ref fVorschuss, value); }
        }
        public RechnungsDaten(Session session) : base(session) { }
        public RechnungsDaten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table RechnungsNr, with the columns of the linq2db model DataModels.RechnungsNr.
    /// </summary>
    public class RechnungsNr : XPLiteObject
    {
        /// <summary>
        /// Generated identity; the invoice number itself is kept in Nummer, Jahr and
        /// RechnungsNummer.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private int fNummer;
        /// <summary>
        /// Nummer and Jahr are ints with no unique index declared over the pair, so the mapping
        /// does not stop the same number from being saved twice in one year.
        /// </summary>
        public int Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<int>("Nummer", ref fNummer, value); }
        }
        private int fJahr;
        public int Jahr
        {
            get { return fJahr; }
            set { SetPropertyValue<int>("Jahr", ref fJahr, value); }
        }
        private string fGutachtenID;
        [Size(255), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fRechnungsNummer;
        /// <summary>
        /// RechnungsNummer is text stored alongside Nummer and Jahr; the class does not build it
        /// from them, so all three must be written consistently by the caller.
        /// </summary>
        [Size(255), NullValue("")]
        public string RechnungsNummer
        {
            get { return fRechnungsNummer; }
            set { SetPropertyValue<string>("RechnungsNummer", ref fRechnungsNummer, value); }
        }
        public RechnungsNr(Session session) : base(session) { }
        public RechnungsNr() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table ReiseKostenTabelle, with the columns of the linq2db model DataModels.ReiseKostenTabelle.
    /// </summary>
    public class ReiseKostenTabelle : XPLiteObject
    {
        /// <summary>
        /// Generated key for travel cost rows.
        /// </summary>
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private int fNummer;
        /// <summary>
        /// Nummer is an int data column separate from the key.
        /// </summary>
        public int Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<int>("Nummer", ref fNummer, value); }
        }
        private string fText;
        [Size(255), NullValue("")]
        public string Text
        {
            get { return fText; }
            set { SetPropertyValue<string>("Text", ref fText, value); }
        }
        private string fReisekosten;
        /// <summary>
        /// Reisekosten is text, so its amount must be parsed before use in a calculation.
        /// </summary>
        [Size(255), NullValue("")]
        public string Reisekosten
        {
            get { return fReisekosten; }
            set { SetPropertyValue<string>("Reisekosten", ref fReisekosten, value); }
        }
        public ReiseKostenTabelle(Session session) : base(session) { }
        public ReiseKostenTabelle() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table Sachbearbeiter, with the columns of the linq2db model DataModels.Sachbearbeiter.
    /// </summary>
    public class Sachbearbeiter : XPLiteObject
    {
        /// <summary>
        /// IDD is the key of this table but is not generated.
        /// </summary>
        private int fIDD;
        /// <summary>
        /// Plain Key: the caller assigns IDD before saving; a new object left at 0 is saved with
        /// key 0, and reusing an existing IDD collides on the primary key.
        /// </summary>
        [Key]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        /// <summary>
        /// Named Sachbearbeiter_ because a C# member cannot share the class name;
        /// Persistent("Sachbearbeiter") keeps the column name Sachbearbeiter.
        /// </summary>
        private string fSachbearbeiter_;
        [Persistent("Sachbearbeiter"), Size(255), NullValue("")]
        public string Sachbearbeiter_
        {
            // The getter returns "" rather than null for a NULL column, because of NullValue("").
            get { return fSachbearbeiter_; }
            set { SetPropertyValue<string>("Sachbearbeiter_", ref fSachbearbeiter_, value); }
        }
        private string fKuerzelSachbearbeiter;
        /// <summary>
        /// KuerzelSachbearbeiter has no unique index declared, so two rows may carry the same
        /// abbreviation.
        /// </summary>
        [Size(255), NullValue("")]
        public string KuerzelSachbearbeiter
        {
            get { return fKuerzelSachbearbeiter; }
            set { SetPropertyValue<string>("KuerzelSachbearbeiter", ref fKuerzelSachbearbeiter, value); }
        }
        public Sachbearbeiter(Session session) : base(session) { }
        public Sachbearbeiter() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table UltraWinGrid_Localization, with the columns of the linq2db model DataModels.UltraWinGrid_Localization.
    /// </summary>
    public class UltraWinGrid_Localization : XPLiteObject
    {
        /// <summary>
        /// Generated key; rows are looked up by Name.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fName;
        /// <summary>
        /// Name has no unique index declared, so the mapping allows several rows for the same Name.
        /// </summary>
        [Size(255), NullValue("")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        private string fEnglish;
        /// <summary>
        /// English and Deutsch hold both texts for one Name in the same row, each up to 255
        /// characters.
        /// </summary>
        [Size(255), NullValue("")]
        public string English
        {
            get { return fEnglish; }
            set { SetPropertyValue<string>("English", ref fEnglish, value); }
        }
        private string fDeutsch;
        [Size(255), NullValue("")]
        public string Deutsch
        {
            get { return fDeutsch; }
            set { SetPropertyValue<string>("Deutsch", ref fDeutsch, value); }
        }
        public UltraWinGrid_Localization(Session session) : base(session) { }
        public UltraWinGrid_Localization() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table VerfahrensTyp, with the columns of the linq2db model DataModels.VerfahrensTyp.
    /// </summary>
    public class VerfahrensTyp : XPLiteObject
    {
        /// <summary>
        /// Generated key; TypNr below is the value other tables would match on.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fTypNr;
        /// <summary>
        /// TypNr is text, so numeric comparison needs conversion, and "10" sorts before "9".
        /// </summary>
        [Size(255), NullValue("")]
        public string TypNr
        {
            get { return fTypNr; }
            set { SetPropertyValue<string>("TypNr", ref fTypNr, value); }
        }
        private string fTypText;
        /// <summary>
        /// TypText is 255 characters wide, wider than the 50-character VerfahrensTyp column of
        /// GutachtenGerichtsDaten, so a long text fits here but not there.
        /// </summary>
        [Size(255), NullValue("")]
        public string TypText
        {
            get { return fTypText; }
            set { SetPropertyValue<string>("TypText", ref fTypText, value); }
        }
        public VerfahrensTyp(Session session) : base(session) { }
        public VerfahrensTyp() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Table VorlageDateiauswahl, with the columns of the linq2db model DataModels.VorlageDateiauswahl.
    /// </summary>
    public class VorlageDateiauswahl : XPLiteObject
    {
        /// <summary>
        /// Generated key; a template file is chosen by terminal, Gutachten type and function
        /// together.
        /// </summary>
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fTerminalNr;
        /// <summary>
        /// TerminalNr is text of up to 255 characters here, wider than the 24 of BriefkopfVorlage.
        /// </summary>
        [Size(255), NullValue("")]
        public string TerminalNr
        {
            get { return fTerminalNr; }
            set { SetPropertyValue<string>("TerminalNr", ref fTerminalNr, value); }
        }
        private string fGutachtenTyp;
        /// <summary>
        /// GutachtenTyp and Funktion are free text; the mapping declares no unique index over
        /// TerminalNr, GutachtenTyp and Funktion, so one combination can have several rows.
        /// </summary>
        [Size(255), NullValue("")]
        public string GutachtenTyp
        {
            get { return fGutachtenTyp; }
            set { SetPropertyValue<string>("GutachtenTyp", ref fGutachtenTyp, value); }
        }
        private string fFunktion;
        [Size(255), NullValue("")]
        public string Funktion
        {
            get { return fFunktion; }
            set { SetPropertyValue<string>("Funktion", ref fFunktion, value); }
        }
        private string fDateiname;
        /// <summary>
        /// Dateiname is limited to 255 characters, wider than the 64 of EinladungTextzuordnung.
        /// </summary>
        [Size(255), NullValue("")]
        public string Dateiname
        {
            get { return fDateiname; }
            set { SetPropertyValue<string>("Dateiname", ref fDateiname, value); }
        }
        /// <summary>
        /// Pass the caller's Session or UnitOfWork so that a new template choice is committed with
        /// the rest of that work; the parameterless constructor below uses the default session
        /// instead.
        /// </summary>
        public VorlageDateiauswahl(Session session) : base(session) { }
        public VorlageDateiauswahl() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
