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
	/// Arbeitsplatzes und zeigt sie in der Titelzeile. Die Knöpfe darüber legen eine Akte an
	/// (DlgAktenArtAuswaehlen), ändern, kopieren oder löschen die gewählte.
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
			foreach (var knopf in new[] { new Button { Text = "Neue Akte" }, new Button { Text = "Akte ändern" },
				new Button { Text = "Akte kopieren" }, new Button { Text = "Akte löschen" },
				new Button { Text = "Angebot" }, new Button { Text = "Auftragsbestätigung" } })
			{
				knopf.AutoSize = true;
				knopf.Click += (s, e) =>
				{
					string text = ((Button)s).Text;
					if (text == "Angebot" || text == "Auftragsbestätigung") DokumentErstellen(text); else AkteBearbeiten(text);
				};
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
			UpdateWindowsZeile.ShowDataInWinZeile(m_Form);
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
		/// "Neue Akte" fragt die Aktenart ab und öffnet deren Dialog zum Anlegen; die anderen Knöpfe
		/// machen die gewählte Zeile zur aktuellen Akte und ändern (Dialog ihrer Art), kopieren
		/// oder löschen sie.
		/// </summary>
		private void AkteBearbeiten(string knopf)
		{
			string art = null;
			if (knopf == "Neue Akte")
			{
				var dlgArt = new DlgAktenArtAuswaehlen();
				if (dlgArt.ShowDialog() != DialogResult.OK) return;
				art = dlgArt.GutachtenArt;
			}
			else
			{
				if (dgAkten.CurrentRow == null) return;
				AkteAuswaehlen(dgAkten.CurrentRow.Index);
				GutachtenTyp typ = new GutachtenIDManager().GetGutachtenTyp(GlobalData.GutachtenID);
				art = typ == GutachtenTyp.Gerichtlich ? "GERICHT" : typ == GutachtenTyp.Versicherung ? "VERSICHERUNG" : "PRIVAT";
			}
			bool neu = knopf == "Neue Akte";
			if (neu || knopf == "Akte ändern")
			{
				Form dlg = art == "GERICHT" ? new DlgGerichtsAkteNeu(neu) : art == "PRIVAT" ? (Form)new DlgPrivatAkteNeu(neu) : new DlgVersicherungsAkteNeu(neu);
				if (dlg.ShowDialog() == DialogResult.OK && neu)
					DBLetzeAkteBoundary.WriteLastGutachtenID(GlobalData.TerminalNo, GlobalData.GutachtenID);
			}
			if (knopf == "Akte kopieren")
				new CopyGutachten().KopiereGutachten(GlobalData.GutachtenID);
			if (knopf == "Akte löschen" && MessageBox.Show(string.Format("Akte {0} wirklich löschen ?", GlobalData.GutachtenID), "GM", MessageBoxButtons.YesNo) == DialogResult.Yes
				&& GutachtenLoeschenUtility.LoescheGutachten(GlobalData.GutachtenID))
			{
				GlobalData.GutachtenID = "";
				m_Form.Text = "Gutachten Manager";
			}
			UpdateWindowsZeile.ShowDataInWinZeile(m_Form);
			RefreshShowData();
			dateiViewer.UpdatePath();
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
