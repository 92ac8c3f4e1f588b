/*
 * Maps the Berichtkammer table, one row per entry with an identity ID, a nullable LfdNr, two dates
 * and four free-text fields.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("Berichtkammer")]
    public class Berichtkammer
    {
        [PrimaryKey, Identity] 
        public  int     ID              { get; set; } // int(11)
        /// <summary>
        /// LfdNr is neither key nor identity, so nothing in the mapping numbers it or keeps it
        /// unique.
        /// </summary>
        [Column,     Nullable] 
        public  int?    LfdNr           { get; set; } // int(11)
        [Column,     Nullable] 
        public  System.DateTime? AuftragsDatum   { get; set; } // datetime(19)
        /// <summary>
        /// AbgabeDatum sits on a date column, so a time part set in C# is dropped when stored,
        /// while AuftragsDatum keeps it.
        /// </summary>
        [Column,     Nullable] 
        public  System.DateTime? AbgabeDatum     { get; set; } // date(10)
        [Column,     Nullable] 
        public  string  AuftragGeber    { get; set; } // text
        [Column,     Nullable] 
        public  string  Sache           { get; set; } // text
        [Column,     Nullable] 
        public  string  Aktenzeichen    { get; set; } // text
        [Column,     Nullable] 
        public  string  GutachtenNr     { get; set; } // text
    }
}
