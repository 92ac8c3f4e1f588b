using System.IO;

namespace Gutachter
{
	/// <summary>
	/// Setzt FendaRix.GlobalData.DBReadOnlyModus: die Datenbank ist nur lesbar, wenn der
	/// Datenordner nicht beschreibbar ist oder die Datenbankdatei schreibgeschützt ist.
	/// </summary>
	public class ReadWriteLogicBoundary
	{
		private bool ordnerBeschreibbar = true;

		/// <summary>
		/// Tests once whether a file can be written in the data folder.
		/// </summary>
		public void Create()
		{
			if (Directory.Exists(GlobalData.DatenbankPath))
				ordnerBeschreibbar = ReadWriteTester.TestePath(GlobalData.DatenbankPath);
			DatenbankReadOnlyLogik();
		}

		/// <summary>
		/// Called every second by the main window's timer, so a database file made read-only
		/// while the program runs switches it to read-only mode.
		/// </summary>
		public void DatenbankReadOnlyLogik()
		{
			string datei = GlobalData.DatenbankPath + "GutachterDBV60.mdb";
			bool dateiSchreibgeschuetzt = File.Exists(datei) && new FileInfo(datei).IsReadOnly;
			FendaRix.GlobalData.DBReadOnlyModus = !ordnerBeschreibbar || dateiSchreibgeschuetzt;
		}
	}
}
