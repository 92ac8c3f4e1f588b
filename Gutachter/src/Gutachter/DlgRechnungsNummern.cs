/*
 * Load shows the stored next invoice number, or the current year followed by "001" when none is
 * stored. OK trims the input, rejects slashes, backslashes and numbers whose last three characters
 * do not parse as an integer, then writes the number to the first NextRechnungsNr record found.
 * The dialog closes only when that save succeeds.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Rechnungsnummern verwalten: zeigt die nächste zu vergebende Rechnungsnummer (Tabelle
	/// NextRechnungsNr) und speichert eine geänderte. Die letzten drei Zeichen sind der laufende
	/// Zähler (NextRechnungsNrUtil.GetNextRechnungsNr), z.B. "RE2024001".
	/// </summary>
	public class DlgRechnungsNummern : Form
	{
		private Label lbInfo;
		private Label label1;
		/// <summary>
		/// Public, so the caller can read the number that was entered.
		/// </summary>
		public TextBox tbRechnungsNr;
		private Button btOK;
		private Button btAbbrechen;

		public DlgRechnungsNummern()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lbInfo = new Label();
			this.label1 = new Label();
			this.tbRechnungsNr = new TextBox();
			this.btOK = new Button();
			this.btAbbrechen = new Button();
			this.SuspendLayout();
			this.lbInfo.Location = new System.Drawing.Point(16, 16);
			this.lbInfo.Size = new System.Drawing.Size(360, 40);
			this.lbInfo.Text = "Nächste Rechnungsnummer. Die letzten drei Stellen werden bei jeder Rechnung um 1 erhöht.";
			this.label1.Location = new System.Drawing.Point(16, 68);
			this.label1.Size = new System.Drawing.Size(112, 23);
			this.label1.Text = "Rechnungsnr.:";
			this.tbRechnungsNr.Location = new System.Drawing.Point(128, 66);
			this.tbRechnungsNr.Name = "tbRechnungsNr";
			this.tbRechnungsNr.Size = new System.Drawing.Size(200, 20);
			this.btOK.Location = new System.Drawing.Point(128, 110);
			this.btOK.Size = new System.Drawing.Size(96, 28);
			this.btOK.Text = "OK";
			this.btOK.Click += new EventHandler(this.btOK_Click);
			this.btAbbrechen.DialogResult = DialogResult.Cancel;
			this.btAbbrechen.Location = new System.Drawing.Point(232, 110);
			this.btAbbrechen.Size = new System.Drawing.Size(96, 28);
			this.btAbbrechen.Text = "Abbrechen";
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btAbbrechen;
			this.ClientSize = new System.Drawing.Size(392, 156);
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbRechnungsNr);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRechnungsNummern";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Rechnungs Nummern verwalten";
			this.Load += new EventHandler(this.DlgRechnungsNummern_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Zeigt die gespeicherte Nummer; ohne Eintrag wird Jahr + "001" vorgeschlagen.
		/// </summary>
		private void DlgRechnungsNummern_Load(object sender, EventArgs e)
		{
			string strNr = NextRechnungsNrUtil.GetRechnungsNr();
			if (strNr.Length == 0)
				strNr = string.Format("{0}001", DateTime.Now.Year);
			tbRechnungsNr.Text = strNr;
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			string strNr = tbRechnungsNr.Text.Trim();
			int zaehler;
			// The check runs on the trimmed text.
			if (strNr.Contains("/") || strNr.Contains("\\"))
			{
				MessageBox.Show("Bitte keine /  oder  \\  Zeichen in der Rechnungsnummer verwenden !!!");
				return;
			}
			// The length test runs first so Substring never gets a negative start. For "RE2024001"
			// the tail "001" parses to 1 and passes, while a tail such as "41A" is rejected.
			if (strNr.Length < 3 || !int.TryParse(strNr.Substring(strNr.Length - 3), out zaehler))
			{
				MessageBox.Show("Die Rechnungsnummer muss mit drei Ziffern enden (z.B. RE2024001)");
				return;
			}
			// When saving fails, the dialog stays open with the input kept, so the user can retry
			// or cancel.
			if (SpeichereRechnungsNr(strNr))
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Schreibt die Nummer in den NextRechnungsNr-Eintrag und legt ihn an, wenn es noch keinen gibt.
		/// </summary>
		private static bool SpeichereRechnungsNr(string strNr)
		{
			if (FendaRix.GlobalData.DBReadOnlyModus)
			{
				MessageBox.Show("Datenbank ist im Nur-Lesemode");
				return false;
			}
			try
			{
				// Any record with IDD >= 0 matches, so the first one found is updated; a new
				// record is created only when none exists.
				NextRechnungsNr obj = Session.DefaultSession.FindObject(typeof(NextRechnungsNr), new BinaryOperator("IDD", 0, BinaryOperatorType.GreaterOrEqual)) as NextRechnungsNr;
				if (obj == null)
					obj = new NextRechnungsNr(Session.DefaultSession);
				// Numbers is reset to 1 on every save.
				obj.Numbers = 1;
				obj.RechnungsNr = strNr;
				obj.Save();
				return true;
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler beim abspeichern der Rechnungsnummer Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
				return false;
			}
			finally
			{
				// The finally block also runs after the returns in try and catch, so the
				// disconnect happens on success and on failure.
				if (GlobalData.DBCoseAfterUse)
					Session.DefaultSession.Disconnect();
			}
		}
	}
}
