using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class HonorarTabelle
    {
        /// <summary>
        /// ID is an identity column. Kosten is a nullable double, so fee amounts carry binary
        /// floating-point rounding.
        /// </summary>
        [PrimaryKey, Identity]
        public Int32 ID { get; set; }

        [Column, Nullable]
        public Int32? HonorarGruppe { get; set; }

        [Column, Nullable]
        public String Sachgebiet { get; set; }

        [Column, Nullable]
        public Double? Kosten { get; set; }

        [Column, Nullable]
        public String SachgebietsNr { get; set; }

        /// <summary>
        /// Aktivieren is a regular column. linq2db writes it on inserts and updates.
        /// </summary>
        [Column, NotNull]
        public Boolean Aktivieren { get; set; }
    }
}
