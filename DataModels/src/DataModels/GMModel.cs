/*
 * Maps the application's SQL Server tables to plain classes for LinqToDB, one class per table, so
 * queries and inserts can work with typed rows. The classes declare no associations to each other.
 * Most tables carry a nine-character GutachtenID text column holding the same kind of value as the
 * GutachtenIDs table's GutachtenID column, so any link between them has to be written as an
 * explicit join or filter in the query. Keys come in two forms: identity keys, which the database
 * assigns on insert, and text keys, which the caller must supply.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using LinqToDB;
using LinqToDB.Mapping;
using LinqToDB.Data;

namespace DataModels {
	#region Tables

	/// <summary>
	/// Recipient flags per GutachtenID and role; the identity key allows several rows with the same
	/// GutachtenID and Rolle, so uniqueness is not enforced by this mapping.
	/// </summary>
	[Table("EmpfaengerListe")]
	public class EmpfaengerListe
	{
		/// <summary>
		/// Identity column, so LinqToDB leaves it out of generated inserts and the database assigns
		/// the value; setting it before an insert has no effect on the stored key.
		/// </summary>
		[PrimaryKey, Identity] public int    IDD         { get; set; } // int
		[Column,     Nullable] public string GutachtenID { get; set; } // nvarchar(9)
		[Column,     Nullable] public string Rolle       { get; set; } // nvarchar(max)
		/// <summary>
		/// Mapped NotNull and typed bool, so a row created in code and never set is written as
		/// false rather than null.
		/// </summary>
		[Column,     NotNull ] public bool   Empfaenger  { get; set; } // bit
	}

	/// <summary>
	/// Settings row whose fields are all nullable smallints apart from the table name text; a
	/// smallint maps to short, so every value here must fit in -32768 to 32767.
	/// </summary>
	[Table("ExcelwerteEinfuegenParameter")]
	public class ExcelwerteEinfuegenParameter
	{
		/// <summary>
		/// Smallint identity, which caps the number of generated keys at 32767 before the database
		/// can no longer issue new ones.
		/// </summary>
		[PrimaryKey, Identity] public short  ID                         { get; set; } // smallint
		[Column,     Nullable] public short? TerminalNr                 { get; set; } // smallint
		[Column,     Nullable] public string TabelleVerschieben         { get; set; } // nvarchar(30)
		[Column,     Nullable] public short? FensterOnToppos            { get; set; } // smallint
		[Column,     Nullable] public short? DialogMinimieren           { get; set; } // smallint
		[Column,     Nullable] public short? DialogNachEinfuegenBeenden { get; set; } // smallint
		[Column,     Nullable] public short? ExcelPasteFormat           { get; set; } // smallint
	}

	/// <summary>
	/// Fee lookup keyed by its number text; the key is not an identity, so every insert must supply
	/// GebuehrenNummer, and a duplicate violates the primary key.
	/// </summary>
	[Table("Gebuehr")]
	public class Gebuehr
	{
		[PrimaryKey, NotNull ] public string GebuehrenNummer { get; set; } // nvarchar(20)
		/// <summary>
		/// Amounts are held as text of up to ten characters, so callers parse and format them
		/// themselves and nothing here checks that they are numeric.
		/// </summary>
		[Column,     Nullable] public string Gebuehren       { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Stundensatz     { get; set; } // nvarchar(10)
	}

	/// <summary>
	/// Court address tied to a GutachtenID; the key is a separate identity, so the mapping does not
	/// stop several address rows from sharing one GutachtenID.
	/// </summary>
	[Table("GerichtsAdressDaten")]
	public class GerichtsAdressDaten
	{
		[PrimaryKey, Identity] public int    ID                      { get; set; } // int
		[Column,     Nullable] public string GutachtenID             { get; set; } // nvarchar(9)
		[Column,     Nullable] public string GerichtAnschrift1       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string GerichtAnschrift2       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string GerichtAnschrift3       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Strasse                 { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Plz                     { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Stadt                   { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Postfach                { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Telefon                 { get; set; } // nvarchar(30)
		[Column,     Nullable] public string Fax                     { get; set; } // nvarchar(30)
		[Column,     Nullable] public string BezeichnungGericht      { get; set; } // nvarchar(250)
		[Column,     Nullable] public string KurzBezeichnungGericht  { get; set; } // nvarchar(100)
		/// <summary>
		/// Property names serve as column names exactly as written, including Email1 beside EMail2
		/// and EMail3, so renaming a property renames the column LinqToDB queries.
		/// </summary>
		[Column,     Nullable] public string Email1                  { get; set; } // nvarchar(200)
		[Column,     Nullable] public string EMail2                  { get; set; } // nvarchar(200)
		[Column,     Nullable] public string EMail3                  { get; set; } // nvarchar(200)
	}

	/// <summary>
	/// Same address columns and lengths as GerichtsAdressDaten minus GutachtenID, so a row can be
	/// copied field by field into that table and then given a GutachtenID.
	/// </summary>
	[Table("GerichtsAdressDatenPool")]
	public class GerichtsAdressDatenPool
	{
		[PrimaryKey, Identity] public int    ID                      { get; set; } // int
		[Column,     Nullable] public string GerichtAnschrift1       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string GerichtAnschrift2       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string GerichtAnschrift3       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Strasse                 { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Plz                     { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Stadt                   { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Postfach                { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Telefon                 { get; set; } // nvarchar(30)
		[Column,     Nullable] public string Fax                     { get; set; } // nvarchar(30)
		[Column,     Nullable] public string BezeichnungGericht      { get; set; } // nvarchar(250)
		[Column,     Nullable] public string KurzBezeichnungGericht  { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Email1                  { get; set; } // nvarchar(200)
		[Column,     Nullable] public string EMail2                  { get; set; } // nvarchar(200)
		[Column,     Nullable] public string EMail3                  { get; set; } // nvarchar(200)
	}

	/// <summary>
	/// Same column set as the pool table, but BezeichnungGericht allows 100 characters instead of
	/// 250 and KurzBezeichnungGericht 50 instead of 100. Copying longer values from the other
	/// address tables can exceed these limits, which the database alone enforces because the
	/// mappings carry no length.
	/// </summary>
	[Table("GerichtsAdressOesterreich")]
	public class GerichtsAdressOesterreich
	{
		[PrimaryKey, Identity] public int    ID                      { get; set; } // int
		[Column,     Nullable] public string GerichtAnschrift1       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string GerichtAnschrift2       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string GerichtAnschrift3       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Strasse                 { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Plz                     { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Stadt                   { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Postfach                { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Telefon                 { get; set; } // nvarchar(30)
		[Column,     Nullable] public string Fax                     { get; set; } // nvarchar(30)
		[Column,     Nullable] public string BezeichnungGericht      { get; set; } // nvarchar(100)
		[Column,     Nullable] public string KurzBezeichnungGericht  { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Email1                  { get; set; } // nvarchar(200)
		[Column,     Nullable] public string EMail2                  { get; set; } // nvarchar(200)
		[Column,     Nullable] public string EMail3                  { get; set; } // nvarchar(200)
	}

	/// <summary>
	/// Reasons attached to a GutachtenID and an optional LadungsNr; both are nullable and not part
	/// of the key, so several reasons may share one pair.
	/// </summary>
	[Table("GrundUmladung")]
	public class GrundUmladung
	{
		[Column, PrimaryKey, Identity] public int     IDD                   { get; set; } // int
		[Column,             Nullable] public string  GutachtenID           { get; set; } // nvarchar(9)
		[Column,             Nullable] public int?    LadungsNr             { get; set; } // int
		/// <summary>
		/// A C# member cannot share its enclosing class's name, so the property gets a suffix and
		/// the Column attribute maps it back to the GrundUmladung column.
		/// </summary>
		[Column("GrundUmladung"), Nullable] public string  GrundUmladung_Column { get; set; } // nvarchar(100)
		[Column,             Nullable] public string  EinladungsTextZusatz  { get; set; } // nvarchar(max)
	}

	/// <summary>
	/// Address book entries per GutachtenID; StatusNr and Status are stored side by side and
	/// nothing here keeps them consistent.
	/// </summary>
	[Table("GutachtenAdressen")]
	public class GutachtenAdressen
	{
		[PrimaryKey, Identity] public int    ID                          { get; set; } // int
		[Column,     Nullable] public string GutachtenID                 { get; set; } // nvarchar(9)
		[Column,     Nullable] public string GutachtenTyp                { get; set; } // nvarchar(50)
		[Column,     Nullable] public int?   StatusNr                    { get; set; } // int
		[Column,     Nullable] public string Status                      { get; set; } // nvarchar(50)
		[Column,     Nullable] public string An                          { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Titel                       { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Vorname                     { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Name                        { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Zusatz                      { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Strasse                     { get; set; } // nvarchar(200)
		/// <summary>
		/// Almost every text column here allows 200 characters. Bemerkung and Web are the
		/// exceptions at 50, so values sized for the other fields can be too long for these two.
		/// </summary>
		[Column,     Nullable] public string Plz                         { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Stadt                       { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Telefon1                    { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Telefon2                    { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Fax                         { get; set; } // nvarchar(200)
		[Column,     Nullable] public string EMail                       { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Handy                       { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Anrede                      { get; set; } // nvarchar(200)
		[Column,     Nullable] public string IhrZeichen                  { get; set; } // nvarchar(200)
		[Column,     Nullable] public string Bemerkung                   { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Web                         { get; set; } // nvarchar(50)
		/// <summary>
		/// NotNull bit, so a new entry defaults to false unless the caller sets it before
		/// inserting.
		/// </summary>
		[Column,     NotNull ] public bool   OrtsterminEinladungErstellen { get; set; } // bit
	}

	/// <summary>
	/// Court data keyed directly by the GutachtenID text, so unlike the identity-keyed tables it
	/// holds at most one row per GutachtenID; inserting a second row for the same ID violates the
	/// key, and an existing row has to be updated instead.
	/// </summary>
	[Table("GutachtenGerichtsDaten")]
	public class GutachtenGerichtsDaten
	{
		[PrimaryKey, NotNull ] public string GutachtenID            { get; set; } // nvarchar(9)
		[Column,     Nullable] public string GerichtTyp             { get; set; } // nvarchar(50)
		[Column,     Nullable] public string GerichtOrt             { get; set; } // nvarchar(50)
		[Column,     Nullable] public string GerichtStrasse         { get; set; } // nvarchar(50)
		[Column,     Nullable] public string GerichtAnschrift2      { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Aktenzeichen           { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Gutachterauftrag       { get; set; } // nvarchar(50)
		/// <summary>
		/// Dates and times in this table are stored as text up to 50 characters, so ordering or
		/// comparing them in queries is done as string comparison, not as date comparison.
		/// </summary>
		[Column,     Nullable] public string Akteneingang           { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Beweisbeschluss        { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BesichtigungsDatum     { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BesichtigungsZeit      { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Sache                  { get; set; } // nvarchar(50)
		[Column,     Nullable] public int?   HonorarGruppe          { get; set; } // int
		[Column,     Nullable] public string Sachgebiet             { get; set; } // nvarchar(50)
		/// <summary>
		/// SQL float maps to double, so fee amounts are binary floating-point and may not hold
		/// decimal cents exactly.
		/// </summary>
		[Column,     Nullable] public double?   HonorarKosten          { get; set; } // float
		[Column,     Nullable] public string Besichtigungsobjekt    { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BemerkungZurAkte       { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Fertigstellung         { get; set; } // nvarchar(50)
		[Column,     Nullable] public string KostenRahmen           { get; set; } // nvarchar(50)
		[Column,     Nullable] public string NameRichter            { get; set; } // nvarchar(50)
		[Column,     Nullable] public string GerichtsAkteSeiten     { get; set; } // nvarchar(50)
		[Column,     Nullable] public string AusfertigungGutachten  { get; set; } // nvarchar(50)
		[Column,     Nullable] public string AnredeRichter          { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BriefAnredeRichter     { get; set; } // nvarchar(50)
		[Column,     Nullable] public string VerfahrensTyp          { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BesichtigungsZeitEnde  { get; set; } // nvarchar(50)
		[Column,     Nullable] public string EMail1                 { get; set; } // nvarchar(50)
		[Column,     Nullable] public string EMail2                 { get; set; } // nvarchar(50)
	}

	/// <summary>
	/// Central record for each Gutachten; the class name equals a column name, so that column is
	/// exposed as GutachtenID_Column.
	/// </summary>
	[Table("GutachtenIDs")]
	public class GutachtenID
	{
		/// <summary>
		/// Identity key, so the database assigns it and LinqToDB leaves it out of inserts; the
		/// GutachtenID text column is a separate, nullable value and not the key.
		/// </summary>
		[Column, PrimaryKey, Identity] public int       ID                           { get; set; } // int
		[Column,             Nullable] public string    abgeschlossen                { get; set; } // nvarchar(50)
		/// <summary>
		/// Nummer and Jahr are separate nullable ints stored beside the GutachtenID text; nothing
		/// in this mapping keeps them in step with that text.
		/// </summary>
		[Column,             Nullable] public int?      Nummer                       { get; set; } // int
		[Column,             Nullable] public int?      Jahr                         { get; set; } // int
		/// <summary>
		/// This nine-character text is the value the other tables store in their own GutachtenID
		/// columns, so its length must stay the same there too.
		/// </summary>
		[Column("GutachtenID"),  Nullable] public string    GutachtenID_Column           { get; set; } // nvarchar(9)
		[Column,             Nullable] public string    Auftraggeber                 { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    Aktenzeichen                 { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    Sache                        { get; set; } // nvarchar(150)
		[Column,             Nullable] public int?      GutachtenTyp                 { get; set; } // int
		[Column,             Nullable] public string    GutachtenArt                 { get; set; } // nvarchar(50)
		[Column,             Nullable] public DateTime? Datum                        { get; set; } // datetime
		[Column,             Nullable] public DateTime? Fertigstellung               { get; set; } // datetime
		[Column,             Nullable] public string    Sachbearbeiter               { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    Niederlassung                { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    Wegen                        { get; set; } // nvarchar(150)
		[Column,             Nullable] public string    KS1                          { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    KS2                          { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    KS3                          { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    Status                       { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    BemerkungKammer              { get; set; } // nvarchar(250)
		[Column,             Nullable] public string    Versicherungsnehmer          { get; set; } // nvarchar(250)
		[Column,             Nullable] public string    AktenInfo                    { get; set; } // nvarchar(250)
		[Column,             Nullable] public string    Sachverstaendiger            { get; set; } // nvarchar(50)
		[Column,             Nullable] public string    KostenVorschuss              { get; set; } // nvarchar(20)
		[Column,             Nullable] public string    KostenStand                  { get; set; } // nvarchar(20)
		[Column,             Nullable] public string    Kategorie                    { get; set; } // nvarchar(100)
		/// <summary>
		/// NotNull bit that a fresh object writes as false unless set.
		/// </summary>
		[Column,             NotNull ] public bool      NichtAnzeigen                { get; set; } // bit
		/// <summary>
		/// Non-ASCII property name used unchanged as the column name, so the database column must
		/// carry the same spelling.
		/// </summary>
		[Column,             Nullable] public DateTime? Geändert                     { get; set; } // datetime
		/// <summary>
		/// numeric(18,0) maps to decimal?, so only whole numbers of up to 18 digits fit; fractional
		/// parts are subject to the database's rounding for that scale.
		/// </summary>
		[Column,             Nullable] public decimal?  AktenNummer                  { get; set; } // numeric(18,0)
		[Column,             Nullable] public string    Besichtigungsort             { get; set; } // nvarchar(200)
		[Column,             Nullable] public DateTime? DatumKunde1                  { get; set; } // datetime
		[Column,             Nullable] public DateTime? DatumKunde2                  { get; set; } // datetime
		[Column,             Nullable] public DateTime? DatumKunde3                  { get; set; } // datetime
		[Column,             Nullable] public string    StringKunde1                 { get; set; } // nvarchar(80)
		[Column,             Nullable] public string    StringKunde2                 { get; set; } // nvarchar(80)
		[Column,             Nullable] public string    StringKunde3                 { get; set; } // nvarchar(80)
		[Column,             Nullable] public DateTime? KammerStartAuftrag           { get; set; } // datetime
		[Column,             Nullable] public DateTime? KammerEndeAuftrag            { get; set; } // datetime
		/// <summary>
		/// NotNull bit, defaulting to false on new objects as with NichtAnzeigen.
		/// </summary>
		[Column,             NotNull ] public bool      KammerBerichtAusschliessen   { get; set; } // bit
		[Column,             Nullable] public string    DokumentenOrdnerBezeichnung  { get; set; } // nvarchar(255)
	}

	/// <summary>
	/// Private-assignment data per GutachtenID with an identity key, so, unlike
	/// GutachtenGerichtsDaten, several rows may exist for one GutachtenID and a lookup by that ID
	/// can return more than one row.
	/// </summary>
	[Table("GutachtenPrivatDaten")]
	public class GutachtenPrivatDaten
	{
		[PrimaryKey, Identity] public int    ID                      { get; set; } // int
		[Column,     Nullable] public string GutachtenID             { get; set; } // nvarchar(9)
		[Column,     Nullable] public string GutachtenForm           { get; set; } // nvarchar(50)
		/// <summary>
		/// Costs, rates and mileage are stored as ten-character text, so any arithmetic needs
		/// parsing first, and formatted values longer than ten characters exceed the column.
		/// </summary>
		[Column,     Nullable] public string Kosten                  { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Stundensatz             { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Kilometergeld           { get; set; } // nvarchar(10)
		[Column,     Nullable] public string Kundenzeichen           { get; set; } // nvarchar(50)
		/// <summary>
		/// Order and completion dates are text of 20 characters, while the visit date and times
		/// allow 30, so the date columns in this table differ in length.
		/// </summary>
		[Column,     Nullable] public string GutachtenAuftragDatum   { get; set; } // nvarchar(20)
		[Column,     Nullable] public string BesichtigungsDatum      { get; set; } // nvarchar(30)
		[Column,     Nullable] public string BesichtigungsZeit       { get; set; } // nvarchar(30)
		[Column,     Nullable] public string Sache                   { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BesichtigungsObjekt     { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BemerkungZurAkte        { get; set; } // nvarchar(200)
		[Column,     Nullable] public string ZweckDesGutachtens      { get; set; } // nvarchar(100)
		[Column,     Nullable] public string Fertigstellung          { get; set; } // nvarchar(20)
		[Column,     Nullable] public string AusfertigungGutachten   { get; set; } // nvarchar(50)
		[Column,     Nullable] public string BesichtigungsZeitEnde   { get; set; } // nvarchar(30)
	}

	#endregion
}
