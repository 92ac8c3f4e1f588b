/*
 * Runs a seven-step setup wizard (start, master data, Word version, work folder, Word add-in,
 * country, finish) and acts on the user's choices when it ends. Whenever the wizard changes step,
 * the current step number is copied into Index. The Next handler and a one-second timer both
 * branch on Index. The Next handler validates or saves each step's input and can cancel the move;
 * at step 4 it reads the Word version back from the database. Finish optionally starts the add-in
 * installer and applies the country choice before closing the form.
 */
using System;

using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Text;
using WizardBase;
using GutachterManager.StartupWizard.InstallWizard;
using Microsoft.Win32;
using Gutachter;


namespace InstallWizard
{
	/// <summary>
	/// Summary description for WizardForm.
	/// </summary>
	public class WizardForm : System.Windows.Forms.Form
	{
		private WizardBase.WizardControl wizardControl1;
		private WizardBase.StartStep startStep1;
		private WizardBase.IntermediateStep intermediateStep1;
		private WizardBase.FinishStep finishStep1;
		private WizardBase.IntermediateStep intermediateStep2;
		private WizardBase.IntermediateStep intermediateStep3;
		private WordVersionAuswaehlen wordVersionAuswaehlen1;
		private VerzeichnisAuswahlen verzeichnisAuswahlen1;
		public UserdatenAbfragen userdatenAbfragen2;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
		/// <summary>
		/// Zero-based position of the visible step, kept in sync by
		/// wizardControl1_CurrentStepIndexChanged; 1 is master data, 2 Word version, 3 work folder,
		/// 4 add-in.
		/// </summary>
		private int Index = 0;
		private System.Windows.Forms.Timer timer1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor2;
		private WizardBase.IntermediateStep intermediateStep4;
		private GutachterManager.StartupWizard.InstallWizard.WordAddIn wordAddIn1;
		private WizardBase.IntermediateStep intermediateStep5;
		private LandAuswaehlen landAuswaehlen1;
		/// <summary>
		/// Set from the add-in checkbox when Next is pressed on step 4 and read only by the Finish
		/// handler.
		/// </summary>
		private bool bWordAddInInstallieren = false;
		/// <summary>
		/// Major Word version parsed from database parameter 2024 at step 4; it stays 0 if the
		/// stored text is not an integer, which makes Finish skip the add-in.
		/// </summary>
		private int WordVersion = 0;


		private System.ComponentModel.IContainer components = null;

		public WizardForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// These two handlers are attached here, while the Next, Finish and Cancel handlers are
			// wired inside InitializeComponent.
			wizardControl1.CurrentStepIndexChanged += new System.EventHandler(wizardControl1_CurrentStepIndexChanged);
			wizardControl1.BackButton.Click += new System.EventHandler(this.BackButton_Click);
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

		private void WizardForm_Load(object sender, System.EventArgs e)
		{
		}

		private void wizardControl1_CurrentStepIndexChanged(object sender, System.EventArgs e)
		{
			WizardControl wizard = (WizardControl)sender;

			// grab the integer flag in the wizard control and place it in our 
			// selectionIndex variable
			Index = wizard.CurrentStepIndex;

			WizardStep step = wizard.WizardSteps[Index];
		}

		private void licenceStep1_AgreementChanged(object sender, GenericEventArgs<bool> e)
		{
		}

		/// <summary>
		/// Runs before the wizard advances, and setting e.Cancel keeps the user on the current
		/// step. The checks use Index, which is still the step being left.
		/// </summary>
		private void wizardControl1_NextButtonClick(object sender, GenericCancelEventArgs<WizardControl> e)
		{
			if (Index == 1)
			{
				if (!userdatenAbfragen2.CheckDaten())
				{
					e.Cancel = true;
					return;
				}
				// Next stays disabled on arrival at the Word-version step until timer1_Tick sees a
				// test result or Back is pressed.
				this.wizardControl1.NextButtonEnabled = false;

				}
			if (Index == 2) // Word Version auswählen
			{
				// CheckOK becomes true once the test label shows any text, so this step blocks
				// until the Word test button has been pressed.
				if (!wordVersionAuswaehlen1.CheckOK())
				{
					e.Cancel = true;
					this.wizardControl1.NextButtonEnabled = false;
					return;
				}
				this.wizardControl1.NextButtonEnabled = true;

			}
			if (Index == 3) // Verzeichnis - Arbeitsordner
			{
				if (this.verzeichnisAuswahlen1.rbArbeitsordnerNeu.Checked == true)
				{
					// The folder is created from the entered name. Only this branch saves the Word
					// version and master data, so parameter 2024 is written only when a new folder
					// is chosen.
					this.verzeichnisAuswahlen1.CreateArbeitsOrdner(userdatenAbfragen2.tbName.Text);
					this.wordVersionAuswaehlen1.SaveData();
					this.userdatenAbfragen2.SaveData();
				}
                if (this.verzeichnisAuswahlen1.rbVorhandenenGMArbeitsordner.Checked == true)
                {
                    // Cancel keeps the user on the folder step when the existing folder cannot be
                    // configured.
                    if (this.verzeichnisAuswahlen1.ConfigVorhandenenOrdner() == false)
                        e.Cancel = true;
                }

            }

			if (Index == 4) // WordAddIn installieren-Abfrage
			{
				this.bWordAddInInstallieren = wordAddIn1.cbWordAddInInstallieren.Checked;
				// Reads back the value stored by WordVersionAuswaehlen.SaveData, e.g. "16" parses
				// to 16.
				string wordversion = Gutachter.GlobalData.Parameter.GetParameterFromDB(2024);
				int.TryParse(wordversion, out this.WordVersion);


			}
		}


		private void wizardControl1_FinishButtonClick_1(object sender, System.EventArgs e)
		{
			if (this.bWordAddInInstallieren)
			{
				// Versions below 12 refuse the add-in: 0 from a failed parse, or 11, shows the
				// message, while 16 launches the installer.
				if (this.WordVersion < 12)
				{
					MessageBox.Show("Sie benötigen für das WordAddIn Word 2007 oder Neuer. Das WordAddIn wird nicht installiert!");
				}
				else
				{
					try
					{
						// The installer package is looked for next to the running executable.
						// Process.Start opens it with its associated handler, and any exception is
						// shown in a message box instead of stopping the finish.
						string file = Application.StartupPath + @"\GutachtenManagerWordAddInSetup28.msi";
						System.Diagnostics.Process.Start(file);
					}
					catch (Exception err)
					{
						MessageBox.Show(string.Format("Das WordAddIn konnte nicht installiert werden. Der Grund = {0}",err.Message));
					}
				}
			}
            // A country selection of 1 applies the SetToOesterreich settings; the default set in
            // InitializeComponent is 0, which changes nothing.
            if (landAuswaehlen1.LaenderAuswahl == 1)
			{
				SetToOesterreich osterreich = new SetToOesterreich();
				osterreich.DoWork();
			}
			Close();
		}
	
		private void wizardControl1_CancelButtonClick1(object sender, System.EventArgs e)
		{
			// The form closes only on Yes; No leaves the wizard on its current step.
			DialogResult dr = MessageBox.Show("Wollen Sie wirklich die Installation abbrechen ?", "Gutachten Manager", MessageBoxButtons.YesNo);
			if (dr == DialogResult.Yes)
			{
				Close();
			}
		}

		#region Back- and Next Button Events

		/// <summary>
		/// Re-enables Next, because step 1's Next and a failed Word-version check both disable it.
		/// </summary>
		private void BackButton_Click(object sender, System.EventArgs e)
		{
			this.wizardControl1.NextButtonEnabled = true;
		}

		#endregion Back- and Next Button Events
		private void wizardControl1_NextButtonClick(object sender)
		{
		
		}

		private void ultraFormattedTextEditor1_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{

		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Polls every second (timer1 is enabled with a 1000 ms interval) so Next becomes
			// available on the Word-version step as soon as a test result appears; it never
			// disables the button.
			if (Index == 2)
			{
				if (wordVersionAuswaehlen1.CheckOK())
				{
					this.wizardControl1.NextButtonEnabled = true;
				}
			}

		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The order passed to WizardSteps.AddRange defines the step indices that Index is compared
		/// against.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.wizardControl1 = new WizardBase.WizardControl();
			this.startStep1 = new WizardBase.StartStep();
			this.ultraFormattedTextEditor2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
			this.intermediateStep1 = new WizardBase.IntermediateStep();
			this.userdatenAbfragen2 = new UserdatenAbfragen();
			this.intermediateStep2 = new WizardBase.IntermediateStep();
			this.wordVersionAuswaehlen1 = new WordVersionAuswaehlen();
			this.intermediateStep3 = new WizardBase.IntermediateStep();
			this.verzeichnisAuswahlen1 = new VerzeichnisAuswahlen();
			this.intermediateStep4 = new WizardBase.IntermediateStep();
			this.wordAddIn1 = new GutachterManager.StartupWizard.InstallWizard.WordAddIn();
			this.intermediateStep5 = new WizardBase.IntermediateStep();
			this.landAuswaehlen1 = new LandAuswaehlen();
			this.finishStep1 = new WizardBase.FinishStep();
			this.ultraFormattedTextEditor1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
			this.startStep1.SuspendLayout();
			this.intermediateStep1.SuspendLayout();
			this.intermediateStep2.SuspendLayout();
			this.intermediateStep3.SuspendLayout();
			this.intermediateStep4.SuspendLayout();
			this.intermediateStep5.SuspendLayout();
			this.finishStep1.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// wizardControl1
			// 
			this.wizardControl1.BackButtonEnabled = false;
			this.wizardControl1.BackButtonText = "< Zurück";
			this.wizardControl1.BackButtonVisible = true;
			this.wizardControl1.CancelButtonEnabled = true;
			this.wizardControl1.CancelButtonText = "Abbrechen";
			this.wizardControl1.CancelButtonVisible = true;
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.EulaButtonEnabled = false;
			this.wizardControl1.EulaButtonText = "eula";
			this.wizardControl1.EulaButtonVisible = false;
			this.wizardControl1.FinishButtonText = "Fertig";
			this.wizardControl1.HelpButtonEnabled = false;
			this.wizardControl1.HelpButtonVisible = false;
			this.wizardControl1.Location = new System.Drawing.Point(0, 0);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextButtonEnabled = true;
			this.wizardControl1.NextButtonText = "Weiter >";
			this.wizardControl1.NextButtonVisible = true;
			this.wizardControl1.Size = new System.Drawing.Size(725, 498);
			this.wizardControl1.WizardSteps.AddRange(new WizardBase.WizardStep[] {
				this.startStep1,
				this.intermediateStep1,
				this.intermediateStep2,
				this.intermediateStep3,
				this.intermediateStep4,
				this.intermediateStep5,
				this.finishStep1});
			this.wizardControl1.CancelButtonClick += new System.EventHandler(this.wizardControl1_CancelButtonClick1);
			this.wizardControl1.FinishButtonClick += new System.EventHandler(this.wizardControl1_FinishButtonClick_1);
			this.wizardControl1.NextButtonClick += new WizardBase.GenericCancelEventHandler<WizardBase.WizardControl>(this.wizardControl1_NextButtonClick);
			// 
			// startStep1
			// 
			this.startStep1.BindingImage = ((System.Drawing.Image)(resources.GetObject("startStep1.BindingImage")));
			this.startStep1.Controls.Add(this.ultraFormattedTextEditor2);
			this.startStep1.Icon = ((System.Drawing.Image)(resources.GetObject("startStep1.Icon")));
			this.startStep1.Name = "startStep1";
			this.startStep1.Subtitle = "";
			this.startStep1.Tag = "1";
			this.startStep1.Title = "";
			// 
			// ultraFormattedTextEditor2
			// 
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Microsoft Sans Serif";
			appearance1.FontData.SizeInPoints = 8.25F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			this.ultraFormattedTextEditor2.Appearance = appearance1;
			this.ultraFormattedTextEditor2.Location = new System.Drawing.Point(179, 35);
			this.ultraFormattedTextEditor2.Name = "ultraFormattedTextEditor2";
			this.ultraFormattedTextEditor2.Size = new System.Drawing.Size(534, 361);
			this.ultraFormattedTextEditor2.TabIndex = 0;
			this.ultraFormattedTextEditor2.Value = resources.GetString("ultraFormattedTextEditor2.Value");
			// 
			// intermediateStep1
			// 
			this.intermediateStep1.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStep1.BindingImage")));
			this.intermediateStep1.Controls.Add(this.userdatenAbfragen2);
			this.intermediateStep1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.intermediateStep1.Name = "intermediateStep1";
			this.intermediateStep1.Subtitle = "";
			this.intermediateStep1.Title = "Eingabe Stammdaten";
			// 
			// userdatenAbfragen2
			// 
			this.userdatenAbfragen2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.userdatenAbfragen2.Location = new System.Drawing.Point(3, 65);
			this.userdatenAbfragen2.Name = "userdatenAbfragen2";
			this.userdatenAbfragen2.Size = new System.Drawing.Size(719, 369);
			this.userdatenAbfragen2.TabIndex = 0;
			// 
			// intermediateStep2
			// 
			this.intermediateStep2.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStep2.BindingImage")));
			this.intermediateStep2.Controls.Add(this.wordVersionAuswaehlen1);
			this.intermediateStep2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.intermediateStep2.Name = "intermediateStep2";
			this.intermediateStep2.Subtitle = "Bitte wählen sie ihre Office Version aus.";
			this.intermediateStep2.Title = "Auswahl Office Version";
			// 
			// wordVersionAuswaehlen1
			// 
			this.wordVersionAuswaehlen1.Location = new System.Drawing.Point(3, 65);
			this.wordVersionAuswaehlen1.Name = "wordVersionAuswaehlen1";
			this.wordVersionAuswaehlen1.Size = new System.Drawing.Size(719, 369);
			this.wordVersionAuswaehlen1.TabIndex = 0;
			// 
			// intermediateStep3
			// 
			this.intermediateStep3.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStep3.BindingImage")));
			this.intermediateStep3.Controls.Add(this.verzeichnisAuswahlen1);
			this.intermediateStep3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.intermediateStep3.Name = "intermediateStep3";
			this.intermediateStep3.Subtitle = "Bestimmen sie den Arbeitsordner für die Datenablage";
			this.intermediateStep3.Title = "GM Arbeitsordner erstellen";
			// 
			// verzeichnisAuswahlen1
			// 
			this.verzeichnisAuswahlen1.Location = new System.Drawing.Point(3, 65);
			this.verzeichnisAuswahlen1.Name = "verzeichnisAuswahlen1";
			this.verzeichnisAuswahlen1.Size = new System.Drawing.Size(719, 369);
			this.verzeichnisAuswahlen1.TabIndex = 0;
			// 
			// intermediateStep4
			// 
			this.intermediateStep4.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStep4.BindingImage")));
			this.intermediateStep4.Controls.Add(this.wordAddIn1);
			this.intermediateStep4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.intermediateStep4.Name = "intermediateStep4";
			this.intermediateStep4.Subtitle = "Gutachten Manager WordAddIn installieren";
			this.intermediateStep4.Title = "Gutachten Manager WordAddIn";
			// 
			// wordAddIn1
			// 
			this.wordAddIn1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wordAddIn1.Location = new System.Drawing.Point(0, 0);
			this.wordAddIn1.Name = "wordAddIn1";
			this.wordAddIn1.Size = new System.Drawing.Size(0, 0);
			this.wordAddIn1.TabIndex = 0;
			// 
			// intermediateStep5
			// 
			this.intermediateStep5.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStep5.BindingImage")));
			this.intermediateStep5.Controls.Add(this.landAuswaehlen1);
			this.intermediateStep5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.intermediateStep5.Name = "intermediateStep5";
			this.intermediateStep5.Subtitle = "Land auswählen";
			this.intermediateStep5.Title = "Gutachten Manager";
			// 
			// landAuswaehlen1
			// 
			this.landAuswaehlen1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.landAuswaehlen1.LaenderAuswahl = 0;
			this.landAuswaehlen1.Location = new System.Drawing.Point(0, 0);
			this.landAuswaehlen1.Name = "landAuswaehlen1";
			this.landAuswaehlen1.Size = new System.Drawing.Size(0, 0);
			this.landAuswaehlen1.TabIndex = 0;
			// 
			// finishStep1
			// 
			this.finishStep1.BindingImage = ((System.Drawing.Image)(resources.GetObject("finishStep1.BindingImage")));
			this.finishStep1.Controls.Add(this.ultraFormattedTextEditor1);
			this.finishStep1.Name = "finishStep1";
			// 
			// ultraFormattedTextEditor1
			// 
			appearance2.FontData.BoldAsString = "False";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "Microsoft Sans Serif";
			appearance2.FontData.SizeInPoints = 8.25F;
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			this.ultraFormattedTextEditor1.Appearance = appearance2;
			this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(69, 99);
			this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
			this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(629, 276);
			this.ultraFormattedTextEditor1.TabIndex = 0;
			this.ultraFormattedTextEditor1.Value = resources.GetString("ultraFormattedTextEditor1.Value");
			this.ultraFormattedTextEditor1.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.ultraFormattedTextEditor1_LinkClicked);
			// 
			// WizardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(725, 498);
			this.Controls.Add(this.wizardControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "WizardForm";
			this.Text = "GM Einstellen";
			this.startStep1.ResumeLayout(false);
			this.intermediateStep1.ResumeLayout(false);
			this.intermediateStep2.ResumeLayout(false);
			this.intermediateStep3.ResumeLayout(false);
			this.intermediateStep4.ResumeLayout(false);
			this.intermediateStep5.ResumeLayout(false);
			this.finishStep1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
	
   

}
