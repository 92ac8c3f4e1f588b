/*
 * Shows a fixed, top-most "please wait" window with a second label for a progress message that
 * callers update through Msg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Kleines Fenster "Bitte warten" mit einer Meldungszeile. Msg darf aus jedem Thread gesetzt
    /// werden; der Text geht dann über den Thread des Fensters.
    /// </summary>
    public class DlgWaitDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbBitteWarten;
        private System.Windows.Forms.Label lbMsg;

        public DlgWaitDialog()
        {
            InitializeComponent();
        }

        public string Msg
        {
            get { return lbMsg.Text; }
            set
            {
                // From another thread, once the handle exists, the text is posted to the window's
                // thread with BeginInvoke and the setter returns without waiting. Otherwise the
                // text is set directly, and that includes the case where no handle exists yet.
                if (lbMsg.InvokeRequired && lbMsg.IsHandleCreated)
                    lbMsg.BeginInvoke(new Action(() => lbMsg.Text = value));
                else
                    lbMsg.Text = value;
            }
        }

        private void InitializeComponent()
        {
            this.lbBitteWarten = new System.Windows.Forms.Label();
            this.lbMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbBitteWarten
            // 
            this.lbBitteWarten.Location = new System.Drawing.Point(24, 16);
            this.lbBitteWarten.Name = "lbBitteWarten";
            this.lbBitteWarten.Size = new System.Drawing.Size(380, 20);
            this.lbBitteWarten.Text = "Bitte warten ......";
            // 
            // lbMsg
            // 
            this.lbMsg.Location = new System.Drawing.Point(24, 44);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(380, 40);
            this.lbMsg.Text = "";
            // 
            // DlgWaitDialog
            // 
            this.ClientSize = new System.Drawing.Size(430, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lbMsg);
            this.Controls.Add(this.lbBitteWarten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DlgWaitDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gutachten Manager";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
