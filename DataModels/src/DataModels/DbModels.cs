#pragma warning disable 1591                            // Disable warnings for XML comments

// ReSharper disable InconsistentNaming
// ReSharper disable CollectionNeverUpdated.Global
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedAutoPropertyAccessor.Global

using LinqToDB.Mapping;                                 // Bei Fehlermeldung: LINQToDB installieren  

namespace DataModels
{
    /// <summary>
    /// Table LeistungArtikel
    /// </summary>
    [Table("LeistungArtikel")]
    public partial class LeistungArtikel
    {
        /// <summary>
        /// Identity marks IDD as a value the database generates, so LINQ to DB leaves it out of
        /// INSERT statements. InsertWithIdentity can return the new key after the row is written.
        /// </summary>
        [PrimaryKey, Identity] public int IDD { get; set; }
        /// <summary>
        /// The column is nullable and the property is int?, so a NULL in the table reads as null
        /// instead of failing conversion.
        /// </summary>
        [Column,     Nullable] public int? Nummer { get; set; }
        [Column,     Nullable] public string Kurzbezeichnung { get; set; }
        [Column,     Nullable] public string Einheit { get; set; }
        /// <summary>
        /// The price is held as text, so any arithmetic needs parsing with an explicit culture;
        /// "12,50" and "12.50" parse differently depending on the decimal separator.
        /// </summary>
        [Column,     Nullable] public string PreisProEinheit { get; set; }
        [Column,     Nullable] public string RechnungsText { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table LeistungsNachweisDaten
    /// </summary>
    [Table("LeistungsNachweisDaten")]
    public partial class LeistungsNachweisDaten
    {
        [PrimaryKey, Identity] public int IDD { get; set; }
        [Column,     Nullable] public string GutachtenID { get; set; }
        [Column,     Nullable] public string Leistung { get; set; }
        [Column,     Nullable] public string Kostengruppe { get; set; }
        [Column,     Nullable] public string Kommentar { get; set; }
        /// <summary>
        /// A nullable DateTime lets rows without a date load as null.
        /// </summary>
        [Column,     Nullable] public System.DateTime? Datum { get; set; }
        /// <summary>
        /// Von, Bis and Minuten are independent strings, and nothing here keeps Minuten consistent
        /// with the span from Von to Bis.
        /// </summary>
        [Column,     Nullable] public string Von { get; set; }
        [Column,     Nullable] public string Bis { get; set; }
        [Column,     Nullable] public string Minuten { get; set; }
        /// <summary>
        /// This bool has an Identity attribute and no Column attribute. LINQ to DB treats identity
        /// members as database-generated and omits them from inserted values.
        /// </summary>
        [Identity   ] public bool Abgerechnet { get; set; }
        [Column,     Nullable] public string RechnungsNummer { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table LetzteAkte
    /// </summary>
    [Table("LetzteAkte")]
    public partial class LetzteAkte
    {
        /// <summary>
        /// The key here is named ID, not IDD, so generic code that looks up the key by member name
        /// has to handle both spellings used in this file.
        /// </summary>
        [PrimaryKey, Identity] public int ID { get; set; }
        [Column,     Nullable] public string TerminalNo { get; set; }
        [Column,     Nullable] public string GutachtenID { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table LiquidationTextGerichtlich
    /// </summary>
    [Table("LiquidationTextGerichtlich")]
    public partial class LiquidationTextGerichtlich
    {
        /// <summary>
        /// The primary key is a nullable int with no Identity, so the caller must supply Nummer on
        /// insert. Update and delete by object locate the row through this value.
        /// </summary>
        [PrimaryKey, Nullable] public int? Nummer { get; set; }
        [Column,     Nullable] public string Text { get; set; }
        /// <summary>
        /// Column without a name maps to the member name, so Bermerkung must match the table's
        /// column spelling exactly; renaming the property would change the mapped column.
        /// </summary>
        [Column,     Nullable] public string Bermerkung { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table LiquidationTextPrivat
    /// </summary>
    [Table("LiquidationTextPrivat")]
    public partial class LiquidationTextPrivat
    {
        [PrimaryKey, Nullable] public int? Nummer { get; set; }
        [Column,     Nullable] public string Text { get; set; }
        [Column,     Nullable] public string Bermerkung { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Login
    /// </summary>
    [Table("Login")]
    public partial class Login
    {
        [PrimaryKey, Identity] public int ID { get; set; }
        [Column,     Nullable] public string LoginName { get; set; }
        [Column,     Nullable] public string Passwort { get; set; }
        [Identity   ] public bool PasswortAbfragen { get; set; }
        /// <summary>
        /// The column name is taken verbatim from the identifier, including the umlaut, so the
        /// table column must be spelled the same way.
        /// </summary>
        [Column,     Nullable] public string Kürzel { get; set; }
        [Column,     Nullable] public string Telefon { get; set; }
        [Column,     Nullable] public string Fax { get; set; }
        [Column,     Nullable] public string EMail { get; set; }
        [Column,     Nullable] public string TerminalNr { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table MahnungDateizuordnung
    /// </summary>
    [Table("MahnungDateizuordnung")]
    public partial class MahnungDateizuordnung
    {
        /// <summary>
        /// As with the other non-identity keys, Nummer must be set by the caller before inserting a
        /// row.
        /// </summary>
        [PrimaryKey, Nullable] public int? Nummer { get; set; }
        [Column,     Nullable] public int? MahnNr { get; set; }
        [Column,     Nullable] public string DateinameReporter { get; set; }
        [Column,     Nullable] public string DateinameWord { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table NextRechnungsNr
    /// </summary>
    [Table("NextRechnungsNr")]
    public partial class NextRechnungsNr
    {
        [PrimaryKey, Identity] public int IDD { get; set; }
        /// <summary>
        /// Numbers and RechnungsNr are separate columns. Nothing in the mapping ties the numeric
        /// value to the text form, so any code that updates one must update the other.
        /// </summary>
        [Column,     Nullable] public int? Numbers { get; set; }
        [Column,     Nullable] public string RechnungsNr { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Niederlassung
    /// </summary>
    [Table("Niederlassung")]
    public partial class Niederlassung
    {
        /// <summary>
        /// The separate attribute lists have the same effect as the combined "PrimaryKey, Identity"
        /// form used elsewhere; the extra Column only states explicitly that IDD is mapped.
        /// </summary>
        [Column                ] [PrimaryKey, Identity] public int IDD { get; set; }
        /// <summary>
        /// C# forbids a member with the same name as its enclosing class. The property therefore
        /// carries a suffix, and Column("Niederlassung") maps it back to the real column name.
        /// </summary>
        [Column("Niederlassung"), Nullable] public string       Niederlassung_Column { get; set; }
        [Column                , Nullable] public string KuerzelNiederlassung { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Notizen
    /// </summary>
    [Table("Notizen")]
    public partial class Notizen
    {
        [Column                ] [PrimaryKey, Identity] public int IDD { get; set; }
        [Column                , Nullable] public string GutachtenID { get; set; }
        /// <summary>
        /// As in Niederlassung, the suffix avoids a member named like its class while the explicit
        /// column name keeps the mapping to the column "Notizen".
        /// </summary>
        [Column("Notizen")     , Nullable] public string Notizen_Column { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners
    /// </summary>
    [Table("Owners")]
    public partial class Owner
    {
        /// <summary>
        /// The Table attribute, not the class name, decides the table, so Owner reads and writes
        /// "Owners". The string primary key must be supplied by the caller, since it is not
        /// generated.
        /// </summary>
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        /// <summary>
        /// The byte array is passed to and from the column as raw binary; the mapper does not
        /// interpret its contents.
        /// </summary>
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        /// <summary>
        /// Like the other flags in this file, Visible is marked Identity with no Column attribute,
        /// so LINQ to DB does not send it in INSERT statements.
        /// </summary>
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners1
    /// </summary>
    [Table("Owners1")]
    public partial class Owners1
    {
        /// <summary>
        /// Owners1 through Owners9 repeat the Owners shape, but each class maps exactly one table,
        /// so a change to one table's columns must be made in its own class.
        /// </summary>
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners2
    /// </summary>
    [Table("Owners2")]
    public partial class Owners2
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners3
    /// </summary>
    [Table("Owners3")]
    public partial class Owners3
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners4
    /// </summary>
    [Table("Owners4")]
    public partial class Owners4
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners5
    /// </summary>
    [Table("Owners5")]
    public partial class Owners5
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners6
    /// </summary>
    [Table("Owners6")]
    public partial class Owners6
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners7
    /// </summary>
    [Table("Owners7")]
    public partial class Owners7
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners8
    /// </summary>
    [Table("Owners8")]
    public partial class Owners8
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Owners9
    /// </summary>
    [Table("Owners9")]
    public partial class Owners9
    {
        [PrimaryKey, Nullable] public string OwnerKey { get; set; }
        [Column,     Nullable] public byte[] AllProperties { get; set; }
        [Column,     Nullable] public string Name { get; set; }
        [Identity   ] public bool Visible { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Parameter
    /// </summary>
    [Table("Parameter")]
    public partial class Parameter
    {
        [PrimaryKey, Identity] public int ID { get; set; }
        /// <summary>
        /// Neither Nummer nor ParameterID is a key, and nothing here enforces uniqueness, so a
        /// lookup by either can return several rows or none.
        /// </summary>
        [Column,     Nullable] public int? Nummer { get; set; }
        [Column,     Nullable] public int? ParameterID { get; set; }
        /// <summary>
        /// Values are stored as text whatever they represent, so readers must convert Wert
        /// themselves.
        /// </summary>
        [Column,     Nullable] public string Wert { get; set; }
        [Column,     Nullable] public string Bemerkung { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table Platzhalter
    /// </summary>
    [Table("Platzhalter")]
    public partial class Platzhalter
    {
        [Column                ] [PrimaryKey, Identity] public int IDD { get; set; }
        /// <summary>
        /// The suffix avoids a member named like the class, and the explicit name maps it to the
        /// column "Platzhalter".
        /// </summary>
        [Column("Platzhalter") , Nullable] public string Platzhalter_Column { get; set; }
        [Column                , Nullable] public string Bemerkung { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table PlatzhalterUebersetzung
    /// </summary>
    [Table("PlatzhalterUebersetzung")]
    public partial class PlatzhalterUebersetzung
    {
        [PrimaryKey, Identity] public int IDD { get; set; }
        [Column,     Nullable] public string TerminalNr { get; set; }
        [Column,     Nullable] public string GutachtenID { get; set; }
        /// <summary>
        /// Here a property may be called Platzhalter because the enclosing class has a different
        /// name, so no suffix or explicit column name is needed.
        /// </summary>
        [Column,     Nullable] public string Platzhalter { get; set; }
        [Column,     Nullable] public string Wert { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table ProgrammFunktionen
    /// </summary>
    [Table("ProgrammFunktionen")]
    public partial class ProgrammFunktionen
    {
        /// <summary>
        /// IDD is a nullable key without Identity in this table, so the caller must assign it on
        /// insert, unlike the generated IDD keys elsewhere.
        /// </summary>
        [PrimaryKey, Nullable] public int? IDD { get; set; }
        [Column,     Nullable] public string ProgrammFunktion { get; set; }
        [Column,     Nullable] public string Kommentar { get; set; }
        [Column,     Nullable] public int? TerminalID { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table ProjectArt
    /// </summary>
    [Table("ProjectArt")]
    public partial class ProjectArt
    {
        [Column                ] [PrimaryKey, Identity] public int IDD { get; set; }
        /// <summary>
        /// The same renaming pattern as Niederlassung: the property name differs from the class
        /// name, and Column("ProjectArt") restores the real column.
        /// </summary>
        [Column("ProjectArt")  , Nullable] public string ProjectArt_Column { get; set; }
        [Column                , Nullable] public string KuerzelProjectArt { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table RechnungGutachten
    /// </summary>
    [Table("RechnungGutachten")]
    public partial class RechnungGutachten
    {
        /// <summary>
        /// A row is linked to its report and invoice only through the GutachtenID and RechnungsNr
        /// strings; no foreign-key association is declared.
        /// </summary>
        [PrimaryKey, Identity] public int ID { get; set; }
        [Column,     Nullable] public string GutachtenID { get; set; }
        [Column,     Nullable] public string RechnungsNr { get; set; }
        /// <summary>
        /// Rates, hours, counts and amounts in this class are all strings. Totals such as hours
        /// times StundenSatz must be computed by parsing these values.
        /// </summary>
        [Column,     Nullable] public string StundenSatz { get; set; }
        [Column,     Nullable] public string AktenStudium { get; set; }
        [Column,     Nullable] public string OrtsbesichtigungDiktat { get; set; }
        [Column,     Nullable] public string Ortsbesichtigung { get; set; }
        [Column,     Nullable] public string AusarbeitenDiktat { get; set; }
        [Column,     Nullable] public string SonstigesZeitaufwandText { get; set; }
        [Column,     Nullable] public string SonstigesZeitaufwand { get; set; }
        [Column,     Nullable] public string StundenVorbereitung { get; set; }
        [Column,     Nullable] public string Anreise { get; set; }
        [Column,     Nullable] public string AnreiseVon { get; set; }
        /// <summary>
        /// The Von and Bis pairs for travel and court appointments are free text, so time
        /// arithmetic depends on how the writing code formats them.
        /// </summary>
        [Column,     Nullable] public string AnreiseBis { get; set; }
        [Column,     Nullable] public string Gerichtstermin { get; set; }
        [Column,     Nullable] public string GerichtsterminVon { get; set; }
        [Column,     Nullable] public string GerichtsterminBis { get; set; }
        [Column,     Nullable] public string Abreise { get; set; }
        [Column,     Nullable] public string AbreiseVon { get; set; }
        [Column,     Nullable] public string AbreiseBis { get; set; }
        [Column,     Nullable] public string StundenAushilfe { get; set; }
        [Column,     Nullable] public string StundenLohnAushilfe { get; set; }
        [Column,     Nullable] public string Km { get; set; }
        [Column,     Nullable] public string EurProKm { get; set; }
        [Column,     Nullable] public string Spesen { get; set; }
        /// <summary>
        /// Count and unit-price columns come in pairs, such as StueckOrginale with
        /// FotografieStueckKosten. Nothing here multiplies them, so any line total is derived
        /// outside this class.
        /// </summary>
        [Column,     Nullable] public string StueckOrginale { get; set; }
        [Column,     Nullable] public string FotografieStueckKosten { get; set; }
        [Column,     Nullable] public string StueckAbzuege { get; set; }
        [Column,     Nullable] public string AbzuegeStueckKosten { get; set; }
        [Column,     Nullable] public string FotokopienStueck { get; set; }
        [Column,     Nullable] public string FotokopienStueckKosten { get; set; }
        [Column,     Nullable] public string FotoKopienStueckBillig { get; set; }
        [Column,     Nullable] public string FotoKopienStueckKostenBillig { get; set; }
        [Column,     Nullable] public string StueckFarbkopien { get; set; }
        [Column,     Nullable] public string StueckKostenFarbkopien { get; set; }
        [Column,     Nullable] public string Anschlaege { get; set; }
        [Column,     Nullable] public string ReinschriftKosten { get; set; }
        [Column,     Nullable] public string Porto { get; set; }
        [Column,     Nullable] public string AnlagenText { get; set; }
        [Column,     Nullable] public string HilfsAufwendungText { get; set; }
        [Column,     Nullable] public string HilfsAufwendungKosten { get; set; }
        [Column,     Nullable] public string SpesenText { get; set; }
        [Column,     Nullable] public string SonstigeText { get; set; }
        [Column,     Nullable] public string SonstigeKosten { get; set; }
        [Column,     Nullable] public string Zahlungsbedingung { get; set; }

        #region Associations

        #endregion
    }

    /// <summary>
    /// Table RechnungNachPositionen
    /// </summary>
    [Table("RechnungNachPositionen")]
    public partial class RechnungNachPositionen
    {
        /// <summary>
        /// Each row is one invoice position. Rows belonging to one invoice share GutachtenID and
        /// RechnungsNr and must be grouped by those values in queries.
        /// </summary>
        [PrimaryKey, Identity] public int ID { get; set; }
        [Column,     Nullable] public string GutachtenID { get; set; }
        [Column,     Nullable] public string RechnungsNr { get; set; }
        [Column,     Nullable] public string Zeichen { get; set; }
        [Column,     Nullable] public string Sache { get; set; }
        [Column,     Nullable] public string Position { get; set; }
        [Column,     Nullable] public string Menge { get; set; }
        [Column,     Nullable] public string Einheit { get; set; }
        [Column,     Nullable] public string Arbeitsgang { get; set; }
        [Column,     Nullable] public string Preis { get; set; }
        /// <summary>
        /// PreisGesamt, MwWert and Restbetrag are stored, not computed. With Menge "2" and Preis
        /// "10", PreisGesamt stays whatever the writer stored, not an automatic "20".
        /// </summary>
        [Column,     Nullable] public string PreisGesamt { get; set; }
        [Column,     Nullable] public string MwProz { get; set; }
        [Column,     Nullable] public string MwWert { get; set; }
        [Column,     Nullable] public string Restbetrag { get; set; }
        /// <summary>
        /// Zahlungsbedingung also exists on RechnungGutachten. The two columns are independent, so
        /// code that changes it on one table does not affect the other.
        /// </summary>
        [Column,     Nullable] public string Zahlungsbedingung { get; set; }

        #region Associations

        #endregion
    }

}
