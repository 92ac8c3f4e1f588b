/*
 * Hosts five OrtsterminCtrl instances, one per tab, and passes show and hide calls only to the
 * control of the tab recorded in oldIndex. ControlEinblenden numbers the controls 1 to 5 and then
 * shows the current one. A tab change hides the old tab's control and shows the new one. The save
 * button saves all five controls whichever tab is visible, and Resize centres the panel
 * horizontally while stretching its height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;



namespace Gutachter
{
    public partial class DatenZumOrtstermin : Gutachter.UserControlBase
    {
        /// <summary>
        /// Index of the tab whose panel is currently shown. It starts at 0 because the first tab is
        /// the one shown on entry, and ControlEinblenden shows the panel of this tab.
        /// </summary>
        int oldIndex = 0;
        public DatenZumOrtstermin(Form1 fm)
        {
            this.InitializeComponent();

            m_Form1 = fm;
        }

        public override bool ControlEinblenden()
        {
            // The designer leaves every OrtsterminNr at 0, so the numbers are set here on each
            // show, before the current control's ControlEinblenden runs.
            ortsterminCtrl1.OrtsterminNr = 1;
            ortsterminCtrl2.OrtsterminNr = 2;
            ortsterminCtrl3.OrtsterminNr = 3;
            ortsterminCtrl4.OrtsterminNr = 4;
            ortsterminCtrl5.OrtsterminNr = 5;
            if (oldIndex == 0)
                ortsterminCtrl1.ControlEinblenden();
            if (oldIndex == 1)
                ortsterminCtrl2.ControlEinblenden();
            if (oldIndex == 2)
                ortsterminCtrl3.ControlEinblenden();
            if (oldIndex == 3)
                ortsterminCtrl4.ControlEinblenden();
            if (oldIndex == 4)
                ortsterminCtrl5.ControlEinblenden();
            Console.WriteLine("DatenZumOrtstermin::ControlEinblenden");
            return true;
        }

        public override void ControlAusblenden()
        {
            // Only the current tab's control is hidden, because the control of a tab is hidden as
            // soon as that tab is left.
            if (oldIndex == 0)
                ortsterminCtrl1.ControlAusblenden();
            if (oldIndex == 1)
                ortsterminCtrl2.ControlAusblenden();
            if (oldIndex == 2)
                ortsterminCtrl3.ControlAusblenden();
            if (oldIndex == 3)
                ortsterminCtrl4.ControlAusblenden();
            if (oldIndex == 4)
                ortsterminCtrl5.ControlAusblenden();
            Console.WriteLine("DatenZumOrtstermin::ControlAusblenden");
        }


        private void DatenZumOrtstermin_Resize(object sender, EventArgs e)
        {
            System.Drawing.Size panelSize = this.panelOrtstermin.Size;
            System.Drawing.Size mySize = this.Size;

            // Example: a control width of 710 and a panel width of 653 give 57, so the left edge
            // is 28 after integer division. A height of 738 gives 698, which leaves 20 pixels
            // above and below the panel. If the control is narrower than the panel, the left edge
            // becomes negative.
            int panelWidth = mySize.Width - panelSize.Width;
            int panelHeight = mySize.Height - 40;
            int panelLeft = panelWidth / 2;

            this.panelOrtstermin.Location = new System.Drawing.Point(panelLeft, 20);
            this.panelOrtstermin.Size = new System.Drawing.Size(panelOrtstermin.Size.Width, panelHeight);
        }



        private void ultraButton2_Click(object sender, EventArgs e)
        {
            bool ret;
            // Each SaveData call comes before the && so that every control saves even after an
            // earlier one fails. ret ends up true only if all five return true, and no message
            // appears on failure.
            ret = this.ortsterminCtrl1.SaveData();
            ret = this.ortsterminCtrl2.SaveData() && ret;
            ret = this.ortsterminCtrl3.SaveData() && ret;
            ret = this.ortsterminCtrl4.SaveData() && ret;
            ret = this.ortsterminCtrl5.SaveData() && ret;

            if (ret)
                MessageBox.Show("Ortstermindaten wurden erfolgreich gespeicht.");
        }

        private void uTControlOrtstermin_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            Infragistics.Win.UltraWinTabControl.UltraTab tab = e.Tab;
            int newIndex = e.Tab.Index;

            // Reselecting the same tab skips both steps. The old control is hidden before the new
            // one is shown.
            if (newIndex != oldIndex)
            {
                if (oldIndex == 0)
                    ortsterminCtrl1.ControlAusblenden();
                if (oldIndex == 1)
                    ortsterminCtrl2.ControlAusblenden();
                if (oldIndex == 2)
                    ortsterminCtrl3.ControlAusblenden();
                if (oldIndex == 3)
                    ortsterminCtrl4.ControlAusblenden();
                if (oldIndex == 4)
                    ortsterminCtrl5.ControlAusblenden();

                if (newIndex == 0)
                    ortsterminCtrl1.ControlEinblenden();
                if (newIndex == 1)
                    ortsterminCtrl2.ControlEinblenden();
                if (newIndex == 2)
                    ortsterminCtrl3.ControlEinblenden();
                if (newIndex == 3)
                    ortsterminCtrl4.ControlEinblenden();
                if (newIndex == 4)
                    ortsterminCtrl5.ControlEinblenden();
            }
            oldIndex = newIndex;
            Console.WriteLine("");
        }



    }
}
