// Stands in for Vintasoft.Imaging, .ImageProcessing and .Codecs.Encoders: load, resize, resample,
// rotate and save as JPEG with a quality, on System.Drawing. The EXIF tags of a JPEG go with the image
// into the saved file.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Vintasoft.Imaging
{
    /// <summary>Registration of the imaging licence. This stand-in registers nothing and grants nothing.</summary>
    public static class ImagingGlobalSettings
    {
        public static void RegisterImaging(string user, string email, string key) { }
    }

    /// <summary>An image held in memory with the EXIF tags of its JPEG file; the file it came from is not kept open.</summary>
    public class VintasoftImage : IDisposable
    {
        internal Bitmap Bitmap;
        readonly Codecs.ImageFiles.Jpeg.ExifData exif;
        public VintasoftImage(string fileName)
        {
            byte[] data = File.ReadAllBytes(Codecs.ImageFiles.Jpeg.JpegFile.Local(fileName));
            if (data.Length > 2 && data[0] == 0xFF && data[1] == 0xD8) exif = Codecs.ImageFiles.Jpeg.Exif.Read(data);
            using (var s = new MemoryStream(data))
            using (var img = Image.FromStream(s))
            {
                Bitmap = new Bitmap(img);
                Bitmap.SetResolution(img.HorizontalResolution > 0 ? img.HorizontalResolution : 96, img.VerticalResolution > 0 ? img.VerticalResolution : 96);
            }
        }
        public int Width => Bitmap.Width;
        public int Height => Bitmap.Height;

        /// <summary>Turns the image clockwise by 90, 180 or 270 degrees.</summary>
        public void Rotate(int degrees)
        {
            var t = degrees == 90 ? RotateFlipType.Rotate90FlipNone : degrees == 180 ? RotateFlipType.Rotate180FlipNone
                : degrees == 270 ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone;
            Bitmap.RotateFlip(t);
            exif?.ImageFileDirectory.Tags.List.RemoveAll(tag => tag.Id == 274); // upright now
        }

        public void Save(string fileName, Codecs.Encoders.EncoderBase encoder)
        {
            string file = Codecs.ImageFiles.Jpeg.JpegFile.Local(fileName);
            encoder.Write(Bitmap, file);
            if (exif != null) File.WriteAllBytes(file, Codecs.ImageFiles.Jpeg.Exif.Write(File.ReadAllBytes(file), exif));
        }

        internal void Replace(Bitmap b) { Bitmap.Dispose(); Bitmap = b; }
        public void Dispose() => Bitmap?.Dispose();
    }
}

namespace Vintasoft.Imaging.ImageProcessing
{
    public class ImageProcessingException : Exception
    {
        public ImageProcessingException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Scales the image to the given size in pixels.</summary>
    public class ResizeCommand
    {
        readonly int width, height;
        public ResizeCommand(int width, int height) { this.width = width; this.height = height; }
        public void ExecuteInPlace(VintasoftImage image)
        {
            if (width <= 0 || height <= 0) throw new ImageProcessingException("Size must be positive", null);
            image.Replace(Scale(image.Bitmap, width, height, image.Bitmap.HorizontalResolution, image.Bitmap.VerticalResolution));
        }

        internal static Bitmap Scale(Bitmap src, int w, int h, float dpiX, float dpiY)
        {
            var b = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            b.SetResolution(dpiX, dpiY);
            using (var g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(src, new Rectangle(0, 0, w, h));
            }
            return b;
        }
    }

    /// <summary>Changes the resolution, keeping the printed size: the pixel count follows the new resolution.</summary>
    public class ResampleCommand
    {
        readonly float dpiX, dpiY;
        public ResampleCommand(float dpiX, float dpiY) { this.dpiX = dpiX; this.dpiY = dpiY; }
        public void ExecuteInPlace(VintasoftImage image)
        {
            var s = image.Bitmap;
            int w = Math.Max(1, (int)Math.Round(s.Width * dpiX / s.HorizontalResolution));
            int h = Math.Max(1, (int)Math.Round(s.Height * dpiY / s.VerticalResolution));
            image.Replace(ResizeCommand.Scale(s, w, h, dpiX, dpiY));
        }
    }
}

namespace Vintasoft.Imaging.Codecs.Encoders
{
    public abstract class EncoderBase
    {
        internal abstract void Write(Bitmap bitmap, string fileName);
    }

    public class JpegEncoderSettings
    {
        public JpegEncoderSettings(int quality) { Quality = quality; }
        public int Quality { get; set; }
    }

    /// <summary>Writes JPEG files with the quality of its settings.</summary>
    public class JpegEncoder : EncoderBase
    {
        readonly JpegEncoderSettings settings;
        public JpegEncoder(JpegEncoderSettings settings) { this.settings = settings; }
        internal override void Write(Bitmap bitmap, string fileName)
        {
            using (var ms = new MemoryStream())
            {
                Encode(bitmap, ms, settings.Quality);
                File.WriteAllBytes(fileName, Density(ms.ToArray(), bitmap.HorizontalResolution, bitmap.VerticalResolution));
            }
        }

        /// <summary>Writes the resolution into the JFIF header (libgdiplus leaves it out).</summary>
        static byte[] Density(byte[] b, float dpiX, float dpiY)
        {
            if (b.Length > 20 && b[2] == 0xFF && b[3] == 0xE0 && b[6] == 'J' && b[7] == 'F' && b[8] == 'I' && b[9] == 'F')
            {
                b[13] = 1;
                b[14] = (byte)((int)dpiX >> 8); b[15] = (byte)dpiX;
                b[16] = (byte)((int)dpiY >> 8); b[17] = (byte)dpiY;
            }
            return b;
        }
        internal static void Encode(Image image, Stream s, int quality)
        {
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (var p = new EncoderParameters(1))
            {
                p.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                image.Save(s, codec, p);
            }
        }
    }
}
