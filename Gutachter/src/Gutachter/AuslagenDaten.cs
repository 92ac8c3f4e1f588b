/*
 * Holds one expense line: two text parts and an amount kept as text.
 */
namespace Gutachter
{
    public class AuslagenDaten
    {
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string Euro { get; set; }
    }
}
