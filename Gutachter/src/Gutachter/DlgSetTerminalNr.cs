/*
 * Shows the stored terminal number on load and saves the edited text through ProgrammParameter
 * when OK is clicked.
 */
using System;
using System.Windows.Forms;


namespace Gutachter
{
    public partial class DlgSetTerminalNr : Form
    {
        public DlgSetTerminalNr()
        {
            InitializeComponent();
        }

        private void DlgSetTerminalNr_Load(object sender, EventArgs e)
        {
            ProgrammParameter prM = new ProgrammParameter();
            tbTermNo.Text = prM.GetTerminalNr();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            ProgrammParameter prM = new ProgrammParameter();
            // Verlassen has no click handler, so only OK stores the value.
            prM.SetTerminalNr(tbTermNo.Text);
        }
    }
}
