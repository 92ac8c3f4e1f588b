using System.Drawing;
using System.Windows.Forms;
using Gutachter;

namespace GutachterManager.StartupWizard.InstallWizard
{
	/// <summary>
	/// Schritt "Eingabe Stammdaten" des Assistenten: Name, Anschrift und Kontakt des Sachverständigen.
	/// SaveData schreibt sie in die Parameter 2016 bis 2021, wie die Stammdateneingabe.
	/// </summary>
	public class UserdatenAbfragen : UserControl
	{
		public TextBox tbName;
		private TextBox tbStrasse;
		private TextBox tbPlz;
		private TextBox tbOrt;
		private TextBox tbTelefon;
		private TextBox tbFax;
		private TextBox tbEMail;

		public UserdatenAbfragen()
		{
			int y = 10;
			tbName = Feld("Name", ref y);
			tbStrasse = Feld("Straße", ref y);
			tbPlz = Feld("Plz", ref y);
			tbOrt = Feld("Ort", ref y);
			tbTelefon = Feld("Telefon", ref y);
			tbFax = Feld("Fax", ref y);
			tbEMail = Feld("EMail", ref y);
		}

		private TextBox Feld(string text, ref int y)
		{
			Controls.Add(new Label { Text = text, Location = new Point(10, y + 3), Width = 90 });
			var tb = new TextBox { Name = "tb" + text, Location = new Point(110, y), Width = 300 };
			Controls.Add(tb);
			y += 30;
			return tb;
		}

		/// <summary>
		/// The name is required; it names the expert in every document and the licence.
		/// </summary>
		public bool CheckDaten()
		{
			if (tbName.Text.Trim().Length == 0)
			{
				MessageBox.Show("Bitte Ihren Namen eingeben !!!");
				return false;
			}
			return true;
		}

		public void SaveData()
		{
			GlobalData.Parameter.SaveParameter(2016, tbName.Text);
			GlobalData.Parameter.SaveParameter(2017, tbStrasse.Text);
			GlobalData.Parameter.SaveParameter(2018, tbPlz.Text + " " + tbOrt.Text);
			GlobalData.Parameter.SaveParameter(2019, tbTelefon.Text);
			GlobalData.Parameter.SaveParameter(2020, tbFax.Text);
			GlobalData.Parameter.SaveParameter(2021, tbEMail.Text);
		}
	}
}
