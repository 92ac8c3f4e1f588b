/*
 * Tests write and read access to a folder by writing a marker line to a file, reading it back and
 * deleting the file; any failure before the delete gives false.
 */
using System.IO;		

namespace Gutachter
{
	public static class ReadWriteTester
	{
		public static bool TestePath(string path)
		{
			bool bOk = true;
			try
			{
				// erst mal schreiben
				string allfilename = path +  "\\zReadWriteCheck.dat";

				System.IO.TextWriter tw = new StreamWriter(allfilename);
				tw.WriteLine("write ok");
				tw.Close();

				// jetzt wir wieder alles gelesen
				System.IO.TextReader tr = new StreamReader(allfilename);
				string str = tr.ReadLine();
				if (str != "write ok")
				{
					bOk = false;
				}
				tr.Close();

				// und wieder löschen 
				try
				{
					// A failed delete is ignored, so the result can be true while the marker file
					// remains.
					System.IO.File.Delete(allfilename);
				}
				catch{}
			}
			catch
			{
				bOk = false;
			}			
			return bOk;
		}
	}
}
