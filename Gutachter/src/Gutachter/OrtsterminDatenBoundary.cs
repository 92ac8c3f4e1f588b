/*
 * Looks up a site-visit record (DatenOrtstermin) by the current GutachtenID and an Ortstermin
 * value through the XPO default session, and turns its fields into text. OTinsGAEinfuegen reports
 * whether that record is flagged for use. Each Get method calls LoadDatas, which puts the match in
 * the shared static Ort_Daten, then formats one field with TextboxConvert.ConvertToWord. Failures
 * are logged and shown in a message box, and the session is disconnected afterwards when
 * DBCoseAfterUse is set.
 */
using System;
using System.Windows;
using static FendaRix.GlobalData;
using DevExpress.Xpo;
using GutachterDBV60;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
namespace Gutachter
{
    public class OrtsterminDatenBoundary
    {
        /// <summary>
        /// Shared by every Get method and overwritten by each successful LoadDatas lookup; null
        /// when no record matched.
        /// </summary>
        static DatenOrtstermin Ort_Daten;
        public OrtsterminDatenBoundary()
        {

        }
        public static Boolean OTinsGAEinfuegen(string Platzhalter)
        {
            try
            {
                // Only the last character is the Ortstermin key, so a placeholder ending in "2"
                // looks up Ortstermin "2". An empty or null placeholder throws here, which the
                // catch reports before the method returns false.
                string Ort = Platzhalter.Substring(Platzhalter.Length - 1, 1);
                // A default GroupOperator combines its operands with And, so a record must match
                // both the GutachtenID and the Ortstermin.
                GroupOperator gO = new GroupOperator();
                gO.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
                gO.Operands.Add(new BinaryOperator("Ortstermin", Ort, BinaryOperatorType.Equal));


                // FindObject yields a matching record or null; with no record, control falls
                // through to return false.
                DatenOrtstermin datenort = (DatenOrtstermin)Session.DefaultSession.FindObject(typeof(DatenOrtstermin), gO);
                if ((datenort != null))
                {
                    if (datenort.OrtsterminInGAVerwenden == true) { return true; }
                    else return false;
                }
            }
            catch (System.Exception e)
            {
                string Meldung = $"Fehler in der Funktion OTinsGAEinfuegen Grund={e.Message}";
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                System.Windows.Forms.MessageBox.Show(Meldung);
            }
            finally
            {
                // Finally also runs after the returns in the try block, so the disconnect applies
                // on every path.
                if (GlobalData.DBCoseAfterUse == true) Session.DefaultSession.Disconnect();
            }
            return false;
        }
        public static void LoadDatas(String OrtsterminNr)
        {
            try
            {
                GroupOperator gO = new GroupOperator();
                gO.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID, BinaryOperatorType.Equal));
                gO.Operands.Add(new BinaryOperator("Ortstermin", OrtsterminNr, BinaryOperatorType.Equal));
                // The result is kept in the static field instead of being returned, so callers
                // must read Ort_Daten right after this call.
                Ort_Daten = (DatenOrtstermin)Session.DefaultSession.FindObject(typeof(DatenOrtstermin), gO);
            }
            catch (System.Exception e)
            {
                string Meldung = $"Fehler beim Laden der Ortstermindaten Grund={e.Message}";
                FendaRix.GlobalData.Logger.Logger.Debug(Meldung);
                System.Windows.Forms.MessageBox.Show(Meldung);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse == true) Session.DefaultSession.Disconnect();
            }
            return;
        }
        public static string GetGeladenAm(string ortsTerminNr)
        {
            LoadDatas(ortsTerminNr);
            // Without a matching record, the placeholder text "????" is returned instead of a
            // value.
            if (Ort_Daten != null)
                return TextboxConvert.ConvertToWord(Ort_Daten.GeladenAm);
            else return "????";
        }
        public static string GetOrtsterminDatum(string ortsTerminNr)
        {
            LoadDatas(ortsTerminNr);
            if (Ort_Daten != null)
                return TextboxConvert.ConvertToWord(Ort_Daten.OrtsterminAm);
            else return "????";
        }
        public static string GetOrtsterminBeginn(string ortsTerminNr)
        {
            LoadDatas(ortsTerminNr);
            if (Ort_Daten != null)
                return TextboxConvert.ConvertToWord(Ort_Daten.OrtsterminBeginn);
            else return "????";
        }
        public static string GetOrtsterminEnde(string ortsTerminNr)
        {
            LoadDatas(ortsTerminNr);
            if (Ort_Daten != null)
                return TextboxConvert.ConvertToWord(Ort_Daten.OrtsterminEnde);
            else return "????";
        }
        public static string GetOrtsterminTeilnehmer(string ortsTerminNr)
        {
            LoadDatas(ortsTerminNr);
            if (Ort_Daten != null)
                return TextboxConvert.ConvertToWord(Ort_Daten.Teilnehmer);
            else return "????";
        }
    }
}
