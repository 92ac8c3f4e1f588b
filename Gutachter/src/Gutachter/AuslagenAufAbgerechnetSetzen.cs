/*
 * Marks a case's unbilled expenses as billed: it loads the Auslagen whose GutachtenID matches and
 * whose Abgerechnet is false, sets the flag and invoice number, and saves each one unless the
 * database is read-only.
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
	/// Summary description for AuslagenAufAbgerechnetSetzen.
	/// </summary>
	public class AuslagenAufAbgerechnetSetzen
	{
		public static bool Abrechnen(string GutachtenNr, string RgNr)
		{
			try
			{
				DevExpress.Data.Filtering.GroupOperator ops = new GroupOperator();
				ops.Operands.Add(new BinaryOperator("GutachtenID", GutachtenNr, BinaryOperatorType.Equal));
				ops.Operands.Add(new BinaryOperator("Abgerechnet",  false, BinaryOperatorType.Equal));

				DevExpress.Xpo.XPCollection<GutachterDBV60.Auslagen> colAuslagen = new XPCollection<GutachterDBV60.Auslagen>(ops);
				foreach(GutachterDBV60.Auslagen a in colAuslagen)
				{
					a.Abgerechnet = true;
					a.RechnungsNr = RgNr;
					// In read-only mode the message repeats for every matching expense, and the
					// method still returns true.
					if(FendaRix.GlobalData.DBReadOnlyModus == false)
					{
						a.Save() ;
					}
					else
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
			catch(Exception ex)
			{
				// Expenses saved before the failure stay billed.
				MessageBox.Show(ex.Message);
				return false;
			}
			return true;
		}
	}
}
