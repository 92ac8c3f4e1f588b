/*
 * Supplies the insurance fields of the current case as text. Each getter reloads the
 * GutachtenVersicherungDaten record whose GutachtenID equals GlobalData.GutachtenID and passes one
 * field through TextboxConvert.ConvertToWord. The record lives in a static field that LoadDatas
 * overwrites on each call, so a getter reflects the case selected at the moment of the call. When
 * no record matches or loading fails, the getters return the placeholder "????".
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;


using DevExpress.Xpo;

using DevExpress.Data.Filtering;

using static FendaRix.GlobalData;
using Gutachter;



using Infragistics.Win;

using System.Diagnostics;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using GutachterDBV60;
using GMWord;

namespace Gutachter
{
	public class GutachtenVersicherungsDaten
	{
		
		/// <summary>
		/// Shared by all getters and instances; it is null after a failed load or when FindObject
		/// finds no record for the current case.
		/// </summary>
		private static GutachterDBV60.GutachtenVersicherungDaten VS_Daten;
		
		public GutachtenVersicherungsDaten()
		{
			

		}

        /// <summary>
        /// Each call runs its own query, so filling several fields costs one database lookup per
        /// field.
        /// </summary>
        public static string GetGutachterAuftrag()
        {
           LoadDatas();
            // A null record covers both a missing match and a failed load, so a "????" result does
            // not tell the caller which of the two happened.
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.GutachterAuftrag);
            else
                return "????";
        }
		

        public static string GetSchadenstag()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.Schadenstag);
            else
                return "????";

        }

        public static string GetSchadensZeitpunkt()
        {
            LoadDatas();

            return "????";
        }
		
		public static string GetSchadensNr()
		{
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.SchadensNr);
            else
                return "????";
		}
		
		public static string GetSchadensObjekt()
		{
			 LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.SchadensObjekt);
            else
                return "????";
		}

        public static string GetAdresseSchadensObjekt()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.AdresseSchadensObjekt);
            else
                return "????";
	 	}

        public static string GetVersicherungsNummer()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.VersicherungsNummer);
            else
                return "????";
        }

        public static string GetSachbearbeiter()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.Sachbearbeiter);
            else
                return "????";
	 	}

        public static string GetKostenStunde()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.KostenStunde);
            else
                return "????";
        }

        public static string GetOrtsterminDatum()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.OrtsterminDatum);
            else
                return "????";
	 	}

        public static string GetOrtsterminZeit()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.OrtsterminZeit);
            else
                return "????";
	 	}

        public static string GetOrtsterminZeitEnde()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.OrtsterminZeitEnde);
            else
                return "????";
        }

        public static string GetVersicherungsUmfang()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.VersicherungsUmfang);
            else
                return "????";
        }

        public static string GetBemerkung()
        {
            LoadDatas();
            if (VS_Daten != null)
                return TextboxConvert.ConvertToWord(VS_Daten.Bemerkung);
            else
                return "????";
        }

        /// <summary>
        /// Public, so callers can reload directly, but every getter calls it anyway. Errors are
        /// logged at debug level and also shown in a message box, which blocks until the user
        /// closes it.
        /// </summary>
        public static void LoadDatas()
		{
			try
			{
				// If this throws, VS_Daten is cleared, so a getter returns "????" rather than
				// data of an earlier case.
				VS_Daten = (GutachterDBV60.GutachtenVersicherungDaten) DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenVersicherungDaten), new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
			}
			catch(Exception ex)
			{
				String strEx = String.Format("Fehler beim Laden der Versicherunggutachtendaten Grund={0}", ex.Message);
				VS_Daten = null;
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);
				MessageBox.Show(strEx);
			}
			finally
			{
				// The finally block runs after success and failure alike, so with DBCoseAfterUse
				// set the default session is disconnected after every load, including the one that
				// each getter triggers.
				if (GlobalData.DBCoseAfterUse)
                  DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}
		}
	}
}
