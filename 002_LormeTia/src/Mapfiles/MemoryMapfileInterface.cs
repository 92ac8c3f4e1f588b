using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Text;
using System.Threading;

namespace LormeTia.Mapfiles
{
    /// <summary>
    /// A named shared memory that another process (the Word add-in, a progress display) reads.
    /// Mono maps only files, so the memory is a file named after the map in a folder of the
    /// temp path that all processes share. Layout: the length in characters (4 bytes), then the
    /// text as UTF-16.
    /// </summary>
    public class MemoryMapfileInterface
    {
        private MemoryMappedFile map;
        private MemoryMappedViewAccessor view;
        private int size;

        /// <summary>
        /// Folder of the mapfiles
        /// </summary>
        public static string MapfileFolder => Path.Combine(Path.GetTempPath(), "GutachtenManagerMapfiles");

        /// <summary>
        /// Opens the mapfile or creates it with room for size characters; waits up to timeout ms
        /// while another process holds the file.
        /// </summary>
        public bool Open(string name, int size, int timeout)
        {
            this.size = size;
            Directory.CreateDirectory(MapfileFolder);
            string file = Path.Combine(MapfileFolder, name + ".map");
            long capacity = 4 + 2L * size;
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (true)
            {
                try
                {
                    var fs = new FileStream(file, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
                    if (fs.Length < capacity) fs.SetLength(capacity);
                    map = MemoryMappedFile.CreateFromFile(fs, null, capacity, MemoryMappedFileAccess.ReadWrite, HandleInheritability.None, false);
                    view = map.CreateViewAccessor(0, capacity);
                    return true;
                }
                catch (IOException)
                {
                    if (DateTime.Now > end) return false;
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Writes the first length characters of text (at most the size given to Open).
        /// </summary>
        public bool WriteMapfile(string text, int length)
        {
            if (view == null) return false;
            length = Math.Min(Math.Min(length, text.Length), size);
            byte[] b = Encoding.Unicode.GetBytes(text.Substring(0, length));
            view.WriteArray(4, b, 0, b.Length);
            view.Write(0, length);
            view.Flush();
            return true;
        }

        /// <summary>
        /// Reads the text; false when the mapfile is not open or empty.
        /// </summary>
        public bool ReadMapfile(ref string text, int maxLength)
        {
            if (view == null) return false;
            int length = Math.Min(Math.Min(view.ReadInt32(0), size), maxLength);
            if (length <= 0) return false;
            byte[] b = new byte[2 * length];
            view.ReadArray(4, b, 0, b.Length);
            text = Encoding.Unicode.GetString(b);
            return true;
        }

        public void CloseMapfile()
        {
            view?.Dispose();
            map?.Dispose();
            view = null;
            map = null;
        }
    }
}
