/*
 * Stammdaten tab for the Sachverstaendige table. The base class handles the grid, loading and
 * saving; this class maps the name column to Sachverstaendiger, the Kürzel column to
 * KuerzelSachverstaendiger, and uses IDD as the key.
 */
namespace Gutachter.Einstellungen.StammdatenAendern.StammdatenTabs
{
    /// <summary>
    /// Reiter "Sachverstaendige" der Stammdaten: Name und Kürzel je Sachverständiger (Tabelle Sachverstaendige).
    /// </summary>
    public class Sachverstaendige : NameKuerzelTab<GutachterDBV60.Sachverstaendige>
    {
        /// <summary>
        /// The first argument appears in error messages, and the second, with its umlaut, is the
        /// header of the name column.
        /// </summary>
        public Sachverstaendige() : base("Sachverstaendige", "Sachverständiger")
        {
        }

        protected override int GetIDD(GutachterDBV60.Sachverstaendige dat) { return dat.IDD; }
        protected override void SetIDD(GutachterDBV60.Sachverstaendige dat, int idd) { dat.IDD = idd; }
        protected override string GetName(GutachterDBV60.Sachverstaendige dat) { return dat.Sachverstaendiger; }
        protected override string GetKuerzel(GutachterDBV60.Sachverstaendige dat) { return dat.KuerzelSachverstaendiger; }

        protected override void SetWerte(GutachterDBV60.Sachverstaendige dat, string name, string kuerzel)
        {
            dat.Sachverstaendiger = name;
            dat.KuerzelSachverstaendiger = kuerzel;
        }
    }
}
