/*
 * Shows two radio buttons for the country and turns the choice into a number: Österreich checked
 * gives 1, and anything else gives 0, since Deutschland starts checked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GutachterManager.StartupWizard.InstallWizard
{
	/// <summary>
	/// Schritt "Land auswählen": 0 Deutschland, 1 Österreich.
	/// </summary>
	public class LandAuswaehlen : UserControl
	{
		private readonly RadioButton rbDeutschland = new RadioButton { Text = "Deutschland", Location = new Point(20, 80), Width = 200, Checked = true };
		private readonly RadioButton rbOesterreich = new RadioButton { Text = "Österreich", Location = new Point(20, 110), Width = 200 };

		public LandAuswaehlen()
		{
			Controls.Add(rbDeutschland);
			Controls.Add(rbOesterreich);
		}

		public int LaenderAuswahl
		{
			get { return rbOesterreich.Checked ? 1 : 0; }
			// Any value other than 1, such as 2 or -1, checks Deutschland, so the getter then
			// reads back 0.
			set { rbOesterreich.Checked = value == 1; rbDeutschland.Checked = value != 1; }
		}
	}
}
