using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Lichtbilder der JVEG-Rechnung: Anzahl erster Abzüge (Aus_Txt05_1) zum Preis Aus_Txt05_2 und
	/// Anzahl weiterer Abzüge (Aus_Txt05_3) zum Preis Aus_Txt05_4; Aus_Eur05 ist die Summe.
	/// </summary>
	public class DlgFotos : JvegAuslagenDialog
	{
		public DlgFotos(ref JVEG2013_RechnungGutachten data) : base("Lichtbilder")
		{
			if (data == null)
				data = new JVEG2013_RechnungGutachten();
			m_Data = data;
			AddFeld("Anzahl Lichtbilder (Original)", data.Aus_Txt05_1);
			AddFeld("Preis je Lichtbild (Original)", data.Aus_Txt05_2);
			AddFeld("Anzahl weitere Abzüge", data.Aus_Txt05_3);
			AddFeld("Preis je weiterer Abzug", data.Aus_Txt05_4);
			AddGesamtUndButtons();
		}

		protected override decimal BerechneGesamt()
		{
			return Wert(0) * Wert(1) + Wert(2) * Wert(3);
		}

		protected override void Uebernehmen(decimal gesamt)
		{
			m_Data.Aus_Txt05_1 = m_Felder[0].Text;
			m_Data.Aus_Txt05_2 = m_Felder[1].Text;
			m_Data.Aus_Txt05_3 = m_Felder[2].Text;
			m_Data.Aus_Txt05_4 = m_Felder[3].Text;
			m_Data.Aus_Eur05 = gesamt.ToString("F");
		}
	}
}
