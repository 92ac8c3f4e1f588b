/*
 * Maps cost line items per GutachtenID to a linq2db table, with Pos, Menge, Einheit, Arbeitsgang,
 * Preis and PreisGesamt stored as strings.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class KostenErhoehung
    {
        [PrimaryKey, Identity]
        public Int32 ID { get; set; }

        [Column, Nullable]
        public String GutachtenID { get; set; }

        [Column, Nullable]
        public String Zeichen { get; set; }

        [Column, Nullable]
        public String Sache { get; set; }

        [Column, Nullable]
        public String Pos { get; set; }

        [Column, Nullable]
        public String Menge { get; set; }

        [Column, Nullable]
        public String Einheit { get; set; }

        [Column, Nullable]
        public String Arbeitsgang { get; set; }

        [Column, Nullable]
        public String Preis { get; set; }

        /// <summary>
        /// PreisGesamt is stored rather than computed, so writers must keep it in line with Menge
        /// and Preis themselves.
        /// </summary>
        [Column, Nullable]
        public String PreisGesamt { get; set; }
    }
}
