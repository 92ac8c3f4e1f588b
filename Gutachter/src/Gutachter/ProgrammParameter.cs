using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Gutachter
{
	/// <summary>
	/// Die Startparameter des Arbeitsplatzes aus GMParameter.xml.
	/// </summary>
	public class ProgrammParameterData
	{
		/// <summary>
		/// Name des Arbeitsordners unter DatenbankPath, meistens "Daten".
		/// </summary>
		public string GM_Arbeitsordner = "Daten";

		/// <summary>
		/// Ordner über dem Arbeitsordner mit abschließendem Backslash; leer heißt Programmverzeichnis.
		/// </summary>
		public string DatenbankPath = "";

		public string TerminalNr = "1";

		/// <summary>
		/// Erst true, wenn der Assistent den Arbeitsordner angelegt oder verbunden hat.
		/// </summary>
		public bool DatenVerzeichnisAngelegt = false;

		public DateTime dateTime = DateTime.Now;
	}

	/// <summary>
	/// Liest und schreibt GMParameter.xml: im Programmverzeichnis, wenn die Datei dort liegt
	/// (GlobalData.ParameterDatenLocal), sonst unter AppData\GutachtenManager65\config.
	/// </summary>
	public class ProgrammParameter
	{
		private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ProgrammParameterData));

		private string FileName
		{
			get
			{
				if (GlobalData.ParameterDatenLocal)
					return Path.Combine(Application.StartupPath, "GMParameter.xml");
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GutachtenManager65", "config", "GMParameter.xml");
			}
		}

		/// <summary>
		/// Without a file (first start) the defaults are returned; null only when the file cannot be read.
		/// </summary>
		public ProgrammParameterData ReadParameter()
		{
			if (!File.Exists(FileName))
				return new ProgrammParameterData();
			try
			{
				using (var stream = File.OpenRead(FileName))
					return (ProgrammParameterData)serializer.Deserialize(stream);
			}
			catch (Exception ex)
			{
				FendaRix.GlobalData.Logger?.Logger.Error(string.Format("GMParameter.xml lesen Grund = {0}", ex.Message));
				return null;
			}
		}

		public void WriteParameter(ProgrammParameterData data)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FileName));
			using (var stream = File.Create(FileName))
				serializer.Serialize(stream, data);
		}

		public string GetGM_Arbeitsordner()
		{
			return (ReadParameter() ?? new ProgrammParameterData()).GM_Arbeitsordner;
		}

		public string GetTerminalNr()
		{
			return (ReadParameter() ?? new ProgrammParameterData()).TerminalNr;
		}

		public void SetTerminalNr(string terminalNr)
		{
			ProgrammParameterData data = ReadParameter() ?? new ProgrammParameterData();
			data.TerminalNr = terminalNr;
			WriteParameter(data);
		}

		public void SetDatenbankPath(string datenbankPath)
		{
			ProgrammParameterData data = ReadParameter() ?? new ProgrammParameterData();
			data.DatenbankPath = datenbankPath;
			WriteParameter(data);
		}
	}
}
