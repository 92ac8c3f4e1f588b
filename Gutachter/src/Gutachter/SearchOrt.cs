/*
 * Returns the place name for a postal code from the Deutschland table, or an empty string if the
 * lookup fails.
 */
using System;

using static FendaRix.GlobalData;
using DevExpress.Xpo;

using GutachterDBV60;
using DevExpress.Data.Filtering;
namespace Gutachter
{
	/// <summary>
	/// Summary description for SearchOrt.
	/// </summary>
	public class SearchOrt
	{
		public SearchOrt()
		{
		}

		public static string GetOrt(string strPlz)
		{
			try
			{
				GutachterDBV60.Deutschland de = (GutachterDBV60.Deutschland)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.Deutschland), new DevExpress.Data.Filtering.BinaryOperator("Plz", strPlz));
				// An unknown postal code leaves de null, and the resulting exception lands in the
				// catch, which gives the empty string.
				return de.Ort;
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			finally
			{
				// Runs after the return above as well, so the disconnect also happens on success.
				if(GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}
			return "";
		}
	}
}
