/*
 * Maps a linq2db lookup table of TextNummer and ComboText entries with an optional DefaultSelect
 * value.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class JVEG2013_AufwendungenComboValue
    {
        /// <summary>
        /// IDD is not an Identity column, so every insert must supply it.
        /// </summary>
        [PrimaryKey, Nullable]
        public Int32? IDD { get; set; }

        [Column, Nullable]
        public String TextNummer { get; set; }

        [Column, Nullable]
        public String ComboText { get; set; }

        [Column, Nullable]
        public Int32? DefaultSelect { get; set; }
    }
}
