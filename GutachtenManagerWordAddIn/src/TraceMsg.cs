/*
 * Passes a trace message through to the shared logger at debug level.
 */
using System;


namespace GutachtenManagerWordAddIn
{
    public class TraceMsg
    {
        public static void Write(String strMsg)
        {
            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
        }



    }
}
