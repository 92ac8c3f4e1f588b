/*
 * Marks one case's time entries that await billing as billed: it loads the entries whose
 * GutachtenID and Status match, sets the new status and invoice number, and saves each entry
 * unless the database is read-only.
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
	/// Summary description for AufwandAufAbgerechnetSetzen.
	/// </summary>
	public class AufwandAufAbgerechnetSetzen
	{
		
		public static bool Abrechnen(string GutachtenNr, string RgNr)
		{
			try
			{
				DevExpress.Data.Filtering.GroupOperator ops = new GroupOperator();
				ops.Operands.Add(new BinaryOperator("GutachtenID", GutachtenNr, BinaryOperatorType.Equal));
				ops.Operands.Add(new BinaryOperator("Status",  ZeitenErfassen.AbrechnungsStatus.Abrechnen.ToString(), BinaryOperatorType.Equal));

				DevExpress.Xpo.XPCollection<GutachterDBV60.ZeitenAppointments> colZeiten = new XPCollection<GutachterDBV60.ZeitenAppointments>(ops);
				foreach(GutachterDBV60.ZeitenAppointments z in colZeiten)
				{
					z.Status = ZeitenErfassen.AbrechnungsStatus.Abgerechnet.ToString();
					z.RechnungsNummer = RgNr;
					// In read-only mode the message appears once per matching entry, and the
					// method still returns true.
					if(FendaRix.GlobalData.DBReadOnlyModus == false)
					{
						z.Save() ;
					}
					else
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
			catch(Exception ex)
			{
				// Entries saved before the failure stay saved, but the result is false.
				MessageBox.Show(ex.Message);
				return false;
			}
			return true;
		}

			

	}
}
