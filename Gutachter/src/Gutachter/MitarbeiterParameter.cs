using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using ZeitenErfassen;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Mitarbeiter bearbeiten" (explorer item 57): die Mitarbeiter des Arbeitsplatzes,
	/// die Besitzer der Termine in Kalender und Zeiterfassung (Tabelle Owners mit der Nummer des
	/// Arbeitsplatzes, z.B. Owners1), mit Kürzel, Name und ob sie angezeigt werden.
	/// </summary>
	public class MitarbeiterParameter : StammdatenTabelle
	{
		private TextBox tbKuerzel;
		private TextBox tbName;
		private CheckBox cbSichtbar;

		public MitarbeiterParameter() : base("Mitarbeiter bearbeiten")
		{
			Name = "MitarbeiterParameter";
			tbKuerzel = AddFeld("Kürzel :", new TextBox { Enabled = false }, 80);
			tbName = AddFeld("Name :", new TextBox(), 389);
			cbSichtbar = AddFeld("Anzeigen :", new CheckBox(), 30);
		}

		/// <summary>
		/// The owner table of this terminal. Owners is mapped to it before each use, because other
		/// views map the class to other tables.
		/// </summary>
		private string OwnersTabelle()
		{
			string strTableName = string.Format("Owners{0}", GlobalData.TerminalNo);
			session.GetClassInfo<Owners>().AddAttribute(new PersistentAttribute(strTableName));
			return strTableName;
		}

		protected override string Abfrage
		{
			get { return string.Format("Select OwnerKey,Name,Visible from {0} order by OwnerKey ASC", OwnersTabelle()); }
		}

		public override void ClearFelder()
		{
			tbKuerzel.Enabled = false;
			tbKuerzel.Text = "";
			tbName.Text = "";
			cbSichtbar.Checked = false;
		}

		private Owners Finde(string strKuerzel)
		{
			OwnersTabelle();
			return session.FindObject<Owners>(CriteriaOperator.Parse("[OwnerKey] = (?)", strKuerzel));
		}

		protected override void ZeileAnzeigen(string strSchluessel)
		{
			Owners owner = Finde(strSchluessel);
			if (owner == null) return;
			tbKuerzel.Enabled = false;
			tbKuerzel.Text = owner.OwnerKey;
			tbName.Text = owner.Name;
			cbSichtbar.Checked = owner.Visible;
		}

		/// <summary>Proposes the next free key of the form M1, M2, ...; it can be overwritten.</summary>
		protected override void Neu()
		{
			int i = 1;
			while (Finde("M" + i) != null) i++;
			tbKuerzel.Enabled = true;
			tbKuerzel.Text = "M" + i;
			tbName.Text = "";
			cbSichtbar.Checked = true;
		}

		protected override bool Speichern()
		{
			if (tbKuerzel.Text.Length == 0)
			{
				MessageBox.Show("Bitte einen Mitarbeiter auswählen oder neu anlegen !!!");
				return false;
			}
			if (tbName.Text.Length == 0)
			{
				MessageBox.Show("Bitte Name eingeben !!!");
				return false;
			}
			Owners owner = Finde(tbKuerzel.Text) ?? new Owners(session) { OwnerKey = tbKuerzel.Text };
			owner.Name = tbName.Text;
			owner.Visible = cbSichtbar.Checked;
			owner.Save();
			return true;
		}

		protected override void Loeschen()
		{
			Owners owner = Finde(tbKuerzel.Text);
			if (owner != null) owner.Delete();
		}
	}
}
