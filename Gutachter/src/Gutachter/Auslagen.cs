/*
 * Records the expenses of the current case and keeps them in step with the database. Showing the
 * view fills the expense combo from master data, sets the template path labels and calls LoadData,
 * which rebuilds the grid and the unbilled total. Adding creates a database record priced at
 * quantity times unit price. Editing goes through AuslagenDialog, whose writes to the grid row
 * reach the database via the CellDataUpdated handler; m_bLaden keeps that handler quiet while
 * LoadData fills rows. Adding and deleting update the case's cost status and then reload.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Auslagen erfassen" (Porto, Kopien, Fahrtkosten ...) der aktuellen Akte. Eine
	/// Auslage wird aus den Auslagen-Stammdaten mit ihrer Menge übernommen, im AuslagenDialog
	/// bearbeitet und gelöscht; jede Änderung geht sofort in die Tabelle Auslagen und in den
	/// Kostenstand der Akte. Der Auslagennachweis wird mit CreateWordAuslagenNachweis erstellt.
	/// </summary>
	public class Auslagen : UserControlBase
	{
		private Form1 m_MainForm;
		private AuslagenStammdatenBoundary m_Stammdaten = new AuslagenStammdatenBoundary();
		/// <summary>
		/// True only while LoadData fills the grid, so the CellDataUpdated handler ignores those
		/// writes and does not save each row straight back.
		/// </summary>
		private bool m_bLaden = false;

		private System.ComponentModel.IContainer components = null;
		private UltraDataSource ultraDataSource1;
		private UltraGrid ultraGrid1;
		private GroupBox gbErfassen;
		private Label label1;
		private ComboBox cbAuslage;
		private Label label2;
		private TextBox tbMenge;
		private Label label3;
		private DateTimePicker dtDatum;
		private UltraButton ubHinzufuegen;
		private UltraButton ubBearbeiten;
		private UltraButton ubLoeschen;
		private Label label4;
		private Label lbSumme;
		private GroupBox gbNachweis;
		private Label label5;
		private Label lbVerzeichniss;
		private Label label6;
		private Label lbDateiname;
		private UltraButton ubVorlageAuswaehlen;
		private UltraButton ubErstellen;
		private CheckBox cbDatumAusgeben;
		private CheckBox cbAbgerechnete;
		private CheckBox cbAbzurechnende;

		public Auslagen(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		public override bool ControlEinblenden()
		{
			m_Stammdaten.FillCombo(cbAuslage);
			SetDateinamen();
			LoadData();
			return true;
		}

		/// <summary>
		/// Defaults to the LiquidationWord folder and "KostenNachweis" plus the Word extension. A
		/// template stored for AuslagenErfassung replaces both, split into path and file name,
		/// which ubErstellen_Click joins again directly.
		/// </summary>
		private void SetDateinamen()
		{
			lbVerzeichniss.Text = GlobalData.LiquidationWord;
			lbDateiname.Text = "KostenNachweis" + GlobalData.WordExtention;
			string strVorlage = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.AuslagenErfassung);
			if (strVorlage.Length > 0)
			{
				lbVerzeichniss.Text = GlobalFunction.GetPath(strVorlage);
				lbDateiname.Text = GlobalFunction.GetFilename(strVorlage);
			}
		}

		/// <summary>
		/// Die Auslagen der Akte in der Reihenfolge ihrer Erfassung.
		/// </summary>
		public void LoadData()
		{
			m_bLaden = true;
			ultraDataSource1.Rows.Clear();
			double dSumme = 0;
			try
			{
				XPCollection<GutachterDBV60.Auslagen> auslagen = new XPCollection<GutachterDBV60.Auslagen>(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
				// IDD ascending gives the order in which the entries were saved.
				auslagen.Sorting.Add(new SortProperty("IDD", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (GutachterDBV60.Auslagen a in auslagen)
				{
					UltraDataRow row = ultraDataSource1.Rows.Add();
					row["IDD"] = a.IDD;
					row["Pos"] = a.Position;
					row["Datum"] = a.Datum.ToShortDateString();
					row["Menge"] = a.Menge;
					row["ME"] = a.MengenEinheit;
					row["Beschreibung"] = a.Text;
					row["Preis/ME"] = a.PreisME;
					row["Kosten"] = a.Kosten;
					row["Abgerechnet"] = a.Abgerechnet;
					row["RechnungsNr"] = a.RechnungsNr;
					row["Kurzbezeichnung"] = a.Kurzbezeichnung;
					double dKosten = 0;
					// Only unbilled entries whose Kosten parses count toward the total, e.g.
					// unbilled 12,50 and 3,00 plus a billed 5,00 give 15,50.
					if (!a.Abgerechnet && double.TryParse(a.Kosten, out dKosten)) dSumme += dKosten;
				}
			}
			catch (Exception ex)
			{
				string strR = string.Format("Fehler beim Laden der Auslagen Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strR);
				MessageBox.Show(strR);
			}
			finally
			{
				// Runs on success and on error, so the flag never stays set and blocks later
				// saves.
				m_bLaden = false;
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			// "C" formats the total as currency in the current culture.
			lbSumme.Text = dSumme.ToString("C");
		}

		/// <summary>
		/// Übernimmt die gewählte Auslage der Stammdaten mit Menge und Datum in die Akte.
		/// </summary>
		private void ubHinzufuegen_Click(object sender, EventArgs e)
		{
			if (GlobalData.GutachtenID.Length == 0)
			{
				MessageBox.Show("Bitte eine Akte auswählen");
				return;
			}
			// Looked up by the display text; an empty or unknown selection gives the "choose an
			// expense" message.
			GutachterDBV60.AuslagenStammdaten stamm = m_Stammdaten.LoadDataRechnungsText(cbAuslage.Text);
			if (cbAuslage.Text.Length == 0 || stamm == null)
			{
				MessageBox.Show("Bitte eine Auslage auswählen");
				return;
			}
			double dMenge = 0;
			if (!double.TryParse(tbMenge.Text, out dMenge) || dMenge <= 0)
			{
				MessageBox.Show("Bitte eine Menge eingeben");
				return;
			}
			// Read-only is checked only after the inputs are valid, so input errors are reported
			// first.
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return;
			}
			double dPreis = 0;
			// A unit price that doesn't parse counts as 0, so the cost becomes 0.
			double.TryParse(stamm.PreisProEinheit, out dPreis);
			GutachterDBV60.Auslagen a = new GutachterDBV60.Auslagen();
			a.GutachtenID = GlobalData.GutachtenID;
			// The position follows the grid's row count, e.g. three rows give "4".
			a.Position = (ultraDataSource1.Rows.Count + 1).ToString();
			a.Datum = dtDatum.Value.Date;
			a.Menge = tbMenge.Text;
			a.MengenEinheit = stamm.Einheit;
			a.Text = stamm.RechnungsText;
			a.PreisME = stamm.PreisProEinheit;
			// Quantity 2,5 at 0,80 per unit gives "2,00", with "F" giving the culture's default
			// decimals.
			a.Kosten = (dMenge * dPreis).ToString("F");
			a.Kurzbezeichnung = stamm.RechnungGruppe;
			a.Save();
			tbMenge.Text = "";
			// The cost status is written before reloading the grid.
			KostenstandSchreiben();
			LoadData();
		}

		private void ubBearbeiten_Click(object sender, EventArgs e)
		{
			UltraGridRow row = ultraGrid1.ActiveRow;
			if (row == null)
			{
				MessageBox.Show("Bitte eine Auslage auswählen");
				return;
			}
			// The dialog gets the data row itself; its cell changes are saved by
			// ultraDataSource1_CellDataUpdated, and LoadData afterwards shows the recomputed costs
			// and total.
			AuslagenDialog dlg = new AuslagenDialog((UltraDataRow)row.ListObject);
			dlg.ShowDialog();
			LoadData();
		}

		private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// IDD stays in the data source because editing and deleting find the database record
			// through it.
			e.Layout.Bands[0].Columns["IDD"].Hidden = true;
			e.Layout.Bands[0].Columns["Kurzbezeichnung"].Hidden = true;
		}

		private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			ubBearbeiten_Click(sender, e);
		}

		private void ubLoeschen_Click(object sender, EventArgs e)
		{
			UltraGridRow row = ultraGrid1.ActiveRow;
			if (row == null)
			{
				MessageBox.Show("Bitte eine Auslage auswählen");
				return;
			}
			// The user confirms first; read-only mode is checked afterwards.
			if (MessageBox.Show("Soll die Auslage gelöscht werden ?", "Auslage löschen", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return;
			}
			// If no record has this IDD, nothing is deleted, but the cost status and grid are
			// still refreshed.
			GutachterDBV60.Auslagen a = Session.DefaultSession.FindObject<GutachterDBV60.Auslagen>(new BinaryOperator("IDD", (int)((UltraDataRow)row.ListObject)["IDD"]));
			if (a != null) a.Delete();
			KostenstandSchreiben();
			LoadData();
		}

		/// <summary>
		/// Was der AuslagenDialog in die Zeile schreibt, geht sofort in die Tabelle; eine geänderte
		/// Menge oder ein geänderter Preis ergibt die Kosten neu.
		/// </summary>
		private void ultraDataSource1_CellDataUpdated(object sender, CellDataUpdatedEventArgs e)
		{
			// In read-only mode a dialog edit stays only in the grid until the next LoadData.
			if (m_bLaden) return;
			if (FendaRix.GlobalData.DBReadOnlyModus) return;
			UltraDataRow row = e.Row;
			GutachterDBV60.Auslagen a = Session.DefaultSession.FindObject<GutachterDBV60.Auslagen>(new BinaryOperator("IDD", (int)row["IDD"]));
			if (a == null) return;
			double dMenge = 0;
			double dPreis = 0;
			// Values that don't parse count as 0, so the cost becomes "0,00".
			double.TryParse(row["Menge"].ToString(), out dMenge);
			double.TryParse(row["Preis/ME"].ToString(), out dPreis);
			DateTime datum;
			if (DateTime.TryParse(row["Datum"].ToString(), out datum)) a.Datum = datum;
			a.Menge = row["Menge"].ToString();
			a.MengenEinheit = row["ME"].ToString();
			a.Text = row["Beschreibung"].ToString();
			a.PreisME = row["Preis/ME"].ToString();
			a.Kosten = (dMenge * dPreis).ToString("F");
			a.RechnungsNr = row["RechnungsNr"].ToString();
			// Counts as billed only if the cell holds a bool true; an empty cell gives false.
			a.Abgerechnet = row["Abgerechnet"] is bool && (bool)row["Abgerechnet"];
			a.Kurzbezeichnung = row["Kurzbezeichnung"].ToString();
			a.Save();
		}

		private void KostenstandSchreiben()
		{
			// Without cost control the case's cost status is left unchanged.
			if (GlobalData.KostenkontrolleEin)
			{
				KostenStandBoundary k = new KostenStandBoundary();
				k.WriteAuslagenUndAufwendungenInGutachtenIDs();
			}
		}

		private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
		{
			VorlageDateiauswahlBoundary.VorlageAuswaehlen(VorlagenFunktion.AuslagenErfassung, lbVerzeichniss, lbDateiname);
		}

		/// <summary>
		/// Der Auslagennachweis der Akte: alle Auslagen, oder nur die abgerechneten oder die
		/// abzurechnenden, wenn genau eines davon gewählt ist (wie beim Leistungsnachweis).
		/// </summary>
		private void ubErstellen_Click(object sender, EventArgs e)
		{
			if (GlobalData.GutachtenID.Length == 0)
			{
				MessageBox.Show("Bitte eine Akte auswählen");
				return;
			}
			// Sets the global letterhead before the document is built; it is empty when the
			// template is marked to use none.
			GlobalData.BriefkopfVorlage = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(lbDateiname.Text) ? "" : BriefkopfVorlageBoundary.GetBriefkopf(lbDateiname.Text);
			// Both boxes checked or neither checked outputs all entries; only one checked narrows
			// to that group.
			AuslagenAusgabeTyp ausgabeTyp = AuslagenAusgabeTyp.AlleAusgeben;
			if (cbAbgerechnete.Checked && !cbAbzurechnende.Checked) ausgabeTyp = AuslagenAusgabeTyp.Abgerechnete;
			if (!cbAbgerechnete.Checked && cbAbzurechnende.Checked) ausgabeTyp = AuslagenAusgabeTyp.Abrechnen;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				CreateWordAuslagenNachweis nachweis = new CreateWordAuslagenNachweis(cbDatumAusgeben.Checked, ausgabeTyp);
				nachweis.Create(lbVerzeichniss.Text + lbDateiname.Text);
			}
			catch (Exception ex)
			{
				GlobalProcessException.ShowException("Auslagennachweis erstellen", "Fehler beim erzeugen des Worddokumentes", ex, false, true);
			}
			// Runs after the catch too, so the wait cursor is reset even when creation fails.
			Cursor.Current = Cursors.Default;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid allows no edits or deletes itself, so every change goes through the buttons or
		/// AuslagenDialog. IDD is typed int and Abgerechnet bool, which the casts in the handlers
		/// rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraDataSource1 = new UltraDataSource(this.components);
			this.ultraGrid1 = new UltraGrid();
			this.gbErfassen = new GroupBox();
			this.label1 = new Label();
			this.cbAuslage = new ComboBox();
			this.label2 = new Label();
			this.tbMenge = new TextBox();
			this.label3 = new Label();
			this.dtDatum = new DateTimePicker();
			this.ubHinzufuegen = new UltraButton();
			this.ubBearbeiten = new UltraButton();
			this.ubLoeschen = new UltraButton();
			this.label4 = new Label();
			this.lbSumme = new Label();
			this.gbNachweis = new GroupBox();
			this.label5 = new Label();
			this.lbVerzeichniss = new Label();
			this.label6 = new Label();
			this.lbDateiname = new Label();
			this.ubVorlageAuswaehlen = new UltraButton();
			this.ubErstellen = new UltraButton();
			this.cbDatumAusgeben = new CheckBox();
			this.cbAbgerechnete = new CheckBox();
			this.cbAbzurechnende = new CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.gbErfassen.SuspendLayout();
			this.gbNachweis.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraDataSource1
			// 
			UltraDataColumn colIDD = new UltraDataColumn("IDD");
			colIDD.DataType = typeof(int);
			UltraDataColumn colAbgerechnet = new UltraDataColumn("Abgerechnet");
			colAbgerechnet.DataType = typeof(bool);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
			colIDD,
			new UltraDataColumn("Pos"),
			new UltraDataColumn("Datum"),
			new UltraDataColumn("Menge"),
			new UltraDataColumn("ME"),
			new UltraDataColumn("Beschreibung"),
			new UltraDataColumn("Preis/ME"),
			new UltraDataColumn("Kosten"),
			colAbgerechnet,
			new UltraDataColumn("RechnungsNr"),
			new UltraDataColumn("Kurzbezeichnung")});
			this.ultraDataSource1.CellDataUpdated += new CellDataUpdatedEventHandler(this.ultraDataSource1_CellDataUpdated);
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DataSource = this.ultraDataSource1;
			this.ultraGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
			this.ultraGrid1.Dock = DockStyle.Fill;
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
			this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
			// 
			// gbErfassen
			// 
			this.gbErfassen.Controls.Add(this.label1);
			this.gbErfassen.Controls.Add(this.cbAuslage);
			this.gbErfassen.Controls.Add(this.label2);
			this.gbErfassen.Controls.Add(this.tbMenge);
			this.gbErfassen.Controls.Add(this.label3);
			this.gbErfassen.Controls.Add(this.dtDatum);
			this.gbErfassen.Controls.Add(this.ubHinzufuegen);
			this.gbErfassen.Controls.Add(this.ubBearbeiten);
			this.gbErfassen.Controls.Add(this.ubLoeschen);
			this.gbErfassen.Controls.Add(this.label4);
			this.gbErfassen.Controls.Add(this.lbSumme);
			this.gbErfassen.Dock = DockStyle.Top;
			this.gbErfassen.Name = "gbErfassen";
			this.gbErfassen.Size = new System.Drawing.Size(900, 92);
			this.gbErfassen.Text = "Auslage erfassen";
			this.label1.Location = new System.Drawing.Point(12, 24);
			this.label1.Size = new System.Drawing.Size(60, 20);
			this.label1.Text = "Auslage:";
			this.cbAuslage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAuslage.Location = new System.Drawing.Point(76, 21);
			this.cbAuslage.Name = "cbAuslage";
			this.cbAuslage.Size = new System.Drawing.Size(250, 21);
			this.label2.Location = new System.Drawing.Point(340, 24);
			this.label2.Size = new System.Drawing.Size(50, 20);
			this.label2.Text = "Menge:";
			this.tbMenge.Location = new System.Drawing.Point(392, 21);
			this.tbMenge.Name = "tbMenge";
			this.tbMenge.Size = new System.Drawing.Size(60, 20);
			this.label3.Location = new System.Drawing.Point(466, 24);
			this.label3.Size = new System.Drawing.Size(45, 20);
			this.label3.Text = "Datum:";
			this.dtDatum.Format = DateTimePickerFormat.Short;
			this.dtDatum.Location = new System.Drawing.Point(514, 21);
			this.dtDatum.Name = "dtDatum";
			this.dtDatum.Size = new System.Drawing.Size(110, 20);
			this.ubHinzufuegen.Location = new System.Drawing.Point(640, 18);
			this.ubHinzufuegen.Name = "ubHinzufuegen";
			this.ubHinzufuegen.Size = new System.Drawing.Size(110, 26);
			this.ubHinzufuegen.Text = "Hinzufügen";
			this.ubHinzufuegen.Click += new EventHandler(this.ubHinzufuegen_Click);
			this.ubBearbeiten.Location = new System.Drawing.Point(76, 54);
			this.ubBearbeiten.Name = "ubBearbeiten";
			this.ubBearbeiten.Size = new System.Drawing.Size(120, 26);
			this.ubBearbeiten.Text = "Auslage bearbeiten";
			this.ubBearbeiten.Click += new EventHandler(this.ubBearbeiten_Click);
			this.ubLoeschen.Location = new System.Drawing.Point(206, 54);
			this.ubLoeschen.Name = "ubLoeschen";
			this.ubLoeschen.Size = new System.Drawing.Size(120, 26);
			this.ubLoeschen.Text = "Auslage löschen";
			this.ubLoeschen.Click += new EventHandler(this.ubLoeschen_Click);
			this.label4.Location = new System.Drawing.Point(440, 59);
			this.label4.Size = new System.Drawing.Size(190, 20);
			this.label4.Text = "Nicht abgerechnete Auslagen:";
			this.lbSumme.Location = new System.Drawing.Point(640, 59);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(110, 20);
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gbNachweis
			// 
			this.gbNachweis.Controls.Add(this.label5);
			this.gbNachweis.Controls.Add(this.lbVerzeichniss);
			this.gbNachweis.Controls.Add(this.label6);
			this.gbNachweis.Controls.Add(this.lbDateiname);
			this.gbNachweis.Controls.Add(this.ubVorlageAuswaehlen);
			this.gbNachweis.Controls.Add(this.ubErstellen);
			this.gbNachweis.Controls.Add(this.cbDatumAusgeben);
			this.gbNachweis.Controls.Add(this.cbAbgerechnete);
			this.gbNachweis.Controls.Add(this.cbAbzurechnende);
			this.gbNachweis.Dock = DockStyle.Bottom;
			this.gbNachweis.Name = "gbNachweis";
			this.gbNachweis.Size = new System.Drawing.Size(900, 124);
			this.gbNachweis.Text = "Auslagennachweis erstellen";
			this.label5.Location = new System.Drawing.Point(12, 22);
			this.label5.Size = new System.Drawing.Size(70, 18);
			this.label5.Text = "Verzeichnis";
			this.lbVerzeichniss.BorderStyle = BorderStyle.Fixed3D;
			this.lbVerzeichniss.Location = new System.Drawing.Point(86, 20);
			this.lbVerzeichniss.Name = "lbVerzeichniss";
			this.lbVerzeichniss.Size = new System.Drawing.Size(600, 18);
			this.label6.Location = new System.Drawing.Point(12, 44);
			this.label6.Size = new System.Drawing.Size(70, 18);
			this.label6.Text = "Dateiname";
			this.lbDateiname.BorderStyle = BorderStyle.Fixed3D;
			this.lbDateiname.Location = new System.Drawing.Point(86, 42);
			this.lbDateiname.Name = "lbDateiname";
			this.lbDateiname.Size = new System.Drawing.Size(600, 18);
			this.ubErstellen.Location = new System.Drawing.Point(86, 74);
			this.ubErstellen.Name = "ubErstellen";
			this.ubErstellen.Size = new System.Drawing.Size(150, 30);
			this.ubErstellen.Text = "Erstellen";
			this.ubErstellen.Click += new EventHandler(this.ubErstellen_Click);
			this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(246, 74);
			this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
			this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(150, 30);
			this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
			this.ubVorlageAuswaehlen.Click += new EventHandler(this.ubVorlageAuswaehlen_Click);
			this.cbDatumAusgeben.Location = new System.Drawing.Point(420, 68);
			this.cbDatumAusgeben.Name = "cbDatumAusgeben";
			this.cbDatumAusgeben.Size = new System.Drawing.Size(260, 18);
			this.cbDatumAusgeben.Text = "Datum ausgeben";
			this.cbAbgerechnete.Location = new System.Drawing.Point(420, 86);
			this.cbAbgerechnete.Name = "cbAbgerechnete";
			this.cbAbgerechnete.Size = new System.Drawing.Size(260, 18);
			this.cbAbgerechnete.Text = "Alle abgerechnete Positionen ausgeben";
			this.cbAbzurechnende.Checked = true;
			this.cbAbzurechnende.Location = new System.Drawing.Point(420, 104);
			this.cbAbzurechnende.Name = "cbAbzurechnende";
			this.cbAbzurechnende.Size = new System.Drawing.Size(260, 18);
			this.cbAbzurechnende.Text = "Alle abzurechnende Positionen ausgeben";
			// 
			// Auslagen
			// 
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.gbNachweis);
			this.Controls.Add(this.gbErfassen);
			this.Name = "Auslagen";
			this.Size = new System.Drawing.Size(900, 560);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.gbErfassen.ResumeLayout(false);
			this.gbErfassen.PerformLayout();
			this.gbNachweis.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
