using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Tagegeld der JVEG-Rechnung: Tage mit 8 bis 24 Stunden Abwesenheit (Aus_Txt04_1) zum Satz
	/// Aus_Txt04_2 und Tage mit mehr als 24 Stunden (Aus_Txt04_3) zum Satz Aus_Txt04_4; Aus_Eur04 ist
	/// die Summe, z.B. 2 Tage * 14,00 + 1 Tag * 28,00 = 56,00.
	/// </summary>
	public class DlgSpesen : JvegAuslagenDialog
	{
		public DlgSpesen(ref JVEG2013_RechnungGutachten data) : base("Tagegeld")
		{
			if (data == null)
				data = new JVEG2013_RechnungGutachten();
			m_Data = data;
			AddFeld("Tage 8 - 24 Stunden", data.Aus_Txt04_1);
			AddFeld("Tagegeld je Tag (8 - 24 Stunden)", data.Aus_Txt04_2);
			AddFeld("Tage mehr als 24 Stunden", data.Aus_Txt04_3);
			AddFeld("Tagegeld je Tag (mehr als 24 Stunden)", data.Aus_Txt04_4);
			AddGesamtUndButtons();
		}

		protected override decimal BerechneGesamt()
		{
			return Wert(0) * Wert(1) + Wert(2) * Wert(3);
		}

		protected override void Uebernehmen(decimal gesamt)
		{
			m_Data.Aus_Txt04_1 = m_Felder[0].Text;
			m_Data.Aus_Txt04_2 = m_Felder[1].Text;
			m_Data.Aus_Txt04_3 = m_Felder[2].Text;
			m_Data.Aus_Txt04_4 = m_Felder[3].Text;
			m_Data.Aus_Eur04 = gesamt.ToString("F");
		}
	}
}
