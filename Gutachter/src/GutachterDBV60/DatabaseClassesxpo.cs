/*
 * Maps eleven database tables to persistent classes for the DevExpress XPO ORM, one class per
 * table, each deriving from XPLiteObject. Every class follows the same pattern: a private backing
 * field per column, a public property whose setter goes through SetPropertyValue so the owning
 * session tracks the change, and two constructors, one taking an explicit Session and one bound to
 * Session.DefaultSession. No class holds a reference to another. Address and expense rows relate
 * to other data only through a GutachtenID string that callers must match themselves in criteria.
 * Changes reach the database only when the owning session or unit of work commits them.
 */
namespace GutachterDBV60
{
    using System;
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    /// <summary>
    /// Each class maps to a table named after the class, since no Persistent attribute on the class
    /// overrides it. XPLiteObject has no optimistic-locking column and no deferred-deletion column,
    /// so concurrent edits of the same row are not detected and Delete removes the row rather than
    /// marking it.
    /// </summary>
    public class DatenPfade : XPLiteObject
    {
        private int fIDD;
        /// <summary>
        /// Plain [Key] means XPO does not generate IDD. The caller must assign a unique value
        /// before committing; otherwise every new object keeps the default 0 and the second insert
        /// collides with the first.
        /// </summary>
        [Key]
        public int IDD
        {
            get { return fIDD; }
            // SetPropertyValue stores the value only when it differs from the current one, then
            // raises the change notification and marks the object modified for the next commit.
            // Assigning the backing field directly would skip that tracking, so the change would
            // not be saved.
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fKommentar;
        /// <summary>
        /// Size(255) only shapes the column when XPO creates the schema. NullValue("") stores an
        /// empty string as NULL and turns a NULL read from the table back into "", so loaded
        /// objects expose "" rather than null here.
        /// </summary>
        [Size(255), NullValue("")]
        public string Kommentar
        {
            get { return fKommentar; }
            set { SetPropertyValue<string>("Kommentar", ref fKommentar, value); }
        }
        private int fPathTyp;
        /// <summary>
        /// PathTyp is a bare int with no enum or range check, so which numbers are meaningful is
        /// decided entirely by the calling code.
        /// </summary>
        public int PathTyp
        {
            get { return fPathTyp; }
            set { SetPropertyValue<int>("PathTyp", ref fPathTyp, value); }
        }
        private string fVerzeichnisPath;
        /// <summary>
        /// Size(-1) is XPO's unlimited size, so the column is created as a large text column and
        /// long directory paths are not cut to a fixed width.
        /// </summary>
        [Size(-1), NullValue("")]
        public string VerzeichnisPath
        {
            get { return fVerzeichnisPath; }
            set { SetPropertyValue<string>("VerzeichnisPath", ref fVerzeichnisPath, value); }
        }
        /// <summary>
        /// XPO calls this constructor when it materialises rows from a query. New objects created
        /// this way belong to the given session or unit of work and must be committed through it.
        /// </summary>
        public DatenPfade(Session session) : base(session) { }
        /// <summary>
        /// Binds the object to the static Session.DefaultSession. An object made this way cannot be
        /// committed in the same unit of work as objects created with an explicit session.
        /// </summary>
        public DatenPfade() : base(Session.DefaultSession) { }
        /// <summary>
        /// AfterConstruction runs for objects newly created in code but not for objects loaded from
        /// the table, so defaults for new rows belong here; at present it only calls the base.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// One address row per entry, keyed by a generated ID. The string GutachtenID groups addresses
    /// by value, so fetching the addresses for one item means filtering on that string. Every text
    /// column is unlimited and maps "" to NULL.
    /// </summary>
    public class GutachtenAdressen : XPLiteObject
    {
        private string fAn;
        [Size(-1), NullValue("")]
        public string An
        {
            get { return fAn; }
            set { SetPropertyValue<string>("An", ref fAn, value); }
        }
        private string fAnrede;
        [Size(-1), NullValue("")]
        public string Anrede
        {
            get { return fAnrede; }
            set { SetPropertyValue<string>("Anrede", ref fAnrede, value); }
        }
        private string fBemerkung;
        [Size(-1), NullValue("")]
        public string Bemerkung
        {
            get { return fBemerkung; }
            set { SetPropertyValue<string>("Bemerkung", ref fBemerkung, value); }
        }
        private string fEMail;
        [Size(-1), NullValue("")]
        public string EMail
        {
            get { return fEMail; }
            set { SetPropertyValue<string>("EMail", ref fEMail, value); }
        }
        private string fFax;
        [Size(-1), NullValue("")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }
        private string fGutachtenID;
        [Size(-1), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private string fGutachtenTyp;
        [Size(-1), NullValue("")]
        public string GutachtenTyp
        {
            get { return fGutachtenTyp; }
            set { SetPropertyValue<string>("GutachtenTyp", ref fGutachtenTyp, value); }
        }
        private string fHandy;
        [Size(-1), NullValue("")]
        public string Handy
        {
            get { return fHandy; }
            set { SetPropertyValue<string>("Handy", ref fHandy, value); }
        }
        private int fID;
        /// <summary>
        /// Key(true) lets XPO generate ID when the row is inserted. A new object reads 0 until it
        /// has been committed, so its ID must not be handed out as a reference before saving.
        /// </summary>
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fIhrZeichen;
        [Size(-1), NullValue("")]
        public string IhrZeichen
        {
            get { return fIhrZeichen; }
            set { SetPropertyValue<string>("IhrZeichen", ref fIhrZeichen, value); }
        }
        private string fName;
        [Size(-1), NullValue("")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        private bool fOrtsterminEinladungErstellen;
        /// <summary>
        /// A non-nullable bool, so new objects start as false until it is set.
        /// </summary>
        public bool OrtsterminEinladungErstellen
        {
            get { return fOrtsterminEinladungErstellen; }
            set { SetPropertyValue<bool>("OrtsterminEinladungErstellen", ref fOrtsterminEinladungErstellen, value); }
        }
        private string fPlz;
        [Size(-1), NullValue("")]
        public string Plz
        {
            get { return fPlz; }
            set { SetPropertyValue<string>("Plz", ref fPlz, value); }
        }
        private string fStadt;
        [Size(-1), NullValue("")]
        public string Stadt
        {
            get { return fStadt; }
            set { SetPropertyValue<string>("Stadt", ref fStadt, value); }
        }
        private string fStatus;
        [Size(-1), NullValue("")]
        public string Status
        {
            get { return fStatus; }
            set { SetPropertyValue<string>("Status", ref fStatus, value); }
        }
        private int fStatusNr;
        /// <summary>
        /// StatusNr sits beside the text column Status, and nothing in this class keeps the two in
        /// step; code changing one must update the other itself.
        /// </summary>
        public int StatusNr
        {
            get { return fStatusNr; }
            set { SetPropertyValue<int>("StatusNr", ref fStatusNr, value); }
        }
        private string fStrasse;
        [Size(-1), NullValue("")]
        public string Strasse
        {
            get { return fStrasse; }
            set { SetPropertyValue<string>("Strasse", ref fStrasse, value); }
        }
        private string fTelefon1;
        [Size(-1), NullValue("")]
        public string Telefon1
        {
            get { return fTelefon1; }
            set { SetPropertyValue<string>("Telefon1", ref fTelefon1, value); }
        }
        private string fTelefon2;
        [Size(-1), NullValue("")]
        public string Telefon2
        {
            get { return fTelefon2; }
            set { SetPropertyValue<string>("Telefon2", ref fTelefon2, value); }
        }
        private string fTitel;
        [Size(-1), NullValue("")]
        public string Titel
        {
            get { return fTitel; }
            set { SetPropertyValue<string>("Titel", ref fTitel, value); }
        }
        private string fVorname;
        [Size(-1), NullValue("")]
        public string Vorname
        {
            get { return fVorname; }
            set { SetPropertyValue<string>("Vorname", ref fVorname, value); }
        }
        private string fWeb;
        [Size(-1), NullValue("")]
        public string Web
        {
            get { return fWeb; }
            set { SetPropertyValue<string>("Web", ref fWeb, value); }
        }
        private string fZusatz;
        [Size(-1), NullValue("")]
        public string Zusatz
        {
            get { return fZusatz; }
            set { SetPropertyValue<string>("Zusatz", ref fZusatz, value); }
        }
        public GutachtenAdressen(Session session) : base(session) { }
        public GutachtenAdressen() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Each row pairs a Name with a German and an English text. IDD is generated on insert, so new
    /// rows need no key from the caller.
    /// </summary>
    public class UltraSpellChecker_Localization : XPLiteObject
    {
        private string fDeutsch;
        [Size(-1), NullValue("")]
        public string Deutsch
        {
            get { return fDeutsch; }
            set { SetPropertyValue<string>("Deutsch", ref fDeutsch, value); }
        }
        private string fEnglish;
        [Size(-1), NullValue("")]
        public string English
        {
            get { return fEnglish; }
            set { SetPropertyValue<string>("English", ref fEnglish, value); }
        }
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fName;
        /// <summary>
        /// Unlike the unlimited text columns beside it, Name is created with a width of 128
        /// characters.
        /// </summary>
        [Size(128), NullValue("")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        public UltraSpellChecker_Localization(Session session) : base(session) { }
        public UltraSpellChecker_Localization() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Small lookup table with a caller-assigned IDD, a placeholder string of up to 64 characters
    /// and an unlimited remark.
    /// </summary>
    public class Platzhalter : XPLiteObject
    {
        private string fBemerkung;
        [Size(-1), NullValue("")]
        public string Bemerkung
        {
            get { return fBemerkung; }
            set { SetPropertyValue<string>("Bemerkung", ref fBemerkung, value); }
        }
        private int fIDD;
        [Key]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fPlatzhalter_;
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is Platzhalter_ while
        /// Persistent("Platzhalter") keeps the column name Platzhalter. Criteria strings and
        /// bindings use the member name Platzhalter_, not the column name.
        /// </summary>
        [Size(64), NullValue(""), Persistent("Platzhalter")]
        public string Platzhalter_
        {
            get { return fPlatzhalter_; }
            // The name passed to SetPropertyValue must match the property name Platzhalter_
            // exactly, so that change notifications reach bindings listening on that property.
            set { SetPropertyValue<string>("Platzhalter_", ref fPlatzhalter_, value); }
        }
        public Platzhalter(Session session) : base(session) { }
        public Platzhalter() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Holds the entries offered in a combo box: display text, a text number and a DefaultSelect
    /// value. IDD is not generated, so inserting rows needs explicit, distinct keys.
    /// </summary>
    public class JVEG2013_AufwendungenComboValue : XPLiteObject
    {
        private string fComboText;
        [Size(-1), NullValue("")]
        public string ComboText
        {
            get { return fComboText; }
            set { SetPropertyValue<string>("ComboText", ref fComboText, value); }
        }
        private int fDefaultSelect;
        /// <summary>
        /// DefaultSelect is a plain int. Nothing here limits how many rows carry a given value, so
        /// choosing the preselected entry is left to the calling code.
        /// </summary>
        public int DefaultSelect
        {
            get { return fDefaultSelect; }
            set { SetPropertyValue<int>("DefaultSelect", ref fDefaultSelect, value); }
        }
        private int fIDD;
        [Key]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fTextNummer;
        /// <summary>
        /// TextNummer is a string, so ordering by it is lexical. For example, "10" sorts before "9"
        /// unless callers pad the numbers or parse them first.
        /// </summary>
        [Size(255), NullValue("")]
        public string TextNummer
        {
            get { return fTextNummer; }
            set { SetPropertyValue<string>("TextNummer", ref fTextNummer, value); }
        }
        public JVEG2013_AufwendungenComboValue(Session session) : base(session) { }
        public JVEG2013_AufwendungenComboValue() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Describes a tab: its caption, a placeholder, a tab number, a template file name and a
    /// comment, all unlimited text. IDD is assigned by the caller.
    /// </summary>
    public class DatenFeststellungenReiterBezeichnung : XPLiteObject
    {
        private string fBezeichnungReiter;
        [Size(-1), NullValue("")]
        public string BezeichnungReiter
        {
            get { return fBezeichnungReiter; }
            set { SetPropertyValue<string>("BezeichnungReiter", ref fBezeichnungReiter, value); }
        }
        private int fIDD;
        [Key]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fKommentar;
        [Size(-1), NullValue("")]
        public string Kommentar
        {
            get { return fKommentar; }
            set { SetPropertyValue<string>("Kommentar", ref fKommentar, value); }
        }
        private string fPlatzhalter;
        [Size(-1), NullValue("")]
        public string Platzhalter
        {
            get { return fPlatzhalter; }
            set { SetPropertyValue<string>("Platzhalter", ref fPlatzhalter, value); }
        }
        private string fTabNummer;
        /// <summary>
        /// TabNummer is stored as text, so sorting tabs by it follows string order: "2" comes after
        /// "10".
        /// </summary>
        [Size(-1), NullValue("")]
        public string TabNummer
        {
            get { return fTabNummer; }
            set { SetPropertyValue<string>("TabNummer", ref fTabNummer, value); }
        }
        private string fVorlageDateiname;
        /// <summary>
        /// Holds only a file name string. Whether the file exists is not checked here, so code
        /// opening the template must handle a missing file.
        /// </summary>
        [Size(-1), NullValue("")]
        public string VorlageDateiname
        {
            get { return fVorlageDateiname; }
            set { SetPropertyValue<string>("VorlageDateiname", ref fVorlageDateiname, value); }
        }
        public DatenFeststellungenReiterBezeichnung(Session session) : base(session) { }
        public DatenFeststellungenReiterBezeichnung() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Minimal lookup table: a caller-assigned IDD and a category text created with a width of 255
    /// characters.
    /// </summary>
    public class KategorieDaten : XPLiteObject
    {
        private int fIDD;
        [Key]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fKategorieText;
        [Size(255), NullValue("")]
        public string KategorieText
        {
            get { return fKategorieText; }
            set { SetPropertyValue<string>("KategorieText", ref fKategorieText, value); }
        }
        public KategorieDaten(Session session) : base(session) { }
        public KategorieDaten() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Court address table with a generated ID, three free address lines, postal fields and three
    /// e-mail columns. Its columns match GerichtsAdressDatenPool except for the spelling Email1 and
    /// the width of Strasse.
    /// </summary>
    public class GerichtsAdressOesterreich : XPLiteObject
    {
        private string fBezeichnungGericht;
        [Size(64), NullValue("")]
        public string BezeichnungGericht
        {
            get { return fBezeichnungGericht; }
            set { SetPropertyValue<string>("BezeichnungGericht", ref fBezeichnungGericht, value); }
        }
        private string fEmail1;
        /// <summary>
        /// The property is spelled Email1 here but EMail1 in GerichtsAdressDatenPool. Because C#
        /// member names are case-sensitive, code copying between the two classes must map these two
        /// properties explicitly.
        /// </summary>
        [Size(255), NullValue("")]
        public string Email1
        {
            get { return fEmail1; }
            set { SetPropertyValue<string>("Email1", ref fEmail1, value); }
        }
        private string fEMail2;
        [Size(255), NullValue("")]
        public string EMail2
        {
            get { return fEMail2; }
            set { SetPropertyValue<string>("EMail2", ref fEMail2, value); }
        }
        private string fEMail3;
        [Size(255), NullValue("")]
        public string EMail3
        {
            get { return fEMail3; }
            set { SetPropertyValue<string>("EMail3", ref fEMail3, value); }
        }
        private string fFax;
        [Size(32), NullValue("")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }
        private string fGerichtAnschrift1;
        [Size(128), NullValue("")]
        public string GerichtAnschrift1
        {
            get { return fGerichtAnschrift1; }
            set { SetPropertyValue<string>("GerichtAnschrift1", ref fGerichtAnschrift1, value); }
        }
        private string fGerichtAnschrift2;
        [Size(128), NullValue("")]
        public string GerichtAnschrift2
        {
            get { return fGerichtAnschrift2; }
            set { SetPropertyValue<string>("GerichtAnschrift2", ref fGerichtAnschrift2, value); }
        }
        private string fGerichtAnschrift3;
        [Size(128), NullValue("")]
        public string GerichtAnschrift3
        {
            get { return fGerichtAnschrift3; }
            set { SetPropertyValue<string>("GerichtAnschrift3", ref fGerichtAnschrift3, value); }
        }
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fKurzBezeichnungGericht;
        [Size(64), NullValue("")]
        public string KurzBezeichnungGericht
        {
            get { return fKurzBezeichnungGericht; }
            set { SetPropertyValue<string>("KurzBezeichnungGericht", ref fKurzBezeichnungGericht, value); }
        }
        private string fPlz;
        /// <summary>
        /// The postcode column is created nine characters wide, while street and post-box columns
        /// get 128.
        /// </summary>
        [Size(9), NullValue("")]
        public string Plz
        {
            get { return fPlz; }
            set { SetPropertyValue<string>("Plz", ref fPlz, value); }
        }
        private string fPostfach;
        /// <summary>
        /// Postfach sits beside Strasse and the three address lines; nothing here says which of
        /// them is filled, so formatting code must cope with any of them being "".
        /// </summary>
        [Size(128), NullValue("")]
        public string Postfach
        {
            get { return fPostfach; }
            set { SetPropertyValue<string>("Postfach", ref fPostfach, value); }
        }
        private string fStadt;
        [Size(64), NullValue("")]
        public string Stadt
        {
            get { return fStadt; }
            set { SetPropertyValue<string>("Stadt", ref fStadt, value); }
        }
        private string fStrasse;
        [Size(128), NullValue("")]
        public string Strasse
        {
            get { return fStrasse; }
            set { SetPropertyValue<string>("Strasse", ref fStrasse, value); }
        }
        private string fTelefon;
        [Size(32), NullValue("")]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue<string>("Telefon", ref fTelefon, value); }
        }
        public GerichtsAdressOesterreich(Session session) : base(session) { }
        public GerichtsAdressOesterreich() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Second court address table with the same layout as the Austrian one, keyed by a generated
    /// ID. Rows of the two tables are separate objects, and nothing here moves data between them.
    /// </summary>
    public class GerichtsAdressDatenPool : XPLiteObject
    {
        private string fBezeichnungGericht;
        [Size(64), NullValue("")]
        public string BezeichnungGericht
        {
            get { return fBezeichnungGericht; }
            set { SetPropertyValue<string>("BezeichnungGericht", ref fBezeichnungGericht, value); }
        }
        private string fEMail1;
        /// <summary>
        /// Spelled EMail1 here, with a capital M, matching EMail2 and EMail3 in both classes.
        /// </summary>
        [Size(255), NullValue("")]
        public string EMail1
        {
            get { return fEMail1; }
            set { SetPropertyValue<string>("EMail1", ref fEMail1, value); }
        }
        private string fEMail2;
        [Size(255), NullValue("")]
        public string EMail2
        {
            get { return fEMail2; }
            set { SetPropertyValue<string>("EMail2", ref fEMail2, value); }
        }
        private string fEMail3;
        [Size(255), NullValue("")]
        public string EMail3
        {
            get { return fEMail3; }
            set { SetPropertyValue<string>("EMail3", ref fEMail3, value); }
        }
        private string fFax;
        [Size(32), NullValue("")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }
        private string fGerichtAnschrift1;
        [Size(128), NullValue("")]
        public string GerichtAnschrift1
        {
            get { return fGerichtAnschrift1; }
            set { SetPropertyValue<string>("GerichtAnschrift1", ref fGerichtAnschrift1, value); }
        }
        private string fGerichtAnschrift2;
        [Size(128), NullValue("")]
        public string GerichtAnschrift2
        {
            get { return fGerichtAnschrift2; }
            set { SetPropertyValue<string>("GerichtAnschrift2", ref fGerichtAnschrift2, value); }
        }
        private string fGerichtAnschrift3;
        [Size(128), NullValue("")]
        public string GerichtAnschrift3
        {
            get { return fGerichtAnschrift3; }
            set { SetPropertyValue<string>("GerichtAnschrift3", ref fGerichtAnschrift3, value); }
        }
        private int fID;
        [Key(true)]
        public int ID
        {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        private string fKurzBezeichnungGericht;
        [Size(64), NullValue("")]
        public string KurzBezeichnungGericht
        {
            get { return fKurzBezeichnungGericht; }
            set { SetPropertyValue<string>("KurzBezeichnungGericht", ref fKurzBezeichnungGericht, value); }
        }
        private string fPlz;
        [Size(9), NullValue("")]
        public string Plz
        {
            get { return fPlz; }
            set { SetPropertyValue<string>("Plz", ref fPlz, value); }
        }
        private string fPostfach;
        [Size(128), NullValue("")]
        public string Postfach
        {
            get { return fPostfach; }
            set { SetPropertyValue<string>("Postfach", ref fPostfach, value); }
        }
        private string fStadt;
        [Size(64), NullValue("")]
        public string Stadt
        {
            get { return fStadt; }
            set { SetPropertyValue<string>("Stadt", ref fStadt, value); }
        }
        private string fStrasse;
        /// <summary>
        /// Strasse is created 32 characters wide here but 128 in GerichtsAdressOesterreich, so a
        /// street taken from that class can be longer than this column allows.
        /// </summary>
        [Size(32), NullValue("")]
        public string Strasse
        {
            get { return fStrasse; }
            set { SetPropertyValue<string>("Strasse", ref fStrasse, value); }
        }
        private string fTelefon;
        [Size(32), NullValue("")]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue<string>("Telefon", ref fTelefon, value); }
        }
        public GerichtsAdressDatenPool(Session session) : base(session) { }
        public GerichtsAdressDatenPool() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// One expense line per row, keyed by a generated IDD and grouped by the GutachtenID string. It
    /// carries a booked flag, a date, quantities and prices as text, and an invoice number.
    /// </summary>
    public class Auslagen : XPLiteObject
    {
        private bool fAbgerechnet;
        /// <summary>
        /// A non-nullable bool, so new expense lines start with Abgerechnet false, and filtering on
        /// it sees every row as either true or false.
        /// </summary>
        public bool Abgerechnet
        {
            get { return fAbgerechnet; }
            set { SetPropertyValue<bool>("Abgerechnet", ref fAbgerechnet, value); }
        }
        private DateTime fDatum;
        /// <summary>
        /// DateTime is a value type, so a new object holds DateTime.MinValue until Datum is
        /// assigned.
        /// </summary>
        public DateTime Datum
        {
            get { return fDatum; }
            set { SetPropertyValue<DateTime>("Datum", ref fDatum, value); }
        }
        private string fGutachtenID;
        /// <summary>
        /// Unlike the unlimited GutachtenID in GutachtenAdressen, this column is created 128
        /// characters wide.
        /// </summary>
        [Size(128), NullValue("")]
        public string GutachtenID
        {
            get { return fGutachtenID; }
            set { SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value); }
        }
        private int fIDD;
        [Key(true)]
        public int IDD
        {
            get { return fIDD; }
            set { SetPropertyValue<int>("IDD", ref fIDD, value); }
        }
        private string fKosten;
        /// <summary>
        /// Kosten, Menge and PreisME are strings, so any total is computed by callers after
        /// parsing, and the result depends on the culture used. For example, "3,50" parses as 3.5
        /// under de-DE but as a different number under the invariant culture, where the comma is a
        /// group separator.
        /// </summary>
        [Size(-1), NullValue("")]
        public string Kosten
        {
            get { return fKosten; }
            set { SetPropertyValue<string>("Kosten", ref fKosten, value); }
        }
        private string fKurzbezeichnung;
        [Size(-1), NullValue("")]
        public string Kurzbezeichnung
        {
            get { return fKurzbezeichnung; }
            set { SetPropertyValue<string>("Kurzbezeichnung", ref fKurzbezeichnung, value); }
        }
        private string fMenge;
        [Size(-1), NullValue("")]
        public string Menge
        {
            get { return fMenge; }
            set { SetPropertyValue<string>("Menge", ref fMenge, value); }
        }
        private string fMengenEinheit;
        [Size(-1), NullValue("")]
        public string MengenEinheit
        {
            get { return fMengenEinheit; }
            set { SetPropertyValue<string>("MengenEinheit", ref fMengenEinheit, value); }
        }
        private string fPosition;
        /// <summary>
        /// Position is text too, so sorting lines by it is lexical unless callers pad or parse it.
        /// </summary>
        [Size(-1), NullValue("")]
        public string Position
        {
            get { return fPosition; }
            set { SetPropertyValue<string>("Position", ref fPosition, value); }
        }
        private string fPreisME;
        [Size(-1), NullValue("")]
        public string PreisME
        {
            get { return fPreisME; }
            set { SetPropertyValue<string>("PreisME", ref fPreisME, value); }
        }
        private string fRechnungsNr;
        /// <summary>
        /// RechnungsNr is free text with no key or uniqueness rule, so several lines can share one
        /// number or leave it "".
        /// </summary>
        [Size(-1), NullValue("")]
        public string RechnungsNr
        {
            get { return fRechnungsNr; }
            set { SetPropertyValue<string>("RechnungsNr", ref fRechnungsNr, value); }
        }
        private string fText;
        [Size(-1), NullValue("")]
        public string Text
        {
            get { return fText; }
            set { SetPropertyValue<string>("Text", ref fText, value); }
        }
        public Auslagen(Session session) : base(session) { }
        public Auslagen() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Maps a caller-assigned Nummer to a task description, a group number and two file names, one
    /// for Word and one for a reporter. Lookups by Nummer use GetObjectByKey or criteria on Nummer.
    /// </summary>
    public class Dateizuordnung : XPLiteObject
    {
        private string fAufgabe;
        [Size(-1), NullValue("")]
        public string Aufgabe
        {
            get { return fAufgabe; }
            set { SetPropertyValue<string>("Aufgabe", ref fAufgabe, value); }
        }
        private string fDateinameReporter;
        [Size(-1), NullValue("")]
        public string DateinameReporter
        {
            get { return fDateinameReporter; }
            set { SetPropertyValue<string>("DateinameReporter", ref fDateinameReporter, value); }
        }
        private string fDateinameWord;
        [Size(-1), NullValue("")]
        public string DateinameWord
        {
            get { return fDateinameWord; }
            set { SetPropertyValue<string>("DateinameWord", ref fDateinameWord, value); }
        }
        private int fGruppe;
        /// <summary>
        /// Gruppe is a plain int that lets rows be filtered together; which groups exist is fixed
        /// by the data, not by this class.
        /// </summary>
        public int Gruppe
        {
            get { return fGruppe; }
            set { SetPropertyValue<int>("Gruppe", ref fGruppe, value); }
        }
        private int fNummer;
        /// <summary>
        /// Here the key is Nummer rather than IDD, and it is not generated: each new row needs a
        /// distinct Nummer set before commit.
        /// </summary>
        [Key]
        public int Nummer
        {
            get { return fNummer; }
            set { SetPropertyValue<int>("Nummer", ref fNummer, value); }
        }
        public Dateizuordnung(Session session) : base(session) { }
        public Dateizuordnung() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
