using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Adressdaten anzeigen": die Adressen der beteiligten Personen aller Akten
	/// (GutachtenAdressen) nach Akte und Rolle. "Adressen der Akte eingeben" öffnet für die aktuelle Akte
	/// DlgAdressenAnlegen und zeigt danach den neuen Stand.
	/// </summary>
	public class MandantenAdressDatenVerwaltung : UserControlBase
	{
		private Form1 m_MainForm;
		public DataGridView dgAdressen;
		public Button btEingeben;

		public MandantenAdressDatenVerwaltung(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			dgAdressen = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect
			};
			btEingeben = new Button { Text = "Adressen der Akte eingeben", Dock = DockStyle.Top, Height = 30 };
			btEingeben.Click += (s, e) =>
			{
				if (GlobalData.GutachtenID.Length == 0)
					MessageBox.Show("Bitte eine Akte auswählen");
				else
					new DlgAdressenAnlegen().ShowDialog();
				ControlEinblenden();
			};
			Controls.Add(dgAdressen);
			Controls.Add(btEingeben);
			Name = "MandantenAdressDatenVerwaltung";
		}

		public override bool ControlEinblenden()
		{
			dgAdressen.DataSource = DatabaseUtilities.GetDataTable("Select GutachtenID,StatusNr,Status,An,Titel,Vorname,Name,Zusatz,Strasse,Plz,Stadt,Telefon1,Handy,EMail,IhrZeichen from GutachtenAdressen order by GutachtenID,StatusNr");
			return true;
		}
	}
}
