/*
 * Lists the court address pool in a read-only grid, loaded by a query each time the workspace is
 * shown and again after every button action. Three buttons and a double-click all go through
 * Bearbeiten, which tells the actions apart by the button text. New and edit open the address
 * dialog modally; delete asks for confirmation and removes the selected row by ID over OleDb.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Gerichtsadressen bearbeiten": listet den Adresspool der Gerichte
	/// (GerichtsAdressDatenPool), aus dem DlgGerichtAdresse beim Anlegen einer Akte die Anschrift
	/// übernimmt. Neu und Bearbeiten öffnen DlgGlobaleGerichtsAdresseBearbeiten, Löschen entfernt die
	/// gewählte Adresse.
	/// </summary>
	public class GerichtsdatenAnlegen : UserControlBase
	{
		public DataGridView dgGerichte;

		public GerichtsdatenAnlegen()
		{
			dgGerichte = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				MultiSelect = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
			};
			// A double-click on a data row acts like the Bearbeiten button; header clicks have
			// RowIndex -1 and are ignored.
			dgGerichte.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Bearbeiten("Bearbeiten"); };
			Controls.Add(dgGerichte);
			var knoepfe = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			foreach (string text in new[] { "Neue Gerichtsadresse", "Bearbeiten", "Löschen" })
			{
				var knopf = new Button { Text = text, AutoSize = true };
				// The button text is the action key, so these strings must match the comparisons
				// in Bearbeiten.
				knopf.Click += (s, e) => Bearbeiten(((Button)s).Text);
				knoepfe.Controls.Add(knopf);
			}
			Controls.Add(knoepfe);
			Name = "GerichtsdatenAnlegen";
		}

		/// <summary>
		/// Reloads the grid each time the workspace is shown and always reports success.
		/// </summary>
		public override bool ControlEinblenden()
		{
			Laden();
			return true;
		}

		public void Laden()
		{
			// Binding the DataTable creates the grid columns from the query, and these are the
			// column names Bearbeiten reads.
			dgGerichte.DataSource = DatabaseUtilities.GetDataTable("Select ID,GerichtAnschrift1,GerichtAnschrift2,GerichtAnschrift3,Strasse,Plz,Stadt,Telefon,Fax,EMail1 from GerichtsAdressDatenPool order by GerichtAnschrift1");
		}

		private void Bearbeiten(string knopf)
		{
			DataGridViewRow zeile = dgGerichte.CurrentRow;
			// Order matters here: a new address needs no selection, the selection check comes
			// before edit and delete, and only delete reaches the read-only check.
			if (knopf == "Neue Gerichtsadresse")
				new DlgGlobaleGerichtsAdresseBearbeiten().ShowDialog();
			else if (zeile == null)
				MessageBox.Show("Bitte zuerst eine Gerichtsadresse auswählen");
			else if (knopf == "Bearbeiten")
				new DlgGlobaleGerichtsAdresseBearbeiten(Convert.ToString(zeile.Cells["GerichtAnschrift1"].Value), Convert.ToString(zeile.Cells["GerichtAnschrift2"].Value),
					Convert.ToString(zeile.Cells["Strasse"].Value), Convert.ToString(zeile.Cells["Plz"].Value)).ShowDialog();
			else if (FendaRix.GlobalData.DBReadOnlyModus)
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
			else if (MessageBox.Show(string.Format("Gerichtsadresse {0} wirklich löschen ?", zeile.Cells["GerichtAnschrift1"].Value), "GM", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
					using (var con = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
					{
						con.Open();
						var cmd = new OleDbCommand("Delete from GerichtsAdressDatenPool where ID = ?", con);
						// The row's ID fills the positional placeholder of the OleDb command.
						cmd.Parameters.AddWithValue("ID", zeile.Cells["ID"].Value);
						cmd.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					string meldung = string.Format("Fehler beim Löschen der Gerichtsadresse Grund = {0}", ex.Message);
					FendaRix.GlobalData.Logger.Logger.Debug(meldung);
					MessageBox.Show(meldung);
				}
			}
			// Runs after every action, including cancel and error, so the grid shows the pool as
			// it now is.
			Laden();
		}
	}
}
