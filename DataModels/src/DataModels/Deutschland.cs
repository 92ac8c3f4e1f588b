/*
 * Maps the Deutschland table of places, each with Ort, Zusatz, Plz, Vorwahl and Bundesland strings
 * under an identity Nummer.
 */
namespace DataModels
{
    using LinqToDB.Mapping;
    
    [Table("Deutschland")]
    public class Deutschland
    {
        [PrimaryKey, Identity] 
        public int    Nummer      { get; set; } // int(11)
        [Column,     Nullable] 
        public string Ort         { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string Zusatz      { get; set; } // varchar(64)
        /// <summary>
        /// Plz and Vorwahl are strings, so leading zeros survive: "01067" stays five characters,
        /// where an int would store 1067.
        /// </summary>
        [Column,     Nullable] 
        public string Plz         { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string Vorwahl     { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string Bundesland  { get; set; } // varchar(64)
    }
}
