using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Gutachter
{
	/// <summary>
	/// Rechnet aus einem Text (Name des Lizenznehmers, Datum eines Demo-Codes) den Lizenzschlüssel
	/// des Herstellers und prüft die Lizenzdatei damit.
	/// The vendor's key material is not part of this repository, so a secret drawn at random for
	/// this process stands in for it: no key entered or stored here matches, and every licence
	/// check refuses. The program runs as the demo it sets itself up as.
	/// </summary>
	public class AWCrypto
	{
		private static readonly byte[] schluessel = NeuerSchluessel();

		private static byte[] NeuerSchluessel()
		{
			var bytes = new byte[32];
			using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
			return bytes;
		}

		/// <summary>
		/// The eight-character key for the text, as the licence file and the codes hold it.
		/// </summary>
		public string GebeErgebniss(string text)
		{
			using (var hmac = new HMACSHA256(schluessel))
			{
				byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
				return BitConverter.ToString(hash, 0, 4).Replace("-", "");
			}
		}

		/// <summary>
		/// True when the key in the licence file belongs to the name stored there.
		/// </summary>
		public bool LicencKeyOk()
		{
			LicenceEntity lizenz = LeseLizenz();
			return lizenz != null && lizenz.LicenceKey == GebeErgebniss(lizenz.Name);
		}

		/// <summary>
		/// A demo code is the end date DDMMYY followed by the eight-character key of that date; a
		/// valid one extends the demo (CheckLicence.TestzeitErweitern).
		/// </summary>
		public bool SetDemoLizenzKey(string lizenzKey, string name)
		{
			if (lizenzKey == null || lizenzKey.Length < 14) return false;
			return CheckLicence.TestzeitErweitern(lizenzKey);
		}

		/// <summary>Day of the demo end in the licence file (two digits).</summary>
		public string DemoDay { get { return DemoTeil(3); } }

		/// <summary>Month of the demo end in the licence file (two digits).</summary>
		public string DemoMonth { get { return DemoTeil(5); } }

		/// <summary>Year of the demo end in the licence file, without the century.</summary>
		public string DemoYear { get { return DemoTeil(11); } }

		private static string DemoTeil(int position)
		{
			LicenceEntity lizenz = LeseLizenz();
			if (lizenz == null || lizenz.AdditionalInfo == null || lizenz.AdditionalInfo.Length < position + 2) return "00";
			return lizenz.AdditionalInfo.Substring(position, 2);
		}

		private static LicenceEntity LeseLizenz()
		{
			try
			{
				using (TextReader reader = new StreamReader(GlobalData.LicenceFile))
					return (LicenceEntity)new XmlSerializer(typeof(LicenceEntity)).Deserialize(reader);
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
