/*
 * Gives two IComparer orderings for file lists, for example for Array.Sort: one by last write time
 * and one by file name. The time comparer treats each item as a name inside the folder passed to
 * its constructor. The name comparer treats each item as a path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Gutachter
{
    public class CompareFileByCreationTime : IComparer
    {
        private string strQuellePath;

        public CompareFileByCreationTime(string str)
        {
            strQuellePath = str;
        }

        int IComparer.Compare(Object a, Object b)
        {

            // For example, folder C:\Bilder and item a.jpg give C:\Bilder\a.jpg.
            FileInfo fileInfoA = new FileInfo(strQuellePath + "\\" + (a != null ? a.ToString() : null));
            FileInfo fileInfoB = new FileInfo(strQuellePath + "\\" + (b != null ? b.ToString() : null));


            int ret = 0;
            var LastWriteTimeA = fileInfoA.LastWriteTime;
            var LastWriteTimeB = fileInfoB.LastWriteTime;
           
            
            // Files that do not exist all get the same fixed early time, so they compare equal and
            // sort first.
            ret = DateTime.Compare(LastWriteTimeA, LastWriteTimeB);


            return ret;
        }
    }

    public class CompareFileByFilename : IComparer
    {
        private string strQuelle;

        public CompareFileByFilename(string str)
        {
            strQuelle = str;
        }

        int IComparer.Compare(Object a, Object b)
        {
          
                // Items must be strings; any other type makes the cast throw.
                FileInfo fileInfoA = new FileInfo((string)a);
                FileInfo fileInfoB = new FileInfo((string)b);
     

            int ret = 0;
            var LastWriteTimeA = fileInfoA.Name;
            var LastWriteTimeB = fileInfoB.Name;


            // Compares by the current culture and is case-sensitive. Only the name part counts, so
            // files from different folders are ordered by name alone.
            ret = string.Compare(LastWriteTimeA, LastWriteTimeB);


            return ret;
        }
    }
}
