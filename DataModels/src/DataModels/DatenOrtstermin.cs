/*
 * Maps the DatenOrtstermin table: per GutachtenID, an Ortstermin label, four date and time
 * strings, a Teilnehmer value, eight text fields T1 to T8 and a NotNull bool.
 */
namespace DataModels
{
    using LinqToDB.Mapping;
    
    [Table("DatenOrtstermin")]
    public class DatenOrtstermin
    {
        [PrimaryKey, Identity] 
        public int    ID                       { get; set; } // int(11)
        [Column,     Nullable] 
        public string GutachtenID              { get; set; } // varchar(16)
        [Column,     Nullable] 
        public string Ortstermin               { get; set; } // varchar(64)
        /// <summary>
        /// GeladenAm, OrtsterminAm, OrtsterminBeginn and OrtsterminEnde are strings rather than
        /// DateTime, so the database neither checks their format nor orders them by time; "9:00"
        /// sorts after "10:00".
        /// </summary>
        [Column,     Nullable] 
        public string GeladenAm                { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string OrtsterminAm             { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string OrtsterminBeginn         { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string OrtsterminEnde           { get; set; } // varchar(128)
        [Column,     Nullable] 
        public string Teilnehmer               { get; set; } // varchar(32)
        /// <summary>
        /// T1 to T8 are independent text columns, laid out as in DatenFeststellungen but only eight
        /// of them.
        /// </summary>
        [Column,     Nullable] 
        public string T1                       { get; set; } // text
        [Column,     Nullable] 
        public string T2                       { get; set; } // text
        [Column,     Nullable] 
        public string T3                       { get; set; } // text
        [Column,     Nullable] 
        public string T4                       { get; set; } // text
        [Column,     Nullable] 
        public string T5                       { get; set; } // text
        [Column,     Nullable] 
        public string T6                       { get; set; } // text
        [Column,     Nullable] 
        public string T7                       { get; set; } // text
        [Column,     Nullable] 
        public string T8                       { get; set; } // text
    
        /// <summary>
        /// A new object carries false here, so inserting without setting it stores 0.
        /// </summary>
        [Column,     NotNull] 
        public bool   OrtsterminInGAVerwenden  { get; set; } // tinyint(1) unsigned
    }
}
