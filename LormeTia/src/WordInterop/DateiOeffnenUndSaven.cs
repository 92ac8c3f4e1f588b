using System;
using NetOffice.WordApi;

namespace LormeTia.WordInterop
{
	/// <summary>
	/// Diese Datei wird geöffnet und gespeichert
	/// das ganze dient dem einbelichten von Register in DOCX Dateien
	/// </summary>
	public class DateiOeffnenUndSaven
	{
		///<summary>
		///Diese Datei wird geöffnet und gespeichert (mit einem Hilfsnamen)
		///das ganze dient dem einbelichten von Register in DOCX Dateien
		///<param name="strFilename">Filename</param>
		///</summary>
		public void OpenAndSave(String strFilename)
		{
			// This holds the temporary file name only after the save and copy have worked, so
			// finally deletes it only then.
			string tempOutputfile = "";
			Application wordApp = null;

			try
			{
				string strLog = string.Format("Start WordFelderAktualisieren::UpdateFields   Bilddokumentation");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);

				// Each call starts its own Word instance; alerts are turned off so dialogs cannot
				// block an unattended save.
				wordApp = new Application();
				wordApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;

				NetOffice.WordApi.Document doc = wordApp.Documents.Open(strFilename);

				string filePath = System.IO.Path.GetDirectoryName(strFilename);
				// The fixed name OT1.docx in the same folder means two calls on the same folder
				// overwrite each other's temporary file.
				string tempFile = filePath + "\\OT1.docx";
				// Saving under a new name makes Word rewrite the file in its own format; copying
				// it back then replaces the original in place.
				doc.SaveAs2(tempFile);
				System.IO.File.Copy(tempFile, strFilename, true);

				tempOutputfile = tempFile;
				strLog = string.Format("Ende  WordFelderAktualisieren::UpdateFields   Bilddokumentation");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);
			}
			catch (Exception ex)
			{
				string strError = string.Format("Error in WordFelderAktualisieren::UpdateFields Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
			}
			finally
			{
				if (wordApp != null)
				{
					// Quit runs whenever Word was started, even after an error. The opened
					// document is not closed first, and because alerts are off Word does not ask.
					wordApp.Quit();
					wordApp.Dispose();
				}

				// If the copy failed, the temporary file is left on disk.
				if (!string.IsNullOrEmpty(tempOutputfile))
					System.IO.File.Delete(tempOutputfile);
			}
		}
	}
}
