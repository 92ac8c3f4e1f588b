/*
 * Edits the two invoice-group tables on one screen, with a horizontal split: the upper half holds
 * the activity groups and the lower half holds the expense groups. Each half is a
 * StammdatenTabelle subclass that fills in the same hooks. Abfrage supplies the list query,
 * ZeileAnzeigen loads one record into the text boxes by its key, Neu proposes the next free key,
 * Speichern validates the fields and then updates or inserts, and Loeschen deletes the shown
 * record. Showing and hiding the screen is passed on to both halves.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "RechnungsGruppen bearbeiten" (explorer item 54): oben die Rechnungsgruppen der
	/// Tätigkeiten (Tabelle TaetigkeitenRechnungsGruppe, mit Rechnungstext und JVEG-Position; ihre
	/// Sortierung ist die Reihenfolge auf der Rechnung), unten die Rechnungsgruppen der Auslagen
	/// (Tabelle AuslagenRechnungsGruppe). TaetigkeitenParameter und AuslagenParameter bieten sie zur
	/// Auswahl an.
	/// </summary>
	public class RechnungsGruppenParameter : UserControlBase
	{
		private TaetigkeitenGruppen taetigkeitenGruppen1;
		private AuslagenGruppen auslagenGruppen1;

		public RechnungsGruppenParameter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Always reports success; the return values of the two halves are ignored.
		/// </summary>
		public override bool ControlEinblenden()
		{
			taetigkeitenGruppen1.ControlEinblenden();
			auslagenGruppen1.ControlEinblenden();
			return true;
		}

		public override void ControlAusblenden()
		{
			taetigkeitenGruppen1.ControlAusblenden();
			auslagenGruppen1.ControlAusblenden();
		}

		private void InitializeComponent()
		{
			SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, Size = new System.Drawing.Size(1000, 800) };
			splitContainer1.SplitterDistance = 440;
			taetigkeitenGruppen1 = new TaetigkeitenGruppen { Dock = DockStyle.Fill };
			auslagenGruppen1 = new AuslagenGruppen { Dock = DockStyle.Fill };
			splitContainer1.Panel1.Controls.Add(taetigkeitenGruppen1);
			splitContainer1.Panel2.Controls.Add(auslagenGruppen1);
			Controls.Add(splitContainer1);
			Name = "RechnungsGruppenParameter";
			Size = new System.Drawing.Size(1000, 800);
		}

		/// <summary>
		/// Records are keyed by Sortierung, which also gives their order on the invoice.
		/// </summary>
		private class TaetigkeitenGruppen : StammdatenTabelle
		{
			private TextBox tbSortierung;
			private TextBox tbRechnungGruppe;
			private TextBox tbRechnungsText;
			private TextBox tbJvegPosition;

			public TaetigkeitenGruppen() : base("Rechnungsgruppen der Tätigkeiten")
			{
				// The key box is disabled, so the key can only come from a selected row or from
				// Neu.
				tbSortierung = AddFeld("Sortierung :", new TextBox { Enabled = false }, 60);
				tbRechnungGruppe = AddFeld("RechnungGruppe :", new TextBox(), 389);
				tbRechnungsText = AddFeld("Rechnungstext :", new TextBox(), 600);
				tbJvegPosition = AddFeld("JVEG Position :", new TextBox(), 60);
			}

			protected override string Abfrage
			{
				get { return "Select Sortierung,RechnungGruppe,RechnungsText,JVEG_RechnungsPosition from TaetigkeitenRechnungsGruppe order by Sortierung ASC"; }
			}

			public override void ClearFelder()
			{
				tbSortierung.Text = "";
				tbRechnungGruppe.Text = "";
				tbRechnungsText.Text = "";
				tbJvegPosition.Text = "";
			}

			/// <summary>
			/// Text that is not a number makes TryParse yield 0, so the lookup then searches for
			/// Sortierung 0.
			/// </summary>
			private TaetigkeitenRechnungsGruppe Finde(string strSortierung)
			{
				int iSortierung;
				int.TryParse(strSortierung, out iSortierung);
				return session.FindObject<TaetigkeitenRechnungsGruppe>(CriteriaOperator.Parse("[Sortierung] = (?)", iSortierung));
			}

			protected override void ZeileAnzeigen(string strSchluessel)
			{
				TaetigkeitenRechnungsGruppe gruppe = Finde(strSchluessel);
				// An unknown key leaves the boxes as they were.
				if (gruppe == null) return;
				tbSortierung.Text = gruppe.Sortierung.ToString();
				tbRechnungGruppe.Text = gruppe.RechnungGruppe;
				tbRechnungsText.Text = gruppe.RechnungsText;
				tbJvegPosition.Text = gruppe.JVEG_RechnungsPosition.ToString();
			}

			/// <summary>The next number is the highest plus 10, as in TaetigkeitenParameter.</summary>
			protected override void Neu()
			{
				ClearFelder();
				// For example, a highest Sortierung of 30 proposes 40.
				tbSortierung.Text = (HoechsteNummer<TaetigkeitenRechnungsGruppe>("Sortierung", g => g.Sortierung) + 10).ToString();
				tbJvegPosition.Text = "0";
			}

			protected override bool Speichern()
			{
				// An empty key means no row was selected and Neu was not pressed.
				if (tbSortierung.Text.Length == 0)
				{
					MessageBox.Show("Bitte eine Rechnungsgruppe auswählen oder neu anlegen !!!");
					return false;
				}
				if (tbRechnungGruppe.Text.Length == 0)
				{
					MessageBox.Show("Bitte RechnungsGruppe eingeben !!!");
					return false;
				}
				int iJveg;
				// JVEG input that is not a number is saved as 0.
				int.TryParse(tbJvegPosition.Text, out iJveg);
				// If a record with this number exists it is updated; otherwise a new one is
				// created with the number from the box.
				TaetigkeitenRechnungsGruppe gruppe = Finde(tbSortierung.Text) ?? new TaetigkeitenRechnungsGruppe(session) { Sortierung = int.Parse(tbSortierung.Text) };
				gruppe.RechnungGruppe = tbRechnungGruppe.Text;
				gruppe.RechnungsText = tbRechnungsText.Text;
				gruppe.JVEG_RechnungsPosition = iJveg;
				gruppe.Save();
				return true;
			}

			protected override void Loeschen()
			{
				// Does nothing if no record has the shown number.
				TaetigkeitenRechnungsGruppe gruppe = Finde(tbSortierung.Text);
				if (gruppe != null) gruppe.Delete();
			}
		}

		/// <summary>
		/// Same pattern as the activity groups, but keyed by IDD and counting up by 1.
		/// </summary>
		private class AuslagenGruppen : StammdatenTabelle
		{
			private TextBox tbIDD;
			private TextBox tbAuslagenGruppe;

			public AuslagenGruppen() : base("Rechnungsgruppen der Auslagen")
			{
				tbIDD = AddFeld("Nummer :", new TextBox { Enabled = false }, 60);
				tbAuslagenGruppe = AddFeld("AuslagenGruppe :", new TextBox(), 389);
			}

			protected override string Abfrage
			{
				get { return "Select IDD,AuslagenRechnungsGruppe from AuslagenRechnungsGruppe order by IDD ASC"; }
			}

			public override void ClearFelder()
			{
				tbIDD.Text = "";
				tbAuslagenGruppe.Text = "";
			}

			private AuslagenRechnungsGruppe Finde(string strIDD)
			{
				int iIDD;
				int.TryParse(strIDD, out iIDD);
				return session.FindObject<AuslagenRechnungsGruppe>(CriteriaOperator.Parse("[IDD] = (?)", iIDD));
			}

			protected override void ZeileAnzeigen(string strSchluessel)
			{
				AuslagenRechnungsGruppe gruppe = Finde(strSchluessel);
				if (gruppe == null) return;
				tbIDD.Text = gruppe.IDD.ToString();
				tbAuslagenGruppe.Text = gruppe.AuslagenRechnungsGruppe_;
			}

			protected override void Neu()
			{
				// For example, a highest IDD of 7 proposes 8; unlike the activity half, only these
				// two boxes are reset.
				tbIDD.Text = (HoechsteNummer<AuslagenRechnungsGruppe>("IDD", g => g.IDD) + 1).ToString();
				tbAuslagenGruppe.Text = "";
			}

			protected override bool Speichern()
			{
				if (tbIDD.Text.Length == 0)
				{
					MessageBox.Show("Bitte eine Rechnungsgruppe auswählen oder neu anlegen !!!");
					return false;
				}
				if (tbAuslagenGruppe.Text.Length == 0)
				{
					MessageBox.Show("Bitte AuslagenGruppe eingeben !!!");
					return false;
				}
				// Updates the record with this IDD, or creates one with that number.
				AuslagenRechnungsGruppe gruppe = Finde(tbIDD.Text) ?? new AuslagenRechnungsGruppe(session) { IDD = int.Parse(tbIDD.Text) };
				gruppe.AuslagenRechnungsGruppe_ = tbAuslagenGruppe.Text;
				gruppe.Save();
				return true;
			}

			protected override void Loeschen()
			{
				AuslagenRechnungsGruppe gruppe = Finde(tbIDD.Text);
				if (gruppe != null) gruppe.Delete();
			}
		}
	}
}
