/*
 * Rewrites one appSettings value in GutachterManager.exe.config in the start-up folder: ChangeKey
 * for a given key, UpdateKey for DBPath. Each walks the children of configuration/appSettings,
 * sets the value attribute of the first entry whose key matches, and saves the file even if
 * nothing matched. Load and save errors are shown and logged, not thrown.
 */
using System;

using System.Windows.Forms;
using System.Xml;

namespace Gutachter
{
	/// <summary>
	/// Summary description for UpdateAppConfig.
	/// </summary>
	public class UpdateAppConfig
	{
		public UpdateAppConfig()
		{
			
		}

		public static void ChangeKey(string strKey, string strValue)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				string strPath = Application.StartupPath +  "\\GutachterManager.exe.config";
				doc.Load(strPath);

				XmlNode node = doc.SelectSingleNode("configuration/appSettings");
				// A missing appSettings section leaves node null and makes the foreach throw into
				// the outer catch.
				foreach (XmlNode n in node)
				{
					try
					{
						// Elements without a key or value attribute also throw here and are
						// skipped by the empty catch.
						if(n.Attributes["key"].Value != null )
						{
							if(n.Attributes["key"].Value == strKey)
							{
								n.Attributes["value"].Value  = strValue;
								break;
							}
						}
					}
						// oft kommt bei Kommentaren eine Exception
						// das Tryconcatch soll die Kommentare ausbügeln
					catch
					{
					}
				}
				doc.Save(strPath);
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Fehler beim update des Konfigurationsfiles Grund = {0}", ex.Message);
				MessageBox.Show(strEx);
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);		
			}
            
		}


		/// <summary>
		/// Aktualisiert den Pfad in der Config-Datei
		/// </summary>
		public static void UpdateKey(string strPath)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				string strPathFile = Application.StartupPath +  "\\GutachterManager.exe.config";
				doc.Load(strPathFile);

				XmlNode node = doc.SelectSingleNode("configuration/appSettings");
				foreach (XmlNode n in node)
				{
					try
					{
						if(n.Attributes["key"].Value != null )
						{
							// Same walk as ChangeKey, with the key fixed to DBPath.
							if(n.Attributes["key"].Value == "DBPath")
							{
								n.Attributes["value"].Value  = strPath;
								break;
							}
						}
					}
						// oft kommt bei Kommentaren eine Exception
						// das Tryconcatch soll die Kommentare ausbügeln
					catch
					{
					}
				}
				doc.Save(strPathFile);
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Fehler beim update des Konfigurationsfiles Grund = {0}", ex.Message);
				MessageBox.Show(strEx);
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);		
			}
		}
	}
}
