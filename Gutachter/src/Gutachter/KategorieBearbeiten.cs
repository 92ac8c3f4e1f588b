/*
 * Edits category records keyed by the integer IDD. Abfrage supplies the list, and ZeileAnzeigen
 * fills the disabled number field and the text field from one record. Speichern and Loeschen act
 * on the record whose IDD that field holds.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Kategorien bearbeiten" (explorer item 59): die Kategorien der Akten (Tabelle
	/// KategorieDaten), die KategorieCBFuellen in die Auswahl der Akten füllt.
	/// </summary>
	public class KategorieBearbeiten : StammdatenTabelle
	{
		private TextBox tbIDD;
		private TextBox tbKategorie;

		public KategorieBearbeiten() : base("Kategorien bearbeiten")
		{
			Name = "KategorieBearbeiten";
			tbIDD = AddFeld("Nummer :", new TextBox { Enabled = false }, 60);
			tbKategorie = AddFeld("Kategorie :", new TextBox(), 389);
		}

		protected override string Abfrage
		{
			get { return "Select IDD,KategorieText from KategorieDaten order by IDD ASC"; }
		}

		public override void ClearFelder()
		{
			tbIDD.Text = "";
			tbKategorie.Text = "";
		}

		private KategorieDaten Finde(string strIDD)
		{
			int iIDD;
			// Text that is not a number gives 0, so the lookup then searches for IDD 0.
			int.TryParse(strIDD, out iIDD);
			return session.FindObject<KategorieDaten>(CriteriaOperator.Parse("[IDD] = (?)", iIDD));
		}

		protected override void ZeileAnzeigen(string strSchluessel)
		{
			KategorieDaten dat = Finde(strSchluessel);
			if (dat == null) return;
			tbIDD.Text = dat.IDD.ToString();
			tbKategorie.Text = dat.KategorieText;
		}

		protected override void Neu()
		{
			// One above the highest IDD, e.g. 8 after 7.
			tbIDD.Text = (HoechsteNummer<KategorieDaten>("IDD", k => k.IDD) + 1).ToString();
			tbKategorie.Text = "";
		}

		protected override bool Speichern()
		{
			if (tbIDD.Text.Length == 0)
			{
				MessageBox.Show("Bitte eine Kategorie auswählen oder neu anlegen !!!");
				return false;
			}
			if (tbKategorie.Text.Length == 0)
			{
				MessageBox.Show("Bitte Kategorie eingeben !!!");
				return false;
			}
			// An existing record is updated; otherwise one is created with the IDD from the field.
			// Only ZeileAnzeigen and Neu fill that field, each time with a number, and the empty
			// case is stopped above.
			KategorieDaten dat = Finde(tbIDD.Text) ?? new KategorieDaten(session) { IDD = int.Parse(tbIDD.Text) };
			dat.KategorieText = tbKategorie.Text;
			dat.Save();
			return true;
		}

		protected override void Loeschen()
		{
			KategorieDaten dat = Finde(tbIDD.Text);
			if (dat != null) dat.Delete();
		}
	}
}
