/*
 * Load fills name and key from the licence file. OK passes both texts to GMLicenceCheckBoundary,
 * which checks them and writes the file. The dialog returns OK only when the key was accepted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LizenzkeyGM;

namespace GutachtenManagerWordAddIn
{
    /// <summary>
    /// Ribbon "Lizenzkey eintragen": name and licence key of the add-in. A key is entered into the
    /// licence file only when it is valid for the name; a wrong key is refused.
    /// </summary>
    public class DlgLizenzkeyEintragen : Form
    {
        private Label label1;
        private Label label2;
        private TextBox tbName;
        private TextBox tbLizenzkey;
        private Button btOK;
        private Button btAbbruch;

        public DlgLizenzkeyEintragen()
        {
            InitializeComponent();
        }

        private void DlgLizenzkeyEintragen_Load(object sender, EventArgs e)
        {
            try
            {
                // If the licence file is missing or unreadable, the fields stay empty and the
                // error is only logged.
                GMLicenceCheckBoundary.Licence licence = new GMLicenceCheckBoundary().LeseLicence();
                tbName.Text = licence.Name;
                tbLizenzkey.Text = licence.LicenceKey;
            }
            catch (Exception ex)
            {
                FendaRix.GlobalData.Logger.Logger.Debug(String.Format("Lizenzdatei kann nicht gelesen werden Grund = {0}", ex.Message));
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // If this returns false, the licence file has not been written.
                if (new GMLicenceCheckBoundary().LizenzkeyEintragen(tbName.Text, tbLizenzkey.Text))
                {
                    MessageBox.Show("Lizenzkey wurde angenommen", "Gutachten Manager");
                    // The caller sees DialogResult.OK only here; every other way of closing leaves
                    // a different result.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Lizenzkey wurde NICHT angenommen", "Gutachten Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Errors from reading or writing the licence file are shown, and the dialog stays
                // open so the user can try again.
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Lizenzkey eintragen", "Fehler beim Schreiben der Lizenzdatei", ex);
            }
        }

        private void btAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.tbLizenzkey = new TextBox();
            this.btOK = new Button();
            this.btAbbruch = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(80, 20);
            this.label1.Text = "Name :";
            this.tbName.Location = new Point(100, 12);
            this.tbName.Size = new Size(260, 20);
            this.tbName.Name = "tbName";
            this.label2.Location = new Point(12, 45);
            this.label2.Size = new Size(80, 20);
            this.label2.Text = "Lizenzkey :";
            this.tbLizenzkey.Location = new Point(100, 42);
            this.tbLizenzkey.Size = new Size(260, 20);
            this.tbLizenzkey.Name = "tbLizenzkey";
            this.btOK.Location = new Point(204, 80);
            this.btOK.Size = new Size(75, 25);
            this.btOK.Text = "OK";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btAbbruch.Location = new Point(285, 80);
            this.btAbbruch.Size = new Size(75, 25);
            this.btAbbruch.Text = "Abbruch";
            this.btAbbruch.Click += new EventHandler(this.btAbbruch_Click);
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btAbbruch;
            this.ClientSize = new Size(374, 117);
            this.Controls.AddRange(new Control[] { this.label1, this.tbName, this.label2, this.tbLizenzkey, this.btOK, this.btAbbruch });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lizenzkey eintragen";
            this.Load += new EventHandler(this.DlgLizenzkeyEintragen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
