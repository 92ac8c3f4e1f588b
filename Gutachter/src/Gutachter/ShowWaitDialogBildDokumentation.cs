using System;
using System.Threading;
using System.Windows.Forms;
using LormeTia.Mapfiles;

namespace Gutachter
{
    /// <summary>
    /// Zeigt während des Erstellens von Word-Dokumenten und der Bilddokumentation ein
    /// Wartefenster in einem eigenen Thread. Es liest alle 200 ms den Status aus dem Mapfile
    /// (GlobalFunction.GetMapfileName) und zeigt ihn an, auch wenn der aufrufende Thread
    /// beschäftigt ist.
    /// </summary>
    public class ShowWaitDialogBildDokumentation
    {
        private Thread thread;
        private DlgWaitDialog dlg;
        private readonly ManualResetEvent angezeigt = new ManualResetEvent(false);

        public void Show()
        {
            thread = new Thread(Run);
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            angezeigt.WaitOne(5000);
        }

        public void Close()
        {
            DlgWaitDialog d = dlg;
            try
            {
                if (d != null && d.IsHandleCreated)
                    d.BeginInvoke(new Action(d.Close));
            }
            catch (InvalidOperationException)
            {
                // das Fenster war bereits geschlossen
            }
        }

        private void Run()
        {
            MemoryMapfileInterface mmap = new MemoryMapfileInterface();
            mmap.Open(GlobalFunction.GetMapfileName(), 128, 5000);

            dlg = new DlgWaitDialog();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                string strStatus = "";
                if (mmap.ReadMapfile(ref strStatus, 128)) dlg.Msg = strStatus;
            };
            dlg.Shown += (s, e) => { timer.Start(); angezeigt.Set(); };
            try
            {
                Application.Run(dlg);
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger.Logger.Debug(string.Format("ShowWaitDialogBildDokumentation Grund = {0}", ex.Message));
            }
            finally
            {
                angezeigt.Set();
                timer.Dispose();
                mmap.CloseMapfile();
            }
        }
    }
}
