/*
 * Stammdaten tab for the Sachbearbeiter table. The base class handles the grid, loading and
 * saving; this class maps the name column to Sachbearbeiter_, the Kürzel column to
 * KuerzelSachbearbeiter, and uses IDD as the key.
 */
namespace Gutachter.Einstellungen.StammdatenAendern.StammdatenTabs
{
    /// <summary>
    /// Reiter "Sachbearbeiter" der Stammdaten: Name und Kürzel je Sachbearbeiter (Tabelle Sachbearbeiter).
    /// </summary>
    public class Sachbearbeiter : NameKuerzelTab<GutachterDBV60.Sachbearbeiter>
    {
        /// <summary>
        /// The first argument appears in error messages, and the second is the header of the name
        /// column.
        /// </summary>
        public Sachbearbeiter() : base("Sachbearbeiter", "Sachbearbeiter")
        {
        }

        protected override int GetIDD(GutachterDBV60.Sachbearbeiter dat) { return dat.IDD; }
        protected override void SetIDD(GutachterDBV60.Sachbearbeiter dat, int idd) { dat.IDD = idd; }
        protected override string GetName(GutachterDBV60.Sachbearbeiter dat) { return dat.Sachbearbeiter_; }
        protected override string GetKuerzel(GutachterDBV60.Sachbearbeiter dat) { return dat.KuerzelSachbearbeiter; }

        protected override void SetWerte(GutachterDBV60.Sachbearbeiter dat, string name, string kuerzel)
        {
            dat.Sachbearbeiter_ = name;
            dat.KuerzelSachbearbeiter = kuerzel;
        }
    }
}
