/*
 * Runs the LormeTia picture and memory-mapped-file services on throwaway data. Each test instance
 * gets its own temp folder, created in the constructor and deleted in Dispose. The constructor
 * also sets the static FendaRix.GlobalData.Logger only if it is still null, so instances share one
 * logger. Jpeg draws a striped test picture, and CompressPicture's output is checked for pixel
 * size, resolution and the effect of quality. A mapfile written by one opener is read back through
 * a second opener of the same name.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using LormeTia.BildProcess;
using LormeTia.Mapfiles;
using Xunit;

namespace Gutachter.Tests
{
    /// <summary>The picture, mapfile and Word services of LormeTia, as the jobs call them.</summary>
    public class DokumenteBilderTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "gmdoc-" + Guid.NewGuid().ToString("N"));

        public DokumenteBilderTests()
        {
            Directory.CreateDirectory(folder);
            if (FendaRix.GlobalData.Logger == null) FendaRix.GlobalData.Logger = new LormeTia.Utilities.Logger.GmLogger();
        }

        /// <summary>
        /// A file still held open can stop the delete; the IOException is dropped so cleanup never
        /// fails a test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(folder, true); } catch (IOException) { } }

        internal static string Jpeg(string file, int width, int height)
        {
            using (var b = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(b))
                    for (int x = 0; x < width; x += 10) g.FillRectangle(x % 20 == 0 ? Brushes.Red : Brushes.Blue, x, 0, 10, height);
                b.Save(file, ImageFormat.Jpeg);
            }
            return file;
        }

        [Fact]
        public void CompressPicture_ScalesLongEdgeAndSetsQuality()
        {
            var src = Jpeg(Path.Combine(folder, "foto" + Guid.NewGuid().ToString("N") + ".jpg"), 800, 600);
            // 5 cm at 100 dpi give a long edge of 196 pixels.
            string low = GMVintaSoft.CompressPicture(src, 5, 100, 20);
            byte[] lowBytes = File.ReadAllBytes(low);
            string high = GMVintaSoft.CompressPicture(src, 5, 100, 100);
            byte[] highBytes = File.ReadAllBytes(high);
            File.Delete(high);
            using (var img = Image.FromStream(new MemoryStream(lowBytes)))
            {
                Assert.Equal(196, img.Width);
                // The short edge keeps the 4:3 ratio: 196 × 600 / 800 = 147.
                Assert.Equal(147, img.Height);
                Assert.Equal(100, Math.Round(img.HorizontalResolution));
            }
            // Both outputs have the same picture and size, so quality 20 must give fewer bytes
            // than quality 100.
            Assert.True(lowBytes.Length < highBytes.Length);
        }

        [Fact]
        public void Mapfile_WrittenIsReadByAnotherOpener()
        {
            // A fresh name for each run keeps mappings left by other runs from being opened.
            string name = "TEST_" + Guid.NewGuid().ToString("N");
            var writer = new MemoryMapfileInterface();
            writer.Open(name, 128, 5000);
            string text = "Bilder werden ins Dokument einfuegen 1 von 2";
            writer.WriteMapfile(text, text.Length);

            var reader = new MemoryMapfileInterface();
            // The writer stays open until the read is done, so the named mapping still exists when
            // the second opener attaches.
            reader.Open(name, 128, 5000);
            string read = "";
            Assert.True(reader.ReadMapfile(ref read, 128));
            Assert.Equal(text, read);
            reader.CloseMapfile();
            writer.CloseMapfile();
        }
    }
}
