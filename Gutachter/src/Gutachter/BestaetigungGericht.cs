/*
 * A user control that builds a court confirmation letter as a Word document from a chosen
 * template, with an optional letterhead. Each time it is shown, ControlEinblenden loads the
 * address, the stored template path and the letterhead settings for that template into the fields.
 * The buttons let the user pick a template, open it for editing, pick a letterhead and generate
 * the document. Generating writes the letterhead choice to GlobalData.BriefkopfVorlage, builds a
 * target name in the document archive, runs the placeholder replacement and then raises
 * closeDialog, which the leave button raises too.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Ionic.Zip;
using DevExpress.Xpo;
using static FendaRix.GlobalData;

namespace Gutachter
{
	public class BestaetigungGericht : UserControlBase
	{
		#region Dialog Instancing 
  /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Dialog Fields

		private System.Windows.Forms.GroupBox gbBestätigungsschreibenGericht;
		#endregion
		#region Dialog Variable
		private Form1 m_Form;
		#endregion
		#region Dialog Business Functions

		/// <summary>
		/// Raised after a generation attempt and by the leave button; the host subscribes to remove
		/// or close this control.
		/// </summary>
		public delegate void CloseDialog();
		public event CloseDialog closeDialog;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.Misc.UltraButton unWordTextZuordnen;
		private Infragistics.Win.Misc.UltraButton ubWordTextBearbeiten;
		private System.Windows.Forms.TextBox tbDateinameWord;
		private System.Windows.Forms.TextBox tbVerzeichnissWord;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private Infragistics.Win.Misc.UltraButton ubToWord;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Filled by SetAdresse on each show with the address for the current GutachtenID.
		/// </summary>
		private string m_strAdresse;
		private System.Windows.Forms.TextBox tbBriefkopf;
		private System.Windows.Forms.CheckBox cbKeinBriefkopf;

		private System.Windows.Forms.Label lbBriefkopf;
		private Infragistics.Win.Misc.UltraButton ubBriefkopfWaehlen;
		private Infragistics.Win.Misc.UltraButton ubVerlassen;


		#endregion
		#region Dialog Constructor 
		/// <summary>
		/// Takes the main form from GlobalData instead of receiving it.
		/// </summary>
		public BestaetigungGericht()
		{
			m_Form = GlobalData.Form1;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public BestaetigungGericht(Form1 fm)
		{
			m_Form = fm;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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
		#endregion
		#region Dialog Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BestaetigungGericht));
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			this.gbBestätigungsschreibenGericht = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbBriefkopf = new System.Windows.Forms.TextBox();
			this.cbKeinBriefkopf = new System.Windows.Forms.CheckBox();
			this.lbBriefkopf = new System.Windows.Forms.Label();
			this.ubBriefkopfWaehlen = new Infragistics.Win.Misc.UltraButton();
			this.unWordTextZuordnen = new Infragistics.Win.Misc.UltraButton();
			this.ubWordTextBearbeiten = new Infragistics.Win.Misc.UltraButton();
			this.tbDateinameWord = new System.Windows.Forms.TextBox();
			this.tbVerzeichnissWord = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.ubToWord = new Infragistics.Win.Misc.UltraButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ubVerlassen = new Infragistics.Win.Misc.UltraButton();
			this.gbBestätigungsschreibenGericht.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbBestätigungsschreibenGericht
			// 
			this.gbBestätigungsschreibenGericht.Controls.Add(this.groupBox3);
			this.gbBestätigungsschreibenGericht.Location = new System.Drawing.Point(8, 8);
			this.gbBestätigungsschreibenGericht.Name = "gbBestätigungsschreibenGericht";
			this.gbBestätigungsschreibenGericht.Size = new System.Drawing.Size(777, 255);
			this.gbBestätigungsschreibenGericht.TabIndex = 0;
			this.gbBestätigungsschreibenGericht.TabStop = false;
			this.gbBestätigungsschreibenGericht.Text = "Bestätigungsschreiben fürs Gericht erstellen";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbBriefkopf);
			this.groupBox3.Controls.Add(this.cbKeinBriefkopf);
			this.groupBox3.Controls.Add(this.lbBriefkopf);
			this.groupBox3.Controls.Add(this.ubBriefkopfWaehlen);
			this.groupBox3.Controls.Add(this.unWordTextZuordnen);
			this.groupBox3.Controls.Add(this.ubWordTextBearbeiten);
			this.groupBox3.Controls.Add(this.tbDateinameWord);
			this.groupBox3.Controls.Add(this.tbVerzeichnissWord);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.ubToWord);
			this.groupBox3.Location = new System.Drawing.Point(17, 42);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(744, 173);
			this.groupBox3.TabIndex = 34;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Word Funktionen";
			// 
			// tbBriefkopf
			// 
			this.tbBriefkopf.Location = new System.Drawing.Point(126, 39);
			this.tbBriefkopf.Name = "tbBriefkopf";
			this.tbBriefkopf.ReadOnly = true;
			this.tbBriefkopf.Size = new System.Drawing.Size(301, 20);
			this.tbBriefkopf.TabIndex = 65;
			// 
			// cbKeinBriefkopf
			// 
			this.cbKeinBriefkopf.AutoSize = true;
			this.cbKeinBriefkopf.Location = new System.Drawing.Point(627, 41);
			this.cbKeinBriefkopf.Name = "cbKeinBriefkopf";
			this.cbKeinBriefkopf.Size = new System.Drawing.Size(92, 17);
			this.cbKeinBriefkopf.TabIndex = 64;
			this.cbKeinBriefkopf.Text = "Kein Briefkopf";
			this.cbKeinBriefkopf.UseVisualStyleBackColor = true;
			this.cbKeinBriefkopf.CheckedChanged += new System.EventHandler(this.cbKeinBriefkopf_CheckedChanged);
			// 
			// lbBriefkopf
			// 
			this.lbBriefkopf.Location = new System.Drawing.Point(14, 36);
			this.lbBriefkopf.Name = "lbBriefkopf";
			this.lbBriefkopf.Size = new System.Drawing.Size(93, 23);
			this.lbBriefkopf.TabIndex = 63;
			this.lbBriefkopf.Text = "Briefkopf:";
			this.lbBriefkopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ubBriefkopfWaehlen
			// 
			appearance17.Image = ((object)(resources.GetObject("appearance6.Image")));
			this.ubBriefkopfWaehlen.Appearance = appearance17;
			this.ubBriefkopfWaehlen.Location = new System.Drawing.Point(433, 37);
			this.ubBriefkopfWaehlen.Name = "ubBriefkopfWaehlen";
			this.ubBriefkopfWaehlen.Size = new System.Drawing.Size(178, 23);
			this.ubBriefkopfWaehlen.TabIndex = 62;
			this.ubBriefkopfWaehlen.Text = "Briefkopf auswählen";
			this.toolTip1.SetToolTip(this.ubBriefkopfWaehlen, "Briefkopf Vorlage wählen");
			this.ubBriefkopfWaehlen.Click += new System.EventHandler(this.ubBriefkopfWaehlen_Click);
			// 
			// unWordTextZuordnen
			// 
			appearance19.Image = ((object)(resources.GetObject("appearance1.Image")));
			this.unWordTextZuordnen.Appearance = appearance19;
			this.unWordTextZuordnen.Location = new System.Drawing.Point(281, 125);
			this.unWordTextZuordnen.Name = "unWordTextZuordnen";
			this.unWordTextZuordnen.Size = new System.Drawing.Size(146, 28);
			this.unWordTextZuordnen.TabIndex = 29;
			this.unWordTextZuordnen.Text = "Vorlage auswählen";
			this.toolTip1.SetToolTip(this.unWordTextZuordnen, "Worddokument zuordnen.");
			this.unWordTextZuordnen.Click += new System.EventHandler(this.unWordTextZuordnen_Click);
			// 
			// ubWordTextBearbeiten
			// 
			appearance20.Image = ((object)(resources.GetObject("appearance3.Image")));
			this.ubWordTextBearbeiten.Appearance = appearance20;
			this.ubWordTextBearbeiten.Location = new System.Drawing.Point(569, 125);
			this.ubWordTextBearbeiten.Name = "ubWordTextBearbeiten";
			this.ubWordTextBearbeiten.Size = new System.Drawing.Size(154, 28);
			this.ubWordTextBearbeiten.TabIndex = 30;
			this.ubWordTextBearbeiten.Text = "Vorlage bearbeiten";
			this.toolTip1.SetToolTip(this.ubWordTextBearbeiten, "Wordvorlage bearbeiten.");
			this.ubWordTextBearbeiten.Click += new System.EventHandler(this.ubWordTextBearbeiten_Click);
			// 
			// tbDateinameWord
			// 
			this.tbDateinameWord.Location = new System.Drawing.Point(124, 91);
			this.tbDateinameWord.Name = "tbDateinameWord";
			this.tbDateinameWord.ReadOnly = true;
			this.tbDateinameWord.Size = new System.Drawing.Size(599, 20);
			this.tbDateinameWord.TabIndex = 27;
			// 
			// tbVerzeichnissWord
			// 
			this.tbVerzeichnissWord.Location = new System.Drawing.Point(124, 65);
			this.tbVerzeichnissWord.Name = "tbVerzeichnissWord";
			this.tbVerzeichnissWord.ReadOnly = true;
			this.tbVerzeichnissWord.Size = new System.Drawing.Size(599, 20);
			this.tbVerzeichnissWord.TabIndex = 26;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(14, 93);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 16);
			this.label9.TabIndex = 25;
			this.label9.Text = "Dateiname :";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(14, 69);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(100, 16);
			this.label10.TabIndex = 24;
			this.label10.Text = "Verzeichnis :";
			// 
			// ubToWord
			// 
			appearance18.Image = ((object)(resources.GetObject("appearance4.Image")));
			this.ubToWord.Appearance = appearance18;
			this.ubToWord.Location = new System.Drawing.Point(14, 125);
			this.ubToWord.Name = "ubToWord";
			this.ubToWord.Size = new System.Drawing.Size(130, 28);
			this.ubToWord.TabIndex = 22;
			this.ubToWord.Text = "Erstellen";
			this.toolTip1.SetToolTip(this.ubToWord, "Gericht Auftragsbestätigung in Word erstellen.");
			this.ubToWord.Click += new System.EventHandler(this.ubToWord_Click);
			// 
			// ubVerlassen
			// 
			this.ubVerlassen.Location = new System.Drawing.Point(306, 282);
			this.ubVerlassen.Name = "ubVerlassen";
			this.ubVerlassen.Size = new System.Drawing.Size(146, 28);
			this.ubVerlassen.TabIndex = 31;
			this.ubVerlassen.Text = "Dialog verlassen";
			this.toolTip1.SetToolTip(this.ubVerlassen, "Dialog verlassen");
			this.ubVerlassen.Click += new System.EventHandler(this.ubVerlassen_Click);
			// 
			// BestaetigungGericht
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.ubVerlassen);
			this.Controls.Add(this.gbBestätigungsschreibenGericht);
			this.Name = "BestaetigungGericht";
			this.Size = new System.Drawing.Size(797, 336);
			this.gbBestätigungsschreibenGericht.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
		#region UserControl Member 
		
		/// <summary>
		/// Full path of the letterhead to use: set from the stored default on each show, replaced
		/// by the letterhead picker, and ignored on generation when cbKeinBriefkopf is checked.
		/// </summary>
		private string BriefkopfDokument = null;

		public override bool ControlEinblenden()
		{
		 
		  // SetDateiname must run before the path is built below, because it fills the two text
		  // boxes that path is made from.
		  SetAdresse();
			SetDateiname();

			string DateinameDokument = tbVerzeichnissWord.Text + tbDateinameWord.Text;

			// Letterhead settings are looked up by the template's full path, directory plus file
			// name.
			string BriefkopfStandard = BriefkopfVorlageBoundary.GetBriefkopf(DateinameDokument);
			BriefkopfDokument = BriefkopfStandard; 

			tbBriefkopf.Text = System.IO.Path.GetFileName(BriefkopfDokument);
			// Setting Checked raises cbKeinBriefkopf_CheckedChanged if the value changes, which
			// saves the flag again.
			cbKeinBriefkopf.Checked = BriefkopfVorlageBoundary.GetKeinBriefkopfVerwenden(DateinameDokument);

			// When letterheads may not be chosen, the controls are hidden and "no letterhead" is
			// forced, so generation clears BriefkopfVorlage.
			if (!GlobalData.BriekopfKannAusgewaehltWerden)
			{
				lbBriefkopf.Visible = false;
				tbBriefkopf.Visible = false;
				ubBriefkopfWaehlen.Visible = false;
				cbKeinBriefkopf.Visible = false;
				cbKeinBriefkopf.Checked = true;
			}

			Console.WriteLine("BestaetigungGericht::ControlEinblenden");
			return true;
		}
		public override void ControlAusblenden()
		{
			Console.WriteLine("BestaetigungGericht::ControlAusblenden");
		}
		#endregion
		#region UserControl Business Functions 

		private void SetAdresse()
		{
		  AdressenAnschriftManager manager = new AdressenAnschriftManager();
			m_strAdresse = manager.GetAnschrift(GlobalData.GutachtenID);
		}

  private void ubToWord_Click(object sender, System.EventArgs e)
		{
		  // hier gewaehlten Briefkopf setzen
      if (cbKeinBriefkopf.Checked) GlobalData.BriefkopfVorlage = ""; else GlobalData.BriefkopfVorlage = BriefkopfDokument;

     System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		 try
			{
				// An empty GutachtenID returns here; that return skips the cursor reset and
				// closeDialog below, so the control stays open.
				if (GlobalData.GutachtenID.Length < 1) 
				{
					System.Windows.Forms.MessageBox.Show("Bitte eine Akte auswählen ");
					return ;	
				} // if length == 0
				try
				{
					string strDateiname = tbVerzeichnissWord.Text + tbDateinameWord.Text;
					string strDokumentenAblagePath = DokumentenAblagePathUtility.GetDokumentenAblagePath();

					string strOriginalFilename = "";
				    // Example: with the prefix option on, GutachtenID "123" and an extension of
				    // ".docx", the target is the archive path plus
				    // "\123_AuftragsbestätigungGericht.docx"; without it the ID is left out.
				    if (GlobalData.DokumentGutachtennrVorstellen)
					strOriginalFilename = strDokumentenAblagePath + String.Format("\\{0}_AuftragsbestätigungGericht{1}", GlobalData.GutachtenID, GlobalData.WordExtention);
				    else strOriginalFilename = strDokumentenAblagePath + String.Format("\\AuftragsbestätigungGericht{0}",  GlobalData.WordExtention);

					// The date options are independent, so both can apply and add a date on each
					// side of the name.
					if (GlobalData.DatumVorDateinameEinfuegen)
					{
						strOriginalFilename = GlobalFunction.AddDatumBeforeFilename(strOriginalFilename);
					} // if (GlobalData.DatumVorDateinameEinfuegen)

					if (GlobalData.DatumHinterDateinameEinfuegen)
					{
						strOriginalFilename = GlobalFunction.AddDatumAfterFilename(strOriginalFilename);
					} // if (GlobalData.DatumHinterDateinameEinfuegen)

					// Generation runs only when this check on the target file returns true.
					if (CheckFile.AbfrageFileUeberschreiben(strOriginalFilename))
					{
						// Create is called before ReplaceFieldDatas, which reads the template
						// strDateiname and writes the result to strOriginalFilename.
						ReplaceTextPlatzhalter text = new ReplaceTextPlatzhalter(GlobalData.GutachtenID, false, "");
						text.Create();
						Application.DoEvents();
						text.ReplaceFieldDatas(strDateiname, strOriginalFilename, true, false, true, true);
					} // if (CheckFile.AbfrageFileUeberschreiben(
				} 
				catch (Exception exp) 
				{
					// Errors while generating are logged and shown here; the outer catch handles
					// anything else.
					string strEx = String.Format("Fehler erstellen AuftragsbetaetigungGericht  Grund = {0}", exp.Message);
					FendaRix.GlobalData.Logger.Logger.Debug(strEx);
					MessageBox.Show(strEx);
				} // try catch
			} 
			catch(Exception ex)
			{
				GlobalProcessException.ShowException("Auftragsbestätigung Gericht", "Fehler beim erzeugen des Worddokumentes", ex, false, true);
			}	
			// HourglasCursor ausschalten
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			// Pumps pending messages, blocks the UI thread for 700 ms, pumps again and then raises
			// closeDialog.
			Application.DoEvents();
			Thread.Sleep(700);
			Application.DoEvents();
			if (closeDialog != null)closeDialog();

		} // private void ubToWord_Click

		private void unWordTextZuordnen_Click(object sender, System.EventArgs e)
		{
			try 
			{
				System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
				openFile.Filter = String.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
				openFile.FilterIndex = 0;
				// The startup folder is saved so the working directory can be set back after the
				// file dialog, which may change it.
				string path = GlobalData.StartupPath;
				openFile.InitialDirectory = tbVerzeichnissWord.Text;
				if (openFile.ShowDialog() == DialogResult.OK) 
				{
					string strPath = GlobalFunction.GetPath(openFile.FileName);
					string strFilename = GlobalFunction.GetFilename(openFile.FileName);
					tbVerzeichnissWord.Text = strPath;
					tbDateinameWord.Text = strFilename;
					// The full path is stored under this template function; SetDateiname reads it
					// back on the next show.
					VorlageDateiauswahlBoundary.SaveVorlagenAuswahl(
						VorlagenFunktion.AuftragBestaetigenGericht, 
						openFile.FileName);
				} 

				System.IO.Directory.SetCurrentDirectory(path);
			} 
			catch(Exception exp)
			{
  		  string strEx = String.Format("Fehler = {0}", exp.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strEx);
				MessageBox.Show(strEx);
			}	

		} // private void unWordTextZuordnen_Click

		private void ubWordTextBearbeiten_Click(object sender, System.EventArgs e)
		{
			try 
			{
				string strFilename = tbVerzeichnissWord.Text + tbDateinameWord.Text;
				// When WordSerienbriefFunktion is 0 the file is opened via its shell association;
				// otherwise it goes through the mail-merge helper.
				if (GlobalData.WordSerienbriefFunktion == 0) Process.Start(strFilename);
				else SerienBriefHlp.OeffneSerienbriefVorlage(strFilename);
			} 
			catch(Exception exp)
			{
				string str = String.Format("Fehler beim Laden von WinWord.Enums.exe Grund={0}", exp.Message);
				MessageBox.Show(str);
				FendaRix.GlobalData.Logger.Logger.Error(str);
			}	
		} // private void ubWordTextBearbeiten_Click

		private void SetDateiname()
		{
			string strDateiname = VorlageDateiauswahlBoundary.GetDateiname(
				VorlagenFunktion.AuftragBestaetigenGericht);
			// No stored template means the default name in the folder
			// GlobalData.AuftragBestaetigungWord is used.
			if (strDateiname.Length == 0) 
			{
				tbDateinameWord.Text = "AuftragsbestaetigungGericht" + GlobalData.WordExtention;
				tbVerzeichnissWord.Text = GlobalData.AuftragBestaetigungWord;
			}
			else 
			{
				tbDateinameWord.Text = System.IO.Path.GetFileName(strDateiname);
				// The trailing backslash lets the directory and file name be joined by plain
				// concatenation, e.g. "D:\Vorlagen\Brief.docx" becomes "D:\Vorlagen\" and
				// "Brief.docx".
				tbVerzeichnissWord.Text = System.IO.Path.GetDirectoryName(strDateiname) + "\\";
			}	
		} // private void SetDateiname()

		#endregion

		private void ubBriefkopfWaehlen_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
				openFile.Filter = String.Format("Alle Dateien (*.*)|*.*|Worddokument (*.docm)|*.docm|Wordvorlage (*.dotm)|*.dotm|Worddokument (*.docx)|*.docx|Wordvorlage (*.dotm)|*.dotm");
				openFile.FilterIndex = 0;
				openFile.InitialDirectory = GlobalData.BriefkopfVorlagePath;
				string path = GlobalData.StartupPath;

				if (openFile.ShowDialog() == DialogResult.OK)
				{
					string strPath = System.IO.Path.GetDirectoryName(openFile.FileName);
					string strFilename = System.IO.Path.GetFileName(openFile.FileName);


					// Rebuilds the full path from the chosen file so BriefkopfDokument holds
					// directory and name.
					BriefkopfDokument = strPath + "\\" + strFilename; 

					tbBriefkopf.Text = strFilename;

					// Only the letterhead's file name is saved, keyed by the template's file name
					// without its directory, and only when both names are non-empty.
					if (tbDateinameWord.Text.Length > 0 && strFilename.Length > 0)
					{
						BriefkopfVorlageBoundary.SaveBriefkopf(strFilename, tbDateinameWord.Text); 
					}
				}

				// Restores the startup folder as the working directory, also when the dialog was
				// cancelled.
				System.IO.Directory.SetCurrentDirectory(path);
			}
			catch (Exception exp)
			{
				string strEx = String.Format("Fehler = {0}", exp.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strEx);
				MessageBox.Show(strEx);
			}
		}

		private void ubVerlassen_Click(object sender, EventArgs e)
		{
			if (closeDialog != null) closeDialog();
		}

		private void cbKeinBriefkopf_CheckedChanged(object sender, EventArgs e)
		{
			// Saves the flag keyed by the template's file name; this also runs when
			// ControlEinblenden sets Checked in code.
			BriefkopfVorlageBoundary.SaveBriefkopfVerwenden(tbDateinameWord.Text, cbKeinBriefkopf.Checked); 
		}
	}
}
