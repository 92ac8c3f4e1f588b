/*
 * Load builds the info text once: the assembly version plus one licence line, chosen from the
 * licence file.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LizenzkeyGM;

namespace GutachtenManagerWordAddIn
{
    /// <summary>
    /// Ribbon "Info": the add-in, its version and the state of its licence.
    /// </summary>
    public class DlgVersion : Form
    {
        private Label lbInfo;
        private Button btOK;

        public DlgVersion()
        {
            InitializeComponent();
        }

        private void DlgVersion_Load(object sender, EventArgs e)
        {
            GMLicenceCheckBoundary licence = new GMLicenceCheckBoundary();
            string strLizenz = "Keine gültige Lizenz eingetragen";
            // The checks run in order: a valid licence first, then a demo end date if the file
            // holds one, otherwise the default text. Each call reads the licence file again.
            if (licence.CheckLicence())
                strLizenz = "Lizenziert für " + licence.LeseLicence().Name;
            else if (licence.GetAblaufdatum() != DateTime.MinValue)
                strLizenz = String.Format("Demoversion bis {0:dd.MM.yyyy}", licence.GetAblaufdatum());

            // {0} is the line break, so the text is the title line, the version line, an empty
            // line and then the licence text.
            lbInfo.Text = String.Format("Gutachten Manager Word AddIn{0}Version {1}{0}{0}{2}",
                Environment.NewLine, Assembly.GetExecutingAssembly().GetName().Version, strLizenz);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lbInfo = new Label();
            this.btOK = new Button();
            this.SuspendLayout();
            this.lbInfo.Location = new Point(12, 12);
            this.lbInfo.Size = new Size(320, 70);
            this.lbInfo.Name = "lbInfo";
            this.btOK.Location = new Point(257, 90);
            this.btOK.Size = new Size(75, 25);
            this.btOK.Text = "OK";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btOK;
            this.ClientSize = new Size(344, 127);
            this.Controls.AddRange(new Control[] { this.lbInfo, this.btOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Info";
            this.Load += new EventHandler(this.DlgVersion_Load);
            this.ResumeLayout(false);
        }
    }
}
