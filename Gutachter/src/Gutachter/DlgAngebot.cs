/*
 * Wraps the Angebot control in a dialog that closes once the control signals it is done.
 * InitializeComponent creates the control and attaches the Load handler. Load subscribes to the
 * control's closeDialog and then calls ControlEinblenden, and the subscribed handler calls Close.
 */
using static FendaRix.GlobalData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Hosts the Angebot screen, filling the window, and closes when that screen raises
    /// closeDialog.
    /// </summary>
    public class DlgAngebot : Form
    {
        private Angebot angebot1;
        private System.ComponentModel.IContainer components = null;

        public DlgAngebot()
        {
            InitializeComponent();

        }

        private void DlgAngebot_Load(object sender, EventArgs e)
        {
            // Subscribed before ControlEinblenden runs, so a closeDialog raised by that call is
            // not missed.
            angebot1.closeDialog += new Angebot.CloseDialog(angebot1_closeDialog);
            angebot1.ControlEinblenden();
        }

        /// <summary>
        /// Called by the hosted screen when it is finished.
        /// </summary>
        void  angebot1_closeDialog()
        {
            this.Close();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill makes the control follow the client area when the form is resized, starting at
        /// 773 by 685. Its AutoScroll adds scroll bars when its content needs more room.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAngebot));
            angebot1 = new Angebot();
            SuspendLayout();
            // 
            // angebot1
            // 
            angebot1.AutoScroll = true;
            angebot1.BackColor = System.Drawing.SystemColors.Control;
            angebot1.Dock = System.Windows.Forms.DockStyle.Fill;
            angebot1.Location = new System.Drawing.Point(0, 0);
            angebot1.Name = "angebot1";
            angebot1.Size = new System.Drawing.Size(773, 685);
            angebot1.TabIndex = 0;
            // 
            // DlgAngebot
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(773, 685);
            Controls.Add(angebot1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgAngebot";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Angebot erstellen";
            Load += new EventHandler(DlgAngebot_Load);
            ResumeLayout(false);
        }

        #endregion

    }
}
