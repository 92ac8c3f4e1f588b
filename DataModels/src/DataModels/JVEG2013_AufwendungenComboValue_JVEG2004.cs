/*
 * Has the same shape as JVEG2013_AufwendungenComboValue but maps to its own table, named after
 * this class.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class JVEG2013_AufwendungenComboValue_JVEG2004
    {
        /// <summary>
        /// IDD is not an Identity column here either, so inserts must set it.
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
