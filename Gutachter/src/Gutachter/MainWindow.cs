using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Startseite im Hauptfenster, sichtbar solange kein Arbeitsbereich gewählt ist. linkLabel2
	/// weist auf die Demoversion hin und wird bei gültiger Lizenz ausgeblendet.
	/// </summary>
	public class MainWindow : UserControlBase
	{
		private Label lbTitel;
		public LinkLabel linkLabel2;

		public MainWindow()
		{
			lbTitel = new Label();
			linkLabel2 = new LinkLabel();
			SuspendLayout();
			lbTitel.Dock = DockStyle.Top;
			lbTitel.Height = 60;
			lbTitel.Font = new Font(FontFamily.GenericSansSerif, 18f, FontStyle.Bold);
			lbTitel.Text = "Gutachten Manager";
			lbTitel.TextAlign = ContentAlignment.MiddleCenter;
			linkLabel2.Dock = DockStyle.Top;
			linkLabel2.Height = 30;
			linkLabel2.Text = "Demoversion";
			linkLabel2.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(linkLabel2);
			Controls.Add(lbTitel);
			Name = "MainWindow";
			ResumeLayout(false);
		}
	}
}
