using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Mandanten-Adressdaten" (M69). Not yet joined (README): written with the members its
	/// callers use, so the main window builds; the work area itself comes with its job.
	/// </summary>
	public class MandantenAdressDatenVerwaltung : UserControlBase
	{
		public MandantenAdressDatenVerwaltung(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private Form1 m_MainForm;

		private void InitializeComponent()
		{
			Controls.Add(new Label { Dock = DockStyle.Top, Text = "Mandanten-Adressdaten" });
			Name = "MandantenAdressDatenVerwaltung";
		}
	}
}
