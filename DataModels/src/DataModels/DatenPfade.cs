/*
 * Maps the DatenPfade table: a PathTyp number with a directory path and a comment, keyed by IDD.
 */
namespace DataModels
{
    using LinqToDB.Mapping;
    
    [Table("DatenPfade")]
    public class DatenPfade
    {
        /// <summary>
        /// IDD has no Identity, so the caller must give each new row its key.
        /// </summary>
        [PrimaryKey, Nullable] 
        public int?   IDD            { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   PathTyp        { get; set; } // int(11)
        [Column,     Nullable] 
        public string VerzeichnisPath { get; set; } // varchar(255)
        [Column,     Nullable] 
        public string Kommentar      { get; set; } // varchar(255)
    }
}
