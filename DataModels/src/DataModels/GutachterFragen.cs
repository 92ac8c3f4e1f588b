/*
 * Maps question and answer rows to a linq2db table, each tied to a case by the GutachtenID string.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class GutachterFragen
    {
        [PrimaryKey, Identity]
        public Int32 IDD { get; set; }

        [Column, Nullable]
        public String GutachtenID { get; set; }

        /// <summary>
        /// PosNr is the only nullable integer column, so code that sorts by it must handle rows
        /// without a position.
        /// </summary>
        [Column, Nullable]
        public Int32? PosNr { get; set; }

        [Column, Nullable]
        public String FrageNummer { get; set; }

        [Column, Nullable]
        public String EinleitungFrage { get; set; }

        [Column, Nullable]
        public String Frage { get; set; }

        [Column, Nullable]
        public String AntwortNummer { get; set; }

        [Column, Nullable]
        public String EinleitungAntwort { get; set; }

        [Column, Nullable]
        public String Antwort { get; set; }
    }
}
