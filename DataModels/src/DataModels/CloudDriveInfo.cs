/*
 * Maps the CloudDriveInfo table, rows with a TerminalNr, Prioritaet, Filename and Benutzer, all
 * nullable.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("CloudDriveInfo")]
    public class CloudDriveInfo
    {
        [PrimaryKey, Identity] 
        public int   IDD          { get; set; } // int(11)
        [Column,     Nullable] 
        public int?  TerminalNr {get;set;}
        /// <summary>
        /// Prioritaet is nullable, so any ordering by it must account for rows where it is null.
        /// </summary>
        [Column,     Nullable] 
        public int?  Prioritaet   { get; set; } // int(11)
        [Column,     Nullable] 
        public string Filename { get; set; }
        [Column, Nullable]
        public string Benutzer { get; set; }
    }
}
