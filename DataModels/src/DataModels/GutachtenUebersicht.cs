/*
 * Maps a linq2db entity onto a table named after the class. Each row carries a GutachtenID with
 * its Sache, Aktenzeichen, dates and money amounts, all stored as strings. Callers must parse and
 * format these values themselves, and nothing here keeps Netto, Mwst and Brutto, or the Einnahme
 * and BetragOffen triples, consistent.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class GutachtenUebersicht
    {
        /// <summary>
        /// Identity makes the database assign ID, so linq2db leaves it out of inserts and callers
        /// should not set it.
        /// </summary>
        [PrimaryKey, Identity]
        public Int32 ID { get; set; }

        [Column, Nullable]
        public String GutachtenID { get; set; }

        [Column, Nullable]
        public String Sache { get; set; }

        [Column, Nullable]
        public String Aktenzeichen { get; set; }

        [Column, Nullable]
        public String Datum { get; set; }

        [Column, Nullable]
        public String Netto { get; set; }

        [Column, Nullable]
        public String Mwst { get; set; }

        [Column, Nullable]
        public String Brutto { get; set; }

        [Column, Nullable]
        public String Restbetrag { get; set; }

        [Column, Nullable]
        public String RechnungsDatum { get; set; }

        [Column, Nullable]
        public String Zahlungseingang { get; set; }

        [Column, Nullable]
        public String Bezahlt { get; set; }

        [Column, Nullable]
        public String EinnahmeNetto { get; set; }

        [Column, Nullable]
        public String EinnahmeMwst { get; set; }

        [Column, Nullable]
        public String EinnahmeBrutto { get; set; }

        [Column, Nullable]
        public String BetragOffenNetto { get; set; }

        [Column, Nullable]
        public String BetragOffenMwst { get; set; }

        [Column, Nullable]
        public String BetragOffenBrutto { get; set; }
    }
}
