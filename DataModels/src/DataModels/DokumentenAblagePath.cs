/*
 * Maps the DokumentenAblagePath table, one text per Numbers key; the key has no Identity, so
 * inserts must set Numbers.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("DokumentenAblagePath")]
    public class DokumentenAblagePath
    {
        [PrimaryKey, Nullable] 
        public int?   Numbers           { get; set; } // int(11)
        [Column,     Nullable] 
        public string VerzeichnissText  { get; set; } // text
    }
}
