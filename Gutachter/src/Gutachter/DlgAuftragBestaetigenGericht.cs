/*
 * Shows the BestaetigungGericht control in a dialog and closes the dialog when the control signals
 * it is done. InitializeComponent creates the control and attaches the Load handler. Load
 * subscribes to closeDialog before calling ControlEinblenden, and the handler calls Close.
 */
using static FendaRix.GlobalData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    /// <summary>
    /// Hosts the BestaetigungGericht screen and closes when that screen raises closeDialog.
    /// </summary>
    public class DlgAuftragBestaetigenGericht : Form
    {
        private BestaetigungGericht bestaetigungGericht1;
        private System.ComponentModel.IContainer components = null;

        public DlgAuftragBestaetigenGericht()
        {
            InitializeComponent();

        }

        private void DlgAuftragBestaetigenGericht_Load(object sender, EventArgs e)
        {
            // Subscribed before ControlEinblenden runs, so a closeDialog raised by that call is
            // not missed.
            bestaetigungGericht1.closeDialog += new BestaetigungGericht.CloseDialog(bestaetigungGericht1_closeDialog);
            bestaetigungGericht1.ControlEinblenden();
        }

        /// <summary>
        /// Called by the hosted screen when it is finished.
        /// </summary>
        void  bestaetigungGericht1_closeDialog()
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
        /// The control is not docked, so it keeps its fixed position at 12,12 and its 797 by 336
        /// size, anchored to the top left. Enlarging the form adds empty space instead of growing
        /// the control, and AutoScroll lets the control scroll content that exceeds its size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAuftragBestaetigenGericht));
            bestaetigungGericht1 = new BestaetigungGericht();
            SuspendLayout();
            // 
            // bestaetigungGericht1
            // 
            bestaetigungGericht1.AutoScroll = true;
            bestaetigungGericht1.Location = new System.Drawing.Point(12, 12);
            bestaetigungGericht1.Name = "bestaetigungGericht1";
            bestaetigungGericht1.Size = new System.Drawing.Size(797, 336);
            bestaetigungGericht1.TabIndex = 0;
            // 
            // DlgAuftragBestaetigenGericht
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(803, 356);
            Controls.Add(bestaetigungGericht1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgAuftragBestaetigenGericht";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Auftragsbestaetigen Gericht erstellen";
            Load += new EventHandler(DlgAuftragBestaetigenGericht_Load);
            ResumeLayout(false);
        }

        #endregion

    }
}
