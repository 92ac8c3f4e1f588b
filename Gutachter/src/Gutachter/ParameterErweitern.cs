/*
 * Writes a new Parameter record built from a number, an ID, a value and a remark, unless the
 * database is read-only, in which case a message is shown and nothing is saved. Failures are shown
 * and logged at error level instead of being thrown.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using static FendaRix.GlobalData;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Summary description for ParameterErweitern.
	/// </summary>
	public class ParameterErweitern
	{
		public ParameterErweitern()
		{

		}
		#region Funktionen
		
		public static void CheckParameter()
		{
			try
			{
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Error Read Parameter Grund={0}", ex.Message);
				MessageBox.Show(strEx);
				FendaRix.GlobalData.Logger.Logger.Error(strEx);
			}
		}
		/// <summary>
		/// Einen neuen Parameter speichern
		/// </summary>
		public static void NewPara(int  Nummer, int ParameterID, string Wert, string Bezeichnung)
		{
			try
			{
				GutachterDBV60.Parameter p = new GutachterDBV60.Parameter();
				p.Nummer = Nummer;
				p.ParameterID = ParameterID;
				p.Wert = Wert;
				// The Bezeichnung argument is stored in the Bemerkung property.
				p.Bemerkung = Bezeichnung;
				if(FendaRix.GlobalData.DBReadOnlyModus == false)
				{
					// No check is made for an existing record with the same ParameterID; a
					// duplicate is inserted unless the database rejects it, and such a rejection
					// ends in the catch below.
					p.Save();
				}
				else
					MessageBox.Show("Datenbank ist im Nur-Lesemode");
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Error Save Parameter Grund={0}", ex.Message);
				MessageBox.Show(strEx);
				FendaRix.GlobalData.Logger.Logger.Error(strEx);
				
			}
			
		}  
		#endregion
	}
}
