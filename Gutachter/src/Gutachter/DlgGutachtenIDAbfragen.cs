/*
 * Asks for the number of the copied report. OK closes only when the text is not empty and
 * GutachtenIDNummerVorhanden does not report it as existing. The caller reads tbGutachtenID.
 */
using System;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Fragt beim Kopieren eines Gutachtens die neue Gutachtennummer ab (CopyGutachten). OK nur mit
	/// einer Nummer, die es noch nicht gibt.
	/// </summary>
	public class DlgGutachtenIDAbfragen : Form
	{
		private Label lbInfo;
		private Label label1;
		public TextBox tbGutachtenID;
		private Button btOK;
		private Button btAbbrechen;

		public DlgGutachtenIDAbfragen(string strQuellGutachtenID)
		{
			InitializeComponent();
			lbInfo.Text = string.Format("Das Gutachten {0} wird kopiert. Unter welcher Gutachtennummer ?", strQuellGutachtenID);
		}

		private void InitializeComponent()
		{
			this.lbInfo = new Label();
			this.label1 = new Label();
			this.tbGutachtenID = new TextBox();
			this.btOK = new Button();
			this.btAbbrechen = new Button();
			this.SuspendLayout();
			this.lbInfo.Location = new System.Drawing.Point(16, 16);
			this.lbInfo.Size = new System.Drawing.Size(360, 36);
			this.label1.Location = new System.Drawing.Point(16, 62);
			this.label1.Size = new System.Drawing.Size(130, 23);
			this.label1.Text = "Neue Gutachtennr.:";
			this.tbGutachtenID.Location = new System.Drawing.Point(150, 60);
			this.tbGutachtenID.Name = "tbGutachtenID";
			this.tbGutachtenID.Size = new System.Drawing.Size(220, 20);
			this.btOK.Location = new System.Drawing.Point(150, 100);
			this.btOK.Size = new System.Drawing.Size(96, 28);
			this.btOK.Text = "OK";
			this.btOK.Click += new EventHandler(this.btOK_Click);
			this.btAbbrechen.DialogResult = DialogResult.Cancel;
			this.btAbbrechen.Location = new System.Drawing.Point(254, 100);
			this.btAbbrechen.Size = new System.Drawing.Size(96, 28);
			this.btAbbrechen.Text = "Abbrechen";
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btAbbrechen;
			this.ClientSize = new System.Drawing.Size(392, 144);
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbGutachtenID);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgGutachtenIDAbfragen";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Gutachten kopieren";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			// The text is not trimmed, so spaces alone pass this check.
			if (tbGutachtenID.Text.Length == 0)
			{
				MessageBox.Show("Bitte eine GutachtenNr eingeben");
				return;
			}
			if (GutachtenIDNummerVorhanden.IsGutachtenIDVorhanden(tbGutachtenID.Text))
			{
				MessageBox.Show("GutachtenNr bereits vorhanden");
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
