using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Kalkulation" (M56). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class Kalkulation : UserControlBase
	{
		public Kalkulation(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private Form1 m_MainForm;

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Kalkulation" });
			Name = "Kalkulation";
		}
	}
}
