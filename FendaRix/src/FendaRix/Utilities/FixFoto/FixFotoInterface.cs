/*
 * Shows an image file in the external FixFoto program. The constructor settles on an install
 * folder by probing candidate paths for FixFoto.exe. LoadBildInFixFoto first looks for an open
 * FixFoto window. If it finds one, it writes a script file, stores its path in the registry and
 * posts a message to the window. Otherwise it starts FixFoto.exe with the image as an edit
 * argument.
 */
using System;

namespace FendaRix.Utilities.FixFoto
{
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    using Microsoft.Win32;

    public class FixFotoInterface
    {

        /// <summary>
        /// Path zu FixFoto
        /// </summary>
        private string FixFotoPath { get; set; }

        /// <summary>
        /// Ermittelt das FixFotoverzeichnis
        /// </summary>
        /// <param name="strFixFotoPath"></param>
        public FixFotoInterface(string strFixFotoPath)
        {
            // Candidates are tried in order: the given folder, then Program Files (x86) and
            // Program Files on C:, then the same two on D:. The last candidate is kept without a
            // check, so if none holds FixFoto.exe the path ends as d:\Program Files\FixFoto\.
            FixFotoPath = strFixFotoPath;
            var strTest1 = FixFotoPath + @"\FixFoto.exe";
            if (false == IsFixFotoVorhanden(strTest1))
            {
                FixFotoPath = @"C:\Program Files (x86)\FixFoto\";
                strTest1 = FixFotoPath + @"\FixFoto.exe";
                if (false == IsFixFotoVorhanden(strTest1))
                {
                    FixFotoPath = @"C:\Program Files\FixFoto\";
                    strTest1 = FixFotoPath + @"\FixFoto.exe";
                    if (false == IsFixFotoVorhanden(strTest1))
                    {
                        FixFotoPath = @"d:\Program Files (x86)\FixFoto\";
                        strTest1 = FixFotoPath + @"\FixFoto.exe";
                        if (false == IsFixFotoVorhanden(strTest1))
                        {
                            FixFotoPath = @"d:\Program Files\FixFoto\";
                            strTest1 = FixFotoPath + @"\FixFoto.exe";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sucht im vorgegebenen Pfad nach der FixFoto.exe
        /// </summary>
        /// <param name="strExe">Path to FixFoto.exe</param>
        /// <returns>true: FixFoto.exe found</returns>
        private bool IsFixFotoVorhanden(string strExe)
        {
            return File.Exists(strExe);
        }

        /// <summary>
        /// Versucht eine bestehende FixFotoInstanz zu verwenden
        /// wenn vorhanden, wird mittels FixFoto-Script das Bild
        /// geladen und angezeigt.
        /// </summary>
        /// <param name="strPathFilename"></param>
        public void LoadBildInFixFoto(string strPathFilename)
        {
            // Handle des FixFotoFensters auslesen
            IntPtr hwnd = FindWindow(null, "FixFoto");

            // A zero handle means no top-level window titled exactly "FixFoto" was found.
            IntPtr IZero = new IntPtr(0);
            if (hwnd != IZero)
            {

                #region WenFixFotoOffeneistwirdeinJavascriptverwendet

                string strToolTemp = @"c:\temp\";
                if (false == Directory.Exists(strToolTemp))
                {
                    Directory.CreateDirectory(strToolTemp);
                }

                // Every backslash is doubled so the path survives inside a JavaScript string
                // literal. "C:\Bilder\a.jpg" splits into "C:", "Bilder" and "a.jpg", becomes
                // "C:\\Bilder\\a.jpg\\", and cutting the last two characters gives
                // "C:\\Bilder\\a.jpg". An empty path ends as an empty string.
                char c = '\\';
                string[] strSplit = strPathFilename.Split(c);
                string strFullPath = "";
                foreach (string strTest in strSplit)
                {
                    strFullPath = "" + strFullPath + strTest + @"\\";
                }

                // filter last backslashes, literals are expects
                strFullPath = strFullPath.Substring(0, strFullPath.Length - 2);

                string strFilepath = strFullPath;

                // The script file has a fixed name and is overwritten on every call. It must be
                // written and closed before the registry value and the message below point FixFoto
                // at it.
                StreamWriter sw = new StreamWriter(@"c:\temp\Test.js");

                sw.WriteLine(String.Format(@"FF_LoadImage(""{0}"");", strFilepath));
                sw.WriteLine(String.Format(@"FF_SelectImage(""{0}"");", strFilepath));
                sw.WriteLine(String.Format(@"FF_SetImageName(""{0}"");", strFilepath));
                sw.WriteLine("FF_Reload();");

                sw.Flush();
                sw.Close();

                RegistryKey rk = Registry.CurrentUser;
                RegistryKey rsk = rk.CreateSubKey(@"Software\Sample Vendor Software\FixFoto\Remote");
                rsk.SetValue("Script", @"c:\temp\test.js");

                IntPtr i = new IntPtr(0);
                // PostMessage queues the user-range message WM_USER + 22 and returns at once. Its
                // result only tells whether the message was queued, not whether FixFoto ran the
                // script.
                bool bo = PostMessage(hwnd, 0x0400 + 22, i, i);
                #endregion
            }
            else
            {
                // FixFoto ist noch nicht offen, wird nun gestartet 
                // mit dem aktuellen Bild
                Process proc1 = new Process();

                string strDirRoot1 = FixFotoPath;
                // A folder of five characters or fewer falls back to the bare name "FixFoto".
                // Given the constructor, that only happens when such a short folder itself passed
                // the existence check.
                if (strDirRoot1.Length > 5)
                    proc1.StartInfo.FileName = Path.Combine(strDirRoot1, "FixFoto.exe");
                else
                    proc1.StartInfo.FileName = "FixFoto";

                proc1.StartInfo.Arguments = "/edit:\"" + strPathFilename + "\"";
                proc1.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;

                proc1.Start();
                // Start does not wait for FixFoto. The sleep and DoEvents only let this UI thread
                // process pending messages.
                Thread.Sleep(1);
                Application.DoEvents();
            }
        }

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    }
}
