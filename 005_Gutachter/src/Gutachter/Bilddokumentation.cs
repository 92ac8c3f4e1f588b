using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Bilddokumentation" (M44). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class Bilddokumentation : UserControlBase
	{
		public Bilddokumentation(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private Form1 m_MainForm;

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Bilddokumentation" });
			Name = "Bilddokumentation";
		}
	}
}
