using LormeTia.Utilities.Logger;

namespace LormeTia.WordNet.WordNetBasic
{
    /// <summary>
    /// WordNetFunction logs through <c>Logger.Error</c> on the GmLogger of GlobalData; this hands
    /// the message on to its log4net logger.
    /// </summary>
    internal static class GmLoggerErweiterung
    {
        public static void Error(this GmLogger logger, string message)
        {
            logger.Logger.Error(message);
        }
    }
}
