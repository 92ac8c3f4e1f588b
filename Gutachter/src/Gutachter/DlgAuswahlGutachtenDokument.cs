/*
 * Lists the file names of the given paths and returns the full path of the chosen one in FileName.
 * OK or a double click accepts, and cancelling leaves FileName empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Auswahl eines Gutachtendokuments, wenn zur Akte mehrere vorhanden sind. FileName ist der
	/// vollständige Pfad des gewählten Dokuments.
	/// </summary>
	public class DlgAuswahlGutachtenDokument : Form
	{
		private ListBox lbDokumente;
		private Button btOK;
		private Button btAbbrechen;
		private List<string> m_Dokumente = new List<string>();

		public DlgAuswahlGutachtenDokument()
		{
			InitializeComponent();
		}

		public string FileName { get; private set; } = "";

		/// <summary>
		/// Die Dokumente (vollständige Pfade), gezeigt werden die Dateinamen.
		/// </summary>
		public void SetDokuments(List<string> dokumente)
		{
			// A private copy keeps the list box index aligned with m_Dokumente even if the
			// caller's list changes later.
			m_Dokumente = new List<string>(dokumente);
			lbDokumente.Items.Clear();
			foreach (string s in m_Dokumente)
				lbDokumente.Items.Add(Path.GetFileName(s));
			if (lbDokumente.Items.Count > 0)
				lbDokumente.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.lbDokumente = new ListBox();
			this.btOK = new Button();
			this.btAbbrechen = new Button();
			this.SuspendLayout();
			this.lbDokumente.Location = new System.Drawing.Point(12, 12);
			this.lbDokumente.Size = new System.Drawing.Size(400, 160);
			this.lbDokumente.DoubleClick += new EventHandler(this.btOK_Click);
			this.btOK.Location = new System.Drawing.Point(220, 184);
			this.btOK.Size = new System.Drawing.Size(92, 28);
			this.btOK.Text = "OK";
			this.btOK.Click += new EventHandler(this.btOK_Click);
			this.btAbbrechen.DialogResult = DialogResult.Cancel;
			this.btAbbrechen.Location = new System.Drawing.Point(320, 184);
			this.btAbbrechen.Size = new System.Drawing.Size(92, 28);
			this.btAbbrechen.Text = "Abbrechen";
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btAbbrechen;
			this.ClientSize = new System.Drawing.Size(424, 224);
			this.Controls.Add(this.lbDokumente);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAuswahlGutachtenDokument";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Gutachtendokument auswählen";
			this.ResumeLayout(false);
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			if (lbDokumente.SelectedIndex < 0)
			{
				MessageBox.Show("Bitte ein Gutachtendokument auswählen !!!");
				return;
			}
			// Both lists were filled in the same order, so the list box index maps directly to the
			// full path.
			FileName = m_Dokumente[lbDokumente.SelectedIndex];
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
