/*
 * Loads the schedule localisation rows and copies each row's German text into an Infragistics
 * ResourceCustomizer under its resource name. Init must run before SetResourceUltraSchedule;
 * otherwise col is null, the loop throws, and the catch only logs it.
 */
using System;

using Infragistics.Shared;

using DevExpress.Xpo;
using static FendaRix.GlobalData;
using GutachterDBV60;
namespace Gutachter
{
	/// <summary>
	/// Summary description for UltraScheduleLocalization.
	/// </summary>
	public class UltraScheduleLocalization
	{
		#region Membervariablen
		
		private XPCollection col;
		
		#endregion
		public UltraScheduleLocalization()
		{
		}
		#region Properties
		public void Init()
		{
			try
			{
				// XPCollection reads its rows on first enumeration, so the query runs in
				// SetResourceUltraSchedule rather than here.
				col = new XPCollection(DevExpress.Xpo.Session.DefaultSession, typeof(GutachterDBV60.UltraWinSchedule_Localization));
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Fehler beim Laden der UltraScheduleResource Grund={0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);
			}
			finally
			{
				if(GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}
		}
		public void SetResourceUltraSchedule(ResourceCustomizer rc)
		{
			try
			{
				foreach( GutachterDBV60.UltraWinSchedule_Localization rbloc in col)
				{
					// Name picks the resource string to replace, and Deutsch supplies the new
					// text.
					rc.SetCustomizedString(rbloc.Name, rbloc.Deutsch);
				}
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Fehler beim setzen der UltraScheduleResourceDaten Grund={0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);
			}
			finally
			{
				if(GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}
		}
		#endregion
	}
}
