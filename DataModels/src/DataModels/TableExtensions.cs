/*
 * Gives each mapped entity type a Find extension on its LINQ to DB ITable that returns one row
 * matched on a single key column. Every method builds the same query: an equality filter on that
 * column passed to FirstOrDefault. The query runs at once and returns the entity, or the type's
 * default (null for a class) when no row matches. The methods share no state and need no call
 * order. The compiler picks the overload from the table's element type, so
 * db.GetTable<X>().Find(k) binds at compile time. Key parameters are int, int?, short or string,
 * following the column each entity is matched on.
 */
using System.Linq;
using LinqToDB;

namespace DataModels
{
	/// <summary>
	/// This class adds methods based on primary and unique keys to ITable.
	/// </summary>
	public static class TableExtensions
	{
		/// <summary>
		/// The lambda is not run in memory. IDD is captured as a query parameter and the comparison
		/// becomes a WHERE condition, so each call costs one round trip to the database.
		/// </summary>
		public static AdressenGlobal Find(this ITable<AdressenGlobal> table, int IDD)
		{
			// Worked case: for IDD = 5 the database is asked for the first row whose IDD column
			// equals 5. If no such row exists the result is default, so callers must check for
			// null before reading fields.
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// The receiver must be typed as ITable&lt;AdressenGlobalAnrede&gt;, so this overload will
		/// not bind on an already filtered IQueryable. For such a query, call FirstOrDefault with
		/// the predicate directly.
		/// </summary>
		public static AdressenGlobalAnrede Find(this ITable<AdressenGlobalAnrede> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		/// <summary>
		/// FirstOrDefault executes immediately, so Find returns an entity rather than a composable
		/// query. Extra conditions or ordering cannot be appended afterwards; build the Where
		/// yourself instead.
		/// </summary>
		public static AktenStatus Find(this ITable<AktenStatus> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static AngebotDaten Find(this ITable<AngebotDaten> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static Appointment Find(this ITable<Appointment> table, int AppointmentID)
		{
			return table.FirstOrDefault(t => t.AppointmentID == AppointmentID);
		}

		/// <summary>
		/// Zero and negative IDD values are not special-cased. They go to the database like any
		/// other value and yield null when no row carries them.
		/// </summary>
		public static AuftragsAnlageDateiKopie Find(this ITable<AuftragsAnlageDateiKopie> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static AuftragsbestaetigungDaten Find(this ITable<AuftragsbestaetigungDaten> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static Auslagen Find(this ITable<Auslagen> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// The key is int?, so callers may pass null. Nothing rejects it before the query runs; the
		/// null goes into the query as is, and the outcome depends on how the provider compares a
		/// null parameter with the column.
		/// </summary>
		public static AuslagenRechnungsGruppe Find(this ITable<AuslagenRechnungsGruppe> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// No OrderBy precedes FirstOrDefault. If several rows shared a Sortierung value, the
		/// database would choose which one comes back, so this lookup is only deterministic while
		/// that column holds distinct values.
		/// </summary>
		public static AuslagenStammdaten Find(this ITable<AuslagenStammdaten> table, int Sortierung)
		{
			return table.FirstOrDefault(t => t.Sortierung == Sortierung);
		}

		public static Berichtkammer Find(this ITable<Berichtkammer> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		/// <summary>
		/// The int? signature lets null through to the query unchecked, as in the other nullable
		/// overloads.
		/// </summary>
		public static Bestellinfo Find(this ITable<Bestellinfo> table, int? Numbers)
		{
			return table.FirstOrDefault(t => t.Numbers == Numbers);
		}

		public static Bilddaten Find(this ITable<Bilddaten> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static BildDokumentationLetzterPath Find(this ITable<BildDokumentationLetzterPath> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static BildDokumentationsParameter Find(this ITable<BildDokumentationsParameter> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static BilderListe Find(this ITable<BilderListe> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static BriefkopfVorlage Find(this ITable<BriefkopfVorlage> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static CloudDriveInfo Find(this ITable<CloudDriveInfo> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// Matching is on Nummer rather than an ID column. Like every method here, it takes the
		/// first hit without ordering, so duplicate Nummer values would make the returned row
		/// unpredictable.
		/// </summary>
		public static Dateizuordnung Find(this ITable<Dateizuordnung> table, int Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		public static DatenFeststellungen Find(this ITable<DatenFeststellungen> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static DatenFeststellungenReiterBezeichnung Find(this ITable<DatenFeststellungenReiterBezeichnung> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static DatenOrtstermin Find(this ITable<DatenOrtstermin> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static DatenPfade Find(this ITable<DatenPfade> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static DATPlatzhalterValue Find(this ITable<DATPlatzhalterValue> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static Deutschland Find(this ITable<Deutschland> table, int Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		public static DokumentenAblagePath Find(this ITable<DokumentenAblagePath> table, int? Numbers)
		{
			return table.FirstOrDefault(t => t.Numbers == Numbers);
		}

		public static EinladungDaten Find(this ITable<EinladungDaten> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static EinladungTextzuordnung Find(this ITable<EinladungTextzuordnung> table, int Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		public static EmpfaengerListe Find(this ITable<EmpfaengerListe> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// The key is short. An in-range int constant converts implicitly, but an int variable
		/// needs an explicit cast at the call site. Such a cast wraps outside -32768..32767:
		/// (short)40000 becomes 40000 - 65536 = -25536 and would look up the wrong ID.
		/// </summary>
		public static ExcelwerteEinfuegenParameter Find(this ITable<ExcelwerteEinfuegenParameter> table, short ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		/// <summary>
		/// String equality is evaluated by the database, so case and trailing-space handling follow
		/// the column's collation rather than C# ordinal comparison. A null argument is passed into
		/// the query instead of being rejected.
		/// </summary>
		public static Gebuehr Find(this ITable<Gebuehr> table, string GebuehrenNummer)
		{
			return table.FirstOrDefault(t => t.GebuehrenNummer == GebuehrenNummer);
		}

		public static GerichtsAdressDaten Find(this ITable<GerichtsAdressDaten> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static GerichtsAdressDatenPool Find(this ITable<GerichtsAdressDatenPool> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static GerichtsAdressOesterreich Find(this ITable<GerichtsAdressOesterreich> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static GrundUmladung Find(this ITable<GrundUmladung> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static GutachtenAdressen Find(this ITable<GutachtenAdressen> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		/// <summary>
		/// This overload takes a string key named GutachtenID, while the GutachtenID entity below
		/// is found by an int ID. The two are told apart only by the table type, so an int literal
		/// here is a compile error, not a silent mismatch.
		/// </summary>
		public static GutachtenGerichtsDaten Find(this ITable<GutachtenGerichtsDaten> table, string GutachtenID)
		{
			return table.FirstOrDefault(t => t.GutachtenID == GutachtenID);
		}

		public static GutachtenID Find(this ITable<GutachtenID> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static GutachtenPrivatDaten Find(this ITable<GutachtenPrivatDaten> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static GutachtenTypen Find(this ITable<GutachtenTypen> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static GutachtenUebersicht Find(this ITable<GutachtenUebersicht> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static GutachtenVersicherungDaten Find(this ITable<GutachtenVersicherungDaten> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static GutachterFragen Find(this ITable<GutachterFragen> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static HonorarTabelle Find(this ITable<HonorarTabelle> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		/// <summary>
		/// The two JVEG2013 tables have identical bodies but separate overloads because their
		/// element types differ. A change to one lookup has to be repeated on the other.
		/// </summary>
		public static JVEG2013_AufwendungenComboValue Find(this ITable<JVEG2013_AufwendungenComboValue> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static JVEG2013_AufwendungenComboValue_JVEG2004 Find(this ITable<JVEG2013_AufwendungenComboValue_JVEG2004> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static JVEG2013_RechnungGutachten Find(this ITable<JVEG2013_RechnungGutachten> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static KammerAnschrift Find(this ITable<KammerAnschrift> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static KategorieDaten Find(this ITable<KategorieDaten> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static KostenErhoehung Find(this ITable<KostenErhoehung> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static KostenVorschussBeantragen Find(this ITable<KostenVorschussBeantragen> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static KostenVorschussErhoehen Find(this ITable<KostenVorschussErhoehen> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static LeistungArtikel Find(this ITable<LeistungArtikel> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static LeistungsNachweisDaten Find(this ITable<LeistungsNachweisDaten> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static LetzteAkte Find(this ITable<LetzteAkte> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		/// <summary>
		/// Matching on a nullable Nummer means a null argument reaches the query. A caller who
		/// expects exactly one text row must handle the default result when nothing compares equal.
		/// </summary>
		public static LiquidationTextGerichtlich Find(this ITable<LiquidationTextGerichtlich> table, int? Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		public static LiquidationTextPrivat Find(this ITable<LiquidationTextPrivat> table, int? Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		public static Login Find(this ITable<Login> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static MahnungDateizuordnung Find(this ITable<MahnungDateizuordnung> table, int? Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		/// <summary>
		/// Find only reads: it opens no transaction and writes nothing. Any read-then-update of
		/// this row, such as taking a value and storing its successor, has to be made atomic by the
		/// caller.
		/// </summary>
		public static NextRechnungsNr Find(this ITable<NextRechnungsNr> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static Niederlassung Find(this ITable<Niederlassung> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static Notizen Find(this ITable<Notizen> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// OwnerKey is a string key compared in the database. The same collation rules as the other
		/// string lookups apply, so keys differing only in case may match depending on the column.
		/// </summary>
		public static Owner Find(this ITable<Owner> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		/// <summary>
		/// Owner and Owners1 through Owners9 make ten overloads with identical bodies. Any change
		/// to how owners are looked up must be made in all ten, because none delegates to another.
		/// </summary>
		public static Owners1 Find(this ITable<Owners1> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners2 Find(this ITable<Owners2> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners3 Find(this ITable<Owners3> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners4 Find(this ITable<Owners4> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners5 Find(this ITable<Owners5> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners6 Find(this ITable<Owners6> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners7 Find(this ITable<Owners7> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners8 Find(this ITable<Owners8> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Owners9 Find(this ITable<Owners9> table, string OwnerKey)
		{
			return table.FirstOrDefault(t => t.OwnerKey == OwnerKey);
		}

		public static Parameter Find(this ITable<Parameter> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static Platzhalter Find(this ITable<Platzhalter> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static PlatzhalterUebersetzung Find(this ITable<PlatzhalterUebersetzung> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// Another nullable IDD lookup. A caller holding an int can pass it directly, since int
		/// converts implicitly to int?, and the query compares it like a plain value.
		/// </summary>
		public static ProgrammFunktionen Find(this ITable<ProgrammFunktionen> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static ProjectArt Find(this ITable<ProjectArt> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static RechnungGutachten Find(this ITable<RechnungGutachten> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static RechnungNachPositionen Find(this ITable<RechnungNachPositionen> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static RechnungNachPositionenVorlage Find(this ITable<RechnungNachPositionenVorlage> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static RechnungsDaten Find(this ITable<RechnungsDaten> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static RechnungsNr Find(this ITable<RechnungsNr> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static ReiseKostenTabelle Find(this ITable<ReiseKostenTabelle> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static RolleParameter Find(this ITable<RolleParameter> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static Sachbearbeiter Find(this ITable<Sachbearbeiter> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static Sachverstaendige Find(this ITable<Sachverstaendige> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// Matching on Sortierung makes the sort position act as the key. Giving two rows the same
		/// position would make which row Find returns depend on the database.
		/// </summary>
		public static Taetigkeiten Find(this ITable<Taetigkeiten> table, int Sortierung)
		{
			return table.FirstOrDefault(t => t.Sortierung == Sortierung);
		}

		/// <summary>
		/// Unlike the Taetigkeiten overload, Sortierung here is int?. A null argument is therefore
		/// accepted and sent to the query, while the Taetigkeiten overload cannot take null at all.
		/// </summary>
		public static TaetigkeitenRechnungsGruppe Find(this ITable<TaetigkeitenRechnungsGruppe> table, int? Sortierung)
		{
			return table.FirstOrDefault(t => t.Sortierung == Sortierung);
		}

		public static Textbaustein Find(this ITable<Textbaustein> table, int Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		public static TextbausteinGruppen Find(this ITable<TextbausteinGruppen> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static TextbausteinV2 Find(this ITable<TextbausteinV2> table, int Nummer)
		{
			return table.FirstOrDefault(t => t.Nummer == Nummer);
		}

		public static TextSchnellbausteine Find(this ITable<TextSchnellbausteine> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// The three localization tables all match on int IDD with the same body, differing only in
		/// element type. Each returns null for an IDD that has no row rather than falling back to
		/// any other entry.
		/// </summary>
		public static UltraSpellChecker_Localization Find(this ITable<UltraSpellChecker_Localization> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static UltraWinGrid_Localization Find(this ITable<UltraWinGrid_Localization> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static UltraWinSchedule_Localization Find(this ITable<UltraWinSchedule_Localization> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static VerfahrensTyp Find(this ITable<VerfahrensTyp> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static VerzeichnisVorlagen Find(this ITable<VerzeichnisVorlagen> table, int ID)
		{
			return table.FirstOrDefault(t => t.ID == ID);
		}

		public static VorlageDateiauswahl Find(this ITable<VorlageDateiauswahl> table, int IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		public static Wegen Find(this ITable<Wegen> table, int? IDD)
		{
			return table.FirstOrDefault(t => t.IDD == IDD);
		}

		/// <summary>
		/// The key column is ParameterID rather than ID or IDD. The parameter name mirrors the
		/// entity property the filter compares against.
		/// </summary>
		public static WordAddinParameter Find(this ITable<WordAddinParameter> table, int ParameterID)
		{
			return table.FirstOrDefault(t => t.ParameterID == ParameterID);
		}

		/// <summary>
		/// Both Appointment and ZeitenAppointment are found by an int AppointmentID. Only the table
		/// receiver decides which entity type is queried, so the same number can return rows from
		/// either table.
		/// </summary>
		public static ZeitenAppointment Find(this ITable<ZeitenAppointment> table, int AppointmentID)
		{
			return table.FirstOrDefault(t => t.AppointmentID == AppointmentID);
		}

		/// <summary>
		/// The property compared here is AppointmentId and the key is int?, unlike the two
		/// non-nullable AppointmentID overloads above. A null argument is accepted, and a missing
		/// row yields default.
		/// </summary>
		public static ZeitenErfassenDaten Find(this ITable<ZeitenErfassenDaten> table, int? AppointmentId)
		{
			return table.FirstOrDefault(t => t.AppointmentId == AppointmentId);
		}
	}
}
