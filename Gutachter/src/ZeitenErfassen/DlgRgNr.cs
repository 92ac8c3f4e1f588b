/*
 * A fixed-size dialog with one text box, where Enter acts as OK and Escape as Abort; the caller
 * reads RechnungsNr after it closes.
 */
using System;
using System.Windows.Forms;

namespace ZeitenErfassen
{
	/// <summary>
	/// Fragt die Rechnungsnummer ab, mit der markierte Zeiten als abgerechnet gekennzeichnet werden
	/// (ZeitenAuswerten). Abbrechen liefert DialogResult.Abort.
	/// </summary>
	public class DlgRgNr : Form
	{
		private Label label1;
		private TextBox tbRechnungsNr;
		private Button btOK;
		private Button btAbbrechen;

		public DlgRgNr()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Die eingegebene Rechnungsnummer.
		/// </summary>
		public string RechnungsNr
		{
			// Returns the text as typed, untrimmed and possibly empty.
			get { return tbRechnungsNr.Text; }
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.tbRechnungsNr = new TextBox();
			this.btOK = new Button();
			this.btAbbrechen = new Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Size = new System.Drawing.Size(112, 23);
			this.label1.Text = "Rechnungsnr.:";
			this.tbRechnungsNr.Location = new System.Drawing.Point(128, 18);
			this.tbRechnungsNr.Size = new System.Drawing.Size(180, 20);
			this.btOK.DialogResult = DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(128, 56);
			this.btOK.Size = new System.Drawing.Size(86, 28);
			this.btOK.Text = "OK";
			this.btAbbrechen.DialogResult = DialogResult.Abort;
			this.btAbbrechen.Location = new System.Drawing.Point(222, 56);
			this.btAbbrechen.Size = new System.Drawing.Size(86, 28);
			this.btAbbrechen.Text = "Abbrechen";
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btAbbrechen;
			this.ClientSize = new System.Drawing.Size(332, 100);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbRechnungsNr);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRgNr";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Rechnungsnummer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
