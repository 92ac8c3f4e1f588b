/*
 * A modal window shown when the trial period has ended: OK checks the typed code and closes with
 * DialogResult.OK only when it is accepted, otherwise it stays open after a message; Beenden
 * closes with Cancel. lbMsg1 is public and gets no text here, so the caller fills it before
 * showing the window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Die Testzeit ist abgelaufen: zeigt die Bestellinformation (lbMsg1) und nimmt einen Code zur
	/// Verlängerung an. CodeOK ist true, wenn CheckLicence.TestzeitErweitern den Code annimmt.
	/// </summary>
	public class DlgLizenzVerlängern : Form
	{
		public Label lbMsg1;
		private TextBox tbCode;

		public DlgLizenzVerlängern()
		{
			Text = "Gutachten Manager - Testzeit abgelaufen";
			StartPosition = FormStartPosition.CenterScreen;
			Size = new Size(520, 220);
			lbMsg1 = new Label { Location = new Point(12, 12), Size = new Size(480, 50) };
			var lbCode = new Label { Text = "Code zur Verlängerung :", Location = new Point(12, 75), Width = 160 };
			// The text box upper-cases what is typed, so TestzeitErweitern always receives the
			// code in capitals.
			tbCode = new TextBox { Location = new Point(175, 72), Width = 200, CharacterCasing = CharacterCasing.Upper };
			var btOK = new Button { Text = "OK", Location = new Point(280, 130), Width = 100 };
			var btBeenden = new Button { Text = "Beenden", Location = new Point(390, 130), Width = 100, DialogResult = DialogResult.Cancel };
			btOK.Click += (s, e) =>
			{
				// The length test runs first, so codes shorter than 14 characters never reach
				// TestzeitErweitern.
				CodeOK = tbCode.Text.Length >= 14 && CheckLicence.TestzeitErweitern(tbCode.Text);
				if (!CodeOK)
				{
					MessageBox.Show("Der Code ist ungültig.");
					return;
				}
				// Setting DialogResult on a modal form closes it; the invalid branch above returns
				// before this line, so the window stays open.
				DialogResult = DialogResult.OK;
			};
			Controls.AddRange(new Control[] { lbMsg1, lbCode, tbCode, btOK, btBeenden });
			CancelButton = btBeenden;
		}

		public bool CodeOK { get; private set; }
	}
}
