/*
 * Keeps the grid of cost positions and the stored KostenErhoehung records in step. LoadData
 * rebuilds every row from the database and totals the Gesamtpreis column. CellDataUpdated writes a
 * row back when a cell changes outside of loading. The hidden ID column links each row to its
 * record, and m_bLaden tells the two directions apart. The new, change and delete handlers end
 * with LoadData once they have acted, so grid and total then show the stored state.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Kalkulation": die Kosten der Beseitigung (Nachbesserung) der aktuellen Akte
	/// als Positionen mit Menge, Einheit, Arbeitsgang und Preis je Einheit. Eine Position wird im
	/// DlgKostenDerNachbesserung angelegt und geändert; was der Dialog in die Zeile schreibt, geht
	/// sofort in die Tabelle KostenErhoehung. CreateWordKostenBeseitigung erstellt daraus die Anlage.
	/// </summary>
	public class Kalkulation : UserControlBase
	{
		private Form1 m_MainForm;
		/// <summary>
		/// While true, CellDataUpdated returns at once, so rows filled by code (LoadData, the empty
		/// new row) are not written back to the database.
		/// </summary>
		private bool m_bLaden = false;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// LoadData and CellDataUpdated read and write columns 0 to 5 by index, so their order in
		/// InitializeComponent has to stay Pos, Menge, Einheit, Arbeitsgang, Preis/Einheit,
		/// Gesamtpreis.
		/// </summary>
		private UltraDataSource ultraDataSource1;
		private UltraGrid ultraGrid1;
		private GroupBox gbPositionen;
		private UltraButton ubNeuePosition;
		private UltraButton ubPositionAendern;
		private UltraButton ubPositionLoeschen;
		private Label label1;
		private Label lbSumme;
		private GroupBox gbWord;
		private Label label2;
		private TextBox tbAnlage;
		private Label label3;
		private Label lbVerzeichniss;
		private Label label4;
		private Label lbDateiname;
		private UltraButton ubWordErstellen;
		private UltraButton ubVorlageAuswaehlen;

		public Kalkulation(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		/// <summary>
		/// The default directory and name are replaced by the chosen Kalkulation template when
		/// there is one; the path is split so that ubWordErstellen_Click can join the two label
		/// texts again.
		/// </summary>
		public override bool ControlEinblenden()
		{
			lbVerzeichniss.Text = GlobalData.KalkulationWord;
			lbDateiname.Text = "Kalkulation" + GlobalData.WordExtention;
			string strVorlage = VorlageDateiauswahlBoundary.GetDateiname(VorlagenFunktion.Kalkulation);
			if (strVorlage.Length > 0)
			{
				lbVerzeichniss.Text = GlobalFunction.GetPath(strVorlage);
				lbDateiname.Text = GlobalFunction.GetFilename(strVorlage);
			}
			LoadData();
			return true;
		}

		/// <summary>
		/// Die Positionen der Akte in der Reihenfolge ihrer Erfassung, wie die Anlage sie ausgibt.
		/// </summary>
		public void LoadData()
		{
			m_bLaden = true;
			ultraDataSource1.Rows.Clear();
			try
			{
				XPCollection<GutachterDBV60.KostenErhoehung> positionen = new XPCollection<GutachterDBV60.KostenErhoehung>(new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
				positionen.Sorting.Add(new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (GutachterDBV60.KostenErhoehung k in positionen)
				{
					UltraDataRow row = ultraDataSource1.Rows.Add();
					row[0] = k.Pos;
					row[1] = k.Menge;
					row[2] = k.Einheit;
					row[3] = k.Arbeitsgang;
					row[4] = k.Preis;
					row[5] = k.PreisGesamt;
					row["ID"] = k.ID;
				}
			}
			catch (Exception ex)
			{
				string strR = string.Format("Fehler beim Laden der Kalkulation Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strR);
				MessageBox.Show(strR);
			}
			finally
			{
				// The flag is reset even after an error; otherwise every later dialog edit would
				// be ignored and never saved.
				m_bLaden = false;
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			Summieren();
		}

		/// <summary>
		/// Adds up column 5 as parsed with the current culture, and a cell that does not parse
		/// counts 0. Example in a German culture: "12,50" and "7,5" give 20 and show "20,00", and
		/// 1234,5 shows "1.234,50".
		/// </summary>
		private void Summieren()
		{
			double dSumme = 0;
			foreach (UltraDataRow row in ultraDataSource1.Rows)
			{
				double dPreis = 0;
				double.TryParse(row[5].ToString(), out dPreis);
				dSumme += dPreis;
			}
			lbSumme.Text = dSumme.ToString("n2");
		}

		/// <summary>
		/// Eine neue Position mit der nächsten Nummer; sie bleibt nur, wenn im Dialog etwas übernommen wird.
		/// </summary>
		private void ubNeuePosition_Click(object sender, EventArgs e)
		{
			if (GlobalData.GutachtenID.Length == 0)
			{
				MessageBox.Show("Bitte eine Akte auswählen");
				return;
			}
			// The row is added and numbered with the flag set, so nothing is saved yet and its ID
			// cell stays empty. Example: with three positions loaded, the new row is numbered "4".
			m_bLaden = true;
			UltraDataRow row = ultraDataSource1.Rows.Add();
			row[0] = (ultraDataSource1.Rows.Count).ToString();
			m_bLaden = false;
			DlgKostenDerNachbesserung dlg = new DlgKostenDerNachbesserung(row);
			dlg.ShowDialog();
			LoadData();
		}

		private void ubPositionAendern_Click(object sender, EventArgs e)
		{
			UltraGridRow row = ultraGrid1.ActiveRow;
			if (row == null)
			{
				MessageBox.Show("Bitte eine Position auswählen");
				return;
			}
			// The grid is bound to ultraDataSource1, so the active row's ListObject is the data
			// row the dialog edits in place.
			DlgKostenDerNachbesserung dlg = new DlgKostenDerNachbesserung((UltraDataRow)row.ListObject);
			dlg.ShowDialog();
			LoadData();
		}

		private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			ubPositionAendern_Click(sender, e);
		}

		private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["ID"].Hidden = true;
		}

		private void ubPositionLoeschen_Click(object sender, EventArgs e)
		{
			UltraGridRow row = ultraGrid1.ActiveRow;
			if (row == null)
			{
				MessageBox.Show("Bitte eine Position auswählen");
				return;
			}
			if (MessageBox.Show("Soll die Position gelöscht werden ?", "Position löschen", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return;
			}
			GutachterDBV60.KostenErhoehung k = Session.DefaultSession.FindObject<GutachterDBV60.KostenErhoehung>(new BinaryOperator("ID", (int)((UltraDataRow)row.ListObject)["ID"]));
			if (k != null) k.Delete();
			LoadData();
		}

		/// <summary>
		/// Was der Dialog in die Zeile schreibt, geht in die Tabelle; eine neue Position wird dabei angelegt.
		/// </summary>
		private void ultraDataSource1_CellDataUpdated(object sender, CellDataUpdatedEventArgs e)
		{
			// CellDataUpdated itself sets row["ID"] at its end; skipping the ID column keeps that
			// assignment from coming back here and saving the record again.
			if (m_bLaden || e.Column.Key == "ID") return;
			if (FendaRix.GlobalData.DBReadOnlyModus) return;
			UltraDataRow row = e.Row;
			// A row whose ID cell holds no int is unsaved, so a new record is made; otherwise the
			// stored one is looked up, and if it is gone nothing is saved. All six columns are
			// copied on every change, so each changed cell saves the whole position.
			GutachterDBV60.KostenErhoehung k = row["ID"] is int
				? Session.DefaultSession.FindObject<GutachterDBV60.KostenErhoehung>(new BinaryOperator("ID", (int)row["ID"]))
				: new GutachterDBV60.KostenErhoehung();
			if (k == null) return;
			k.GutachtenID = GlobalData.GutachtenID;
			k.Pos = row[0].ToString();
			k.Menge = row[1].ToString();
			k.Einheit = row[2].ToString();
			k.Arbeitsgang = row[3].ToString();
			k.Preis = row[4].ToString();
			k.PreisGesamt = row[5].ToString();
			k.Save();
			row["ID"] = k.ID;
		}

		private void ubVorlageAuswaehlen_Click(object sender, EventArgs e)
		{
			VorlageDateiauswahlBoundary.VorlageAuswaehlen(VorlagenFunktion.Kalkulation, lbVerzeichniss, lbDateiname);
		}

		/// <summary>
		/// Die Kosten der Beseitigung als Word-Anlage mit der eingegebenen Anlagennummer; das
		/// Dokument wird danach geöffnet.
		/// </summary>
		private void ubWordErstellen_Click(object sender, EventArgs e)
		{
			if (GlobalData.GutachtenID.Length == 0)
			{
				MessageBox.Show("Bitte eine Akte auswählen");
				return;
			}
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				CreateWordKostenBeseitigung kosten = new CreateWordKostenBeseitigung();
				// The template path is the directory label followed directly by the file name
				// label. A null result opens nothing; any other result is opened with its
				// associated program.
				string strDatei = kosten.Create(tbAnlage.Text, lbVerzeichniss.Text + lbDateiname.Text, "", false);
				if (strDatei != null) Process.Start(strDatei);
			}
			catch (Exception ex)
			{
				GlobalProcessException.ShowException("Kalkulation", "Fehler beim erzeugen des Worddokumentes", ex, false, true);
			}
			Cursor.Current = Cursors.Default;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The ID column is typed int so that CellDataUpdated can recognise saved rows by row["ID"]
		/// is int. The grid allows no cell edits or deletes, so changes come only through the
		/// dialog and the delete button. The grid is added before the two group boxes, which
		/// WinForms therefore docks first, so the grid fills the space between them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraDataSource1 = new UltraDataSource(this.components);
			this.ultraGrid1 = new UltraGrid();
			this.gbPositionen = new GroupBox();
			this.ubNeuePosition = new UltraButton();
			this.ubPositionAendern = new UltraButton();
			this.ubPositionLoeschen = new UltraButton();
			this.label1 = new Label();
			this.lbSumme = new Label();
			this.gbWord = new GroupBox();
			this.label2 = new Label();
			this.tbAnlage = new TextBox();
			this.label3 = new Label();
			this.lbVerzeichniss = new Label();
			this.label4 = new Label();
			this.lbDateiname = new Label();
			this.ubWordErstellen = new UltraButton();
			this.ubVorlageAuswaehlen = new UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.gbPositionen.SuspendLayout();
			this.gbWord.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraDataSource1
			// 
			UltraDataColumn colID = new UltraDataColumn("ID");
			colID.DataType = typeof(int);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
			new UltraDataColumn("Pos"),
			new UltraDataColumn("Menge"),
			new UltraDataColumn("Einheit"),
			new UltraDataColumn("Arbeitsgang"),
			new UltraDataColumn("Preis/Einheit"),
			new UltraDataColumn("Gesamtpreis"),
			colID});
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
			// gbPositionen
			// 
			this.gbPositionen.Controls.Add(this.ubNeuePosition);
			this.gbPositionen.Controls.Add(this.ubPositionAendern);
			this.gbPositionen.Controls.Add(this.ubPositionLoeschen);
			this.gbPositionen.Controls.Add(this.label1);
			this.gbPositionen.Controls.Add(this.lbSumme);
			this.gbPositionen.Dock = DockStyle.Top;
			this.gbPositionen.Name = "gbPositionen";
			this.gbPositionen.Size = new System.Drawing.Size(900, 60);
			this.gbPositionen.Text = "Kosten der Beseitigung";
			this.ubNeuePosition.Location = new System.Drawing.Point(12, 20);
			this.ubNeuePosition.Name = "ubNeuePosition";
			this.ubNeuePosition.Size = new System.Drawing.Size(130, 28);
			this.ubNeuePosition.Text = "Neue Position";
			this.ubNeuePosition.Click += new EventHandler(this.ubNeuePosition_Click);
			this.ubPositionAendern.Location = new System.Drawing.Point(150, 20);
			this.ubPositionAendern.Name = "ubPositionAendern";
			this.ubPositionAendern.Size = new System.Drawing.Size(130, 28);
			this.ubPositionAendern.Text = "Position ändern";
			this.ubPositionAendern.Click += new EventHandler(this.ubPositionAendern_Click);
			this.ubPositionLoeschen.Location = new System.Drawing.Point(288, 20);
			this.ubPositionLoeschen.Name = "ubPositionLoeschen";
			this.ubPositionLoeschen.Size = new System.Drawing.Size(130, 28);
			this.ubPositionLoeschen.Text = "Position löschen";
			this.ubPositionLoeschen.Click += new EventHandler(this.ubPositionLoeschen_Click);
			this.label1.Location = new System.Drawing.Point(450, 26);
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "Summe netto:";
			this.lbSumme.Location = new System.Drawing.Point(552, 26);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(100, 20);
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// gbWord
			// 
			this.gbWord.Controls.Add(this.label2);
			this.gbWord.Controls.Add(this.tbAnlage);
			this.gbWord.Controls.Add(this.label3);
			this.gbWord.Controls.Add(this.lbVerzeichniss);
			this.gbWord.Controls.Add(this.label4);
			this.gbWord.Controls.Add(this.lbDateiname);
			this.gbWord.Controls.Add(this.ubWordErstellen);
			this.gbWord.Controls.Add(this.ubVorlageAuswaehlen);
			this.gbWord.Dock = DockStyle.Bottom;
			this.gbWord.Name = "gbWord";
			this.gbWord.Size = new System.Drawing.Size(900, 130);
			this.gbWord.Text = "Word Funktionen";
			this.label2.Location = new System.Drawing.Point(12, 24);
			this.label2.Size = new System.Drawing.Size(70, 18);
			this.label2.Text = "Anlage Nr.";
			this.tbAnlage.Location = new System.Drawing.Point(86, 21);
			this.tbAnlage.Name = "tbAnlage";
			this.tbAnlage.Size = new System.Drawing.Size(80, 20);
			this.label3.Location = new System.Drawing.Point(12, 50);
			this.label3.Size = new System.Drawing.Size(70, 18);
			this.label3.Text = "Verzeichnis";
			this.lbVerzeichniss.BorderStyle = BorderStyle.Fixed3D;
			this.lbVerzeichniss.Location = new System.Drawing.Point(86, 48);
			this.lbVerzeichniss.Name = "lbVerzeichniss";
			this.lbVerzeichniss.Size = new System.Drawing.Size(600, 18);
			this.label4.Location = new System.Drawing.Point(12, 72);
			this.label4.Size = new System.Drawing.Size(70, 18);
			this.label4.Text = "Dateiname";
			this.lbDateiname.BorderStyle = BorderStyle.Fixed3D;
			this.lbDateiname.Location = new System.Drawing.Point(86, 70);
			this.lbDateiname.Name = "lbDateiname";
			this.lbDateiname.Size = new System.Drawing.Size(600, 18);
			this.ubWordErstellen.Location = new System.Drawing.Point(86, 94);
			this.ubWordErstellen.Name = "ubWordErstellen";
			this.ubWordErstellen.Size = new System.Drawing.Size(150, 28);
			this.ubWordErstellen.Text = "Erstellen";
			this.ubWordErstellen.Click += new EventHandler(this.ubWordErstellen_Click);
			this.ubVorlageAuswaehlen.Location = new System.Drawing.Point(246, 94);
			this.ubVorlageAuswaehlen.Name = "ubVorlageAuswaehlen";
			this.ubVorlageAuswaehlen.Size = new System.Drawing.Size(150, 28);
			this.ubVorlageAuswaehlen.Text = "Vorlage auswählen";
			this.ubVorlageAuswaehlen.Click += new EventHandler(this.ubVorlageAuswaehlen_Click);
			// 
			// Kalkulation
			// 
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.gbWord);
			this.Controls.Add(this.gbPositionen);
			this.Name = "Kalkulation";
			this.Size = new System.Drawing.Size(900, 560);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.gbPositionen.ResumeLayout(false);
			this.gbWord.ResumeLayout(false);
			this.gbWord.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
