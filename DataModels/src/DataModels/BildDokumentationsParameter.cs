/*
 * Maps the BildDokumentationsParameter table, one row of numeric and text settings keyed by an
 * identity IDD and tagged with Number, TerminaID and TableTyp. Nearly all settings are nullable
 * ints or doubles, so readers must choose their own value whenever a column is null.
 */
namespace DataModels
{
    using LinqToDB.Mapping;

    [Table("BildDokumentationsParameter")]
    public class BildDokumentationsParameter
    {
        [PrimaryKey, Identity] 
        public int    IDD                              { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   Number                         { get; set; } // int(11)
        /// <summary>
        /// The property and the column are both spelled TerminaID; renaming the property alone
        /// would break the mapping, since LinqToDB takes the column name from it.
        /// </summary>
        [Column,     Nullable] 
        public int?   TerminaID                      { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   TableTyp                       { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   AnzahlLeerzeichenZwischen2Bildern { get; set; } // int(11)
        [Column,     Nullable] 
        public double? LangeKante                       { get; set; } // double
        [Column,     Nullable] 
        public double? RahmenStaerke                    { get; set; } // double
        [Column,     Nullable] 
        public double? TabelleNachRechtsSchieben        { get; set; } // double
        [Column,     Nullable] 
        public int?   DPI                            { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   Quality                        { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   SeitenUmbruchNachXBildern         { get; set; } // int(11)
        /// <summary>
        /// BildNummerierunginBold, DateinameAusgeben, AufnahmeDatumAusgeben, BilderAufGleicheHoehe
        /// and BeschreibungAusgeben are int? columns, unlike FelderAktualisieren, so readers have
        /// to handle null and any integer, not only 0 and 1.
        /// </summary>
        [Column,     Nullable] 
        public int?   BildNummerierunginBold             { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   DateinameAusgeben                  { get; set; } // int(11)
        /// <summary>
        /// VortextDateiname and VortextAufnahmeDatum are limited to 24 characters by their columns;
        /// the mapping sets no Length, so longer text reaches the database unchecked.
        /// </summary>
        [Column,     Nullable] 
        public string VortextDateiname               { get; set; } // varchar(24)
        [Column,     Nullable] 
        public int?   AufnahmeDatumAusgeben              { get; set; } // int(11)
        [Column,     Nullable] 
        public string VortextAufnahmeDatum           { get; set; } // varchar(24)
        [Column,     Nullable] 
        public string FotoNrBeschreibung             { get; set; } // varchar(128)
        [Column,     Nullable] 
        public int?   BilderAufGleicheHoehe              { get; set; } // int(11)
        [Column,     Nullable] 
        public int?   BeschreibungAusgeben               { get; set; } // int(11)
    
        /// <summary>
        /// The only bool here; NotNull plus the C# default of false mean a new row stores 0 unless
        /// it is set.
        /// </summary>
        [Column,     NotNull] 
        public bool   FelderAktualisieren          { get; set; } // tinyint(1) unsigned
    }
}
