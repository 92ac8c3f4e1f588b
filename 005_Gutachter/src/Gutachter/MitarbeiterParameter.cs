using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Mitarbeiter" (M92). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class MitarbeiterParameter : UserControlBase
	{
		public MitarbeiterParameter()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Mitarbeiter" });
			Name = "MitarbeiterParameter";
		}
	}
}
