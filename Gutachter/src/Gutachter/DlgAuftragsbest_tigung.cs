/*
 * Hosts an AuftragsBestaetigung control that fills the whole dialog. On load, the form subscribes
 * to the control's closeDialog event and then calls ControlEinblenden. When the control raises
 * that event, the form closes itself.
 */
using static FendaRix.GlobalData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
    public class DlgAuftragsbestätigung : Form
    {
        private AuftragsBestaetigung auftragsBestaetigung1;
        private System.ComponentModel.IContainer components = null;

        public DlgAuftragsbestätigung()
        {
            InitializeComponent();

        }

        private void DlgAuftragsbestätigung_Load(object sender, EventArgs e)
        {
            // The handler is attached before ControlEinblenden runs, so a closeDialog raised
            // during that call already reaches the form.
            auftragsBestaetigung1.closeDialog += new AuftragsBestaetigung.CloseDialog(auftragsBestaetigung1_closeDialog);
            auftragsBestaetigung1.ControlEinblenden();
        }

        /// <summary>
        /// Takes no arguments, to match the control's CloseDialog delegate.
        /// </summary>
        void  auftragsBestaetigung1_closeDialog()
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAuftragsbestätigung));
            auftragsBestaetigung1 = new AuftragsBestaetigung();
            SuspendLayout();
            // 
            // auftragsBestaetigung1
            // 
            auftragsBestaetigung1.AutoScroll = true;
            auftragsBestaetigung1.Dock = System.Windows.Forms.DockStyle.Fill;
            auftragsBestaetigung1.Location = new System.Drawing.Point(0, 0);
            auftragsBestaetigung1.Name = "auftragsBestaetigung1";
            auftragsBestaetigung1.Size = new System.Drawing.Size(774, 629);
            auftragsBestaetigung1.TabIndex = 0;
            // 
            // DlgAuftragsbestätigung
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(774, 629);
            Controls.Add(auftragsBestaetigung1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgAuftragsbestätigung";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Auftragsbestätigung erstellen";
            Load += new EventHandler(DlgAuftragsbestätigung_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
