/*
 * Lists invoices with their amounts and records incoming payments against them. LoadData fills the
 * grid from RechnungsDaten and totals the rows shown. A double-click copies the chosen invoice's
 * open amount into the payment field. ubZahlungEintragen_Click finds the record again by its
 * hidden IDD and hands it to ZahlungEintragen, which updates the amounts and saves. The list is
 * then reloaded, so what is shown always reflects the saved state.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GutachterDBV60;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Gutachter
{
	/// <summary>
	/// Arbeitsbereich "Rechnungen Übersicht": die Rechnungen aller Akten (RechnungsDaten) mit Betrag,
	/// Vorschuss, Zahlungseingang und Restbetrag, wahlweise nur die offenen. Für die gewählte Rechnung wird ein
	/// Zahlungseingang (brutto) mit Datum eingetragen; er zählt zu den früheren, Netto und MwSt werden
	/// im Verhältnis der Rechnung aufgeteilt, und ist nichts mehr offen, ist die Rechnung bezahlt.
	/// </summary>
	public class RechnungBezahlt : UserControlBase
	{
		private Form1 m_MainForm;

		private System.ComponentModel.IContainer components = null;
		private UltraDataSource ultraDataSource1;
		private UltraGrid ultraGrid1;
		private GroupBox gbFilter;
		private CheckBox cbNurOffene;
		private Label lbSumme;
		private GroupBox gbZahlung;
		private Label label1;
		private Label lbRechnung;
		private Label label2;
		private DateTimePicker dtZahlungseingang;
		private Label label3;
		private TextBox tbBetrag;
		private UltraButton ubZahlungEintragen;

		public RechnungBezahlt(Form1 fm)
		{
			m_MainForm = fm;
			InitializeComponent();
		}

		public override bool ControlEinblenden()
		{
			LoadData();
			return true;
		}

		/// <summary>
		/// Text that does not parse, including empty or null, counts as 0, so sums and differences
		/// never throw.
		/// </summary>
		private static double Zahl(string wert)
		{
			double d = 0;
			double.TryParse(wert, out d);
			return d;
		}

		/// <summary>
		/// Die Rechnungen nach Datum; offen ist eine Rechnung, die nicht als bezahlt eingetragen ist.
		/// </summary>
		public void LoadData()
		{
			ultraDataSource1.Rows.Clear();
			double dBrutto = 0, dEingang = 0;
			try
			{
				XPCollection<RechnungsDaten> rechnungen = new XPCollection<RechnungsDaten>();
				rechnungen.Sorting.Add(new SortProperty("RechnungsDatum", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (RechnungsDaten r in rechnungen)
				{
					// Paid invoices are skipped only while the check box is ticked. It starts
					// ticked, so the first load shows only open invoices.
					if (cbNurOffene.Checked && r.Bezahlt) continue;
					UltraDataRow row = ultraDataSource1.Rows.Add();
					row[0] = r.GutachtenID;
					row[1] = r.RechnungsNr;
					row[2] = r.RechnungsTyp;
					row[3] = r.RechnungsDatum.ToShortDateString();
					row[4] = r.Zeichen;
					row[5] = r.Sache;
					row[6] = r.Bruttobetrag;
					row[7] = r.Vorschuss;
					row[8] = r.ZahlungseingangBetragBrutto;
					row[9] = r.ZahlungseingangDatum > DateTime.MinValue ? r.ZahlungseingangDatum.ToShortDateString() : "";
					// Open is brutto minus payments received, formatted "n2". Example: 119,00 -
					// 50,00 gives 69,00.
					row[10] = (Zahl(r.Bruttobetrag) - Zahl(r.ZahlungseingangBetragBrutto)).ToString("n2");
					row[11] = r.Bezahlt ? "Ja" : "Nein";
					// The hidden int key is what ubZahlungEintragen_Click uses to find the record
					// again.
					row["IDD"] = r.IDD;
					dBrutto += Zahl(r.Bruttobetrag);
					dEingang += Zahl(r.ZahlungseingangBetragBrutto);
				}
			}
			catch (Exception ex)
			{
				string str = string.Format("Fehler beim Laden der Rechnungen Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(str);
				MessageBox.Show(str);
			}
			finally
			{
				// The finally block runs on success and on error, so with DBCoseAfterUse the
				// session is released either way.
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			// The totals cover only the rows shown, so with the filter on, only open invoices are
			// summed.
			lbSumme.Text = string.Format("Brutto = {0}   Eingang = {1}   Offen = {2} {3}", dBrutto.ToString("n2"), dEingang.ToString("n2"), (dBrutto - dEingang).ToString("n2"), GlobalData.Waehrung);
			lbRechnung.Text = "";
		}

		/// <summary>
		/// The handler is attached after Checked is set in InitializeComponent, so it does not fire
		/// during construction.
		/// </summary>
		private void cbNurOffene_CheckedChanged(object sender, EventArgs e)
		{
			LoadData();
		}

		private UltraDataRow AktiveZeile()
		{
			UltraGridRow row = ultraGrid1.ActiveRow;
			// The grid is bound to ultraDataSource1, so each grid row's ListObject is an
			// UltraDataRow.
			return row == null ? null : (UltraDataRow)row.ListObject;
		}

		/// <summary>
		/// Die gewählte Rechnung mit ihrem offenen Betrag als Vorschlag.
		/// </summary>
		private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			UltraDataRow row = AktiveZeile();
			if (row == null) return;
			lbRechnung.Text = string.Format("{0} / {1}", row[0], row[1]);
			tbBetrag.Text = row[10].ToString();
			dtZahlungseingang.Value = DateTime.Today;
		}

		private void ubZahlungEintragen_Click(object sender, EventArgs e)
		{
			UltraDataRow row = AktiveZeile();
			if (row == null)
			{
				MessageBox.Show("Bitte eine Rechnung auswählen");
				return;
			}
			double dBetrag = 0;
			// Zero and non-numeric input are rejected. A negative amount passes this check and is
			// added to the earlier payments.
			if (!double.TryParse(tbBetrag.Text, out dBetrag) || dBetrag == 0)
			{
				MessageBox.Show("Bitte den eingegangenen Betrag (brutto) eingeben");
				return;
			}
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return;
			}
			try
			{
				RechnungsDaten r = Session.DefaultSession.FindObject<RechnungsDaten>(new BinaryOperator("IDD", (int)row["IDD"]));
				// If the record is gone, the method returns after the finally block, without
				// clearing the field or reloading.
				if (r == null) return;
				ZahlungEintragen(r, dBetrag, dtZahlungseingang.Value.Date);
			}
			catch (Exception ex)
			{
				string str = string.Format("Fehler beim Eintragen der Zahlung Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(str);
				MessageBox.Show(str);
			}
			finally
			{
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
			tbBetrag.Text = "";
			LoadData();
		}

		/// <summary>
		/// Der Betrag kommt zu den früheren Eingängen; Netto und MwSt im Verhältnis der Rechnung
		/// (z.B. 119,00 auf eine Rechnung 100,00 + 19,00 gibt 100,00 und 19,00). Der Rest ist brutto
		/// minus Eingang; ist er nicht mehr positiv, ist die Rechnung bezahlt.
		/// </summary>
		private static void ZahlungEintragen(RechnungsDaten r, double dBetrag, DateTime datum)
		{
			double dBrutto = Zahl(r.Bruttobetrag);
			// Net share of the gross amount. When brutto is 0 the share is 1, so everything counts
			// as net and MwSt is 0.
			double dAnteilNetto = dBrutto != 0 ? Zahl(r.Nettobetrag) / dBrutto : 1;
			// Payments add up. With earlier 0, a payment of 50 on 100 net / 119 gross gives net
			// 42,02 and MwSt 7,98. The rest is 69,00, split into 57,98 net and 11,02 MwSt.
			double dEingang = Zahl(r.ZahlungseingangBetragBrutto) + dBetrag;
			double dEingangNetto = dEingang * dAnteilNetto;
			double dRest = dBrutto - dEingang;
			double dRestNetto = dRest * dAnteilNetto;
			r.ZahlungseingangBetragBrutto = dEingang.ToString("F");
			r.ZahlungseingangBetragNetto = dEingangNetto.ToString("F");
			r.ZahlungseingangBetragMwst = (dEingang - dEingangNetto).ToString("F");
			r.ZahlungseingangDatum = datum;
			r.RestbetragBrutto = dRest.ToString("F");
			r.RestbetragNetto = dRestNetto.ToString("F");
			r.RestbetragMwst = (dRest - dRestNetto).ToString("F");
			// Below half a cent, including overpayment, counts as paid.
			r.Bezahlt = dRest < 0.005;
			r.Save();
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
			this.gbFilter = new GroupBox();
			this.cbNurOffene = new CheckBox();
			this.lbSumme = new Label();
			this.gbZahlung = new GroupBox();
			this.label1 = new Label();
			this.lbRechnung = new Label();
			this.label2 = new Label();
			this.dtZahlungseingang = new DateTimePicker();
			this.label3 = new Label();
			this.tbBetrag = new TextBox();
			this.ubZahlungEintragen = new UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.gbFilter.SuspendLayout();
			this.gbZahlung.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraDataSource1
			// 
			UltraDataColumn colIDD = new UltraDataColumn("IDD");
			colIDD.DataType = typeof(int);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
			new UltraDataColumn("Gutachtennr"),
			new UltraDataColumn("RechnungsNr"),
			new UltraDataColumn("Art"),
			new UltraDataColumn("Datum"),
			new UltraDataColumn("Auftraggeber"),
			new UltraDataColumn("Sache"),
			new UltraDataColumn("Brutto"),
			new UltraDataColumn("Vorschuss"),
			new UltraDataColumn("Eingang"),
			new UltraDataColumn("Eingang am"),
			new UltraDataColumn("Offen"),
			new UltraDataColumn("Bezahlt"),
			colIDD});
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
			// gbFilter
			// 
			this.gbFilter.Controls.Add(this.cbNurOffene);
			this.gbFilter.Controls.Add(this.lbSumme);
			this.gbFilter.Dock = DockStyle.Top;
			this.gbFilter.Name = "gbFilter";
			this.gbFilter.Size = new System.Drawing.Size(900, 56);
			this.gbFilter.Text = "Rechnungen Übersicht";
			this.cbNurOffene.Checked = true;
			this.cbNurOffene.Location = new System.Drawing.Point(12, 22);
			this.cbNurOffene.Name = "cbNurOffene";
			this.cbNurOffene.Size = new System.Drawing.Size(200, 22);
			this.cbNurOffene.Text = "Nur offene Rechnungen";
			this.cbNurOffene.CheckedChanged += new EventHandler(this.cbNurOffene_CheckedChanged);
			this.lbSumme.Location = new System.Drawing.Point(230, 25);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(600, 20);
			// 
			// gbZahlung
			// 
			this.gbZahlung.Controls.Add(this.label1);
			this.gbZahlung.Controls.Add(this.lbRechnung);
			this.gbZahlung.Controls.Add(this.label2);
			this.gbZahlung.Controls.Add(this.dtZahlungseingang);
			this.gbZahlung.Controls.Add(this.label3);
			this.gbZahlung.Controls.Add(this.tbBetrag);
			this.gbZahlung.Controls.Add(this.ubZahlungEintragen);
			this.gbZahlung.Dock = DockStyle.Bottom;
			this.gbZahlung.Name = "gbZahlung";
			this.gbZahlung.Size = new System.Drawing.Size(900, 90);
			this.gbZahlung.Text = "Zahlungseingang (Doppelklick auf eine Rechnung übernimmt den offenen Betrag)";
			this.label1.Location = new System.Drawing.Point(12, 26);
			this.label1.Size = new System.Drawing.Size(70, 18);
			this.label1.Text = "Rechnung:";
			this.lbRechnung.Location = new System.Drawing.Point(86, 26);
			this.lbRechnung.Name = "lbRechnung";
			this.lbRechnung.Size = new System.Drawing.Size(200, 18);
			this.label2.Location = new System.Drawing.Point(300, 26);
			this.label2.Size = new System.Drawing.Size(80, 18);
			this.label2.Text = "Eingang am:";
			this.dtZahlungseingang.Format = DateTimePickerFormat.Short;
			this.dtZahlungseingang.Location = new System.Drawing.Point(384, 23);
			this.dtZahlungseingang.Name = "dtZahlungseingang";
			this.dtZahlungseingang.Size = new System.Drawing.Size(110, 20);
			this.label3.Location = new System.Drawing.Point(510, 26);
			this.label3.Size = new System.Drawing.Size(100, 18);
			this.label3.Text = "Betrag brutto:";
			this.tbBetrag.Location = new System.Drawing.Point(612, 23);
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.Size = new System.Drawing.Size(90, 20);
			this.ubZahlungEintragen.Location = new System.Drawing.Point(612, 52);
			this.ubZahlungEintragen.Name = "ubZahlungEintragen";
			this.ubZahlungEintragen.Size = new System.Drawing.Size(150, 28);
			this.ubZahlungEintragen.Text = "Zahlung eintragen";
			this.ubZahlungEintragen.Click += new EventHandler(this.ubZahlungEintragen_Click);
			// 
			// RechnungBezahlt
			// 
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.gbZahlung);
			this.Controls.Add(this.gbFilter);
			this.Name = "RechnungBezahlt";
			this.Size = new System.Drawing.Size(900, 560);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.gbFilter.ResumeLayout(false);
			this.gbZahlung.ResumeLayout(false);
			this.gbZahlung.PerformLayout();
			this.ResumeLayout(false);
		}

		private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// IDD stays in the data source for the lookup but is not shown.
			e.Layout.Bands[0].Columns["IDD"].Hidden = true;
		}
	}
}
