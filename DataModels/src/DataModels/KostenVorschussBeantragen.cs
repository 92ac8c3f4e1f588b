/*
 * Maps a row holding a euro amount and a reason per GutachtenID and Sache, both stored as text.
 * The database generates ID.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class KostenVorschussBeantragen
    {
        [PrimaryKey, Identity]
        public Int32 ID { get; set; }

        [Column, Nullable]
        public String GutachtenID { get; set; }

        [Column, Nullable]
        public String Sache { get; set; }

        [Column, Nullable]
        public String KostenVorschussEuro { get; set; }

        [Column, Nullable]
        public String KostenVorschussGrund { get; set; }
    }
}
