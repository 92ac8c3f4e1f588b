namespace Gutachter
{
    /// <summary>
    /// Nummern der Parameter (Tabelle Parameter, ParameterID), die über ihren Namen gelesen werden.
    /// </summary>
    public enum ParameterArt
    {
        /// <summary>
        /// Einleitungstext einer Frage; GutachterFragenCtrl liest denselben Parameter als 2095.
        /// </summary>
        FrageEinleitung = 2095
    }
}
