using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Kopien und Ausdrucke der JVEG-Rechnung, schwarzweiß (Aus_Txt06_01 bis _04) und farbig
	/// (Aus_Txt06_11 bis _14), jeweils Kopien und Ausdrucke bis DIN A3 und größer. Die Preise kommen
	/// aus den Parametern 2172-2174 (schwarzweiß: bis 50 Stück, ab dem 51., größer A3) und 2176-2178
	/// (farbig), wie in AuslagenDatenBoundary.CalcKopienUndAusdrucke. Die Beträge der Stufen stehen in
	/// Aus_Txt06_05 bis _07 und _15 bis _17, die Summe in Aus_Eur06.
	/// </summary>
	public class DlgKopienAusdrucke : JvegAuslagenDialog
	{
		public DlgKopienAusdrucke(ref JVEG2013_RechnungGutachten data) : base("Kopien und Ausdrucke")
		{
			if (data == null)
				data = new JVEG2013_RechnungGutachten();
			m_Data = data;
			AddFeld("Kopien schwarzweiß bis DIN A3", data.Aus_Txt06_01);
			AddFeld("Ausdrucke schwarzweiß bis DIN A3", data.Aus_Txt06_02);
			AddFeld("Kopien schwarzweiß größer DIN A3", data.Aus_Txt06_03);
			AddFeld("Ausdrucke schwarzweiß größer DIN A3", data.Aus_Txt06_04);
			AddFeld("Kopien farbig bis DIN A3", data.Aus_Txt06_11);
			AddFeld("Ausdrucke farbig bis DIN A3", data.Aus_Txt06_12);
			AddFeld("Kopien farbig größer DIN A3", data.Aus_Txt06_13);
			AddFeld("Ausdrucke farbig größer DIN A3", data.Aus_Txt06_14);
			AddGesamtUndButtons();
		}

		/// <summary>
		/// Die ersten 50 Stück zum ersten Preis, jedes weitere zum zweiten; größer A3 zum dritten.
		/// </summary>
		private decimal[] Stufen(int feld, int parameter)
		{
			int anzahl = (int)(Wert(feld) + Wert(feld + 1));
			int anzahlA3 = (int)(Wert(feld + 2) + Wert(feld + 3));
			decimal bis50 = Preis(parameter);
			decimal ab51 = Preis(parameter + 1);
			decimal a3 = Preis(parameter + 2);
			return new decimal[] { System.Math.Min(anzahl, 50) * bis50, System.Math.Max(anzahl - 50, 0) * ab51, anzahlA3 * a3 };
		}

		private static decimal Preis(int parameter)
		{
			decimal d = 0;
			decimal.TryParse(GlobalData.Parameter.GetParameter(parameter), out d);
			return d;
		}

		protected override decimal BerechneGesamt()
		{
			decimal summe = 0;
			foreach (decimal d in Stufen(0, 2172)) summe += d;
			foreach (decimal d in Stufen(4, 2176)) summe += d;
			return summe;
		}

		protected override void Uebernehmen(decimal gesamt)
		{
			decimal[] sw = Stufen(0, 2172);
			decimal[] farbe = Stufen(4, 2176);
			m_Data.Aus_Txt06_01 = m_Felder[0].Text;
			m_Data.Aus_Txt06_02 = m_Felder[1].Text;
			m_Data.Aus_Txt06_03 = m_Felder[2].Text;
			m_Data.Aus_Txt06_04 = m_Felder[3].Text;
			m_Data.Aus_Txt06_05 = sw[0].ToString("F");
			m_Data.Aus_Txt06_06 = sw[1].ToString("F");
			m_Data.Aus_Txt06_07 = sw[2].ToString("F");
			m_Data.Aus_Txt06_11 = m_Felder[4].Text;
			m_Data.Aus_Txt06_12 = m_Felder[5].Text;
			m_Data.Aus_Txt06_13 = m_Felder[6].Text;
			m_Data.Aus_Txt06_14 = m_Felder[7].Text;
			m_Data.Aus_Txt06_15 = farbe[0].ToString("F");
			m_Data.Aus_Txt06_16 = farbe[1].ToString("F");
			m_Data.Aus_Txt06_17 = farbe[2].ToString("F");
			m_Data.Aus_Eur06 = gesamt.ToString("F");
		}
	}
}
