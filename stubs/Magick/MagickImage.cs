// Stands in for Magick.NET's MagickImage: read, size, border and write, on System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ImageMagick
{
    public static class MagickColors
    {
        /// <summary>
        /// Gives a System.Drawing.Color; in Magick.NET, MagickColors gives MagickColor values.
        /// </summary>
        public static Color Black => Color.Black;
    }

    public class MagickImage : IDisposable
    {
        Bitmap bitmap;
        ImageFormat format;

        public MagickImage(string fileName)
        {
            // Decoding goes through System.Drawing, so only the formats GDI+ knows can be read,
            // far fewer than Magick.NET reads.
            using (var s = new MemoryStream(File.ReadAllBytes(Local(fileName))))
            using (var img = Image.FromStream(s))
            {
                format = img.RawFormat;
                bitmap = new Bitmap(img);
                bitmap.SetResolution(img.HorizontalResolution > 0 ? img.HorizontalResolution : 96, img.VerticalResolution > 0 ? img.VerticalResolution : 96);
            }
        }

        public int Width => bitmap.Width;
        public int Height => bitmap.Height;
        public Color BorderColor { get; set; } = Color.LightGray;

        /// <summary>Adds a border of the given width in pixels on every side.</summary>
        public void Border(int size)
        {
            var b = new Bitmap(bitmap.Width + 2 * size, bitmap.Height + 2 * size, PixelFormat.Format24bppRgb);
            b.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            using (var g = Graphics.FromImage(b))
            {
                g.Clear(BorderColor);
                g.DrawImage(bitmap, new Rectangle(size, size, bitmap.Width, bitmap.Height));
            }
            bitmap.Dispose();
            bitmap = b;
        }

        /// <summary>Writes in the format the file was read in; a JPEG keeps high quality.</summary>
        public void Write(string fileName)
        {
            if (format.Guid == ImageFormat.Jpeg.Guid)
            {
                var codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                using (var p = new EncoderParameters(1))
                {
                    p.Param[0] = new EncoderParameter(Encoder.Quality, 92L);
                    bitmap.Save(Local(fileName), codec, p);
                }
            }
            else bitmap.Save(Local(fileName), format.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : format);
        }

        public void Dispose() => bitmap?.Dispose();

        /// <summary>
        /// Backslashes become the platform separator; Magick.NET takes the path as given.
        /// </summary>
        static string Local(string file) => file.Replace('\\', Path.DirectorySeparatorChar);
    }
}
