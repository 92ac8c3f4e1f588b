/*
 * Resolves the expert of the current case: the name comes from the GutachtenIDs data for
 * GlobalData.GutachtenID, and the short code comes from the Sachverstaendige row with that name.
 */
using System;

using static FendaRix.GlobalData;
using DevExpress.Xpo;

using GutachterDBV60;
namespace Gutachter
{
	/// <summary>
	/// Summary description for SachverstaendigerUtil.
	/// </summary>
	public class SachverstaendigerUtil
	{
		public SachverstaendigerUtil()
		{
		}


		/// <summary>
		/// Has no try block, so any exception from the lookup reaches the caller.
		/// </summary>
		public static string GetSachverstaendigerName()
		{
			GutachtenIDs ids = GutachtenDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID);
			return ids.Sachverstaendiger;

		}

		public static string GetSachverstaendigerKuerzel()
		{
			// Stays empty when no row matches or the lookup fails; failures are also logged and
			// shown.
			string strKuerzel = "";
			try
			{
				GutachtenIDs ids = GutachtenDatenUtil.GetGutachtenIDs(GlobalData.GutachtenID);
				string strSV = ids.Sachverstaendiger;
				// The name is passed as a criteria parameter, so its characters need no escaping.
				GutachterDBV60.Sachverstaendige sv = DevExpress.Xpo.Session.DefaultSession.FindObject<GutachterDBV60.Sachverstaendige>(
				DevExpress.Data.Filtering.CriteriaOperator.Parse("[Sachverstaendiger] = (?)",strSV));
				if(sv != null)
					strKuerzel = sv.KuerzelSachverstaendiger;
			
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Fehler GetSachverstaendigerKuerzel  Grund = {0}", ex.Message);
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
