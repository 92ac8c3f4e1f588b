namespace ZeitenErfassen
{
  /// <summary>
  /// Bereich, dessen Aufwendungen ausgegeben werden sollen
  /// </summary>
  public enum AufwendungenAusgabeTyp
  {
    /// <summary>
    /// Alle Aufwendungen des Gutachters
    /// </summary>
    AlleAusgeben = 1,

    /// <summary>
    /// alle abgerechneten Aufwendungen
    /// </summary>
    Abgerechnete = 2,

    /// <summary>
    /// alle abzurechnenden Aufwendungen
    /// </summary>
    Abrechnen = 3
  }
}
