using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Akten Übersicht": listet alle Akten; ein Doppelklick (oder Enter) macht
	/// die gewählte Akte zur aktuellen (GlobalData.GutachtenID), merkt sie als letzte Akte des
	/// Arbeitsplatzes und zeigt sie in der Titelzeile.
	/// </summary>
	public class UebersichtGutachten : UserControlBase
	{
		private readonly Form1 m_Form;
		public DataGridView dgAkten;
		private readonly DateiViewer dateiViewer;

		public UebersichtGutachten(Form1 fm)
		{
			m_Form = fm;
			fm.m_GutachtenUebersicht = this;
			dgAkten = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				MultiSelect = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
			};
			dgAkten.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) AkteAuswaehlen(e.RowIndex); };
			dgAkten.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter && dgAkten.CurrentRow != null)
				{
					AkteAuswaehlen(dgAkten.CurrentRow.Index);
					e.Handled = true;
				}
			};
			Controls.Add(dgAkten);
			var knoepfe = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			foreach (var knopf in new[] { new Button { Text = "Angebot" }, new Button { Text = "Auftragsbestätigung" } })
			{
				knopf.AutoSize = true;
				knopf.Click += (s, e) => DokumentErstellen(((Button)s).Text);
				knoepfe.Controls.Add(knopf);
			}
			Controls.Add(knoepfe);
			// the documents of the current case, below the list
			dateiViewer = new DateiViewer { Dock = DockStyle.Bottom, Height = 250 };
			Controls.Add(dateiViewer);
			Name = "UebersichtGutachten";
		}

		public override bool ControlEinblenden()
		{
			RefreshShowData();
			dateiViewer.UpdatePath();
			return true;
		}

		/// <summary>
		/// Reloads the list, newest case first, and marks the current case.
		/// </summary>
		public void RefreshShowData()
		{
			var tabelle = new DataTable();
			foreach (string spalte in new[] { "Gutachtennr", "Aktenzeichen", "Sache", "Auftraggeber", "Datum", "Status" })
				tabelle.Columns.Add(spalte);
			var akten = new XPCollection<GutachtenIDs>(Session.DefaultSession);
			akten.Sorting.Add(new SortProperty("ID", SortingDirection.Descending));
			foreach (GutachtenIDs akte in akten)
				tabelle.Rows.Add(akte.GutachtenID, akte.Aktenzeichen, akte.Sache, akte.Auftraggeber,
					akte.Datum == DateTime.MinValue ? "" : akte.Datum.ToShortDateString(), akte.Status);
			dgAkten.DataSource = tabelle;
			foreach (DataGridViewRow zeile in dgAkten.Rows)
				if ((string)zeile.Cells[0].Value == GlobalData.GutachtenID)
					dgAkten.CurrentCell = zeile.Cells[0];
		}

		/// <summary>
		/// "Angebot" öffnet das Angebot (ohne Akte); "Auftragsbestätigung" macht die gewählte Zeile
		/// zur aktuellen Akte und öffnet ihre Bestätigung, bei gerichtlichen Akten die an das Gericht.
		/// </summary>
		private void DokumentErstellen(string knopf)
		{
			if (knopf == "Angebot")
			{
				new DlgAngebot().ShowDialog();
				return;
			}
			if (dgAkten.CurrentRow == null) return;
			AkteAuswaehlen(dgAkten.CurrentRow.Index);
			Form dlg = new GutachtenIDManager().GetGutachtenTyp(GlobalData.GutachtenID) == GutachtenTyp.Gerichtlich
				? new DlgAuftragBestaetigenGericht() : (Form)new DlgAuftragsbestätigung();
			dlg.ShowDialog();
		}

		private void AkteAuswaehlen(int zeile)
		{
			string gutachtenID = (string)dgAkten.Rows[zeile].Cells[0].Value;
			GlobalData.GutachtenID = gutachtenID;
			GutachtenIDManager.GetGutachtenIDs(gutachtenID);
			DBLetzeAkteBoundary.WriteLastGutachtenID(GlobalData.TerminalNo, gutachtenID);
			UpdateWindowsZeile.ShowDataInWinZeile(m_Form);
			dateiViewer.UpdatePath();
		}
	}
}
