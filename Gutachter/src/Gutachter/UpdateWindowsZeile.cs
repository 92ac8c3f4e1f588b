/*
 * Writes the current case's number, reference and subject into the main form's title bar, with
 * labels chosen by case type. It looks up the GutachtenIDs row for GlobalData.GutachtenID and asks
 * GutachtenIDManager for the type; with no row, or a type that none of the branches covers, the
 * title stays as it was. Errors are only logged.
 */
using System;

using DevExpress.Xpo;
using static FendaRix.GlobalData;
using GutachterDBV60;
namespace Gutachter
{
	/// <summary>
	/// Summary description for UpdateWindowsZeile.
	/// </summary>
	public class UpdateWindowsZeile
	{
		public UpdateWindowsZeile()
		{
			
		}
		#region Funktionen
		
		/// <summary>
		/// Die Titelzeile um die Daten des aktuellen Gutachten erweitern
		/// </summary>
		public static void ShowDataInWinZeile(Form1 Form)
		{
			try
			{
				GutachterDBV60.GutachtenIDs o = (GutachterDBV60.GutachtenIDs)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachterDBV60.GutachtenIDs), new DevExpress.Data.Filtering.BinaryOperator("GutachtenID", GlobalData.GutachtenID));
				if(o!= null)
				{
					GutachtenIDManager man =  new GutachtenIDManager();
					GutachtenTyp typ = man.GetGutachtenTyp(GlobalData.GutachtenID);

					// The branches differ only in labels: Aktenzeichen appears as Aktenzeichen,
					// Kundenzeichen or VS-Nr, and Sache appears as Sache or Objekt.
					if(typ == GutachtenTyp.Gerichtlich)
						Form.Text = string.Format("Gutachten Manager        ( Gutachtennr:{0}   Aktenzeichen:{1}   Sache:{2} )", o.GutachtenID, o.Aktenzeichen, o.Sache);
                if (typ == GutachtenTyp.PrivatMuendlich || typ == GutachtenTyp.PrivatSchriftlich)
                    Form.Text = string.Format("Gutachten Manager        ( Gutachtennr:{0}   Kundenzeichen:{1}   Sache:{2} )", o.GutachtenID, o.Aktenzeichen, o.Sache);
					if(typ == GutachtenTyp.Versicherung)
						Form.Text = string.Format("Gutachten Manager        ( Gutachtennr:{0}   VS-Nr:{1}   Objekt:{2} )", o.GutachtenID, o.Aktenzeichen, o.Sache);
				}
			}
			catch(Exception ex)
			{
				string strEx = string.Format("Fehler beim suchen des Gutachtens  Grund={0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);
			}
			finally
			{
				// With DBCoseAfterUse set, the session is disconnected after success and failure
				// alike.
				if(GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}
		}
		#endregion
	}
}
