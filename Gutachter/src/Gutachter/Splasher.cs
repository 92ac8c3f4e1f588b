/*
 * Keeps one splash window in static fields: Show builds it once, Status writes into its bottom
 * label, and Close disposes it and resets both fields so that a later Show builds a new window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Startbild während des Programmstarts mit einer Statuszeile.
	/// </summary>
	public static class Splasher
	{
		private static Form splashForm;
		private static Label statusLabel;

		public static void Show()
		{
			// A second Show while the window is open does nothing.
			if (splashForm != null) return;
			splashForm = new Form
			{
				FormBorderStyle = FormBorderStyle.FixedSingle,
				ControlBox = false,
				ShowInTaskbar = false,
				StartPosition = FormStartPosition.CenterScreen,
				Size = new Size(420, 160),
				Text = "Gutachten Manager",
				TopMost = true
			};
			statusLabel = new Label { Dock = DockStyle.Bottom, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
			var titel = new Label { Dock = DockStyle.Fill, Text = "Gutachten Manager wird gestartet ...", TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 12f) };
			splashForm.Controls.Add(titel);
			splashForm.Controls.Add(statusLabel);
			splashForm.Show();
			// DoEvents handles the pending messages so the new window paints before the caller
			// goes on with its work.
			Application.DoEvents();
		}

		/// <summary>
		/// Shows the text of the current start step while the splash screen is open.
		/// </summary>
		public static string Status
		{
			set
			{
				// Setting the status before Show or after Close does nothing.
				if (statusLabel == null) return;
				statusLabel.Text = value;
				Application.DoEvents();
			}
		}

		public static void Close()
		{
			if (splashForm == null) return;
			splashForm.Close();
			splashForm.Dispose();
			splashForm = null;
			statusLabel = null;
		}
	}
}
