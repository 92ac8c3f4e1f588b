/*
 * Opens an image file in an external editor. If a top-level window with the editor's exact title
 * exists, it writes a script that loads, selects and names the image. It then stores the script
 * path in the current user's registry and posts a message to that window. Otherwise it starts the
 * editor's executable with an edit argument for the file. The class holds no state, so each call
 * stands alone.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DraroNia;
using System.Runtime.InteropServices;

namespace Gutachter
{
    public class FixFotoInterface1
    {
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        const uint WM_USER = 0x0400;
        [DllImport("user32.dll", SetLastError = true)]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public FixFotoInterface1()
        {               
        }

        public void LoadBildInFixFoto(string strPathFilename)
        {
            // A null class name matches any top-level window whose title is exactly this text;
            // zero means none was found, so the else branch starts a new process.
            IntPtr hWnd = FindWindow(null, "FixFoto");
            if (hWnd != (IntPtr)0)
            {
                string path = @"c:\temp\";
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                // FixFoto ist schon offen, Script erstellen zum Einladen des Bildes
                char[] trennzeichen = { '\\' };
                string[] subPath = strPathFilename.Split(trennzeichen);
                string dateiname_gross = "";
                // Every backslash is doubled so the path reads correctly inside a script string
                // literal; for example C:\a\b.jpg becomes C:\\a\\b.jpg. The loop leaves a trailing
                // pair, which the Substring below removes.
                foreach (string str in subPath)
                {
                    dateiname_gross = dateiname_gross + str + @"\\";
                }
                dateiname_gross = dateiname_gross.Substring(0, dateiname_gross.Length - 2);
                string param = dateiname_gross;
                // The same script file is overwritten on every call.
                StreamWriter writer = new StreamWriter(@"c:\temp\Test.js");
                writer.WriteLine(string.Format("FF_LoadImage(\"{0}\");", param));
                writer.WriteLine(string.Format("FF_SelectImage(\"{0}\");", param));
                writer.WriteLine(string.Format("FF_SetImageName(\"{0}\");", param));
                writer.WriteLine("FF_Reload();");
                writer.Flush();
                writer.Close();

                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser;
                key = key.CreateSubKey(@"Software\Example Vendor\FixFoto\Remote");
                key.SetValue("Script", @"c:\temp\test.js");
                IntPtr wParam = (IntPtr)0, lParam = (IntPtr)0;
                // The script and registry value are written first, so both exist when the message
                // is posted.
                bool bSuccess = PostMessage(hWnd, WM_USER + 22, wParam, lParam);
            }
            else
            {
                System.Diagnostics.Process FixFoto = new System.Diagnostics.Process();
                string instpath = GlobalData.FixFotoPath;
                // A path of five characters or fewer counts as unset, and the bare program name is
                // used instead.
                if (instpath.Length > 5)
                    FixFoto.StartInfo.FileName = instpath + "FixFoto.exe";
                else
                    FixFoto.StartInfo.FileName = "FixFoto";
                // Quotes keep a path containing spaces as one argument.
                FixFoto.StartInfo.Arguments = "/edit:\"" + strPathFilename + "\"";
                FixFoto.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;

                FixFoto.Start();
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
            }
        }
    }
}
