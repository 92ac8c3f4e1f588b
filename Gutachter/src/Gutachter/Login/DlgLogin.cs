/*
 * Lists every Sachbearbeiter record of the default session. When one is chosen, it copies that
 * record's name and abbreviation into GlobalData before closing with OK. Abbrechen or Escape
 * closes with Cancel and changes nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Gutachter.Login
{
	/// <summary>
	/// Anmeldung am Programmstart (Parameter 2146 = 1): der Sachbearbeiter wählt seinen Namen.
	/// OK setzt GlobalData.MA_Name und MA_Kuerzel; ohne Auswahl bleibt der Dialog offen.
	/// </summary>
	public class DlgLogin : Form
	{
		/// <summary>
		/// DropDownList allows only listed names, no typed text.
		/// </summary>
		private readonly ComboBox cbSachbearbeiter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true, Location = new Point(120, 20), Width = 220 };

		public DlgLogin()
		{
			Text = "Gutachten Manager - Anmelden";
			StartPosition = FormStartPosition.CenterScreen;
			Size = new Size(380, 150);
			foreach (GutachterDBV60.Sachbearbeiter sb in new XPCollection<GutachterDBV60.Sachbearbeiter>(Session.DefaultSession))
				cbSachbearbeiter.Items.Add(sb);
			// The items are the records themselves; Format changes only the shown text, so
			// SelectedItem can be cast back to a record.
			cbSachbearbeiter.Format += (s, e) => e.Value = ((GutachterDBV60.Sachbearbeiter)e.ListItem).Sachbearbeiter_;
			var btOK = new Button { Text = "Anmelden", Location = new Point(120, 60), Width = 100 };
			var btAbbrechen = new Button { Text = "Abbrechen", Location = new Point(240, 60), Width = 100, DialogResult = DialogResult.Cancel };
			btOK.Click += (s, e) =>
			{
				var sb = cbSachbearbeiter.SelectedItem as GutachterDBV60.Sachbearbeiter;
				if (sb == null)
				{
					MessageBox.Show("Bitte den Sachbearbeiter auswählen");
					return;
				}
				GlobalData.MA_Name = sb.Sachbearbeiter_;
				GlobalData.MA_Kuerzel = sb.KuerzelSachbearbeiter;
				// Setting DialogResult closes the modal form; Enter presses this button through
				// AcceptButton.
				DialogResult = DialogResult.OK;
			};
			Controls.AddRange(new Control[] { new Label { Text = "Sachbearbeiter :", Location = new Point(12, 23), Width = 100 }, cbSachbearbeiter, btOK, btAbbrechen });
			AcceptButton = btOK;
			CancelButton = btAbbrechen;
		}
	}
}
