/*
 * Maps a lookup of KategorieText values keyed by IDD, which is not an Identity column, so callers
 * must supply it.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class KategorieDaten
    {
        [PrimaryKey, Nullable]
        public Int32? IDD { get; set; }

        [Column, Nullable]
        public String KategorieText { get; set; }
    }
}
