/*
 * Maps the BriefkopfVorlage table: per TerminalNr string, two text fields and a NotNull bool.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("BriefkopfVorlage")]
    public class BriefkopfVorlage
    {
        [PrimaryKey, Identity] 
        public int    ID                 { get; set; } // int(11)
        /// <summary>
        /// TerminalNr is a string here but an int? in CloudDriveInfo, so matching the two needs a
        /// conversion in the query.
        /// </summary>
        [Column,     Nullable] 
        public string TerminalNr         { get; set; } // varchar(24)
        [Column,     Nullable] 
        public string Dokument           { get; set; } // text
        [Column,     Nullable] 
        public string Briefkopf          { get; set; } // text
    
        [Column,     NotNull] 
        public bool   KeinBriefkopfVerwenden { get; set; } // tinyint(1) unsigned
    }
}
