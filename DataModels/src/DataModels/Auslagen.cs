/*
 * Maps three tables through LinqToDB attributes so their rows can be queried and written as
 * objects. Auslagen rows carry a GutachtenID string and several amount fields, AuslagenStammdaten
 * rows carry a unit, a price per unit and a text, and AuslagenRechnungsGruppe rows carry a single
 * name column. No association attributes link the three, so any join has to be written in the
 * query itself.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("Auslagen")]
    public class Auslagen
    {
        /// <summary>
        /// Identity means the database assigns IDD; LinqToDB leaves identity columns out of a plain
        /// insert, so a value set on the object beforehand is not stored.
        /// </summary>
        [PrimaryKey, Identity] 
        public int    IDD                    { get; set; } // int(11)
        [Column,     Nullable] 
        public string GutachtenID            { get; set; } // varchar(16)
        [Column,     Nullable] 
        public string Position               { get; set; } // varchar(64)
        /// <summary>
        /// Menge, Kosten and PreisME are strings, so ordering or comparing them in a query is
        /// textual and "10" sorts before "9"; any arithmetic needs parsing first.
        /// </summary>
        [Column,     Nullable] 
        public string Menge                  { get; set; } // varchar(24)
        [Column,     Nullable] 
        public string MengenEinheit          { get; set; } // varchar(24)
        [Column,     Nullable] 
        public string Kurzbezeichnung        { get; set; } // text
        [Column,     Nullable] 
        public string Text                   { get; set; } // text
        [Column,     Nullable] 
        public string Kosten                 { get; set; } // varchar(32)
        [Column,     Nullable] 
        public System.DateTime? Datum        { get; set; } // datetime(19)
        [Column,     Nullable] 
        public string RechnungsNr            { get; set; } // varchar(24)
    
        /// <summary>
        /// Without Nullable the bool maps to a NOT NULL column; a new object carries false, so an
        /// insert that never sets it writes 0.
        /// </summary>
        [Column] 
        public bool Abgerechnet  { get; set; } // tinyint(1) unsigned
        [Column,     Nullable] 
        public string PreisME                { get; set; } // varchar(32)
    }

    [Table("AuslagenRechnungsGruppe")]
    public class AuslagenRechnungsGruppe
    {
        /// <summary>
        /// Unlike the identity keys in this file, IDD has no Identity, so the caller must supply it
        /// on insert.
        /// </summary>
        [Column, PrimaryKey, Nullable] 
        public int?   IDD                      { get; set; } // int(11)
        /// <summary>
        /// The property cannot be named AuslagenRechnungsGruppe because C# forbids a member with
        /// the name of its enclosing type; the Column name maps it back to that column.
        /// </summary>
        [Column("AuslagenRechnungsGruppe"), Nullable] 
        public string AuslagenRechnungsGruppe_Column { get; set; } // varchar(24)
    }

    [Table("AuslagenStammdaten")]
    public class AuslagenStammdaten
    {
        /// <summary>
        /// Sortierung is the identity key, so the database assigns it on insert and the caller
        /// cannot choose it there.
        /// </summary>
        [PrimaryKey, Identity] 
        public int    Sortierung        { get; set; } // int(11)
        [Column,     Nullable] 
        public string RechnungGruppe    { get; set; } // varchar(24)
        [Column,     Nullable] 
        public string Einheit           { get; set; } // varchar(24)
        [Column,     Nullable] 
        public string PreisProEinheit   { get; set; } // varchar(32)
        [Column,     Nullable] 
        public string RechnungsText     { get; set; } // text
    }
}
