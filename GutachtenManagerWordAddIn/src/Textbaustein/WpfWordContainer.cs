/*
 * Hosts a WPF UltraRichText element inside a WinForms user control through an ElementHost.
 * LoadFile passes the file path straight to that element.
 */
using System.Windows;
using System.Windows.Forms;

namespace GutachtenManagerWordAddIn.Textbaustein
{
    public partial class WpfWordContainer : UserControl
    {
        public WpfWordContainer()
        {
            InitializeComponent();
        }

        public void LoadFile(string strFile)
        {
            this.ultraRichText1.LoadFile(strFile);
        }
    }
}
