/*
 * Persists one offer record as a database row through DevExpress XPO. Each public property maps to
 * a column of the same name, and the private f-prefixed fields only hold the values in memory.
 * Every setter goes through SetPropertyValue, which stores the new value and reports the change to
 * the owning session so the row is written on the next save. Every string column is unlimited text
 * marked NullValue(""). IDD is the generated key, and the class adds no checks or derived values
 * to anything it stores.
 */
using DevExpress.Xpo;

namespace GutachterDBV60
{
    /// <summary>
    /// XPLiteObject has no optimistic-locking column and no deferred-deletion column, so concurrent
    /// edits are not detected by a version value and a deleted object removes its row outright.
    /// </summary>
    public class AngebotDaten : XPLiteObject
    {
        /// <summary>
        /// The backing fields are private, so XPO persists the properties rather than these fields.
        /// Each field keeps its CLR default (null, false or 0) until it is assigned or loaded.
        /// </summary>
        string fName;
        string fVorname;
        string fTitel;
        string fAn;
        string fStrasse;
        string fPlz;
        string fOrt;
        string fAnrede;
        string fStadt;
        string fTelefon1;
        string fTelefon2;
        string fEMail;
        string fFax;
        string fObjekt;
        string fHandy;
        string fAngebotNr;
        string fZusatz;
        string fIhrZeichen;
        string fZweckDesGutachtens;
        string fFragenZumGutachten;
        string fKostenBis;
        string fKostenVon;
        string fVorschuss;
        /// <summary>
        /// This is the only boolean column in the class, and it is false for a new object.
        /// </summary>
        bool fMwStEnable;
        string fTelefon;
        string fPathDateiname;
        int fIDD;
        /// <summary>
        /// SizeAttribute.Unlimited maps to the provider's large-text column type. NullValue("")
        /// writes an empty string as NULL and reads NULL back as "", so a loaded row yields ""
        /// rather than null, while a new object holds null until the property is assigned.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string An
        {
            get
            {
                return fAn;
            }
            set
            {
                // The first argument is the name carried by the change notification, so it has to
                // be renamed together with the property or listeners receive a name that matches
                // nothing.
                SetPropertyValue<string>("An", ref fAn, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string AngebotNr
        {
            get
            {
                return fAngebotNr;
            }
            set
            {
                SetPropertyValue<string>("AngebotNr", ref fAngebotNr, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Anrede
        {
            get
            {
                return fAnrede;
            }
            set
            {
                SetPropertyValue<string>("Anrede", ref fAnrede, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string EMail
        {
            get
            {
                return fEMail;
            }
            set
            {
                SetPropertyValue<string>("EMail", ref fEMail, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Fax
        {
            get
            {
                return fFax;
            }
            set
            {
                SetPropertyValue<string>("Fax", ref fFax, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string FragenZumGutachten
        {
            get
            {
                return fFragenZumGutachten;
            }
            set
            {
                SetPropertyValue<string>("FragenZumGutachten", ref fFragenZumGutachten, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Handy
        {
            get
            {
                return fHandy;
            }
            set
            {
                SetPropertyValue<string>("Handy", ref fHandy, value);
            }
        }
        /// <summary>
        /// Key(true) makes XPO generate the value for new rows, so code creating offers should
        /// leave IDD unassigned and read it after saving.
        /// </summary>
        [Key(true)]
        public int IDD
        {
            get
            {
                return fIDD;
            }
            set
            {
                SetPropertyValue<int>("IDD", ref fIDD, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string IhrZeichen
        {
            get
            {
                return fIhrZeichen;
            }
            set
            {
                SetPropertyValue<string>("IhrZeichen", ref fIhrZeichen, value);
            }
        }
        /// <summary>
        /// KostenBis, KostenVon and Vorschuss are stored as text, not numbers. Nothing here parses
        /// them, checks a range or compares von against bis, so any string, including a non-numeric
        /// one, is saved as given.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string KostenBis
        {
            get
            {
                return fKostenBis;
            }
            set
            {
                SetPropertyValue<string>("KostenBis", ref fKostenBis, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string KostenVon
        {
            get
            {
                return fKostenVon;
            }
            set
            {
                SetPropertyValue<string>("KostenVon", ref fKostenVon, value);
            }
        }
        /// <summary>
        /// The value is stored in a boolean column and starts false until a caller sets it.
        /// </summary>
        public bool MwStEnable
        {
            get
            {
                return fMwStEnable;
            }
            set
            {
                SetPropertyValue<bool>("MwStEnable", ref fMwStEnable, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Name
        {
            get
            {
                return fName;
            }
            set
            {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Objekt
        {
            get
            {
                return fObjekt;
            }
            set
            {
                SetPropertyValue<string>("Objekt", ref fObjekt, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Ort
        {
            get
            {
                return fOrt;
            }
            set
            {
                SetPropertyValue<string>("Ort", ref fOrt, value);
            }
        }
        /// <summary>
        /// Only the text is stored; nothing here checks that a file exists at that path.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string PathDateiname
        {
            get
            {
                return fPathDateiname;
            }
            set
            {
                SetPropertyValue<string>("PathDateiname", ref fPathDateiname, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Plz
        {
            get
            {
                return fPlz;
            }
            set
            {
                SetPropertyValue<string>("Plz", ref fPlz, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Stadt
        {
            get
            {
                return fStadt;
            }
            set
            {
                SetPropertyValue<string>("Stadt", ref fStadt, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Strasse
        {
            get
            {
                return fStrasse;
            }
            set
            {
                SetPropertyValue<string>("Strasse", ref fStrasse, value);
            }
        }
        /// <summary>
        /// Telefon, Telefon1 and Telefon2 are independent columns, and setting one never copies its
        /// value into the others.
        /// </summary>
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Telefon
        {
            get
            {
                return fTelefon;
            }
            set
            {
                SetPropertyValue<string>("Telefon", ref fTelefon, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Telefon1
        {
            get
            {
                return fTelefon1;
            }
            set
            {
                SetPropertyValue<string>("Telefon1", ref fTelefon1, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Telefon2
        {
            get
            {
                return fTelefon2;
            }
            set
            {
                SetPropertyValue<string>("Telefon2", ref fTelefon2, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Titel
        {
            get
            {
                return fTitel;
            }
            set
            {
                SetPropertyValue<string>("Titel", ref fTitel, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Vorname
        {
            get
            {
                return fVorname;
            }
            set
            {
                SetPropertyValue<string>("Vorname", ref fVorname, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Vorschuss
        {
            get
            {
                return fVorschuss;
            }
            set
            {
                SetPropertyValue<string>("Vorschuss", ref fVorschuss, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string Zusatz
        {
            get
            {
                return fZusatz;
            }
            set
            {
                SetPropertyValue<string>("Zusatz", ref fZusatz, value);
            }
        }
        [Size(SizeAttribute.Unlimited), NullValue("")]
        public string ZweckDesGutachtens
        {
            get
            {
                return fZweckDesGutachtens;
            }
            set
            {
                SetPropertyValue<string>("ZweckDesGutachtens", ref fZweckDesGutachtens, value);
            }
        }

        /// <summary>
        /// XPO uses this constructor when it materializes rows loaded through a session. An object
        /// created with it belongs to the passed session and is saved when that session commits.
        /// </summary>
        public AngebotDaten(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// This constructor binds the object to the static Session.DefaultSession, so it is tracked
        /// and saved through that shared session rather than one the caller chooses.
        /// </summary>
        public AngebotDaten()
            : base(Session.DefaultSession)
        {
        }
        /// <summary>
        /// XPO calls this for a newly created object, not for one loaded from the database. No
        /// defaults are set here, so every field starts at its CLR default.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
