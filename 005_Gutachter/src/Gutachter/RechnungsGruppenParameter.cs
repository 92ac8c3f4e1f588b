using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Rechnungsgruppen" (M91). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class RechnungsGruppenParameter : UserControlBase
	{
		public RechnungsGruppenParameter()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Rechnungsgruppen" });
			Name = "RechnungsGruppenParameter";
		}
	}
}
