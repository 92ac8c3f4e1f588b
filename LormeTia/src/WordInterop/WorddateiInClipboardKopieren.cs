using System;
using System.Windows.Forms;
using NetOffice.WordApi;
using NetOffice.WordApi.Enums;

namespace LormeTia.WordInterop
{

	/// <summary>
	/// Diese Datei wird in die Zwischenablage kopiert
	/// Das ganze dient dem einbelichten von Register in DOCX Dateien
	/// </summary>
	public class WorddateiInClipboardKopieren
	{
		/// <summary>
		/// Der Inhalt der Datei wird in die Zwischenablage kopiert
		/// </summary>
		/// <param name="strFilename">Filename</param>
		public static void WordContentInClipboard(String strFilename)
		{
			NetOffice.WordApi.Application wordApp = null;
			try
			{

				string strLog = string.Format("Start WorddateiInClipboardKopieren::WordContentInClipboard   Bilddokumentation");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);

				wordApp = new NetOffice.WordApi.Application();
				wordApp.DisplayAlerts = WdAlertLevel.wdAlertsNone;
				// The document stays open only long enough to fill the clipboard. Whether the
				// copied content survives Quit depends on Word's clipboard handling.
				Document wordDoc = wordApp.Documents.Open(strFilename);

				wordApp.Selection.WholeStory();
				wordApp.Selection.Copy();

				strLog = string.Format("Ende  WorddateiInClipboardKopieren::WordContentInClipboard   Bilddokumentation");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);
			}
			catch (Exception ex)
			{
				string strError = string.Format("Error in WorddateiInClipboardKopieren::WordContentInClipboard Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
				System.Windows.Forms.MessageBox.Show(strError);
			}
			finally
			{
				// Null check as in DateiOeffnenUndSaven: if creating Application
				// throws, there is no Word instance to quit.
				if (wordApp != null)
				{
					wordApp.Quit();
					wordApp.Dispose();
				}
			}
		}
	}
}
