/*
 * Computes a court fee invoice from the inputs of a LiquidationGerichtJVEG2013 form and keeps
 * every input and result in static fields. Calc first calls SetValues, which parses the form's
 * text boxes into the private hour and expense fields. Calc then adds up the hours, optionally
 * rounds them up, prices them at the hourly rate, adds the expenses and subtracts the advance. It
 * finishes with value added tax and the gross total. Callers read the results from the public
 * static members after Calc returns; each call overwrites the values from the previous one.
 */
using System;

namespace Gutachter
{
    public class CalculatedRechnungsDatenJVEG2013
    {
        /// <summary>
        /// Hour entries from the form's ten aufCtrl controls, filled by SetValues; Calc sums them
        /// into Stundengesamt.
        /// </summary>
        private static decimal Auf_Std01 = 0;
        private static decimal Auf_Std02 = 0;
        private static decimal Auf_Std03 = 0;
        private static decimal Auf_Std04 = 0;
        private static decimal Auf_Std05 = 0;
        private static decimal Auf_Std06 = 0;
        private static decimal Auf_Std07 = 0;
        private static decimal Auf_Std08 = 0;
        private static decimal Auf_Std09 = 0;
        private static decimal Auf_Std10 = 0;

        /// <summary>
        /// Expense amounts in euros, filled by SetValues. Aus_Km03 and Aus_PreisKm03 are a distance
        /// and a price per km, which Calc multiplies into a single expense item.
        /// </summary>
        private static decimal Aus_Eur01 = 0;
        private static decimal Aus_Eur02 = 0;
        private static decimal Aus_Km03 = 0;
        private static decimal Aus_PreisKm03 = 0;
        private static decimal Aus_Eur04 = 0;
        private static decimal Aus_Eur05 = 0;
        private static decimal Aus_Eur06 = 0;
        private static decimal Aus_Eur07 = 0;
        private static decimal Aus_Eur08 = 0;
        private static decimal Aus_Eur09 = 0;
        private static decimal Aus_Eur10 = 0;
        private static decimal Aus_Eur11 = 0;
        private static decimal Aus_Eur12 = 0;

        /// <summary>
        /// Results of the last Calc call, shared by every caller because they are static rather
        /// than per instance.
        /// </summary>
        public static decimal Stundengesamt;
        public static decimal Stundenaufgerundet;
        public static decimal StundenSatz;
        public static decimal KostenAufwendung;
        public static decimal Auslagen;
        public static decimal Netto { get; set; }
        public static decimal Vorschuss;
        public static decimal RestNetto { get; set; }
        public static decimal Mwst { get; set; }
        public static decimal Gesamt { get; set; }

        /// <summary>
        /// Holds no state of its own, since all inputs and results live in static members.
        /// </summary>
        public CalculatedRechnungsDatenJVEG2013()
        {

        }

        /// <summary>
        /// bRunden turns on rounding the total hours up to the next half hour before pricing. Hours
        /// count only through Stundenaufgerundet, so the rate is applied after rounding.
        /// </summary>
        public static void Calc(LiquidationGerichtJVEG2013 form, bool bRunden)
        {
            CalculatedRechnungsDatenJVEG2013.SetValues(form);
            decimal num = CalculatedRechnungsDatenJVEG2013.Auf_Std01 + CalculatedRechnungsDatenJVEG2013.Auf_Std02 + CalculatedRechnungsDatenJVEG2013.Auf_Std03 + CalculatedRechnungsDatenJVEG2013.Auf_Std04 + CalculatedRechnungsDatenJVEG2013.Auf_Std05 + CalculatedRechnungsDatenJVEG2013.Auf_Std06 + CalculatedRechnungsDatenJVEG2013.Auf_Std07 + CalculatedRechnungsDatenJVEG2013.Auf_Std08 + CalculatedRechnungsDatenJVEG2013.Auf_Std09 + CalculatedRechnungsDatenJVEG2013.Auf_Std10;
            CalculatedRechnungsDatenJVEG2013.Stundengesamt = num;
            CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet = num;
            // An empty or unparsable advance leaves Vorschuss at 0, so nothing is deducted.
            decimal.TryParse(form.tbVorschuss.Text, out CalculatedRechnungsDatenJVEG2013.Vorschuss);
            if (bRunden)
            {
                // The cast truncates to whole hours and num3 keeps the fraction. For example, 7.3
                // splits into 7 and 0.3.
                int num2 = (int)num;
                decimal num3 = num - (decimal)num2;
                // A fraction below one half rounds up to the half hour, so 7.3 becomes 7.5. A
                // value already on a half, such as 7.5, matches neither test and stays as it is.
                if (num3 > 0M && num3 < 0.5M)
                {
                    CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet = ((decimal)num2) + 0.5M;
                }
                // A fraction above one half rounds up to the next whole hour, so 7.7 becomes 8.
                if (num3 > 0.5M && num3 < 0.9999M)
                {
                    CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet = ((decimal)num2) + 1M;
                }
                Console.WriteLine(string.Format("helpSt = {0} restVal = {1} Stundenaufgerundet = {2}", num2, num3, CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet));
            }
            CalculatedRechnungsDatenJVEG2013.KostenAufwendung = CalculatedRechnungsDatenJVEG2013.Stundenaufgerundet * CalculatedRechnungsDatenJVEG2013.StundenSatz;
            // Mileage cost, for example 120 km at 0.30 per km gives 36.
            decimal num4 = CalculatedRechnungsDatenJVEG2013.Aus_Km03 * CalculatedRechnungsDatenJVEG2013.Aus_PreisKm03;
            // Sums every expense item except the raw distance and price, which enter only through
            // num4.
            CalculatedRechnungsDatenJVEG2013.Auslagen = ((((((((((CalculatedRechnungsDatenJVEG2013.Aus_Eur01 + CalculatedRechnungsDatenJVEG2013.Aus_Eur02) + num4) + CalculatedRechnungsDatenJVEG2013.Aus_Eur04) + CalculatedRechnungsDatenJVEG2013.Aus_Eur05) + CalculatedRechnungsDatenJVEG2013.Aus_Eur06) + CalculatedRechnungsDatenJVEG2013.Aus_Eur07) + CalculatedRechnungsDatenJVEG2013.Aus_Eur08) + CalculatedRechnungsDatenJVEG2013.Aus_Eur09) + CalculatedRechnungsDatenJVEG2013.Aus_Eur10) + CalculatedRechnungsDatenJVEG2013.Aus_Eur11) + CalculatedRechnungsDatenJVEG2013.Aus_Eur12;
            CalculatedRechnungsDatenJVEG2013.Netto = CalculatedRechnungsDatenJVEG2013.KostenAufwendung + CalculatedRechnungsDatenJVEG2013.Auslagen;
            // The advance is deducted before tax, so VAT is charged only on the remaining net
            // amount.
            CalculatedRechnungsDatenJVEG2013.RestNetto = CalculatedRechnungsDatenJVEG2013.Netto - CalculatedRechnungsDatenJVEG2013.Vorschuss;
            decimal d = (decimal)GlobalData.MwSt;
            // If the stored parameter 2077 is "1", no VAT is charged. Any other value applies the
            // percentage held in GlobalData.MwSt.
            string parama = GlobalData.Parameter.GetParameterFromDB(2077);
            if (parama =="1")
            {
                CalculatedRechnungsDatenJVEG2013.Mwst = 0;
            }
            else
            {
                // The percentage is divided by 100. For example, RestNetto 100 at a rate of 19
                // gives 19, so Gesamt becomes 119.
                CalculatedRechnungsDatenJVEG2013.Mwst = CalculatedRechnungsDatenJVEG2013.RestNetto * d / 100M;
            }
            CalculatedRechnungsDatenJVEG2013.Gesamt = CalculatedRechnungsDatenJVEG2013.RestNetto + CalculatedRechnungsDatenJVEG2013.Mwst;
        }

        /// <summary>
        /// Each field is parsed with decimal.TryParse, so any text that does not parse yields 0
        /// instead of throwing. Calc calls this before using any of the fields, so the fields
        /// always reflect the form's current text.
        /// </summary>
        public static void SetValues(LiquidationGerichtJVEG2013 form)
        {
            // Reused as the out target for every parse, then copied into the matching static
            // field.
            decimal num;
            decimal.TryParse(form.aufCtrl01.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std01 = num;
            decimal.TryParse(form.aufCtrl02.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std02 = num;
            decimal.TryParse(form.aufCtrl03.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std03 = num;
            decimal.TryParse(form.aufCtrl04.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std04 = num;
            decimal.TryParse(form.aufCtrl05.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std05 = num;
            decimal.TryParse(form.aufCtrl06.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std06 = num;
            decimal.TryParse(form.aufCtrl07.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std07 = num;
            decimal.TryParse(form.aufCtrl08.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std08 = num;
            decimal.TryParse(form.aufCtrl08.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std08 = num;
            decimal.TryParse(form.aufCtrl09.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std09 = num;
            decimal.TryParse(form.aufCtrl10.Stunden, out num);
            CalculatedRechnungsDatenJVEG2013.Auf_Std10 = num;
            // The hourly rate that Calc multiplies with the rounded hours.
            decimal.TryParse(form.tbStundensatz.Text, out num);
            CalculatedRechnungsDatenJVEG2013.StundenSatz = num;
            decimal.TryParse(form.tbHilfskraefteGesamt.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur01 = num;
            decimal.TryParse(form.tbHilfsAufwendungen.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur02 = num;
            decimal.TryParse(form.tbKm.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Km03 = num;
            decimal.TryParse(form.tbEurProKm.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_PreisKm03 = num;
            decimal.TryParse(form.tbSpesenGesamt.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur04 = num;
            decimal.TryParse(form.tbFotografieStueckKosten.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur05 = num;
            decimal.TryParse(form.tbFotokopienStueckKosten.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur06 = num;
            decimal.TryParse(form.tbReinschriftKosten.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur07 = num;
            decimal.TryParse(form.tbPorto.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur08 = num;
            decimal.TryParse(form.tbSonstigeKosten9.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur09 = num;
            decimal.TryParse(form.tbSonstigeKosten10.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur10 = num;
            decimal.TryParse(form.tbSonstigeKosten11.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur11 = num;
            decimal.TryParse(form.tbSonstigeKosten12.Text, out num);
            CalculatedRechnungsDatenJVEG2013.Aus_Eur12 = num;
        }

    }
}
