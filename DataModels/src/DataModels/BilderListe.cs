/*
 * Maps the BilderListe table, pairing a GutachtenID with a Listenname and a Filename; the identity
 * IDD is the only key, so rows repeating all three are allowed.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("BilderListe")]
    public class BilderListe
    {
        [PrimaryKey, Identity] 
        public int    IDD          { get; set; } // int(11)
        [Column,     Nullable] 
        public string GutachtenID  { get; set; } // varchar(16)
        [Column,     Nullable] 
        public string Listenname   { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string Filename     { get; set; } // varchar(255)
    }
}
