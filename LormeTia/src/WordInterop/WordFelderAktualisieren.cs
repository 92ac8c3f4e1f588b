using System;
using System.Windows.Forms;
using NetOffice.WordApi;
using NetOffice.WordApi.Enums;

namespace LormeTia.WordInterop
{

	/// <summary>
	/// Diese Datei wird geöffnet und gespeichert
	/// das ganze dient dem einbelichten von Register in DOCX Dateien
	/// </summary>
	public class WordFelderAktualisieren
	{
		/// <summary>
		/// Funktion zur Aktualisierung der Felder
		/// </summary>
		/// <param name="strDateiname"></param>
		public void FieldUpdate(String strDateiname)
		{
			NetOffice.WordApi.Application oWordApp = null;

			try
			{
				string strLog = string.Format("Start WordFelderAktualisieren::UpdateFields   Bilddokumentation");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);

				// Oeffnet eine Word - Datei mit den enthaltenen Inhaltsverzeichnisfeldern                
				oWordApp = new NetOffice.WordApi.Application();
				oWordApp.DisplayAlerts = WdAlertLevel.wdAlertsNone;
				Document doc = oWordApp.Documents.Open(strDateiname);
				// This updates only the fields in the main text story; fields in headers and
				// footers are not covered by this call.
				doc.Fields.Update();
				doc.Save();

				strLog = string.Format("Ende  WordFelderAktualisieren::UpdateFields   Bilddokumentation");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);
			}
			catch (Exception ex)
			{
				string strError = string.Format("Error in WordFelderAktualisieren::UpdateFields Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
				System.Windows.Forms.MessageBox.Show(strError);
			}
			finally
			{
				// If creating Application throws, oWordApp is still null and there is
				// nothing to quit or dispose.
				if (oWordApp != null)
				{
					oWordApp.Quit();
					oWordApp.Dispose();
				}
			}
		}
	}
}
