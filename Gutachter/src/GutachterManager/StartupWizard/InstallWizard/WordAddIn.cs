using System.Drawing;
using System.Windows.Forms;

namespace GutachterManager.StartupWizard.InstallWizard
{
	/// <summary>
	/// Schritt "Gutachten Manager WordAddIn": fragt, ob das Word-AddIn installiert werden soll.
	/// </summary>
	public class WordAddIn : UserControl
	{
		public CheckBox cbWordAddInInstallieren = new CheckBox { Text = "Gutachten Manager WordAddIn installieren", Location = new Point(20, 80), Width = 400 };

		public WordAddIn()
		{
			Controls.Add(cbWordAddInInstallieren);
		}
	}
}
