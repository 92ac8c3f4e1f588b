/*
 * Lets the user choose between showing all entries or only those of the selected project,
 * restoring the choice from parameter 2144 on load and saving it as "1" or "2" on OK.
 */
using System;
using System.Windows.Forms;

namespace ZeitenErfassen
{
    public partial class DlgFilterEinstellung : Form
    {
        public DlgFilterEinstellung()
        {
            InitializeComponent();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // If neither option is checked, nothing is saved and the stored value stays unchanged.
            if (rbAlle.Checked)          
                Gutachter.GlobalData.Parameter.SaveParameter(2144, "1");            
            if (rbProectNoAnsicht.Checked)            
                Gutachter.GlobalData.Parameter.SaveParameter(2144, "2");            
        }

        private void DlgFilterEinstellung_Load(object sender, EventArgs e)
        {
            // Clearing both first means a stored value other than "1" or "2" leaves neither option
            // selected.
            rbAlle.Checked = false;
            rbProectNoAnsicht.Checked = false;
            string status = Gutachter.GlobalData.Parameter.GetParameterFromDB(2144);
            switch (status)
            {
                case "1":
                    rbAlle.Checked = true;
                    break;
                case "2":
                    rbProectNoAnsicht.Checked = true;
                    break;
            }
        }
    }
}
