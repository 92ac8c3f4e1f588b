/*
 * Holds a picture number together with an X and Y position.
 */
namespace Gutachter
{
    public class BildPositionInfo
    {
        public BildPositionInfo()
        {
        }

        public int X = 0;
        public int Y = 0;
        public int Bildnummer = 0;
    }
}
