using System;
using Infragistics.Win.UltraWinGrid;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using static FendaRix.GlobalData;

using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Summary description for Programm.
	/// </summary>
	public class ProgrammErtmalsGestartet
	{
		public ProgrammErtmalsGestartet()
		{
			
		}

		/// <summary>
		/// Überprüft die Parameter ob das Programm bereits einmal gestartet wurde
		/// </summary>
		public static bool IsStartFirstTime()
		{
			string strParameter =  GlobalData.Parameter.GetParameter(2000);

			if( strParameter == "0" )
				return true;
			else
				return false;
		}

		/// <summary>
		/// Markiert das Programm in den Parametern
		/// als bereits gestartet
		/// </summary>
		public static void SetProgramGestartet()
		{
			try
			{
				DevExpress.Data.Filtering.GroupOperator ops = new GroupOperator();
				ops.Operands.Add(new BinaryOperator("ParameterID", "2000", BinaryOperatorType.Equal));
			
				// When no row 2000 exists nothing is created, so the program keeps reporting a
				// first start.
				GutachterDBV60.Parameter p = (GutachterDBV60.Parameter) DevExpress.Xpo.Session.DefaultSession.FindObject( typeof(GutachterDBV60.Parameter), ops);
				if(p!=null)
				{
					p.Wert = "2"; // wert>0
					if(FendaRix.GlobalData.DBReadOnlyModus == false)
					{
						p.Save();
					}
					else
						NurLesemodeMelden();
				}
			}
			catch(Exception ex)
			{
				// Failures are only logged, without a message to the user.
				string strEx = string.Format("Fehler beim saven der Parameter.  Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strEx);
			}
			finally
			{
				if(GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
			}
		}

		// WPF in a method of its own: Mono has no WPF and could not compile SetProgramGestartet with it
		private static void NurLesemodeMelden()
		{
			System.Windows.MessageBox.Show("Datenbank ist im Nur-Lesemode");
		}
	}
}
