/*
 * Keeps service articles through LeistungArtikelBoundary rather than direct session lookups.
 * ZeileAnzeigen loads one article by its number into the fields. Speichern hands the field values
 * to NewDatas or SaveDatas, depending on whether Neu filled the fields.
 */
using System.Windows.Forms;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Auswahl RechnungNachPositionen" (explorer item 53): die Leistungen (Tabelle
	/// LeistungArtikel), die die Rechnung nach Positionen zur Auswahl anbietet, mit Einheit, Preis pro
	/// Einheit und Rechnungstext; gelesen und geschrieben mit LeistungArtikelBoundary.
	/// </summary>
	public class LeistungenRechnungNachPositionen : StammdatenTabelle
	{
		private readonly LeistungArtikelBoundary m_Boundary = new LeistungArtikelBoundary();
		private TextBox tbNummer;
		private TextBox tbKurzbezeichnung;
		private TextBox tbEinheit;
		private TextBox tbPreisProEinheit;
		private TextBox tbRechnungsText;
		/// <summary>
		/// True only from Neu until the next ClearFelder or shown row, so saving an entry picked
		/// from the list goes to SaveDatas.
		/// </summary>
		private bool m_bNeu = false;

		public LeistungenRechnungNachPositionen() : base("Leistungen der Rechnung nach Positionen")
		{
			Name = "LeistungenRechnungNachPositionen";
			tbNummer = AddFeld("Nummer :", new TextBox { Enabled = false }, 60);
			tbKurzbezeichnung = AddFeld("Kurzbezeichnung :", new TextBox(), 389);
			tbEinheit = AddFeld("Einheit :", new TextBox(), 120);
			tbPreisProEinheit = AddFeld("Preis pro Einheit :", new TextBox(), 120);
			tbRechnungsText = AddFeld("Rechnungstext :", new TextBox(), 600);
		}

		protected override string Abfrage
		{
			get { return "Select Nummer,Kurzbezeichnung,Einheit,PreisProEinheit,RechnungsText from LeistungArtikel order by Nummer ASC"; }
		}

		public override void ClearFelder()
		{
			m_bNeu = false;
			tbNummer.Text = "";
			tbKurzbezeichnung.Text = "";
			tbEinheit.Text = "";
			tbPreisProEinheit.Text = "";
			tbRechnungsText.Text = "";
		}

		protected override void ZeileAnzeigen(string strSchluessel)
		{
			int iNummer;
			// A key that is not a number is looked up as 0.
			int.TryParse(strSchluessel, out iNummer);
			LeistungArtikel data = m_Boundary.LoadDatas(iNummer);
			if (data == null) return;
			m_bNeu = false;
			tbNummer.Text = data.Nummer.ToString();
			tbKurzbezeichnung.Text = data.Kurzbezeichnung;
			tbEinheit.Text = data.Einheit;
			// The price is kept as the text entered, without a number check.
			tbPreisProEinheit.Text = data.PreisProEinheit;
			tbRechnungsText.Text = data.RechnungsText;
		}

		protected override void Neu()
		{
			// ClearFelder resets m_bNeu, so the flag must be set after it.
			ClearFelder();
			m_bNeu = true;
			// Proposes one above the highest number, e.g. 42 after 41; the field stays disabled.
			tbNummer.Text = (m_Boundary.FindHoechsteNummer() + 1).ToString();
		}

		protected override bool Speichern()
		{
			if (tbNummer.Text.Length == 0)
			{
				MessageBox.Show("Bitte eine Leistung auswählen oder neu anlegen !!!");
				return false;
			}
			if (tbKurzbezeichnung.Text.Length == 0)
			{
				MessageBox.Show("Bitte Kurzbezeichnung eingeben !!!");
				return false;
			}
			// A new entry goes through NewDatas, a chosen one through SaveDatas; the values are
			// handed over in an object that is not saved itself.
			LeistungArtikel data = new LeistungArtikel(session)
			{
				Nummer = int.Parse(tbNummer.Text),
				Kurzbezeichnung = tbKurzbezeichnung.Text,
				Einheit = tbEinheit.Text,
				PreisProEinheit = tbPreisProEinheit.Text,
				RechnungsText = tbRechnungsText.Text
			};
			// The boundary's result is returned as the outcome of saving.
			return m_bNeu ? m_Boundary.NewDatas(data) : m_Boundary.SaveDatas(data);
		}

		protected override void Loeschen()
		{
			int iNummer;
			// An empty or non-numeric field deletes nothing.
			if (int.TryParse(tbNummer.Text, out iNummer))
				m_Boundary.Loeschen(iNummer);
		}
	}
}
