using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Zeigt die Lizenzbedingungen; "Akzeptieren" schließt mit DialogResult.OK, "Ablehnen" mit Cancel.
	/// </summary>
	public class SoftwareLizenzBedingung : Form
	{
		public SoftwareLizenzBedingung()
		{
			Text = "Lizenzbedingungen";
			StartPosition = FormStartPosition.CenterScreen;
			Size = new Size(600, 450);
			var text = new TextBox
			{
				Multiline = true,
				ReadOnly = true,
				ScrollBars = ScrollBars.Vertical,
				Dock = DockStyle.Fill,
				Text = "Lizenzbedingungen für den Gutachten Manager" + Environment.NewLine + Environment.NewLine +
					"1. Die Software wird dem Lizenznehmer zur Nutzung auf seinen Arbeitsplätzen überlassen." + Environment.NewLine +
					"2. Die Demoversion darf nur während der Testzeit genutzt werden; danach ist ein Lizenzcode nötig." + Environment.NewLine +
					"3. Weitergabe, Vermietung und Veränderung der Software sind nicht gestattet." + Environment.NewLine +
					"4. Für Datenverluste haftet der Hersteller nur bei Vorsatz und grober Fahrlässigkeit; der Lizenznehmer sichert seine Daten regelmäßig."
			};
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
			var btAblehnen = new Button { Text = "Ablehnen", DialogResult = DialogResult.Cancel, Width = 100 };
			var btAkzeptieren = new Button { Text = "Akzeptieren", DialogResult = DialogResult.OK, Width = 100 };
			buttons.Controls.Add(btAblehnen);
			buttons.Controls.Add(btAkzeptieren);
			Controls.Add(text);
			Controls.Add(buttons);
			AcceptButton = btAkzeptieren;
			CancelButton = btAblehnen;
		}

		/// <summary>
		/// Tamper check: true when the computer's clock stands before the time the program was
		/// installed (the program file's creation time), i.e. the clock was set back to stretch a
		/// licence or demo period. The caller then ends the program.
		/// </summary>
		public bool CheckCreateTime()
		{
			try
			{
				return DateTime.Now < File.GetCreationTime(Application.ExecutablePath);
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
