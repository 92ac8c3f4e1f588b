using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using Infragistics.Win.UltraWinGrid;

namespace Gutachter
{
	/// <summary>
	/// Gemeinsamer Aufbau der Stammdaten-Arbeitsbereiche wie TaetigkeitenParameter: oben die Tabelle
	/// (eine Abfrage über DatabaseUtilities), darunter die Felder des gewählten Eintrags und die Knöpfe
	/// "Neu anlegen", "Speichern" und "Löschen". Ein Klick in die Tabelle zeigt den Eintrag in den
	/// Feldern; die abgeleitete Klasse liest und schreibt ihn.
	/// </summary>
	public abstract class StammdatenTabelle : UserControlBase
	{
		protected Session session = null;
		protected UltraGrid ultraGrid1;
		private GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraButton ubNeu;
		private Infragistics.Win.Misc.UltraButton ubSpeichern;
		private Infragistics.Win.Misc.UltraButton ubLoeschen;
		private int m_FeldY = 24;

		protected StammdatenTabelle(string strTitel)
		{
			ultraGrid1 = new UltraGrid { Dock = DockStyle.Fill, Text = strTitel };
			ultraGrid1.Click += new EventHandler(ultraGrid1_Click);
			groupBox1 = new GroupBox { Dock = DockStyle.Bottom, Height = 60, Text = strTitel };
			Panel panelKnoepfe = new Panel { Dock = DockStyle.Bottom, Height = 50 };
			ubNeu = Knopf(panelKnoepfe, "Neu anlegen", 150);
			ubSpeichern = Knopf(panelKnoepfe, "Speichern", 350);
			ubLoeschen = Knopf(panelKnoepfe, "Löschen", 540);
			ubNeu.Click += delegate { Neu(); };
			ubSpeichern.Click += delegate { SpeichernUndNeuLaden(); };
			ubLoeschen.Click += delegate { LoeschenUndNeuLaden(); };
			Controls.Add(ultraGrid1);
			Controls.Add(groupBox1);
			Controls.Add(panelKnoepfe);
			Size = new Size(1000, 700);
		}

		private static Infragistics.Win.Misc.UltraButton Knopf(Panel panel, string strText, int x)
		{
			Infragistics.Win.Misc.UltraButton bt = new Infragistics.Win.Misc.UltraButton { Text = strText, Location = new Point(x, 8), Size = new Size(165, 34) };
			panel.Controls.Add(bt);
			return bt;
		}

		/// <summary>Adds a labelled field below the grid.</summary>
		protected T AddFeld<T>(string strLabel, T ctrl, int iBreite) where T : Control
		{
			groupBox1.Controls.Add(new Label { Text = strLabel, Location = new Point(11, m_FeldY + 3), Size = new Size(140, 20) });
			ctrl.Location = new Point(152, m_FeldY);
			ctrl.Size = new Size(iBreite, 22);
			groupBox1.Controls.Add(ctrl);
			m_FeldY += 32;
			groupBox1.Height = m_FeldY + 8;
			return ctrl;
		}

		public override bool ControlEinblenden()
		{
			// Each showing gets its own session on the default connection; ControlAusblenden
			// disconnects it.
			session = new Session();
			session.ConnectionString = Session.DefaultSession.ConnectionString;
			LoadRowDatas();
			ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			return true;
		}

		public override void ControlAusblenden()
		{
			if (session != null) session.Disconnect();
		}

		/// <summary>The highest number of the entries, 0 when there are none.</summary>
		protected int HoechsteNummer<T>(string strEigenschaft, Func<T, int> nummer)
		{
			XPCollection<T> coll = new XPCollection<T>(session);
			coll.Sorting.Add(new SortProperty(strEigenschaft, DevExpress.Xpo.DB.SortingDirection.Descending));
			foreach (T dat in coll)
				return nummer(dat);
			return 0;
		}

		/// <summary>The query that fills the grid; its first column identifies the entry.</summary>
		protected abstract string Abfrage { get; }

		protected void LoadRowDatas()
		{
			DataTable dt = DatabaseUtilities.GetDataTable(Abfrage);
			ultraGrid1.DataSource = dt;
			ClearFelder();
		}

		private void ultraGrid1_Click(object sender, EventArgs e)
		{
			if (ultraGrid1.Selected.Rows.Count > 0)
				ZeileAnzeigen(ultraGrid1.Selected.Rows[0].Cells[0].Value.ToString());
		}

		private void SpeichernUndNeuLaden()
		{
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return;
			}
			try
			{
				if (!Speichern()) return;
			}
			catch (Exception ex)
			{
				string message = string.Format("Fehler beim Speichern Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(message);
				MessageBox.Show(message);
			}
			LoadRowDatas();
		}

		private void LoeschenUndNeuLaden()
		{
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return;
			}
			if (MessageBox.Show("Soll der Eintrag wirklich gelöscht werden ?", "Gutachten Manager", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			try
			{
				Loeschen();
			}
			catch (Exception ex)
			{
				string message = string.Format("Fehler beim Löschen Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(message);
				MessageBox.Show(message);
			}
			LoadRowDatas();
		}

		/// <summary>Shows the entry whose first grid column holds this value.</summary>
		protected abstract void ZeileAnzeigen(string strSchluessel);

		/// <summary>Empties the fields for a new entry and proposes its number.</summary>
		protected abstract void Neu();

		/// <summary>Saves the fields; false when a required field is missing.</summary>
		protected abstract bool Speichern();

		/// <summary>Deletes the entry shown in the fields.</summary>
		protected abstract void Loeschen();
	}
}
