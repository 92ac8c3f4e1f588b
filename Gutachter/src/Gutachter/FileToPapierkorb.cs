/*
 * Sends a file to the Windows recycle bin through the shell's SHFileOperation call.
 */
using System;
using System.Runtime.InteropServices;

namespace Gutachter
{
	public class FileToPapierkorb
	{
		/// <summary>
		/// Sequential layout with default packing is what SHFileOperation expects from this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]

		public struct SHFILEOPSTRUCT
		{
			public IntPtr hwnd;
			[MarshalAs(UnmanagedType.U4)]
			public int wFunc;
			public string pFrom;
			public string pTo;
			public short fFlags;
			[MarshalAs(UnmanagedType.Bool)]
			public bool fAnyOperationsAborted;
			public IntPtr hNameMappings;
			public string lpszProgressTitle;
		}
		
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		static extern int SHFileOperation(ref SHFILEOPSTRUCT FileOp);
		
		const int FO_DELETE = 3;
		const int FOF_ALLOWUNDO = 0x40;
		const int FOF_NOCONFIRMATION = 0x0010;

		public static void MoveToBin(string filePath)
		{
			SHFILEOPSTRUCT FileOpStruct = new SHFILEOPSTRUCT();
			FileOpStruct.wFunc = FO_DELETE;
			// pFrom is a list of paths separated by nulls that must end with two nulls; appending
			// them turns the single path into a one-item list.
			FileOpStruct.pFrom = filePath + "\0\0";
			// FOF_ALLOWUNDO sends the deleted file to the recycle bin instead of removing it, and
			// FOF_NOCONFIRMATION suppresses the shell's prompt.
			FileOpStruct.fFlags = FOF_ALLOWUNDO | FOF_NOCONFIRMATION;

			SHFileOperation(ref FileOpStruct);
		}
	}
}
