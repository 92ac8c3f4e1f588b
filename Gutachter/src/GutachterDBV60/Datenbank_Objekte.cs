/*
 * Maps thirteen database tables to DevExpress XPO persistent classes, one class per table, each
 * deriving from XPLiteObject. Every class repeats one pattern. A private backing field sits behind
 * a public property whose setter goes through SetPropertyValue, so the owning Session can track
 * the change. Column shape comes from the Size, NullValue, Key and Persistent attributes. Several
 * tables carry a GutachtenID string but declare no XPO association, so rows are related only by
 * matching that string. Nothing reaches the database until the object's session saves, and classes
 * with a non-generated key need that key set by the caller first.
 */
#pragma warning disable 1591
namespace GutachterDBV60
{
	using System;
	using DevExpress.Xpo;
	
	#region Classes
	
	// Bilddaten
	/// <summary>
	/// Bilddaten
	/// </summary>
	public class Bilddaten : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Backing field for Aktiv. Code inside the class must change it through the property,
		/// because assigning the field directly skips SetPropertyValue, so the object is not marked
		/// modified and the new value is not saved.
		/// </summary>
		bool fAktiv;
		/// <summary>
		/// Aktiv
		/// </summary>
		public bool Aktiv
		{
			get 
			{ 
				return fAktiv; 
			}
			set 
			{ 
				// SetPropertyValue assigns the value only when it differs from the current one,
				// and then raises the change notification the session and bound controls rely on.
				// The string must equal the property name exactly, or the notification names a
				// property that does not exist.
				SetPropertyValue<bool>("Aktiv", ref fAktiv, value);
			}
		}
		
		/// <summary>
		/// Size(-1) on the property maps this field to an unlimited-length text column.
		/// NullValue("") makes XPO write an empty string as database NULL and turn a NULL back into
		/// "" on load, so callers see "" rather than null after a reload.
		/// </summary>
		string fBeschreibung;
		/// <summary>
		/// Beschreibung
		/// </summary>
		[Size(-1), NullValue("")]
		public string Beschreibung
		{
			get 
			{ 
				return fBeschreibung; 
			}
			set 
			{ 
				SetPropertyValue<string>("Beschreibung", ref fBeschreibung, value);
			}
		}
		
		/// <summary>
		/// Bildname uses the same unlimited, empty-as-NULL mapping, so in the database a name set
		/// to "" cannot be told apart from one that was never set.
		/// </summary>
		string fBildname;
		/// <summary>
		/// Bildname
		/// </summary>
		[Size(-1), NullValue("")]
		public string Bildname
		{
			get 
			{ 
				return fBildname; 
			}
			set 
			{ 
				SetPropertyValue<string>("Bildname", ref fBildname, value);
			}
		}
		
		/// <summary>
		/// Plain int with no uniqueness or ordering rule in the mapping, so two images under the
		/// same GutachtenID may share a number; a new object holds 0 until assigned.
		/// </summary>
		int fBildNummer;
		/// <summary>
		/// Bild Nummer
		/// </summary>
		public int BildNummer
		{
			get 
			{ 
				return fBildNummer; 
			}
			set 
			{ 
				SetPropertyValue<int>("BildNummer", ref fBildNummer, value);
			}
		}
		
		/// <summary>
		/// Size(128) caps this column at 128 characters. The same-named column allows 180 in
		/// BilderListe, 255 in PlatzhalterUebersetzung and unlimited length in LetzteAkte, so an
		/// identifier that fits those tables may not fit here.
		/// </summary>
		string fGutachtenID;
		/// <summary>
		/// GutachtenID
		/// </summary>
		[Size(128), NullValue("")]
		public string GutachtenID
		{
			get 
			{ 
				return fGutachtenID; 
			}
			set 
			{ 
				SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value);
			}
		}
		
		int fIDD;
		/// <summary>
		/// ID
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
		
		string fObjectName;
		/// <summary>
		/// ObjectName
		/// </summary>
		[Size(-1), NullValue("")]
		public string ObjectName
		{
			get 
			{ 
				return fObjectName; 
			}
			set 
			{ 
				SetPropertyValue<string>("ObjectName", ref fObjectName, value);
			}
		}
		
		/// <summary>
		/// Binds the new object to the given session, for example a UnitOfWork, and the object is
		/// inserted when that session commits.
		/// </summary>
		public Bilddaten(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Binds the object to the process-wide Session.DefaultSession, so a commit on any other
		/// session the caller holds does not save it.
		/// </summary>
		public Bilddaten() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		/// <summary>
		/// XPO calls AfterConstruction for objects created in code but not for objects loaded from
		/// the database, so initial values for new rows belong here, after the base call.
		/// </summary>
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// GrundUmladung
	/// <summary>
	/// Grund Umladung
	/// </summary>
	public class GrundUmladung : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Unlimited-length text, stored as NULL when empty.
		/// </summary>
		string fEinladungsTextZusatz;
		/// <summary>
		/// EinladungsTextZusatz
		/// </summary>
		[Size(-1), NullValue("")]
		public string EinladungsTextZusatz
		{
			get 
			{ 
				return fEinladungsTextZusatz; 
			}
			set 
			{ 
				SetPropertyValue<string>("EinladungsTextZusatz", ref fEinladungsTextZusatz, value);
			}
		}
		
		/// <summary>
		/// The property has a trailing underscore because C# forbids a member named like its
		/// enclosing class. Persistent("GrundUmladung") maps it back to the GrundUmladung column,
		/// and dropping that attribute would point XPO at a column named GrundUmladung_ instead.
		/// </summary>
		string fGrundUmladung_;
		/// <summary>
		/// Grund Umladung
		/// </summary>
		[Persistent("GrundUmladung"), Size(-1), NullValue("")]
		public string GrundUmladung_
		{
			get 
			{ 
				return fGrundUmladung_; 
			}
			set 
			{ 
				// The name passed here is the property name with its underscore, not the column
				// name, because change tracking works on properties.
				SetPropertyValue<string>("GrundUmladung_", ref fGrundUmladung_, value);
			}
		}
		
		/// <summary>
		/// Also capped at 128 characters, matching Bilddaten.
		/// </summary>
		string fGutachtenID;
		/// <summary>
		/// Gutachten ID
		/// </summary>
		[Size(128), NullValue("")]
		public string GutachtenID
		{
			get 
			{ 
				return fGutachtenID; 
			}
			set 
			{ 
				SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value);
			}
		}
		
		int fIDD;
		/// <summary>
		/// ID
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
		
		/// <summary>
		/// Plain int with no key or uniqueness rule, so several rows can carry the same LadungsNr;
		/// it defaults to 0.
		/// </summary>
		int fLadungsNr;
		/// <summary>
		/// Ladungs Nr
		/// </summary>
		public int LadungsNr
		{
			get 
			{ 
				return fLadungsNr; 
			}
			set 
			{ 
				SetPropertyValue<int>("LadungsNr", ref fLadungsNr, value);
			}
		}
		
		/// <summary>
		/// Attaches the object to the caller's session; see the Bilddaten constructors for the
		/// difference from the parameterless form.
		/// </summary>
		public GrundUmladung(Session session) 
			: base(session)
		{}
		
		public GrundUmladung() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		/// <summary>
		/// Hook for defaults of newly created rows; at present it only forwards to the base class.
		/// </summary>
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// TaetigkeitenRechnungsGruppe
	/// <summary>
	/// Taetigkeiten Rechnungs Gruppe
	/// </summary>
	public class TaetigkeitenRechnungsGruppe : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Stored as a plain int with no link to another class, so any meaning of this position is
		/// resolved by the calling code.
		/// </summary>
		int fJVEG_RechnungsPosition;
		/// <summary>
		/// JVEG Rechnungs Position
		/// </summary>
		public int JVEG_RechnungsPosition
		{
			get 
			{ 
				return fJVEG_RechnungsPosition; 
			}
			set 
			{ 
				SetPropertyValue<int>("JVEG_RechnungsPosition", ref fJVEG_RechnungsPosition, value);
			}
		}
		
		/// <summary>
		/// Unlimited text; an empty group name is persisted as NULL.
		/// </summary>
		string fRechnungGruppe;
		/// <summary>
		/// Rechnung Gruppe
		/// </summary>
		[Size(-1), NullValue("")]
		public string RechnungGruppe
		{
			get 
			{ 
				return fRechnungGruppe; 
			}
			set 
			{ 
				SetPropertyValue<string>("RechnungGruppe", ref fRechnungGruppe, value);
			}
		}
		
		/// <summary>
		/// Size(255) limits the invoice text to 255 characters in the column.
		/// </summary>
		string fRechnungsText;
		/// <summary>
		/// Rechnungs Text
		/// </summary>
		[Size(255), NullValue("")]
		public string RechnungsText
		{
			get 
			{ 
				return fRechnungsText; 
			}
			set 
			{ 
				SetPropertyValue<string>("RechnungsText", ref fRechnungsText, value);
			}
		}
		
		/// <summary>
		/// Key without true: Sortierung is the primary key but is not generated. The caller must
		/// assign a value unique in the table before saving, and since sort position and identity
		/// are the same value, two groups can never share a position.
		/// </summary>
		int fSortierung;
		/// <summary>
		/// Sortierung
		/// </summary>
		[Key]
		public int Sortierung
		{
			get 
			{ 
				return fSortierung; 
			}
			set 
			{ 
				SetPropertyValue<int>("Sortierung", ref fSortierung, value);
			}
		}
		
		public TaetigkeitenRechnungsGruppe(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor; the object is saved only through Session.DefaultSession.
		/// </summary>
		public TaetigkeitenRechnungsGruppe() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		/// <summary>
		/// Runs only for objects created in code, not for rows loaded from the table.
		/// </summary>
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// WordAddinParameter
	/// <summary>
	/// Word Addin Parameter
	/// </summary>
	public class WordAddinParameter : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Capped at 255 characters and stored as NULL when empty.
		/// </summary>
		string fKommentar;
		/// <summary>
		/// Kommentar
		/// </summary>
		[Size(255), NullValue("")]
		public string Kommentar
		{
			get 
			{ 
				return fKommentar; 
			}
			set 
			{ 
				SetPropertyValue<string>("Kommentar", ref fKommentar, value);
			}
		}
		
		/// <summary>
		/// Manually assigned key. XPO does not generate ParameterID, so each parameter row needs a
		/// distinct id set before saving, and a duplicate fails at the database.
		/// </summary>
		int fParameterID;
		/// <summary>
		/// Parameter ID
		/// </summary>
		[Key]
		public int ParameterID
		{
			get 
			{ 
				return fParameterID; 
			}
			set 
			{ 
				SetPropertyValue<int>("ParameterID", ref fParameterID, value);
			}
		}
		
		/// <summary>
		/// Every parameter value is kept as unlimited text, so callers that need numbers or flags
		/// must parse the string themselves; an empty value comes back as "".
		/// </summary>
		string fParameterWert;
		/// <summary>
		/// Parameter Wert
		/// </summary>
		[Size(-1), NullValue("")]
		public string ParameterWert
		{
			get 
			{ 
				return fParameterWert; 
			}
			set 
			{ 
				SetPropertyValue<string>("ParameterWert", ref fParameterWert, value);
			}
		}
		
		public WordAddinParameter(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor, same rules as in the other classes.
		/// </summary>
		public WordAddinParameter() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// MahnungDateizuordnung
	/// <summary>
	/// Mahnung dateizuordnung
	/// </summary>
	public class MahnungDateizuordnung : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// File names here are limited to 32 characters including any extension.
		/// </summary>
		string fDateinameReporter;
		/// <summary>
		/// Dateiname Reporter
		/// </summary>
		[Size(32), NullValue("")]
		public string DateinameReporter
		{
			get 
			{ 
				return fDateinameReporter; 
			}
			set 
			{ 
				SetPropertyValue<string>("DateinameReporter", ref fDateinameReporter, value);
			}
		}
		
		/// <summary>
		/// Same 32-character limit as DateinameReporter.
		/// </summary>
		string fDateinameWord;
		/// <summary>
		/// Dateiname Word
		/// </summary>
		[Size(32), NullValue("")]
		public string DateinameWord
		{
			get 
			{ 
				return fDateinameWord; 
			}
			set 
			{ 
				SetPropertyValue<string>("DateinameWord", ref fDateinameWord, value);
			}
		}
		
		/// <summary>
		/// MahnNr is not the key, so the mapping allows several rows with the same MahnNr.
		/// </summary>
		int fMahnNr;
		/// <summary>
		/// Mahn_Nr
		/// </summary>
		public int MahnNr
		{
			get 
			{ 
				return fMahnNr; 
			}
			set 
			{ 
				SetPropertyValue<int>("MahnNr", ref fMahnNr, value);
			}
		}
		
		/// <summary>
		/// Nummer is the primary key and is not generated, so the caller supplies a unique value
		/// before saving.
		/// </summary>
		int fNummer;
		/// <summary>
		/// Nummer
		/// </summary>
		[Key]
		public int Nummer
		{
			get 
			{ 
				return fNummer; 
			}
			set 
			{ 
				SetPropertyValue<int>("Nummer", ref fNummer, value);
			}
		}
		
		public MahnungDateizuordnung(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor.
		/// </summary>
		public MahnungDateizuordnung() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// BilderListe
	/// <summary>
	/// Bilder Liste
	/// </summary>
	public class BilderListe : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Unlimited-length file name; empty becomes NULL in the column.
		/// </summary>
		string fFilename;
		/// <summary>
		/// Filename
		/// </summary>
		[Size(-1), NullValue("")]
		public string Filename
		{
			get 
			{ 
				return fFilename; 
			}
			set 
			{ 
				SetPropertyValue<string>("Filename", ref fFilename, value);
			}
		}
		
		/// <summary>
		/// Capped at 180 characters, wider than the 128 used for GutachtenID in Bilddaten and
		/// GrundUmladung.
		/// </summary>
		string fGutachtenID;
		/// <summary>
		/// Gutachten ID
		/// </summary>
		[Size(180), NullValue("")]
		public string GutachtenID
		{
			get 
			{ 
				return fGutachtenID; 
			}
			set 
			{ 
				SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value);
			}
		}
		
		int fIDD;
		/// <summary>
		/// ID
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
		
		/// <summary>
		/// List name limited to 128 characters; no key or uniqueness on it, so several rows can
		/// share a list name.
		/// </summary>
		string fListenname;
		/// <summary>
		/// Listenname
		/// </summary>
		[Size(128), NullValue("")]
		public string Listenname
		{
			get 
			{ 
				return fListenname; 
			}
			set 
			{ 
				SetPropertyValue<string>("Listenname", ref fListenname, value);
			}
		}
		
		/// <summary>
		/// Session-bound constructor.
		/// </summary>
		public BilderListe(Session session) 
			: base(session)
		{}
		
		public BilderListe() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// ProgrammFunktionen
	/// <summary>
	/// Programm funktionen
	/// </summary>
	public class ProgrammFunktionen : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Unlike the IDD keys of Bilddaten or BilderListe, this Key has no true argument, so IDD
		/// is not generated and the caller must set a unique value before saving.
		/// </summary>
		int fIDD;
		/// <summary>
		/// IDD
		/// </summary>
		[Key]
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
		
		/// <summary>
		/// Capped at 255 characters, empty stored as NULL.
		/// </summary>
		string fKommentar;
		/// <summary>
		/// Kommentar
		/// </summary>
		[Size(255), NullValue("")]
		public string Kommentar
		{
			get 
			{ 
				return fKommentar; 
			}
			set 
			{ 
				SetPropertyValue<string>("Kommentar", ref fKommentar, value);
			}
		}
		
		/// <summary>
		/// Function name limited to 64 characters.
		/// </summary>
		string fProgrammFunktion;
		/// <summary>
		/// Programm_Funktion
		/// </summary>
		[Size(64), NullValue("")]
		public string ProgrammFunktion
		{
			get 
			{ 
				return fProgrammFunktion; 
			}
			set 
			{ 
				SetPropertyValue<string>("ProgrammFunktion", ref fProgrammFunktion, value);
			}
		}
		
		/// <summary>
		/// Stored as int, while PlatzhalterUebersetzung.TerminalNr and LetzteAkte.TerminalNo are
		/// strings, so matching terminals across these tables requires a conversion.
		/// </summary>
		int fTerminalID;
		/// <summary>
		/// Terminal_ID
		/// </summary>
		public int TerminalID
		{
			get 
			{ 
				return fTerminalID; 
			}
			set 
			{ 
				SetPropertyValue<int>("TerminalID", ref fTerminalID, value);
			}
		}
		
		public ProgrammFunktionen(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor.
		/// </summary>
		public ProgrammFunktionen() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// PlatzhalterUebersetzung
	/// <summary>
	/// Platzhalter uebersetzung
	/// </summary>
	public class PlatzhalterUebersetzung : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Capped at 255 characters.
		/// </summary>
		string fGutachtenID;
		/// <summary>
		/// Gutachten ID
		/// </summary>
		[Size(255), NullValue("")]
		public string GutachtenID
		{
			get 
			{ 
				return fGutachtenID; 
			}
			set 
			{ 
				SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value);
			}
		}
		
		int fIDD;
		/// <summary>
		/// ID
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
		
		/// <summary>
		/// Placeholder name up to 255 characters; not a key, so duplicate placeholders are allowed
		/// by the mapping.
		/// </summary>
		string fPlatzhalter;
		/// <summary>
		/// Platzhalter
		/// </summary>
		[Size(255), NullValue("")]
		public string Platzhalter
		{
			get 
			{ 
				return fPlatzhalter; 
			}
			set 
			{ 
				SetPropertyValue<string>("Platzhalter", ref fPlatzhalter, value);
			}
		}
		
		/// <summary>
		/// Terminal number kept as text up to 255 characters, unlike the int TerminalID in
		/// ProgrammFunktionen.
		/// </summary>
		string fTerminalNr;
		/// <summary>
		/// TerminalNr
		/// </summary>
		[Size(255), NullValue("")]
		public string TerminalNr
		{
			get 
			{ 
				return fTerminalNr; 
			}
			set 
			{ 
				SetPropertyValue<string>("TerminalNr", ref fTerminalNr, value);
			}
		}
		
		/// <summary>
		/// Unlimited text for the value that goes with Platzhalter; "" and NULL are treated alike.
		/// </summary>
		string fWert;
		/// <summary>
		/// Wert
		/// </summary>
		[Size(-1), NullValue("")]
		public string Wert
		{
			get 
			{ 
				return fWert; 
			}
			set 
			{ 
				SetPropertyValue<string>("Wert", ref fWert, value);
			}
		}
		
		/// <summary>
		/// Session-bound constructor.
		/// </summary>
		public PlatzhalterUebersetzung(Session session) 
			: base(session)
		{}
		
		public PlatzhalterUebersetzung() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// RechnungNachPositionenVorlage
	/// <summary>
	/// Rechnung nach positionen vorlage
	/// </summary>
	public class RechnungNachPositionenVorlage : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Unlimited text describing the work step; empty becomes NULL.
		/// </summary>
		string fArbeitsgang;
		/// <summary>
		/// Arbeitsgang
		/// </summary>
		[Size(-1), NullValue("")]
		public string Arbeitsgang
		{
			get 
			{ 
				return fArbeitsgang; 
			}
			set 
			{ 
				SetPropertyValue<string>("Arbeitsgang", ref fArbeitsgang, value);
			}
		}
		
		/// <summary>
		/// Unit text limited to 32 characters.
		/// </summary>
		string fEinheit;
		/// <summary>
		/// Einheit
		/// </summary>
		[Size(32), NullValue("")]
		public string Einheit
		{
			get 
			{ 
				return fEinheit; 
			}
			set 
			{ 
				SetPropertyValue<string>("Einheit", ref fEinheit, value);
			}
		}
		
		/// <summary>
		/// The key here is named ID instead of IDD but is likewise generated by XPO on the first
		/// save.
		/// </summary>
		int fID;
		/// <summary>
		/// ID
		/// </summary>
		[Key(true)]
		public int ID
		{
			get 
			{ 
				return fID; 
			}
			set 
			{ 
				SetPropertyValue<int>("ID", ref fID, value);
			}
		}
		
		/// <summary>
		/// Quantity is stored as a string of at most 32 characters, not a number, so any arithmetic
		/// requires parsing in the caller.
		/// </summary>
		string fMenge;
		/// <summary>
		/// Menge
		/// </summary>
		[Size(32), NullValue("")]
		public string Menge
		{
			get 
			{ 
				return fMenge; 
			}
			set 
			{ 
				SetPropertyValue<string>("Menge", ref fMenge, value);
			}
		}
		
		/// <summary>
		/// Position label as text up to 32 characters.
		/// </summary>
		string fPosition;
		/// <summary>
		/// Position
		/// </summary>
		[Size(32), NullValue("")]
		public string Position
		{
			get 
			{ 
				return fPosition; 
			}
			set 
			{ 
				SetPropertyValue<string>("Position", ref fPosition, value);
			}
		}
		
		/// <summary>
		/// Price is also text, limited to 16 characters, so formatting and culture-dependent
		/// parsing are left to the caller.
		/// </summary>
		string fPreis;
		/// <summary>
		/// Preis
		/// </summary>
		[Size(16), NullValue("")]
		public string Preis
		{
			get 
			{ 
				return fPreis; 
			}
			set 
			{ 
				SetPropertyValue<string>("Preis", ref fPreis, value);
			}
		}
		
		/// <summary>
		/// Unlimited text without a key or index, so many rows can carry the same template name.
		/// </summary>
		string fVorlageName;
		/// <summary>
		/// VorlageName
		/// </summary>
		[Size(-1), NullValue("")]
		public string VorlageName
		{
			get 
			{ 
				return fVorlageName; 
			}
			set 
			{ 
				SetPropertyValue<string>("VorlageName", ref fVorlageName, value);
			}
		}
		
		public RechnungNachPositionenVorlage(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor.
		/// </summary>
		public RechnungNachPositionenVorlage() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// AuslagenRechnungsGruppe
	/// <summary>
	/// Auslagen Rechnungs Gruppe
	/// </summary>
	public class AuslagenRechnungsGruppe : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Underscore suffix for the same reason as GrundUmladung_: C# disallows a member with the
		/// class's name, and Persistent maps it back to the AuslagenRechnungsGruppe column.
		/// </summary>
		string fAuslagenRechnungsGruppe_;
		/// <summary>
		/// Auslagen Rechnungs Gruppe
		/// </summary>
		[Persistent("AuslagenRechnungsGruppe"), Size(-1), NullValue("")]
		public string AuslagenRechnungsGruppe_
		{
			get 
			{ 
				return fAuslagenRechnungsGruppe_; 
			}
			set 
			{ 
				SetPropertyValue<string>("AuslagenRechnungsGruppe_", ref fAuslagenRechnungsGruppe_, value);
			}
		}
		
		/// <summary>
		/// Manually assigned key; IDD must be set uniquely by the caller before saving.
		/// </summary>
		int fIDD;
		/// <summary>
		/// ID
		/// </summary>
		[Key]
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
		
		public AuslagenRechnungsGruppe(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor.
		/// </summary>
		public AuslagenRechnungsGruppe() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// UltraWinSchedule_Localization
	/// <summary>
	/// Ultra Win Schedule Localization
	/// </summary>
	public class UltraWinSchedule_Localization : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// German text, unlimited length, empty stored as NULL.
		/// </summary>
		string fDeutsch;
		/// <summary>
		/// Deutsch
		/// </summary>
		[Size(-1), NullValue("")]
		public string Deutsch
		{
			get 
			{ 
				return fDeutsch; 
			}
			set 
			{ 
				SetPropertyValue<string>("Deutsch", ref fDeutsch, value);
			}
		}
		
		/// <summary>
		/// English text with the same mapping as Deutsch.
		/// </summary>
		string fEnglish;
		/// <summary>
		/// English
		/// </summary>
		[Size(-1), NullValue("")]
		public string English
		{
			get 
			{ 
				return fEnglish; 
			}
			set 
			{ 
				SetPropertyValue<string>("English", ref fEnglish, value);
			}
		}
		
		int fIDD;
		/// <summary>
		/// IDD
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
		
		/// <summary>
		/// Name limited to 128 characters. It is not a key, so the mapping does not stop two rows
		/// from using the same Name.
		/// </summary>
		string fName;
		/// <summary>
		/// Name
		/// </summary>
		[Size(128), NullValue("")]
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
		
		public UltraWinSchedule_Localization(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor.
		/// </summary>
		public UltraWinSchedule_Localization() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// GutachtenIDs
	/// <summary>
	/// Gutachten IDs
	/// </summary>
	public class GutachtenIDs : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Lower-case property and column name, kept as a 32-character string rather than a bool;
		/// the string passed to SetPropertyValue must keep the same lower-case spelling.
		/// </summary>
		string fabgeschlossen;
		/// <summary>
		/// abgeschlossen
		/// </summary>
		[Size(32), NullValue("")]
		public string abgeschlossen
		{
			get 
			{ 
				return fabgeschlossen; 
			}
			set 
			{ 
				SetPropertyValue<string>("abgeschlossen", ref fabgeschlossen, value);
			}
		}
		
		/// <summary>
		/// Unlimited text, empty stored as NULL.
		/// </summary>
		string fAktenInfo;
		/// <summary>
		/// AktenInfo
		/// </summary>
		[Size(-1), NullValue("")]
		public string AktenInfo
		{
			get 
			{ 
				return fAktenInfo; 
			}
			set 
			{ 
				SetPropertyValue<string>("AktenInfo", ref fAktenInfo, value);
			}
		}
		
		/// <summary>
		/// AktenNummer is a long, while Nummer and Jahr are int, so values copied between them must
		/// stay within int range.
		/// </summary>
		long fAktenNummer;
		/// <summary>
		/// AktenNummer
		/// </summary>
		public long AktenNummer
		{
			get 
			{ 
				return fAktenNummer; 
			}
			set 
			{ 
				SetPropertyValue<long>("AktenNummer", ref fAktenNummer, value);
			}
		}
		
		string fAktenzeichen;
		/// <summary>
		/// Aktenzeichen
		/// </summary>
		[Size(-1), NullValue("")]
		public string Aktenzeichen
		{
			get 
			{ 
				return fAktenzeichen; 
			}
			set 
			{ 
				SetPropertyValue<string>("Aktenzeichen", ref fAktenzeichen, value);
			}
		}
		
		string fAuftraggeber;
		/// <summary>
		/// Auftraggeber
		/// </summary>
		[Size(-1), NullValue("")]
		public string Auftraggeber
		{
			get 
			{ 
				return fAuftraggeber; 
			}
			set 
			{ 
				SetPropertyValue<string>("Auftraggeber", ref fAuftraggeber, value);
			}
		}
		
		string fBemerkungKammer;
		/// <summary>
		/// BemerkungKammer
		/// </summary>
		[Size(-1), NullValue("")]
		public string BemerkungKammer
		{
			get 
			{ 
				return fBemerkungKammer; 
			}
			set 
			{ 
				SetPropertyValue<string>("BemerkungKammer", ref fBemerkungKammer, value);
			}
		}
		
		string fBesichtigungsort;
		/// <summary>
		/// Besichtigungsort
		/// </summary>
		[Size(-1), NullValue("")]
		public string Besichtigungsort
		{
			get 
			{ 
				return fBesichtigungsort; 
			}
			set 
			{ 
				SetPropertyValue<string>("Besichtigungsort", ref fBesichtigungsort, value);
			}
		}
		
		/// <summary>
		/// DateTime is a value type here, so a new object holds default(DateTime),
		/// DateTime.MinValue, until set, and this and the other date fields cannot hold null in
		/// memory.
		/// </summary>
		DateTime fDatum;
		/// <summary>
		/// Datum
		/// </summary>
		public DateTime Datum
		{
			get 
			{ 
				return fDatum; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("Datum", ref fDatum, value);
			}
		}
		
		/// <summary>
		/// The three DatumKunde fields form a set with StringKunde1 to StringKunde3; each follows
		/// the same non-nullable DateTime rule as Datum.
		/// </summary>
		DateTime fDatumKunde1;
		/// <summary>
		/// Datum  Kunde1
		/// </summary>
		public DateTime DatumKunde1
		{
			get 
			{ 
				return fDatumKunde1; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("DatumKunde1", ref fDatumKunde1, value);
			}
		}
		
		DateTime fDatumKunde2;
		/// <summary>
		/// Datum  Kunde2
		/// </summary>
		public DateTime DatumKunde2
		{
			get 
			{ 
				return fDatumKunde2; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("DatumKunde2", ref fDatumKunde2, value);
			}
		}
		
		DateTime fDatumKunde3;
		/// <summary>
		/// Datum  Kunde3
		/// </summary>
		public DateTime DatumKunde3
		{
			get 
			{ 
				return fDatumKunde3; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("DatumKunde3", ref fDatumKunde3, value);
			}
		}
		
		string fDokumentenOrdnerBezeichnung;
		/// <summary>
		/// Dokumenten Ordner Bezeichnung
		/// </summary>
		[Size(-1), NullValue("")]
		public string DokumentenOrdnerBezeichnung
		{
			get 
			{ 
				return fDokumentenOrdnerBezeichnung; 
			}
			set 
			{ 
				SetPropertyValue<string>("DokumentenOrdnerBezeichnung", ref fDokumentenOrdnerBezeichnung, value);
			}
		}
		
		/// <summary>
		/// Same non-nullable DateTime mapping as Datum.
		/// </summary>
		DateTime fFertigstellung;
		/// <summary>
		/// Fertigstellung
		/// </summary>
		public DateTime Fertigstellung
		{
			get 
			{ 
				return fFertigstellung; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("Fertigstellung", ref fFertigstellung, value);
			}
		}
		
		/// <summary>
		/// The property and column name contains an umlaut, and the string passed to
		/// SetPropertyValue must match it character for character.
		/// </summary>
		DateTime fGeändert;
		/// <summary>
		/// Geändert
		/// </summary>
		public DateTime Geändert
		{
			get 
			{ 
				return fGeändert; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("Geändert", ref fGeändert, value);
			}
		}
		
		/// <summary>
		/// Unlimited text.
		/// </summary>
		string fGutachtenArt;
		/// <summary>
		/// Gutachten Art
		/// </summary>
		[Size(-1), NullValue("")]
		public string GutachtenArt
		{
			get 
			{ 
				return fGutachtenArt; 
			}
			set 
			{ 
				SetPropertyValue<string>("GutachtenArt", ref fGutachtenArt, value);
			}
		}
		
		/// <summary>
		/// Capped at 128 characters, like Bilddaten and GrundUmladung; this text column, not the
		/// generated ID, is the value the other tables store as GutachtenID.
		/// </summary>
		string fGutachtenID;
		/// <summary>
		/// Gutachten ID
		/// </summary>
		[Size(128), NullValue("")]
		public string GutachtenID
		{
			get 
			{ 
				return fGutachtenID; 
			}
			set 
			{ 
				SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value);
			}
		}
		
		/// <summary>
		/// Stored as a plain int; the mapping sets no range on it.
		/// </summary>
		int fGutachtenTyp;
		/// <summary>
		/// Gutachten Typ
		/// </summary>
		public int GutachtenTyp
		{
			get 
			{ 
				return fGutachtenTyp; 
			}
			set 
			{ 
				SetPropertyValue<int>("GutachtenTyp", ref fGutachtenTyp, value);
			}
		}
		
		int fID;
		/// <summary>
		/// ID
		/// </summary>
		[Key(true)]
		public int ID
		{
			get 
			{ 
				return fID; 
			}
			set 
			{ 
				SetPropertyValue<int>("ID", ref fID, value);
			}
		}
		
		int fJahr;
		/// <summary>
		/// Jahr
		/// </summary>
		public int Jahr
		{
			get 
			{ 
				return fJahr; 
			}
			set 
			{ 
				SetPropertyValue<int>("Jahr", ref fJahr, value);
			}
		}
		
		/// <summary>
		/// A bool field that defaults to false for new objects.
		/// </summary>
		bool fKammerBerichtAusschliessen;
		/// <summary>
		/// Kammer   Bericht   Ausschliessen
		/// </summary>
		public bool KammerBerichtAusschliessen
		{
			get 
			{ 
				return fKammerBerichtAusschliessen; 
			}
			set 
			{ 
				SetPropertyValue<bool>("KammerBerichtAusschliessen", ref fKammerBerichtAusschliessen, value);
			}
		}
		
		/// <summary>
		/// Non-nullable DateTime like the other date fields; MinValue until assigned.
		/// </summary>
		DateTime fKammerEndeAuftrag;
		/// <summary>
		/// Kammer   Ende   Auftrag
		/// </summary>
		public DateTime KammerEndeAuftrag
		{
			get 
			{ 
				return fKammerEndeAuftrag; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("KammerEndeAuftrag", ref fKammerEndeAuftrag, value);
			}
		}
		
		DateTime fKammerStartAuftrag;
		/// <summary>
		/// Kammer   Start   Auftrag
		/// </summary>
		public DateTime KammerStartAuftrag
		{
			get 
			{ 
				return fKammerStartAuftrag; 
			}
			set 
			{ 
				SetPropertyValue<DateTime>("KammerStartAuftrag", ref fKammerStartAuftrag, value);
			}
		}
		
		string fKategorie;
		/// <summary>
		/// Kategorie
		/// </summary>
		[Size(-1), NullValue("")]
		public string Kategorie
		{
			get 
			{ 
				return fKategorie; 
			}
			set 
			{ 
				SetPropertyValue<string>("Kategorie", ref fKategorie, value);
			}
		}
		
		string fKostenStand;
		/// <summary>
		/// KostenStand
		/// </summary>
		[Size(-1), NullValue("")]
		public string KostenStand
		{
			get 
			{ 
				return fKostenStand; 
			}
			set 
			{ 
				SetPropertyValue<string>("KostenStand", ref fKostenStand, value);
			}
		}
		
		string fKostenVorschuss;
		/// <summary>
		/// KostenVorschuss
		/// </summary>
		[Size(-1), NullValue("")]
		public string KostenVorschuss
		{
			get 
			{ 
				return fKostenVorschuss; 
			}
			set 
			{ 
				SetPropertyValue<string>("KostenVorschuss", ref fKostenVorschuss, value);
			}
		}
		
		/// <summary>
		/// NullValue without a Size attribute: XPO's default string column size applies instead of
		/// unlimited length, unlike most other text fields in this class.
		/// </summary>
		string fKS1;
		/// <summary>
		/// KS1
		/// </summary>
		[NullValue("")]
		public string KS1
		{
			get 
			{ 
				return fKS1; 
			}
			set 
			{ 
				SetPropertyValue<string>("KS1", ref fKS1, value);
			}
		}
		
		/// <summary>
		/// Same default-size string mapping as KS1.
		/// </summary>
		string fKS2;
		/// <summary>
		/// KS2
		/// </summary>
		[NullValue("")]
		public string KS2
		{
			get 
			{ 
				return fKS2; 
			}
			set 
			{ 
				SetPropertyValue<string>("KS2", ref fKS2, value);
			}
		}
		
		/// <summary>
		/// Same default-size string mapping as KS1.
		/// </summary>
		string fKS3;
		/// <summary>
		/// KS3
		/// </summary>
		[NullValue("")]
		public string KS3
		{
			get 
			{ 
				return fKS3; 
			}
			set 
			{ 
				SetPropertyValue<string>("KS3", ref fKS3, value);
			}
		}
		
		/// <summary>
		/// A bool field, false on new objects.
		/// </summary>
		bool fNichtAnzeigen;
		/// <summary>
		/// Nicht   Anzeigen
		/// </summary>
		public bool NichtAnzeigen
		{
			get 
			{ 
				return fNichtAnzeigen; 
			}
			set 
			{ 
				SetPropertyValue<bool>("NichtAnzeigen", ref fNichtAnzeigen, value);
			}
		}
		
		string fNiederlassung;
		/// <summary>
		/// Niederlassung
		/// </summary>
		[Size(-1), NullValue("")]
		public string Niederlassung
		{
			get 
			{ 
				return fNiederlassung; 
			}
			set 
			{ 
				SetPropertyValue<string>("Niederlassung", ref fNiederlassung, value);
			}
		}
		
		/// <summary>
		/// Plain int; together with Jahr it is not declared unique, so the mapping allows duplicate
		/// pairs.
		/// </summary>
		int fNummer;
		/// <summary>
		/// Nummer
		/// </summary>
		public int Nummer
		{
			get 
			{ 
				return fNummer; 
			}
			set 
			{ 
				SetPropertyValue<int>("Nummer", ref fNummer, value);
			}
		}
		
		string fSachbearbeiter;
		/// <summary>
		/// Sachbearbeiter
		/// </summary>
		[Size(-1), NullValue("")]
		public string Sachbearbeiter
		{
			get 
			{ 
				return fSachbearbeiter; 
			}
			set 
			{ 
				SetPropertyValue<string>("Sachbearbeiter", ref fSachbearbeiter, value);
			}
		}
		
		string fSache;
		/// <summary>
		/// Sache
		/// </summary>
		[Size(-1), NullValue("")]
		public string Sache
		{
			get 
			{ 
				return fSache; 
			}
			set 
			{ 
				SetPropertyValue<string>("Sache", ref fSache, value);
			}
		}
		
		string fSachverstaendiger;
		/// <summary>
		/// Sachverstaendiger
		/// </summary>
		[Size(-1), NullValue("")]
		public string Sachverstaendiger
		{
			get 
			{ 
				return fSachverstaendiger; 
			}
			set 
			{ 
				SetPropertyValue<string>("Sachverstaendiger", ref fSachverstaendiger, value);
			}
		}
		
		/// <summary>
		/// Status is free text of unlimited length, not an enumeration, so callers compare strings.
		/// </summary>
		string fStatus;
		/// <summary>
		/// Status
		/// </summary>
		[Size(-1), NullValue("")]
		public string Status
		{
			get 
			{ 
				return fStatus; 
			}
			set 
			{ 
				SetPropertyValue<string>("Status", ref fStatus, value);
			}
		}
		
		/// <summary>
		/// Limited to 128 characters, like StringKunde2 and StringKunde3.
		/// </summary>
		string fStringKunde1;
		/// <summary>
		/// String  Kunde1
		/// </summary>
		[Size(128), NullValue("")]
		public string StringKunde1
		{
			get 
			{ 
				return fStringKunde1; 
			}
			set 
			{ 
				SetPropertyValue<string>("StringKunde1", ref fStringKunde1, value);
			}
		}
		
		string fStringKunde2;
		/// <summary>
		/// String  Kunde2
		/// </summary>
		[Size(128), NullValue("")]
		public string StringKunde2
		{
			get 
			{ 
				return fStringKunde2; 
			}
			set 
			{ 
				SetPropertyValue<string>("StringKunde2", ref fStringKunde2, value);
			}
		}
		
		string fStringKunde3;
		/// <summary>
		/// String  Kunde3
		/// </summary>
		[Size(128), NullValue("")]
		public string StringKunde3
		{
			get 
			{ 
				return fStringKunde3; 
			}
			set 
			{ 
				SetPropertyValue<string>("StringKunde3", ref fStringKunde3, value);
			}
		}
		
		string fVersicherungsnehmer;
		/// <summary>
		/// Versicherungsnehmer
		/// </summary>
		[Size(-1), NullValue("")]
		public string Versicherungsnehmer
		{
			get 
			{ 
				return fVersicherungsnehmer; 
			}
			set 
			{ 
				SetPropertyValue<string>("Versicherungsnehmer", ref fVersicherungsnehmer, value);
			}
		}
		
		/// <summary>
		/// Default-size string, like KS1 to KS3.
		/// </summary>
		string fWegen;
		/// <summary>
		/// Wegen
		/// </summary>
		[NullValue("")]
		public string Wegen
		{
			get 
			{ 
				return fWegen; 
			}
			set 
			{ 
				SetPropertyValue<string>("Wegen", ref fWegen, value);
			}
		}
		
		public GutachtenIDs(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor.
		/// </summary>
		public GutachtenIDs() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		/// <summary>
		/// Runs only for objects created in code; loaded reports skip it.
		/// </summary>
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	
	// LetzteAkte
	/// <summary>
	/// Letzte akte
	/// </summary>
	public class LetzteAkte : DevExpress.Xpo.XPLiteObject
	{
		/// <summary>
		/// Unlimited length here, so this column accepts identifiers longer than the 128 characters
		/// GutachtenIDs.GutachtenID can hold.
		/// </summary>
		string fGutachtenID;
		/// <summary>
		/// Gutachten ID
		/// </summary>
		[Size(-1), NullValue("")]
		public string GutachtenID
		{
			get 
			{ 
				return fGutachtenID; 
			}
			set 
			{ 
				SetPropertyValue<string>("GutachtenID", ref fGutachtenID, value);
			}
		}
		
		int fID;
		/// <summary>
		/// ID
		/// </summary>
		[Key(true)]
		public int ID
		{
			get 
			{ 
				return fID; 
			}
			set 
			{ 
				SetPropertyValue<int>("ID", ref fID, value);
			}
		}
		
		/// <summary>
		/// Terminal number as text of at most 10 characters, narrower than the 255 allowed in
		/// PlatzhalterUebersetzung.TerminalNr.
		/// </summary>
		string fTerminalNo;
		/// <summary>
		/// Terminal No
		/// </summary>
		[Size(10), NullValue("")]
		public string TerminalNo
		{
			get 
			{ 
				return fTerminalNo; 
			}
			set 
			{ 
				SetPropertyValue<string>("TerminalNo", ref fTerminalNo, value);
			}
		}
		
		public LetzteAkte(Session session) 
			: base(session)
		{}
		
		/// <summary>
		/// Default-session constructor.
		/// </summary>
		public LetzteAkte() 
			: base (DevExpress.Xpo.Session.DefaultSession) 
		{}
		
		/// <summary>
		/// Forwards to the base class; defaults for new rows would go after that call.
		/// </summary>
		public override void AfterConstruction() 
		{
			base.AfterConstruction();
		}
		
	}
	#endregion Classes
	
}
#pragma warning restore 1591
