/*
 * Switches the stored data to Austria in three steps: it saves parameter 2010, empties the court
 * address pool, then refills the pool with a copy of every Austrian court record. All of this goes
 * through the default XPO session.
 */
using DevExpress.Xpo;
using Gutachter;
using GutachterDBV60;

namespace GutachterManager.StartupWizard.InstallWizard
{
	/// <summary>
	/// Stellt die Daten auf Österreich um: Mehrwertsteuer 20 % (Parameter 2010) und die
	/// österreichischen Gerichte als Gerichtsadressen-Pool.
	/// </summary>
	public class SetToOesterreich
	{
		public void DoWork()
		{
			GlobalData.Parameter.SaveParameter(2010, "20");

			// Deleting runs over a list snapshot of the pool, so removing objects cannot change
			// the collection while it is being enumerated.
			foreach (GerichtsAdressDatenPool alt in new System.Collections.Generic.List<GerichtsAdressDatenPool>(new XPCollection<GerichtsAdressDatenPool>(Session.DefaultSession)))
				alt.Delete();
			foreach (GerichtsAdressOesterreich at in new XPCollection<GerichtsAdressOesterreich>(Session.DefaultSession))
			{
				// Each copy is a new pool object saved on its own, field by field, from the
				// Austrian record.
				new GerichtsAdressDatenPool(Session.DefaultSession)
				{
					BezeichnungGericht = at.BezeichnungGericht,
					KurzBezeichnungGericht = at.KurzBezeichnungGericht,
					GerichtAnschrift1 = at.GerichtAnschrift1,
					GerichtAnschrift2 = at.GerichtAnschrift2,
					GerichtAnschrift3 = at.GerichtAnschrift3,
					Strasse = at.Strasse,
					Postfach = at.Postfach,
					Plz = at.Plz,
					Stadt = at.Stadt,
					Telefon = at.Telefon,
					Fax = at.Fax,
					EMail1 = at.Email1,
					EMail2 = at.EMail2,
					EMail3 = at.EMail3
				}.Save();
			}
		}
	}
}
