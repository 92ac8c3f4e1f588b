/*
 * Pairs a placeholder with its value as two plain text properties.
 */
namespace LormeTia.GMPlatzhalter
{
    public class PlatzhalterWertEntity
    {
        public string Platzhalter { get; set; }

        public string PlatzhalterWert { get; set; }
    }
}
