/*
 * Shows the stored addresses as a grid and turns the row the user picks into a `GutachtenAdressen`
 * object in `m_Datas`. On construction, a grouped OleDb query fills the grid, and a saved layout
 * is restored when database parameter 2088 reads "1". The button or a double-click runs
 * `AdresseUebernehmen`, which reads the row's cells by index, builds an XPO criteria from the
 * non-empty values and takes the first matching record from the default session. `MouseDown`
 * records in `bClickOnRow` whether the press hit an already selected row, and the double-click
 * handler acts only on that flag. The grid layout can be saved to and reloaded from one XML file
 * in the application's startup folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using static FendaRix.GlobalData;
using System.Data;
using System.Data.OleDb;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
	/// <summary>
	/// DlgAdresseUebernehmen ist ein Dialog, der zur manuellen Auswahl einer Adresse für das Gutachten dient.
	/// </summary>
	public class DlgAdresseUebernehmen : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton ubÜbernehmen;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraButton ubAbruch;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel _toolStripLabel;
		private System.Windows.Forms.ToolStripButton _tbSaveEinstellung;
		private System.Windows.Forms.ToolStripButton _tbRestoreLayout;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Wird gesetzt wenn der Benutzer eine Zeile doppelklickt
		/// </summary>
		private bool bClickOnRow = false;
        /// <summary>
        /// In diese Variable werden die Daten der gewählten Adresse reingeschrieben
        /// </summary>
        public GutachtenAdressen m_Datas = null;

		/// <summary>
		/// Konstruktor der sich um die Initialisierung der Komponente kümmert
		/// </summary>
		public DlgAdresseUebernehmen()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// Clicking any cell selects the whole row, so `Selected.Rows` is filled for
			// `AdresseUebernehmen` and for the selected-row check in `MouseDown`.
			ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			// Loading in the constructor fills the grid before the dialog is shown; load errors
			// appear in a message box and are not thrown to the caller.
			this.ShowData();
			
		}

		/// <summary>
		/// Bereinigen verwendeter Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void ShowData()
		{
			try
			{
				// Private Adressen auslesen
				using (OleDbConnection myConnection = new OleDbConnection(GlobalData.ConnectionStringDBv2OleDb))
				{
				myConnection.Open();
				DataSet		  myMeninfo	 = new DataSet();
				// Grouping by all six selected columns merges identical addresses stored several
				// times into one grid row. The column order here fixes the cell indices used
				// later: 0 Vorname, 1 Name, 2 Zusatz, 3 Strasse, 4 Plz, 5 Stadt.
				String strSQL = string.Format("Select Vorname,Name,Zusatz,Strasse,Plz,Stadt from GutachtenAdressen Group by Vorname,Name,Zusatz,Strasse,Plz,Stadt Order by Name");
				
				using (OleDbDataAdapter myCommand = new OleDbDataAdapter(strSQL, myConnection))
				{

				int Count_Accessed = myCommand.Fill (myMeninfo, "Adressen");
				
				ultraGrid1.DataSource = myMeninfo;
				}
				}

				// Layout der einzelnen Typen wiederherstellen lassen
				String strParam		= GlobalData.Parameter.GetParameterFromDB(2088);
				// The saved layout is applied only when the parameter is exactly "1", and only
				// after binding, so the grid columns already exist.
				if (strParam == "1")
				{
					this.RestoreEinstellung();
				}
			}
			catch (Exception Err)
			{
				string strInfo = string.Format("Fehler beim Laden der Adressen Daten={0}", Err.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
				MessageBox.Show(strInfo);
			}
		}


		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAdresseUebernehmen));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ubÜbernehmen = new Infragistics.Win.Misc.UltraButton();
			this.label1 = new System.Windows.Forms.Label();
			this.ubAbruch = new Infragistics.Win.Misc.UltraButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this._toolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this._tbSaveEinstellung = new System.Windows.Forms.ToolStripButton();
			this._tbRestoreLayout = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// ubÜbernehmen
			// 
			this.ubÜbernehmen.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ubÜbernehmen.Location = new System.Drawing.Point(58, 63);
			this.ubÜbernehmen.Name = "ubÜbernehmen";
			this.ubÜbernehmen.Size = new System.Drawing.Size(210, 25);
			this.ubÜbernehmen.TabIndex = 53;
			this.ubÜbernehmen.TabStop = false;
			this.ubÜbernehmen.Text = "Selektierte Adresse übernehmen ";
			this.ubÜbernehmen.Click += new System.EventHandler(this.ubÜbernehmen_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(59, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(760, 16);
			this.label1.TabIndex = 54;
			this.label1.Text = "Bitte in die Zeile und anschließend den Knopf \"Selektierte Adresse übernehmen\" be" +
    "tätigen.";
			// 
			// ubAbruch
			// 
			this.ubAbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.ubAbruch.Location = new System.Drawing.Point(427, 63);
			this.ubAbruch.Name = "ubAbruch";
			this.ubAbruch.Size = new System.Drawing.Size(210, 25);
			this.ubAbruch.TabIndex = 55;
			this.ubAbruch.TabStop = false;
			this.ubAbruch.Text = "Verlassen ";
			this.ubAbruch.Click += new System.EventHandler(this.ubAbruch_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						this._toolStripLabel,
																						this._tbSaveEinstellung,
																						this._tbRestoreLayout});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(864, 43);
			this.toolStrip1.TabIndex = 56;
			// 
			// _toolStripLabel
			// 
			this._toolStripLabel.Name = "_toolStripLabel";
			this._toolStripLabel.Size = new System.Drawing.Size(85, 40);
			this._toolStripLabel.Text = "Databaseeditor:";
			// 
			// _tbSaveEinstellung
			// 
			this._tbSaveEinstellung.Image = ((System.Drawing.Image)(resources.GetObject("_tbSaveEinstellung.Image")));
			this._tbSaveEinstellung.ImageTransparentColor = System.Drawing.Color.Black;
			this._tbSaveEinstellung.Name = "_tbSaveEinstellung";
			this._tbSaveEinstellung.Size = new System.Drawing.Size(128, 40);
			this._tbSaveEinstellung.Text = "Anzeigelayout speichern";
			this._tbSaveEinstellung.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this._tbSaveEinstellung.Click += new System.EventHandler(this._tbSaveEinstellung_Click);
			// 
			// _tbRestoreLayout
			// 
			this._tbRestoreLayout.Image = ((System.Drawing.Image)(resources.GetObject("_tbRestoreLayout.Image")));
			this._tbRestoreLayout.ImageTransparentColor = System.Drawing.Color.Black;
			this._tbRestoreLayout.Name = "_tbRestoreLayout";
			this._tbRestoreLayout.Size = new System.Drawing.Size(161, 40);
			this._tbRestoreLayout.Text = "Ansicht wiederherstellen";
			this._tbRestoreLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this._tbRestoreLayout.Click += new System.EventHandler(this._tbRestoreLayout_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.ubÜbernehmen);
			this.panel1.Controls.Add(this.ubAbruch);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 416);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(864, 100);
			this.panel1.TabIndex = 57;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panel2.Controls.Add(this.toolStrip1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(864, 43);
			this.panel2.TabIndex = 58;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panel3.Controls.Add(this.ultraGrid1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 43);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(864, 373);
			this.panel3.TabIndex = 59;
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ultraGrid1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.AboveOperand;
			this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance2.BackColor = System.Drawing.Color.Aqua;
			this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance2;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(864, 373);
			this.ultraGrid1.TabIndex = 3;
			this.ultraGrid1.Text = "Adressen";
			this.ultraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseDown);
			this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout_1);
			this.ultraGrid1.DoubleClick += new System.EventHandler(this.ultraGrid1_DoubleClick);
			// 
			// DlgAdresseUebernehmen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(864, 516);
			this.ControlBox = false;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "DlgAdresseUebernehmen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Adresse aus dem Adresspool übernehmen";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Übernahme wurde gewählt
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ubÜbernehmen_Click(object sender, System.EventArgs e)
		{
			// The button's `DialogResult` is OK, so the dialog ends with OK after the lookup.
			this.AdresseUebernehmen();
		}

		private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
		}

		/// <summary>
		/// Speichert das aktuelle Layout 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _tbSaveEinstellung_Click(object sender, System.EventArgs e)
		{
			this.SaveEinstellung();
		}

		/// <summary>
		/// Lädt das aktuelle Layout wieder
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _tbRestoreLayout_Click(object sender, System.EventArgs e)
		{
			this.RestoreEinstellung();
		}
		/// <summary>
		/// Writes the grid layout to `AdresseUebernehmenLayout.xml` in the startup folder, the same
		/// path `RestoreEinstellung` reads; a failure is only shown in a message box.
		/// </summary>
		private void SaveEinstellung()
		{
			try
			{
				string strPath = string.Format("{0}\\AdresseUebernehmenLayout.xml",Application.StartupPath);
				ultraGrid1.DisplayLayout.SaveAsXml(strPath);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		protected void RestoreEinstellung()
		{
			try
			{
				string strPath = string.Format("{0}\\AdresseUebernehmenLayout.xml",Application.StartupPath);
				ultraGrid1.DisplayLayout.LoadFromXml(strPath);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Turns row filtering on each time the layout is initialised; this is the handler wired in
		/// `InitializeComponent`.
		/// </summary>
		private void ultraGrid1_InitializeLayout_1(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
		}

		/// <summary>
		/// Schließt den Dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ubAbruch_Click(object sender, System.EventArgs e)
		{
			// `ubAbruch` carries `DialogResult.Abort`, so the caller sees Abort and `m_Datas` is
			// left as it was.
			this.Close();
		}
		/// <summary>
		/// Wird getriggert wenn eine Zeile im Grid doppelgeklickt wird
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultraGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			// Acts only when the preceding mouse press hit an already selected row, so
			// double-clicks on headers, the filter row or empty space do nothing.
			if (bClickOnRow)
			{
				this.AdresseUebernehmen();
				// A double-click does not go through the OK button, so the result is set here
				// before closing.
				base.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		/// <summary>
		/// Adresse wird übernommen
		/// </summary>
		private void AdresseUebernehmen()
		{
			try
			{
				if (ultraGrid1.Selected.Rows.Count > 0)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow	 row		= ultraGrid1.Selected.Rows[0];
					// Name is read without a local fallback, so a failure here goes to the outer
					// catch and nothing is taken over.
					string	strValueName		= row.Cells[1].Value.ToString();
					// Each optional field falls back to "" when reading fails, and an empty value
					// is later left out of the search criteria.
					string	strValueVorname		= "";
					try
					{
						strValueVorname		= row.Cells[0].Value.ToString();
					}
					catch
					{
						strValueVorname	= "";
					}
					string	strValueZusatz		= "";
					try
					{
						strValueZusatz		= row.Cells[2].Value.ToString();
					}
					catch
					{
						strValueZusatz	= "";
					}
					string	strValueStrasse		= "";
					
					try
					{
						strValueStrasse		= row.Cells[3].Value.ToString();
					}
					catch
					{
						strValueStrasse	= "";
					}

					string	strValuePlz			= "";
					try
					{
						strValuePlz			= row.Cells[4].Value.ToString();
					}
					catch
					{
						strValuePlz	= "";
					}
					string	strValueStadt		= "";
					
					try
					{
						strValueStadt		= row.Cells[5].Value.ToString();
					}
					catch
					{
						strValueStadt		= "";					
					}
					try
					{
						// A new `GroupOperator` combines its operands with And. Name is always
						// compared, and each other field only when it is non-empty. For example, a
						// row with an empty Zusatz matches records with any Zusatz.
						GroupOperator groupOperator	= new GroupOperator();
						groupOperator.Operands.Add(new BinaryOperator("Name", strValueName,	 BinaryOperatorType.Equal));

						if (strValueVorname.Length > 0)
							groupOperator.Operands.Add(new BinaryOperator("Vorname", strValueVorname,	 BinaryOperatorType.Equal));

						if (strValueZusatz.Length > 0)
							groupOperator.Operands.Add(new BinaryOperator("Zusatz", strValueZusatz,	 BinaryOperatorType.Equal));

						if (strValueStrasse.Length > 0)
							groupOperator.Operands.Add(new BinaryOperator("Strasse", strValueStrasse,	 BinaryOperatorType.Equal));

						if (strValuePlz.Length > 0)
							groupOperator.Operands.Add(new BinaryOperator("Plz", strValuePlz,		 BinaryOperatorType.Equal));

						if (strValueStadt.Length > 0)
							groupOperator.Operands.Add(new BinaryOperator("Stadt", strValueStadt,	 BinaryOperatorType.Equal));

						// `FindObject` returns a single record. Since the grid shows merged rows,
						// several stored records can fit the criteria, and only one of them is
						// taken.
						GutachtenAdressen dataAdresse = (GutachtenAdressen)DevExpress.Xpo.Session.DefaultSession.FindObject(typeof(GutachtenAdressen), groupOperator);

						// With no match, `m_Datas` keeps its earlier value, which is null unless a
						// previous lookup succeeded.
						if (dataAdresse != null)
						{
							m_Datas		= dataAdresse;
						}
					
					}
					catch (Exception Err)
					{
						string strInfo = string.Format("Fehler beim suchen der Adressdaten Grund = {0}", Err.Message);
						FendaRix.GlobalData.Logger.Logger.Debug(strInfo);
						MessageBox.Show(strInfo);
					}
					finally
					{
						// DB schließen
						if (GlobalData.DBCoseAfterUse)
							DevExpress.Xpo.Session.DefaultSession.Disconnect();
					}
				}

				// The selection count is checked again here, so the hint appears only when no row
				// is selected.
				if (ultraGrid1.Selected.Rows.Count == 0)
				{
					MessageBox.Show("Bitte zuerst eine Adresse markieren !!!");
				}
			}
			catch (Exception Err)
			{
				string strInfo = string.Format("Fehler = {0}", Err.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strInfo);
				MessageBox.Show(strInfo);
			}
		}

		private void ultraGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Hit-tests the grid at the mouse position; `GetContext` yields the row under the
			// pointer, or null over headers and empty space.
			Infragistics.Win.UIElement ui						= ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			Infragistics.Win.UltraWinGrid.UltraGridRow	 row	= (Infragistics.Win.UltraWinGrid.UltraGridRow)ui.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
			// The flag is true only when the row under the pointer is already selected at press
			// time.
			if ((row != null) && (row.Selected == true))
			{
				bClickOnRow = true;
			}
			else
			{
				bClickOnRow = false;
			}
		}
	}
}
