using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Gerichtsdaten anlegen" (M70). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class GerichtsdatenAnlegen : UserControlBase
	{
		public GerichtsdatenAnlegen()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Gerichtsdaten anlegen" });
			Name = "GerichtsdatenAnlegen";
		}
	}
}
