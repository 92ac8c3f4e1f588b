using System.Windows.Forms;

namespace LormeTia.WordNet.Bilddokumentation
{
  /// <summary>
  /// Table layouts for photo pages; the numeric values are set explicitly, so keep them unchanged
  /// when adding entries.
  /// </summary>
  public enum enumTabletyp
  {
    /// <summary>
    /// Nummerierung unter dem Bild, Beschreibung ebenfalls unter dem Bild
    /// und unter der Nummerierung
    /// |BILD|
    /// | 1  |
    /// |KOm.|
    /// </summary>
    Table0_NummerierungUnten_BeschreibungUnten = 0,
    /// <summary>
    /// Nummerierung unter dem Bild, Beschreibung links daneben
    /// und unter der Nummerierung
    /// |BILD|KOMENTAR|
    /// | 1  |        |
    /// </summary>
    Table1_NummerierungUnten_BeschriftungLinks = 1,

    /// <summary>
    /// Nummerierung unten, Beschriftung oben
    /// |KOMENTAR|BILD|
    /// |        |  1 |
    /// 
    /// </summary>
    Table2_NummerierungUnten_BeschriftungRechts = 2,

    /// <summary>
    /// Nummerierung oben, Beschriftung links
    /// | 1	 |BILD|
    /// |KOmn.|   |
    /// </summary>
    Table3_NummerierungLinks_BeschriftungLinks = 3,

    /// <summary>
    /// Nummerierung oben, Beschriftung rechts
    /// |BILD| 1  |
    /// |    |KOm.|
    ///
    /// </summary>
    Table4_NummerierungRechts_BeschriftungRechts= 4,

/// <summary>
/// Nummerierung unten, Beschriftung oben und athand
/// |KOMENTAR|BILD|
/// |   1    |    |
/// </summary>
    Table5_NummerierungUnten_NummerierungLinks_BeschriftungLinks = 5,

    /// <summary>
    /// Nummerierung unten, Beschriftung athand und nach unten
    /// |BILD|KOMENTAR|
    /// |    | |    |
    /// |    |    1  |
    /// 
    /// </summary>
    Table6_NummerierungUnten_NummerierungRechts_BeschriftungRechts = 6,


    /// <summary>
    /// TABELLE 7
    /// |BILD1|BILD2|
    /// | BB1 | BB2 |
    /// |          |
    /// |   NUM    |
    /// |  BESCHR. |
    /// |__________|
    /// </summary>
    Table7_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten = 7,

    /// <summary>
    /// TABELLE 8
    /// |BILD1|BILD2|BILD3
    /// | BB1 | BB2 | BB3
    /// |              |
    /// |     NUM      |
    /// |    BESCHR.   |
    /// |______________|
    /// </summary>
    Table8_3BilderNebeneinander_NummerierungUnten_BeschreibungUnten = 8,
  }
}
