using System.Threading;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Summary description for ShowWaitDialog.
    /// </summary>
    public class ShowWaitDialog
    {
        private Thread thread;
        private DlgWaitDialog dlg = null;

        public ShowWaitDialog()
        {
        }

        public void Show()
        {
                thread = new Thread(new ThreadStart(Run));
                thread.Start();
        }

        public void SetMsg(string strMsg)
        {
            if (dlg != null)
            {
                dlg.Msg = strMsg;
                Application.DoEvents();
            }
        }

        private void Run()
        {
            dlg = new DlgWaitDialog(); 
            try
            {
                dlg.ShowDialog();
            }
            catch
            {
            }
            finally
            {
                dlg.Close();
            }
        }

        public void Close()
        {
            try
            {
                if (thread != null) thread.Abort();
            }
            catch
            {
            }
        }

    }

}
