/*
 * Maps the EinladungTextzuordnung table: for an EinladungsNr and a GutachtenTyp, a Dateiname plus
 * two NotNull bools named Reporter and Word.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("EinladungTextzuordnung")]
    public class EinladungTextzuordnung
    {
        [PrimaryKey, Identity] 
        public int    Nummer       { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   EinladungsNr { get; set; } // int(11)
        /// <summary>
        /// Both bools start false on a new object, so a row inserted without setting them stores 0
        /// in each; nothing in the mapping ties one to the other.
        /// </summary>
        [Column,     NotNull] 
        public bool   Reporter { get; set; } // tinyint(1) unsigned
        [Column,     NotNull] 
        public bool   Word     { get; set; } // tinyint(1) unsigned
        [Column,     Nullable] 
        public string GutachtenTyp { get; set; } // varchar(64)
        [Column,     Nullable] 
        public string Dateiname    { get; set; } // varchar(64)
    }
}
