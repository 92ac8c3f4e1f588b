namespace Gutachter
{
  /// <summary>
  /// The enum for the rechnu  ngs types.
  /// </summary>
  public enum RechnungsTyp
  {
    /// <summary>
    /// The JVEG rechnung.
    /// </summary>
    JVEG = 1,

    /// <summary>
    /// The rechnung nach positionen.
    /// </summary>
    RechnungNachPositionen = 2,

    /// <summary>
    /// The rechnung Gerichtstermin.
    /// </summary>
    Gerichtstermin = 3,
  }

  /// <summary>
  /// The vorlagen funktion.
  /// </summary>
  public enum VorlagenFunktion
  {
    /// <summary>
    /// The angebot.
    /// </summary>
    Angebot = 1,

    /// <summary>
    /// The auftrag bestaetigen privat.
    /// </summary>
    AuftragBestaetigenPrivat = 2,

    /// <summary>
    /// The auftrag bestaetigen gericht.
    /// </summary>
    AuftragBestaetigenGericht = 3,

    /// <summary>
    /// The KostenErhoehung.
    /// </summary>
    KostenErhoehung = 4,

    /// <summary>
    /// The KostenVorschuss.
    /// </summary>
    KostenVorschuss = 5,

    /// <summary>
    /// The einladung.
    /// </summary>
    Einladung = 6,

    /// <summary>
    /// The umladung
    /// </summary>
    Umladung = 7,

    /// <summary>
    /// The gutachten.
    /// </summary>
    Gutachten = 8,

    /// <summary>
    /// The bilddokumentation.
    /// </summary>
    Bilddokumentation = 9,

    /// <summary>
    /// The kalkulation.
    /// </summary>
    Kalkulation = 10,

    /// <summary>
    /// The rechnung.
    /// </summary>
    RechnungJveg = 11,

    /// <summary>
    /// RechungGerichtstermin
    /// </summary>
    RechnungGerichtstermin = 12,

    /// <summary>
    /// RechnungNachPositionen
    /// </summary>
    RechnungNachPositionen = 13,

    /// <summary>
    /// The brief erstellen.
    /// </summary>
    BriefErstellen = 14,

    /// <summary>
    /// The zeiterfassung.
    /// </summary>
    Zeiterfassung = 15,

    /// <summary>
    /// The auslagenerfassung.
    /// </summary>
    AuslagenErfassung = 16,
  }
}
