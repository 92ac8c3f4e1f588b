/*
 * Shows every offer in a filterable grid, highest offer number first, and lets the user pick one
 * or delete one. On Load the form creates its own XPO session from the default session's
 * connection string and fills the grid from a DataTable query; FormClosing disconnects that
 * session. Picking, by button or double-click, copies the selected row's AngebotNr into the public
 * AuftragNr field, which the caller reads once the dialog has closed. Deleting asks for
 * confirmation and removes the matching record through the form's own session unless the database
 * is in read-only mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DevExpress.Xpo;
using GutachterDBV60;
using System.Data;

namespace Gutachter
{
	public class DlgAngeboteAnsehen : System.Windows.Forms.Form
	{
		private UltraButton ubÜbernehmen;
		private System.Windows.Forms.Label label1;
		private UltraButton ubAbruch;
		private System.Windows.Forms.Panel panel1;
		private UltraGrid ultraGrid1;
		private UltraButton ubLoeschen;
		/// <summary>
		/// The result for the caller; it stays "" unless a row was selected when a button or
		/// double-click was handled.
		/// </summary>
		public string AuftragNr = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public GutachterDBV60.GutachtenAdressen m_Datas = null;
		/// <summary>
		/// Replaced by a new session in the Load handler, and that one is the session used for
		/// deletion and disconnected on closing.
		/// </summary>
		Session session = new Session();
		public DlgAngeboteAnsehen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region showDatas
		private void ShowData()
		{
			try
			{
				// With RowSelect, clicking any cell selects the whole row, which the handlers need
				// because they read ultraGrid1.Selected.Rows.
				ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
				// The query must include the AngebotNr column because the handlers read the cell
				// by that name; DESC puts the highest offer numbers at the top.
				DataTable dt = DatabaseUtilities.GetDataTable("select Name,Plz,Ort,Objekt,AngebotNr from AngebotDaten order by AngebotNr DESC");

			
				ultraGrid1.DataSource = dt;
				
			}
			catch (Exception ex)
			{
				string txtError = string.Format("Fehler beim Laden der Angebote Daten={0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(txtError);
				System.Windows.Forms.MessageBox.Show(txtError);
			}

		}
		#endregion showDatas

		#region
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAngeboteAnsehen));
            this.ubÜbernehmen = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ubAbruch = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubLoeschen = new Infragistics.Win.Misc.UltraButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ubÜbernehmen
            // 
            this.ubÜbernehmen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubÜbernehmen.Location = new System.Drawing.Point(76, 53);
            this.ubÜbernehmen.Name = "ubÜbernehmen";
            this.ubÜbernehmen.Size = new System.Drawing.Size(210, 25);
            this.ubÜbernehmen.TabIndex = 53;
            this.ubÜbernehmen.TabStop = false;
            this.ubÜbernehmen.Text = "Selektiertes Angebot übernehmen ";
            this.ubÜbernehmen.Click += new System.EventHandler(this.ubÜbernehmen_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label1.Location = new System.Drawing.Point(24, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(900, 22);
            this.label1.TabIndex = 54;
            this.label1.Text = "Bitte das gewünschte Angebot markieren. ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubAbruch
            // 
            this.ubAbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.ubAbruch.Location = new System.Drawing.Point(714, 53);
            this.ubAbruch.Name = "ubAbruch";
            this.ubAbruch.Size = new System.Drawing.Size(210, 25);
            this.ubAbruch.TabIndex = 55;
            this.ubAbruch.TabStop = false;
            this.ubAbruch.Text = "Verlassen ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.ubLoeschen);
            this.panel1.Controls.Add(this.ubÜbernehmen);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ubAbruch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1003, 86);
            this.panel1.TabIndex = 56;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance28.BackColor = System.Drawing.Color.Aqua;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1003, 430);
            this.ultraGrid1.TabIndex = 57;
            this.ultraGrid1.Text = "Alle Angebote";
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // ubLoeschen
            // 
            this.ubLoeschen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubLoeschen.Location = new System.Drawing.Point(394, 53);
            this.ubLoeschen.Name = "ubLoeschen";
            this.ubLoeschen.Size = new System.Drawing.Size(210, 25);
            this.ubLoeschen.TabIndex = 56;
            this.ubLoeschen.TabStop = false;
            this.ubLoeschen.Text = "Selektiertes Angebot löschen ";
            this.ubLoeschen.Click += new System.EventHandler(this.ubLoeschen_Click);
            // 
            // DlgAngeboteAnsehen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1003, 516);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAngeboteAnsehen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alle Angebote anzeigen und ggf. ein Angebot für die weitere Bearbeitung selektieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgAngeboteAnsehen_FormClosing);
            this.Load += new System.EventHandler(this.DlgAngeboteAnsehen_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion



        #region event hanlders
        #region ubÜbernehmen_Click
        private void ubÜbernehmen_Click(object sender, System.EventArgs e)
		{
			AngebotUebernehmen();

		}
		#endregion ubÜbernehmen_Click
		#region ultraGrid1_DoubleClickRow
		private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			AngebotUebernehmen();
			// A double-click involves no button, so the OK result is set explicitly before
			// closing; the button path gets OK from its DialogResult property.
			DialogResult = DialogResult.OK;
			Close();
		}
		#endregion
		#region AngebotUebernehmen
		private void AngebotUebernehmen()
		{
			try
			{
				if (ultraGrid1.Selected.Rows.Count > 0)
				{
					UltraGridRow RowGrid = ultraGrid1.Selected.Rows[0];
					// The cell value is turned into a string so it can later be compared with the
					// AngebotNr criterion in the lookups.
					AuftragNr = RowGrid.Cells["AngebotNr"].Value.ToString();
					
				}
			

				// Because the button's DialogResult is OK, the dialog still closes with OK after
				// this message, and AuftragNr keeps its earlier value.
				if (ultraGrid1.Selected.Rows.Count == 0)
				{
					System.Windows.Forms.MessageBox.Show("Bitte zuerst eine Angebot markieren !!!");
				}
			}
			catch (Exception ex)
			{

				string txtError = string.Format("Fehler Angebot übernehmen = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(txtError);
				System.Windows.Forms.MessageBox.Show(txtError);
			}

		}
		#endregion
		#region DlgAngeboteAnsehen_Load
		private void DlgAngeboteAnsehen_Load(object sender, System.EventArgs e)
		{
			session = new Session();
			session.ConnectionString = Session.DefaultSession.ConnectionString;
			ShowData();
		}
		#endregion DlgAngeboteAnsehen_Load
		#region DlgAngeboteAnsehen_FormClosing
		private void DlgAngeboteAnsehen_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			session.Disconnect();
		}
		#endregion DlgAngeboteAnsehen_FormClosing
		#region ubLoeschen_Click
		private void ubLoeschen_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (ultraGrid1.Selected.Rows.Count == 0)
				{
					System.Windows.Forms.MessageBox.Show("Bitte zuerst eine Angebot markieren !!!");
					// Returning here skips the confirmation prompt, but the button's DialogResult
					// still closes the form.
					return;
				}

					DialogResult Dia;
			
				if (ultraGrid1.Selected.Rows.Count > 0)
				{
					UltraGridRow RowGrid = ultraGrid1.Selected.Rows[0];
					AuftragNr = RowGrid.Cells["AngebotNr"].Value.ToString();
				}
			
				Dia = System.Windows.Forms.MessageBox.Show("Selektiertes Angebot wirklich löschen ?", "GM", System.Windows.Forms.MessageBoxButtons.YesNo);
				if (Dia == DialogResult.Yes)
				{
					// Uses the dialog's own session, not the default one, for the lookup and the
					// delete.
					AngebotDaten Daten = (AngebotDaten)session.FindObject(typeof(AngebotDaten), new DevExpress.Data.Filtering.BinaryOperator("AngebotNr", AuftragNr));
					if (!FendaRix.GlobalData.DBReadOnlyModus)
						Daten.Delete();
					else
						System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
			catch (Exception ex)
			{
				string txtError = string.Format("Fehler Angebot loeschen = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(txtError);
				System.Windows.Forms.MessageBox.Show(txtError);
			} 
		}
		#endregion ubLoeschen_Click
		#endregion event hanlders
	}
}
