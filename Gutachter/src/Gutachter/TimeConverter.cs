/*
 * Date and time helpers: the minutes between two clock times on one day, a long German date text,
 * and tolerant parsing of a date string.
 */
using System;

namespace Gutachter
{
	/// <summary>
	/// Summary description for TimeConverter.
	/// </summary>
	public class TimeConverter
	{
		public TimeConverter()
		{
		}

		/// <summary>
		/// Berechnet die gesamtminuten zwischen zwei zeitpunkten
		/// </summary>
		/// <param name="strDatum">Das aktuelle Datum</param>
		/// <param name="strAnfang">ANfangszeitpunkt</param>
		/// <param name="strEnde">ENdzeitpunkt</param>
		public static double MinutenBerechnen(string strDatum, string   strAnfang, string strEnde)
		{
			// strDatum is read by position as dd.MM.yyyy and both times as HH:mm; any other layout
			// throws here, uncaught.
			int iJahr   = Convert.ToInt32( strDatum.Substring(6, 4) );
			int iMonat =  Convert.ToInt32( strDatum.Substring(3, 2) );
			int iTag       = Convert.ToInt32( strDatum.Substring(0, 2) );


			int iStunde = Convert.ToInt32( strAnfang.Substring(0, 2) );
			int iMin      = Convert.ToInt32( strAnfang.Substring(3, 2) );
			
			DateTime dtAnfange = new DateTime(iJahr, iMonat, iTag, iStunde, iMin, 00, 0);
			
			iStunde = Convert.ToInt32( strEnde.Substring(0, 2) );
			iMin      = Convert.ToInt32( strEnde.Substring(3, 2) );
			
			DateTime dtEnde = new DateTime(iJahr, iMonat, iTag, iStunde, iMin, 00, 0);

			// Example: 08:15 to 09:45 gives 90; an end time before the start time gives a negative
			// value.
			TimeSpan deltaTime =  dtEnde - dtAnfange;

			double dblReturn =  deltaTime.TotalMinutes;
			return dblReturn;
		}

		/// <summary>
		///  Das Übergebene Datum als Datumsstring konvertieren
		/// </summary>
		public static string ConvertToString(int year, int month, int day, int hour, int minute)
		{
			DateTime date1 = new DateTime(year, month, day, hour, minute, 0, 0);
			// DayOfWeek counts from Sunday as 0, which matches the order of the table.
			int iWeekDay =  (int) date1.DayOfWeek;
			string[] strWeekDay ={"Sonntag", "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag"};
			string strDayOfWeak = strWeekDay[iWeekDay]; 

			// The empty first entry lets month numbers 1 to 12 index their names directly.
			string[] strMonth ={"", "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember"};
			// Day, hour and minute are padded to two digits, so day 3 at 9:05 gives "03." and
			// "09:05 Uhr".
			string  strLongDateString = string.Format( "{0}, {1:D2}. {2} {3:D4}, {4:D2}:{5:D2} Uhr",
				strWeekDay[iWeekDay],day, strMonth[month], year, hour, minute);
			return strLongDateString;
		}


        public static DateTime ConvertStringToDateTime(string strDate)
        {
            try
            {
                // Parses with the current culture; a rejected string is logged and DateTime.Now is
                // returned instead.
                DateTime dt = DateTime.Parse(strDate);
                return dt;
            }
            catch(Exception ex)
            {
                string strEx = string.Format("{0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strEx);
            }
            return DateTime.Now;

        }
	}
}
