/*
 * Edits the positions of one "invoice by positions" for the current case (GlobalData.GutachtenID)
 * in an unbound grid. Choosing an entry in cbRechnungsNr loads that invoice; the sentinel entry
 * starts an empty new one. Rows can be imported from time and expense recording, added from a
 * service item, or entered in the dialog. Summieren recomputes the totals after each change.
 * Speichern replaces the stored positions, writes the invoice totals and reloads the combo. Word
 * creation always saves first.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using ZeitenErfassen;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Rechnung nach Positionen" (private und Versicherungsgutachten): die Positionen
	/// einer Rechnung mit Menge, Einheit, Arbeitsgang und Preis je Einheit. Sie kommen aus der Zeit- und
	/// Auslagenerfassung (RechnungPositionenErstellen), aus der Auswahl der Leistungen (LeistungArtikel)
	/// oder werden im DlgRechnungNachPositionen eingegeben. Speichern legt die Positionen in
	/// RechnungNachPositionen und die Summen in RechnungsDaten ab, unter der Rechnungsnummer der Auswahl
	/// oder einer neuen; CreateWordRechnungNachPositionen schreibt die Rechnung.
	/// </summary>
	public class RechnungNachPositionenCtrl : UserControlBase
	{
		/// <summary>
		/// Always the last combo entry. IstNeueRechnung compares the combo text with it to tell a
		/// new invoice from a stored one.
		/// </summary>
		private const string NeueRechnung = "Neue Rechnung erstellen";

		private Form1 m_MainForm;
		/// <summary>
		/// Set by the import and cleared on show and after saving. Only while set does Speichern
		/// offer to mark time and expenses as billed.
		/// </summary>
		private bool m_bImportiert = false;

		private System.ComponentModel.IContainer components = null;
		private UltraDataSource ultraDataSource1;
		private UltraGrid ultraGrid1;
		private GroupBox gbRechnung;
		private Label label1;
		private ComboBox cbRechnungsNr;
		private Label label2;
		private DateTimePicker dtRechnungsDatum;
		private Label label3;
		private TextBox tbVorschuss;
		private UltraButton ubImport;
		private ComboBox cbLeistung;
		private UltraButton ubLeistung;
		private UltraButton ubNeuePosition;
		private UltraButton ubPositionAendern;
		private UltraButton ubPositionLoeschen;
		private Label lbSumme;
		private GroupBox gbWord;
		private Label label4;
		private Label lbVerzeichniss;
		private Label label5;
		private Label lbDateiname;
		private UltraButton ubSpeichern;
		private UltraButton ubWordErstellen;
		private UltraButton ubVorlageAuswaehlen;
		private UltraButton ubRechnungLoeschen;

		public RechnungNachPositionenCtrl(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		public override bool ControlEinblenden()
		{
			m_bImportiert = false;
			// Default template is LiquidationWord plus a fixed file name. A template assigned to
			// this function replaces both, and 977 joins the two labels into the path.
			lbVerzeichniss.Text = GlobalData.LiquidationWord;
			lbDateiname.Text = "RechnungNachPositionen" + GlobalData.WordExtention;
			string strVorlage = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.RechnungNachPositionen);
			if (strVorlage.Length > 0)
			{
				lbVerzeichniss.Text = GlobalFunction.GetPath(strVorlage);
				lbDateiname.Text = GlobalFunction.GetFilename(strVorlage);
			}
			new LeistungArtikelBoundary().FillCombo(cbLeistung);
			// "" matches no entry, so the new-invoice entry gets selected.
			FillComboBoxRechnungsNr("");
			return true;
		}

		/// <summary>
		/// Die Rechnungen nach Positionen der Akte und "Neue Rechnung erstellen"; gewählt wird die
		/// angegebene Nummer, sonst die neue Rechnung.
		/// </summary>
		private void FillComboBoxRechnungsNr(string strRechnungsNr)
		{
			cbRechnungsNr.Items.Clear();
			try
			{
				GroupOperator filter = new GroupOperator();
				filter.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
				// Only invoices of this type belong to this view, not other invoice types of the
				// same case.
				filter.Operands.Add(new BinaryOperator("RechnungsTyp", RechnungsTyp.RechnungNachPositionen.ToString()));
				XPCollection<RechnungsDaten> rechnungen = new XPCollection<RechnungsDaten>(filter);
				rechnungen.Sorting.Add(new SortProperty("RechnungsNr", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (RechnungsDaten r in rechnungen)
					cbRechnungsNr.Items.Add(r.RechnungsNr);
			}
			catch (Exception ex)
			{
				string str = string.Format("RechnungNachPositionenCtrl::FillComboBoxRechnungsNr Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(str);
				MessageBox.Show(str);
			}
			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			// Added even when loading failed, so the combo never ends up empty.
			cbRechnungsNr.Items.Add(NeueRechnung);
			int index = cbRechnungsNr.Items.IndexOf(strRechnungsNr);
			// Setting SelectedIndex raises SelectedIndexChanged, which loads the grid. Example:
			// items R1, R2 and the new entry with "R2" select index 1. An unknown number selects
			// index 2, the new entry.
			cbRechnungsNr.SelectedIndex = index >= 0 ? index : cbRechnungsNr.Items.Count - 1;
		}

		private bool IstNeueRechnung()
		{
			return cbRechnungsNr.Text == NeueRechnung;
		}

		/// <summary>
		/// Eine neue Rechnung beginnt leer mit dem heutigen Datum; eine vorhandene zeigt ihre Positionen,
		/// ihr Datum und ihren Vorschuss.
		/// </summary>
		private void cbRechnungsNr_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Cleared first, so switching invoices never mixes positions.
			ultraDataSource1.Rows.Clear();
			if (IstNeueRechnung())
			{
				// The shared current invoice number is emptied for a new invoice and set for a
				// stored one.
				GlobalData.RechnungsNr = "";
				dtRechnungsDatum.Value = DateTime.Today;
				tbVorschuss.Text = "0,00";
			}
			else
			{
				GlobalData.RechnungsNr = cbRechnungsNr.Text;
				dtRechnungsDatum.Value = RechnungsDatenUtility.GetRechnungsDatum(GlobalData.GutachtenID, GlobalData.RechnungsNr);
				// The text box is filled from GetRechnungZahlungseingang. Speichern passes it to
				// SaveRechnungsDaten, and Word creation parses it as a number.
				tbVorschuss.Text = RechnungsDatenUtility.GetRechnungZahlungseingang(GlobalData.GutachtenID, GlobalData.RechnungsNr);
				LadePositionen();
			}
			Summieren();
		}

		private void LadePositionen()
		{
			try
			{
				GroupOperator filter = new GroupOperator();
				filter.Operands.Add(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
				filter.Operands.Add(new BinaryOperator("RechnungsNr", GlobalData.RechnungsNr));
				XPCollection<RechnungNachPositionen> positionen = new XPCollection<RechnungNachPositionen>(filter);
				// Sorted by ID, so positions come back in the order they were saved.
				positionen.Sorting.Add(new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (RechnungNachPositionen p in positionen)
					NeueZeile(p.Position, p.Menge, p.Einheit, p.Arbeitsgang, p.Preis, p.PreisGesamt);
			}
			catch (Exception ex)
			{
				string str = string.Format("Fehler beim Laden der Rechnungspositionen Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(str);
				MessageBox.Show(str);
			}
			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
		}

		private UltraDataRow NeueZeile(string position, string menge, string einheit, string arbeitsgang, string preis, string preisGesamt)
		{
			UltraDataRow row = ultraDataSource1.Rows.Add();
			row[0] = position;
			row[1] = menge;
			row[2] = einheit;
			row[3] = arbeitsgang;
			row[4] = preis;
			row[5] = preisGesamt;
			return row;
		}

		private static double Zahl(object wert)
		{
			double d = 0;
			// Null or unparsable values count as 0, so empty total cells do not break the sum.
			double.TryParse(wert == null ? "" : wert.ToString(), out d);
			return d;
		}

		/// <summary>
		/// Netto ist die Summe der Gesamtpreise; ohne Mehrwertsteuer (Parameter 2077 = 1) ist brutto gleich netto.
		/// </summary>
		private double Summieren()
		{
			double dNetto = 0;
			foreach (UltraDataRow row in ultraDataSource1.Rows)
				dNetto += Zahl(row[5]);
			// Parameter 2077 is read from the database on each call. Example: net 200 at 19
			// percent gives MwSt 38 and brutto 238, or MwSt 0 when the parameter is "1". Speichern
			// uses the returned net.
			double dMwSt = GlobalData.Parameter.GetParameterFromDB(2077) == "1" ? 0 : dNetto * GlobalData.MwSt / 100.0;
			lbSumme.Text = string.Format("Netto = {0}   MwSt = {1}   Brutto = {2} {3}", dNetto.ToString("n2"), dMwSt.ToString("n2"), (dNetto + dMwSt).ToString("n2"), GlobalData.Waehrung);
			return dNetto;
		}

		/// <summary>
		/// Die abzurechnenden Zeiten und Auslagen der Akte werden als Positionen angehängt.
		/// </summary>
		private void ubImport_Click(object sender, EventArgs e)
		{
			if (GlobalData.GutachtenID.Length == 0)
			{
				MessageBox.Show("Bitte eine Akte auswählen");
				return;
			}
			RechnungPositionenErstellen erstellen = new RechnungPositionenErstellen();
			if (!erstellen.Create()) return;
			foreach (RechnungNachPositionenDaten daten in erstellen.RechnungPositionsListe)
			{
				// Pos continues after the existing rows: with 3 rows the imported ones get 4, 5
				// and so on.
				NeueZeile((ultraDataSource1.Rows.Count + 1).ToString(), daten.Menge.ToString("n2"), daten.MengenEinheit, daten.Beschreibung,
					daten.Preis.ToString("F"), daten.PreisGesamt.ToString("F"));
			}
			m_bImportiert = true;
			Summieren();
		}

		/// <summary>
		/// Die gewählte Leistung mit ihrem Text, ihrer Einheit und ihrem Preis; die Menge wird im Dialog eingegeben.
		/// </summary>
		private void ubLeistung_Click(object sender, EventArgs e)
		{
			LeistungArtikel leistung = new LeistungArtikelBoundary().LoadDataKurzbezeichnung(cbLeistung.Text);
			if (leistung == null)
			{
				MessageBox.Show("Bitte eine Leistung auswählen");
				return;
			}
			// Menge starts at 1 and Gesamtpreis empty. Summieren counts the empty total as 0.
			UltraDataRow row = NeueZeile((ultraDataSource1.Rows.Count + 1).ToString(), "1", leistung.Einheit, leistung.RechnungsText, leistung.PreisProEinheit, "");
			PositionBearbeiten(row);
		}

		private void ubNeuePosition_Click(object sender, EventArgs e)
		{
			PositionBearbeiten(NeueZeile((ultraDataSource1.Rows.Count + 1).ToString(), "", "", "", "", ""));
		}

		/// <summary>
		/// Der Dialog schreibt in die Zeile; eine neue Zeile ohne Arbeitsgang und Menge bleibt nicht stehen.
		/// </summary>
		private void PositionBearbeiten(UltraDataRow row)
		{
			DlgRechnungNachPositionen dlg = new DlgRechnungNachPositionen(row);
			dlg.ShowDialog();
			// This applies to every edited row, not only new ones. If the dialog leaves both Menge
			// and Arbeitsgang empty, the row is dropped. Pos of the other rows is not renumbered.
			if (row[1].ToString().Length == 0 && row[3].ToString().Length == 0)
				ultraDataSource1.Rows.Remove(row);
			Summieren();
		}

		private UltraDataRow AktiveZeile()
		{
			UltraGridRow row = ultraGrid1.ActiveRow;
			if (row == null)
			{
				// The message is shown here, so callers only check for null.
				MessageBox.Show("Bitte eine Position auswählen");
				return null;
			}
			return (UltraDataRow)row.ListObject;
		}

		private void ubPositionAendern_Click(object sender, EventArgs e)
		{
			UltraDataRow row = AktiveZeile();
			if (row != null) PositionBearbeiten(row);
		}

		private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			ubPositionAendern_Click(sender, e);
		}

		private void ubPositionLoeschen_Click(object sender, EventArgs e)
		{
			UltraDataRow row = AktiveZeile();
			if (row == null) return;
			if (MessageBox.Show("Soll die Position gelöscht werden ?", "Position löschen", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			ultraDataSource1.Rows.Remove(row);
			Summieren();
		}

		private void ubSpeichern_Click(object sender, EventArgs e)
		{
			Speichern();
		}

		/// <summary>
		/// Eine neue Rechnung bekommt ihre Nummer vom RechnungsNummernManager; eine vorhandene wird mit
		/// ihren Positionen ersetzt. Wurden Zeiten und Auslagen übernommen, können sie auf abgerechnet
		/// gesetzt werden.
		/// </summary>
		private bool Speichern()
		{
			if (GlobalData.GutachtenID.Length == 0)
			{
				MessageBox.Show("Bitte eine Akte auswählen");
				return false;
			}
			// All checks run before anything is written.
			if (ultraDataSource1.Rows.Count == 0)
			{
				MessageBox.Show("Die Rechnung hat keine Positionen");
				return false;
			}
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return false;
			}
			try
			{
				string strRechnungsNr;
				if (IstNeueRechnung())
				{
					strRechnungsNr = new RechnungsNummernManager().CreateRechnungsNummer(GlobalData.GutachtenID);
				}
				else
				{
					strRechnungsNr = cbRechnungsNr.Text;
					RechnungsDaten alt = RechnungsDatenVorhanden.GetRechnungsDaten(GlobalData.GutachtenID, strRechnungsNr);
					// Answering No stops the save before the old positions are deleted.
					if (alt != null && alt.Bezahlt && MessageBox.Show("Die RechnungsNr ist bereits als bezahlt eingetragen, Trotzdem erstellen ?", "GM", MessageBoxButtons.YesNo) == DialogResult.No)
						return false;
					// The old positions are deleted first, then all grid rows are written again
					// under the same number.
					RechnungLoeschen.RechnungLoeschenInRechnungNachPositionen(GlobalData.GutachtenID, strRechnungsNr);
				}
				// No number means nothing gets written. The finally block still releases the
				// session.
				if (string.IsNullOrEmpty(strRechnungsNr)) return false;

				GutachtenIDs akte = GutachtenIDManager.GetGutachtenIDs(GlobalData.GutachtenID);
				string strSache = akte == null ? "" : akte.Sache;
				string strZeichen = new AdressenAnschriftManager().GetAuftraggeberName(GlobalData.GutachtenID);
				foreach (UltraDataRow row in ultraDataSource1.Rows)
				{
					RechnungNachPositionen p = new RechnungNachPositionen();
					p.GutachtenID = GlobalData.GutachtenID;
					p.RechnungsNr = strRechnungsNr;
					p.Zeichen = strZeichen;
					p.Sache = strSache;
					p.Position = row[0].ToString();
					p.Menge = row[1].ToString();
					p.Einheit = row[2].ToString();
					p.Arbeitsgang = row[3].ToString();
					p.Preis = row[4].ToString();
					p.PreisGesamt = row[5].ToString();
					p.MwProz = GlobalData.MwSt.ToString();
					// Tax per position is Gesamtpreis times the rate. Example: 150 at 19 gives
					// 28.50.
					p.MwWert = (Zahl(row[5]) * GlobalData.MwSt / 100.0).ToString("F");
					p.Save();
				}

				// This recomputes the net from the grid and refreshes the total label.
				double dNetto = Summieren();
				bool bOhneMwSt = GlobalData.Parameter.GetParameterFromDB(2077) == "1";
				RechnungsDaten daten = new RechnungsDaten();
				daten.GutachtenID = GlobalData.GutachtenID;
				daten.RechnungsNr = strRechnungsNr;
				daten.RechnungsTyp = RechnungsTyp.RechnungNachPositionen.ToString();
				daten.Sache = strSache;
				daten.Zeichen = strZeichen;
				daten.RechnungsDatum = dtRechnungsDatum.Value.Date;
				// MinValue means no payment yet. The overview shows an empty date for it.
				daten.ZahlungseingangDatum = DateTime.MinValue;
				daten.Nettobetrag = dNetto.ToString("n2");
				daten.MwSt = bOhneMwSt ? "0.00" : (dNetto * GlobalData.MwSt / 100.0).ToString("n2");
				daten.Bruttobetrag = bOhneMwSt ? daten.Nettobetrag : (dNetto + dNetto * GlobalData.MwSt / 100.0).ToString("n2");
				// The shared current number follows the saved invoice, including a newly created
				// one.
				GlobalData.RechnungsNr = strRechnungsNr;
				RechnungsDatenEintragen.SaveRechnungsDaten(daten, tbVorschuss.Text);

				// Only asked when rows were imported since the last show or save.
				if (m_bImportiert && MessageBox.Show("Sollen die Positionen in der Zeit und Auslagenerfassung auf Abgerechnet gesetzt werden ?", "GM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					AuslagenAufAbgerechnetSetzen.Abrechnen(GlobalData.GutachtenID, strRechnungsNr);
					AufwandAufAbgerechnetSetzen.Abrechnen(GlobalData.GutachtenID, strRechnungsNr);
				}
				m_bImportiert = false;
				// Reselecting the saved number reloads the grid from the database.
				FillComboBoxRechnungsNr(strRechnungsNr);
				return true;
			}
			catch (Exception ex)
			{
				string str = string.Format("Fehler beim abspeichern der Rechnung Grund={0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(str);
				MessageBox.Show(str);
				return false;
			}
			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
		}

		/// <summary>
		/// Speichert und schreibt die Rechnung aus der Vorlage, mit dem Briefkopf, der ihr zugeordnet ist.
		/// </summary>
		private void ubWordErstellen_Click(object sender, EventArgs e)
		{
			// The document is only created from a successful save.
			if (!Speichern()) return;
			string strVorlage = lbVerzeichniss.Text + lbDateiname.Text;
			// An empty letterhead means the template is set to use none.
			GlobalData.BriefkopfVorlage = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(strVorlage) ? "" : BriefkopfVorlageBoundary.GetBriefkopf(strVorlage);
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// A non-numeric Vorschuss is passed as 0.
				new CreateWordRechnungNachPositionen().Create(strVorlage, Zahl(tbVorschuss.Text));
			}
			catch (Exception ex)
			{
				GlobalProcessException.ShowException("Rechnung nach Positionen", "Fehler beim erzeugen des Worddokumentes", ex, false, true);
			}
			// Runs after the catch too, so the wait cursor is always reset.
			Cursor.Current = Cursors.Default;
		}

		private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
		{
			VorlageDateiauswahlBoundary.VorlageAuswaehlen(VorlagenFunktion.RechnungNachPositionen, lbVerzeichniss, lbDateiname);
		}

		/// <summary>
		/// Löscht die gewählte Rechnung mit ihren Positionen und ihrer Nummer.
		/// </summary>
		private void ubRechnungLoeschen_Click(object sender, EventArgs e)
		{
			if (IstNeueRechnung())
			{
				MessageBox.Show("Bitte zuerst eine RechnungsNr auswählen");
				return;
			}
			if (MessageBox.Show("Soll die Rechnung wirklich gelöscht werden ? ", " V O R S I C H T", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
			// Positions are deleted first, then the invoice number. The combo then falls back to
			// the new-invoice entry.
			RechnungLoeschen.RechnungLoeschenInRechnungNachPositionen(GlobalData.GutachtenID, cbRechnungsNr.Text);
			RechnungLoeschen.RechnungsNrLoeschen(GlobalData.GutachtenID, cbRechnungsNr.Text);
			FillComboBoxRechnungsNr("");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraDataSource1 = new UltraDataSource(this.components);
			this.ultraGrid1 = new UltraGrid();
			this.gbRechnung = new GroupBox();
			this.label1 = new Label();
			this.cbRechnungsNr = new ComboBox();
			this.label2 = new Label();
			this.dtRechnungsDatum = new DateTimePicker();
			this.label3 = new Label();
			this.tbVorschuss = new TextBox();
			this.ubImport = new UltraButton();
			this.cbLeistung = new ComboBox();
			this.ubLeistung = new UltraButton();
			this.ubNeuePosition = new UltraButton();
			this.ubPositionAendern = new UltraButton();
			this.ubPositionLoeschen = new UltraButton();
			this.lbSumme = new Label();
			this.gbWord = new GroupBox();
			this.label4 = new Label();
			this.lbVerzeichniss = new Label();
			this.label5 = new Label();
			this.lbDateiname = new Label();
			this.ubSpeichern = new UltraButton();
			this.ubWordErstellen = new UltraButton();
			this.ubVorlageAuswaehlen = new UltraButton();
			this.ubRechnungLoeschen = new UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.gbRechnung.SuspendLayout();
			this.gbWord.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
			new UltraDataColumn("Pos"),
			new UltraDataColumn("Menge"),
			new UltraDataColumn("Einheit"),
			new UltraDataColumn("Arbeitsgang"),
			new UltraDataColumn("Preis/Einheit"),
			new UltraDataColumn("Gesamtpreis")});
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
			this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
			// 
			// gbRechnung
			// 
			this.gbRechnung.Controls.Add(this.label1);
			this.gbRechnung.Controls.Add(this.cbRechnungsNr);
			this.gbRechnung.Controls.Add(this.label2);
			this.gbRechnung.Controls.Add(this.dtRechnungsDatum);
			this.gbRechnung.Controls.Add(this.label3);
			this.gbRechnung.Controls.Add(this.tbVorschuss);
			this.gbRechnung.Controls.Add(this.ubImport);
			this.gbRechnung.Controls.Add(this.cbLeistung);
			this.gbRechnung.Controls.Add(this.ubLeistung);
			this.gbRechnung.Controls.Add(this.ubNeuePosition);
			this.gbRechnung.Controls.Add(this.ubPositionAendern);
			this.gbRechnung.Controls.Add(this.ubPositionLoeschen);
			this.gbRechnung.Controls.Add(this.lbSumme);
			this.gbRechnung.Dock = DockStyle.Top;
			this.gbRechnung.Name = "gbRechnung";
			this.gbRechnung.Size = new System.Drawing.Size(900, 150);
			this.gbRechnung.Text = "Rechnung nach Positionen";
			this.label1.Location = new System.Drawing.Point(12, 24);
			this.label1.Size = new System.Drawing.Size(90, 18);
			this.label1.Text = "Rechnungsnr. :";
			this.cbRechnungsNr.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbRechnungsNr.Location = new System.Drawing.Point(104, 21);
			this.cbRechnungsNr.Name = "cbRechnungsNr";
			this.cbRechnungsNr.Size = new System.Drawing.Size(170, 21);
			this.cbRechnungsNr.SelectedIndexChanged += new EventHandler(this.cbRechnungsNr_SelectedIndexChanged);
			this.label2.Location = new System.Drawing.Point(290, 24);
			this.label2.Size = new System.Drawing.Size(110, 18);
			this.label2.Text = "Rechnungs-Datum :";
			this.dtRechnungsDatum.Format = DateTimePickerFormat.Short;
			this.dtRechnungsDatum.Location = new System.Drawing.Point(402, 21);
			this.dtRechnungsDatum.Name = "dtRechnungsDatum";
			this.dtRechnungsDatum.Size = new System.Drawing.Size(110, 20);
			this.label3.Location = new System.Drawing.Point(530, 24);
			this.label3.Size = new System.Drawing.Size(215, 18);
			this.label3.Text = "Erhaltener Vorschuss Nettobetrag:";
			this.tbVorschuss.Location = new System.Drawing.Point(748, 21);
			this.tbVorschuss.Name = "tbVorschuss";
			this.tbVorschuss.Size = new System.Drawing.Size(80, 20);
			this.tbVorschuss.Text = "0,00";
			this.ubImport.Location = new System.Drawing.Point(12, 52);
			this.ubImport.Name = "ubImport";
			this.ubImport.Size = new System.Drawing.Size(330, 28);
			this.ubImport.Text = "Daten aus Zeit und Auslagenerfassung übernehmen";
			this.ubImport.Click += new EventHandler(this.ubImport_Click);
			this.cbLeistung.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbLeistung.Location = new System.Drawing.Point(360, 56);
			this.cbLeistung.Name = "cbLeistung";
			this.cbLeistung.Size = new System.Drawing.Size(240, 21);
			this.ubLeistung.Location = new System.Drawing.Point(610, 52);
			this.ubLeistung.Name = "ubLeistung";
			this.ubLeistung.Size = new System.Drawing.Size(150, 28);
			this.ubLeistung.Text = "Leistung hinzufügen";
			this.ubLeistung.Click += new EventHandler(this.ubLeistung_Click);
			this.ubNeuePosition.Location = new System.Drawing.Point(12, 88);
			this.ubNeuePosition.Name = "ubNeuePosition";
			this.ubNeuePosition.Size = new System.Drawing.Size(130, 28);
			this.ubNeuePosition.Text = "Neue Position";
			this.ubNeuePosition.Click += new EventHandler(this.ubNeuePosition_Click);
			this.ubPositionAendern.Location = new System.Drawing.Point(150, 88);
			this.ubPositionAendern.Name = "ubPositionAendern";
			this.ubPositionAendern.Size = new System.Drawing.Size(130, 28);
			this.ubPositionAendern.Text = "Position ändern";
			this.ubPositionAendern.Click += new EventHandler(this.ubPositionAendern_Click);
			this.ubPositionLoeschen.Location = new System.Drawing.Point(288, 88);
			this.ubPositionLoeschen.Name = "ubPositionLoeschen";
			this.ubPositionLoeschen.Size = new System.Drawing.Size(130, 28);
			this.ubPositionLoeschen.Text = "Position löschen";
			this.ubPositionLoeschen.Click += new EventHandler(this.ubPositionLoeschen_Click);
			this.lbSumme.Location = new System.Drawing.Point(12, 124);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(790, 18);
			// 
			// gbWord
			// 
			this.gbWord.Controls.Add(this.label4);
			this.gbWord.Controls.Add(this.lbVerzeichniss);
			this.gbWord.Controls.Add(this.label5);
			this.gbWord.Controls.Add(this.lbDateiname);
			this.gbWord.Controls.Add(this.ubSpeichern);
			this.gbWord.Controls.Add(this.ubWordErstellen);
			this.gbWord.Controls.Add(this.ubVorlageAuswaehlen);
			this.gbWord.Controls.Add(this.ubRechnungLoeschen);
			this.gbWord.Dock = DockStyle.Bottom;
			this.gbWord.Name = "gbWord";
			this.gbWord.Size = new System.Drawing.Size(900, 110);
			this.gbWord.Text = "Word";
			this.label4.Location = new System.Drawing.Point(12, 24);
			this.label4.Size = new System.Drawing.Size(70, 18);
			this.label4.Text = "Verzeichnis";
			this.lbVerzeichniss.BorderStyle = BorderStyle.Fixed3D;
			this.lbVerzeichniss.Location = new System.Drawing.Point(86, 22);
			this.lbVerzeichniss.Name = "lbVerzeichniss";
			this.lbVerzeichniss.Size = new System.Drawing.Size(600, 18);
			this.label5.Location = new System.Drawing.Point(12, 46);
			this.label5.Size = new System.Drawing.Size(70, 18);
			this.label5.Text = "Dateiname";
			this.lbDateiname.BorderStyle = BorderStyle.Fixed3D;
			this.lbDateiname.Location = new System.Drawing.Point(86, 44);
			this.lbDateiname.Name = "lbDateiname";
			this.lbDateiname.Size = new System.Drawing.Size(600, 18);
			this.ubSpeichern.Location = new System.Drawing.Point(86, 70);
			this.ubSpeichern.Name = "ubSpeichern";
			this.ubSpeichern.Size = new System.Drawing.Size(140, 28);
			this.ubSpeichern.Text = "Speichern";
			this.ubSpeichern.Click += new EventHandler(this.ubSpeichern_Click);
			this.ubWordErstellen.Location = new System.Drawing.Point(234, 70);
			this.ubWordErstellen.Name = "ubWordErstellen";
			this.ubWordErstellen.Size = new System.Drawing.Size(140, 28);
			this.ubWordErstellen.Text = "Erstellen";
			this.ubWordErstellen.Click += new EventHandler(this.ubWordErstellen_Click);
			this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(382, 70);
			this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
			this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(140, 28);
			this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
			this.ubVorlageAuswaehlen.Click += new EventHandler(this.ubVorlageAuswaehlen_Click);
			this.ubRechnungLoeschen.Location = new System.Drawing.Point(530, 70);
			this.ubRechnungLoeschen.Name = "ubRechnungLoeschen";
			this.ubRechnungLoeschen.Size = new System.Drawing.Size(140, 28);
			this.ubRechnungLoeschen.Text = "Rechnung löschen";
			this.ubRechnungLoeschen.Click += new EventHandler(this.ubRechnungLoeschen_Click);
			// 
			// RechnungNachPositionenCtrl
			// 
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.gbWord);
			this.Controls.Add(this.gbRechnung);
			this.Name = "RechnungNachPositionenCtrl";
			this.Size = new System.Drawing.Size(900, 560);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.gbRechnung.ResumeLayout(false);
			this.gbRechnung.PerformLayout();
			this.gbWord.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
