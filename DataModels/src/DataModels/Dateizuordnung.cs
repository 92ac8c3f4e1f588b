/*
 * Maps the Dateizuordnung table: a Gruppe number, an Aufgabe text and two file names of up to 64
 * characters each, keyed by an identity Nummer.
 */
namespace DataModels
{
    using LinqToDB.Mapping;
    
    [Table("Dateizuordnung")]
    public class Dateizuordnung
    {
        [PrimaryKey, Identity] 
        public int    Nummer         { get; set; } // int(11)
        /// <summary>
        /// Gruppe is a plain nullable int with no key, so many rows can share one group.
        /// </summary>
        [Column,     Nullable] 
        public int?   Gruppe         { get; set; } // int(11)
        [Column,     Nullable] 
        public string Aufgabe        { get; set; } // text
        [Column,     Nullable] 
        public string DateinameReporter { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string DateinameWord  { get; set; } // varchar(64)
    }
}
