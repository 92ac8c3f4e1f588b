using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GutachterManager.Properties
{
	/// <summary>
	/// Die Programmressourcen (Bilder der Schaltflächen) aus Resources.resx. Ein Bild, das dort
	/// nicht steht, ist null; die Schaltfläche zeigt dann nur ihren Text.
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("GutachterManager.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static CultureInfo Culture { get; set; }

		internal static Bitmap Word
		{
			get { return (Bitmap)ResourceManager.GetObject("Word", Culture); }
		}

		internal static Bitmap Textbaustein
		{
			get { return (Bitmap)ResourceManager.GetObject("Textbaustein", Culture); }
		}

		internal static Bitmap iconAuftragsbestaetigungPrivat
		{
			get { return (Bitmap)ResourceManager.GetObject("iconAuftragsbestaetigungPrivat", Culture); }
		}
	}
}
