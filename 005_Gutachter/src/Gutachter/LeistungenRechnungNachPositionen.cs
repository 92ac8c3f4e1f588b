using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Leistungen für Rechnungen nach Positionen" (M94). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class LeistungenRechnungNachPositionen : UserControlBase
	{
		public LeistungenRechnungNachPositionen()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Leistungen für Rechnungen nach Positionen" });
			Name = "LeistungenRechnungNachPositionen";
		}
	}
}
