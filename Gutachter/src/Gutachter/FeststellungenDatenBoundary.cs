/*
 * Reads the findings record (DatenFeststellungen) for the current report from the default XPO
 * session and returns its text fields T1 to T32 after conversion by TextboxConvert.ConvertToWord.
 * Every getter first calls LoadDatas, which re-runs the query keyed on GlobalData.GutachtenID and
 * stores the result in the shared static field Daten, so each value reflects the report selected
 * at the time of that call. When Daten is null after loading, the getter returns "????" in place
 * of a value. Everything is static, so instances of the class carry no state of their own.
 */
using System;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Data;
using GutachterDBV60;


using System.Windows.Forms;

namespace Gutachter
{
    public class FeststellungenDatenBoundary

    {
        /// <summary>
        /// Shared by all getters and overwritten by every LoadDatas call; an exception during
        /// loading leaves it holding whatever it held before that call.
        /// </summary>
        private static DatenFeststellungen Daten;
        public FeststellungenDatenBoundary()
        {

        }
        /// <summary>
        /// Same pattern as every getter down to T32: reload, then convert field T1, so filling all
        /// 32 placeholders runs 32 separate queries.
        /// </summary>
        public static string GetOrtsterminT1()
        {
            LoadDatas();
            // The null check covers both a query that yields no object and a LoadDatas call that
            // has never assigned Daten.
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T1);
            else return "????";
        }

        public static string GetOrtsterminT2()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T2);
            else return "????";
        }

        public static string GetOrtsterminT3()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T3);
            else return "????";
        }

        public static string GetOrtsterminT4()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T4);
            else return "????";
        }

        public static string GetOrtsterminT5()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T5);
            else return "????";
        }

        public static string GetOrtsterminT6()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T6);
            else return "????";
        }

        public static string GetOrtsterminT7()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T7);
            else return "????";
        }

        public static string GetOrtsterminT8()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T8);
            else return "????";
        }

        public static string GetOrtsterminT9()
        {
            LoadDatas();
            if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T9);
            else return "????";
        }

		public static string GetOrtsterminT10()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T10);
			else return "????";
		}

		public static string GetOrtsterminT11()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T11);
			else return "????";
		}

		public static string GetOrtsterminT12()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T12);
			else return "????";
		}

		public static string GetOrtsterminT13()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T13);
			else return "????";
		}

		public static string GetOrtsterminT14()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T14);
			else return "????";
		}

		public static string GetOrtsterminT15()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T15);
			else return "????";
		}

		public static string GetOrtsterminT16()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T16);
			else return "????";
		}

		public static string GetOrtsterminT17()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T17);
			else return "????";
		}

		public static string GetOrtsterminT18()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T18);
			else return "????";
		}

		public static string GetOrtsterminT19()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T19);
			else return "????";
		}

		public static string GetOrtsterminT20()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T20);
			else return "????";
		}

		public static string GetOrtsterminT21()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T21);
			else return "????";
		}

		public static string GetOrtsterminT22()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T22);
			else return "????";
		}

		public static string GetOrtsterminT23()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T23);
			else return "????";
		}

		public static string GetOrtsterminT24()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T24);
			else return "????";
		}

		public static string GetOrtsterminT25()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T25);
			else return "????";
		}

		public static string GetOrtsterminT26()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T26);
			else return "????";
		}

		public static string GetOrtsterminT27()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T27);
			else return "????";
		}

		public static string GetOrtsterminT28()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T28);
			else return "????";
		}

		public static string GetOrtsterminT29()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T29);
			else return "????";
		}

		public static string GetOrtsterminT30()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T30);
			else return "????";
		}

		public static string GetOrtsterminT31()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T31);
			else return "????";
		}

		/// <summary>
		/// Last getter in the series; a new field T33 would need another method of this same
		/// reload-check-convert shape.
		/// </summary>
		public static string GetOrtsterminT32()
		{
			LoadDatas();
			if (Daten != null) return TextboxConvert.ConvertToWord(Daten.T32);
			else return "????";
		}

		/// <summary>
		/// Public and also called by every getter; it reports failures instead of throwing, so
		/// callers always continue to their null check afterwards.
		/// </summary>
		public static void LoadDatas()
        {
            try
            {
                GroupOperator groupOperatorAnd = new GroupOperator();
                // Filter on the report key only; the group operator is left at its default type
                // and holds this single condition, so at most one matching DatenFeststellungen
                // object is returned.
                groupOperatorAnd.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));

                // Uses the process-wide DevExpress.Xpo.Session.DefaultSession, so the connection
                // settings configured for that session elsewhere decide which database is read.
                Daten = (DatenFeststellungen)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(DatenFeststellungen), groupOperatorAnd);


            }
            catch (Exception ex)
            {
                // The exception text is both logged at debug level and shown to the user, so a
                // failing load inside a loop of getters can raise up to 32 message boxes.
                string info = String.Format("Fehler beim Laden der Feststellungen Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);

                MessageBox.Show(info);
            }
            finally
            {
                // Runs after success and failure alike; with GlobalData.DBCoseAfterUse set, the
                // session is disconnected after every single field read.
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
    }

 
}
