/*
 * Maps a relational database to C# objects through linq2db. GutachterDBV60DB is a DataConnection
 * that exposes one typed table per entity, and the attribute-marked classes below describe the
 * rows of seven of those tables. Callers create a connection from a configuration name or from a
 * provider plus a connection string. They then write LINQ against the table properties, which
 * linq2db turns into SQL when the query is enumerated. Inserts and updates use the same mapped
 * classes, and the database fills in the identity keys. For hand-written SQL text, the connection
 * hands out one lazily created command that every caller of that instance shares.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace DataModels
{
	/// <summary>
	/// One instance holds one database connection, and all the table properties and the Command
	/// property work through it. Queries built from two properties of the same instance can
	/// therefore be combined in one LINQ expression and sent as one SQL statement. DataConnection
	/// is IDisposable, so disposing the instance releases its connection, and with it the shared
	/// command's connection.
	/// </summary>
	public class GutachterDBV60DB : LinqToDB.Data.DataConnection
	{
        /// <summary>
        /// Each property calls GetTable again on every read. That call only builds a queryable for
        /// the mapped table and fetches no rows, so reading the property is cheap. The SQL runs
        /// only when the query is enumerated, for example by ToList or First, and any Where added
        /// before that becomes part of the SQL.
        /// </summary>
        public ITable<AdressenGlobal>           AdressenGlobals           { get { return this.GetTable<AdressenGlobal>(); } }
        public ITable<AdressenGlobalAnrede>     AdressenGlobalAnredes     { get { return this.GetTable<AdressenGlobalAnrede>(); } }
        public ITable<AktenStatus>              AktenStatus               { get { return this.GetTable<AktenStatus>(); } }
        public ITable<AngebotDaten>             AngebotDatens             { get { return this.GetTable<AngebotDaten>(); } }
        public ITable<Appointment>              Appointments              { get { return this.GetTable<Appointment>(); } }
        public ITable<AuftragsAnlageDateiKopie> AuftragsAnlageDateiKopies { get { return this.GetTable<AuftragsAnlageDateiKopie>(); } }
        public ITable<AuftragsbestaetigungDaten> AuftragsbestaetigungDatens { get { return this.GetTable<AuftragsbestaetigungDaten>(); } }
        public ITable<Auslagen>                           Auslagens                           { get { return this.GetTable<Auslagen>(); } }
        public ITable<AuslagenRechnungsGruppe>            AuslagenRechnungsGruppes            { get { return this.GetTable<AuslagenRechnungsGruppe>(); } }
        public ITable<AuslagenStammdaten>                 AuslagenStammdatens                 { get { return this.GetTable<AuslagenStammdaten>(); } }
        public ITable<Berichtkammer>                 Berichtkammers                 { get { return this.GetTable<Berichtkammer>(); } }
        public ITable<Bestellinfo>                 Bestellinfoes                 { get { return this.GetTable<Bestellinfo>(); } }
        public ITable<Bilddaten>                 Bilddatens                 { get { return this.GetTable<Bilddaten>(); } }
        public ITable<BildDokumentationLetzterPath>                   BildDokumentationLetzterPaths                   { get { return this.GetTable<BildDokumentationLetzterPath>(); } }
        public ITable<BildDokumentationsParameter>                    BildDokumentationsParameters                    { get { return this.GetTable<BildDokumentationsParameter>(); } }
        public ITable<BilderListe>                         BilderListes                         { get { return this.GetTable<BilderListe>(); } }
        public ITable<BriefkopfVorlage>                 BriefkopfVorlages                 { get { return this.GetTable<BriefkopfVorlage>(); } }
        public ITable<CloudDriveInfo>                    CloudDriveInfo                    { get { return this.GetTable<CloudDriveInfo>(); } }
        public ITable<Dateizuordnung>                Dateizuordnungs                { get { return this.GetTable<Dateizuordnung>(); } }
        public ITable<DatenFeststellungen>                    DatenFeststellungens                    { get { return this.GetTable<DatenFeststellungen>(); } }
        public ITable<DatenFeststellungenReiterBezeichnung>                   DatenFeststellungenReiterBezeichnungs                   { get { return this.GetTable<DatenFeststellungenReiterBezeichnung>(); } }
        public ITable<DatenOrtstermin>                     DatenOrtstermins                     { get { return this.GetTable<DatenOrtstermin>(); } }
        public ITable<DatenPfade>                 DatenPfades                 { get { return this.GetTable<DatenPfade>(); } }
        public ITable<DATPlatzhalterValue>                  DATPlatzhalterValues                  { get { return this.GetTable<DATPlatzhalterValue>(); } }
        public ITable<Deutschland>                 Deutschlands                 { get { return this.GetTable<Deutschland>(); } }
        public ITable<DokumentenAblagePath>                  DokumentenAblagePaths                  { get { return this.GetTable<DokumentenAblagePath>(); } }
        public ITable<EinladungDaten>                       EinladungDatens                       { get { return this.GetTable<EinladungDaten>(); } }
        public ITable<EinladungTextzuordnung>                           EinladungTextzuordnungs                           { get { return this.GetTable<EinladungTextzuordnung>(); } }
        public ITable<EmpfaengerListe>                       EmpfaengerListes                       { get { return this.GetTable<EmpfaengerListe>(); } }
        public ITable<ExcelwerteEinfuegenParameter>                     ExcelwerteEinfuegenParameters                     { get { return this.GetTable<ExcelwerteEinfuegenParameter>(); } }
        public ITable<Gebuehr>                     Gebuehrs                     { get { return this.GetTable<Gebuehr>(); } }
        public ITable<GerichtsAdressDaten>                     GerichtsAdressDatens                     { get { return this.GetTable<GerichtsAdressDaten>(); } }
        public ITable<GerichtsAdressDatenPool>                         GerichtsAdressDatenPools                         { get { return this.GetTable<GerichtsAdressDatenPool>(); } }
        public ITable<GerichtsAdressOesterreich>                          GerichtsAdressOesterreiches                          { get { return this.GetTable<GerichtsAdressOesterreich>(); } }
        public ITable<GrundUmladung>                   GrundUmladungs                   { get { return this.GetTable<GrundUmladung>(); } }
        public ITable<GutachtenAdressen>                         GutachtenAdressens                         { get { return this.GetTable<GutachtenAdressen>(); } }
        public ITable<GutachtenGerichtsDaten>                         GutachtenGerichtsDatens                         { get { return this.GetTable<GutachtenGerichtsDaten>(); } }
        public ITable<GutachtenID>                     GutachtenIDs                     { get { return this.GetTable<GutachtenID>(); } }
        public ITable<GutachtenPrivatDaten>                         GutachtenPrivatDatens                         { get { return this.GetTable<GutachtenPrivatDaten>(); } }
        public ITable<GutachtenTypen>                     GutachtenTypens                     { get { return this.GetTable<GutachtenTypen>(); } }
        public ITable<GutachtenUebersicht>                         GutachtenUebersichts                         { get { return this.GetTable<GutachtenUebersicht>(); } }
        public ITable<GutachtenVersicherungDaten>                         GutachtenVersicherungDatens                         { get { return this.GetTable<GutachtenVersicherungDaten>(); } }
        public ITable<GutachterFragen>                   GutachterFragens                   { get { return this.GetTable<GutachterFragen>(); } }
        public ITable<HonorarTabelle>                   HonorarTabelles                   { get { return this.GetTable<HonorarTabelle>(); } }
        public ITable<JVEG2013_AufwendungenComboValue>                         JVEG2013_AufwendungenComboValues                         { get { return this.GetTable<JVEG2013_AufwendungenComboValue>(); } }
        public ITable<JVEG2013_AufwendungenComboValue_JVEG2004>                           JVEG2013_AufwendungenComboValue_JVEG2004                           { get { return this.GetTable<JVEG2013_AufwendungenComboValue_JVEG2004>(); } }
        public ITable<JVEG2013_RechnungGutachten>                      JVEG2013_RechnungGutachtens                      { get { return this.GetTable<JVEG2013_RechnungGutachten>(); } }
        public ITable<KammerAnschrift>                KammerAnschrifts                { get { return this.GetTable<KammerAnschrift>(); } }
        public ITable<KategorieDaten>                  KategorieDatens                  { get { return this.GetTable<KategorieDaten>(); } }
        public ITable<KostenErhoehung>                     KostenErhoehungs                     { get { return this.GetTable<KostenErhoehung>(); } }
        public ITable<KostenVorschussBeantragen>                         KostenVorschussBeantragens                         { get { return this.GetTable<KostenVorschussBeantragen>(); } }
        public ITable<KostenVorschussErhoehen>                      KostenVorschussErhoehens                      { get { return this.GetTable<KostenVorschussErhoehen>(); } }
        public ITable<LeistungArtikel>                    LeistungArtikels                    { get { return this.GetTable<LeistungArtikel>(); } }
        public ITable<LeistungsNachweisDaten>                       LeistungsNachweisDatens                       { get { return this.GetTable<LeistungsNachweisDaten>(); } }
        public ITable<LetzteAkte>                    LetzteAktes                    { get { return this.GetTable<LetzteAkte>(); } }
        public ITable<LiquidationTextGerichtlich>                           LiquidationTextGerichtliches                           { get { return this.GetTable<LiquidationTextGerichtlich>(); } }
        public ITable<LiquidationTextPrivat>                        LiquidationTextPrivats                        { get { return this.GetTable<LiquidationTextPrivat>(); } }
        public ITable<Login>                    Logins                    { get { return this.GetTable<Login>(); } }
        public ITable<MahnungDateizuordnung>                          MahnungDateizuordnungs                          { get { return this.GetTable<MahnungDateizuordnung>(); } }
        public ITable<NextRechnungsNr>                    NextRechnungsNrs                    { get { return this.GetTable<NextRechnungsNr>(); } }
        public ITable<Niederlassung>                 Niederlassungs                 { get { return this.GetTable<Niederlassung>(); } }
        public ITable<Notizen>                    Notizens                    { get { return this.GetTable<Notizen>(); } }
        /// <summary>
        /// Owner and Owners1 through Owners9 are ten distinct mapped types, each reached through
        /// its own property. A query written against one of them uses only that type's mapping.
        /// </summary>
        public ITable<Owner>              Owners              { get { return this.GetTable<Owner>(); } }
        public ITable<Owners1>             Owners1             { get { return this.GetTable<Owners1>(); } }
        public ITable<Owners2>             Owners2             { get { return this.GetTable<Owners2>(); } }
        public ITable<Owners3>             Owners3             { get { return this.GetTable<Owners3>(); } }
        public ITable<Owners4>             Owners4             { get { return this.GetTable<Owners4>(); } }
        public ITable<Owners5>             Owners5             { get { return this.GetTable<Owners5>(); } }
        public ITable<Owners6>             Owners6             { get { return this.GetTable<Owners6>(); } }
        public ITable<Owners7>             Owners7             { get { return this.GetTable<Owners7>(); } }
        public ITable<Owners8>             Owners8             { get { return this.GetTable<Owners8>(); } }
        public ITable<Owners9>             Owners9             { get { return this.GetTable<Owners9>(); } }
        public ITable<Parameter>           Parameters           { get { return this.GetTable<Parameter>(); } }
        public ITable<Platzhalter>                Platzhalters                { get { return this.GetTable<Platzhalter>(); } }
        public ITable<PlatzhalterUebersetzung>                     PlatzhalterUebersetzungs                     { get { return this.GetTable<PlatzhalterUebersetzung>(); } }
        public ITable<ProgrammFunktionen>                      ProgrammFunktionens                      { get { return this.GetTable<ProgrammFunktionen>(); } }
        public ITable<ProjectArt>               ProjectArts               { get { return this.GetTable<ProjectArt>(); } }
        public ITable<RechnungGutachten>                  RechnungGutachtens                  { get { return this.GetTable<RechnungGutachten>(); } }
        public ITable<RechnungNachPositionen>                       RechnungNachPositionens                       { get { return this.GetTable<RechnungNachPositionen>(); } }
        public ITable<RechnungNachPositionenVorlage>                           RechnungNachPositionenVorlages                           { get { return this.GetTable<RechnungNachPositionenVorlage>(); } }
        public ITable<RechnungsDaten>                RechnungsDatens                { get { return this.GetTable<RechnungsDaten>(); } }
        public ITable<RechnungsNr>                  RechnungsNrs                  { get { return this.GetTable<RechnungsNr>(); } }
        public ITable<ReiseKostenTabelle>                      ReiseKostenTabelles                      { get { return this.GetTable<ReiseKostenTabelle>(); } }
        public ITable<RolleParameter>                 RolleParameters                 { get { return this.GetTable<RolleParameter>(); } }
        public ITable<Sachbearbeiter>                 Sachbearbeiters                 { get { return this.GetTable<Sachbearbeiter>(); } }
        public ITable<Sachverstaendige>                    Sachverstaendiges                    { get { return this.GetTable<Sachverstaendige>(); } }
        public ITable<Taetigkeiten>                    Taetigkeitens                    { get { return this.GetTable<Taetigkeiten>(); } }
        public ITable<TaetigkeitenRechnungsGruppe>                          TaetigkeitenRechnungsGruppes                          { get { return this.GetTable<TaetigkeitenRechnungsGruppe>(); } }
        public ITable<Textbaustein>                 Textbausteins                 { get { return this.GetTable<Textbaustein>(); } }
        public ITable<TextbausteinGruppen>                    TextbausteinGruppens                    { get { return this.GetTable<TextbausteinGruppen>(); } }
        public ITable<TextbausteinV2>                  TextbausteinV2                  { get { return this.GetTable<TextbausteinV2>(); } }
        public ITable<TextSchnellbausteine>                      TextSchnellbausteines                      { get { return this.GetTable<TextSchnellbausteine>(); } }
        public ITable<UltraSpellChecker_Localization>                              UltraSpellChecker_Localizations                              { get { return this.GetTable<UltraSpellChecker_Localization>(); } }
        public ITable<UltraWinGrid_Localization>                          UltraWinGrid_Localizations                          { get { return this.GetTable<UltraWinGrid_Localization>(); } }
        public ITable<UltraWinSchedule_Localization>                               UltraWinSchedule_Localizations                               { get { return this.GetTable<UltraWinSchedule_Localization>(); } }
        public ITable<VerfahrensTyp>                       VerfahrensTyps                       { get { return this.GetTable<VerfahrensTyp>(); } }
        public ITable<VerzeichnisVorlagen>                   VerzeichnisVorlagens                   { get { return this.GetTable<VerzeichnisVorlagen>(); } }
        public ITable<VorlageDateiauswahl>                       VorlageDateiauswahls                       { get { return this.GetTable<VorlageDateiauswahl>(); } }
        public ITable<Wegen>             Wegens             { get { return this.GetTable<Wegen>(); } }
        public ITable<WordAddinParameter>                 WordAddinParameters                 { get { return this.GetTable<WordAddinParameter>(); } }
        public ITable<ZeitenAppointment>                        ZeitenAppointments                        { get { return this.GetTable<ZeitenAppointment>(); } }
        public ITable<ZeitenErfassenDaten>                    ZeitenErfassenDatens                    { get { return this.GetTable<ZeitenErfassenDaten>(); } }

		/// <summary>
		/// Takes provider and connection string from linq2db's default configuration, so a default
		/// connection has to be set up before this constructor is used.
		/// </summary>
		public GutachterDBV60DB()
		{
		}

		/// <summary>
		/// The argument is the name of a configured connection, not a connection string. The base
		/// class looks that name up to get both the provider and the connection string.
		/// </summary>
		public GutachterDBV60DB(string configuration)
			: base(configuration)
		{
		}

		/// <summary>
		/// Skips the configuration lookup. The given provider decides the SQL dialect, and the
		/// connection string is used exactly as passed.
		/// </summary>
		public GutachterDBV60DB(LinqToDB.DataProvider.IDataProvider dataProvider, string connectionString)
			: base(dataProvider, connectionString)
		{
		}

		/// <summary>
		/// Stays null until Command is first read. After that it refers to the same command object
		/// for the life of this instance.
		/// </summary>
		private System.Data.IDbCommand _command;

		/// <summary>
		/// One command on this connection for the boundaries that run their own SQL text.
		/// </summary>
		public System.Data.IDbCommand Command
		{
			// The ?? assignment creates the command only on the first read: OpenDbConnection
			// supplies the connection, and CreateCommand makes a command bound to it. Every later
			// read returns that stored object. Because all callers get the same command,
			// CommandText and Parameters left by one use are still there for the next, so each use
			// must set them before executing.
			get { return _command ?? (_command = OpenDbConnection().CreateCommand()); }
		}
	}

	/// <summary>
	/// Maps the class to the AdressenGlobal table. No attribute gives a column name, so each Column
	/// property maps to a column with the same name as the property.
	/// </summary>
	[Table("AdressenGlobal")]
	public class AdressenGlobal
	{
		/// <summary>
		/// Identity tells linq2db that the database generates IDD. Insert leaves the column out of
		/// the statement and does not write the new value back into the object, while
		/// InsertWithIdentity returns the generated key.
		/// </summary>
		[PrimaryKey, Identity]
		public int    IDD               { get; set; }
		/// <summary>
		/// Each string column here is marked Nullable, so a property left null is written as SQL
		/// NULL, not as an empty string.
		/// </summary>
		[Column,          Nullable] public string Name              { get; set; }
		[Column,          Nullable] public string Vorname           { get; set; }
		[Column,          Nullable] public string Firma             { get; set; }
		[Column,          Nullable] public string Position          { get; set; }
		[Column,          Nullable] public string Anrede            { get; set; }
		[Column,          Nullable] public string Title             { get; set; }
		[Column,          Nullable] public string BriefAnrede       { get; set; }
		[Column,          Nullable] public string SpeichernUnter    { get; set; }
		[Column,          Nullable] public string Email1            { get; set; }
		[Column,          Nullable] public string Email2            { get; set; }
		[Column,          Nullable] public string Webseite          { get; set; }
		[Column,          Nullable] public string TelefonPrivat     { get; set; }
		[Column,          Nullable] public string MobilTelefon      { get; set; }
		[Column,          Nullable] public string TelefonGeschaeftlich { get; set; }
		[Column,          Nullable] public string FaxGeschaeftlich  { get; set; }
		[Column,          Nullable] public string Strasse           { get; set; }
		[Column,          Nullable] public string Plz               { get; set; }
		[Column,          Nullable] public string Stadt             { get; set; }
		[Column,          Nullable] public string Land              { get; set; }
		[Column,          Nullable] public string VAT               { get; set; }
		[Column,          Nullable] public string KundenNr          { get; set; }
		[Column,          Nullable] public string Bemerkung         { get; set; }
		/// <summary>
		/// Stored as a nullable int rather than a bool, so null, zero and any other number reach
		/// the column unchanged. How the number is interpreted is left to the code that reads it.
		/// </summary>
		[Column,          Nullable] public int?   PostAnschriftVerwenden { get; set; }
		[Column,          Nullable] public string PostAnschrift     { get; set; }
	}

    /// <summary>
    /// ID is the key the database generates, while Nummer is an ordinary nullable column. Nothing
    /// in this mapping keeps Nummer unique or filled in.
    /// </summary>
    [Table("AdressenGlobalAnrede")]
    public class AdressenGlobalAnrede
    {
        [PrimaryKey, Identity]
        public int    ID                { get; set; }
        [Column,          Nullable] public int?   Nummer            { get; set; }
        [Column,          Nullable] public string EintragAuswahlAnrede { get; set; }
    }

    /// <summary>
    /// Every column except the identity ID is nullable, so readers must handle rows where Status,
    /// StatusText, StatusFarbe or NichtAnzeigen is missing.
    /// </summary>
    [Table("AktenStatus")]
    public class AktenStatus
    {
        [PrimaryKey, Identity]
        public int    ID                { get; set; }
        /// <summary>
        /// Status is a separate column from the key ID, so a lookup by status code has to filter on
        /// Status. The mapping does not make Status unique, and such a lookup can match several
        /// rows or none.
        /// </summary>
        [Column,          Nullable] public int?   Status            { get; set; }
        [Column,          Nullable] public string StatusText        { get; set; }
        [Column,          Nullable] public int?   StatusFarbe       { get; set; }
        [Column,          Nullable] public int?   NichtAnzeigen     { get; set; }
    }

    /// <summary>
    /// Rows are keyed by the identity IDD. Every other column except MwStEnable accepts null, so a
    /// freshly created object can be inserted with only MwStEnable meaningful.
    /// </summary>
    [Table("AngebotDaten")]
    public class AngebotDaten
    {
        [PrimaryKey, Identity]
        public int    IDD               { get; set; }
        [Column,          Nullable] public string AngebotNr         { get; set; }
        [Column,          Nullable] public string An                { get; set; }
        [Column,          Nullable] public string Titel             { get; set; }
        [Column,          Nullable] public string Name              { get; set; }
        [Column,          Nullable] public string Zusatz            { get; set; }
        [Column,          Nullable] public string Strasse           { get; set; }
        [Column,          Nullable] public string Plz               { get; set; }
        [Column,          Nullable] public string Ort               { get; set; }
        [Column,          Nullable] public string Anrede            { get; set; }
        [Column,          Nullable] public string Telefon           { get; set; }
        [Column,          Nullable] public string Fax               { get; set; }
        [Column,          Nullable] public string Objekt            { get; set; }
        /// <summary>
        /// KostenVon, KostenBis and Vorschuss are stored as strings, so the mapping performs no
        /// numeric check. Code that calculates with them must parse the text and handle null or
        /// unparsable values.
        /// </summary>
        [Column,          Nullable] public string KostenVon         { get; set; }
        [Column,          Nullable] public string KostenBis         { get; set; }
        [Column,          Nullable] public string Vorschuss         { get; set; }
        [Column,          Nullable] public string FragenZumGutachten { get; set; }
        [Column,          Nullable] public string ZweckDesGutachtens { get; set; }
        /// <summary>
        /// PathDateiname is only stored text; nothing in this mapping checks that it points to an
        /// existing file.
        /// </summary>
        [Column,          Nullable] public string PathDateiname     { get; set; }
        /// <summary>
        /// Mapped as a plain column, so Insert and Update write the value set here.
        /// </summary>
        [Column,          NotNull ] public bool   MwStEnable          { get; set; }
        /// <summary>
        /// Vorname, Stadt, Telefon1, Telefon2, EMail, Handy and IhrZeichen are columns separate
        /// from Name, Ort, Telefon and Fax above. The mapping writes each one independently and
        /// never copies a value from one to another.
        /// </summary>
        [Column,          Nullable] public string Vorname           { get; set; }
        [Column,          Nullable] public string Stadt             { get; set; }
        [Column,          Nullable] public string Telefon1          { get; set; }
        [Column,          Nullable] public string Telefon2          { get; set; }
        [Column,          Nullable] public string EMail             { get; set; }
        [Column,          Nullable] public string Handy             { get; set; }
        [Column,          Nullable] public string IhrZeichen        { get; set; }
    }

    /// <summary>
    /// The class name differs from the table name, and the Table attribute supplies the real name
    /// "Appointments". Renaming the class leaves the mapping intact, but changing the string points
    /// the class at a different table.
    /// </summary>
    [Table("Appointments")]
    public class Appointment
    {
        /// <summary>
        /// AppointmentID is generated by the database, so new appointments are inserted without it,
        /// and its value is only known after reading the row back or using InsertWithIdentity.
        /// </summary>
        [PrimaryKey, Identity]
        public int      AppointmentID     { get; set; }
        /// <summary>
        /// Maps a nullable binary column to a byte array that linq2db reads and writes as a whole.
        /// Changing any part of it means writing the complete array back.
        /// </summary>
        [Column,          Nullable] public byte[]   AllProperties     { get; set; }
        /// <summary>
        /// StartDateTime and EndDateTime are independent nullable columns. Nothing here requires
        /// either one to be set or the end to come after the start.
        /// </summary>
        [Column,          Nullable] public DateTime? StartDateTime      { get; set; }
        [Column,          Nullable] public DateTime? EndDateTime        { get; set; }
        [Column,          Nullable] public string   Subject           { get; set; }
        /// <summary>
        /// Mapped as a plain column, like MwStEnable in AngebotDaten, so Insert and Update write
        /// the value set here.
        /// </summary>
        [Column,          NotNull ] public bool     AllDayEvent       { get; set; }
        /// <summary>
        /// OwnerKey is a plain nullable string. No association to the Owner types is declared, so a
        /// join on it has to be written in the query.
        /// </summary>
        [Column,          Nullable] public string   OwnerKey           { get; set; }
    }

    /// <summary>
    /// Each row holds a source path and a destination path under an optional Number. Inserting or
    /// deleting a row does not touch any file.
    /// </summary>
    [Table("AuftragsAnlageDateiKopie")]
    public class AuftragsAnlageDateiKopie
    {
        [PrimaryKey, Identity]
        public int    IDD               { get; set; }
        /// <summary>
        /// Number is not the key. Only IDD is declared unique, so several rows may share one Number
        /// or have none.
        /// </summary>
        [Column,          Nullable] public int?   Number            { get; set; }
        [Column,          Nullable] public string SourceFile        { get; set; }
        [Column,          Nullable] public string DestinationFile   { get; set; }
    }

    /// <summary>
    /// Rows relate to other data only through the GutachtenID string column. With no association
    /// declared in the mapping, joins must be written explicitly in the query.
    /// </summary>
    [Table("AuftragsbestaetigungDaten")]
    public class AuftragsbestaetigungDaten
    {
        [PrimaryKey, Identity]
        public int    ID                { get; set; }
        /// <summary>
        /// This is a nullable string column, unrelated in the mapping to the GutachtenID entity
        /// type of the same name. Filters on it are string comparisons, so a value that differs
        /// only in formatting does not match.
        /// </summary>
        [Column,          Nullable] public string GutachtenID       { get; set; }
        [Column,          Nullable] public string ZweckDesGutachtens { get; set; }
        /// <summary>
        /// KostenVorschuss is text, like the cost fields in AngebotDaten, so callers must parse it
        /// and handle null before doing any arithmetic.
        /// </summary>
        [Column,          Nullable] public string KostenVorschuss   { get; set; }
    }
}
