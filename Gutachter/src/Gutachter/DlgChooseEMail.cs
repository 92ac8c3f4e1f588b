/*
 * Picks mail recipients for the current report. Load fills the left list with the non-empty e-mail
 * addresses of the report's contacts. The four arrow buttons move selected addresses between that
 * list and the To and Cc lists through CopyData, rather than copying them. OK copies the To and Cc
 * lists into the public liTo and liCc for the caller.
 */
namespace Gutachter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using static FendaRix.GlobalData;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using GutachterDBV60;

    /// <summary>
    /// Lets the user move addresses from the report's contacts into To and Cc; the caller reads
    /// liTo and liCc after the dialog returns OK.
    /// </summary>
    public class DlgChooseEMail : Form
    {
        /// <summary>
        /// MultiSimple selection lets the user pick several addresses by clicking each one, so one
        /// arrow press can move many. lbTo and lbCC keep single selection, so moving back goes one
        /// address at a time.
        /// </summary>
        private ListBox lbMailAdressen;
        private Button btMailToAdd;
        private ListBox lbTo;
        private ListBox lbCC;
        private Label lbAn;
        private Button btMailToRemove;
        private Label label1;
        private Button btCCRemove;
        private Button btCCAdd;
        private Button btOk;
        private Button btCancel;
        private IContainer components = null;

        /// <summary>
        /// Filled only in btOk_Click, in list order; stays empty when the dialog is left with
        /// Verlassen.
        /// </summary>
        public List<string> liTo = new List<string>();
        /// <summary>
        /// Holds the Cc addresses under the same rules as liTo.
        /// </summary>
        public List<string> liCc = new List<string>();

        public DlgChooseEMail()
        {

            InitializeComponent();
        }
        private void DlgChooseEMail_Load(object sender, EventArgs e)
        {
            try
            {

                // Loads only the contacts of the report in GlobalData.GutachtenID, passed as a
                // query parameter.
                XPCollection<GutachtenAdressen> colGTAdr = new XPCollection<GutachtenAdressen>(CriteriaOperator.Parse("[GutachtenID] = (?)", GlobalData.GutachtenID));
                // Duplicate addresses from different contacts are each listed, as nothing here
                // filters them.
                foreach (GutachtenAdressen oGTAdr in colGTAdr)
                {
                    // Contacts without an e-mail address are not offered.
                    if (oGTAdr.EMail != null && oGTAdr.EMail.Length > 0)
                    {
                        lbMailAdressen.Items.Add(oGTAdr.EMail);
                    }
                }

            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the list keeps the addresses added
                // before it.
                string strLog = string.Format("Fehler in DlgChooseEMail_Load  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strLog);
                MessageBox.Show(strLog);

            }
        }

        private void btMailToAdd_Click(object sender, EventArgs e)
        {
            CopyData(lbMailAdressen, lbTo);
        }

        private void btMailToRemove_Click(object sender, EventArgs e)
        {
            CopyData(lbTo, lbMailAdressen);
        }

        private void btCCAdd_Click(object sender, EventArgs e)
        {
            CopyData(lbMailAdressen, lbCC);
        }

        private void btCCRemove_Click(object sender, EventArgs e)
        {
            CopyData(lbCC, lbMailAdressen);
        }

        /// <summary>
        /// Moves the selected entries of quelle to the end of ziel.
        /// </summary>
        private void CopyData(ListBox quelle, ListBox ziel)
        {
            foreach (Object o in quelle.SelectedItems)
            {
                // Every item in these lists is a string added in Load or by an earlier move, so
                // the cast holds.
                string strMail = (string)o;
                ziel.Items.Add(strMail);
            }
            // Removal runs as a second pass because removing from quelle while enumerating its
            // SelectedItems would change that collection. Strings are removed by value.
            foreach (Object o in ziel.Items)
            {
                // The loop covers all of ziel, not just the entries just added, and Remove takes
                // the first equal string. For example, with To holding x and the source list
                // holding x, x and y, moving y to To also drops one x from the source.
                quelle.Items.Remove(o);
            }
        }

        /// <summary>
        /// btOk carries DialogResult.OK, so the form closes after this handler and both lists are
        /// filled when ShowDialog returns.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            foreach (string strMail in lbTo.Items) liTo.Add(strMail);
            foreach (string strMail in lbCC.Items) liCc.Add(strMail);
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without a result returns DialogResult.Cancel.
            this.Close();
        }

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

        #region Windows Form Designer generated code
        /// <summary>
        /// ControlBox is off, so the title bar has no close button and the form is meant to be left
        /// through OK or Verlassen; only btOk sets a DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbMailAdressen = new System.Windows.Forms.ListBox();
            this.btMailToAdd = new System.Windows.Forms.Button();
            this.lbTo = new System.Windows.Forms.ListBox();
            this.lbCC = new System.Windows.Forms.ListBox();
            this.lbAn = new System.Windows.Forms.Label();
            this.btMailToRemove = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btCCRemove = new System.Windows.Forms.Button();
            this.btCCAdd = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lbMailAdressen
            //
            this.lbMailAdressen.FormattingEnabled = true;
            this.lbMailAdressen.Location = new System.Drawing.Point(29, 37);
            this.lbMailAdressen.Name = "lbMailAdressen";
            this.lbMailAdressen.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbMailAdressen.Size = new System.Drawing.Size(198, 264);
            this.lbMailAdressen.TabIndex = 0;
            //
            // btMailToAdd
            //
            this.btMailToAdd.Location = new System.Drawing.Point(261, 51);
            this.btMailToAdd.Name = "btMailToAdd";
            this.btMailToAdd.Size = new System.Drawing.Size(75, 23);
            this.btMailToAdd.TabIndex = 1;
            this.btMailToAdd.Text = ">>";
            this.btMailToAdd.UseVisualStyleBackColor = true;
            this.btMailToAdd.Click += new System.EventHandler(this.btMailToAdd_Click);
            //
            // lbTo
            //
            this.lbTo.FormattingEnabled = true;
            this.lbTo.Location = new System.Drawing.Point(366, 37);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(198, 82);
            this.lbTo.TabIndex = 2;
            //
            // lbCC
            //
            this.lbCC.FormattingEnabled = true;
            this.lbCC.Location = new System.Drawing.Point(366, 154);
            this.lbCC.Name = "lbCC";
            this.lbCC.Size = new System.Drawing.Size(198, 147);
            this.lbCC.TabIndex = 3;
            //
            // lbAn
            //
            this.lbAn.AutoSize = true;
            this.lbAn.Location = new System.Drawing.Point(366, 18);
            this.lbAn.Name = "lbAn";
            this.lbAn.Size = new System.Drawing.Size(20, 13);
            this.lbAn.TabIndex = 4;
            this.lbAn.Text = "An";
            //
            // btMailToRemove
            //
            this.btMailToRemove.Location = new System.Drawing.Point(261, 81);
            this.btMailToRemove.Name = "btMailToRemove";
            this.btMailToRemove.Size = new System.Drawing.Size(75, 23);
            this.btMailToRemove.TabIndex = 5;
            this.btMailToRemove.Text = "<<";
            this.btMailToRemove.UseVisualStyleBackColor = true;
            this.btMailToRemove.Click += new System.EventHandler(this.btMailToRemove_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(366, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Cc";
            //
            // btCCRemove
            //
            this.btCCRemove.Location = new System.Drawing.Point(261, 225);
            this.btCCRemove.Name = "btCCRemove";
            this.btCCRemove.Size = new System.Drawing.Size(75, 23);
            this.btCCRemove.TabIndex = 8;
            this.btCCRemove.Text = "<<";
            this.btCCRemove.UseVisualStyleBackColor = true;
            this.btCCRemove.Click += new System.EventHandler(this.btCCRemove_Click);
            //
            // btCCAdd
            //
            this.btCCAdd.Location = new System.Drawing.Point(261, 195);
            this.btCCAdd.Name = "btCCAdd";
            this.btCCAdd.Size = new System.Drawing.Size(75, 23);
            this.btCCAdd.TabIndex = 7;
            this.btCCAdd.Text = ">>";
            this.btCCAdd.UseVisualStyleBackColor = true;
            this.btCCAdd.Click += new System.EventHandler(this.btCCAdd_Click);
            //
            // btOk
            //
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(134, 335);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(143, 36);
            this.btOk.TabIndex = 9;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            //
            // btCancel
            //
            this.btCancel.Location = new System.Drawing.Point(333, 335);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(129, 36);
            this.btCancel.TabIndex = 10;
            this.btCancel.Text = "Verlassen";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            //
            // DlgChooseEMail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 393);
            this.ControlBox = false;
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCCRemove);
            this.Controls.Add(this.btCCAdd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btMailToRemove);
            this.Controls.Add(this.lbAn);
            this.Controls.Add(this.lbCC);
            this.Controls.Add(this.lbTo);
            this.Controls.Add(this.btMailToAdd);
            this.Controls.Add(this.lbMailAdressen);
            this.Name = "DlgChooseEMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E Mail Empfänger auswählen";
            this.Load += new System.EventHandler(this.DlgChooseEMail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
