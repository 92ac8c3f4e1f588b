/*
 * Builds a centred 460 by 180 message window: a label filling the form shows the licence checksum
 * text, and an OK button docked at the bottom closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Meldung, dass die Prüfsumme der Lizenzdatei nicht stimmt; das Programm wird danach beendet.
	/// </summary>
	public class DlgCheckSummeFehlerhaft : Form
	{
		public DlgCheckSummeFehlerhaft()
		{
			Text = "Gutachten Manager - Lizenz";
			StartPosition = FormStartPosition.CenterScreen;
			Size = new Size(460, 180);
			Controls.Add(new Label
			{
				Dock = DockStyle.Fill,
				TextAlign = ContentAlignment.MiddleCenter,
				Text = "Die Lizenzdatei ist fehlerhaft (Prüfsumme). Das Programm wird beendet." + System.Environment.NewLine +
					"Bitte wenden Sie sich an den Hersteller."
			});
			// DialogResult.OK closes the window when it is shown modally, and as AcceptButton the
			// button also answers the Enter key.
			var btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(btOK);
			AcceptButton = btOK;
		}
	}
}
