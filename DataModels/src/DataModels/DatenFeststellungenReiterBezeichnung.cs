/*
 * Maps the DatenFeststellungenReiterBezeichnung table: per row a TabNummer, a label, a
 * placeholder, a template file name and a comment.
 */
namespace DataModels
{
    using LinqToDB.Mapping;
    
    [Table("DatenFeststellungenReiterBezeichnung")]
    public class DatenFeststellungenReiterBezeichnung
    {
        [PrimaryKey, Identity] 
        public int    IDD              { get; set; } // int(11)
        /// <summary>
        /// TabNummer is a varchar(5) string, so sorting by it is textual and puts "10" before "2";
        /// numeric order needs a conversion.
        /// </summary>
        [Column,     Nullable] 
        public string TabNummer          { get; set; } // varchar(5)
        [Column,     Nullable] 
        public string BezeichnungReiter  { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string Platzhalter        { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string VorlageDateiname   { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string Kommentar          { get; set; } // varchar(255)
    }
}
