/*
 * Maps the Bilddaten table: one row per image entry, tied to a GutachtenID string, with a number,
 * names, a description and an Aktiv flag.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("Bilddaten")]
    public class Bilddaten
    {
        [PrimaryKey, Identity] 
        public int    IDD                { get; set; } // int(11)
        [Column,     Nullable] 
        public string GutachtenID        { get; set; } // varchar(16)
        /// <summary>
        /// BildNummer is nullable and not unique in the mapping, so two rows of one GutachtenID can
        /// share a number or have none.
        /// </summary>
        [Column,     Nullable] 
        public int?   BildNummer         { get; set; } // int(11)
        [Column,     Nullable] 
        public string ObjectName         { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string Bildname           { get; set; } // varchar(255)
    
        /// <summary>
        /// Aktiv is false on a new object, so inserting without setting it stores 0.
        /// </summary>
        [Column,     NotNull] 
        public bool   Aktiv        { get; set; } // tinyint(1) unsigned
        [Column,     Nullable] 
        public string Beschreibung       { get; set; } // text
    }
}
