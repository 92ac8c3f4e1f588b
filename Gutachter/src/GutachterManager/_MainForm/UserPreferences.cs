using System;
using System.IO;
using System.Xml.Linq;

namespace GutachterManager._MainForm
{
	/// <summary>
	/// Fenstergröße, -lage und -zustand des Hauptfensters, je Benutzer in
	/// AppData\GutachtenManager65\config\UserPreferences.xml gespeichert.
	/// </summary>
	public class UserPreferences
	{
		public int WindowHeight { get; set; } = 768;
		public int WindowWidth { get; set; } = 1024;
		public int WindowTop { get; set; } = 0;
		public int WindowLeft { get; set; } = 0;
		/// <summary>
		/// FormWindowState as int; 2 = maximised.
		/// </summary>
		public int WindowState { get; set; } = 2;

		private static string FileName
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GutachtenManager65", "config", "UserPreferences.xml"); }
		}

		/// <summary>
		/// Reads the stored values; without a readable file the defaults above stand.
		/// </summary>
		public UserPreferences()
		{
			try
			{
				if (!File.Exists(FileName)) return;
				XElement werte = XElement.Load(FileName);
				WindowHeight = (int)werte.Element("WindowHeight");
				WindowWidth = (int)werte.Element("WindowWidth");
				WindowTop = (int)werte.Element("WindowTop");
				WindowLeft = (int)werte.Element("WindowLeft");
				WindowState = (int)werte.Element("WindowState");
			}
			catch (Exception) { }
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FileName));
			new XElement("UserPreferences",
				new XElement("WindowHeight", WindowHeight),
				new XElement("WindowWidth", WindowWidth),
				new XElement("WindowTop", WindowTop),
				new XElement("WindowLeft", WindowLeft),
				new XElement("WindowState", WindowState)).Save(FileName);
		}
	}
}
