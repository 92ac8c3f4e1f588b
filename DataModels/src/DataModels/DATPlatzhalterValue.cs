/*
 * Maps placeholder name and value pairs per GutachtenID onto a table.
 */
namespace DataModels
{
    using LinqToDB.Mapping;
    
    /// <summary>
    /// The Table attribute supplies the plural table name; without it LinqToDB would use the class
    /// name DATPlatzhalterValue.
    /// </summary>
    [Table("DATPlatzhalterValues")]
    public class DATPlatzhalterValue
    {
        [PrimaryKey, Identity] 
        public int ID                     { get; set; } // int(11)
        [Column,     Nullable] 
        public string GutachtenID              { get; set; } // varchar(16)
        [Column,     Nullable] 
        public string Platzhalter              { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string PlatzhalterWert      { get; set; } // text
    }
}
