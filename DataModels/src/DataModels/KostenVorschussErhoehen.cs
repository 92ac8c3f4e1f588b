/*
 * Maps a row of VorschussGericht, MehrKosten and Begruendung per GutachtenID and Sache, all stored
 * as strings. The database generates ID.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class KostenVorschussErhoehen
    {
        [PrimaryKey, Identity]
        public Int32 ID { get; set; }

        [Column, Nullable]
        public String GutachtenID { get; set; }

        [Column, Nullable]
        public String Sache { get; set; }

        [Column, Nullable]
        public String VorschussGericht { get; set; }

        [Column, Nullable]
        public String MehrKosten { get; set; }

        [Column, Nullable]
        public String Begruendung { get; set; }
    }
}
