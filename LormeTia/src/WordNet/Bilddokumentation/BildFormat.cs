/*
 * Picture orientation returned by PictureFunction.GetBildFormat; square pictures count as
 * Hochformat.
 */
namespace LormeTia.WordNet.Bilddokumentation
{
  public enum BildFormat
  {
    Hochformat = 1,
    Querformat = 2
  }

}
