using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace Gutachter
{
    /// <summary>
    /// Erzeugt ein verkleinertes Bild zur Anzeige. Das Seitenverhältnis bleibt erhalten, das Bild
    /// passt in DesiredSize und wird nie vergrößert. Die Datei wird nicht gesperrt.
    /// </summary>
    public class ThumbnailCreator
    {
        public Size DesiredSize { get; set; } = new Size(120, 120);

        public Image GetThumbNail(string strFilename)
        {
            using (FileStream fs = new FileStream(strFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (Image original = Image.FromStream(fs))
            {
                double faktor = Math.Min(1.0, Math.Min((double)DesiredSize.Width / original.Width, (double)DesiredSize.Height / original.Height));
                int cx = Math.Max(1, (int)Math.Round(original.Width * faktor));
                int cy = Math.Max(1, (int)Math.Round(original.Height * faktor));

                Bitmap thumb = new Bitmap(cx, cy);
                using (Graphics g = Graphics.FromImage(thumb))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(original, 0, 0, cx, cy);
                }
                return thumb;
            }
        }
    }
}
