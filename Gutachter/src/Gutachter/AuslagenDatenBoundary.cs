/*
 * Turns the stored expense fields of one invoice record into a list of AuslagenDaten rows. Each
 * row holds a label (Text1), an explanation of the calculation (Text2) and an amount string
 * (Euro). GetAuslagenData calls twelve per-category getters in a fixed order and keeps the
 * non-null results, so the list keeps that category order. Each getter parses its gating field as
 * decimal and returns null when that field is empty, unparseable or not positive. Some categories
 * take prices or a percentage from GlobalData.Parameter, and every getter that shows a currency
 * takes it from GlobalData.Waehrung; parsing and n2 formatting follow the current culture.
 */
using GutachterDBV60;
using System;
using System.Collections.Generic;

namespace Gutachter
{
    /// <summary>
    /// All members are static and read only the passed record and the global parameters, so the
    /// getters keep no state between calls and may also be called on their own in any order.
    /// </summary>
    public class AuslagenDatenBoundary
    {
        /// <summary>
        /// Returns an empty list, never null, when no category has a positive amount. The record
        /// must not be null, since every getter reads its fields directly.
        /// </summary>
        public static List<AuslagenDaten> GetAuslagenData(JVEG2013_RechnungGutachten da)
        {
            List<AuslagenDaten> list = new List<AuslagenDaten>();
            // The helpers row gets a second check because its gate is the hourly rate, not the
            // result. A rate of 20 with 0 or unparseable hours passes the gate but yields Euro
            // "0.00", which this parse turns into 0, so the row is dropped. If the n2 text cannot
            // be parsed back, temp stays 0 and the row is dropped as well.
            AuslagenDaten ad = GetHilfskraefte(da);
            if (ad != null)
            {
                double temp = 0;
                double.TryParse(ad.Euro, out temp);
                if (temp > 0)
                {
                    list.Add(ad);
                }
            }
            ad = GetSonstigeHilfestellungen(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            // Nothing checks the result here, so a positive distance with an empty or zero rate
            // still adds a row whose Euro is "0.00".
            ad = GetReisekosten(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetSpesen(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetFotos(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetKopienUndAusdrucke(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetSchreibkosten(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetPorto(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetSonstiges1(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetSonstiges2(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetSonstiges3(da);
            if (ad != null)
            {
                list.Add(ad);
            }
            ad = GetSonstiges4(da);
            if (ad != null)
            {
                list.Add(ad);
            }

            return list;
        }
        /// <summary>
        /// The amount is hours × rate plus a percentage surcharge read from parameter 2022.
        /// Example: 10 hours at 20 with a parameter of 15 gives 200 + 200 × 15 / 100 = 230, stored
        /// as "230.00". Hours or a percentage that cannot be parsed count as 0, so a bad percentage
        /// simply means no surcharge.
        /// </summary>
        public static AuslagenDaten GetHilfskraefte(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur01, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt01;
                // The text repeats the raw entered strings and the raw parameter, not the parsed
                // numbers, so it shows exactly what was typed even where parsing fell back to 0.
                ad.Text2 = string.Format("{0} Std. * {1} {2} + {3}%", da.Aus_Std01, da.Aus_Eur01, GlobalData.Waehrung, GlobalData.Parameter.GetParameter(2022));
                ad.Text2 += Environment.NewLine;
                decimal Std = 0;
                decimal.TryParse(da.Aus_Std01, out Std);
                decimal Eur = 0;
                decimal.TryParse(da.Aus_Eur01, out Eur);
                decimal Proz = 0;
                decimal.TryParse(GlobalData.Parameter.GetParameter(2022), out Proz);
                ad.Euro = ((Std * Eur) + ((Std * Eur) * Proz / 100)).ToString("n2");
                return ad;
            }
            return null;
        }
        /// <summary>
        /// Comment and amount pass through as entered; Euro keeps the original string rather than
        /// an n2-formatted value.
        /// </summary>
        public static AuslagenDaten GetSonstigeHilfestellungen(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur02, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt02;
                ad.Text2 = da.Aus_Kom02;
                ad.Text2 += Environment.NewLine;
                ad.Euro = da.Aus_Eur02;
                return ad;
            }
            return null;
        }
        /// <summary>
        /// Gated on the distance field rather than on an amount. Example: 120 km at 0.42 per km
        /// gives 50.40, formatted with n2.
        /// </summary>
        public static AuslagenDaten GetReisekosten(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Km = 0;
            decimal.TryParse(da.Aus_Km03, out Aus_Km);
            if (Aus_Km > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt03;
                ad.Text2 = string.Format("{0} km * {1} {2}/km", da.Aus_Km03, da.Aus_Eur03, GlobalData.Waehrung);
                ad.Text2 += Environment.NewLine;
                decimal.TryParse(da.Aus_Km03, out Aus_Km);
                decimal Aus_Eur = 0;
                decimal.TryParse(da.Aus_Eur03, out Aus_Eur);
                ad.Euro = (Aus_Km * Aus_Eur).ToString("n2");
                return ad;
            }
            return null;
        }
        /// <summary>
        /// Only the stored total Aus_Eur04 decides whether the row exists and what it costs. The
        /// day counts and daily rates parsed from the four Aus_Txt04_ fields feed only the
        /// explanation, so their products need not add up to Euro.
        /// </summary>
        public static AuslagenDaten GetSpesen(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur04, out Aus_Eur);
            decimal Tage08T24 = 0;
            decimal.TryParse(da.Aus_Txt04_1, out Tage08T24);
            decimal Euro08T24 = 0;
            decimal.TryParse(da.Aus_Txt04_2, out Euro08T24);
            decimal Tage24 = 0;
            decimal.TryParse(da.Aus_Txt04_3, out Tage24);
            decimal Euro24 = 0;
            decimal.TryParse(da.Aus_Txt04_4, out Euro24);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt04;
                // Each block is written only for a positive day count. When only the second block
                // applies, Text2 starts as null and the += concatenation turns it into the text;
                // when neither applies, Text2 stays null. Lines here end in "\r", not
                // Environment.NewLine as in the helpers and travel rows.
                if (Tage08T24 > 0)
                {
                    ad.Text2 = "min 8-24 Stunden :";
                    ad.Text2 += "\r";
                    // Example: 2 days at 14 gives "2 Tag(e) * 14 …" with the product 28.00 after
                    // the equals sign.
                    ad.Text2 += string.Format("{0} Tag(e) * {1} {2} = {3} {4}", Tage08T24, Euro08T24, GlobalData.Waehrung, (Tage08T24 * Euro08T24).ToString("n2"), GlobalData.Waehrung);
                    ad.Text2 += "\r";
                }
                if (Tage24 > 0)
                {
                    ad.Text2 += "mehr als 24 Stunden :";
                    ad.Text2 += "\r";
                    ad.Text2 += string.Format("{0} Tag(e) * {1} {2} = {3} {4}", Tage24, Euro24, GlobalData.Waehrung, (Tage24 * Euro24).ToString("n2"), GlobalData.Waehrung);
                    ad.Text2 += "\r";
                }
                ad.Euro = da.Aus_Eur04;
                return ad;
            }
            return null;
        }
        /// <summary>
        /// Unlike GetSpesen, both breakdown lines are always written, so an unused line shows as "0
        /// * 0 = 0.00". Euro is again the stored total, not the sum of the two products.
        /// </summary>
        public static AuslagenDaten GetFotos(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur05, out Aus_Eur);
            decimal Aufnahmen1 = 0;
            decimal.TryParse(da.Aus_Txt05_1, out Aufnahmen1);
            decimal Euro1 = 0;
            decimal.TryParse(da.Aus_Txt05_2, out Euro1);
            decimal Aufnahmen2 = 0;
            decimal.TryParse(da.Aus_Txt05_3, out Aufnahmen2);
            decimal Euro2 = 0;
            decimal.TryParse(da.Aus_Txt05_4, out Euro2);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt05;
                ad.Text2 = string.Format("{0} * {1} = {2}", Aufnahmen1, Euro1, (Aufnahmen1 * Euro1).ToString("n2"));
                ad.Text2 += "\r";
                ad.Text2 += string.Format("{0} * {1} = {2}", Aufnahmen2, Euro2, (Aufnahmen2 * Euro2).ToString("n2"));
                ad.Text2 += "\r";
                ad.Euro = da.Aus_Eur05;
                return ad;
            }
            return null;
        }
        /// <summary>
        /// The breakdown text comes from CalcKopienUndAusdrucke, while the amount stays the stored
        /// Aus_Eur06, so the tier totals computed there are never compared with it.
        /// </summary>
        public static AuslagenDaten GetKopienUndAusdrucke(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur06, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt06;
                ad.Text2 = CalcKopienUndAusdrucke(da);
                ad.Euro = da.Aus_Eur06;
                return ad;
            }
            return null;
        }
        /// <summary>
        /// The per-1000 rate appears only inside the format string and takes part in no
        /// computation; Aus_Ans07 is shown unparsed and Euro is the stored Aus_Eur07.
        /// </summary>
        public static AuslagenDaten GetSchreibkosten(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur07, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt07;
                ad.Text2 = string.Format("({0} Anschläge / 1000 * 0,90 {1})", da.Aus_Ans07, GlobalData.Waehrung);
                ad.Text2 += "\r";
                ad.Euro = da.Aus_Eur07;
                return ad;
            }
            return null;
        }
        /// <summary>
        /// GetPorto and the four GetSonstiges getters share one shape: label and stored amount with
        /// an empty explanation, so Text2 is "" rather than null.
        /// </summary>
        public static AuslagenDaten GetPorto(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur08, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt08;
                ad.Text2 = "";
                ad.Euro = da.Aus_Eur08;
                return ad;
            }
            return null;
        }
        /// <summary>
        /// GetSonstiges1 to GetSonstiges4 differ only in the field pair they read, 09 up to 12.
        /// </summary>
        public static AuslagenDaten GetSonstiges1(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur09, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt09;
                ad.Text2 = "";
                ad.Euro = da.Aus_Eur09;
                return ad;
            }
            return null;
        }
        public static AuslagenDaten GetSonstiges2(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur10, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt10;
                ad.Text2 = "";
                ad.Euro = da.Aus_Eur10;
                return ad;
            }
            return null;
        }
        public static AuslagenDaten GetSonstiges3(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur11, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt11;
                ad.Text2 = "";
                ad.Euro = da.Aus_Eur11;
                return ad;
            }
            return null;
        }
        public static AuslagenDaten GetSonstiges4(JVEG2013_RechnungGutachten da)
        {
            decimal Aus_Eur = 0;
            decimal.TryParse(da.Aus_Eur12, out Aus_Eur);
            if (Aus_Eur > 0)
            {
                AuslagenDaten ad = new AuslagenDaten();
                ad.Text1 = da.Aus_Txt12;
                ad.Text2 = "";
                ad.Euro = da.Aus_Eur12;
                return ad;
            }
            return null;
        }

        /// <summary>
        /// Builds only the explanation text for the Aus_Txt06 category and returns no amount. The
        /// SW group and the F group (labelled Farbe in the text) are each split into a first tier
        /// of up to 50 pieces and a tier for the rest, each priced from its own parameter, while
        /// their over-A3 pieces are priced flat. Only lines with a positive count appear, each
        /// ending in "\r"; when every count is zero or negative the result is an empty string.
        /// </summary>
        public static string CalcKopienUndAusdrucke(JVEG2013_RechnungGutachten da)
        {
            int SW_AnzahlBis50 = 0;
            decimal SW_PreisBis50 = 0;
            decimal SW_PreisBis50Gesamt = 0;
            int SW_AnzahlAb50 = 0;
            decimal SW_PreisAb50 = 0;
            decimal SW_PreisAb50Gesamt = 0;
            int SWA3_Anzahl = 0;
            decimal SWA3_Preis = 0;
            decimal SWA3_PreisGesamt = 0;

            int F_AnzahlBis50 = 0;
            decimal F_PreisBis50 = 0;
            decimal F_PreisBis50Gesamt = 0;
            int F_AnzahlAb50 = 0;
            decimal F_PreisAb50 = 0;
            decimal F_PreisAb50Gesamt = 0;
            int FA3_Anzahl = 0;
            decimal FA3_Preis = 0;
            decimal FA3_PreisGesamt = 0;

            // Each count is the sum of two entered fields. They are parsed as decimal so that
            // fractional or empty input does not fail, and an unparseable field counts as 0.
            decimal Aus_Txt06_01 = 0;
            decimal.TryParse(da.Aus_Txt06_01, out Aus_Txt06_01);
            decimal Aus_Txt06_02 = 0;
            decimal.TryParse(da.Aus_Txt06_02, out Aus_Txt06_02);
            decimal Aus_Txt06_03 = 0;
            decimal.TryParse(da.Aus_Txt06_03, out Aus_Txt06_03);
            decimal Aus_Txt06_04 = 0;
            decimal.TryParse(da.Aus_Txt06_04, out Aus_Txt06_04);

            decimal Aus_Txt06_11 = 0;
            decimal.TryParse(da.Aus_Txt06_11, out Aus_Txt06_11);
            decimal Aus_Txt06_12 = 0;
            decimal.TryParse(da.Aus_Txt06_12, out Aus_Txt06_12);
            decimal Aus_Txt06_13 = 0;
            decimal.TryParse(da.Aus_Txt06_13, out Aus_Txt06_13);
            decimal Aus_Txt06_14 = 0;
            decimal.TryParse(da.Aus_Txt06_14, out Aus_Txt06_14);


            // Unit prices come from parameters: 2172, 2173 and 2174 give the SW first-tier,
            // further-piece and over-A3 prices; 2176, 2177 and 2178 give the F prices in the same
            // order.
            decimal Aus_Txt06_05 = 0;
            decimal.TryParse(GlobalData.Parameter.GetParameter(2172), out Aus_Txt06_05);
            decimal Aus_Txt06_06 = 0;
            decimal.TryParse(GlobalData.Parameter.GetParameter(2173), out Aus_Txt06_06);
            decimal Aus_Txt06_07 = 0;
            decimal.TryParse(GlobalData.Parameter.GetParameter(2174), out Aus_Txt06_07);
            decimal Aus_Txt06_08 = 0;
            decimal.TryParse(GlobalData.Parameter.GetParameter(2176), out Aus_Txt06_08);
            decimal Aus_Txt06_09 = 0;
            decimal.TryParse(GlobalData.Parameter.GetParameter(2177), out Aus_Txt06_09);
            decimal Aus_Txt06_10 = 0;
            decimal.TryParse(GlobalData.Parameter.GetParameter(2178), out Aus_Txt06_10);

            int Aus_Txt06_01_i = 0;
            int Aus_Txt06_03_i = 0;


            int Aus_Txt06_11_i = 0;
            int Aus_Txt06_13_i = 0;

            // The decimal sum is cast to int, which drops any fraction (2.7 + 1 gives 3). A sum
            // outside the int range makes the cast throw an OverflowException.
            Aus_Txt06_01_i = (int)(Aus_Txt06_01 + Aus_Txt06_02); // SW
            Aus_Txt06_03_i = (int)(Aus_Txt06_03 + Aus_Txt06_04); // SW > A3

            // Tier split at 50 pieces. Example: 70 pieces with prices 0.50 and 0.15 give 50 × 0.50
            // = 25.00 and 20 × 0.15 = 3.00. With 50 or fewer, all pieces go to the first tier and
            // the second tier is zeroed, so its line is skipped.
            if (Aus_Txt06_01_i > 50)
            {
                SW_AnzahlBis50 = 50;
                SW_PreisBis50 = Aus_Txt06_05;
                SW_PreisBis50Gesamt = 50 * SW_PreisBis50;
                SW_AnzahlAb50 = Aus_Txt06_01_i - 50;
                SW_PreisAb50 = Aus_Txt06_06;
                SW_PreisAb50Gesamt = SW_AnzahlAb50 * SW_PreisAb50;
            }
            else
            {
                SW_AnzahlBis50 = Aus_Txt06_01_i;
                SW_PreisBis50 = Aus_Txt06_05;
                SW_PreisBis50Gesamt = SW_AnzahlBis50 * SW_PreisBis50;
                SW_AnzahlAb50 = 0;
                SW_PreisAb50 = 0;
                SW_PreisAb50Gesamt = 0;
            }
            // Over-A3 pieces have no tier split; the whole count is priced at one flat rate.
            SWA3_Anzahl = Aus_Txt06_03_i;
            SWA3_Preis = Aus_Txt06_07;
            SWA3_PreisGesamt = SWA3_Anzahl * SWA3_Preis;

            Aus_Txt06_11_i = (int)(Aus_Txt06_11 + Aus_Txt06_12); // F
            Aus_Txt06_13_i = (int)(Aus_Txt06_13 + Aus_Txt06_14); // F > A3

            // Same split at 50 for the F group, using its own first-tier and further-piece prices.
            if (Aus_Txt06_11_i > 50)
            {
                F_AnzahlBis50 = 50;
                F_PreisBis50 = Aus_Txt06_08;
                F_PreisBis50Gesamt = 50 * F_PreisBis50;
                F_AnzahlAb50 = Aus_Txt06_11_i - 50;
                F_PreisAb50 = Aus_Txt06_09;
                F_PreisAb50Gesamt = F_AnzahlAb50 * F_PreisAb50;
            }
            else
            {
                F_AnzahlBis50 = Aus_Txt06_11_i;
                F_PreisBis50 = Aus_Txt06_08;
                F_PreisBis50Gesamt = F_AnzahlBis50 * F_PreisBis50;
                F_AnzahlAb50 = 0;
                F_PreisAb50 = 0;
                F_PreisAb50Gesamt = 0;

            }
            FA3_Anzahl = Aus_Txt06_13_i;
            FA3_Preis = Aus_Txt06_10;
            FA3_PreisGesamt = FA3_Anzahl * FA3_Preis;



            // Lines are added in the fixed order SW first tier, SW rest, SW over A3, then the
            // three F lines. A negative count, which negative input can produce, fails its > 0
            // test, so that line is left out.
            string Textzeile1 = "";
            if (SW_AnzahlBis50 > 0)
            {
                Textzeile1 = string.Format("(SW bis 50) {0} Stk * {1} {2} = {3} {4}", SW_AnzahlBis50, SW_PreisBis50.ToString("n2"), GlobalData.Waehrung, SW_PreisBis50Gesamt.ToString("n2"), GlobalData.Waehrung);
                Textzeile1 += "\r";
            }
            if (SW_AnzahlAb50 > 0)
            {
                Textzeile1 += string.Format("(SW ab 50) {0} Stk * {1} {2} = {3} {4}", SW_AnzahlAb50, SW_PreisAb50.ToString("n2"), GlobalData.Waehrung, SW_PreisAb50Gesamt.ToString("n2"), GlobalData.Waehrung);
                Textzeile1 += "\r";
            }
            if (SWA3_Anzahl > 0)
            {
                Textzeile1 += string.Format("(SW > A3) {0} Stk * {1} {2} = {3} {4}", SWA3_Anzahl, SWA3_Preis.ToString("n2"), GlobalData.Waehrung, SWA3_PreisGesamt.ToString("n2"), GlobalData.Waehrung);
                Textzeile1 += "\r";
            }
            if (F_AnzahlBis50 > 0)
            {
                Textzeile1 += string.Format("(Farbe bis 50) {0} Stk * {1} {2} = {3} {4}", F_AnzahlBis50, F_PreisBis50.ToString("n2"), GlobalData.Waehrung, F_PreisBis50Gesamt.ToString("n2"), GlobalData.Waehrung);
                Textzeile1 += "\r";
            }
            if (F_AnzahlAb50 > 0)
            {
                Textzeile1 += string.Format("(Farbe ab 50) {0} Stk * {1} {2} = {3} {4}", F_AnzahlAb50, F_PreisAb50.ToString("n2"), GlobalData.Waehrung, F_PreisAb50Gesamt.ToString("n2"), GlobalData.Waehrung);
                Textzeile1 += "\r";
            }
            if (FA3_Anzahl > 0)
            {
                Textzeile1 += string.Format("(Farbe > A3) {0} Stk * {1} {2} = {3} {4}", FA3_Anzahl, FA3_Preis.ToString("n2"), GlobalData.Waehrung, FA3_PreisGesamt.ToString("n2"), GlobalData.Waehrung);
                Textzeile1 += "\r";
            }

            return Textzeile1;
        }
    }
}
