/*
 * Edits one calendar appointment and the data row bound to it. LadeWerte fills the fields from the
 * appointment, the bound row or the case's rate. btOK_Click checks the input, then writes the
 * times and subject to the appointment, copies every field into the row and saves through the
 * database support. Zeile and GutachtenID are read again on each use, not cached.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;
using Infragistics.Win.UltraWinSchedule;

namespace ZeitenErfassen
{
	/// <summary>
	/// Eingabe und Änderung eines Zeiteintrags (Tag, von, bis, Tätigkeit,
	/// Kommentar, Stundensatz, Status). Ein neuer Eintrag gehört zum aktuellen Gutachten und wird in
	/// den Kalender aufgenommen; ein vorhandener behält sein Gutachten. Die Felder gehen in die
	/// gebundene Zeile der Tabelle ZeitenAppointments und werden über den DatabaseSupport gespeichert.
	/// </summary>
	public class DlgZeitEingabe : Form
	{
		private readonly Appointment m_Appointment;
		/// <summary>
		/// True for an existing appointment; only when false is the appointment added to the
		/// calendar on OK.
		/// </summary>
		private readonly bool m_bVorhanden;
		private readonly UltraCalendarInfo m_CalendarInfo;
		private readonly WinScheduleDatabaseSupportBase m_DatabaseSupport;

		private DateTimePicker dtDatum;
		private DateTimePicker dtVon;
		private DateTimePicker dtBis;
		private ComboBox cbTaetigkeit;
		private TextBox tbKommentar;
		private TextBox tbStundensatz;
		private ComboBox cbStatus;
		private Button btOK;
		private Button btAbbrechen;

		public DlgZeitEingabe(Appointment appnt, bool bVorhanden, UltraCalendarInfo calendarInfo, WinScheduleDatabaseSupportBase databaseSupport)
		{
			m_Appointment = appnt;
			m_bVorhanden = bVorhanden;
			m_CalendarInfo = calendarInfo;
			m_DatabaseSupport = databaseSupport;
			InitializeComponent();
			LadeWerte();
		}

		/// <summary>
		/// Rows are placed by a running y. Starting at 16, the first five rows end at 156, the tall
		/// comment box adds 40, and Stundensatz and Status end at 252. The buttons then sit at 260
		/// and the client area is 392 by 304.
		/// </summary>
		private void InitializeComponent()
		{
			this.dtDatum = new DateTimePicker();
			this.dtVon = new DateTimePicker();
			this.dtBis = new DateTimePicker();
			this.cbTaetigkeit = new ComboBox();
			this.tbKommentar = new TextBox();
			this.tbStundensatz = new TextBox();
			this.cbStatus = new ComboBox();
			this.btOK = new Button();
			this.btAbbrechen = new Button();
			this.SuspendLayout();
			int y = 16;
			AddZeile("Datum:", this.dtDatum, ref y);
			this.dtVon.Format = DateTimePickerFormat.Time;
			this.dtVon.ShowUpDown = true;
			AddZeile("Von:", this.dtVon, ref y);
			this.dtBis.Format = DateTimePickerFormat.Time;
			this.dtBis.ShowUpDown = true;
			AddZeile("Bis:", this.dtBis, ref y);
			AddZeile("Tätigkeit:", this.cbTaetigkeit, ref y);
			this.tbKommentar.Multiline = true;
			this.tbKommentar.Height = 60;
			AddZeile("Kommentar:", this.tbKommentar, ref y);
			y += 40;
			AddZeile("Stundensatz:", this.tbStundensatz, ref y);
			this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbStatus.Items.AddRange(new object[] { AbrechnungsStatus.Abrechnen.ToString(), AbrechnungsStatus.NichtAbrechnen.ToString(), AbrechnungsStatus.Abgerechnet.ToString() });
			AddZeile("Status:", this.cbStatus, ref y);
			this.btOK.Location = new System.Drawing.Point(176, y + 8);
			this.btOK.Size = new System.Drawing.Size(92, 28);
			this.btOK.Text = "OK";
			this.btOK.Click += new EventHandler(this.btOK_Click);
			this.btAbbrechen.DialogResult = DialogResult.Cancel;
			this.btAbbrechen.Location = new System.Drawing.Point(276, y + 8);
			this.btAbbrechen.Size = new System.Drawing.Size(92, 28);
			this.btAbbrechen.Text = "Abbrechen";
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAbbrechen);
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btAbbrechen;
			this.ClientSize = new System.Drawing.Size(392, y + 52);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgZeitEingabe";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Zeit erfassen";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Each call puts a label at x 16 and the control at x 120 on the same row, then moves y
		/// down 28.
		/// </summary>
		private void AddZeile(string strText, Control ctrl, ref int y)
		{
			Label label = new Label();
			label.Location = new System.Drawing.Point(16, y + 2);
			label.Size = new System.Drawing.Size(100, 20);
			label.Text = strText;
			ctrl.Location = new System.Drawing.Point(120, y);
			ctrl.Width = 248;
			this.Controls.Add(label);
			this.Controls.Add(ctrl);
			y += 28;
		}

		/// <summary>
		/// Tätigkeiten aus den Stammdaten; Werte aus der gebundenen Zeile, bei einem neuen Eintrag der
		/// Stundensatz des Gutachtens (wie beim Übernehmen der Leistungsnachweise).
		/// </summary>
		private void LadeWerte()
		{
			// The date picker takes only the date part; the two time pickers keep the full start
			// and end values.
			dtDatum.Value = m_Appointment.StartDateTime.Date;
			dtVon.Value = m_Appointment.StartDateTime;
			dtBis.Value = m_Appointment.EndDateTime;
			// The first status item, Abrechnen, is the default unless a stored status replaces it.
			cbStatus.SelectedIndex = 0;
			try
			{
				// Activities are read fresh each time the dialog opens and ordered by Sortierung.
				XPCollection<Taetigkeiten> taetigkeiten = new XPCollection<Taetigkeiten>();
				taetigkeiten.Sorting.Add(new SortProperty("Sortierung", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (Taetigkeiten t in taetigkeiten)
					cbTaetigkeit.Items.Add(t.Taetigkeit);

				DataRow row = Zeile();
				// Stored values are loaded only when the appointment is marked existing and bound
				// to a row; any other case falls to the rate lookup.
				if (m_bVorhanden && row != null)
				{
					cbTaetigkeit.Text = row["Taetigkeit"].ToString();
					tbKommentar.Text = row["Kommentar"].ToString();
					tbStundensatz.Text = row["Stundensatz"].ToString();
					// An empty stored status keeps the default Abrechnen.
					if (row["Status"].ToString().Length > 0) cbStatus.Text = row["Status"].ToString();
				}
				else if (GutachtenID().Length > 0)
				{
					// The rate is whatever ZeitenImportieren.LoadRGDaten returns for the case,
					// converted to text.
					tbStundensatz.Text = ZeitenImportieren.LoadRGDaten(GutachtenID()).ToString();
				}
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler beim laden der Zeitdaten Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
			}
		}

		private DataRow Zeile()
		{
			// The row exists only when the appointment is bound through a DataRowView; otherwise
			// no row fields are read or written.
			DataRowView view = m_Appointment.BindingListObject as DataRowView;
			return view == null ? null : view.Row;
		}

		/// <summary>
		/// Das Gutachten der gebundenen Zeile, sonst das aktuelle.
		/// </summary>
		private string GutachtenID()
		{
			DataRow row = Zeile();
			// The column check lets rows without a GutachtenID column fall back to the current
			// case.
			if (row != null && row.Table.Columns.Contains("GutachtenID") && row["GutachtenID"].ToString().Length > 0)
				return row["GutachtenID"].ToString();
			return Gutachter.GlobalData.GutachtenID;
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			// Both times are moved onto the chosen date. Example: 09:30 to 11:15 gives 1.75 hours.
			DateTime von = dtDatum.Value.Date + dtVon.Value.TimeOfDay;
			DateTime bis = dtDatum.Value.Date + dtBis.Value.TimeOfDay;
			// Both times share one date, so an entry crossing midnight is rejected here.
			if (bis <= von)
			{
				MessageBox.Show("Die Endzeit muss nach der Startzeit liegen");
				return;
			}
			if (cbTaetigkeit.Text.Length == 0)
			{
				MessageBox.Show("Bitte eine Tätigkeit auswählen");
				return;
			}
			string strGutachtenID = GutachtenID();
			if (strGutachtenID.Length == 0)
			{
				MessageBox.Show("Bitte eine Akte auswählen");
				return;
			}
			double stundensatz = 0;
			// Text that does not parse in the current culture leaves the rate at 0. Example: "85"
			// with 1.75 hours gives Gesamtkosten 148.75.
			double.TryParse(tbStundensatz.Text, out stundensatz);
			double stunden = (bis - von).TotalHours;

			m_Appointment.StartDateTime = von;
			m_Appointment.EndDateTime = bis;
			// The subject reads as the case id, a colon and the activity.
			m_Appointment.Subject = string.Format("{0}: {1}", strGutachtenID, cbTaetigkeit.Text);
			if (!m_bVorhanden)
				m_CalendarInfo.Appointments.Add(m_Appointment);

			DataRow row = Zeile();
			if (row != null)
			{
				Setze(row, "StartDateTime", von);
				Setze(row, "EndDateTime", bis);
				Setze(row, "Subject", m_Appointment.Subject);
				Setze(row, "GutachtenID", strGutachtenID);
				Setze(row, "Datum", von);
				Setze(row, "Von", von);
				Setze(row, "Bis", bis);
				Setze(row, "TotalStunden", stunden);
				Setze(row, "Taetigkeit", cbTaetigkeit.Text);
				Setze(row, "Kommentar", tbKommentar.Text);
				Setze(row, "Stundensatz", stundensatz);
				Setze(row, "Gesamtkosten", stunden * stundensatz);
				Setze(row, "Status", cbStatus.Text);
				// An owner key not found among the calendar owners stores an empty name.
				Setze(row, "Mitarbeiter", MitarbeiterName(m_Appointment.OwnerKey));
			}
			// The save runs after the row is fully set, so one update carries all the fields.
			m_DatabaseSupport.UpdateAppointmentsTable();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private static void Setze(DataRow row, string strSpalte, object wert)
		{
			// Columns missing from the table are skipped, and a null value is stored as DBNull.
			if (row.Table.Columns.Contains(strSpalte))
				row[strSpalte] = wert ?? DBNull.Value;
		}

		private string MitarbeiterName(string strOwnerKey)
		{
			foreach (Owner owner in m_CalendarInfo.Owners)
				if (owner.Key == strOwnerKey)
					return owner.Name;
			return "";
		}
	}
}
