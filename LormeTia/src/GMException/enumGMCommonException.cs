/*
 * Error code set with a single member, numbered from 1.
 */
namespace LormeTia.GMException
{
  public enum enumGMCommonException
  {
    GutachtenIDNichtGefunden = 1
  }
}
