/*
 * Lists expense master records (AuslagenStammdaten) in a grid ordered by Sortierung and lets the
 * user create, edit and delete them through the fields below the grid. ControlEinblenden opens a
 * private XPO session on the default connection string and fills the unit combo, the invoice-group
 * combo and the grid; ControlAusblenden disconnects that session, so showing must come before
 * hiding. A grid click loads the matching record into the fields by its Sortierung value, and
 * saving and deleting find their record by that same number. The grid is filled by a separate SQL
 * query and is reloaded after each save or delete.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FendaRix;
using GutachterDBV60;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Gutachter
{
	public class AuslagenParameter : UserControlBase
	{
		private Panel panelUnten;
		private Panel panelOben;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Panel panelUntenFill;
		private Panel panelUntenUnten;
		private ToolTip toolTip1;
		private Panel panel2;
		private Panel panel1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
		private GroupBox groupBox2;
		private Label lbIDD;
		private TextBox tbSortierung;
		private TextBox tbRechnungsText;
		private Label label6;
		private TextBox tbPreisEinheit;
		private Label label5;
		private ComboBox cbEinheit;
		private Label label4;
		private Label label3;
		private Label label1;
		private Infragistics.Win.Misc.UltraButton ubNeu;
		private Infragistics.Win.Misc.UltraButton ubSpeichern;
		private Infragistics.Win.Misc.UltraButton ubLoeschen;
		private ComboBox cbRechnungGruppe;
		/// <summary>
		/// Created in ControlEinblenden and used by every lookup, save and delete, so the handlers
		/// depend on ControlEinblenden having run first.
		/// </summary>
		private Session session = null;
		private IContainer components = null;

		public AuslagenParameter()
		{
			InitializeComponent();
		}

		public override bool ControlEinblenden()
		{
			// A fresh session for each showing, on the same connection string as the default
			// session.
			session = new Session();
			session.ConnectionString = Session.DefaultSession.ConnectionString;
			FillCombo();
			LoadDatas();
			// Whole-row selection lets ultraGrid1_Click read the record from the first selected
			// row.
			ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			// The number stays locked outside the new-entry flow because ubSpeichern_Click_1 picks
			// the record to update by this number; a changed number would be saved as a new record
			// instead.
			tbSortierung.Enabled = false;
			Console.WriteLine("TaetigkeitenParameter::ControlEinblenden");
			return true;
		}

		public override void ControlAusblenden()
		{
			session.Disconnect();
			Console.WriteLine("TaetigkeitenParameter::ControlAusblenden");
		}

		private void FillCombo()
        {
			Einheiten einheiten = new Einheiten();
			einheiten.FillCombo(cbEinheit);
        }

		#region Grid Management
		private void LoadDatas()
		{
			LoadRowDatas();
			LoadRechnungsGruppen();
		}

		private void LoadRechnungsGruppen()
		{
			// Clearing first keeps the list from doubling when the control is shown again.
			cbRechnungGruppe.Items.Clear();
			XPCollection<AuslagenRechnungsGruppe> xpC = new XPCollection<AuslagenRechnungsGruppe>(session);
			try
			{
				// Enumerating the XPCollection loads it from the database, so a load failure is
				// caught here and shown as a message.
				foreach (AuslagenRechnungsGruppe k in xpC)
				{
					cbRechnungGruppe.Items.Add(k.AuslagenRechnungsGruppe_);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("Error = " + ex.Message);
			}
		}

		private void LoadRowDatas()
		{
			try
			{
				// Column order matters: ultraGrid1_Click reads Cells[0] as the Sortierung key.
				DataTable tabelle = DatabaseUtilities.GetDataTable("Select Sortierung,RechnungGruppe,Einheit,PreisProEinheit,RechnungsText from AuslagenStammdaten order by Sortierung ASC");
				ultraGrid1.DataSource = tabelle;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(string.Format("Fehler beim Lesen der AuslagenParameter in LoadRowDatas Grund={0}", ex.Message));
			}
		}
		#endregion

		/// <summary>
		/// Proposes the next number as the largest existing Sortierung plus 10, or "10" when there
		/// are no records; entries 10, 20 and 30 give "40".
		/// </summary>
		private string FindHoechsteNummer()
		{
			XPCollection<AuslagenStammdaten> koos = new XPCollection<AuslagenStammdaten>(session);
			// The ascending sort puts the highest number last, which index Count - 1 then picks.
			koos.Sorting.Add(new SortProperty("Sortierung", DevExpress.Xpo.DB.SortingDirection.Ascending));
			if (koos.Count == 0)
				return "10";
			var koo = koos[koos.Count - 1];
			return (koo.Sortierung + 10).ToString();
		}

		private void ubNeu_Click_1(object sender, EventArgs e)
		{
			tbSortierung.Enabled = true;
			// Only clears the form and proposes a number; nothing is stored until Speichern is
			// pressed.
			tbSortierung.Text = FindHoechsteNummer();
			cbRechnungGruppe.Text = "";
			cbEinheit.Text = "";
			tbPreisEinheit.Text = "";
			tbRechnungsText.Text = "";
			MessageBox.Show("Bitte jetzt die Daten eingeben und anschliessend auf Speichern drücken");
		}

		private void ubSpeichern_Click_1(object sender, EventArgs e)
		{
			try
			{
				// A record whose Sortierung equals the field text is updated; without one a new
				// record is created, so the number alone decides between update and insert.
				AuslagenStammdaten Datensatz = session.FindObject<AuslagenStammdaten>(CriteriaOperator.Parse("[Sortierung] = (?)", tbSortierung.Text));
				if (Datensatz != null)
				{
					int sortierung = 0;
					// Text that does not parse leaves sortierung at 0.
					int.TryParse(tbSortierung.Text, out sortierung);
					Datensatz.Sortierung = sortierung;
					Datensatz.RechnungGruppe = cbRechnungGruppe.Text;
					Datensatz.Einheit = cbEinheit.Text;
					Datensatz.PreisProEinheit = tbPreisEinheit.Text;
					Datensatz.RechnungsText = tbRechnungsText.Text;
					// In read-only mode only a message is shown and nothing is written.
					if (!FendaRix.GlobalData.DBReadOnlyModus)
						Datensatz.Save();
					else
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
				else
				{
					AuslagenStammdaten ksv = new AuslagenStammdaten();
					int sortierung = 0;
					int.TryParse(tbSortierung.Text, out sortierung);
					ksv.Sortierung = sortierung;
					ksv.RechnungGruppe = cbRechnungGruppe.Text;
					ksv.Einheit = cbEinheit.Text;
					ksv.PreisProEinheit = tbPreisEinheit.Text;
					ksv.RechnungsText = tbRechnungsText.Text;
					if (!FendaRix.GlobalData.DBReadOnlyModus)
						ksv.Save();
					else
						MessageBox.Show("Datenbank ist im Nur-Lesemode");
				}
			}
			catch (System.Exception ex)
			{
				string fehler = string.Format("Fehler beim speichern der Auslagen Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Debug(fehler);
				MessageBox.Show(fehler);
			}
			// The grid is reloaded and the number relocked even when saving failed.
			LoadRowDatas();
			tbSortierung.Enabled = false;
		}

		private void ubLoeschen_Click(object sender, EventArgs e)
		{
			try
			{
				// Deletion needs a Yes answer; the record is found by the number currently in the
				// field, as loaded by a grid click or typed in.
				DialogResult result = MessageBox.Show(string.Format("Sind Sie ganz sicher das der Auslageneintrag gelöscht werden soll ???"), "Gutachten Manager", MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes)
				{
					int result1 = 0;
					try
					{
						result1 = Convert.ToInt32(tbSortierung.Text);
					}
					catch
					{
						MessageBox.Show("Bitte ein gültige Nummer eingeben");
					}
					AuslagenStammdaten Datensatz = session.FindObject<AuslagenStammdaten>(CriteriaOperator.Parse("[Sortierung] = (?)", tbSortierung.Text));
					// When no record matches, nothing is deleted, but the grid is still reloaded.
					if (Datensatz != null)
					{
						if (!FendaRix.GlobalData.DBReadOnlyModus)
							Datensatz.Delete();
						else
							MessageBox.Show("Datenbank ist im Nur-Lesemode");
					}
					LoadRowDatas();
				}
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		private void ultraGrid1_Click(object sender, EventArgs e)
		{
			if (ultraGrid1.Selected.Rows.Count > 0)
			{
				Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = ultraGrid1.Selected.Rows[0];
				var val = gridRow.Cells[0].Value.ToString();
				try
				{
					// A match fills the fields; without one the fields keep their previous values.
					AuslagenStammdaten Datensatz = session.FindObject<AuslagenStammdaten>(CriteriaOperator.Parse("[Sortierung] = (?)", val));
					if (Datensatz != null)
					{
						tbSortierung.Text = Datensatz.Sortierung.ToString();
						cbRechnungGruppe.Text = Datensatz.RechnungGruppe;
						cbEinheit.Text = Datensatz.Einheit;
						tbPreisEinheit.Text = Datensatz.PreisProEinheit;
						tbRechnungsText.Text = Datensatz.RechnungsText;
					}
				}
				catch
				{
					MessageBox.Show("Nummer ungültig, Bitte Max Mustermann informieren 01234/567890 info@beispiel-software.example");
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer
		/// <summary>
		/// Builds the layout: help text and grid on top, editing fields and the Neu, Speichern and
		/// Löschen buttons below, and wires the button and grid Click events to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AuslagenParameter));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			panelUnten = new Panel();
			panelUntenFill = new Panel();
			groupBox2 = new GroupBox();
			cbRechnungGruppe = new ComboBox();
			lbIDD = new Label();
			tbSortierung = new TextBox();
			tbRechnungsText = new TextBox();
			label6 = new Label();
			tbPreisEinheit = new TextBox();
			label5 = new Label();
			cbEinheit = new ComboBox();
			label4 = new Label();
			label3 = new Label();
			label1 = new Label();
			panelUntenUnten = new Panel();
			ubNeu = new Infragistics.Win.Misc.UltraButton();
			ubSpeichern = new Infragistics.Win.Misc.UltraButton();
			ubLoeschen = new Infragistics.Win.Misc.UltraButton();
			panelOben = new Panel();
			panel2 = new Panel();
			ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			panel1 = new Panel();
			ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
			toolTip1 = new ToolTip(components);
			panelUnten.SuspendLayout();
			panelUntenFill.SuspendLayout();
			groupBox2.SuspendLayout();
			panelUntenUnten.SuspendLayout();
			panelOben.SuspendLayout();
			panel2.SuspendLayout();
			((ISupportInitialize)ultraGrid1).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// panelUnten
			// 
			panelUnten.Controls.Add(panelUntenFill);
			panelUnten.Controls.Add(panelUntenUnten);
			panelUnten.Dock = DockStyle.Bottom;
			panelUnten.Location = new Point(0, 435);
			panelUnten.Name = "panelUnten";
			panelUnten.Size = new Size(884, 282);
			panelUnten.TabIndex = 0;
			// 
			// panelUntenFill
			// 
			panelUntenFill.Controls.Add(groupBox2);
			panelUntenFill.Dock = DockStyle.Fill;
			panelUntenFill.Location = new Point(0, 0);
			panelUntenFill.Name = "panelUntenFill";
			panelUntenFill.Size = new Size(884, 209);
			panelUntenFill.TabIndex = 1;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(cbRechnungGruppe);
			groupBox2.Controls.Add(lbIDD);
			groupBox2.Controls.Add(tbSortierung);
			groupBox2.Controls.Add(tbRechnungsText);
			groupBox2.Controls.Add(label6);
			groupBox2.Controls.Add(tbPreisEinheit);
			groupBox2.Controls.Add(label5);
			groupBox2.Controls.Add(cbEinheit);
			groupBox2.Controls.Add(label4);
			groupBox2.Controls.Add(label3);
			groupBox2.Controls.Add(label1);
			groupBox2.Dock = DockStyle.Fill;
			groupBox2.Location = new Point(0, 0);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(884, 209);
			groupBox2.TabIndex = 57;
			groupBox2.TabStop = false;
			groupBox2.Text = "Auslage Positionen bearbeiten";
			// 
			// cbRechnungGruppe
			// 
			cbRechnungGruppe.DropDownStyle = ComboBoxStyle.DropDownList;
			cbRechnungGruppe.FormattingEnabled = true;
			cbRechnungGruppe.Location = new Point(112, 42);
			cbRechnungGruppe.Name = "cbRechnungGruppe";
			cbRechnungGruppe.Size = new Size(260, 21);
			cbRechnungGruppe.TabIndex = 63;
			// 
			// lbIDD
			// 
			lbIDD.Location = new Point(208, 16);
			lbIDD.Name = "lbIDD";
			lbIDD.Size = new Size(52, 18);
			lbIDD.TabIndex = 62;
			lbIDD.Text = "IDD";
			lbIDD.Visible = false;
			// 
			// tbSortierung
			// 
			tbSortierung.Location = new Point(112, 19);
			tbSortierung.Name = "tbSortierung";
			tbSortierung.Size = new Size(45, 20);
			tbSortierung.TabIndex = 1;
			// 
			// tbRechnungsText
			// 
			tbRechnungsText.Location = new Point(112, 112);
			tbRechnungsText.Multiline = true;
			tbRechnungsText.Name = "tbRechnungsText";
			tbRechnungsText.Size = new Size(623, 46);
			tbRechnungsText.TabIndex = 5;
			// 
			// label6
			// 
			label6.Location = new Point(8, 112);
			label6.Name = "label6";
			label6.Size = new Size(94, 16);
			label6.TabIndex = 8;
			label6.Text = "Rechnungs Text :";
			// 
			// tbPreisEinheit
			// 
			tbPreisEinheit.BackColor = Color.FromArgb(255, 255, 192);
			tbPreisEinheit.Location = new Point(112, 88);
			tbPreisEinheit.Name = "tbPreisEinheit";
			tbPreisEinheit.Size = new Size(260, 20);
			tbPreisEinheit.TabIndex = 4;
			// 
			// label5
			// 
			label5.Location = new Point(8, 90);
			label5.Name = "label5";
			label5.Size = new Size(94, 16);
			label5.TabIndex = 6;
			label5.Text = "Preis / Einheit :";
			// 
			// cbEinheit
			// 
			cbEinheit.Items.AddRange(new object[] { "Stück", "Meter", "Km" });
			cbEinheit.Location = new Point(112, 64);
			cbEinheit.Name = "cbEinheit";
			cbEinheit.Size = new Size(260, 21);
			cbEinheit.TabIndex = 3;
			// 
			// label4
			// 
			label4.Location = new Point(8, 68);
			label4.Name = "label4";
			label4.Size = new Size(94, 16);
			label4.TabIndex = 4;
			label4.Text = "Einheit :";
			// 
			// label3
			// 
			label3.Location = new Point(8, 46);
			label3.Name = "label3";
			label3.Size = new Size(98, 16);
			label3.TabIndex = 2;
			label3.Text = "RechnungGruppe :";
			// 
			// label1
			// 
			label1.Location = new Point(8, 22);
			label1.Name = "label1";
			label1.Size = new Size(52, 18);
			label1.TabIndex = 0;
			label1.Text = "Nummer:";
			// 
			// panelUntenUnten
			// 
			panelUntenUnten.Controls.Add(ubNeu);
			panelUntenUnten.Controls.Add(ubSpeichern);
			panelUntenUnten.Controls.Add(ubLoeschen);
			panelUntenUnten.Dock = DockStyle.Bottom;
			panelUntenUnten.Location = new Point(0, 209);
			panelUntenUnten.Name = "panelUntenUnten";
			panelUntenUnten.Size = new Size(884, 73);
			panelUntenUnten.TabIndex = 0;
			// 
			// ubNeu
			// 
			appearance2.Image = resources.GetObject("appearance2.Image");
			ubNeu.Appearance = appearance2;
			ubNeu.Location = new Point(112, 19);
			ubNeu.Name = "ubNeu";
			ubNeu.Size = new Size(134, 28);
			ubNeu.TabIndex = 6;
			ubNeu.Text = "Neu hinzufügen";
			ubNeu.Click += new EventHandler(ubNeu_Click_1);
			// 
			// ubSpeichern
			// 
			appearance3.Image = resources.GetObject("appearance3.Image");
			ubSpeichern.Appearance = appearance3;
			ubSpeichern.Location = new Point(261, 19);
			ubSpeichern.Name = "ubSpeichern";
			ubSpeichern.Size = new Size(124, 28);
			ubSpeichern.TabIndex = 7;
			ubSpeichern.Text = "Speichern";
			ubSpeichern.Click += new EventHandler(ubSpeichern_Click_1);
			// 
			// ubLoeschen
			// 
			appearance4.Image = resources.GetObject("appearance4.Image");
			ubLoeschen.Appearance = appearance4;
			ubLoeschen.Location = new Point(403, 19);
			ubLoeschen.Name = "ubLoeschen";
			ubLoeschen.Size = new Size(124, 28);
			ubLoeschen.TabIndex = 8;
			ubLoeschen.Text = "Löschen";
			ubLoeschen.Click += new EventHandler(ubLoeschen_Click);
			// 
			// panelOben
			// 
			panelOben.Controls.Add(panel2);
			panelOben.Controls.Add(panel1);
			panelOben.Dock = DockStyle.Fill;
			panelOben.Location = new Point(0, 0);
			panelOben.Name = "panelOben";
			panelOben.Size = new Size(884, 435);
			panelOben.TabIndex = 1;
			// 
			// panel2
			// 
			panel2.Controls.Add(ultraGrid1);
			panel2.Dock = DockStyle.Fill;
			panel2.Location = new Point(0, 91);
			panel2.Name = "panel2";
			panel2.Size = new Size(884, 344);
			panel2.TabIndex = 1;
			// 
			// ultraGrid1
			// 
			ultraGrid1.Cursor = Cursors.Hand;
			ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			appearance1.BackColor = Color.FromArgb(128, 255, 255);
			ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance1;
			ultraGrid1.Dock = DockStyle.Fill;
			ultraGrid1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ultraGrid1.Location = new Point(0, 0);
			ultraGrid1.Name = "ultraGrid1";
			ultraGrid1.Size = new Size(884, 344);
			ultraGrid1.TabIndex = 55;
			ultraGrid1.Text = "Auslagen bearbeiten/hinzufügen";
			ultraGrid1.Click += new EventHandler(ultraGrid1_Click);
			// 
			// panel1
			// 
			panel1.Controls.Add(ultraFormattedTextEditor1);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(884, 91);
			panel1.TabIndex = 0;
			// 
			// ultraFormattedTextEditor1
			// 
			appearance5.FontData.BoldAsString = "False";
			appearance5.FontData.ItalicAsString = "False";
			appearance5.FontData.Name = "Microsoft Sans Serif";
			appearance5.FontData.SizeInPoints = 8.25F;
			appearance5.FontData.StrikeoutAsString = "False";
			appearance5.FontData.UnderlineAsString = "False";
			ultraFormattedTextEditor1.Appearance = appearance5;
			ultraFormattedTextEditor1.Dock = DockStyle.Fill;
			ultraFormattedTextEditor1.Location = new Point(0, 0);
			ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
			ultraFormattedTextEditor1.Size = new Size(884, 91);
			ultraFormattedTextEditor1.TabIndex = 0;
			ultraFormattedTextEditor1.Value = resources.GetString("ultraFormattedTextEditor1.Value");
			// 
			// AuslagenParameter
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panelOben);
			Controls.Add(panelUnten);
			Name = "AuslagenParameter";
			Size = new Size(884, 717);
			panelUnten.ResumeLayout(false);
			panelUntenFill.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			panelUntenUnten.ResumeLayout(false);
			panelOben.ResumeLayout(false);
			panel2.ResumeLayout(false);
			((ISupportInitialize)ultraGrid1).EndInit();
			panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
