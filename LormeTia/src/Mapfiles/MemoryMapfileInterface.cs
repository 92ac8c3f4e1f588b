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
    /// temp path that all processes share. Layout: the length in characters (4 bytes), the id of
    /// the writing process (4 bytes), then the text as UTF-16. As with a named memory, the text
    /// is gone when its writer has closed it or has ended.
    /// </summary>
    public class MemoryMapfileInterface
    {
        private MemoryMappedFile map;
        private MemoryMappedViewAccessor view;
        private int size;
        private bool written;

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
            long capacity = 8 + 2L * size;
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
            view.WriteArray(8, b, 0, b.Length);
            view.Write(4, System.Diagnostics.Process.GetCurrentProcess().Id);
            view.Write(0, length);
            view.Flush();
            written = true;
            return true;
        }

        /// <summary>
        /// Reads the text; false when the mapfile is not open or empty.
        /// </summary>
        public bool ReadMapfile(ref string text, int maxLength)
        {
            if (view == null) return false;
            int length = Math.Min(Math.Min(view.ReadInt32(0), size), maxLength);
            if (length <= 0 || !WriterRuns(view.ReadInt32(4))) return false;
            byte[] b = new byte[2 * length];
            view.ReadArray(8, b, 0, b.Length);
            text = Encoding.Unicode.GetString(b);
            return true;
        }

        private static bool WriterRuns(int processId)
        {
            try
            {
                return !System.Diagnostics.Process.GetProcessById(processId).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        public void CloseMapfile()
        {
            if (written) view?.Write(0, 0);
            view?.Dispose();
            map?.Dispose();
            view = null;
            map = null;
        }
    }
}
