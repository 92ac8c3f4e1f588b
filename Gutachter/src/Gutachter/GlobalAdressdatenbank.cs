/*
 * Edits the global address book, with a list of addresses on the left and one input per field on
 * the right, both built from the field-name array. Fields move between the inputs and an
 * AdressenGlobal object by reflection, looking each name up as a property, so every entry of
 * m_Felder must be a string property of that class. m_Adresse holds the selected address, and null
 * means the next save inserts. Each save or delete reloads the list through ControlEinblenden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DraroNia.DatabaseOperation.AdressenGlobal;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Globale Adressdatenbank": das Adressbuch aller Akten (Tabelle AdressenGlobal,
	/// über AdressenGlobalOP). Links die Adressen nach Firma und "Speichern unter", rechts die Felder der
	/// gewählten; Neu leert die Felder, Speichern fügt ein oder ändert, Löschen entfernt die Adresse.
	/// </summary>
	public class GlobalAdressdatenbank : UserControlBase
	{
		/// <summary>
		/// The order sets the order of the inputs on screen and the index into m_Eingaben; "Anrede"
		/// gets a combo box.
		/// </summary>
		private static readonly string[] m_Felder = { "Firma", "Anrede", "Title", "Vorname", "Name", "Position", "BriefAnrede", "SpeichernUnter",
			"Strasse", "Plz", "Stadt", "Land", "TelefonGeschaeftlich", "TelefonPrivat", "MobilTelefon", "FaxGeschaeftlich", "Email1", "Email2",
			"Webseite", "KundenNr", "VAT", "Bemerkung" };
		private Form1 m_MainForm;
		public ListBox lbAdressen;
		public readonly Control[] m_Eingaben = new Control[m_Felder.Length];
		/// <summary>
		/// Set by Anzeigen from the list selection, and null after Neu.
		/// </summary>
		private DataModels.AdressenGlobal m_Adresse;

		public GlobalAdressdatenbank(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			var felder = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			for (int i = 0; i < m_Felder.Length; i++)
			{
				felder.Controls.Add(new Label { Text = m_Felder[i], Location = new Point(12, 15 + i * 26), Size = new Size(140, 20) });
				m_Eingaben[i] = m_Felder[i] == "Anrede" ? new ComboBox() : (Control)new TextBox();
				m_Eingaben[i].Location = new Point(156, 12 + i * 26);
				m_Eingaben[i].Size = new Size(320, 22);
				felder.Controls.Add(m_Eingaben[i]);
			}
			string[] knoepfe = { "Neu", "Speichern", "Löschen" };
			for (int i = 0; i < knoepfe.Length; i++)
			{
				var knopf = new Button { Text = knoepfe[i], Location = new Point(156 + i * 110, 20 + m_Felder.Length * 26), Size = new Size(100, 26) };
				knopf.Click += (s, e) => Bearbeiten(((Button)s).Text);
				felder.Controls.Add(knopf);
			}
			lbAdressen = new ListBox { Dock = DockStyle.Left, Width = 300, FormattingEnabled = true };
			lbAdressen.SelectedIndexChanged += (s, e) => Anzeigen(lbAdressen.SelectedItem as DataModels.AdressenGlobal);
			lbAdressen.Format += (s, e) =>
			{
				var a = (DataModels.AdressenGlobal)e.ListItem;
				e.Value = string.IsNullOrEmpty(a.Firma) ? a.SpeichernUnter : a.Firma + ", " + a.SpeichernUnter;
			};
			Controls.Add(felder);
			Controls.Add(lbAdressen);
			Name = "GlobalAdressdatenbank";
		}

		public override bool ControlEinblenden()
		{
			try
			{
				// The Anrede combo box is found by the index of its name in m_Felder, since the
				// inputs share that index.
				var anrede = (ComboBox)m_Eingaben[Array.IndexOf(m_Felder, "Anrede")];
				anrede.Items.Clear();
				foreach (DataModels.AdressenGlobalAnrede a in AdressenGlobalAnredeOP.GetAllGlobalAdressAnrede())
					anrede.Items.Add(a.EintragAuswahlAnrede);
				// Setting the DataSource refreshes the list, and the Format handler builds the
				// text: Firma "X" with SpeichernUnter "Y" shows as "X, Y", and an empty Firma
				// shows just "Y".
				lbAdressen.DataSource = AdressenGlobalOP.GetAllGlobalAdress();
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Fehler beim Laden der globalen Adressen Grund = {0}", ex.Message));
				return false;
			}
			return true;
		}

		private void Anzeigen(DataModels.AdressenGlobal adresse)
		{
			m_Adresse = adresse;
			for (int i = 0; i < m_Felder.Length; i++)
				m_Eingaben[i].Text = adresse == null ? "" : (string)typeof(DataModels.AdressenGlobal).GetProperty(m_Felder[i]).GetValue(adresse, null);
		}

		private void Bearbeiten(string knopf)
		{
			if (knopf == "Neu")
			{
				// Clearing the selection and showing null leaves m_Adresse null, so the next
				// Speichern inserts.
				lbAdressen.ClearSelected();
				Anzeigen(null);
				return;
			}
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return;
			}
			try
			{
				// Delete needs a selected address and a Yes answer; otherwise only the reload
				// below happens.
				if (knopf == "Löschen" && m_Adresse != null
					&& MessageBox.Show("Adresse wirklich löschen ?", "GM", MessageBoxButtons.YesNo) == DialogResult.Yes)
					AdressenGlobalOP.DeleteGlobalAdress(m_Adresse.IDD);
				if (knopf == "Speichern")
				{
					// A selected address is edited in place; when none is selected, a new one is
					// created.
					var adresse = m_Adresse ?? new DataModels.AdressenGlobal();
					for (int i = 0; i < m_Felder.Length; i++)
						typeof(DataModels.AdressenGlobal).GetProperty(m_Felder[i]).SetValue(adresse, m_Eingaben[i].Text, null);
					// An empty SpeichernUnter is built from Name and Vorname; Name "A" with
					// Vorname "B" gives "A B", and with only Vorname "B" the Trim leaves "B".
					if (string.IsNullOrEmpty(adresse.SpeichernUnter))
						adresse.SpeichernUnter = (adresse.Name + " " + adresse.Vorname).Trim();
					if (m_Adresse == null)
						AdressenGlobalOP.InsertGlobalAdress(adresse);
					else
						AdressenGlobalOP.UpdateGlobalAdress(adresse);
				}
			}
			catch (Exception ex)
			{
				string meldung = string.Format("Fehler beim Speichern der globalen Adresse Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(meldung);
				MessageBox.Show(meldung);
			}
			// Reloads the Anrede choices and the address list after any outcome; if the reload
			// fails, it shows its own message.
			ControlEinblenden();
		}
	}
}
