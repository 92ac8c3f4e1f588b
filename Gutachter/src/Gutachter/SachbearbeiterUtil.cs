/*
 * Resolves the handler of the current case: the name comes from the GutachtenIDs data for
 * GlobalData.GutachtenID, and the short code comes from the Sachbearbeiter row with that name.
 */
using System;

using static FendaRix.GlobalData;
using DevExpress.Xpo;

using GutachterDBV60;
namespace Gutachter
{
	/// <summary>
	/// Summary description for SachbearbeiterUtil.
	/// </summary>
	public class SachbearbeiterUtil
	{
		public SachbearbeiterUtil()
		{
		}


		/// <summary>
		/// Has no try block, so any exception from the lookup reaches the caller.
		/// </summary>
		public static string GetSachbearbeiterName()
		{
			GutachtenIDs ids = GutachtenDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID);
			return ids.Sachbearbeiter;

		}

		public static string GetSachbearbeiterKuerzel()
		{
			// Stays empty when no row matches or the lookup fails; failures are also logged and
			// shown.
			string strKuerzel = "";
			try
			{
				GutachtenIDs ids = GutachtenDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID);
				string strSB = ids.Sachbearbeiter;
				// The name is passed as a criteria parameter, so its characters need no escaping.
				GutachterDBV60.Sachbearbeiter sb = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.Sachbearbeiter>(
					DevExpress.Data.Filtering.CriteriaOperator.Parse("[Sachbearbeiter_] = (?)",strSB));
				if(sb != null)
					strKuerzel = sb.KuerzelSachbearbeiter;
			
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Fehler GetSachbearbeiterKuerzel  Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);
				System.Windows.Forms.MessageBox.Show(strEx);
			}
			finally
			{
				if(GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}
			return strKuerzel;
		}
	}
}
