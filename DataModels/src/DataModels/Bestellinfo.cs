/*
 * Maps the Bestellinfo table as rows of string fields keyed by Numbers.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("Bestellinfo")]
    public class Bestellinfo
    {
        /// <summary>
        /// Numbers is a key without Identity, so every insert must set it.
        /// </summary>
        [PrimaryKey, Nullable] 
        public int?   Numbers             { get; set; } // int(11)
        [Column,     Nullable] 
        public string Homepage            { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string BestellenEmail      { get; set; } // varchar(64)
        /// <summary>
        /// Betreff is capped at 128 characters by its column; the mapping sets no Length, so
        /// nothing checks this before the database does.
        /// </summary>
        [Column,     Nullable] 
        public string Betreff             { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string Body                { get; set; } // text
        [Column,     Nullable] 
        public string DemoAusgelaufenText { get; set; } // text
    }
}
