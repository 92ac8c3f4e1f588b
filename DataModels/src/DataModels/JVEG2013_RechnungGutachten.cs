/*
 * Maps one invoice row per GutachtenID for linq2db. Its lines are spread over fixed, numbered
 * column groups rather than child rows. The Auf_ columns form up to ten text and hours pairs, and
 * the Aus_ columns form twelve groups that end in a euro amount, some with extra columns. Every
 * value is a String, including StundenSatz and all amounts, so any total has to be computed by
 * callers after parsing.
 */
using LinqToDB.Mapping;
using System;
namespace DataModels
{
    [Table]
    public class JVEG2013_RechnungGutachten
    {
        /// <summary>
        /// The database generates ID. RechnungsNr has no key or uniqueness mapping, so only ID
        /// tells rows apart.
        /// </summary>
        [PrimaryKey, Identity]
        public Int32 ID { get; set; }

        [Column, Nullable]
        public String GutachtenID { get; set; }

        [Column, Nullable]
        public String RechnungsNr { get; set; }

        /// <summary>
        /// StundenSatz is stored as text, and any product with the Auf_StdNN hours has to parse
        /// both strings with the same number format.
        /// </summary>
        [Column, Nullable]
        public String StundenSatz { get; set; }

        /// <summary>
        /// Auf_TxtNN and Auf_StdNN pair up by suffix from 01 to 10, so a row holds at most ten such
        /// lines. An eleventh line would need a new column pair here and in the table.
        /// </summary>
        [Column, Nullable]
        public String Auf_Txt01 { get; set; }

        [Column, Nullable]
        public String Auf_Std01 { get; set; }

        [Column, Nullable]
        public String Auf_Txt02 { get; set; }

        [Column, Nullable]
        public String Auf_Std02 { get; set; }

        [Column, Nullable]
        public String Auf_Txt03 { get; set; }

        [Column, Nullable]
        public String Auf_Std03 { get; set; }

        [Column, Nullable]
        public String Auf_Txt04 { get; set; }

        [Column, Nullable]
        public String Auf_Std04 { get; set; }

        [Column, Nullable]
        public String Auf_Txt05 { get; set; }

        [Column, Nullable]
        public String Auf_Std05 { get; set; }

        [Column, Nullable]
        public String Auf_Txt06 { get; set; }

        [Column, Nullable]
        public String Auf_Std06 { get; set; }

        [Column, Nullable]
        public String Auf_Txt07 { get; set; }

        [Column, Nullable]
        public String Auf_Std07 { get; set; }

        [Column, Nullable]
        public String Auf_Txt08 { get; set; }

        [Column, Nullable]
        public String Auf_Std08 { get; set; }

        [Column, Nullable]
        public String Auf_Txt09 { get; set; }

        [Column, Nullable]
        public String Auf_Std09 { get; set; }

        [Column, Nullable]
        public String Auf_Txt10 { get; set; }

        [Column, Nullable]
        public String Auf_Std10 { get; set; }

        /// <summary>
        /// The Aus_ groups differ in shape. Group 01 has Txt, Std and Eur, 02 uses Kom and 03 uses
        /// Km in the middle slot, 04 has four sub-texts plus Std, 05 has four sub-texts without
        /// Std, and 06 has its own sub-text set.
        /// </summary>
        [Column, Nullable]
        public String Aus_Txt01 { get; set; }

        [Column, Nullable]
        public String Aus_Std01 { get; set; }

        [Column, Nullable]
        public String Aus_Eur01 { get; set; }

        [Column, Nullable]
        public String Aus_Txt02 { get; set; }

        /// <summary>
        /// Code that reads the groups generically by suffix has to special-case Aus_Kom02 here and
        /// Aus_Km03 below.
        /// </summary>
        [Column, Nullable]
        public String Aus_Kom02 { get; set; }

        [Column, Nullable]
        public String Aus_Eur02 { get; set; }

        [Column, Nullable]
        public String Aus_Txt03 { get; set; }

        [Column, Nullable]
        public String Aus_Km03 { get; set; }

        [Column, Nullable]
        public String Aus_Eur03 { get; set; }

        [Column, Nullable]
        public String Aus_Txt04 { get; set; }

        /// <summary>
        /// The suffixes _1 to _4 add four more text columns to Aus_Txt04, and group 05 repeats this
        /// pattern.
        /// </summary>
        [Column, Nullable]
        public String Aus_Txt04_1 { get; set; }

        [Column, Nullable]
        public String Aus_Txt04_2 { get; set; }

        [Column, Nullable]
        public String Aus_Txt04_3 { get; set; }

        [Column, Nullable]
        public String Aus_Txt04_4 { get; set; }

        [Column, Nullable]
        public String Aus_Std04 { get; set; }

        [Column, Nullable]
        public String Aus_Eur04 { get; set; }

        [Column, Nullable]
        public String Aus_Txt05 { get; set; }

        [Column, Nullable]
        public String Aus_Txt05_1 { get; set; }

        [Column, Nullable]
        public String Aus_Txt05_2 { get; set; }

        [Column, Nullable]
        public String Aus_Txt05_3 { get; set; }

        [Column, Nullable]
        public String Aus_Txt05_4 { get; set; }

        [Column, Nullable]
        public String Aus_Eur05 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06 { get; set; }

        /// <summary>
        /// Group 06 uses two-digit suffixes that jump from _07 to _11, giving fourteen sub-text
        /// columns, so loops over them must follow the exact list.
        /// </summary>
        [Column, Nullable]
        public String Aus_Txt06_01 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_02 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_03 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_04 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_05 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_06 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_07 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_11 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_12 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_13 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_14 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_15 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_16 { get; set; }

        [Column, Nullable]
        public String Aus_Txt06_17 { get; set; }

        [Column, Nullable]
        public String Aus_Eur06 { get; set; }

        [Column, Nullable]
        public String Aus_Txt07 { get; set; }

        /// <summary>
        /// Group 07 puts Aus_Ans07 between its text and amount.
        /// </summary>
        [Column, Nullable]
        public String Aus_Ans07 { get; set; }

        [Column, Nullable]
        public String Aus_Eur07 { get; set; }

        /// <summary>
        /// Groups 08 to 12 are each only a Txt and Eur pair.
        /// </summary>
        [Column, Nullable]
        public String Aus_Txt08 { get; set; }

        [Column, Nullable]
        public String Aus_Eur08 { get; set; }

        [Column, Nullable]
        public String Aus_Txt09 { get; set; }

        [Column, Nullable]
        public String Aus_Eur09 { get; set; }

        [Column, Nullable]
        public String Aus_Txt10 { get; set; }

        [Column, Nullable]
        public String Aus_Eur10 { get; set; }

        [Column, Nullable]
        public String Aus_Txt11 { get; set; }

        [Column, Nullable]
        public String Aus_Eur11 { get; set; }

        [Column, Nullable]
        public String Aus_Txt12 { get; set; }

        [Column, Nullable]
        public String Aus_Eur12 { get; set; }

        /// <summary>
        /// Zahlungsbedingung and AnlagenText sit outside the numbered groups, one value per
        /// invoice.
        /// </summary>
        [Column, Nullable]
        public String Zahlungsbedingung { get; set; }

        [Column, Nullable]
        public String AnlagenText { get; set; }
    }
}
