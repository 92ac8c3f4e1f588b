using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
	/// <summary>
	/// Ein Schritt des Assistenten: oben Titel und Untertitel, daneben das Bild, darunter die
	/// Steuerelemente des Schritts.
	/// </summary>
	public class WizardStep : Panel
	{
		private readonly Label titleLabel = new Label { Location = new Point(8, 6), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold) };
		private readonly Label subtitleLabel = new Label { Location = new Point(24, 32), AutoSize = true };
		private readonly PictureBox bild = new PictureBox { Dock = DockStyle.Left, Width = 0, SizeMode = PictureBoxSizeMode.Zoom };

		public WizardStep()
		{
			Controls.Add(titleLabel);
			Controls.Add(subtitleLabel);
			Controls.Add(bild);
		}

		protected string TitleText { get { return titleLabel.Text; } set { titleLabel.Text = value; } }
		protected string SubtitleText { get { return subtitleLabel.Text; } set { subtitleLabel.Text = value; } }

		public Image BindingImage
		{
			get { return bild.Image; }
			set { bild.Image = value; bild.Width = value == null ? 0 : 160; }
		}
	}

	/// <summary>
	/// Der erste Schritt mit Titel, Untertitel und Symbol.
	/// </summary>
	public class StartStep : WizardStep
	{
		public string Title { get { return TitleText; } set { TitleText = value; } }
		public string Subtitle { get { return SubtitleText; } set { SubtitleText = value; } }
		public Image Icon { get; set; }
	}

	/// <summary>
	/// Ein Schritt zwischen Start und Ende.
	/// </summary>
	public class IntermediateStep : WizardStep
	{
		public string Title { get { return TitleText; } set { TitleText = value; } }
		public string Subtitle { get { return SubtitleText; } set { SubtitleText = value; } }
	}

	/// <summary>
	/// Der letzte Schritt.
	/// </summary>
	public class FinishStep : WizardStep
	{
	}
}
