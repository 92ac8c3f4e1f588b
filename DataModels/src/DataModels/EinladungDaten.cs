/*
 * Maps the EinladungDaten table: per GutachtenID, an Einladungnr with date, time and GeladenAm
 * kept as strings, plus an Aktuell flag.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("EinladungDaten")]
    public class EinladungDaten
    {
        [PrimaryKey, Identity] 
        public int    ID           { get; set; } // int(11)
        /// <summary>
        /// Aktuell is NotNull and false on a new object; the mapping does not stop several rows of
        /// one GutachtenID from all being true.
        /// </summary>
        [Column,     NotNull] 
        public bool   Aktuell { get; set; } // tinyint(1) unsigned
        [Column,     Nullable] 
        public string GutachtenID  { get; set; } // varchar(16)
        [Column,     Nullable] 
        public int?   Einladungnr  { get; set; } // int(11)
        /// <summary>
        /// Datum and Zeit are strings, so the database neither validates nor orders them as dates.
        /// </summary>
        [Column,     Nullable] 
        public string Datum        { get; set; } // varchar(32)
        [Column,     Nullable] 
        public string Zeit         { get; set; } // varchar(32)
        [Column,     Nullable] 
        public string GeladenAm    { get; set; } // varchar(64)
    }
}
