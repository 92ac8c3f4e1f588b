/*
 * Holds the counts, money totals and labels of one journal run; the overview control fills it and
 * the Word journal creator reads it.
 */
namespace Gutachter
{
    public class StatisticJournal
    {
        //Name des Datums
        public string DatumText;
        public int iGerichtlich;
        public int iMuendlich;
        public int iSchriftlich;
        public int iVersicherung;
        public double dNetto;
        public double dMwst;
        public double dBrutto;

        /// <summary>
        /// Gross amounts received.
        /// </summary>
        public double dGesamtEinahme;
        public double dGesamtEinahmeMwst;
        public double dGesamtEinahmeNetto;

        /// <summary>
        /// Gross amounts still open, meaning billed minus received.
        /// </summary>
        public double dAussenStaende;
        public double dAussenStaendeMwst;
        public double dAussenStaendeNetto;

        /// <summary>
        /// Range bounds as short date strings, and the caption text for the query type.
        /// </summary>
        public string dtStart;
        public string dtEnd;
        public string art;

        public StatisticJournal()
        {

        }

        /// <summary>
        /// Zeroes every counter and sum. DatumText, art and the date strings keep their values.
        /// </summary>
        public void ResetValue()
        {
            this.iGerichtlich = 0;
            this.iMuendlich = 0;
            this.iSchriftlich = 0;
            this.iVersicherung = 0;
            this.dNetto = 0;
            this.dMwst = 0;
            this.dBrutto = 0;
            this.dGesamtEinahme = 0;
            this.dGesamtEinahmeMwst = 0;
            this.dGesamtEinahmeNetto = 0;
            this.dAussenStaende = 0;
            this.dAussenStaendeMwst = 0;
            this.dAussenStaendeNetto = 0;
        }

    }
}
