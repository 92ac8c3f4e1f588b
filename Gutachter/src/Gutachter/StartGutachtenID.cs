/*
 * Modal dialog that asks for a starting number from 1 to 999 and has neither a close box nor a
 * cancel button, only OK.
 */
using System;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Fragt beim ersten Gutachten eines Jahres die laufende Nummer ab, mit der die Gutachtennummern
	/// beginnen (GutachtenIDManager.LoadDatas). Ohne Eingabe bleibt es bei 1.
	/// </summary>
	public class StartGutachtenID : Form
	{
		private Label label1;
		private NumericUpDown nudGutID;
		private Button btOK;

		public StartGutachtenID()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Die eingegebene Startnummer.
		/// </summary>
		public int GutID
		{
			// The cast keeps the whole number the box holds.
			get { return (int)nudGutID.Value; }
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.nudGutID = new NumericUpDown();
			this.btOK = new Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(360, 40);
			this.label1.Text = string.Format("Erstes Gutachten im Jahr {0}. Mit welcher laufenden Nummer sollen die Gutachtennummern beginnen ?", DateTime.Now.Year);
			this.nudGutID.Location = new System.Drawing.Point(16, 64);
			this.nudGutID.Minimum = 1;
			this.nudGutID.Maximum = 999;
			this.nudGutID.Value = 1;
			this.nudGutID.Size = new System.Drawing.Size(100, 20);
			this.btOK.DialogResult = DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(16, 100);
			this.btOK.Size = new System.Drawing.Size(96, 28);
			this.btOK.Text = "OK";
			this.AcceptButton = this.btOK;
			this.ClientSize = new System.Drawing.Size(392, 144);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.nudGutID);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.Name = "StartGutachtenID";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Start Gutachtennummer";
			this.ResumeLayout(false);
		}
	}
}
