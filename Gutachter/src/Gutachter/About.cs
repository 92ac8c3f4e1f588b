/*
 * Builds an info dialog entirely in code. One centered label shows the running assembly's version,
 * the licence state and the homepage from the order info, with an OK button docked below.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Info über den Gutachten Manager: Version, Lizenzstand und Homepage aus der Bestellinfo.
	/// </summary>
	public class About : Form
	{
		public About()
		{
			Text = "Info über den Gutachten Manager";
			StartPosition = FormStartPosition.CenterScreen;
			Size = new Size(420, 220);
			// The licence file is read while the dialog is built. A failed check, including an
			// unreadable file, shows only "Demoversion".
			string lizenz = new AWCrypto().LicencKeyOk()
				? string.Format("Lizenzcode ist gültig für {0}", GlobalData.Parameter.GetParameter(2016))
				: "Demoversion";
			Controls.Add(new Label
			{
				Dock = DockStyle.Fill,
				TextAlign = ContentAlignment.MiddleCenter,
				Text = "Gutachten Manager" + System.Environment.NewLine +
					"VERSION : " + Assembly.GetExecutingAssembly().GetName().Version + System.Environment.NewLine +
					lizenz + System.Environment.NewLine +
					new BestellinfoBoundary().GetHomepage()
			});
			var btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(btOK);
			// Pressing Enter closes the dialog with DialogResult.OK.
			AcceptButton = btOK;
		}
	}
}
