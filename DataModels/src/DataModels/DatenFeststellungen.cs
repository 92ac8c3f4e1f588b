/*
 * Maps the DatenFeststellungen table, which stores thirty-two text fields T1 to T32 for a
 * GutachtenID under an identity ID. The fields are separate columns with no indexer or collection
 * over them, so code that picks one by number must map that number to a property itself.
 */
namespace DataModels
{
    using LinqToDB.Mapping;
    
    [Table("DatenFeststellungen")]
    public class DatenFeststellungen
    {
        [PrimaryKey, Identity] 
        public int    ID         { get; set; } // int(11)
        /// <summary>
        /// GutachtenID carries no unique constraint in the mapping, so a query by it can return
        /// several rows; Single would then throw and FirstOrDefault would pick one without a
        /// defined order unless the query orders first.
        /// </summary>
        [Column,     Nullable] 
        public string GutachtenID  { get; set; } // varchar(16)
        /// <summary>
        /// Each T property maps by its own name to a column of the same name; adding T33 needs both
        /// the property and a matching column, or queries selecting the whole row fail at run time.
        /// </summary>
        [Column,     Nullable] 
        public string T1           { get; set; } // text
        [Column,     Nullable] 
        public string T2           { get; set; } // text
        [Column,     Nullable] 
        public string T3           { get; set; } // text
        [Column,     Nullable] 
        public string T4           { get; set; } // text
        [Column,     Nullable] 
        public string T5           { get; set; } // text
        [Column,     Nullable] 
        public string T6           { get; set; } // text
        [Column,     Nullable] 
        public string T7           { get; set; } // text
        [Column,     Nullable] 
        public string T8           { get; set; } // text
        [Column,     Nullable] 
        public string T9           { get; set; } // text
        [Column,     Nullable] 
        public string T10          { get; set; } // text
        [Column,     Nullable] 
        public string T11          { get; set; } // text
        [Column,     Nullable] 
        public string T12          { get; set; } // text
        [Column,     Nullable] 
        public string T13          { get; set; } // text
        [Column,     Nullable] 
        public string T14          { get; set; } // text
        [Column,     Nullable] 
        public string T15          { get; set; } // text
        [Column,     Nullable] 
        public string T16          { get; set; } // text
        [Column,     Nullable] 
        public string T17          { get; set; } // text
        [Column,     Nullable] 
        public string T18          { get; set; } // text
        [Column,     Nullable] 
        public string T19          { get; set; } // text
        [Column,     Nullable] 
        public string T20          { get; set; } // text
        [Column,     Nullable] 
        public string T21          { get; set; } // text
        [Column,     Nullable] 
        public string T22          { get; set; } // text
        [Column,     Nullable] 
        public string T23          { get; set; } // text
        [Column,     Nullable] 
        public string T24          { get; set; } // text
        [Column,     Nullable] 
        public string T25          { get; set; } // text
        [Column,     Nullable] 
        public string T26          { get; set; } // text
        [Column,     Nullable] 
        public string T27          { get; set; } // text
        [Column,     Nullable] 
        public string T28          { get; set; } // text
        [Column,     Nullable] 
        public string T29          { get; set; } // text
        [Column,     Nullable] 
        public string T30          { get; set; } // text
        [Column,     Nullable] 
        public string T31          { get; set; } // text
        /// <summary>
        /// T32 is the last; all thirty-two are nullable text columns, so a null and an empty string
        /// are different states the caller has to tell apart.
        /// </summary>
        [Column,     Nullable] 
        public string T32          { get; set; } // text
    }
}
