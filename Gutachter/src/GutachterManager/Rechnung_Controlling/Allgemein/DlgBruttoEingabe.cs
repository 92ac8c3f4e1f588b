/*
 * Recomputes the net amount on every change to tbBrutto. OK and Abbrechen set the dialog result,
 * and callers read the public tbNetto afterwards.
 */
using System;
using System.Windows.Forms;
using Gutachter;

namespace GutachterManager.Rechnung_Controlling.Allgemein
{
	/// <summary>
	/// Rechnet einen Bruttobetrag mit dem eingestellten Mehrwertsteuersatz (GlobalData.MwSt) in den
	/// Nettobetrag um; tbNetto hält das Ergebnis, z.B. 119,00 bei 19 % gibt 100,00.
	/// </summary>
	public class DlgBruttoEingabe : Form
	{
		private Label label1;
		private Label label2;
		private TextBox tbBrutto;
		public TextBox tbNetto;
		private Button btOK;
		private Button btAbbrechen;

		public DlgBruttoEingabe()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.tbBrutto = new TextBox();
			this.tbNetto = new TextBox();
			this.btOK = new Button();
			this.btAbbrechen = new Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.Text = "Brutto:";
			this.tbBrutto.Location = new System.Drawing.Point(120, 18);
			this.tbBrutto.Size = new System.Drawing.Size(120, 20);
			this.tbBrutto.TextChanged += new EventHandler(this.tbBrutto_TextChanged);
			this.label2.Location = new System.Drawing.Point(16, 52);
			this.label2.Size = new System.Drawing.Size(100, 23);
			this.label2.Text = "Netto:";
			this.tbNetto.Location = new System.Drawing.Point(120, 50);
			this.tbNetto.ReadOnly = true;
			this.tbNetto.Size = new System.Drawing.Size(120, 20);
			this.tbNetto.Text = "0,00";
			this.btOK.DialogResult = DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(56, 90);
			this.btOK.Size = new System.Drawing.Size(88, 28);
			this.btOK.Text = "OK";
			this.btAbbrechen.DialogResult = DialogResult.Cancel;
			this.btAbbrechen.Location = new System.Drawing.Point(152, 90);
			this.btAbbrechen.Size = new System.Drawing.Size(88, 28);
			this.btAbbrechen.Text = "Abbrechen";
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btAbbrechen;
			this.ClientSize = new System.Drawing.Size(264, 134);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbBrutto);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbNetto);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgBruttoEingabe";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Betrag brutto eingeben";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Ein nicht lesbarer Betrag gibt 0,00.
		/// </summary>
		private void tbBrutto_TextChanged(object sender, EventArgs e)
		{
			double brutto = 0;
			double.TryParse(tbBrutto.Text, out brutto);
			// TryParse and "n2" both follow the current culture, so in German 1190 at 19 % shows
			// as 1.000,00.
			tbNetto.Text = (brutto / (1 + GlobalData.MwSt / 100)).ToString("n2");
		}
	}
}
