/*
 * Typed wrappers around WordAddInParameterBoundary, which reads and writes parameter values as
 * strings keyed by an integer ID. Each call creates a new boundary object and converts the value
 * to or from text. Any exception is shown in a dialog, and a fallback value is returned instead of
 * throwing. Booleans are written as "1" and "0", and only "1" reads back as true.
 */
using System;
using GutachtenManagerWordAddIn.Parameter;
using DraroNia.DatabaseOperation.WordAddinParamter;
using DataModels;
using LormeTia.Dialoge;

namespace GutachtenManagerWordAddIn.Parameter
{
    public class ParameterBoundary
    {
        /// <summary>
        /// Returns whatever WriteParameter reports, or 0 if it threw and the error dialog was
        /// shown.
        /// </summary>
        public static int WriteParameterString(int ParaID, string strWert)
        {
            int iErgebnis = 0;
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                iErgebnis = paraMeterControl.WriteParameter(ParaID, strWert);
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterString", ex);
            }
            return iErgebnis;
        }


        public static int WriteParameterDouble(int ParaID, double dWert)
        {
            int iErgebnis = 0;
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                // This ToString and the TryParse in GetParameterDouble both use the current
                // culture, so a value written with one decimal separator may read back as 0 under
                // another culture.
                string strWert = dWert.ToString();
                iErgebnis = paraMeterControl.WriteParameter(ParaID, strWert);
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterString", ex);
            }
            return iErgebnis;
        }

        public static int WriteParameterInt(int ParaID, int iWert)
        {
            int iErgebnis = 0;
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                string strWert = iWert.ToString();
                iErgebnis = paraMeterControl.WriteParameter(ParaID, strWert);
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterString", ex);
            }
            return iErgebnis;
        }


        public static int WriteParameterBool(int ParaID, bool bWert)
        {
            int iErgebnis = 0;
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                // false becomes "0" and true becomes "1", which is the form that GetParameterBool
                // and the photo dialog's check of parameter 1010 compare against.
                string strWert = "0";
                if (bWert) strWert = "1";
                iErgebnis = paraMeterControl.WriteParameter(ParaID, strWert);
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterString", ex);
            }
            return iErgebnis;
        }

        /// <summary>
        /// Returns the stored string unchanged, or an empty string after the dialog if reading
        /// threw.
        /// </summary>
        public static string GetParameterString(int ParaID)
        {
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                string strWert = paraMeterControl.GetParameter(ParaID);
                return strWert;
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterString", ex);
            }
            return "";
        }


        /// <summary>
        /// The two fallbacks differ: text that fails to parse, such as an empty string, gives 0,
        /// while an exception during the read gives -1.
        /// </summary>
        public static double GetParameterDouble(int ParaID)
        {
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                double dWert = 0;
                string strWert = paraMeterControl.GetParameter(ParaID);
                double.TryParse(strWert, out dWert);
                return dWert;
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterDouble", ex);
            }
            return -1;
        }


        /// <summary>
        /// Follows the same scheme: text such as "abc" gives 0 and an exception gives -1, so an
        /// exception cannot be told apart from a stored "-1".
        /// </summary>
        public static int GetParameterInt(int ParaID)
        {
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                int iWert = 0;
                string strWert = paraMeterControl.GetParameter(ParaID);
                int.TryParse(strWert, out iWert);
                return iWert;
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterInt", ex);
            }
            return -1;
        }

        /// <summary>
        /// Only the exact string "1" is true; "true", "01", an empty value and an exception all
        /// give false.
        /// </summary>
        public static bool GetParameterBool(int ParaID)
        {
            WordAddInParameterBoundary paraMeterControl = new WordAddInParameterBoundary();
            try
            {
                bool bWert = false;
                string strWert = paraMeterControl.GetParameter(ParaID);
                if (strWert == "1")
                {
                    bWert = true;
                }
                return bWert;
            }
            catch (Exception ex)
            {
                ShowExceptionInDialog.ShowException("Parameter lesen:", "Fehler in GetParameterBool", ex);
            }
            return false;
        }
}
}
