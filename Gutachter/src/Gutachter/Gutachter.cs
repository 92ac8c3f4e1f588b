/*
 * Declares the GutachtenTyp and AuslagenAusgabeTyp enums, whose members carry fixed integer
 * values, and the IWordControl interface with LoadFile and CloseFile.
 */
using DevExpress.Xpo;

namespace Gutachter {
  public enum GutachtenTyp {
    Unbekannt = 0,
    Gerichtlich = 1,
    PrivatSchriftlich = 2,
    PrivatMuendlich = 3,
    Versicherung = 4,
    Angebot = 5
  }

  public enum AuslagenAusgabeTyp {
    AlleAusgeben = 1,
    Abgerechnete = 2,
    Abrechnen = 3
  }

  public interface IWordControl {
    void LoadFile();
    void CloseFile();
  }
}
