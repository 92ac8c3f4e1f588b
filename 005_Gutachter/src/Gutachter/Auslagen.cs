using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Auslagen" (M54). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class Auslagen : UserControlBase
	{
		public Auslagen(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private Form1 m_MainForm;

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Auslagen" });
			Name = "Auslagen";
		}
	}
}
