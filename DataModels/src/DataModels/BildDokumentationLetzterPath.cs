/*
 * Maps one text path per TerminalID; the identity IDD is the only key, so the mapping allows
 * several rows for the same TerminalID.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("BildDokumentationLetzterPath")]
    public class BildDokumentationLetzterPath
    {
        [PrimaryKey, Identity] 
        public int   IDD            { get; set; } // int(11)
        [Column,     Nullable] 
        public int?    TerminalID  { get; set; } // int(11)
        [Column,     Nullable] 
        public string  LetzterPath { get; set; } // text
    }
}
