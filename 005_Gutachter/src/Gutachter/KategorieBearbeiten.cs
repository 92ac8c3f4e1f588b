using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Kategorien" (M93). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class KategorieBearbeiten : UserControlBase
	{
		public KategorieBearbeiten()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Kategorien" });
			Name = "KategorieBearbeiten";
		}
	}
}
