/*
 * Three internal status values, implicitly numbered 0, 1 and 2 in declaration order.
 */
namespace ZeitenErfassen
{
  internal enum AbrechnungsStatus
  {
    #region Fields

    /// <summary>
    /// As value 0, this is the default of an unset field.
    /// </summary>
    Abrechnen,

    NichtAbrechnen,

    Abgerechnet,

    #endregion
  }
}
