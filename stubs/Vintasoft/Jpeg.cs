// Stands in for Vintasoft.Imaging.Codecs.ImageFiles.Jpeg and .Tiff: the EXIF data of a JPEG file
// (the first image file directory), read and written in the file's APP1 segment.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Vintasoft.Imaging.Codecs.ImageFiles.Tiff;

namespace Vintasoft.Imaging.Codecs.ImageFiles.Tiff
{
    public enum ImageFileDirectoryTagID : ushort { ImageDescription = 270, Orientation = 274, DateTime = 306 }

    /// <summary>One tag: text (ASCII), a number (SHORT, LONG) or raw bytes.</summary>
    public class TiffTag
    {
        internal TiffTag(ushort id, object data) { Id = id; Data = data; }
        public ushort Id { get; }
        public object Data { get; set; }
        public string Name
        {
            get
            {
                switch (Id)
                {
                    case 270: return "ImageDescriptor";
                    case 271: return "Make";
                    case 272: return "Model";
                    case 274: return "Orientation";
                    case 306: return "DateTime";
                    default: return "Tag" + Id;
                }
            }
        }
    }

    public class TiffTagCollection : IEnumerable<TiffTag>
    {
        internal readonly List<TiffTag> List = new List<TiffTag>();
        public void Add(ushort id, string data) => List.Add(new TiffTag(id, data));
        public int Count => List.Count;
        public IEnumerator<TiffTag> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ImageFileDirectory
    {
        public TiffTagCollection Tags { get; } = new TiffTagCollection();
    }
}

namespace Vintasoft.Imaging.Codecs.ImageFiles.Jpeg
{
    public class ExifData
    {
        public ImageFileDirectory ImageFileDirectory { get; } = new ImageFileDirectory();
    }

    public class JpegPage
    {
        public ExifData Exif { get; set; }
    }

    /// <summary>A JPEG file whose EXIF tags can be changed; only the metadata is rewritten, not the picture.</summary>
    public class JpegFile : IDisposable
    {
        readonly string fileName;
        byte[] bytes;
        public JpegFile(string fileName)
        {
            this.fileName = Local(fileName);
            bytes = File.ReadAllBytes(this.fileName);
            if (bytes.Length < 2 || bytes[0] != 0xFF || bytes[1] != 0xD8) throw new InvalidDataException("Not a JPEG file: " + fileName);
            Page.Exif = Exif.Read(bytes);
        }
        public JpegPage Page { get; } = new JpegPage();

        public void SaveChanges() => Save(fileName);
        /// <summary>
        /// Save rebuilds the APP1 segment from the kept tags alone, sorted by ID and always
        /// little-endian, so every tag that Read skipped is lost from the saved file, including
        /// rationals, pointers to further directories and what they hold, and any thumbnail.
        /// Vintasoft.Imaging keeps the other EXIF entries when it saves.
        /// </summary>
        public void Save(string file) => File.WriteAllBytes(Local(file), Exif.Write(bytes, Page.Exif));
        public void Dispose() { bytes = null; }

        /// <summary>The code names Windows paths; here the separators are the system's.</summary>
        internal static string Local(string file) => file.Replace('\\', Path.DirectorySeparatorChar);
    }

    internal static class Exif
    {
        static readonly byte[] Header = Encoding.ASCII.GetBytes("Exif\0\0");

        /// <summary>Offset and length of the EXIF APP1 segment (from its marker), or -1.</summary>
        static (int at, int len) Find(byte[] b)
        {
            int i = 2;
            while (i + 4 <= b.Length && b[i] == 0xFF)
            {
                int marker = b[i + 1], len = (b[i + 2] << 8) | b[i + 3];
                if (marker == 0xDA) break;
                if (marker == 0xE1 && i + 10 <= b.Length && b.Skip(i + 4).Take(6).SequenceEqual(Header)) return (i, len + 2);
                i += len + 2;
            }
            return (-1, 0);
        }

        internal static ExifData Read(byte[] b)
        {
            var (at, _) = Find(b);
            if (at < 0) return null;
            int t = at + 10;
            bool le = b[t] == (byte)'I';
            int U16(int o) => le ? b[t + o] | (b[t + o + 1] << 8) : (b[t + o] << 8) | b[t + o + 1];
            int U32(int o) => le ? U16(o) | (U16(o + 2) << 16) : (U16(o) << 16) | U16(o + 2);
            var exif = new ExifData();
            int ifd = U32(4), n = U16(ifd);
            for (int k = 0; k < n; k++)
            {
                int e = ifd + 2 + k * 12, type = U16(e + 2), count = U32(e + 4);
                int size = count * (type == 3 ? 2 : type == 4 ? 4 : 1);
                int v = size <= 4 ? e + 8 : U32(e + 8);
                object data;
                if (type == 2) data = Encoding.GetEncoding(1252).GetString(b, t + v, Math.Max(0, count - 1)).TrimEnd('\0');
                else if (type == 3 && count == 1) data = (ushort)U16(v);
                else if (type == 4 && count == 1) data = (uint)U32(v);
                else continue; // other kinds (rationals, pointers to further directories) are not kept
                exif.ImageFileDirectory.Tags.List.Add(new TiffTag((ushort)U16(e), data));
            }
            return exif;
        }

        /// <summary>The file with its EXIF segment replaced by one holding the given tags.</summary>
        internal static byte[] Write(byte[] b, ExifData exif)
        {
            var (at, len) = Find(b);
            var rest = at < 0 ? b.Skip(2) : b.Take(at).Skip(2).Concat(b.Skip(at + len));
            var tags = exif?.ImageFileDirectory.Tags.List.OrderBy(x => x.Id).ToList() ?? new List<TiffTag>();
            var tiff = new List<byte>();
            void U16(int x) { tiff.Add((byte)x); tiff.Add((byte)(x >> 8)); }
            void U32(int x) { U16(x & 0xFFFF); U16(x >> 16); }
            tiff.AddRange(new byte[] { (byte)'I', (byte)'I' }); U16(42); U32(8);
            U16(tags.Count);
            var extra = new List<byte>();
            int extraAt = 8 + 2 + tags.Count * 12 + 4;
            foreach (var tag in tags)
            {
                U16(tag.Id);
                if (tag.Data is ushort s) { U16(3); U32(1); U16(s); U16(0); continue; }
                if (tag.Data is uint l) { U16(4); U32(1); U32((int)l); continue; }
                var text = Encoding.GetEncoding(1252).GetBytes(Convert.ToString(tag.Data) + "\0");
                U16(2); U32(text.Length);
                if (text.Length <= 4) { tiff.AddRange(text); for (int p = text.Length; p < 4; p++) tiff.Add(0); }
                else { U32(extraAt + extra.Count); extra.AddRange(text); if (extra.Count % 2 == 1) extra.Add(0); }
            }
            U32(0);
            tiff.AddRange(extra);
            int segLen = 2 + Header.Length + tiff.Count;
            var seg = new List<byte> { 0xFF, 0xE1, (byte)(segLen >> 8), (byte)segLen };
            seg.AddRange(Header); seg.AddRange(tiff);
            return new byte[] { 0xFF, 0xD8 }.Concat(seg).Concat(rest).ToArray();
        }
    }
}
