/*
 * Collects report number and folder name in public text boxes that the caller reads. OK closes
 * with DialogResult.OK without checking anything here. There is no cancel button or control box,
 * so OK is the only close action offered.
 */
using System;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Eingabe der Gutachtennummer und der Bezeichnung des Dokumentenordners, wenn die Nummern nicht
	/// automatisch vergeben werden (GutachtenIDManager.LoadDatas prüft die Eingabe).
	/// </summary>
	public class DlgGutachtenNummer : Form
	{
		private Label lbInfo;
		private Label label1;
		private Label label2;
		public TextBox tbGutachtenNummer;
		public TextBox tbOrdnerBezeichnung;
		private Button btOK;

		/// <summary>
		/// strInfo steht über den Eingabefeldern, z.B. "Das ist Ihr 3 Gutachten im Jahr 2024".
		/// </summary>
		public DlgGutachtenNummer(string strInfo)
		{
			InitializeComponent();
			lbInfo.Text = strInfo;
		}

		private void InitializeComponent()
		{
			this.lbInfo = new Label();
			this.label1 = new Label();
			this.label2 = new Label();
			this.tbGutachtenNummer = new TextBox();
			this.tbOrdnerBezeichnung = new TextBox();
			this.btOK = new Button();
			this.SuspendLayout();
			this.lbInfo.Location = new System.Drawing.Point(16, 16);
			this.lbInfo.Size = new System.Drawing.Size(360, 23);
			this.label1.Location = new System.Drawing.Point(16, 52);
			this.label1.Size = new System.Drawing.Size(130, 23);
			this.label1.Text = "Gutachtennummer:";
			this.tbGutachtenNummer.Location = new System.Drawing.Point(150, 50);
			this.tbGutachtenNummer.Name = "tbGutachtenNummer";
			this.tbGutachtenNummer.Size = new System.Drawing.Size(220, 20);
			this.label2.Location = new System.Drawing.Point(16, 84);
			this.label2.Size = new System.Drawing.Size(130, 23);
			this.label2.Text = "Ordnerbezeichnung:";
			this.tbOrdnerBezeichnung.Location = new System.Drawing.Point(150, 82);
			this.tbOrdnerBezeichnung.Name = "tbOrdnerBezeichnung";
			this.tbOrdnerBezeichnung.Size = new System.Drawing.Size(220, 20);
			this.btOK.DialogResult = DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(150, 120);
			this.btOK.Size = new System.Drawing.Size(96, 28);
			this.btOK.Text = "OK";
			this.AcceptButton = this.btOK;
			this.ClientSize = new System.Drawing.Size(392, 164);
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbGutachtenNummer);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbOrdnerBezeichnung);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.Name = "DlgGutachtenNummer";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Gutachtennummer eingeben";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
