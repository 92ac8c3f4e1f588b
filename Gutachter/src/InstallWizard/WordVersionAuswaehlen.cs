/*
 * Checks the installed Word version by starting Word through NetOffice, reading its build string
 * and showing the result in a label. The parsed major version is kept in Version until SaveData
 * writes it to database parameter 2024. The wizard's CheckOK calls treat any label text as a
 * finished test. The radio button's handler sets the shared Gutachter.GlobalData.bRadioButton2010
 * flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using NetOffice.WordApi;
using NetOffice.WordApi.Enums;


namespace InstallWizard
{
	/// <summary>
	/// Summary description for WordVersionAuswaehlen.
	/// </summary>
	public class WordVersionAuswaehlen : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.RadioButton rbWord2007;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
		private System.Windows.Forms.Button btTest;
		private System.Windows.Forms.Label lbErgebniss;
		/// <summary>
		/// Major version from the last parsed build. It stays 0 if Word was never started, and
		/// keeps its previous value when the build string is five characters or shorter.
		/// </summary>
		private int Version = 0;

		private System.ComponentModel.IContainer components = null;

		public WordVersionAuswaehlen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Resets the shared flag after InitializeComponent. Setting rbWord2007.Checked there
			// happens before its handler is attached, so that handler does not run during
			// construction.
			Gutachter.GlobalData.bRadioButton2010 = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Starts a Word instance, reads its build, writes a message to lbErgebniss and quits Word.
		/// Any failure, including Word being absent, is caught and reported in the same label.
		/// </summary>
		private void CheckWord()
		{
			try
			{
				NetOffice.WordApi.Application WordAPP;
				object missing = "";
				object readOnly = false;
				object isVisible = true;
				object hidden = false;
				object newTemplate = true;
				object wdFormatDocument = 2;
				object wdfileDialog = System.Reflection.Missing.Value;

				WordAPP = new NetOffice.WordApi.Application();
				// Alerts are suppressed so the automated instance shows no dialogs.
				WordAPP.DisplayAlerts = WdAlertLevel.wdAlertsNone;
				string str = WordAPP.Build;
				// The first two characters are taken as the major version, e.g. "16.0.17531" gives
				// 16, while "11.0.8026" gives 11 and shows the DOCX warning; a single-digit major
				// such as "9.0.1234" fails to parse and sets Version to 0.
				if (str.Length > 5)
				{
					int.TryParse(str.Substring(0, 2), out Version);
					if (Version < 12)
					{
						lbErgebniss.Text = string.Format("Sie benötigen eine Wordversion die DOCX unterstützt. z.B. Word 2007", str);
					}
					else
					{
						lbErgebniss.Text = string.Format("Word ist vorhanden und kann benutzt werden. Version = {0}", str);
					}
				}
				else
				{
					lbErgebniss.Text = string.Format("Word ist vorhanden und kann benutzt werden. Version = {0}", str);
				}
				// Quit closes the started Word instance before the wrapper is disposed.
				WordAPP.Quit();
				WordAPP.Dispose();
			}
			catch (Exception err)
			{
				lbErgebniss.Text = string.Format("Word nicht vorhanden. Fehler = {0}", err.Message);
			}

		}

		private void btTest_Click(object sender, System.EventArgs e)
		{
			CheckWord();	
		}

		private void rbWord2003_CheckedChanged(object sender, System.EventArgs e)
		{
			Gutachter.GlobalData.bRadioButton2010 = false;
		}

		private void rbWord2007_CheckedChanged(object sender, System.EventArgs e)
		{
			Gutachter.GlobalData.bRadioButton2010 = true;
		}
		/// <summary>
		/// Returns true as soon as lbErgebniss holds any text, including the "not present" error
		/// message, so it reports that a test has run, whatever its result.
		/// </summary>
		public bool CheckOK()
		{
			if (this.lbErgebniss.Text.Length > 0)
				return true;
			else
				return false;
		}

		public void SaveData()
		{
			// Stored as a decimal string, e.g. "16", which WizardForm parses back at step 4.
			Gutachter.GlobalData.Parameter.SaveParameter(2024, string.Format("{0}",Version));

		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordVersionAuswaehlen));
			this.rbWord2007 = new System.Windows.Forms.RadioButton();
			this.ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
			this.btTest = new System.Windows.Forms.Button();
			this.lbErgebniss = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// rbWord2007
			// 
			this.rbWord2007.AutoSize = true;
			this.rbWord2007.Checked = true;
			this.rbWord2007.Location = new System.Drawing.Point(293, 140);
			this.rbWord2007.Name = "rbWord2007";
			this.rbWord2007.Size = new System.Drawing.Size(199, 17);
			this.rbWord2007.TabIndex = 1;
			this.rbWord2007.TabStop = true;
			this.rbWord2007.Text = "Office 2007 - Office 2021, Office 365";
			this.rbWord2007.UseVisualStyleBackColor = true;
			this.rbWord2007.CheckedChanged += new System.EventHandler(this.rbWord2007_CheckedChanged);
			// 
			// ultraFormattedTextEditor1
			// 
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Microsoft Sans Serif";
			appearance1.FontData.SizeInPoints = 8.25F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			this.ultraFormattedTextEditor1.Appearance = appearance1;
			this.ultraFormattedTextEditor1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
			this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(719, 95);
			this.ultraFormattedTextEditor1.TabIndex = 2;
			this.ultraFormattedTextEditor1.Value = resources.GetString("ultraFormattedTextEditor1.Value");
			// 
			// btTest
			// 
			this.btTest.Location = new System.Drawing.Point(269, 225);
			this.btTest.Name = "btTest";
			this.btTest.Size = new System.Drawing.Size(178, 32);
			this.btTest.TabIndex = 3;
			this.btTest.Text = "Wordversion ermitteln";
			this.btTest.UseVisualStyleBackColor = true;
			this.btTest.Click += new System.EventHandler(this.btTest_Click);
			// 
			// lbErgebniss
			// 
			this.lbErgebniss.Location = new System.Drawing.Point(76, 322);
			this.lbErgebniss.Name = "lbErgebniss";
			this.lbErgebniss.Size = new System.Drawing.Size(572, 20);
			this.lbErgebniss.TabIndex = 4;
			// 
			// WordVersionAuswaehlen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbErgebniss);
			this.Controls.Add(this.btTest);
			this.Controls.Add(this.ultraFormattedTextEditor1);
			this.Controls.Add(this.rbWord2007);
			this.Name = "WordVersionAuswaehlen";
			this.Size = new System.Drawing.Size(719, 369);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

}
}
