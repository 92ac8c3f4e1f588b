using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Gutachter
{
    /// <summary>
    /// Zugriff auf die Tabelle VerfahrensTyp (Nummer und Text der gerichtlichen Verfahrensarten).
    /// </summary>
    public class VerfahrensTypBoundary
    {
        /// <summary>
        /// The TypNr of the procedure type with this text, or "0" when the text is empty or unknown.
        /// </summary>
        public static string GetTypNrFromText(string strTypText)
        {
            if (string.IsNullOrEmpty(strTypText)) return "0";
            try
            {
                GutachterDBV60.VerfahrensTyp vt = Session.DefaultSession.FindObject<GutachterDBV60.VerfahrensTyp>(
                    new BinaryOperator("TypText", strTypText, BinaryOperatorType.Equal));
                if (vt != null && !string.IsNullOrEmpty(vt.TypNr))
                    return vt.TypNr;
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Fehler GetTypNrFromText Grund = {0}", ex.Message));
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
            return "0";
        }
    }
}
