using System;
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Sections;

namespace LormeTia.WordNet.WordNetBasic
{
    /// <summary>
    /// Hilfsklasse für die Seiteninformationen
    /// </summary>
    public class
    DocPageInformation
    {
        /// <summary>
        /// Seitenbreite in Zentimeter
        /// </summary>
        public double PageWidthCM { get; set; }

        /// <summary>
        /// Seitenhöhe in Zentimeter
        /// </summary>
        public double PageHeightCM { get; set; }

        /// <summary>
        /// Seitenabstand oben in Zentimeter
        /// </summary>
        public double PageMarginTop { get; set; }

        /// <summary>
        /// Seitenabstand rechts in Zentimeter
        /// </summary>
        public double PageMarginRight { get; set; }

        /// <summary>
        /// Seitenabstand unten in Zentimeter
        /// </summary>
        public double PageMarginBottom { get; set; }

        /// <summary>
        /// Seitenabstand links in Zentimeter
        /// </summary>
        public double PageMarginLeft { get; set; }


        /// <summary>
        /// Seiteninformation speichern
        /// </summary>
        /// <param name="doc">gewünschtes Word-Dokument-Objekt</param>
        public void
        SettingDocInformation( Independentsoft.Office.Word.WordDocument doc )
        {
            // Reads only doc.Body.Section, so for multi-section documents only that section's page
            // settings are reported.
            PageSize ps = doc.Body.Section.PageSize;
            PageMargins pm = doc.Body.Section.PageMargins;

            // Word stores sizes in twips, and 567 twips are about 1 cm. For example, an A4 width
            // of 11906 twips gives 11906 / 567 = 21.0 cm.
            PageWidthCM     = Math.Round(  ps.Width / 567f, 2);
            PageHeightCM    = Math.Round(  ps.Height / 567f, 2);

            PageMarginTop   = Math.Round(  pm.Top / 567f, 2);
            PageMarginRight = Math.Round(  pm.Right / 567f, 2);
            PageMarginBottom= Math.Round(  pm.Bottom / 567f, 2);
            PageMarginLeft  = Math.Round(  pm.Left / 567f, 2);
        }
    }
}
