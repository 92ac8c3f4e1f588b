namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Alle Excelvorlagen" (explorer item 60): wie AlleWordVorlagen, über dem Ordner
	/// der Excel-Vorlagen (GlobalData.VorlagenRootExcel).
	/// </summary>
	public class AlleExcelVorlagen : AlleWordVorlagen
	{
		public AlleExcelVorlagen(Form1 fm) : base(fm)
		{
			Name = "AlleExcelVorlagen";
		}

		protected override string VorlagenOrdner
		{
			get { return GlobalData.VorlagenRootExcel; }
		}
	}
}
