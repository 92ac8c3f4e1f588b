/*
 * On Load the list is filled with the RechnungsNummer of each RechnungsNr row whose GutachtenID
 * equals GlobalData.GutachtenID, sorted by Nummer. OK copies the selected entry into RechnungsNr
 * and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Zeigt die zur aktuellen Akte vergebenen Rechnungsnummern
	/// (Tabelle RechnungsNr); RechnungsNr ist die gewählte.
	/// </summary>
	public class DlgRechnungsInfo : Form
	{
		private Label lbInfo;
		private ListBox lbRechnungen;
		private Button btOK;
		private Button btAbbrechen;

		public DlgRechnungsInfo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Starts as "", which is what the caller gets when OK is pressed without a selection.
		/// </summary>
		public string RechnungsNr { get; private set; } = "";

		private void InitializeComponent()
		{
			this.lbInfo = new Label();
			this.lbRechnungen = new ListBox();
			this.btOK = new Button();
			this.btAbbrechen = new Button();
			this.SuspendLayout();
			this.lbInfo.Location = new System.Drawing.Point(12, 12);
			this.lbInfo.Size = new System.Drawing.Size(360, 23);
			this.lbRechnungen.Location = new System.Drawing.Point(12, 40);
			this.lbRechnungen.Size = new System.Drawing.Size(360, 130);
			this.btOK.Location = new System.Drawing.Point(180, 182);
			this.btOK.Size = new System.Drawing.Size(92, 28);
			this.btOK.Text = "OK";
			this.btOK.Click += new EventHandler(this.btOK_Click);
			this.btAbbrechen.DialogResult = DialogResult.Cancel;
			this.btAbbrechen.Location = new System.Drawing.Point(280, 182);
			this.btAbbrechen.Size = new System.Drawing.Size(92, 28);
			this.btAbbrechen.Text = "Abbrechen";
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btAbbrechen;
			this.ClientSize = new System.Drawing.Size(384, 222);
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.lbRechnungen);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRechnungsInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Rechnungs Info";
			this.Load += new EventHandler(this.DlgRechnungsInfo_Load);
			this.ResumeLayout(false);
		}

		private void DlgRechnungsInfo_Load(object sender, EventArgs e)
		{
			lbInfo.Text = string.Format("Rechnungen zur Akte {0}", GlobalData.GutachtenID);
			try
			{
				// Sorting uses the Nummer field, not the displayed RechnungsNummer text.
				XPCollection<RechnungsNr> coll = new XPCollection<RechnungsNr>(Session.DefaultSession, new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
				coll.Sorting.Add(new SortProperty("Nummer", DevExpress.Xpo.DB.SortingDirection.Ascending));
				foreach (RechnungsNr item in coll)
					lbRechnungen.Items.Add(item.RechnungsNummer);
			}
			catch (Exception ex)
			{
				string msg = string.Format("Fehler beim laden der Rechnungsnummern Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(msg);
				MessageBox.Show(msg);
			}
			finally
			{
				// The session is disconnected after loading whether or not the query failed.
				if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
			}
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			// With nothing selected RechnungsNr stays "", yet the result is still OK, so callers
			// have to test for the empty string.
			if (lbRechnungen.SelectedItem != null)
				RechnungsNr = lbRechnungen.SelectedItem.ToString();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
