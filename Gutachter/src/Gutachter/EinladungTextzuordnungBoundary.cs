/*
 * Finds the Word file name for an invitation number and report type by loading every
 * EinladungTextzuordnung record through the default XPO session and scanning them in memory.
 */
using DevExpress.Xpo;
using System;

namespace Gutachter
{
	public class EinladungTextzuordnungBoundary
	{
		public EinladungTextzuordnungBoundary()
		{
		}

		public static string GetWordDateiname(int EinladungsNr, string typ)
		{
			XPCollection cEinladungTextzuordnung;

			try
			{
				cEinladungTextzuordnung = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.EinladungTextzuordnung));
				foreach (GutachterDBV60.EinladungTextzuordnung EinladungTextzuordnung in cEinladungTextzuordnung)
				{
					if (EinladungTextzuordnung.EinladungsNr == EinladungsNr && EinladungTextzuordnung.GutachtenTyp == typ)
					{
						// Matching records with Word unset are skipped, so the first match that
						// has Word set wins.
						if (EinladungTextzuordnung.Word) return EinladungTextzuordnung.Dateiname;
					}
				}
			}
			catch (Exception ex)
			{
				string strDaten = string.Format("Fehler beim laden der Worddateiname Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strDaten);
				System.Windows.Forms.MessageBox.Show(strDaten);
			}

			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			// Reached both when nothing matches and after an error, so callers cannot tell the two
			// apart.
			return "";
		}

	}

}
