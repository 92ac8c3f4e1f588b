using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Gemeinsamer Aufbau der Auslagen-Dialoge der JVEG-Rechnung (DlgSpesen, DlgFotos,
	/// DlgKopienAusdrucke): untereinander Eingabefelder für die Felder eines
	/// JVEG2013_RechnungGutachten, darunter der errechnete Betrag. OK schreibt die Felder zurück.
	/// </summary>
	public abstract class JvegAuslagenDialog : Form
	{
		/// <summary>
		/// Die Daten des Aufrufers; fehlen sie, legt der Konstruktor des Dialogs sie an.
		/// </summary>
		protected JVEG2013_RechnungGutachten m_Data;
		protected readonly List<TextBox> m_Felder = new List<TextBox>();
		private readonly Label lbGesamt = new Label();
		private int m_Zeile = 16;

		protected JvegAuslagenDialog(string strTitel)
		{
			this.Text = strTitel;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
		}

		/// <summary>
		/// Fügt eine Zeile mit Beschriftung und Eingabefeld an.
		/// </summary>
		protected TextBox AddFeld(string strBeschriftung, string strWert)
		{
			Label label = new Label();
			label.Location = new System.Drawing.Point(16, m_Zeile + 2);
			label.Size = new System.Drawing.Size(260, 20);
			label.Text = strBeschriftung;
			TextBox tb = new TextBox();
			tb.Location = new System.Drawing.Point(280, m_Zeile);
			tb.Size = new System.Drawing.Size(100, 20);
			tb.Text = strWert ?? "";
			tb.TextChanged += delegate { ZeigeGesamt(); };
			this.Controls.Add(label);
			this.Controls.Add(tb);
			m_Felder.Add(tb);
			m_Zeile += 28;
			return tb;
		}

		/// <summary>
		/// Schließt den Aufbau ab: Gesamtbetrag, OK und Abbrechen.
		/// </summary>
		protected void AddGesamtUndButtons()
		{
			lbGesamt.Location = new System.Drawing.Point(16, m_Zeile + 8);
			lbGesamt.Size = new System.Drawing.Size(364, 20);
			Button btOK = new Button();
			btOK.Location = new System.Drawing.Point(184, m_Zeile + 40);
			btOK.Size = new System.Drawing.Size(92, 28);
			btOK.Text = "OK";
			btOK.Click += new EventHandler(this.btOK_Click);
			Button btAbbrechen = new Button();
			btAbbrechen.DialogResult = DialogResult.Cancel;
			btAbbrechen.Location = new System.Drawing.Point(288, m_Zeile + 40);
			btAbbrechen.Size = new System.Drawing.Size(92, 28);
			btAbbrechen.Text = "Abbrechen";
			this.Controls.Add(lbGesamt);
			this.Controls.Add(btOK);
			this.Controls.Add(btAbbrechen);
			this.AcceptButton = btOK;
			this.CancelButton = btAbbrechen;
			this.ClientSize = new System.Drawing.Size(400, m_Zeile + 84);
			ZeigeGesamt();
		}

		/// <summary>
		/// Der Betrag aus den aktuellen Eingaben.
		/// </summary>
		protected abstract decimal BerechneGesamt();

		/// <summary>
		/// Schreibt die Eingaben und den Betrag in m_Data.
		/// </summary>
		protected abstract void Uebernehmen(decimal gesamt);

		/// <summary>
		/// Wert eines Feldes; leer oder nicht lesbar gibt 0.
		/// </summary>
		protected decimal Wert(int index)
		{
			decimal d = 0;
			decimal.TryParse(m_Felder[index].Text, out d);
			return d;
		}

		private void ZeigeGesamt()
		{
			lbGesamt.Text = string.Format("Gesamt: {0} {1}", BerechneGesamt().ToString("n2"), GlobalData.Waehrung);
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			Uebernehmen(BerechneGesamt());
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
